/*
 * Acts as the client side of a SOAP-over-HTTP service. Each remote operation gets a blocking
 * method that calls Invoke and casts the reply, plus two Async methods that call InvokeAsync and
 * later raise a completion event. Blocking methods read the return value from slot 0 of the
 * results array and any out parameter from the following slot. On the async path, each operation
 * keeps one lazily created SendOrPostCallback field; the base class calls it with
 * InvokeCompletedEventArgs when the reply, an error or a cancellation arrives, and a private
 * handler copies those fields into an operation-specific event args object. Every operation sends
 * the SOAP header held in the SCCMSoapHeaderValue member, so that member should be set before
 * calls are made.
 */
namespace ActionPanel.PluginBase.SCCMWebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The SoapHeader attribute serializes the member named SCCMSoapHeaderValue into the
        /// request header on every call of this method. Literal, Wrapped style places the three
        /// arguments as child elements of one request element named ExecuteStoredPocedure0. The
        /// return value is read back from the ExecuteStoredPocedure0Result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ExecuteStoredPocedure0", RequestElementName="ExecuteStoredPocedure0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ExecuteStoredPocedure0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExecuteStoredPocedure0Result")]
        public bool ExecuteStoredPocedure(DatabaseConnections databaseConnection, string storedProcedure, SerializableSqlParameter[] parameters) {
            // Invoke blocks until the reply is parsed. The string passed here selects this
            // method's attribute metadata, and because this overload has no MessageName it must
            // equal the C# method name. A SOAP fault or a transport failure surfaces as an
            // exception from this call, not as a false return value.
            object[] results = this.Invoke("ExecuteStoredPocedure", new object[] {
                        databaseConnection,
                        storedProcedure,
                        parameters});
            // In this protocol slot 0 of the results array holds the deserialized return value,
            // and out parameters follow in later slots. The cast unboxes it to the bool the caller
            // sees.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state. The completion event therefore carries no token to tell
        /// this call apart from other calls started the same way.
        /// </summary>
        public void ExecuteStoredPocedureAsync(DatabaseConnections databaseConnection, string storedProcedure, SerializableSqlParameter[] parameters) {
            this.ExecuteStoredPocedureAsync(databaseConnection, storedProcedure, parameters, null);
        }

        /// <summary>
        /// Returns at once. Completion is reported later through the ExecuteStoredPocedureCompleted
        /// event, with userState handed back in the event args so a caller can match replies to
        /// requests.
        /// </summary>
        public void ExecuteStoredPocedureAsync(DatabaseConnections databaseConnection, string storedProcedure, SerializableSqlParameter[] parameters, object userState) {
            // The delegate is built on first use and cached in the field. All later async calls of
            // this operation on the same instance reuse that one callback instead of allocating a
            // new one.
            if ((this.ExecuteStoredPocedureOperationCompleted == null)) {
                this.ExecuteStoredPocedureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteStoredPocedureOperationCompleted);
            }
            // The base class captures the current synchronization context here and posts the
            // cached callback back through it. In a UI application, the completion handler
            // therefore runs on the thread that started the call.
            this.InvokeAsync("ExecuteStoredPocedure", new object[] {
                        databaseConnection,
                        storedProcedure,
                        parameters}, this.ExecuteStoredPocedureOperationCompleted, userState);
        }

        /// <summary>
        /// Bridges the untyped callback to the typed event. The argument is the
        /// InvokeCompletedEventArgs produced by InvokeAsync, and its four fields are copied
        /// unchanged into the operation's own args type.
        /// </summary>
        private void OnExecuteStoredPocedureOperationCompleted(object arg) {
            // With no subscriber, the finished call's result and any error are dropped without
            // notice.
            if ((this.ExecuteStoredPocedureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When Error is set or Cancelled is true, Results may not hold a usable return
                // value. Subscribers should check those two fields before reading the result.
                this.ExecuteStoredPocedureCompleted(this, new ExecuteStoredPocedureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This second overload with the same C# name needs its own MessageName,
        /// ExecuteStoredPocedure1, so the base class can keep the two apart. Because no
        /// RequestElementName is given, the wrapper element takes that message name, which matches
        /// the SOAP action suffix.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="ExecuteStoredPocedure1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ExecuteStoredPocedure1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExecuteStoredPocedure(DatabaseConnections databaseConnection, string storedProcedure, SerializableSqlParameter[] parameters, out SerializableSqlParameter[] outParameters) {
            // The name passed to Invoke is the MessageName rather than the C# name, because the
            // plain name belongs to the three-argument overload without an out array. Only the
            // three inputs are sent; the out array is never serialized into the request.
            object[] results = this.Invoke("ExecuteStoredPocedure1", new object[] {
                        databaseConnection,
                        storedProcedure,
                        parameters});
            // The out array comes back in slot 1, after the return value in slot 0. For example, a
            // reply of true with two parameters gives a results array of length 2, where
            // results[0] is true and results[1] is a two-element array. It is assigned before the
            // return statement, as the C# out contract requires.
            outParameters = ((SerializableSqlParameter[])(results[1]));
            return ((bool)(results[0]));
        }

        /// <summary>
        /// The 1 in the name is required here: this method takes the same parameter types as
        /// ExecuteStoredPocedureAsync, so C# could not overload them by signature.
        /// </summary>
        public void ExecuteStoredPocedure1Async(DatabaseConnections databaseConnection, string storedProcedure, SerializableSqlParameter[] parameters) {
            this.ExecuteStoredPocedure1Async(databaseConnection, storedProcedure, parameters, null);
        }

        /// <summary>
        /// Starts the out-parameter variant. It has no out argument, so the returned parameters can
        /// reach the caller only through ExecuteStoredPocedure1Completed.
        /// </summary>
        public void ExecuteStoredPocedure1Async(DatabaseConnections databaseConnection, string storedProcedure, SerializableSqlParameter[] parameters, object userState) {
            // A callback field separate from the other overload's keeps completions routed to
            // their own event, so the two variants never report through each other's handlers.
            if ((this.ExecuteStoredPocedure1OperationCompleted == null)) {
                this.ExecuteStoredPocedure1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteStoredPocedure1OperationCompleted);
            }
            // Uses the message name so the reply is parsed with the out-parameter metadata. That
            // gives the completion results a second slot for the array.
            this.InvokeAsync("ExecuteStoredPocedure1", new object[] {
                        databaseConnection,
                        storedProcedure,
                        parameters}, this.ExecuteStoredPocedure1OperationCompleted, userState);
        }

        /// <summary>
        /// Mirrors the first handler but builds ExecuteStoredPocedure1CompletedEventArgs. The
        /// results array it passes on keeps the out array alongside the return value.
        /// </summary>
        private void OnExecuteStoredPocedure1OperationCompleted(object arg) {
            // No subscriber means the reply, including the out parameters, is discarded.
            if ((this.ExecuteStoredPocedure1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteStoredPocedure1Completed(this, new ExecuteStoredPocedure1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the SQL text, a DatabaseConnections value and a SecurityKey string as body
        /// elements, in addition to the header. The three values are passed as given, with no
        /// checks on this side. The reply is a single boolean from ExecuteSQLCommand0Result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ExecuteSQLCommand0", RequestElementName="ExecuteSQLCommand0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ExecuteSQLCommand0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ExecuteSQLCommand0Result")]
        public bool ExecuteSQLCommand(string SQLCommand, DatabaseConnections databaseConnection, string SecurityKey) {
            // The plain method name picks this overload because it carries no MessageName; the
            // string-connection overload is reached only through ExecuteSQLCommand1.
            object[] results = this.Invoke("ExecuteSQLCommand", new object[] {
                        SQLCommand,
                        databaseConnection,
                        SecurityKey});
            // Slot 0 carries the boolean return value. This operation has no out parameters, so
            // the array has no later slots to read.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state, leaving the completion event without a token to tell
        /// concurrent calls apart.
        /// </summary>
        public void ExecuteSQLCommandAsync(string SQLCommand, DatabaseConnections databaseConnection, string SecurityKey) {
            this.ExecuteSQLCommandAsync(SQLCommand, databaseConnection, SecurityKey, null);
        }

        /// <summary>
        /// Nothing is sent back to the caller here. Success, failure and the boolean result arrive
        /// only through ExecuteSQLCommandCompleted.
        /// </summary>
        public void ExecuteSQLCommandAsync(string SQLCommand, DatabaseConnections databaseConnection, string SecurityKey, object userState) {
            // The callback is created lazily once and shared by every later call of this operation
            // on this instance.
            if ((this.ExecuteSQLCommandOperationCompleted == null)) {
                this.ExecuteSQLCommandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteSQLCommandOperationCompleted);
            }
            // Argument order must match the declared parameter order, because the base class pairs
            // array entries with parameters by position.
            this.InvokeAsync("ExecuteSQLCommand", new object[] {
                        SQLCommand,
                        databaseConnection,
                        SecurityKey}, this.ExecuteSQLCommandOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the base class completion data into ExecuteSQLCommandCompletedEventArgs and
        /// raises the event for this operation only.
        /// </summary>
        private void OnExecuteSQLCommandOperationCompleted(object arg) {
            // Completion is lost if nothing has subscribed before the reply arrives.
            if ((this.ExecuteSQLCommandCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteSQLCommandCompleted(this, new ExecuteSQLCommandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This overload differs from the one above only in taking the connection as a string. That
        /// gives it its own MessageName, ExecuteSQLCommand1, and its own wire element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="ExecuteSQLCommand1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ExecuteSQLCommand1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExecuteSQLCommand(string SQLCommand, string databaseConnection, string SecurityKey) {
            // Invoke is given the message name, so the string connection is serialized with this
            // method's metadata rather than the enum-typed overload's.
            object[] results = this.Invoke("ExecuteSQLCommand1", new object[] {
                        SQLCommand,
                        databaseConnection,
                        SecurityKey});
            // The boolean return sits in slot 0, just as for the enum overload.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Named with a 1 so that each async method stays tied to one completion event, even though
        /// the parameter types differ from ExecuteSQLCommandAsync.
        /// </summary>
        public void ExecuteSQLCommand1Async(string SQLCommand, string databaseConnection, string SecurityKey) {
            this.ExecuteSQLCommand1Async(SQLCommand, databaseConnection, SecurityKey, null);
        }

        /// <summary>
        /// Caches its own callback, separate from the enum-typed overload, so the two operations
        /// report through different events.
        /// </summary>
        public void ExecuteSQLCommand1Async(string SQLCommand, string databaseConnection, string SecurityKey, object userState) {
            if ((this.ExecuteSQLCommand1OperationCompleted == null)) {
                this.ExecuteSQLCommand1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteSQLCommand1OperationCompleted);
            }
            // The message name here must match the one on the blocking method, or the base class
            // would use the other overload's metadata.
            this.InvokeAsync("ExecuteSQLCommand1", new object[] {
                        SQLCommand,
                        databaseConnection,
                        SecurityKey}, this.ExecuteSQLCommand1OperationCompleted, userState);
        }

        /// <summary>
        /// Raises ExecuteSQLCommand1Completed with the copied results, error, cancel flag and user
        /// state.
        /// </summary>
        private void OnExecuteSQLCommand1OperationCompleted(object arg) {
            if ((this.ExecuteSQLCommand1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteSQLCommand1Completed(this, new ExecuteSQLCommand1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a collection ID string and an integer resource ID, and reads back a single boolean
        /// from EvaluateMembership0Result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/EvaluateMembership0", RequestElementName="EvaluateMembership0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="EvaluateMembership0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("EvaluateMembership0Result")]
        public bool EvaluateMembership(string collectionID, int resourceID) {
            // Arguments are placed in declared order. The int is boxed into the object array and
            // serialized as an integer element.
            object[] results = this.Invoke("EvaluateMembership", new object[] {
                        collectionID,
                        resourceID});
            // Slot 0 is the boolean answer. A fault raises an exception instead of returning
            // false.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void EvaluateMembershipAsync(string collectionID, int resourceID) {
            this.EvaluateMembershipAsync(collectionID, resourceID, null);
        }

        /// <summary>
        /// Reports the boolean through EvaluateMembershipCompleted once the reply arrives.
        /// </summary>
        public void EvaluateMembershipAsync(string collectionID, int resourceID, object userState) {
            // Built once on first use and reused by every later async call of this operation.
            if ((this.EvaluateMembershipOperationCompleted == null)) {
                this.EvaluateMembershipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEvaluateMembershipOperationCompleted);
            }
            this.InvokeAsync("EvaluateMembership", new object[] {
                        collectionID,
                        resourceID}, this.EvaluateMembershipOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion data in EvaluateMembershipCompletedEventArgs for subscribers.
        /// </summary>
        private void OnEvaluateMembershipOperationCompleted(object arg) {
            if ((this.EvaluateMembershipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EvaluateMembershipCompleted(this, new EvaluateMembershipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Queries by computer name and returns a DataSet. A DataSet travels over SOAP as an
        /// embedded schema plus data, and the serializer rebuilds the tables from both on the
        /// client.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetAdvertisementInfo0", RequestElementName="GetAdvertisementInfo0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetAdvertisementInfo0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAdvertisementInfo0Result")]
        public System.Data.DataSet GetAdvertisementInfo(string computerName) {
            // The plain name applies because only the int overload below carries a MessageName.
            object[] results = this.Invoke("GetAdvertisementInfo", new object[] {
                        computerName});
            // The rebuilt DataSet sits in slot 0 and is cast back from object.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetAdvertisementInfoAsync(string computerName) {
            this.GetAdvertisementInfoAsync(computerName, null);
        }

        /// <summary>
        /// Reports the DataSet through GetAdvertisementInfoCompleted.
        /// </summary>
        public void GetAdvertisementInfoAsync(string computerName, object userState) {
            // The callback field is created on first use and then reused.
            if ((this.GetAdvertisementInfoOperationCompleted == null)) {
                this.GetAdvertisementInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdvertisementInfoOperationCompleted);
            }
            this.InvokeAsync("GetAdvertisementInfo", new object[] {
                        computerName}, this.GetAdvertisementInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the typed completion event when a handler is attached; otherwise the DataSet is
        /// discarded.
        /// </summary>
        private void OnGetAdvertisementInfoOperationCompleted(object arg) {
            if ((this.GetAdvertisementInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAdvertisementInfoCompleted(this, new GetAdvertisementInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This overload takes an integer resource ID instead of a name. It is labelled
        /// GetAdvertisementInfo1 so the base class and the wire can tell it from the string
        /// version.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetAdvertisementInfo1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetAdvertisementInfo1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAdvertisementInfo(int resourceID) {
            // Invoke is given the message name; the plain name would select the string overload.
            object[] results = this.Invoke("GetAdvertisementInfo1", new object[] {
                        resourceID});
            // Returns the DataSet from slot 0, the same as the name-based lookup.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Named with a 1 so that it pairs with GetAdvertisementInfo1Completed and never shares an
        /// event with the string version.
        /// </summary>
        public void GetAdvertisementInfo1Async(int resourceID) {
            this.GetAdvertisementInfo1Async(resourceID, null);
        }

        /// <summary>
        /// Uses its own callback field, so completions of the two lookups stay on separate events.
        /// </summary>
        public void GetAdvertisementInfo1Async(int resourceID, object userState) {
            if ((this.GetAdvertisementInfo1OperationCompleted == null)) {
                this.GetAdvertisementInfo1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdvertisementInfo1OperationCompleted);
            }
            // The message name matches the blocking overload so the reply is parsed with the same
            // metadata.
            this.InvokeAsync("GetAdvertisementInfo1", new object[] {
                        resourceID}, this.GetAdvertisementInfo1OperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetAdvertisementInfo1Completed with the copied completion data.
        /// </summary>
        private void OnGetAdvertisementInfo1OperationCompleted(object arg) {
            if ((this.GetAdvertisementInfo1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAdvertisementInfo1Completed(this, new GetAdvertisementInfo1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one name string and returns a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerDataByFilter0", RequestElementName="GetComputerDataByFilter0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerDataByFilter0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerDataByFilter0Result")]
        public System.Data.DataSet GetComputerDataByFilter(string computerOrUserName) {
            // Invoked by plain name because this method has no MessageName.
            object[] results = this.Invoke("GetComputerDataByFilter", new object[] {
                        computerOrUserName});
            // The DataSet is taken from slot 0.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetComputerDataByFilterAsync(string computerOrUserName) {
            this.GetComputerDataByFilterAsync(computerOrUserName, null);
        }

        /// <summary>
        /// Reports the DataSet through GetComputerDataByFilterCompleted.
        /// </summary>
        public void GetComputerDataByFilterAsync(string computerOrUserName, object userState) {
            // The callback is cached after first use.
            if ((this.GetComputerDataByFilterOperationCompleted == null)) {
                this.GetComputerDataByFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerDataByFilterOperationCompleted);
            }
            this.InvokeAsync("GetComputerDataByFilter", new object[] {
                        computerOrUserName}, this.GetComputerDataByFilterOperationCompleted, userState);
        }

        /// <summary>
        /// Hands results, error, cancel flag and user state on to the typed event.
        /// </summary>
        private void OnGetComputerDataByFilterOperationCompleted(object arg) {
            if ((this.GetComputerDataByFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerDataByFilterCompleted(this, new GetComputerDataByFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// With DataType base64Binary, the serializer decodes the element's base64 text into raw
        /// bytes. The bytes are returned exactly as received, and turning them into usable data is
        /// left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerDataByFilterExCompressed0", RequestElementName="GetComputerDataByFilterExCompressed0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerDataByFilterExCompressed0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerDataByFilterExCompressed0Result", DataType="base64Binary")]
        public byte[] GetComputerDataByFilterExCompressed(string filterString) {
            // Sends the filter text as the single wrapped argument.
            object[] results = this.Invoke("GetComputerDataByFilterExCompressed", new object[] {
                        filterString});
            // Slot 0 holds the decoded byte array.
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetComputerDataByFilterExCompressedAsync(string filterString) {
            this.GetComputerDataByFilterExCompressedAsync(filterString, null);
        }

        /// <summary>
        /// Reports the byte array through GetComputerDataByFilterExCompressedCompleted.
        /// </summary>
        public void GetComputerDataByFilterExCompressedAsync(string filterString, object userState) {
            // Created once and reused for later async calls of this operation.
            if ((this.GetComputerDataByFilterExCompressedOperationCompleted == null)) {
                this.GetComputerDataByFilterExCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerDataByFilterExCompressedOperationCompleted);
            }
            this.InvokeAsync("GetComputerDataByFilterExCompressed", new object[] {
                        filterString}, this.GetComputerDataByFilterExCompressedOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the typed completion event carrying the decoded bytes.
        /// </summary>
        private void OnGetComputerDataByFilterExCompressedOperationCompleted(object arg) {
            if ((this.GetComputerDataByFilterExCompressedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerDataByFilterExCompressedCompleted(this, new GetComputerDataByFilterExCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Its wire names end in 1 even though it has no MessageName and is invoked by its plain
        /// name. The one-argument overload below pairs the opposite way, so wire suffixes and
        /// message names must not be inferred from each other.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerDataByFilterEx1", RequestElementName="GetComputerDataByFilterEx1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerDataByFilterEx1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerDataByFilterEx1Result")]
        public System.Data.DataSet GetComputerDataByFilterEx(string computerOrUserName, bool updateRoleCache) {
            // updateRoleCache is sent as a second element after the name, in declared order.
            object[] results = this.Invoke("GetComputerDataByFilterEx", new object[] {
                        computerOrUserName,
                        updateRoleCache});
            // The DataSet is read from slot 0.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetComputerDataByFilterExAsync(string computerOrUserName, bool updateRoleCache) {
            this.GetComputerDataByFilterExAsync(computerOrUserName, updateRoleCache, null);
        }

        /// <summary>
        /// Reports the DataSet through GetComputerDataByFilterExCompleted.
        /// </summary>
        public void GetComputerDataByFilterExAsync(string computerOrUserName, bool updateRoleCache, object userState) {
            // Cached on first use, separate from the one-argument overload's callback.
            if ((this.GetComputerDataByFilterExOperationCompleted == null)) {
                this.GetComputerDataByFilterExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerDataByFilterExOperationCompleted);
            }
            this.InvokeAsync("GetComputerDataByFilterEx", new object[] {
                        computerOrUserName,
                        updateRoleCache}, this.GetComputerDataByFilterExOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetComputerDataByFilterExCompleted with the copied completion data.
        /// </summary>
        private void OnGetComputerDataByFilterExOperationCompleted(object arg) {
            if ((this.GetComputerDataByFilterExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerDataByFilterExCompleted(this, new GetComputerDataByFilterExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The one-argument form has MessageName GetComputerDataByFilterEx1, while its SOAP action,
        /// request element and result element all end in 0. That is the reverse of the two-argument
        /// overload above.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetComputerDataByFilterEx1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerDataByFilterEx0", RequestElementName="GetComputerDataByFilterEx0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerDataByFilterEx0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerDataByFilterEx0Result")]
        public System.Data.DataSet GetComputerDataByFilterEx(string computerOrUserName) {
            // Invoke looks this method up by its MessageName. The request itself is written under
            // the element names given in the attribute above.
            object[] results = this.Invoke("GetComputerDataByFilterEx1", new object[] {
                        computerOrUserName});
            // The DataSet is taken from slot 0.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// The async name follows the MessageName, GetComputerDataByFilterEx1, not the wire suffix.
        /// </summary>
        public void GetComputerDataByFilterEx1Async(string computerOrUserName) {
            this.GetComputerDataByFilterEx1Async(computerOrUserName, null);
        }

        /// <summary>
        /// Reports the DataSet through GetComputerDataByFilterEx1Completed.
        /// </summary>
        public void GetComputerDataByFilterEx1Async(string computerOrUserName, object userState) {
            // Uses its own cached callback so it never fires the two-argument overload's event.
            if ((this.GetComputerDataByFilterEx1OperationCompleted == null)) {
                this.GetComputerDataByFilterEx1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerDataByFilterEx1OperationCompleted);
            }
            // The string here must match the MessageName on the blocking method.
            this.InvokeAsync("GetComputerDataByFilterEx1", new object[] {
                        computerOrUserName}, this.GetComputerDataByFilterEx1OperationCompleted, userState);
        }

        /// <summary>
        /// Raises the typed event for the one-argument form.
        /// </summary>
        private void OnGetComputerDataByFilterEx1OperationCompleted(object arg) {
            if ((this.GetComputerDataByFilterEx1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerDataByFilterEx1Completed(this, new GetComputerDataByFilterEx1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes no arguments; apart from the header, the request body is an empty wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetUserData0", RequestElementName="GetUserData0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetUserData0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserData0Result")]
        public System.Data.DataSet GetUserData() {
            // An empty object array stands for no parameters. Passing null instead is not what the
            // base class is given anywhere in this class.
            object[] results = this.Invoke("GetUserData", new object[0]);
            // The returned DataSet is in slot 0.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetUserDataAsync() {
            this.GetUserDataAsync(null);
        }

        /// <summary>
        /// Reports the DataSet through GetUserDataCompleted.
        /// </summary>
        public void GetUserDataAsync(object userState) {
            // The callback is created once and then reused.
            if ((this.GetUserDataOperationCompleted == null)) {
                this.GetUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDataOperationCompleted);
            }
            // Sends the same empty argument array as the blocking call.
            this.InvokeAsync("GetUserData", new object[0], this.GetUserDataOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetUserDataCompleted with the copied results.
        /// </summary>
        private void OnGetUserDataOperationCompleted(object arg) {
            if ((this.GetUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDataCompleted(this, new GetUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a computer name and reads back a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerDefaultLanguage0", RequestElementName="GetComputerDefaultLanguage0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerDefaultLanguage0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerDefaultLanguage0Result")]
        public string GetComputerDefaultLanguage(string computername) {
            // Invoked by plain name because this method has no overload.
            object[] results = this.Invoke("GetComputerDefaultLanguage", new object[] {
                        computername});
            // A missing or empty result element deserializes to null, so callers may get null as
            // well as a string.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetComputerDefaultLanguageAsync(string computername) {
            this.GetComputerDefaultLanguageAsync(computername, null);
        }

        /// <summary>
        /// Reports the string through GetComputerDefaultLanguageCompleted.
        /// </summary>
        public void GetComputerDefaultLanguageAsync(string computername, object userState) {
            // Cached after first use.
            if ((this.GetComputerDefaultLanguageOperationCompleted == null)) {
                this.GetComputerDefaultLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerDefaultLanguageOperationCompleted);
            }
            this.InvokeAsync("GetComputerDefaultLanguage", new object[] {
                        computername}, this.GetComputerDefaultLanguageOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the typed completion event for the language lookup.
        /// </summary>
        private void OnGetComputerDefaultLanguageOperationCompleted(object arg) {
            if ((this.GetComputerDefaultLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerDefaultLanguageCompleted(this, new GetComputerDefaultLanguageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an integer resource ID and a variable name, and returns the value as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerVariable0", RequestElementName="GetComputerVariable0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerVariable0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerVariable0Result")]
        public string GetComputerVariable(int resourceID, string variableName) {
            // Arguments are placed in declared order: the ID first, then the name.
            object[] results = this.Invoke("GetComputerVariable", new object[] {
                        resourceID,
                        variableName});
            // Slot 0 holds the string, which may be null if the reply carries no value.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetComputerVariableAsync(int resourceID, string variableName) {
            this.GetComputerVariableAsync(resourceID, variableName, null);
        }

        /// <summary>
        /// Reports the value through GetComputerVariableCompleted.
        /// </summary>
        public void GetComputerVariableAsync(int resourceID, string variableName, object userState) {
            // The callback is created lazily and shared by later calls.
            if ((this.GetComputerVariableOperationCompleted == null)) {
                this.GetComputerVariableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerVariableOperationCompleted);
            }
            this.InvokeAsync("GetComputerVariable", new object[] {
                        resourceID,
                        variableName}, this.GetComputerVariableOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetComputerVariableCompleted with the copied completion data.
        /// </summary>
        private void OnGetComputerVariableOperationCompleted(object arg) {
            if ((this.GetComputerVariableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerVariableCompleted(this, new GetComputerVariableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// XmlArray names the wrapper element GetComputerVariables0Result. IsNullable=false on the
        /// items means each entry is an ordinary ComputerVariables element, with no nil marker.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerVariables0", RequestElementName="GetComputerVariables0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerVariables0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetComputerVariables0Result")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ComputerVariables[] GetComputerVariables(int resourceID) {
            // Sends only the resource ID.
            object[] results = this.Invoke("GetComputerVariables", new object[] {
                        resourceID});
            // Slot 0 holds the array built from the wrapper's child elements.
            return ((ComputerVariables[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetComputerVariablesAsync(int resourceID) {
            this.GetComputerVariablesAsync(resourceID, null);
        }

        /// <summary>
        /// Reports the array through GetComputerVariablesCompleted.
        /// </summary>
        public void GetComputerVariablesAsync(int resourceID, object userState) {
            // Cached on first use.
            if ((this.GetComputerVariablesOperationCompleted == null)) {
                this.GetComputerVariablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerVariablesOperationCompleted);
            }
            this.InvokeAsync("GetComputerVariables", new object[] {
                        resourceID}, this.GetComputerVariablesOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the typed completion event carrying the array.
        /// </summary>
        private void OnGetComputerVariablesOperationCompleted(object arg) {
            if ((this.GetComputerVariablesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerVariablesCompleted(this, new GetComputerVariablesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps an integer resource ID to a name returned as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerNameFromResourceID0", RequestElementName="GetComputerNameFromResourceID0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerNameFromResourceID0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerNameFromResourceID0Result")]
        public string GetComputerNameFromResourceID(int resourceID) {
            // Invoked by plain name because this method has no overload.
            object[] results = this.Invoke("GetComputerNameFromResourceID", new object[] {
                        resourceID});
            // The name comes from slot 0 and may be null if the reply element is empty.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetComputerNameFromResourceIDAsync(int resourceID) {
            this.GetComputerNameFromResourceIDAsync(resourceID, null);
        }

        /// <summary>
        /// Starts the lookup in the background, using a callback field cached per instance like the
        /// other operations.
        /// </summary>
        public void GetComputerNameFromResourceIDAsync(int resourceID, object userState) {
            // The callback is created on the first async call and reused afterwards.
            if ((this.GetComputerNameFromResourceIDOperationCompleted == null)) {
                this.GetComputerNameFromResourceIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComputerNameFromResourceIDOperationCompleted);
            }
            // Passes the cached callback and the user state; the base class posts the result back
            // through the captured synchronization context.
            this.InvokeAsync("GetComputerNameFromResourceID", new object[] {
                        resourceID}, this.GetComputerNameFromResourceIDOperationCompleted, userState);
        }
    }
}
