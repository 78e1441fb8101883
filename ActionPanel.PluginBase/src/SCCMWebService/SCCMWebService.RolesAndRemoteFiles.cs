#pragma warning disable 1591

namespace ActionPanel.PluginBase.SCCMWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InitiateWindowsInstallerSourceListUpdate0", RequestElementName="InitiateWindowsInstallerSourceListUpdate0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="InitiateWindowsInstallerSourceListUpdate0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InitiateWindowsInstallerSourceListUpdate0Result")]
        public bool InitiateWindowsInstallerSourceListUpdate(string computerName) {
            // Invoke finds this method's metadata by the key
            // InitiateWindowsInstallerSourceListUpdate (no MessageName is set, so the C# name is
            // the key). It wraps computerName in the InitiateWindowsInstallerSourceListUpdate0
            // request element, sends it with the header and blocks until the reply is parsed. SOAP
            // faults and transport errors surface as exceptions thrown from this call.
            object[] results = this.Invoke("InitiateWindowsInstallerSourceListUpdate", new object[] {
                        computerName});
            // The reply array holds the return value at index 0, followed by any out values. The
            // cast unboxes it, so a reply element of any other type would throw
            // InvalidCastException here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InitiateWindowsInstallerSourceListUpdateAsync(string computerName) {
            // Passes a null user state. The completed event then reports null in UserState, so a
            // caller that starts several of these at once cannot tell their results apart by
            // state.
            this.InitiateWindowsInstallerSourceListUpdateAsync(computerName, null);
        }
        
        /// <remarks/>
        public void InitiateWindowsInstallerSourceListUpdateAsync(string computerName, object userState) {
            // The completion delegate is built once per proxy instance and reused for every later
            // async call of this operation. The null check stops each call from allocating a fresh
            // delegate.
            if ((this.InitiateWindowsInstallerSourceListUpdateOperationCompleted == null)) {
                this.InitiateWindowsInstallerSourceListUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateWindowsInstallerSourceListUpdateOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the library runs
            // the cached callback through the synchronization context captured at this call, so in
            // a UI application the handlers run on the thread that owns that context.
            this.InvokeAsync("InitiateWindowsInstallerSourceListUpdate", new object[] {
                        computerName}, this.InitiateWindowsInstallerSourceListUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the untyped library callback into the public typed event for this operation.
        /// </summary>
        private void OnInitiateWindowsInstallerSourceListUpdateOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped without notice, and that includes any
            // Error. A handler has to be attached before the call starts, or the result is lost.
            if ((this.InitiateWindowsInstallerSourceListUpdateCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast matches
                // what the library supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged with this proxy
                // as sender. A failure is therefore reported inside the args rather than thrown on
                // this thread.
                this.InitiateWindowsInstallerSourceListUpdateCompleted(this, new InitiateWindowsInstallerSourceListUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="InitiateWindowsInstallerSourceListUpdate1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InitiateWindowsInstallerSourceListUpdate1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InitiateWindowsInstallerSourceListUpdate(string computerName, out string exceptionMessage) {
            // This overload's MessageName is InitiateWindowsInstallerSourceListUpdate1, so that
            // string is the key Invoke resolves. Only computerName is sent, because
            // exceptionMessage is an output that the service fills in its response.
            object[] results = this.Invoke("InitiateWindowsInstallerSourceListUpdate1", new object[] {
                        computerName});
            // Out values follow the return value in the reply array, so index 1 is
            // exceptionMessage. A string cast accepts null, so a null entry yields a null message
            // rather than an exception.
            exceptionMessage = ((string)(results[1]));
            // The message is read before the boolean, so a caller that gets false still receives
            // whatever text came back with it.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InitiateWindowsInstallerSourceListUpdate1Async(string computerName) {
            // Both blocking overloads share one C# name. Their async forms would clash on the
            // identical (string) parameter list, so this pair carries the 1 suffix taken from the
            // MessageName.
            this.InitiateWindowsInstallerSourceListUpdate1Async(computerName, null);
        }
        
        /// <remarks/>
        public void InitiateWindowsInstallerSourceListUpdate1Async(string computerName, object userState) {
            // Keeps its own cached delegate, separate from the unsuffixed operation's delegate.
            // Handlers for one overload therefore never receive results of the other.
            if ((this.InitiateWindowsInstallerSourceListUpdate1OperationCompleted == null)) {
                this.InitiateWindowsInstallerSourceListUpdate1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateWindowsInstallerSourceListUpdate1OperationCompleted);
            }
            // Uses the same key as the blocking overload. The message value arrives later as
            // element 1 of the Results array held by the completed args.
            this.InvokeAsync("InitiateWindowsInstallerSourceListUpdate1", new object[] {
                        computerName}, this.InitiateWindowsInstallerSourceListUpdate1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises only InitiateWindowsInstallerSourceListUpdate1Completed. Without a subscriber,
        /// the result and any error are discarded.
        /// </summary>
        private void OnInitiateWindowsInstallerSourceListUpdate1OperationCompleted(object arg) {
            if ((this.InitiateWindowsInstallerSourceListUpdate1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitiateWindowsInstallerSourceListUpdate1Completed(this, new InitiateWindowsInstallerSourceListUpdate1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/IsInRole0", RequestElementName="IsInRole0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="IsInRole0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("IsInRole0Result")]
        public bool IsInRole(string role) {
            // Sends the role string exactly as given, with no trimming or null check on this side.
            // The key IsInRole selects this one-argument overload, whose request travels as the
            // IsInRole0 element.
            object[] results = this.Invoke("IsInRole", new object[] {
                        role});
            // Unboxes element 0. Whether the role holds is decided entirely by the service.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsInRoleAsync(string role) {
            // Starts the async role check with no user state.
            this.IsInRoleAsync(role, null);
        }
        
        /// <remarks/>
        public void IsInRoleAsync(string role, object userState) {
            // Lazily creates the callback bound to OnIsInRoleOperationCompleted, which later calls
            // reuse.
            if ((this.IsInRoleOperationCompleted == null)) {
                this.IsInRoleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsInRoleOperationCompleted);
            }
            // Returns immediately. The caller's userState comes back unchanged in the
            // IsInRoleCompleted args, so overlapping checks can be matched to their results.
            this.InvokeAsync("IsInRole", new object[] {
                        role}, this.IsInRoleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IsInRoleCompleted with this proxy as sender. With no subscriber, the outcome is
        /// lost.
        /// </summary>
        private void OnIsInRoleOperationCompleted(object arg) {
            if ((this.IsInRoleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsInRoleCompleted(this, new IsInRoleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="IsInRole1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/IsInRole1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsInRole(string role, bool updateCache) {
            // MessageName IsInRole1 sets this overload apart from IsInRole(string). The array
            // lists role and then updateCache in the method's parameter order, and Invoke relies
            // on that order when it fills the wrapped request.
            object[] results = this.Invoke("IsInRole1", new object[] {
                        role,
                        updateCache});
            // Only the boolean outcome comes back. Any effect of updateCache happens on the
            // service side.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsInRole1Async(string role, bool updateCache) {
            // Named after the two-argument overload's MessageName, and forwards with a null user
            // state.
            this.IsInRole1Async(role, updateCache, null);
        }
        
        /// <remarks/>
        public void IsInRole1Async(string role, bool updateCache, object userState) {
            if ((this.IsInRole1OperationCompleted == null)) {
                this.IsInRole1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsInRole1OperationCompleted);
            }
            // Goes out under the IsInRole1 key, so its result is raised through IsInRole1Completed
            // and never through IsInRoleCompleted.
            this.InvokeAsync("IsInRole1", new object[] {
                        role,
                        updateCache}, this.IsInRole1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Without an IsInRole1Completed subscriber, the outcome and any error are dropped.
        /// </summary>
        private void OnIsInRole1OperationCompleted(object arg) {
            if ((this.IsInRole1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsInRole1Completed(this, new IsInRole1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CheckRoles1", RequestElementName="CheckRoles1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CheckRoles1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("CheckRoles1Result")]
        public RequiredGroupMembership[] CheckRoles(string[] roles, bool updateCache) {
            // This overload sets no MessageName, so its C# name CheckRoles is the Invoke key,
            // while its request travels as the CheckRoles1 element. Keys and element names cross
            // over with the one-argument overload below, so an edit to either attribute has to
            // keep each key paired with the right parameter list.
            object[] results = this.Invoke("CheckRoles", new object[] {
                        roles,
                        updateCache});
            // The reply is an array of RequiredGroupMembership read from the CheckRoles1Result
            // array element. This is a reference cast, so a null array comes back as null rather
            // than throwing.
            return ((RequiredGroupMembership[])(results[0]));
        }
        
        /// <remarks/>
        public void CheckRolesAsync(string[] roles, bool updateCache) {
            // Forwards with a null user state.
            this.CheckRolesAsync(roles, updateCache, null);
        }
        
        /// <remarks/>
        public void CheckRolesAsync(string[] roles, bool updateCache, object userState) {
            if ((this.CheckRolesOperationCompleted == null)) {
                this.CheckRolesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckRolesOperationCompleted);
            }
            // Uses the CheckRoles key and the CheckRolesCompleted event, the same as the
            // two-argument blocking overload, and sends both the roles array and the flag.
            this.InvokeAsync("CheckRoles", new object[] {
                        roles,
                        updateCache}, this.CheckRolesOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber the returned array and any error are discarded.
        /// </summary>
        private void OnCheckRolesOperationCompleted(object arg) {
            if ((this.CheckRolesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckRolesCompleted(this, new CheckRolesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="CheckRoles1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CheckRoles0", RequestElementName="CheckRoles0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CheckRoles0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("CheckRoles0Result")]
        public RequiredGroupMembership[] CheckRoles(string[] roles) {
            // The MessageName here is CheckRoles1, so Invoke receives CheckRoles1 even though the
            // wire elements are CheckRoles0 and CheckRoles0Result. Passing CheckRoles instead
            // would resolve to the two-argument overload, whose parameter list holds two values
            // rather than one.
            object[] results = this.Invoke("CheckRoles1", new object[] {
                        roles});
            // Returns the same result type as the two-argument overload. Only the roles array is
            // sent, with no updateCache flag.
            return ((RequiredGroupMembership[])(results[0]));
        }
        
        /// <remarks/>
        public void CheckRoles1Async(string[] roles) {
            // Forwards with a null user state.
            this.CheckRoles1Async(roles, null);
        }
        
        /// <remarks/>
        public void CheckRoles1Async(string[] roles, object userState) {
            if ((this.CheckRoles1OperationCompleted == null)) {
                this.CheckRoles1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckRoles1OperationCompleted);
            }
            // The async key is CheckRoles1, as in the blocking call, so the event raised is
            // CheckRoles1Completed.
            this.InvokeAsync("CheckRoles1", new object[] {
                        roles}, this.CheckRoles1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards results only when CheckRoles1Completed has a subscriber.
        /// </summary>
        private void OnCheckRoles1OperationCompleted(object arg) {
            if ((this.CheckRoles1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckRoles1Completed(this, new CheckRoles1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/IsMsiInProgress", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsMsiInProgress(string Computername) {
            // Nothing is renamed here: the key, the request element and the C# name all read
            // IsMsiInProgress. In the wrapped literal style the parameter name, spelled
            // Computername, becomes the child element name, so renaming the parameter would change
            // the element the service receives.
            object[] results = this.Invoke("IsMsiInProgress", new object[] {
                        Computername});
            // Unboxes the service's boolean from element 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsMsiInProgressAsync(string Computername) {
            // Forwards with a null user state.
            this.IsMsiInProgressAsync(Computername, null);
        }
        
        /// <remarks/>
        public void IsMsiInProgressAsync(string Computername, object userState) {
            if ((this.IsMsiInProgressOperationCompleted == null)) {
                this.IsMsiInProgressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsMsiInProgressOperationCompleted);
            }
            // Sends the same single-element argument array as the blocking call.
            this.InvokeAsync("IsMsiInProgress", new object[] {
                        Computername}, this.IsMsiInProgressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IsMsiInProgressCompleted only when a handler is attached.
        /// </summary>
        private void OnIsMsiInProgressOperationCompleted(object arg) {
            if ((this.IsMsiInProgressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsMsiInProgressCompleted(this, new IsMsiInProgressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/KillTask0", RequestElementName="KillTask0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="KillTask0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("KillTask0Result")]
        public int KillTask(string computername, string handle, bool force, bool ignoreErrors) {
            // The four values go out in parameter order, with handle as a string and force and
            // ignoreErrors as plain booleans. Nothing is checked on this side.
            object[] results = this.Invoke("KillTask", new object[] {
                        computername,
                        handle,
                        force,
                        ignoreErrors});
            // Returns the service's integer reply, unboxed from element 0. No meaning is given to
            // particular values here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void KillTaskAsync(string computername, string handle, bool force, bool ignoreErrors) {
            // Forwards with a null user state.
            this.KillTaskAsync(computername, handle, force, ignoreErrors, null);
        }
        
        /// <remarks/>
        public void KillTaskAsync(string computername, string handle, bool force, bool ignoreErrors, object userState) {
            if ((this.KillTaskOperationCompleted == null)) {
                this.KillTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnKillTaskOperationCompleted);
            }
            // Sends the same argument array as the blocking call, and the int result is read later
            // from the completed args.
            this.InvokeAsync("KillTask", new object[] {
                        computername,
                        handle,
                        force,
                        ignoreErrors}, this.KillTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a KillTaskCompleted subscriber, the outcome is lost.
        /// </summary>
        private void OnKillTaskOperationCompleted(object arg) {
            if ((this.KillTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.KillTaskCompleted(this, new KillTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ReadRemoteFile1", RequestElementName="ReadRemoteFile1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ReadRemoteFile1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReadRemoteFile1Result")]
        public WebServiceResultOfArrayOfLogEntry ReadRemoteFile(string computerName, string path, string logFile, int maxLogLines) {
            // Asks for a file on computerName, with maxLogLines passed through untouched. No limit
            // or range check happens here, so zero or negative values reach the service unchanged.
            object[] results = this.Invoke("ReadRemoteFile", new object[] {
                        computerName,
                        path,
                        logFile,
                        maxLogLines});
            // Unlike the boolean operations, the reply is a WebServiceResultOfArrayOfLogEntry
            // object. The reference cast lets a null reply become a null result.
            return ((WebServiceResultOfArrayOfLogEntry)(results[0]));
        }
        
        /// <remarks/>
        public void ReadRemoteFileAsync(string computerName, string path, string logFile, int maxLogLines) {
            // Forwards with a null user state.
            this.ReadRemoteFileAsync(computerName, path, logFile, maxLogLines, null);
        }
        
        /// <remarks/>
        public void ReadRemoteFileAsync(string computerName, string path, string logFile, int maxLogLines, object userState) {
            if ((this.ReadRemoteFileOperationCompleted == null)) {
                this.ReadRemoteFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadRemoteFileOperationCompleted);
            }
            // Sends the same four values in order under the ReadRemoteFile key.
            this.InvokeAsync("ReadRemoteFile", new object[] {
                        computerName,
                        path,
                        logFile,
                        maxLogLines}, this.ReadRemoteFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to ReadRemoteFileCompleted only when someone listens.
        /// </summary>
        private void OnReadRemoteFileOperationCompleted(object arg) {
            if ((this.ReadRemoteFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadRemoteFileCompleted(this, new ReadRemoteFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="ReadRemoteFile1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ReadRemoteFile0", RequestElementName="ReadRemoteFile0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ReadRemoteFile0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReadRemoteFile0Result")]
        public WebServiceResultOfArrayOfLogEntry ReadRemoteFile(string path, string logFile, int maxLines) {
            // This three-argument overload has MessageName ReadRemoteFile1 and sends no computer
            // name, so the target comes only from path and logFile. Its key is ReadRemoteFile1
            // while its elements are ReadRemoteFile0, the reverse of the four-argument overload.
            object[] results = this.Invoke("ReadRemoteFile1", new object[] {
                        path,
                        logFile,
                        maxLines});
            // Returns the same result type as the four-argument overload, again through a
            // reference cast.
            return ((WebServiceResultOfArrayOfLogEntry)(results[0]));
        }
        
        /// <remarks/>
        public void ReadRemoteFile1Async(string path, string logFile, int maxLines) {
            // Carries the 1 suffix so its events stay separate from ReadRemoteFileAsync, and
            // forwards with a null user state.
            this.ReadRemoteFile1Async(path, logFile, maxLines, null);
        }
        
        /// <remarks/>
        public void ReadRemoteFile1Async(string path, string logFile, int maxLines, object userState) {
            if ((this.ReadRemoteFile1OperationCompleted == null)) {
                this.ReadRemoteFile1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadRemoteFile1OperationCompleted);
            }
            // Uses the ReadRemoteFile1 key, so the result is raised through
            // ReadRemoteFile1Completed.
            this.InvokeAsync("ReadRemoteFile1", new object[] {
                        path,
                        logFile,
                        maxLines}, this.ReadRemoteFile1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when ReadRemoteFile1Completed has no handler.
        /// </summary>
        private void OnReadRemoteFile1OperationCompleted(object arg) {
            if ((this.ReadRemoteFile1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadRemoteFile1Completed(this, new ReadRemoteFile1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ReadLogFile1", RequestElementName="ReadLogFile1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ReadLogFile1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReadLogFile1Result")]
        public WebServiceResultOfArrayOfLogEntry ReadLogFile(string computerName, string logFileDirectory, string logFile) {
            // Sends computerName, logFileDirectory and logFile with no line cap, so how many
            // entries come back is left to the service.
            object[] results = this.Invoke("ReadLogFile", new object[] {
                        computerName,
                        logFileDirectory,
                        logFile});
            // Casts element 0 to WebServiceResultOfArrayOfLogEntry, and a null entry stays null.
            return ((WebServiceResultOfArrayOfLogEntry)(results[0]));
        }
        
        /// <remarks/>
        public void ReadLogFileAsync(string computerName, string logFileDirectory, string logFile) {
            // Forwards with a null user state.
            this.ReadLogFileAsync(computerName, logFileDirectory, logFile, null);
        }
        
        /// <remarks/>
        public void ReadLogFileAsync(string computerName, string logFileDirectory, string logFile, object userState) {
            if ((this.ReadLogFileOperationCompleted == null)) {
                this.ReadLogFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadLogFileOperationCompleted);
            }
            // Uses the ReadLogFile key with the three-value array, the same as the blocking call.
            this.InvokeAsync("ReadLogFile", new object[] {
                        computerName,
                        logFileDirectory,
                        logFile}, this.ReadLogFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a ReadLogFileCompleted subscriber, the result and any error are discarded.
        /// </summary>
        private void OnReadLogFileOperationCompleted(object arg) {
            if ((this.ReadLogFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadLogFileCompleted(this, new ReadLogFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="ReadLogFile1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ReadLogFile0", RequestElementName="ReadLogFile0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ReadLogFile0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ReadLogFile0Result")]
        public WebServiceResultOfArrayOfLogEntry ReadLogFile(string computerName, string logFileDirectory, string logFile, int maxLogLines) {
            // Same call as above, plus maxLogLines passed unchanged. Its key is MessageName
            // ReadLogFile1, while its request element is ReadLogFile0.
            object[] results = this.Invoke("ReadLogFile1", new object[] {
                        computerName,
                        logFileDirectory,
                        logFile,
                        maxLogLines});
            // Returns the same result type as the three-argument overload.
            return ((WebServiceResultOfArrayOfLogEntry)(results[0]));
        }
        
        /// <remarks/>
        public void ReadLogFile1Async(string computerName, string logFileDirectory, string logFile, int maxLogLines) {
            // Forwards with a null user state.
            this.ReadLogFile1Async(computerName, logFileDirectory, logFile, maxLogLines, null);
        }
        
        /// <remarks/>
        public void ReadLogFile1Async(string computerName, string logFileDirectory, string logFile, int maxLogLines, object userState) {
            if ((this.ReadLogFile1OperationCompleted == null)) {
                this.ReadLogFile1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadLogFile1OperationCompleted);
            }
            // Sends four values under the ReadLogFile1 key, and the result is raised through
            // ReadLogFile1Completed.
            this.InvokeAsync("ReadLogFile1", new object[] {
                        computerName,
                        logFileDirectory,
                        logFile,
                        maxLogLines}, this.ReadLogFile1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReadLogFile1Completed only when a handler is attached.
        /// </summary>
        private void OnReadLogFile1OperationCompleted(object arg) {
            if ((this.ReadLogFile1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadLogFile1Completed(this, new ReadLogFile1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RemoveComputerDuplicates0", RequestElementName="RemoveComputerDuplicates0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RemoveComputerDuplicates0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RemoveComputerDuplicates0Result")]
        public bool RemoveComputerDuplicates(string clientID) {
            // Sends only clientID, and this side sees nothing of the outcome beyond the boolean
            // reply.
            object[] results = this.Invoke("RemoveComputerDuplicates", new object[] {
                        clientID});
            // Unboxes the boolean from element 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveComputerDuplicatesAsync(string clientID) {
            // Forwards with a null user state.
            this.RemoveComputerDuplicatesAsync(clientID, null);
        }
        
        /// <remarks/>
        public void RemoveComputerDuplicatesAsync(string clientID, object userState) {
            if ((this.RemoveComputerDuplicatesOperationCompleted == null)) {
                this.RemoveComputerDuplicatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveComputerDuplicatesOperationCompleted);
            }
            // Sends clientID under the RemoveComputerDuplicates key.
            this.InvokeAsync("RemoveComputerDuplicates", new object[] {
                        clientID}, this.RemoveComputerDuplicatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the result when RemoveComputerDuplicatesCompleted has no subscriber.
        /// </summary>
        private void OnRemoveComputerDuplicatesOperationCompleted(object arg) {
            if ((this.RemoveComputerDuplicatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveComputerDuplicatesCompleted(this, new RemoveComputerDuplicatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RestartComputer0", RequestElementName="RestartComputer0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RestartComputer0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RestartComputer0Result")]
        public bool RestartComputer(string computername, int timeoutSeconds, bool force) {
            // timeoutSeconds and force go out unchanged, with no conversion or range check. The
            // HTTP wait for the reply is governed by the proxy's Timeout property, not by this
            // argument.
            object[] results = this.Invoke("RestartComputer", new object[] {
                        computername,
                        timeoutSeconds,
                        force});
            // Unboxes the boolean from element 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RestartComputerAsync(string computername, int timeoutSeconds, bool force) {
            // Forwards with a null user state.
            this.RestartComputerAsync(computername, timeoutSeconds, force, null);
        }
        
        /// <remarks/>
        public void RestartComputerAsync(string computername, int timeoutSeconds, bool force, object userState) {
            if ((this.RestartComputerOperationCompleted == null)) {
                this.RestartComputerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestartComputerOperationCompleted);
            }
            // Sends the same three values under the RestartComputer key.
            this.InvokeAsync("RestartComputer", new object[] {
                        computername,
                        timeoutSeconds,
                        force}, this.RestartComputerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RestartComputerCompleted only when someone listens.
        /// </summary>
        private void OnRestartComputerOperationCompleted(object arg) {
            if ((this.RestartComputerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RestartComputerCompleted(this, new RestartComputerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="RestartComputer1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RestartComputer1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RestartComputer(string computername, int timeoutSeconds, bool force, out string exceptionMessage) {
            // This out-parameter overload is keyed by its MessageName RestartComputer1. It sends
            // the same three values as the other overload and gets a message back in the reply.
            object[] results = this.Invoke("RestartComputer1", new object[] {
                        computername,
                        timeoutSeconds,
                        force});
            // Index 1 of the reply holds the message. A null entry gives a null string without
            // throwing.
            exceptionMessage = ((string)(results[1]));
            // The boolean at index 0 is read after the message, so a false result still comes with
            // its text.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RestartComputer1Async(string computername, int timeoutSeconds, bool force) {
            // Forwards with a null user state.
            this.RestartComputer1Async(computername, timeoutSeconds, force, null);
        }
        
        /// <remarks/>
        public void RestartComputer1Async(string computername, int timeoutSeconds, bool force, object userState) {
            if ((this.RestartComputer1OperationCompleted == null)) {
                this.RestartComputer1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRestartComputer1OperationCompleted);
            }
            // Uses the RestartComputer1 key, and the message is later found at Results index 1 of
            // the completed args.
            this.InvokeAsync("RestartComputer1", new object[] {
                        computername,
                        timeoutSeconds,
                        force}, this.RestartComputer1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a RestartComputer1Completed handler, the outcome and the message are lost.
        /// </summary>
        private void OnRestartComputer1OperationCompleted(object arg) {
            if ((this.RestartComputer1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RestartComputer1Completed(this, new RestartComputer1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RequestAndEvaluateMachinePolicy0", RequestElementName="RequestAndEvaluateMachinePolicy0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RequestAndEvaluateMachinePolicy0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RequestAndEvaluateMachinePolicy0Result")]
        public bool RequestAndEvaluateMachinePolicy(string computerName, int timeoutMilliSec) {
            // Sends computerName and timeoutMilliSec unchanged, and blocks for the full round
            // trip. The HTTP wait is bounded by the proxy's Timeout property, separately from this
            // argument.
            object[] results = this.Invoke("RequestAndEvaluateMachinePolicy", new object[] {
                        computerName,
                        timeoutMilliSec});
            // Unboxes the boolean from element 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RequestAndEvaluateMachinePolicyAsync(string computerName, int timeoutMilliSec) {
            // Forwards with a null user state.
            this.RequestAndEvaluateMachinePolicyAsync(computerName, timeoutMilliSec, null);
        }
        
        /// <remarks/>
        public void RequestAndEvaluateMachinePolicyAsync(string computerName, int timeoutMilliSec, object userState) {
            if ((this.RequestAndEvaluateMachinePolicyOperationCompleted == null)) {
                this.RequestAndEvaluateMachinePolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestAndEvaluateMachinePolicyOperationCompleted);
            }
            // Sends both values under the RequestAndEvaluateMachinePolicy key.
            this.InvokeAsync("RequestAndEvaluateMachinePolicy", new object[] {
                        computerName,
                        timeoutMilliSec}, this.RequestAndEvaluateMachinePolicyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RequestAndEvaluateMachinePolicyCompleted only when a handler is attached.
        /// </summary>
        private void OnRequestAndEvaluateMachinePolicyOperationCompleted(object arg) {
            if ((this.RequestAndEvaluateMachinePolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestAndEvaluateMachinePolicyCompleted(this, new RequestAndEvaluateMachinePolicyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="RequestAndEvaluateMachinePolicy1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RequestAndEvaluateMachinePolicy1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RequestAndEvaluateMachinePolicy(string computerName, int timeoutMilliSec, out string exceptionMessage) {
            // Keyed by MessageName RequestAndEvaluateMachinePolicy1. Only the two inputs are sent,
            // and the message comes back in the reply.
            object[] results = this.Invoke("RequestAndEvaluateMachinePolicy1", new object[] {
                        computerName,
                        timeoutMilliSec});
            // The message sits at index 1 after the return value. A null entry becomes a null
            // string.
            exceptionMessage = ((string)(results[1]));
            // The boolean is read last, after the out value has been set.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RequestAndEvaluateMachinePolicy1Async(string computerName, int timeoutMilliSec) {
            // Forwards with a null user state to the form of this async call that also takes
            // userState.
            this.RequestAndEvaluateMachinePolicy1Async(computerName, timeoutMilliSec, null);
        }
    }
}

#pragma warning restore 1591
