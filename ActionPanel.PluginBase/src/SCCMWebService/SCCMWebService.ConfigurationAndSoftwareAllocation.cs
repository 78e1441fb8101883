/*
 * Wraps the remote configuration, software-allocation, computer-list and script-execution
 * operations of a SOAP web service as methods on the client class. Each operation comes in up to
 * three forms: a blocking method that calls Invoke and casts the first result, an async overload
 * without state that forwards null, and an async overload that builds its completion callback once
 * and starts InvokeAsync. The matching private handler turns the base class's completion object
 * into a typed event. Every request carries the SOAP header held in the member named
 * SCCMSoapHeaderValue.
 */
namespace ActionPanel.PluginBase.SCCMWebService {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Data;
    using System.Web.Services;
    
    
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the column-search request and returns at once. The empty object array means the
        /// operation takes no parameters. userState comes back unchanged in
        /// GetComputerSearchColumnsCompleted, which is how a caller with several requests in flight
        /// tells their results apart.
        /// </summary>
        public void GetComputerSearchColumnsAsync(object userState) {
            // The callback delegate is created only on the first call and then kept in a field, so
            // later calls reuse the same instance.
            if ((this.GetComputerSearchColumnsOperationCompleted == null)) {
                // The delegate points at the private handler below, which is what turns the raw
                // completion into the public event.
                this.GetComputerSearchColumnsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerSearchColumnsOperationCompleted);
            }
            // InvokeAsync sends the request in the background; when the reply, a fault or a
            // cancellation arrives, the base class calls the stored callback with an
            // InvokeCompletedEventArgs.
            this.InvokeAsync("GetComputerSearchColumns", new object[0], this.GetComputerSearchColumnsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished request, through the asynchronous operation the base class
        /// created for that call.
        /// </summary>
        private void OnGetComputerSearchColumnsOperationCompleted(object arg) {
            // If nothing is subscribed, the outcome is discarded, including any error, so a failed
            // call stays silent.
            if ((this.GetComputerSearchColumnsCompleted != null)) {
                // The cast relies on InvokeAsync being what hands this callback its argument; any
                // other caller would need to pass the same type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four fields into the operation-specific args. Results is still the
                // untyped object array from the reply, and Error is filled instead when the call
                // failed.
                this.GetComputerSearchColumnsCompleted(this, new GetComputerSearchColumnsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The header attribute makes the value in SCCMSoapHeaderValue go out as a SOAP header with
        /// this request. The document attribute gives different wire element names ending in 0 from
        /// the C# name, and uses literal, wrapped style, so parameters become children of a single
        /// request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetPluginVersionConfig0", RequestElementName="GetPluginVersionConfig0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetPluginVersionConfig0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPluginVersionConfig0Result")]
        public System.Data.DataSet GetPluginVersionConfig() {
            // Blocks until the reply has been read. A SOAP fault or transport failure comes out of
            // this call as an exception, not as a return value. The string passed is the C# method
            // name, which the base class uses to find this method's attributes.
            object[] results = this.Invoke("GetPluginVersionConfig", new object[0]);
            // The reply holds one return value, so it sits at index 0. A reference-type cast lets
            // a null reply come back as null rather than throwing.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Overload for callers that don't need to match results to calls; it forwards null as the
        /// state.
        /// </summary>
        public void GetPluginVersionConfigAsync() {
            this.GetPluginVersionConfigAsync(null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern as the other operations, with its own field and handler so
        /// completions of different operations never reach the wrong event.
        /// </summary>
        public void GetPluginVersionConfigAsync(object userState) {
            if ((this.GetPluginVersionConfigOperationCompleted == null)) {
                this.GetPluginVersionConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPluginVersionConfigOperationCompleted);
            }
            // No parameters are sent, matching the blocking form.
            this.InvokeAsync("GetPluginVersionConfig", new object[0], this.GetPluginVersionConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPluginVersionConfigCompleted only when someone is subscribed; otherwise the
        /// returned DataSet is dropped.
        /// </summary>
        private void OnGetPluginVersionConfigOperationCompleted(object arg) {
            if ((this.GetPluginVersionConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results; the DataSet is not cast here.
                this.GetPluginVersionConfigCompleted(this, new GetPluginVersionConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload shares the C# name GetPluginVersionConfig with the parameterless one.
        /// WebMethodAttribute gives it the distinct message name GetPluginVersionConfig1, which
        /// keeps the two apart. Unlike the first overload, no explicit request or response element
        /// names are set.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetPluginVersionConfig1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPluginVersionConfig1")]
        public PluginVersionConfigData GetPluginVersionConfig(string name) {
            // Passes the message name GetPluginVersionConfig1 instead of the C# name, because two
            // methods share that C# name. name is the only element in the argument array.
            object[] results = this.Invoke("GetPluginVersionConfig1", new object[] {
                        name});
            // Returns a single PluginVersionConfigData. The parameterless overload returns a whole
            // DataSet instead.
            return ((PluginVersionConfigData)(results[0]));
        }
        
        /// <summary>
        /// The async forms carry the 1 in their C# names, so they use their own callback field and
        /// GetPluginVersionConfig1Completed event, separate from the parameterless operation.
        /// </summary>
        public void GetPluginVersionConfig1Async(string name) {
            this.GetPluginVersionConfig1Async(name, null);
        }
        
        /// <summary>
        /// userState travels with the request and reaches the completed event unchanged. The
        /// service never sees it.
        /// </summary>
        public void GetPluginVersionConfig1Async(string name, object userState) {
            if ((this.GetPluginVersionConfig1OperationCompleted == null)) {
                // Built once per client instance, like every other operation's callback.
                this.GetPluginVersionConfig1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPluginVersionConfig1OperationCompleted);
            }
            // The operation name must match the one used by the blocking overload, or the base
            // class would look up the wrong method's serialization settings.
            this.InvokeAsync("GetPluginVersionConfig1", new object[] {
                        name}, this.GetPluginVersionConfig1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the by-name lookup. The event args carry the single config object
        /// in their raw results.
        /// </summary>
        private void OnGetPluginVersionConfig1OperationCompleted(object arg) {
            if ((this.GetPluginVersionConfig1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GetPluginVersionConfig1CompletedEventArgs, not the parameterless
                // operation's args type, because each operation has its own args type.
                this.GetPluginVersionConfig1Completed(this, new GetPluginVersionConfig1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire elements end in 0 while Invoke below uses the C# name. The return element name is
        /// set explicitly for the string result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetResetComputerInstallFilterRegex0", RequestElementName="GetResetComputerInstallFilterRegex0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetResetComputerInstallFilterRegex0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetResetComputerInstallFilterRegex0Result")]
        public string GetResetComputerInstallFilterRegex() {
            // Takes no arguments and blocks until the service answers or the call throws.
            object[] results = this.Invoke("GetResetComputerInstallFilterRegex", new object[0]);
            // A null string from the reply stays null after the cast; an empty reply and a null
            // one are not told apart here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards null state to the full async overload.
        /// </summary>
        public void GetResetComputerInstallFilterRegexAsync() {
            this.GetResetComputerInstallFilterRegexAsync(null);
        }
        
        /// <summary>
        /// Reuses the stored callback after the first call; each call still starts its own request.
        /// </summary>
        public void GetResetComputerInstallFilterRegexAsync(object userState) {
            if ((this.GetResetComputerInstallFilterRegexOperationCompleted == null)) {
                this.GetResetComputerInstallFilterRegexOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResetComputerInstallFilterRegexOperationCompleted);
            }
            this.InvokeAsync("GetResetComputerInstallFilterRegex", new object[0], this.GetResetComputerInstallFilterRegexOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetResetComputerInstallFilterRegexCompleted with the raw results when a
        /// subscriber exists.
        /// </summary>
        private void OnGetResetComputerInstallFilterRegexOperationCompleted(object arg) {
            if ((this.GetResetComputerInstallFilterRegexCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResetComputerInstallFilterRegexCompleted(this, new GetResetComputerInstallFilterRegexCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads the required-directory configuration. Note the asymmetry with
        /// UpdateRequiredDirectoryConfig: the read returns a DataSet, while the update sends a
        /// plain string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetRequiredDirectoryConfig0", RequestElementName="GetRequiredDirectoryConfig0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetRequiredDirectoryConfig0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRequiredDirectoryConfig0Result")]
        public System.Data.DataSet GetRequiredDirectoryConfig() {
            // Blocking call with no parameters.
            object[] results = this.Invoke("GetRequiredDirectoryConfig", new object[0]);
            // The DataSet is deserialized from the reply; a null reply stays null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetRequiredDirectoryConfigAsync() {
            this.GetRequiredDirectoryConfigAsync(null);
        }
        
        /// <summary>
        /// Same pattern: create the callback once, then start the request with no arguments.
        /// </summary>
        public void GetRequiredDirectoryConfigAsync(object userState) {
            if ((this.GetRequiredDirectoryConfigOperationCompleted == null)) {
                this.GetRequiredDirectoryConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequiredDirectoryConfigOperationCompleted);
            }
            this.InvokeAsync("GetRequiredDirectoryConfig", new object[0], this.GetRequiredDirectoryConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to GetRequiredDirectoryConfigCompleted, or drops it when there is no
        /// subscriber.
        /// </summary>
        private void OnGetRequiredDirectoryConfigOperationCompleted(object arg) {
            if ((this.GetRequiredDirectoryConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRequiredDirectoryConfigCompleted(this, new GetRequiredDirectoryConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes two inputs: a SoftwareAllocation object, which is serialized as a complex element,
        /// and a filter pattern string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetSoftwareAllocationStatus0", RequestElementName="GetSoftwareAllocationStatus0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetSoftwareAllocationStatus0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSoftwareAllocationStatus0Result")]
        public SoftwareAllocationStatus GetSoftwareAllocationStatus(SoftwareAllocation item, string installFilterRegex) {
            // The array order has to follow the method's parameter order, because the base class
            // serializes the arguments by position against this method's signature. Swapping item
            // and installFilterRegex here would break the request.
            object[] results = this.Invoke("GetSoftwareAllocationStatus", new object[] {
                        item,
                        installFilterRegex});
            // Returns one SoftwareAllocationStatus for the one allocation passed in.
            return ((SoftwareAllocationStatus)(results[0]));
        }
        
        /// <summary>
        /// Forwards both arguments and a null state.
        /// </summary>
        public void GetSoftwareAllocationStatusAsync(SoftwareAllocation item, string installFilterRegex) {
            this.GetSoftwareAllocationStatusAsync(item, installFilterRegex, null);
        }
        
        /// <summary>
        /// The arguments are captured in the array at call time, so later changes to the caller's
        /// item may or may not be reflected, depending on when serialization runs. Callers should
        /// not mutate it while the call is pending.
        /// </summary>
        public void GetSoftwareAllocationStatusAsync(SoftwareAllocation item, string installFilterRegex, object userState) {
            if ((this.GetSoftwareAllocationStatusOperationCompleted == null)) {
                this.GetSoftwareAllocationStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareAllocationStatusOperationCompleted);
            }
            // Same positional order as the blocking form.
            this.InvokeAsync("GetSoftwareAllocationStatus", new object[] {
                        item,
                        installFilterRegex}, this.GetSoftwareAllocationStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSoftwareAllocationStatusCompleted with the status object still inside the raw
        /// results.
        /// </summary>
        private void OnGetSoftwareAllocationStatusOperationCompleted(object arg) {
            if ((this.GetSoftwareAllocationStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoftwareAllocationStatusCompleted(this, new GetSoftwareAllocationStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// XmlArrayAttribute on the return means the reply wraps the allocations in one
        /// GetSoftwareAllocation0Result element, with each item as a child. It also lets the result
        /// deserialize as an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetSoftwareAllocation0", RequestElementName="GetSoftwareAllocation0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetSoftwareAllocation0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetSoftwareAllocation0Result")]
        public SoftwareAllocation[] GetSoftwareAllocation(string databaseConnectionName, string query) {
            // Sends the connection name first and the query second; both are plain strings passed
            // to the service as given.
            object[] results = this.Invoke("GetSoftwareAllocation", new object[] {
                        databaseConnectionName,
                        query});
            // An empty result arrives as an empty array; a reply without the element comes back as
            // null, so callers should handle both.
            return ((SoftwareAllocation[])(results[0]));
        }
        
        /// <summary>
        /// Forwards both strings with null state.
        /// </summary>
        public void GetSoftwareAllocationAsync(string databaseConnectionName, string query) {
            this.GetSoftwareAllocationAsync(databaseConnectionName, query, null);
        }
        
        /// <summary>
        /// Builds the callback once, then starts the two-argument request.
        /// </summary>
        public void GetSoftwareAllocationAsync(string databaseConnectionName, string query, object userState) {
            if ((this.GetSoftwareAllocationOperationCompleted == null)) {
                this.GetSoftwareAllocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareAllocationOperationCompleted);
            }
            this.InvokeAsync("GetSoftwareAllocation", new object[] {
                        databaseConnectionName,
                        query}, this.GetSoftwareAllocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetSoftwareAllocationCompleted with the raw results holding the array.
        /// </summary>
        private void OnGetSoftwareAllocationOperationCompleted(object arg) {
            if ((this.GetSoftwareAllocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoftwareAllocationCompleted(this, new GetSoftwareAllocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike most operations here, the SOAP action and element names have no 0 suffix and no
        /// return element name is given, so the reply element follows the defaults of the
        /// serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetImageList", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IconKeyword[] GetImageList(string rootPath) {
            // rootPath is the only argument.
            object[] results = this.Invoke("GetImageList", new object[] {
                        rootPath});
            // Returns an array of IconKeyword entries.
            return ((IconKeyword[])(results[0]));
        }
        
        public void GetImageListAsync(string rootPath) {
            this.GetImageListAsync(rootPath, null);
        }
        
        /// <summary>
        /// Each GetImageList request reuses the same callback field.
        /// </summary>
        public void GetImageListAsync(string rootPath, object userState) {
            if ((this.GetImageListOperationCompleted == null)) {
                this.GetImageListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetImageListOperationCompleted);
            }
            this.InvokeAsync("GetImageList", new object[] {
                        rootPath}, this.GetImageListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetImageListCompleted with the array still inside the raw results.
        /// </summary>
        private void OnGetImageListOperationCompleted(object arg) {
            if ((this.GetImageListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetImageListCompleted(this, new GetImageListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Parameterless read returning a DataSet, with wire names ending in 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetStandardSoftware0", RequestElementName="GetStandardSoftware0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetStandardSoftware0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStandardSoftware0Result")]
        public System.Data.DataSet GetStandardSoftware() {
            // Blocks until the DataSet arrives or an exception is thrown.
            object[] results = this.Invoke("GetStandardSoftware", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetStandardSoftwareAsync() {
            this.GetStandardSoftwareAsync(null);
        }
        
        /// <summary>
        /// Creates the callback once and starts the request with no arguments.
        /// </summary>
        public void GetStandardSoftwareAsync(object userState) {
            if ((this.GetStandardSoftwareOperationCompleted == null)) {
                this.GetStandardSoftwareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStandardSoftwareOperationCompleted);
            }
            this.InvokeAsync("GetStandardSoftware", new object[0], this.GetStandardSoftwareOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to GetStandardSoftwareCompleted when subscribed.
        /// </summary>
        private void OnGetStandardSoftwareOperationCompleted(object arg) {
            if ((this.GetStandardSoftwareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStandardSoftwareCompleted(this, new GetStandardSoftwareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a bool from the service for the given table name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CreateSoftwareAllocationTable0", RequestElementName="CreateSoftwareAllocationTable0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CreateSoftwareAllocationTable0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateSoftwareAllocationTable0Result")]
        public bool CreateSoftwareAllocationTable(string tableName) {
            // tableName is sent as given; the service decides what a valid name is.
            object[] results = this.Invoke("CreateSoftwareAllocationTable", new object[] {
                        tableName});
            // This cast unboxes, so results[0] must hold a boolean. A null element would throw
            // here rather than read as false.
            return ((bool)(results[0]));
        }
        
        public void CreateSoftwareAllocationTableAsync(string tableName) {
            this.CreateSoftwareAllocationTableAsync(tableName, null);
        }
        
        /// <summary>
        /// Starts the create request; the bool result only reaches the caller through
        /// CreateSoftwareAllocationTableCompleted.
        /// </summary>
        public void CreateSoftwareAllocationTableAsync(string tableName, object userState) {
            if ((this.CreateSoftwareAllocationTableOperationCompleted == null)) {
                this.CreateSoftwareAllocationTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateSoftwareAllocationTableOperationCompleted);
            }
            this.InvokeAsync("CreateSoftwareAllocationTable", new object[] {
                        tableName}, this.CreateSoftwareAllocationTableOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the bool result is lost.
        /// </summary>
        private void OnCreateSoftwareAllocationTableOperationCompleted(object arg) {
            if ((this.CreateSoftwareAllocationTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateSoftwareAllocationTableCompleted(this, new CreateSoftwareAllocationTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a name and a keyword string and receives a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UpdateIconKeywords0", RequestElementName="UpdateIconKeywords0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UpdateIconKeywords0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateIconKeywords0Result")]
        public bool UpdateIconKeywords(string name, string keywords) {
            // Argument order is name, then keywords, matching the signature.
            object[] results = this.Invoke("UpdateIconKeywords", new object[] {
                        name,
                        keywords});
            // Unboxes the result, so a null value throws instead of becoming false.
            return ((bool)(results[0]));
        }
        
        public void UpdateIconKeywordsAsync(string name, string keywords) {
            this.UpdateIconKeywordsAsync(name, keywords, null);
        }
        
        /// <summary>
        /// Same lazy callback and positional arguments as the blocking form.
        /// </summary>
        public void UpdateIconKeywordsAsync(string name, string keywords, object userState) {
            if ((this.UpdateIconKeywordsOperationCompleted == null)) {
                this.UpdateIconKeywordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateIconKeywordsOperationCompleted);
            }
            this.InvokeAsync("UpdateIconKeywords", new object[] {
                        name,
                        keywords}, this.UpdateIconKeywordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateIconKeywordsCompleted with the raw bool result.
        /// </summary>
        private void OnUpdateIconKeywordsOperationCompleted(object arg) {
            if ((this.UpdateIconKeywordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateIconKeywordsCompleted(this, new UpdateIconKeywordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends three strings and receives an int from the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CreateComputerList0", RequestElementName="CreateComputerList0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CreateComputerList0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateComputerList0Result")]
        public int CreateComputerList(string name, string userName, string description) {
            // The array order name, userName, description must stay aligned with the parameters,
            // since all three are strings and a swap would still serialize without error.
            object[] results = this.Invoke("CreateComputerList", new object[] {
                        name,
                        userName,
                        description});
            // Unboxes an int; the value comes from the service.
            return ((int)(results[0]));
        }
        
        public void CreateComputerListAsync(string name, string userName, string description) {
            this.CreateComputerListAsync(name, userName, description, null);
        }
        
        /// <summary>
        /// Starts the create request; the int arrives later in CreateComputerListCompleted.
        /// </summary>
        public void CreateComputerListAsync(string name, string userName, string description, object userState) {
            if ((this.CreateComputerListOperationCompleted == null)) {
                this.CreateComputerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateComputerListOperationCompleted);
            }
            this.InvokeAsync("CreateComputerList", new object[] {
                        name,
                        userName,
                        description}, this.CreateComputerListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion, including any error, to the typed event when subscribed.
        /// </summary>
        private void OnCreateComputerListOperationCompleted(object arg) {
            if ((this.CreateComputerListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateComputerListCompleted(this, new CreateComputerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an id, name, description and a DataSet of computers, and gets back a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SaveComputerList0", RequestElementName="SaveComputerList0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SaveComputerList0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SaveComputerList0Result")]
        public System.Data.DataSet SaveComputerList(int id, string name, string description, System.Data.DataSet computers) {
            // id is boxed into the argument array; computers is serialized whole into the request
            // body, so large sets make large requests.
            object[] results = this.Invoke("SaveComputerList", new object[] {
                        id,
                        name,
                        description,
                        computers});
            // Returns the DataSet from the reply, not the one that was passed in.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void SaveComputerListAsync(int id, string name, string description, System.Data.DataSet computers) {
            this.SaveComputerListAsync(id, name, description, computers, null);
        }
        
        /// <summary>
        /// The caller's computers DataSet is referenced from the pending request until it is
        /// serialized.
        /// </summary>
        public void SaveComputerListAsync(int id, string name, string description, System.Data.DataSet computers, object userState) {
            if ((this.SaveComputerListOperationCompleted == null)) {
                this.SaveComputerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveComputerListOperationCompleted);
            }
            this.InvokeAsync("SaveComputerList", new object[] {
                        id,
                        name,
                        description,
                        computers}, this.SaveComputerListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveComputerListCompleted with the returned DataSet in the raw results.
        /// </summary>
        private void OnSaveComputerListOperationCompleted(object arg) {
            if ((this.SaveComputerListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveComputerListCompleted(this, new SaveComputerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a whole array of PluginVersionConfigData as one parameter and receives a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UpdatePluginVersionConfig0", RequestElementName="UpdatePluginVersionConfig0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UpdatePluginVersionConfig0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdatePluginVersionConfig0Result")]
        public bool UpdatePluginVersionConfig(PluginVersionConfigData[] items) {
            // The array is wrapped as a single element of the argument array, because it is one
            // parameter and not several.
            object[] results = this.Invoke("UpdatePluginVersionConfig", new object[] {
                        items});
            // Unboxes the bool result.
            return ((bool)(results[0]));
        }
        
        public void UpdatePluginVersionConfigAsync(PluginVersionConfigData[] items) {
            this.UpdatePluginVersionConfigAsync(items, null);
        }
        
        /// <summary>
        /// Starts the update; the bool comes back through UpdatePluginVersionConfigCompleted.
        /// </summary>
        public void UpdatePluginVersionConfigAsync(PluginVersionConfigData[] items, object userState) {
            if ((this.UpdatePluginVersionConfigOperationCompleted == null)) {
                this.UpdatePluginVersionConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePluginVersionConfigOperationCompleted);
            }
            this.InvokeAsync("UpdatePluginVersionConfig", new object[] {
                        items}, this.UpdatePluginVersionConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards to the typed event if anyone listens.
        /// </summary>
        private void OnUpdatePluginVersionConfigOperationCompleted(object arg) {
            if ((this.UpdatePluginVersionConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePluginVersionConfigCompleted(this, new UpdatePluginVersionConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a string array of items and receives a bool. This is the write side of the DataSet
        /// read by GetRequiredDirectoryConfig.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UpdateRequiredDirectoryConfig0", RequestElementName="UpdateRequiredDirectoryConfig0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UpdateRequiredDirectoryConfig0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateRequiredDirectoryConfig0Result")]
        public bool UpdateRequiredDirectoryConfig(string[] items) {
            // The string array is one argument, nested inside the object array.
            object[] results = this.Invoke("UpdateRequiredDirectoryConfig", new object[] {
                        items});
            // Unboxes the bool result.
            return ((bool)(results[0]));
        }
        
        public void UpdateRequiredDirectoryConfigAsync(string[] items) {
            this.UpdateRequiredDirectoryConfigAsync(items, null);
        }
        
        /// <summary>
        /// Same once-only callback setup.
        /// </summary>
        public void UpdateRequiredDirectoryConfigAsync(string[] items, object userState) {
            if ((this.UpdateRequiredDirectoryConfigOperationCompleted == null)) {
                this.UpdateRequiredDirectoryConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateRequiredDirectoryConfigOperationCompleted);
            }
            this.InvokeAsync("UpdateRequiredDirectoryConfig", new object[] {
                        items}, this.UpdateRequiredDirectoryConfigOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateRequiredDirectoryConfigCompleted with the raw result.
        /// </summary>
        private void OnUpdateRequiredDirectoryConfigOperationCompleted(object arg) {
            if ((this.UpdateRequiredDirectoryConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateRequiredDirectoryConfigCompleted(this, new UpdateRequiredDirectoryConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Runs a script, identified by Guid, against one resource, and returns a result wrapper
        /// around a single ScriptExecutionStatus.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ExecuteScript0", RequestElementName="ExecuteScript0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ExecuteScript0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExecuteScript0Result")]
        public WebServiceResultOfScriptExecutionStatus ExecuteScript(int resourceID, System.Guid scriptGuid, int waitForResultTimeSeconds) {
            // waitForResultTimeSeconds is passed through to the service. The client's own Timeout
            // property, inherited from the base class, still bounds how long this blocking call
            // waits, independently of this value.
            object[] results = this.Invoke("ExecuteScript", new object[] {
                        resourceID,
                        scriptGuid,
                        waitForResultTimeSeconds});
            // Returns the wrapper type, not the bare status.
            return ((WebServiceResultOfScriptExecutionStatus)(results[0]));
        }
        
        public void ExecuteScriptAsync(int resourceID, System.Guid scriptGuid, int waitForResultTimeSeconds) {
            this.ExecuteScriptAsync(resourceID, scriptGuid, waitForResultTimeSeconds, null);
        }
        
        /// <summary>
        /// The async form avoids blocking the caller for the whole server-side wait.
        /// </summary>
        public void ExecuteScriptAsync(int resourceID, System.Guid scriptGuid, int waitForResultTimeSeconds, object userState) {
            if ((this.ExecuteScriptOperationCompleted == null)) {
                this.ExecuteScriptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteScriptOperationCompleted);
            }
            this.InvokeAsync("ExecuteScript", new object[] {
                        resourceID,
                        scriptGuid,
                        waitForResultTimeSeconds}, this.ExecuteScriptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExecuteScriptCompleted with the wrapper still inside the raw results.
        /// </summary>
        private void OnExecuteScriptOperationCompleted(object arg) {
            if ((this.ExecuteScriptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteScriptCompleted(this, new ExecuteScriptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Overload of ExecuteScript that targets a collection by string id instead of a resource
        /// by int. The message name ExecuteScript1 keeps it apart from the other ExecuteScript. It
        /// returns one result wrapping an array of statuses.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ExecuteScript1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ExecuteScript1")]
        public WebServiceResultOfArrayOfScriptExecutionStatus ExecuteScript(string collectionID, System.Guid scriptGuid, int waitForResultTimeSeconds) {
            // Uses the message name ExecuteScript1 so the base class picks this overload's
            // settings and not those of the resource-id version.
            object[] results = this.Invoke("ExecuteScript1", new object[] {
                        collectionID,
                        scriptGuid,
                        waitForResultTimeSeconds});
            // Returns the array-wrapping result type, one wrapper for the whole collection.
            return ((WebServiceResultOfArrayOfScriptExecutionStatus)(results[0]));
        }
        
        /// <summary>
        /// The async names carry the 1 so they use their own callback field and
        /// ExecuteScript1Completed event.
        /// </summary>
        public void ExecuteScript1Async(string collectionID, System.Guid scriptGuid, int waitForResultTimeSeconds) {
            this.ExecuteScript1Async(collectionID, scriptGuid, waitForResultTimeSeconds, null);
        }
        
        /// <summary>
        /// Same once-only callback creation, then the three positional arguments in signature
        /// order.
        /// </summary>
        public void ExecuteScript1Async(string collectionID, System.Guid scriptGuid, int waitForResultTimeSeconds, object userState) {
            if ((this.ExecuteScript1OperationCompleted == null)) {
                this.ExecuteScript1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteScript1OperationCompleted);
            }
            this.InvokeAsync("ExecuteScript1", new object[] {
                        collectionID,
                        scriptGuid,
                        waitForResultTimeSeconds}, this.ExecuteScript1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExecuteScript1Completed with the array result, or drops it when nothing is
        /// subscribed.
        /// </summary>
        private void OnExecuteScript1OperationCompleted(object arg) {
            if ((this.ExecuteScript1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteScript1Completed(this, new ExecuteScript1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
