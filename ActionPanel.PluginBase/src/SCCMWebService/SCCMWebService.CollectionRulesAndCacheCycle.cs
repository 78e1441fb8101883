/*
 * Issues the SOAP calls for reading collections and collection folders, removing clients from
 * collections, replacing user and collection rules, starting, stopping and querying a computer
 * cache update cycle, checking prerequisites and cancelling a client creator queue item. Each
 * operation has a blocking method that calls the base class Invoke and casts the first element of
 * the returned array to the declared type. Each also has an event-based form: a short Async
 * overload supplies a null user state, and the full overload creates a SendOrPostCallback once and
 * passes it to InvokeAsync. A private On...Completed handler then unpacks the
 * InvokeCompletedEventArgs into a typed event. Each synchronous method here carries a SoapHeader
 * attribute, so the value of the SCCMSoapHeaderValue member at call time travels as a SOAP header
 * with the request.
 */
namespace ActionPanel.PluginBase.SCCMWebService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void GetCollections1Async(int containerNodeID, int objectTypeId, object userState) {
            // The delegate is built on first use and kept in the field, so later calls reuse one
            // SendOrPostCallback instead of allocating a new one each time.
            if ((this.GetCollections1OperationCompleted == null)) {
                // The callback points at the private handler below, which is the only place the
                // public completed event for this operation is raised.
                this.GetCollections1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCollections1OperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. Its completion
            // is posted through the synchronization context that was current when this method was
            // called, so a handler started from a UI thread runs on that thread. The argument
            // array must follow the server method's parameter order because the values are
            // serialized by position.
            this.InvokeAsync("GetCollections1", new object[] {
                        containerNodeID,
                        objectTypeId}, this.GetCollections1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per finished call, whether it succeeded, failed or was cancelled; arg is the
        /// InvokeCompletedEventArgs that the base class built for that call.
        /// </summary>
        private void OnGetCollections1OperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any exception, so an unobserved
            // failure leaves no trace.
            if ((this.GetCollections1Completed != null)) {
                // The base class hands its InvokeCompletedEventArgs to this callback, which is why
                // the plain object can be cast back here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged into the
                // typed args. Handlers should look at Error and Cancelled before reading the
                // result.
                this.GetCollections1Completed(this, new GetCollections1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetAllCollectionsByResourceID0", RequestElementName="GetAllCollectionsByResourceID0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetAllCollectionsByResourceID0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAllCollectionsByResourceID0Result")]
        public System.Data.DataSet GetAllCollectionsByResourceID(int resourceID, bool getState) {
            // Blocks the calling thread until the response arrives; a SOAP fault from the server
            // comes back as a thrown SoapException rather than a return value. Invoke finds this
            // overload by its .NET name, while the element sent on the wire is
            // GetAllCollectionsByResourceID0, taken from RequestElementName.
            object[] results = this.Invoke("GetAllCollectionsByResourceID", new object[] {
                        resourceID,
                        getState});
            // Invoke returns the return value first, followed by any out or ref values; this
            // method has none, so only index 0 is read and cast to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllCollectionsByResourceIDAsync(int resourceID, bool getState) {
            // Passing a null user state means the completed event reports a null UserState, so
            // overlapping calls started this way cannot be told apart, nor cancelled one by one
            // with CancelAsync.
            this.GetAllCollectionsByResourceIDAsync(resourceID, getState, null);
        }
        
        /// <remarks/>
        public void GetAllCollectionsByResourceIDAsync(int resourceID, bool getState, object userState) {
            // Same lazy setup as the other async methods; the field is shared by every call of
            // this two-argument operation.
            if ((this.GetAllCollectionsByResourceIDOperationCompleted == null)) {
                this.GetAllCollectionsByResourceIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCollectionsByResourceIDOperationCompleted);
            }
            // resourceID and getState go out as elements of the wrapped request, but userState
            // never leaves the client; it only comes back in the completed event args and also
            // serves as the key for CancelAsync.
            this.InvokeAsync("GetAllCollectionsByResourceID", new object[] {
                        resourceID,
                        getState}, this.GetAllCollectionsByResourceIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event tied to the two-argument overload only; calls made through the
        /// three-argument form are reported through a different event.
        /// </summary>
        private void OnGetAllCollectionsByResourceIDOperationCompleted(object arg) {
            if ((this.GetAllCollectionsByResourceIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCollectionsByResourceIDCompleted(this, new GetAllCollectionsByResourceIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetAllCollectionsByResourceID1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetAllCollectionsByResourceID1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllCollectionsByResourceID(int resourceID, bool getState, string configInstanceName) {
            // This overload shares its .NET name with the two-argument one, so Invoke looks it up
            // through its MessageName, GetAllCollectionsByResourceID1. The string here and the
            // MessageName in the attribute must change together, or the proxy cannot find this
            // method's metadata. With no RequestElementName set, the wrapped element on the wire
            // takes the message name as well.
            object[] results = this.Invoke("GetAllCollectionsByResourceID1", new object[] {
                        resourceID,
                        getState,
                        configInstanceName});
            // The extra configInstanceName argument does not change the result shape: the reply is
            // unpacked and cast to DataSet just as in the two-argument overload.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllCollectionsByResourceID1Async(int resourceID, bool getState, string configInstanceName) {
            // A distinct name is needed here: an overload GetAllCollectionsByResourceIDAsync(int,
            // bool, string) would sit beside (int, bool, object), and a null third argument could
            // not pick between them.
            this.GetAllCollectionsByResourceID1Async(resourceID, getState, configInstanceName, null);
        }
        
        /// <remarks/>
        public void GetAllCollectionsByResourceID1Async(int resourceID, bool getState, string configInstanceName, object userState) {
            // Uses its own callback field and completed event, separate from the two-argument
            // form, so subscribers to one overload never receive results of the other.
            if ((this.GetAllCollectionsByResourceID1OperationCompleted == null)) {
                this.GetAllCollectionsByResourceID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCollectionsByResourceID1OperationCompleted);
            }
            // The server name passed here must be the same MessageName used by the blocking
            // overload, so both forms reach the same operation.
            this.InvokeAsync("GetAllCollectionsByResourceID1", new object[] {
                        resourceID,
                        getState,
                        configInstanceName}, this.GetAllCollectionsByResourceID1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome into GetAllCollectionsByResourceID1CompletedEventArgs, keeping the
        /// same pass-through of error, cancel flag and user state.
        /// </summary>
        private void OnGetAllCollectionsByResourceID1OperationCompleted(object arg) {
            if ((this.GetAllCollectionsByResourceID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCollectionsByResourceID1Completed(this, new GetAllCollectionsByResourceID1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetCollectionFolders0", RequestElementName="GetCollectionFolders0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetCollectionFolders0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCollectionFolders0Result")]
        public System.Data.DataSet GetCollectionFolders(int rootContainerNodeID, string rootContainerName) {
            // rootContainerNodeID and rootContainerName travel together in one wrapped request;
            // Invoke locates the method as GetCollectionFolders, while the element on the wire is
            // GetCollectionFolders0.
            object[] results = this.Invoke("GetCollectionFolders", new object[] {
                        rootContainerNodeID,
                        rootContainerName});
            // The folder data comes back as a DataSet in the GetCollectionFolders0Result element
            // and is cast from the first result slot.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCollectionFoldersAsync(int rootContainerNodeID, string rootContainerName) {
            // Only supplies the null user state; all the work happens in the three-argument
            // overload below.
            this.GetCollectionFoldersAsync(rootContainerNodeID, rootContainerName, null);
        }
        
        /// <remarks/>
        public void GetCollectionFoldersAsync(int rootContainerNodeID, string rootContainerName, object userState) {
            if ((this.GetCollectionFoldersOperationCompleted == null)) {
                this.GetCollectionFoldersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCollectionFoldersOperationCompleted);
            }
            // The callback field is assigned just above, so InvokeAsync always receives a non-null
            // delegate for this operation.
            this.InvokeAsync("GetCollectionFolders", new object[] {
                        rootContainerNodeID,
                        rootContainerName}, this.GetCollectionFoldersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the async call started; if nobody has subscribed to
        /// GetCollectionFoldersCompleted, nothing happens.
        /// </summary>
        private void OnGetCollectionFoldersOperationCompleted(object arg) {
            if ((this.GetCollectionFoldersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCollectionFoldersCompleted(this, new GetCollectionFoldersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetCollectionFolders1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetCollectionFolders1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCollectionFolders(int rootContainerNodeID, string rootContainerName, int objectTypeId) {
            // Adding objectTypeId makes a second overload, found by its MessageName
            // GetCollectionFolders1; the three values are sent in this order and must match the
            // server's parameter order.
            object[] results = this.Invoke("GetCollectionFolders1", new object[] {
                        rootContainerNodeID,
                        rootContainerName,
                        objectTypeId});
            // Same DataSet cast as the two-argument form, so callers can treat both overloads'
            // results alike.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetCollectionFolders1Async(int rootContainerNodeID, string rootContainerName, int objectTypeId) {
            // Suffixed with 1 because GetCollectionFoldersAsync(int, string, object) already
            // exists, and an (int, string, int) overload under the same name would make calls with
            // three arguments harder to read and resolve.
            this.GetCollectionFolders1Async(rootContainerNodeID, rootContainerName, objectTypeId, null);
        }
        
        /// <remarks/>
        public void GetCollectionFolders1Async(int rootContainerNodeID, string rootContainerName, int objectTypeId, object userState) {
            if ((this.GetCollectionFolders1OperationCompleted == null)) {
                this.GetCollectionFolders1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCollectionFolders1OperationCompleted);
            }
            // Uses the message name GetCollectionFolders1, matching the blocking overload, so both
            // reach the operation that takes objectTypeId.
            this.InvokeAsync("GetCollectionFolders1", new object[] {
                        rootContainerNodeID,
                        rootContainerName,
                        objectTypeId}, this.GetCollectionFolders1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCollectionFolders1Completed only; handlers on the unsuffixed event do not see
        /// these calls.
        /// </summary>
        private void OnGetCollectionFolders1OperationCompleted(object arg) {
            if ((this.GetCollectionFolders1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCollectionFolders1Completed(this, new GetCollectionFolders1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RemoveClientFromCollection0", RequestElementName="RemoveClientFromCollection0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RemoveClientFromCollection0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RemoveClientFromCollection0Result")]
        public bool RemoveClientFromCollection(int resourceID, string collectionID, bool updateCollection) {
            // Sends a single resource ID, the collection ID and the updateCollection flag, and
            // waits for the server's answer before returning.
            object[] results = this.Invoke("RemoveClientFromCollection", new object[] {
                        resourceID,
                        collectionID,
                        updateCollection});
            // The server's reply is a single boolean in RemoveClientFromCollection0Result, unboxed
            // here from object to bool.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveClientFromCollectionAsync(int resourceID, string collectionID, bool updateCollection) {
            // Starts the removal without blocking; the outcome arrives later through
            // RemoveClientFromCollectionCompleted.
            this.RemoveClientFromCollectionAsync(resourceID, collectionID, updateCollection, null);
        }
        
        /// <remarks/>
        public void RemoveClientFromCollectionAsync(int resourceID, string collectionID, bool updateCollection, object userState) {
            if ((this.RemoveClientFromCollectionOperationCompleted == null)) {
                this.RemoveClientFromCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveClientFromCollectionOperationCompleted);
            }
            // All three inputs are packed into one argument array in the server's parameter order;
            // userState stays on the client.
            this.InvokeAsync("RemoveClientFromCollection", new object[] {
                        resourceID,
                        collectionID,
                        updateCollection}, this.RemoveClientFromCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in RemoveClientFromCollectionCompletedEventArgs so subscribers receive
        /// it typed for this operation.
        /// </summary>
        private void OnRemoveClientFromCollectionOperationCompleted(object arg) {
            if ((this.RemoveClientFromCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveClientFromCollectionCompleted(this, new RemoveClientFromCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RemoveClientsFromCollection0", RequestElementName="RemoveClientsFromCollection0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RemoveClientsFromCollection0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RemoveClientsFromCollection0Result")]
        public bool RemoveClientsFromCollection(int[] resourceIDs, string collectionID) {
            // Sends every resource ID in one request: an array of three IDs costs one round trip
            // instead of three calls to RemoveClientFromCollection. The server returns one boolean
            // for the whole batch, so the result does not say which IDs were removed.
            object[] results = this.Invoke("RemoveClientsFromCollection", new object[] {
                        resourceIDs,
                        collectionID});
            // The batch outcome is unboxed from the first result slot like the single-client form.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void RemoveClientsFromCollectionAsync(int[] resourceIDs, string collectionID) {
            // Convenience form that passes a null user state, so the completed event cannot
            // distinguish this call from other batches started the same way.
            this.RemoveClientsFromCollectionAsync(resourceIDs, collectionID, null);
        }
        
        /// <remarks/>
        public void RemoveClientsFromCollectionAsync(int[] resourceIDs, string collectionID, object userState) {
            if ((this.RemoveClientsFromCollectionOperationCompleted == null)) {
                this.RemoveClientsFromCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveClientsFromCollectionOperationCompleted);
            }
            // Every batch removal shares the RemoveClientsFromCollectionOperationCompleted
            // callback; userState is the only value that pairs a completion with the request that
            // caused it.
            this.InvokeAsync("RemoveClientsFromCollection", new object[] {
                        resourceIDs,
                        collectionID}, this.RemoveClientsFromCollectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the batch outcome through RemoveClientsFromCollectionCompleted; without a
        /// subscriber the result and any error are dropped.
        /// </summary>
        private void OnRemoveClientsFromCollectionOperationCompleted(object arg) {
            if ((this.RemoveClientsFromCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveClientsFromCollectionCompleted(this, new RemoveClientsFromCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetUserRules1", RequestElementName="SetUserRules1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetUserRules1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUserRules1Result")]
        public WebServiceItemsResultOfCollectionRuleItem SetUserRules(string collectionID, CollectionRuleItem[] collectionRuleItems) {
            // This overload returns a structured result object instead of a plain bool. Invoke
            // looks it up as SetUserRules, yet its wire element is SetUserRules1, which is the
            // same string the DataSet overload uses as its MessageName, so the two naming schemes
            // must be kept apart when editing either overload.
            object[] results = this.Invoke("SetUserRules", new object[] {
                        collectionID,
                        collectionRuleItems});
            // The first result slot holds the deserialized
            // WebServiceItemsResultOfCollectionRuleItem, read from the SetUserRules1Result
            // element.
            return ((WebServiceItemsResultOfCollectionRuleItem)(results[0]));
        }
        
        /// <remarks/>
        public void SetUserRulesAsync(string collectionID, CollectionRuleItem[] collectionRuleItems) {
            // Passes a null user state on to the full async overload.
            this.SetUserRulesAsync(collectionID, collectionRuleItems, null);
        }
        
        /// <remarks/>
        public void SetUserRulesAsync(string collectionID, CollectionRuleItem[] collectionRuleItems, object userState) {
            if ((this.SetUserRulesOperationCompleted == null)) {
                this.SetUserRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserRulesOperationCompleted);
            }
            // The rule items array is sent under the SetUserRules lookup name, the same one the
            // blocking array overload uses.
            this.InvokeAsync("SetUserRules", new object[] {
                        collectionID,
                        collectionRuleItems}, this.SetUserRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetUserRulesCompleted, which belongs to the array overload; the DataSet overload
        /// reports through SetUserRules1Completed.
        /// </summary>
        private void OnSetUserRulesOperationCompleted(object arg) {
            if ((this.SetUserRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserRulesCompleted(this, new SetUserRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="SetUserRules1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetUserRules0", RequestElementName="SetUserRules0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetUserRules0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetUserRules0Result")]
        public bool SetUserRules(string collectionID, System.Data.DataSet rules) {
            // The name SetUserRules1 here refers to this DataSet overload through its MessageName,
            // while the element sent on the wire is SetUserRules0. The DataSet is serialized as
            // XML inside the wrapped request.
            object[] results = this.Invoke("SetUserRules1", new object[] {
                        collectionID,
                        rules});
            // Unlike the array overload, this form reports only a boolean outcome, unboxed from
            // the first result slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetUserRules1Async(string collectionID, System.Data.DataSet rules) {
            // Suffixed with 1 to match the MessageName of the DataSet overload and to keep it
            // apart from SetUserRulesAsync, which takes an array.
            this.SetUserRules1Async(collectionID, rules, null);
        }
        
        /// <remarks/>
        public void SetUserRules1Async(string collectionID, System.Data.DataSet rules, object userState) {
            if ((this.SetUserRules1OperationCompleted == null)) {
                this.SetUserRules1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserRules1OperationCompleted);
            }
            // Sends under SetUserRules1, the same lookup name as the blocking DataSet overload, so
            // both reach the same server operation.
            this.InvokeAsync("SetUserRules1", new object[] {
                        collectionID,
                        rules}, this.SetUserRules1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports through SetUserRules1CompletedEventArgs, keeping the boolean outcome separate
        /// from the structured result of the array overload.
        /// </summary>
        private void OnSetUserRules1OperationCompleted(object arg) {
            if ((this.SetUserRules1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetUserRules1Completed(this, new SetUserRules1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetCollectionRules1", RequestElementName="SetCollectionRules1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetCollectionRules1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetCollectionRules1Result")]
        public WebServiceItemsResultOfCollectionRuleItem SetCollectionRules(string collectionID, CollectionRuleItem[] collectionRuleItems) {
            // Follows the same split as SetUserRules: looked up locally as SetCollectionRules,
            // sent on the wire as SetCollectionRules1, and returning the structured result type.
            object[] results = this.Invoke("SetCollectionRules", new object[] {
                        collectionID,
                        collectionRuleItems});
            // The rule items result is cast from the first slot, as in SetUserRules.
            return ((WebServiceItemsResultOfCollectionRuleItem)(results[0]));
        }
        
        /// <remarks/>
        public void SetCollectionRulesAsync(string collectionID, CollectionRuleItem[] collectionRuleItems) {
            // Passes a null user state on to the full async overload.
            this.SetCollectionRulesAsync(collectionID, collectionRuleItems, null);
        }
        
        /// <remarks/>
        public void SetCollectionRulesAsync(string collectionID, CollectionRuleItem[] collectionRuleItems, object userState) {
            if ((this.SetCollectionRulesOperationCompleted == null)) {
                this.SetCollectionRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCollectionRulesOperationCompleted);
            }
            // The collection ID and rule items go out in the server's parameter order under the
            // SetCollectionRules lookup name.
            this.InvokeAsync("SetCollectionRules", new object[] {
                        collectionID,
                        collectionRuleItems}, this.SetCollectionRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised only for the array overload's async calls.
        /// </summary>
        private void OnSetCollectionRulesOperationCompleted(object arg) {
            if ((this.SetCollectionRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCollectionRulesCompleted(this, new SetCollectionRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="SetCollectionRules1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetCollectionRules0", RequestElementName="SetCollectionRules0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetCollectionRules0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetCollectionRules0Result")]
        public bool SetCollectionRules(string collectionID, System.Data.DataSet rules) {
            // Looked up through MessageName SetCollectionRules1 while the wire element is
            // SetCollectionRules0, the reverse of the array overload's numbering.
            object[] results = this.Invoke("SetCollectionRules1", new object[] {
                        collectionID,
                        rules});
            // Returns only a boolean outcome for the DataSet form, unboxed from the first result
            // slot.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetCollectionRules1Async(string collectionID, System.Data.DataSet rules) {
            // Passes a null user state on; completion is reported through
            // SetCollectionRules1Completed.
            this.SetCollectionRules1Async(collectionID, rules, null);
        }
        
        /// <remarks/>
        public void SetCollectionRules1Async(string collectionID, System.Data.DataSet rules, object userState) {
            if ((this.SetCollectionRules1OperationCompleted == null)) {
                this.SetCollectionRules1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCollectionRules1OperationCompleted);
            }
            // Must use the same lookup name as the blocking DataSet overload, or the async call
            // would reach the array operation's metadata instead.
            this.InvokeAsync("SetCollectionRules1", new object[] {
                        collectionID,
                        rules}, this.SetCollectionRules1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Kept separate from OnSetCollectionRulesOperationCompleted, so each overload's
        /// subscribers receive only their own results.
        /// </summary>
        private void OnSetCollectionRules1OperationCompleted(object arg) {
            if ((this.SetCollectionRules1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCollectionRules1Completed(this, new SetCollectionRules1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/StartComputerCacheUpdateCycle0", RequestElementName="StartComputerCacheUpdateCycle0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="StartComputerCacheUpdateCycle0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("StartComputerCacheUpdateCycle0Result")]
        public WebServiceResultOfComputerCacheOverview StartComputerCacheUpdateCycle() {
            // An empty argument array is passed because the operation takes no parameters; the
            // request is still wrapped in a StartComputerCacheUpdateCycle0 element and still
            // carries the SOAP header.
            object[] results = this.Invoke("StartComputerCacheUpdateCycle", new object[0]);
            // Start, Stop and GetComputerCacheUpdateCycleDetails all return
            // WebServiceResultOfComputerCacheOverview, so one piece of caller code can handle the
            // reply of any of the three.
            return ((WebServiceResultOfComputerCacheOverview)(results[0]));
        }
        
        /// <remarks/>
        public void StartComputerCacheUpdateCycleAsync() {
            // Starts the cycle request without blocking and passes no user state.
            this.StartComputerCacheUpdateCycleAsync(null);
        }
        
        /// <remarks/>
        public void StartComputerCacheUpdateCycleAsync(object userState) {
            if ((this.StartComputerCacheUpdateCycleOperationCompleted == null)) {
                this.StartComputerCacheUpdateCycleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartComputerCacheUpdateCycleOperationCompleted);
            }
            // The zero-length array matches the blocking form; only the callback and userState
            // differ.
            this.InvokeAsync("StartComputerCacheUpdateCycle", new object[0], this.StartComputerCacheUpdateCycleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the overview through StartComputerCacheUpdateCycleCompletedEventArgs on the
        /// caller's captured context.
        /// </summary>
        private void OnStartComputerCacheUpdateCycleOperationCompleted(object arg) {
            if ((this.StartComputerCacheUpdateCycleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartComputerCacheUpdateCycleCompleted(this, new StartComputerCacheUpdateCycleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/StopComputerCacheUpdateCycle0", RequestElementName="StopComputerCacheUpdateCycle0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="StopComputerCacheUpdateCycle0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("StopComputerCacheUpdateCycle0Result")]
        public WebServiceResultOfComputerCacheOverview StopComputerCacheUpdateCycle() {
            // A separate request with no arguments that blocks until the server replies, then
            // casts the same overview type returned when starting.
            object[] results = this.Invoke("StopComputerCacheUpdateCycle", new object[0]);
            return ((WebServiceResultOfComputerCacheOverview)(results[0]));
        }
        
        /// <remarks/>
        public void StopComputerCacheUpdateCycleAsync() {
            // Passes a null user state on to the full async overload.
            this.StopComputerCacheUpdateCycleAsync(null);
        }
        
        /// <remarks/>
        public void StopComputerCacheUpdateCycleAsync(object userState) {
            if ((this.StopComputerCacheUpdateCycleOperationCompleted == null)) {
                this.StopComputerCacheUpdateCycleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStopComputerCacheUpdateCycleOperationCompleted);
            }
            // Shares nothing with the start call except the base class; it has its own callback
            // field and event, so start and stop completions cannot be confused.
            this.InvokeAsync("StopComputerCacheUpdateCycle", new object[0], this.StopComputerCacheUpdateCycleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises StopComputerCacheUpdateCycleCompleted only when someone has subscribed.
        /// </summary>
        private void OnStopComputerCacheUpdateCycleOperationCompleted(object arg) {
            if ((this.StopComputerCacheUpdateCycleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StopComputerCacheUpdateCycleCompleted(this, new StopComputerCacheUpdateCycleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerCacheUpdateCycleDetails0", RequestElementName="GetComputerCacheUpdateCycleDetails0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerCacheUpdateCycleDetails0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerCacheUpdateCycleDetails0Result")]
        public WebServiceResultOfComputerCacheOverview GetComputerCacheUpdateCycleDetails() {
            // Takes no arguments and returns the same overview type as Start and Stop, read from
            // GetComputerCacheUpdateCycleDetails0Result.
            object[] results = this.Invoke("GetComputerCacheUpdateCycleDetails", new object[0]);
            return ((WebServiceResultOfComputerCacheOverview)(results[0]));
        }
        
        /// <remarks/>
        public void GetComputerCacheUpdateCycleDetailsAsync() {
            // Passes a null user state on to the full async overload.
            this.GetComputerCacheUpdateCycleDetailsAsync(null);
        }
        
        /// <remarks/>
        public void GetComputerCacheUpdateCycleDetailsAsync(object userState) {
            if ((this.GetComputerCacheUpdateCycleDetailsOperationCompleted == null)) {
                this.GetComputerCacheUpdateCycleDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerCacheUpdateCycleDetailsOperationCompleted);
            }
            // The callback field is created once above, so repeated detail requests reuse the same
            // delegate.
            this.InvokeAsync("GetComputerCacheUpdateCycleDetails", new object[0], this.GetComputerCacheUpdateCycleDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome unchanged, including the Cancelled flag set when CancelAsync
        /// stopped the call.
        /// </summary>
        private void OnGetComputerCacheUpdateCycleDetailsOperationCompleted(object arg) {
            if ((this.GetComputerCacheUpdateCycleDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerCacheUpdateCycleDetailsCompleted(this, new GetComputerCacheUpdateCycleDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CheckPrerequisites0", RequestElementName="CheckPrerequisites0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CheckPrerequisites0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckPrerequisites0Result")]
        public WebServiceResultOfSerializableDictionaryOfPrerequisiteCheckPrerequisiteCheckResult CheckPrerequisites() {
            // Takes no input and blocks until the server finishes its checks; the reply is
            // deserialized from CheckPrerequisites0Result and cast from the first result slot.
            object[] results = this.Invoke("CheckPrerequisites", new object[0]);
            return ((WebServiceResultOfSerializableDictionaryOfPrerequisiteCheckPrerequisiteCheckResult)(results[0]));
        }
        
        /// <remarks/>
        public void CheckPrerequisitesAsync() {
            // Passes a null user state on to the full async overload.
            this.CheckPrerequisitesAsync(null);
        }
        
        /// <remarks/>
        public void CheckPrerequisitesAsync(object userState) {
            if ((this.CheckPrerequisitesOperationCompleted == null)) {
                this.CheckPrerequisitesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPrerequisitesOperationCompleted);
            }
            // Sends an empty argument array, as the blocking form does; the result arrives later
            // in CheckPrerequisitesCompleted.
            this.InvokeAsync("CheckPrerequisites", new object[0], this.CheckPrerequisitesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context; the error and cancel state are passed through for the
        /// handler to check.
        /// </summary>
        private void OnCheckPrerequisitesOperationCompleted(object arg) {
            if ((this.CheckPrerequisitesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckPrerequisitesCompleted(this, new CheckPrerequisitesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CancelClientCreatorQueueItem0", RequestElementName="CancelClientCreatorQueueItem0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CancelClientCreatorQueueItem0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CancelClientCreatorQueueItem0Result")]
        public WebServiceResult CancelClientCreatorQueueItem(int id, string statusDescription) {
            // id and statusDescription are sent in that order; the reply is the plain
            // WebServiceResult type rather than one of the typed result wrappers used above.
            object[] results = this.Invoke("CancelClientCreatorQueueItem", new object[] {
                        id,
                        statusDescription});
            // Cast from the first result slot, read from the CancelClientCreatorQueueItem0Result
            // element.
            return ((WebServiceResult)(results[0]));
        }
        
        /// <remarks/>
        public void CancelClientCreatorQueueItemAsync(int id, string statusDescription) {
            // Passes a null user state on to the full async overload.
            this.CancelClientCreatorQueueItemAsync(id, statusDescription, null);
        }
        
        /// <remarks/>
        public void CancelClientCreatorQueueItemAsync(int id, string statusDescription, object userState) {
            if ((this.CancelClientCreatorQueueItemOperationCompleted == null)) {
                this.CancelClientCreatorQueueItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelClientCreatorQueueItemOperationCompleted);
            }
            // Packs both values in the server's parameter order, the same as the blocking call,
            // and keeps userState on the client for matching the completion.
            this.InvokeAsync("CancelClientCreatorQueueItem", new object[] {
                        id,
                        statusDescription}, this.CancelClientCreatorQueueItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in CancelClientCreatorQueueItemCompletedEventArgs. Like every handler
        /// here, it does nothing when the event has no subscriber.
        /// </summary>
        private void OnCancelClientCreatorQueueItemOperationCompleted(object arg) {
            if ((this.CancelClientCreatorQueueItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelClientCreatorQueueItemCompleted(this, new CancelClientCreatorQueueItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
