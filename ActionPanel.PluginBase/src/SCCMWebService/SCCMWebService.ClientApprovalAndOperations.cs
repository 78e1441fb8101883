/*
 * Wraps remote SOAP operations that approve, unapprove, block and unblock clients by resource ID
 * or computer name, start client operations, delete computer variables, install or execute items
 * at once, and run PowerShell script text on a named computer. Each operation has a blocking
 * method that passes its arguments, in declared order, to Invoke and casts the first returned
 * element to the reply type. Each also has event-based Async overloads that pass the operation
 * name and arguments to InvokeAsync. The Async overloads use per-operation callback fields,
 * created lazily, whose handlers repackage the library's completion arguments into
 * operation-specific event args and raise the matching Completed event. Every blocking method is
 * tagged to send the SCCMSoapHeaderValue member as a SOAP header, so that member should be set
 * before a call is made.
 */
namespace ActionPanel.PluginBase.SCCMWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SCCMWebService {
        
        /// <summary>
        /// Starts DeleteComputerVariables1 without blocking. The resource ID and the variable names
        /// are packed in that order. userState is not sent to the server; it comes back unchanged
        /// in the completion args so the caller can match a result to its request. The outcome,
        /// including any error, reaches the caller only through DeleteComputerVariables1Completed.
        /// </summary>
        public void DeleteComputerVariables1Async(int resourceID, string[] variables, object userState) {
            // The callback delegate is built on first use and cached in the field, so later calls
            // reuse one instance instead of allocating a new delegate each time.
            if ((this.DeleteComputerVariables1OperationCompleted == null)) {
                // The delegate only forwards to the private handler below. Sharing it across
                // concurrent calls of this operation is harmless, because each call's own
                // userState travels separately inside the completion args.
                this.DeleteComputerVariables1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteComputerVariables1OperationCompleted);
            }
            // The string names the proxy method whose SOAP metadata governs the request: its
            // action, wrapper element names and header. It must therefore match that method's name
            // or MessageName exactly.
            this.InvokeAsync("DeleteComputerVariables1", new object[] {
                        resourceID,
                        variables}, this.DeleteComputerVariables1OperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this handler back to the context captured when the call began, for
        /// example a UI thread, as the event-based asynchronous pattern does. Handlers may
        /// therefore touch that context's objects directly.
        /// </summary>
        private void OnDeleteComputerVariables1OperationCompleted(object arg) {
            // With no subscriber, the result is dropped without notice, including any error or
            // cancellation. Subscribe to the event before calling the Async method.
            if ((this.DeleteComputerVariables1Completed != null)) {
                // The object posted by InvokeAsync is an InvokeCompletedEventArgs. It carries the
                // raw results array, any exception, the cancel flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed unchanged into the typed
                // args, with this proxy as the sender.
                this.DeleteComputerVariables1Completed(this, new DeleteComputerVariables1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header attribute sends the current value of SCCMSoapHeaderValue with each request
        /// for this operation, including requests made by the Async overloads, which reach this
        /// metadata by name. In document/literal wrapped style, the arguments sit inside one
        /// request element and the result is read from the named child of the response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DeleteComputerVariables0", RequestElementName="DeleteComputerVariables0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="DeleteComputerVariables0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteComputerVariables0Result")]
        [System.Web.Services.WebMethodAttribute(MessageName="DeleteComputerVariables2")]
        public bool DeleteComputerVariables(int resourceID) {
            // The name passed here is the MessageName set on the WebMethod attribute, not the C#
            // method name, and Invoke looks the metadata up by that name. Parameter names become
            // XML element names, so renaming resourceID changes the request the server receives.
            object[] results = this.Invoke("DeleteComputerVariables2", new object[] {
                        resourceID});
            // Invoke returns the return value first, then any out parameters; with none here,
            // element 0 is the boxed bool reply. A SOAP fault from the server surfaces as an
            // exception thrown by Invoke, not as a false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so concurrent DeleteComputerVariables2 results cannot be told
        /// apart by state.
        /// </summary>
        public void DeleteComputerVariables2Async(int resourceID) {
            this.DeleteComputerVariables2Async(resourceID, null);
        }
        
        /// <summary>
        /// Uses the same operation name as the blocking method above, so the same header and wire
        /// names apply. Completion is reported on DeleteComputerVariables2Completed, not on
        /// DeleteComputerVariables1Completed.
        /// </summary>
        public void DeleteComputerVariables2Async(int resourceID, object userState) {
            if ((this.DeleteComputerVariables2OperationCompleted == null)) {
                this.DeleteComputerVariables2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteComputerVariables2OperationCompleted);
            }
            // The single resource ID is wrapped in a one-element array, matching the one parameter
            // of the metadata named DeleteComputerVariables2.
            this.InvokeAsync("DeleteComputerVariables2", new object[] {
                        resourceID}, this.DeleteComputerVariables2OperationCompleted, userState);
        }
        
        /// <summary>
        /// When the call succeeded, element 0 of the results array holds the boxed bool. When Error
        /// is set, the reply should not be read.
        /// </summary>
        private void OnDeleteComputerVariables2OperationCompleted(object arg) {
            if ((this.DeleteComputerVariables2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteComputerVariables2Completed(this, new DeleteComputerVariables2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments. The SOAP action and wrapper element names carry a 0 suffix that the
        /// C# name lacks, so the attributes, not the method name, decide what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetClientOperationTypes0", RequestElementName="GetClientOperationTypes0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetClientOperationTypes0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetClientOperationTypes0Result")]
        public WebServiceResultOfArrayOfClientOperationType GetClientOperationTypes() {
            // An empty argument array is needed because the method declares no parameters; the
            // arguments are serialized against the parameter list by position.
            object[] results = this.Invoke("GetClientOperationTypes", new object[0]);
            // The reply is a result wrapper whose payload is an array of ClientOperationType.
            return ((WebServiceResultOfArrayOfClientOperationType)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void GetClientOperationTypesAsync() {
            this.GetClientOperationTypesAsync(null);
        }
        
        /// <summary>
        /// userState may be any object or null. It stays on the client and returns only in
        /// GetClientOperationTypesCompleted.
        /// </summary>
        public void GetClientOperationTypesAsync(object userState) {
            if ((this.GetClientOperationTypesOperationCompleted == null)) {
                this.GetClientOperationTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientOperationTypesOperationCompleted);
            }
            this.InvokeAsync("GetClientOperationTypes", new object[0], this.GetClientOperationTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetClientOperationTypesCompleted with the wrapper reply boxed in the results when
        /// the call succeeded.
        /// </summary>
        private void OnGetClientOperationTypesOperationCompleted(object arg) {
            if ((this.GetClientOperationTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClientOperationTypesCompleted(this, new GetClientOperationTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single-resource form of InitiateClientOperation. It sets no MessageName, so its
        /// Invoke and InvokeAsync calls use the plain C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InitiateClientOperation1", RequestElementName="InitiateClientOperation1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="InitiateClientOperation1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InitiateClientOperation1Result")]
        public WebServiceResultOfInt32 InitiateClientOperation(int resourceID, int clientOperationType) {
            // The order is resourceID, then clientOperationType. Both are int, so swapping them
            // still compiles but sends each value under the other's element.
            object[] results = this.Invoke("InitiateClientOperation", new object[] {
                        resourceID,
                        clientOperationType});
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void InitiateClientOperationAsync(int resourceID, int clientOperationType) {
            this.InitiateClientOperationAsync(resourceID, clientOperationType, null);
        }
        
        /// <summary>
        /// Completion fires InitiateClientOperationCompleted, which is separate from the array
        /// overload's InitiateClientOperation1Completed. Handlers must subscribe to the event of
        /// the overload they actually call.
        /// </summary>
        public void InitiateClientOperationAsync(int resourceID, int clientOperationType, object userState) {
            if ((this.InitiateClientOperationOperationCompleted == null)) {
                this.InitiateClientOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateClientOperationOperationCompleted);
            }
            // Same argument order as the blocking call; keep the two in step whenever either
            // changes.
            this.InvokeAsync("InitiateClientOperation", new object[] {
                        resourceID,
                        clientOperationType}, this.InitiateClientOperationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only if a handler is attached when the request finishes.
        /// </summary>
        private void OnInitiateClientOperationOperationCompleted(object arg) {
            if ((this.InitiateClientOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitiateClientOperationCompleted(this, new InitiateClientOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array form of InitiateClientOperation. MessageName InitiateClientOperation1 gives it
        /// a SOAP message distinct from the single-resource overload, while its action and wrapper
        /// elements use names ending in 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InitiateClientOperation2", RequestElementName="InitiateClientOperation2", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="InitiateClientOperation2Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InitiateClientOperation2Result")]
        [System.Web.Services.WebMethodAttribute(MessageName="InitiateClientOperation1")]
        public WebServiceResultOfInt32 InitiateClientOperation(int[] resourceIDs, int clientOperationType) {
            // Uses the MessageName, because the plain name already belongs to the single-resource
            // overload.
            object[] results = this.Invoke("InitiateClientOperation1", new object[] {
                        resourceIDs,
                        clientOperationType});
            // A single Int32 result wrapper comes back for the whole array, not one per resource
            // ID.
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        public void InitiateClientOperation1Async(int[] resourceIDs, int clientOperationType) {
            this.InitiateClientOperation1Async(resourceIDs, clientOperationType, null);
        }
        
        /// <summary>
        /// Has its own callback field and Completed event, so it shares no completion state with
        /// the single-resource overload.
        /// </summary>
        public void InitiateClientOperation1Async(int[] resourceIDs, int clientOperationType, object userState) {
            if ((this.InitiateClientOperation1OperationCompleted == null)) {
                this.InitiateClientOperation1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateClientOperation1OperationCompleted);
            }
            // The int array fills the one resourceIDs parameter as a single argument element and
            // is not spread out, followed by the operation type.
            this.InvokeAsync("InitiateClientOperation1", new object[] {
                        resourceIDs,
                        clientOperationType}, this.InitiateClientOperation1OperationCompleted, userState);
        }
        
        private void OnInitiateClientOperation1OperationCompleted(object arg) {
            if ((this.InitiateClientOperation1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitiateClientOperation1Completed(this, new InitiateClientOperation1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch approval: the whole resource array travels in one request, and one Int32 result
        /// wrapper returns for all of them.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ApproveClients0", RequestElementName="ApproveClients0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ApproveClients0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ApproveClients0Result")]
        public WebServiceResultOfInt32 ApproveClients(int[] resources) {
            // The array is placed as one element of the argument array because it fills the single
            // resources parameter.
            object[] results = this.Invoke("ApproveClients", new object[] {
                        resources});
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        public void ApproveClientsAsync(int[] resources) {
            this.ApproveClientsAsync(resources, null);
        }
        
        /// <summary>
        /// Completion is reported on ApproveClientsCompleted with this call's userState.
        /// </summary>
        public void ApproveClientsAsync(int[] resources, object userState) {
            if ((this.ApproveClientsOperationCompleted == null)) {
                this.ApproveClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveClientsOperationCompleted);
            }
            this.InvokeAsync("ApproveClients", new object[] {
                        resources}, this.ApproveClientsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only if ApproveClientsCompleted has subscribers when the request finishes.
        /// </summary>
        private void OnApproveClientsOperationCompleted(object arg) {
            if ((this.ApproveClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApproveClientsCompleted(this, new ApproveClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single-resource counterpart of ApproveClients, with its own action and element
        /// names. Both return the same Int32 wrapper type.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ApproveClient0", RequestElementName="ApproveClient0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ApproveClient0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ApproveClient0Result")]
        public WebServiceResultOfInt32 ApproveClient(int resourceID) {
            object[] results = this.Invoke("ApproveClient", new object[] {
                        resourceID});
            // Element 0 holds the reply wrapper; a SOAP fault would already have thrown inside
            // Invoke.
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        public void ApproveClientAsync(int resourceID) {
            this.ApproveClientAsync(resourceID, null);
        }
        
        /// <summary>
        /// Caches its own callback and reports on ApproveClientCompleted, not on the batch event.
        /// </summary>
        public void ApproveClientAsync(int resourceID, object userState) {
            if ((this.ApproveClientOperationCompleted == null)) {
                this.ApproveClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApproveClientOperationCompleted);
            }
            this.InvokeAsync("ApproveClient", new object[] {
                        resourceID}, this.ApproveClientOperationCompleted, userState);
        }
        
        private void OnApproveClientOperationCompleted(object arg) {
            if ((this.ApproveClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApproveClientCompleted(this, new ApproveClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reverses approval for one resource. It matches ApproveClient in shape and header
        /// handling and differs only in the operation and wire names.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UnapproveClient0", RequestElementName="UnapproveClient0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UnapproveClient0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnapproveClient0Result")]
        public WebServiceResultOfInt32 UnapproveClient(int resourceID) {
            // The name must match this method's name, which is also its message name.
            object[] results = this.Invoke("UnapproveClient", new object[] {
                        resourceID});
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        public void UnapproveClientAsync(int resourceID) {
            this.UnapproveClientAsync(resourceID, null);
        }
        
        /// <summary>
        /// userState returns in UnapproveClientCompleted.
        /// </summary>
        public void UnapproveClientAsync(int resourceID, object userState) {
            if ((this.UnapproveClientOperationCompleted == null)) {
                this.UnapproveClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnapproveClientOperationCompleted);
            }
            this.InvokeAsync("UnapproveClient", new object[] {
                        resourceID}, this.UnapproveClientOperationCompleted, userState);
        }
        
        private void OnUnapproveClientOperationCompleted(object arg) {
            if ((this.UnapproveClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnapproveClientCompleted(this, new UnapproveClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch form of UnapproveClient: one request for the whole array and one Int32 wrapper in
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UnapproveClients0", RequestElementName="UnapproveClients0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UnapproveClients0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnapproveClients0Result")]
        public WebServiceResultOfInt32 UnapproveClients(int[] resources) {
            object[] results = this.Invoke("UnapproveClients", new object[] {
                        resources});
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        public void UnapproveClientsAsync(int[] resources) {
            this.UnapproveClientsAsync(resources, null);
        }
        
        /// <summary>
        /// Completion is reported on UnapproveClientsCompleted.
        /// </summary>
        public void UnapproveClientsAsync(int[] resources, object userState) {
            if ((this.UnapproveClientsOperationCompleted == null)) {
                this.UnapproveClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnapproveClientsOperationCompleted);
            }
            this.InvokeAsync("UnapproveClients", new object[] {
                        resources}, this.UnapproveClientsOperationCompleted, userState);
        }
        
        private void OnUnapproveClientsOperationCompleted(object arg) {
            if ((this.UnapproveClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnapproveClientsCompleted(this, new UnapproveClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks by resource ID. The string overload below blocks by computer name, and the two
        /// are kept apart on the wire by the MessageName BlockClient1 on that overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/BlockClient0", RequestElementName="BlockClient0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="BlockClient0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("BlockClient0Result")]
        public WebServiceResultOfInt32 BlockClient(int resourceID) {
            // Uses the plain name, which belongs to this int overload.
            object[] results = this.Invoke("BlockClient", new object[] {
                        resourceID});
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        public void BlockClientAsync(int resourceID) {
            this.BlockClientAsync(resourceID, null);
        }
        
        /// <summary>
        /// Reports on BlockClientCompleted. Name-based blocks report on BlockClient1Completed
        /// instead.
        /// </summary>
        public void BlockClientAsync(int resourceID, object userState) {
            if ((this.BlockClientOperationCompleted == null)) {
                this.BlockClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBlockClientOperationCompleted);
            }
            this.InvokeAsync("BlockClient", new object[] {
                        resourceID}, this.BlockClientOperationCompleted, userState);
        }
        
        private void OnBlockClientOperationCompleted(object arg) {
            if ((this.BlockClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BlockClientCompleted(this, new BlockClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Name-based overload. Its attributes set no request, response or return element names, so
        /// those fall back to defaults built from the message name BlockClient1.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/BlockClient1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="BlockClient1")]
        public WebServiceResultOfInt32 BlockClient(string computerName) {
            // BlockClient1 must be used here, because the plain BlockClient name maps to the int
            // overload's metadata.
            object[] results = this.Invoke("BlockClient1", new object[] {
                        computerName});
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void BlockClient1Async(string computerName) {
            this.BlockClient1Async(computerName, null);
        }
        
        /// <summary>
        /// Paired with BlockClient1Completed; a handler on BlockClientCompleted does not see
        /// name-based results.
        /// </summary>
        public void BlockClient1Async(string computerName, object userState) {
            if ((this.BlockClient1OperationCompleted == null)) {
                this.BlockClient1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnBlockClient1OperationCompleted);
            }
            this.InvokeAsync("BlockClient1", new object[] {
                        computerName}, this.BlockClient1OperationCompleted, userState);
        }
        
        private void OnBlockClient1OperationCompleted(object arg) {
            if ((this.BlockClient1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BlockClient1Completed(this, new BlockClient1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Attribute order differs from the neighbouring methods but has no effect. The attributes
        /// still give the batch block its action, wrapper elements and result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute("BlockClients0Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/BlockClients0", RequestElementName="BlockClients0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="BlockClients0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResultOfInt32 BlockClients(int[] resources) {
            // The whole resources array goes in one request, and one Int32 wrapper returns.
            object[] results = this.Invoke("BlockClients", new object[] {
                        resources});
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        public void BlockClientsAsync(int[] resources) {
            this.BlockClientsAsync(resources, null);
        }
        
        /// <summary>
        /// Completion is reported on BlockClientsCompleted with this call's userState.
        /// </summary>
        public void BlockClientsAsync(int[] resources, object userState) {
            if ((this.BlockClientsOperationCompleted == null)) {
                this.BlockClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBlockClientsOperationCompleted);
            }
            this.InvokeAsync("BlockClients", new object[] {
                        resources}, this.BlockClientsOperationCompleted, userState);
        }
        
        private void OnBlockClientsOperationCompleted(object arg) {
            if ((this.BlockClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BlockClientsCompleted(this, new BlockClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unblocks by resource ID. The string overload below does the same by computer name under
        /// the message name UnblockClient1.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UnblockClient0", RequestElementName="UnblockClient0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UnblockClient0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnblockClient0Result")]
        public WebServiceResultOfInt32 UnblockClient(int resourceID) {
            // The plain name selects this int overload's metadata.
            object[] results = this.Invoke("UnblockClient", new object[] {
                        resourceID});
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        public void UnblockClientAsync(int resourceID) {
            this.UnblockClientAsync(resourceID, null);
        }
        
        /// <summary>
        /// Reports on UnblockClientCompleted.
        /// </summary>
        public void UnblockClientAsync(int resourceID, object userState) {
            if ((this.UnblockClientOperationCompleted == null)) {
                this.UnblockClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnblockClientOperationCompleted);
            }
            this.InvokeAsync("UnblockClient", new object[] {
                        resourceID}, this.UnblockClientOperationCompleted, userState);
        }
        
        private void OnUnblockClientOperationCompleted(object arg) {
            if ((this.UnblockClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnblockClientCompleted(this, new UnblockClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Name-based overload. As with BlockClient1, its element names are left to defaults built
        /// from the message name UnblockClient1.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UnblockClient1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="UnblockClient1")]
        public WebServiceResultOfInt32 UnblockClient(string computerName) {
            // UnblockClient1 must be used here, because the plain name maps to the int overload.
            object[] results = this.Invoke("UnblockClient1", new object[] {
                        computerName});
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        public void UnblockClient1Async(string computerName) {
            this.UnblockClient1Async(computerName, null);
        }
        
        /// <summary>
        /// Reports on UnblockClient1Completed, so a handler on UnblockClientCompleted does not see
        /// these results.
        /// </summary>
        public void UnblockClient1Async(string computerName, object userState) {
            if ((this.UnblockClient1OperationCompleted == null)) {
                this.UnblockClient1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnblockClient1OperationCompleted);
            }
            this.InvokeAsync("UnblockClient1", new object[] {
                        computerName}, this.UnblockClient1OperationCompleted, userState);
        }
        
        private void OnUnblockClient1OperationCompleted(object arg) {
            if ((this.UnblockClient1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnblockClient1Completed(this, new UnblockClient1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Batch form of UnblockClient: one request for the whole array and a single Int32 wrapper
        /// in reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UnblockClients0", RequestElementName="UnblockClients0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UnblockClients0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UnblockClients0Result")]
        public WebServiceResultOfInt32 UnblockClients(int[] resources) {
            object[] results = this.Invoke("UnblockClients", new object[] {
                        resources});
            return ((WebServiceResultOfInt32)(results[0]));
        }
        
        public void UnblockClientsAsync(int[] resources) {
            this.UnblockClientsAsync(resources, null);
        }
        
        /// <summary>
        /// Completion is reported on UnblockClientsCompleted.
        /// </summary>
        public void UnblockClientsAsync(int[] resources, object userState) {
            if ((this.UnblockClientsOperationCompleted == null)) {
                this.UnblockClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnblockClientsOperationCompleted);
            }
            this.InvokeAsync("UnblockClients", new object[] {
                        resources}, this.UnblockClientsOperationCompleted, userState);
        }
        
        private void OnUnblockClientsOperationCompleted(object arg) {
            if ((this.UnblockClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UnblockClientsCompleted(this, new UnblockClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a computer name and an application identifier as two strings. The reply is a plain
        /// WebServiceResult, not an Int32 wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InstallImmediately0", RequestElementName="InstallImmediately0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="InstallImmediately0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InstallImmediately0Result")]
        public WebServiceResult InstallImmediately(string computerName, string applicationId) {
            // The order must stay computerName, then applicationId. Both are strings, so swapping
            // them compiles but sends each value under the other's element.
            object[] results = this.Invoke("InstallImmediately", new object[] {
                        computerName,
                        applicationId});
            return ((WebServiceResult)(results[0]));
        }
        
        public void InstallImmediatelyAsync(string computerName, string applicationId) {
            this.InstallImmediatelyAsync(computerName, applicationId, null);
        }
        
        /// <summary>
        /// userState returns in InstallImmediatelyCompleted and can hold the computer or
        /// application so results can be matched to requests.
        /// </summary>
        public void InstallImmediatelyAsync(string computerName, string applicationId, object userState) {
            if ((this.InstallImmediatelyOperationCompleted == null)) {
                this.InstallImmediatelyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstallImmediatelyOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("InstallImmediately", new object[] {
                        computerName,
                        applicationId}, this.InstallImmediatelyOperationCompleted, userState);
        }
        
        private void OnInstallImmediatelyOperationCompleted(object arg) {
            if ((this.InstallImmediatelyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InstallImmediatelyCompleted(this, new InstallImmediatelyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a bare bool. The parameter names Computername and AdvertisementID, with their
        /// exact casing, become the XML element names, so renaming them changes the request the
        /// server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ExecuteImmediately0", RequestElementName="ExecuteImmediately0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ExecuteImmediately0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExecuteImmediately0Result")]
        public bool ExecuteImmediately(string Computername, string AdvertisementID) {
            // The argument order follows the parameter list, computer first and advertisement
            // second.
            object[] results = this.Invoke("ExecuteImmediately", new object[] {
                        Computername,
                        AdvertisementID});
            // A SOAP fault throws inside Invoke before this unboxing runs, so a false here comes
            // from the server's reply.
            return ((bool)(results[0]));
        }
        
        public void ExecuteImmediatelyAsync(string Computername, string AdvertisementID) {
            this.ExecuteImmediatelyAsync(Computername, AdvertisementID, null);
        }
        
        /// <summary>
        /// Reports on ExecuteImmediatelyCompleted with this call's userState.
        /// </summary>
        public void ExecuteImmediatelyAsync(string Computername, string AdvertisementID, object userState) {
            if ((this.ExecuteImmediatelyOperationCompleted == null)) {
                this.ExecuteImmediatelyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteImmediatelyOperationCompleted);
            }
            this.InvokeAsync("ExecuteImmediately", new object[] {
                        Computername,
                        AdvertisementID}, this.ExecuteImmediatelyOperationCompleted, userState);
        }
        
        private void OnExecuteImmediatelyOperationCompleted(object arg) {
            if ((this.ExecuteImmediatelyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteImmediatelyCompleted(this, new ExecuteImmediatelyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the script text as an ordinary string argument, together with the target computer
        /// name and the getResultString flag. The reply is deserialized into a PowerShellResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ExecutePowerShellScript0", RequestElementName="ExecutePowerShellScript0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ExecutePowerShellScript0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExecutePowerShellScript0Result")]
        public PowerShellResult ExecutePowerShellScript(string computerName, string scriptText, bool getResultString) {
            // The bool is boxed into the argument array. The order computerName, scriptText,
            // getResultString must match the parameters, because serialization is by position.
            object[] results = this.Invoke("ExecutePowerShellScript", new object[] {
                        computerName,
                        scriptText,
                        getResultString});
            // Element 0 holds the PowerShellResult reply.
            return ((PowerShellResult)(results[0]));
        }
        
        public void ExecutePowerShellScriptAsync(string computerName, string scriptText, bool getResultString) {
            this.ExecutePowerShellScriptAsync(computerName, scriptText, getResultString, null);
        }
        
        /// <summary>
        /// userState returns in ExecutePowerShellScriptCompleted and can hold the script or target
        /// computer so results can be matched to requests.
        /// </summary>
        public void ExecutePowerShellScriptAsync(string computerName, string scriptText, bool getResultString, object userState) {
            if ((this.ExecutePowerShellScriptOperationCompleted == null)) {
                this.ExecutePowerShellScriptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecutePowerShellScriptOperationCompleted);
            }
            // Same three arguments in the same order as the blocking call.
            this.InvokeAsync("ExecutePowerShellScript", new object[] {
                        computerName,
                        scriptText,
                        getResultString}, this.ExecutePowerShellScriptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the other handlers, it drops the result silently when no handler is attached to
        /// ExecutePowerShellScriptCompleted.
        /// </summary>
        private void OnExecutePowerShellScriptOperationCompleted(object arg) {
            if ((this.ExecutePowerShellScriptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecutePowerShellScriptCompleted(this, new ExecutePowerShellScriptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
