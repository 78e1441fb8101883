/*
 * Turns collection-list, computer-list, application-variable and log-clearing operations of a
 * remote SOAP service into ordinary methods on a SoapHttpClientProtocol subclass. Each operation
 * has a blocking method that calls Invoke and casts the first element of the returned array. Each
 * also has Async overloads that start InvokeAsync, plus a private handler that turns the raw
 * InvokeCompletedEventArgs into a typed Completed event. The Async overloads create one
 * SendOrPostCallback per operation on first use and cache it in a field for the life of the proxy
 * instance. Every blocking method here is marked to send the SCCMSoapHeaderValue member as a SOAP
 * header, so whatever that member holds at call time travels with the request.
 */
namespace ActionPanel.PluginBase.SCCMWebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous SetApplicationVariables call ends. The base class posts it
        /// through the SynchronizationContext captured when InvokeAsync started, so a call begun on
        /// a UI thread reports back on that thread. The base class hands over an
        /// InvokeCompletedEventArgs, which is why a direct cast is used.
        /// </summary>
        private void OnSetApplicationVariablesOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped without notice, and that includes any
            // Error. A caller of the Async form must attach a handler before starting the call if
            // it wants to learn about failures.
            if ((this.SetApplicationVariablesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass straight through. Nothing here
                // checks Error, so a failed or cancelled call still raises the event.
                this.SetApplicationVariablesCompleted(this, new SetApplicationVariablesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SoapHeader attribute sends the current SCCMSoapHeaderValue with this request. On the
        /// wire the request element is InsertApplicationVariables0, not the C# name. Wrapped
        /// literal style puts component and applicationVariables inside that element as children
        /// named after the C# parameters, so renaming a parameter changes the XML the server
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InsertApplicationVariables0", RequestElementName="InsertApplicationVariables0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="InsertApplicationVariables0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InsertApplicationVariables0Result")]
        public bool InsertApplicationVariables(string component, ApplicationVariable[] applicationVariables) {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // equal the C# method name and not the wire element with its 0 suffix. The call blocks
            // until the reply arrives. A SOAP fault or transport failure surfaces as an exception
            // rather than as a false result.
            object[] results = this.Invoke("InsertApplicationVariables", new object[] {
                        component,
                        applicationVariables});
            // results[0] is the deserialized InsertApplicationVariables0Result element; the unbox
            // to bool expects the reply to carry it.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event cannot tell this call apart from other
        /// pending ones. Use the overload with userState when several calls may run at once.
        /// </summary>
        public void InsertApplicationVariablesAsync(string component, ApplicationVariable[] applicationVariables) {
            this.InsertApplicationVariablesAsync(component, applicationVariables, null);
        }
        
        public void InsertApplicationVariablesAsync(string component, ApplicationVariable[] applicationVariables, object userState) {
            // The delegate is built only on the first asynchronous call and then reused, so later
            // calls add no allocation for it.
            if ((this.InsertApplicationVariablesOperationCompleted == null)) {
                this.InsertApplicationVariablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertApplicationVariablesOperationCompleted);
            }
            // InvokeAsync returns at once. The reply, the error or the cancellation later reaches
            // OnInsertApplicationVariablesOperationCompleted, together with the same userState,
            // which CancelAsync can also use to abort this call.
            this.InvokeAsync("InsertApplicationVariables", new object[] {
                        component,
                        applicationVariables}, this.InsertApplicationVariablesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the untyped completion into InsertApplicationVariablesCompleted; an empty
        /// invocation list means nobody hears the result.
        /// </summary>
        private void OnInsertApplicationVariablesOperationCompleted(object arg) {
            if ((this.InsertApplicationVariablesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, so the bool from the reply sits at
                // Results[0] exactly as in the blocking path.
                this.InsertApplicationVariablesCompleted(this, new InsertApplicationVariablesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same parameters as InsertApplicationVariables, but it uses its own SOAP action
        /// and its own CreateApplicationVariables0 element. The server tells the two operations
        /// apart only by those names, so they must not be swapped.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CreateApplicationVariables0", RequestElementName="CreateApplicationVariables0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CreateApplicationVariables0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateApplicationVariables0Result")]
        public bool CreateApplicationVariables(string component, ApplicationVariable[] applicationVariables) {
            // The argument order must match the parameter order of this method, because Invoke
            // serializes the array positionally against the declared parameters.
            object[] results = this.Invoke("CreateApplicationVariables", new object[] {
                        component,
                        applicationVariables});
            // The server's bool answer comes back as the only entry of results.
            return ((bool)(results[0]));
        }
        
        public void CreateApplicationVariablesAsync(string component, ApplicationVariable[] applicationVariables) {
            this.CreateApplicationVariablesAsync(component, applicationVariables, null);
        }
        
        /// <summary>
        /// This overload is the only place the completion delegate is wired up; the two-argument
        /// form forwards here with a null state.
        /// </summary>
        public void CreateApplicationVariablesAsync(string component, ApplicationVariable[] applicationVariables, object userState) {
            if ((this.CreateApplicationVariablesOperationCompleted == null)) {
                this.CreateApplicationVariablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateApplicationVariablesOperationCompleted);
            }
            // The array passed here mirrors the blocking call, so both paths put identical XML on
            // the wire.
            this.InvokeAsync("CreateApplicationVariables", new object[] {
                        component,
                        applicationVariables}, this.CreateApplicationVariablesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context. Handlers should read Error before touching the result,
        /// because Results can be null when the call failed.
        /// </summary>
        private void OnCreateApplicationVariablesOperationCompleted(object arg) {
            if ((this.CreateApplicationVariablesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateApplicationVariablesCompleted(this, new CreateApplicationVariablesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlArray makes GetCollectionLists0Result a wrapper element whose children become
        /// CollectionList entries. An absent element yields null and an empty wrapper yields a
        /// zero-length array, so callers need to handle both.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetCollectionLists0", RequestElementName="GetCollectionLists0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetCollectionLists0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCollectionLists0Result")]
        public CollectionList[] GetCollectionLists(string userName, bool getGlobal) {
            // userName and getGlobal are sent in this order as child elements; getGlobal goes out
            // as an XML boolean true or false.
            object[] results = this.Invoke("GetCollectionLists", new object[] {
                        userName,
                        getGlobal});
            // The cast is to the array type, so it returns whatever array the serializer built and
            // may be null.
            return ((CollectionList[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload; the completion event will report a null UserState.
        /// </summary>
        public void GetCollectionListsAsync(string userName, bool getGlobal) {
            this.GetCollectionListsAsync(userName, getGlobal, null);
        }
        
        /// <summary>
        /// One cached callback serves all concurrent GetCollectionLists calls, and userState is
        /// what separates their results in the event.
        /// </summary>
        public void GetCollectionListsAsync(string userName, bool getGlobal, object userState) {
            if ((this.GetCollectionListsOperationCompleted == null)) {
                this.GetCollectionListsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCollectionListsOperationCompleted);
            }
            // Starts the request on a background operation and returns before any network work
            // ends.
            this.InvokeAsync("GetCollectionLists", new object[] {
                        userName,
                        getGlobal}, this.GetCollectionListsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires GetCollectionListsCompleted only when someone listens; otherwise the fetched lists
        /// are discarded.
        /// </summary>
        private void OnGetCollectionListsOperationCompleted(object arg) {
            if ((this.GetCollectionListsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so subscribers receive the deserialized array through the
                // typed args instead of casting it themselves.
                this.GetCollectionListsCompleted(this, new GetCollectionListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters, so the request body is an empty ClearKafkaMessageServiceLog0
        /// element that carries only the SOAP header. The reply is read as a WebServiceResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ClearKafkaMessageServiceLog0", RequestElementName="ClearKafkaMessageServiceLog0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ClearKafkaMessageServiceLog0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ClearKafkaMessageServiceLog0Result")]
        public WebServiceResult ClearKafkaMessageServiceLog() {
            // An empty argument array matches the zero declared parameters; Invoke serializes
            // arguments against the method signature.
            object[] results = this.Invoke("ClearKafkaMessageServiceLog", new object[0]);
            // The WebServiceResult comes back as the first and only element of results.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so overlapping clear requests cannot be told apart in
        /// the completion event.
        /// </summary>
        public void ClearKafkaMessageServiceLogAsync() {
            this.ClearKafkaMessageServiceLogAsync(null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, like every other operation in this class.
        /// </summary>
        public void ClearKafkaMessageServiceLogAsync(object userState) {
            if ((this.ClearKafkaMessageServiceLogOperationCompleted == null)) {
                this.ClearKafkaMessageServiceLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearKafkaMessageServiceLogOperationCompleted);
            }
            // The argument array is empty here as well, so the asynchronous request matches the
            // blocking one byte for byte.
            this.InvokeAsync("ClearKafkaMessageServiceLog", new object[0], this.ClearKafkaMessageServiceLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ClearKafkaMessageServiceLogCompleted only when it has subscribers.
        /// </summary>
        private void OnClearKafkaMessageServiceLogOperationCompleted(object arg) {
            if ((this.ClearKafkaMessageServiceLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded unchanged, so a subscriber must check them
                // before relying on Results.
                this.ClearKafkaMessageServiceLogCompleted(this, new ClearKafkaMessageServiceLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same shape as ClearKafkaMessageServiceLog: no arguments, a header-only request,
        /// and a WebServiceResult reply. Only the SOAP action and the element names differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ClearSccmQueueServiceLog0", RequestElementName="ClearSccmQueueServiceLog0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ClearSccmQueueServiceLog0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ClearSccmQueueServiceLog0Result")]
        public WebServiceResult ClearSccmQueueServiceLog() {
            // Blocks until the service answers; a fault becomes an exception rather than a
            // WebServiceResult.
            object[] results = this.Invoke("ClearSccmQueueServiceLog", new object[0]);
            // The returned WebServiceResult is the deserialized ClearSccmQueueServiceLog0Result
            // element.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Starts the asynchronous clear with no userState.
        /// </summary>
        public void ClearSccmQueueServiceLogAsync() {
            this.ClearSccmQueueServiceLogAsync(null);
        }
        
        /// <summary>
        /// The delegate field is filled once and reused by every later asynchronous clear on this
        /// instance.
        /// </summary>
        public void ClearSccmQueueServiceLogAsync(object userState) {
            if ((this.ClearSccmQueueServiceLogOperationCompleted == null)) {
                this.ClearSccmQueueServiceLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearSccmQueueServiceLogOperationCompleted);
            }
            // Starts the request and returns immediately; the outcome arrives through
            // OnClearSccmQueueServiceLogOperationCompleted.
            this.InvokeAsync("ClearSccmQueueServiceLog", new object[0], this.ClearSccmQueueServiceLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured SynchronizationContext once the asynchronous clear ends in
        /// success, error or cancellation.
        /// </summary>
        private void OnClearSccmQueueServiceLogOperationCompleted(object arg) {
            if ((this.ClearSccmQueueServiceLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Creates the typed args from the raw completion and raises
                // ClearSccmQueueServiceLogCompleted with this proxy as sender.
                this.ClearSccmQueueServiceLogCompleted(this, new ClearSccmQueueServiceLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends name, description and isGlobal as child elements of CreateCollectionList0. The
        /// reply is deserialized into a WebServiceResultOfInt32 instead of a bare int.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CreateCollectionList0", RequestElementName="CreateCollectionList0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CreateCollectionList0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateCollectionList0Result")]
        public WebServiceResultOfInt32 CreateCollectionList(string name, string description, bool isGlobal) {
            // The order name, description, isGlobal must match the parameter list, because Invoke
            // pairs array entries with parameters by position.
            object[] results = this.Invoke("CreateCollectionList", new object[] {
                        name,
                        description,
                        isGlobal});
            // Returns the wrapper object as the server sent it; nothing here inspects its
            // contents.
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the four-argument overload.
        /// </summary>
        public void CreateCollectionListAsync(string name, string description, bool isGlobal) {
            this.CreateCollectionListAsync(name, description, isGlobal, null);
        }
        
        /// <summary>
        /// Pass a distinct userState when creating several lists at once, so each completion can be
        /// matched to its request.
        /// </summary>
        public void CreateCollectionListAsync(string name, string description, bool isGlobal, object userState) {
            if ((this.CreateCollectionListOperationCompleted == null)) {
                this.CreateCollectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCollectionListOperationCompleted);
            }
            // Sends the same three values as the blocking call, in the same order.
            this.InvokeAsync("CreateCollectionList", new object[] {
                        name,
                        description,
                        isGlobal}, this.CreateCollectionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises CreateCollectionListCompleted when a handler is attached; a result delivered
        /// to no handler is lost.
        /// </summary>
        private void OnCreateCollectionListOperationCompleted(object arg) {
            if ((this.CreateCollectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the WebServiceResultOfInt32 in Results[0], together with
                // any Error from the call.
                this.CreateCollectionListCompleted(this, new CreateCollectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one int, id, sent as a single child element, and returns a WebServiceResult for
        /// the delete request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DeleteCollectionList0", RequestElementName="DeleteCollectionList0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="DeleteCollectionList0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteCollectionList0Result")]
        public WebServiceResult DeleteCollectionList(int id) {
            // Boxes id into the argument array; the serializer writes it as an XML integer.
            object[] results = this.Invoke("DeleteCollectionList", new object[] {
                        id});
            // Casts the single reply value to WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload with a null userState.
        /// </summary>
        public void DeleteCollectionListAsync(int id) {
            this.DeleteCollectionListAsync(id, null);
        }
        
        /// <summary>
        /// Lazily creates the DeleteCollectionList completion delegate, then starts the call.
        /// </summary>
        public void DeleteCollectionListAsync(int id, object userState) {
            if ((this.DeleteCollectionListOperationCompleted == null)) {
                this.DeleteCollectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCollectionListOperationCompleted);
            }
            // Returns before the server has processed the delete; only the completion event
            // confirms the outcome.
            this.InvokeAsync("DeleteCollectionList", new object[] {
                        id}, this.DeleteCollectionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion into DeleteCollectionListCompletedEventArgs for any
        /// subscribers.
        /// </summary>
        private void OnDeleteCollectionListOperationCompleted(object arg) {
            if ((this.DeleteCollectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCollectionListCompleted(this, new DeleteCollectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter is named itemdId, and wrapped literal style writes it as an itemdId
        /// element, so changing the spelling would change the element name the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RemoveCollectionListItem0", RequestElementName="RemoveCollectionListItem0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RemoveCollectionListItem0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RemoveCollectionListItem0Result")]
        public WebServiceResult RemoveCollectionListItem(int itemdId) {
            // Removes a single item by its id; the int is the only argument.
            object[] results = this.Invoke("RemoveCollectionListItem", new object[] {
                        itemdId});
            // The WebServiceResult from RemoveCollectionListItem0Result is returned as is.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RemoveCollectionListItemAsync(int itemdId) {
            this.RemoveCollectionListItemAsync(itemdId, null);
        }
        
        /// <summary>
        /// Builds the completion delegate on first use, then queues the removal.
        /// </summary>
        public void RemoveCollectionListItemAsync(int itemdId, object userState) {
            if ((this.RemoveCollectionListItemOperationCompleted == null)) {
                this.RemoveCollectionListItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveCollectionListItemOperationCompleted);
            }
            // Returns immediately; the result reaches OnRemoveCollectionListItemOperationCompleted
            // later.
            this.InvokeAsync("RemoveCollectionListItem", new object[] {
                        itemdId}, this.RemoveCollectionListItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RemoveCollectionListItemCompleted if anything subscribed; otherwise the result
        /// and any error are dropped.
        /// </summary>
        private void OnRemoveCollectionListItemOperationCompleted(object arg) {
            if ((this.RemoveCollectionListItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveCollectionListItemCompleted(this, new RemoveCollectionListItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole int array in one request and gets back an XmlArray of
        /// WebServiceResultOfInt32, one wrapper object per returned entry. The array is written as
        /// an itemdIds wrapper holding one int element per id, so a null array and an empty array
        /// produce different XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RemoveCollectionListItems0", RequestElementName="RemoveCollectionListItems0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RemoveCollectionListItems0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("RemoveCollectionListItems0Result")]
        public WebServiceResultOfInt32[] RemoveCollectionListItems(int[] itemdIds) {
            // The int array is wrapped in the argument array as a single element; it is not spread
            // out, because the method declares one parameter.
            object[] results = this.Invoke("RemoveCollectionListItems", new object[] {
                        itemdIds});
            // Casts to the result array type; an absent result element gives null.
            return ((WebServiceResultOfInt32[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload with a null userState.
        /// </summary>
        public void RemoveCollectionListItemsAsync(int[] itemdIds) {
            this.RemoveCollectionListItemsAsync(itemdIds, null);
        }
        
        /// <summary>
        /// Creates the batch-removal completion delegate once, then starts the call.
        /// </summary>
        public void RemoveCollectionListItemsAsync(int[] itemdIds, object userState) {
            if ((this.RemoveCollectionListItemsOperationCompleted == null)) {
                this.RemoveCollectionListItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveCollectionListItemsOperationCompleted);
            }
            // The itemdIds array is sent in a single request, the same as in the blocking form.
            this.InvokeAsync("RemoveCollectionListItems", new object[] {
                        itemdIds}, this.RemoveCollectionListItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the batch results to RemoveCollectionListItemsCompleted subscribers, if any exist.
        /// </summary>
        private void OnRemoveCollectionListItemsOperationCompleted(object arg) {
            if ((this.RemoveCollectionListItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveCollectionListItemsCompleted(this, new RemoveCollectionListItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an array of CollectionListItem objects and receives an array of
        /// WebServiceResultOfCollectionListItem. Each item is serialized with its public fields or
        /// properties inside the items wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/AddCollectionListItems0", RequestElementName="AddCollectionListItems0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="AddCollectionListItems0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("AddCollectionListItems0Result")]
        public WebServiceResultOfCollectionListItem[] AddCollectionListItems(CollectionListItem[] items) {
            // The CollectionListItem array becomes the only argument, sent under the element name
            // items.
            object[] results = this.Invoke("AddCollectionListItems", new object[] {
                        items});
            // A missing result element leaves null, so check for it before indexing the returned
            // array.
            return ((WebServiceResultOfCollectionListItem[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddCollectionListItemsAsync(CollectionListItem[] items) {
            this.AddCollectionListItemsAsync(items, null);
        }
        
        /// <summary>
        /// Wires up the completion delegate if this is the first asynchronous add, then sends the
        /// items.
        /// </summary>
        public void AddCollectionListItemsAsync(CollectionListItem[] items, object userState) {
            if ((this.AddCollectionListItemsOperationCompleted == null)) {
                this.AddCollectionListItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCollectionListItemsOperationCompleted);
            }
            // The same items array is serialized when the request is sent, so changes made to it
            // after this call may or may not be included.
            this.InvokeAsync("AddCollectionListItems", new object[] {
                        items}, this.AddCollectionListItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the batch-add outcome to AddCollectionListItemsCompleted when it has listeners.
        /// </summary>
        private void OnAddCollectionListItemsOperationCompleted(object arg) {
            if ((this.AddCollectionListItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCollectionListItemsCompleted(this, new AddCollectionListItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one complete CollectionList object as the item element and gets back a
        /// WebServiceResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UpdateCollectionList0", RequestElementName="UpdateCollectionList0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UpdateCollectionList0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateCollectionList0Result")]
        public WebServiceResult UpdateCollectionList(CollectionList item) {
            // The whole CollectionList is serialized, so every serializable member it holds at
            // call time goes to the server.
            object[] results = this.Invoke("UpdateCollectionList", new object[] {
                        item});
            // Returns the WebServiceResult read from UpdateCollectionList0Result.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateCollectionListAsync(CollectionList item) {
            this.UpdateCollectionListAsync(item, null);
        }
        
        /// <summary>
        /// Sets up the completion delegate on the first call, then queues the update.
        /// </summary>
        public void UpdateCollectionListAsync(CollectionList item, object userState) {
            if ((this.UpdateCollectionListOperationCompleted == null)) {
                this.UpdateCollectionListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCollectionListOperationCompleted);
            }
            // The item object is serialized when the request is sent, not when this method
            // returns.
            this.InvokeAsync("UpdateCollectionList", new object[] {
                        item}, this.UpdateCollectionListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateCollectionListCompleted with the outcome of the asynchronous update, if
        /// anyone listens.
        /// </summary>
        private void OnUpdateCollectionListOperationCompleted(object arg) {
            if ((this.UpdateCollectionListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCollectionListCompleted(this, new UpdateCollectionListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike AddCollectionListItems, this builds one item from three loose values: an int
        /// parentID and two strings, collectionID and collectionName. It returns a single
        /// WebServiceResultOfCollectionListItem.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/AddCollectionListItem0", RequestElementName="AddCollectionListItem0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="AddCollectionListItem0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddCollectionListItem0Result")]
        public WebServiceResultOfCollectionListItem AddCollectionListItem(int parentID, string collectionID, string collectionName) {
            // parentID, collectionID and collectionName are written as three child elements, in
            // this order.
            object[] results = this.Invoke("AddCollectionListItem", new object[] {
                        parentID,
                        collectionID,
                        collectionName});
            // Casts the reply to the single result wrapper, not to an array.
            return ((WebServiceResultOfCollectionListItem)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddCollectionListItemAsync(int parentID, string collectionID, string collectionName) {
            this.AddCollectionListItemAsync(parentID, collectionID, collectionName, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once per instance, then starts the add.
        /// </summary>
        public void AddCollectionListItemAsync(int parentID, string collectionID, string collectionName, object userState) {
            if ((this.AddCollectionListItemOperationCompleted == null)) {
                this.AddCollectionListItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCollectionListItemOperationCompleted);
            }
            // Sends the same three values as the blocking form; a null string argument is
            // serialized as an absent element.
            this.InvokeAsync("AddCollectionListItem", new object[] {
                        parentID,
                        collectionID,
                        collectionName}, this.AddCollectionListItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw completion on to AddCollectionListItemCompleted subscribers.
        /// </summary>
        private void OnAddCollectionListItemOperationCompleted(object arg) {
            if ((this.AddCollectionListItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCollectionListItemCompleted(this, new AddCollectionListItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a list id and returns its items as an XmlArray of CollectionListItem. An empty
        /// wrapper gives a zero-length array and an absent one gives null.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetCollectionListItems0", RequestElementName="GetCollectionListItems0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetCollectionListItems0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetCollectionListItems0Result")]
        public CollectionListItem[] GetCollectionListItems(int id) {
            // id is the only argument sent.
            object[] results = this.Invoke("GetCollectionListItems", new object[] {
                        id});
            // Returns the deserialized array directly, with no result wrapper around it.
            return ((CollectionListItem[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetCollectionListItemsAsync(int id) {
            this.GetCollectionListItemsAsync(id, null);
        }
        
        /// <summary>
        /// Initializes the completion delegate on first use and then requests the items.
        /// </summary>
        public void GetCollectionListItemsAsync(int id, object userState) {
            if ((this.GetCollectionListItemsOperationCompleted == null)) {
                this.GetCollectionListItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCollectionListItemsOperationCompleted);
            }
            // Returns at once; the items arrive through GetCollectionListItemsCompleted.
            this.InvokeAsync("GetCollectionListItems", new object[] {
                        id}, this.GetCollectionListItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCollectionListItemsCompleted only when a handler is attached.
        /// </summary>
        private void OnGetCollectionListItemsOperationCompleted(object arg) {
            if ((this.GetCollectionListItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCollectionListItemsCompleted(this, new GetCollectionListItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends userName and receives a WebServiceResultOfDataSet, a DataSet wrapped in a result
        /// object, unlike GetComputerLists, which returns a bare DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerListsDistinct0", RequestElementName="GetComputerListsDistinct0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerListsDistinct0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerListsDistinct0Result")]
        public WebServiceResultOfDataSet GetComputerListsDistinct(string userName) {
            // userName goes out as the single child element of GetComputerListsDistinct0.
            object[] results = this.Invoke("GetComputerListsDistinct", new object[] {
                        userName});
            // Casts the reply to the wrapper type; the DataSet inside is rebuilt from the XML
            // schema and data sent by the server.
            return ((WebServiceResultOfDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetComputerListsDistinctAsync(string userName) {
            this.GetComputerListsDistinctAsync(userName, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on the first asynchronous request.
        /// </summary>
        public void GetComputerListsDistinctAsync(string userName, object userState) {
            if ((this.GetComputerListsDistinctOperationCompleted == null)) {
                this.GetComputerListsDistinctOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerListsDistinctOperationCompleted);
            }
            // Queues the request; the wrapped DataSet arrives later through the completion event.
            this.InvokeAsync("GetComputerListsDistinct", new object[] {
                        userName}, this.GetComputerListsDistinctOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result to GetComputerListsDistinctCompleted when it has subscribers.
        /// </summary>
        private void OnGetComputerListsDistinctOperationCompleted(object arg) {
            if ((this.GetComputerListsDistinctCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerListsDistinctCompleted(this, new GetComputerListsDistinctCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests the entries of one computer list by its int listID. The reply is a
        /// WebServiceResultOfDataSet rather than a plain DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerListItems0", RequestElementName="GetComputerListItems0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerListItems0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerListItems0Result")]
        public WebServiceResultOfDataSet GetComputerListItems(int listID) {
            // listID is boxed and sent as the one child element.
            object[] results = this.Invoke("GetComputerListItems", new object[] {
                        listID});
            // Returns the result wrapper as deserialized from GetComputerListItems0Result.
            return ((WebServiceResultOfDataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetComputerListItemsAsync(int listID) {
            this.GetComputerListItemsAsync(listID, null);
        }
        
        /// <summary>
        /// Builds the completion delegate on the first call, then starts the request.
        /// </summary>
        public void GetComputerListItemsAsync(int listID, object userState) {
            if ((this.GetComputerListItemsOperationCompleted == null)) {
                this.GetComputerListItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerListItemsOperationCompleted);
            }
            // Returns before the data arrives; the DataSet comes through
            // GetComputerListItemsCompleted.
            this.InvokeAsync("GetComputerListItems", new object[] {
                        listID}, this.GetComputerListItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetComputerListItemsCompleted if a handler is attached.
        /// </summary>
        private void OnGetComputerListItemsOperationCompleted(object arg) {
            if ((this.GetComputerListItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerListItemsCompleted(this, new GetComputerListItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a plain DataSet with no result wrapper, so a server-side failure reaches the
        /// caller only as an exception thrown by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerLists0", RequestElementName="GetComputerLists0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerLists0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerLists0Result")]
        public System.Data.DataSet GetComputerLists(string userName) {
            // userName is the only argument.
            object[] results = this.Invoke("GetComputerLists", new object[] {
                        userName});
            // The DataSet is rebuilt from the inline schema and data in GetComputerLists0Result; a
            // missing element gives null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetComputerListsAsync(string userName) {
            this.GetComputerListsAsync(userName, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on first use, then queues the request.
        /// </summary>
        public void GetComputerListsAsync(string userName, object userState) {
            if ((this.GetComputerListsOperationCompleted == null)) {
                this.GetComputerListsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerListsOperationCompleted);
            }
            // Returns immediately; the DataSet arrives through GetComputerListsCompleted.
            this.InvokeAsync("GetComputerLists", new object[] {
                        userName}, this.GetComputerListsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw completion on to GetComputerListsCompleted subscribers, if there are any.
        /// </summary>
        private void OnGetComputerListsOperationCompleted(object arg) {
            if ((this.GetComputerListsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerListsCompleted(this, new GetComputerListsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no parameters and returns a DataSet, so the request body is an empty
        /// GetComputerSearchColumns0 element plus the SOAP header.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerSearchColumns0", RequestElementName="GetComputerSearchColumns0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerSearchColumns0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerSearchColumns0Result")]
        public System.Data.DataSet GetComputerSearchColumns() {
            // The empty argument array matches the zero declared parameters.
            object[] results = this.Invoke("GetComputerSearchColumns", new object[0]);
            // Casts the only reply value to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the asynchronous fetch with a null userState, so the completion event cannot tell
        /// overlapping fetches apart.
        /// </summary>
        public void GetComputerSearchColumnsAsync() {
            this.GetComputerSearchColumnsAsync(null);
        }
    }
}
