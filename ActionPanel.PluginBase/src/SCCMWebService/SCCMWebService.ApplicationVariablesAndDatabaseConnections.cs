/*
 * Implements a SOAP client for a web service that reads and writes application variables, manages
 * database connections and starts migrations. Each remote operation has a blocking method and an
 * event-based async pair. A blocking method packs its arguments by position into an object array,
 * passes it to the base Invoke under a key that must equal the method's MessageName (or its C#
 * name when none is set), and casts the first returned element to the result type. An async method
 * creates and caches a SendOrPostCallback on first use, hands it to InvokeAsync, and later raises
 * the matching Completed event, but only when there is a subscriber. Every call sends the
 * SCCMSoapHeaderValue member as a SOAP header, so that member should be set before the first
 * request.
 */
#pragma warning disable 1591

namespace ActionPanel.PluginBase.SCCMWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Fetches application variables with no filter. GetApplicationVariables is overloaded, so
        /// MessageName GetApplicationVariables1 is what tells the overloads apart. That same string
        /// is the key passed to Invoke below, so renaming one without the other breaks the lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetApplicationVariables1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetApplicationVariables1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicationVariable[] GetApplicationVariables() {
            // The empty argument array matches the empty parameter list. Invoke blocks until the
            // response is deserialized and throws a SoapException if the server replies with a
            // fault.
            object[] results = this.Invoke("GetApplicationVariables1", new object[0]);
            // Element 0 of results is always the return value. If the response has no result
            // element the array can come back null, so callers should check before iterating.
            return ((ApplicationVariable[])(results[0]));
        }
        
        /// <summary>
        /// With a null userState, this completion cannot be told apart from other pending calls of
        /// the same operation.
        /// </summary>
        public void GetApplicationVariables1Async() {
            this.GetApplicationVariables1Async(null);
        }
        
        /// <summary>
        /// Returns at once; the variables arrive later through the
        /// GetApplicationVariables1Completed event.
        /// </summary>
        public void GetApplicationVariables1Async(object userState) {
            // The delegate is built only on first use and then stored, so later async calls reuse
            // it instead of allocating a new one.
            if ((this.GetApplicationVariables1OperationCompleted == null)) {
                this.GetApplicationVariables1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicationVariables1OperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, sends the request in the
            // background and posts the cached callback back to that context. On a UI thread the
            // event therefore fires on the UI thread. userState travels through unchanged.
            this.InvokeAsync("GetApplicationVariables1", new object[0], this.GetApplicationVariables1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished request, whether it succeeded, failed or was cancelled. arg is
        /// the InvokeCompletedEventArgs built by the base class.
        /// </summary>
        private void OnGetApplicationVariables1OperationCompleted(object arg) {
            // Without a subscriber the outcome, including any error, is dropped silently.
            if ((this.GetApplicationVariables1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded as they are, so handlers must check them
                // before trusting the wrapped results.
                this.GetApplicationVariables1Completed(this, new GetApplicationVariables1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filtered overload that asks for one component and one instance name. Its Invoke key is
        /// MessageName GetApplicationVariables2.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetApplicationVariables2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetApplicationVariables2", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicationVariable[] GetApplicationVariables(string component, string instanceName) {
            // Invoke maps this array to the method's parameters by index. Passing ("A", "B")
            // therefore sends component A and instanceName B, and swapping the entries would swap
            // their meanings on the wire.
            object[] results = this.Invoke("GetApplicationVariables2", new object[] {
                        component,
                        instanceName});
            // Same cast as the unfiltered overload. An empty match may deserialize as null instead
            // of an empty array.
            return ((ApplicationVariable[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the three-argument form with no userState.
        /// </summary>
        public void GetApplicationVariables2Async(string component, string instanceName) {
            this.GetApplicationVariables2Async(component, instanceName, null);
        }
        
        /// <summary>
        /// Async form of the filtered query. A distinct userState lets one handler tell concurrent
        /// queries apart, and the same object can be passed to the inherited CancelAsync.
        /// </summary>
        public void GetApplicationVariables2Async(string component, string instanceName, object userState) {
            // Uses its own cached delegate, separate from the unfiltered overload, so each
            // overload raises its own event.
            if ((this.GetApplicationVariables2OperationCompleted == null)) {
                this.GetApplicationVariables2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicationVariables2OperationCompleted);
            }
            // The argument order must match the blocking overload, because both resolve to the
            // same method metadata under GetApplicationVariables2.
            this.InvokeAsync("GetApplicationVariables2", new object[] {
                        component,
                        instanceName}, this.GetApplicationVariables2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the untyped completion into GetApplicationVariables2CompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnGetApplicationVariables2OperationCompleted(object arg) {
            // Checks for a subscriber first, so an unobserved call costs nothing beyond the
            // request itself.
            if ((this.GetApplicationVariables2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is handed on whole; the typed args read the variable array out
                // of it.
                this.GetApplicationVariables2Completed(this, new GetApplicationVariables2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Overload keyed by instance name. It has no WebMethod MessageName, so Invoke finds it by
        /// its C# name GetApplicationVariable. On the wire it uses the GetApplicationVariable2
        /// action and element and returns GetApplicationVariable2Result, so the Invoke key and the
        /// wire names differ here.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetApplicationVariable2", RequestElementName="GetApplicationVariable2", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetApplicationVariable2Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetApplicationVariable2Result")]
        public string GetApplicationVariable(string component, string name, string configInstanceName) {
            // This key must be the bare name "GetApplicationVariable", because MessageName
            // defaults to the method name when the attribute is absent. The arguments go out in
            // the order component, name, configInstanceName.
            object[] results = this.Invoke("GetApplicationVariable", new object[] {
                        component,
                        name,
                        configInstanceName});
            // Casting to string lets a null result reach the caller as null. No default value is
            // substituted.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without state, for callers that run one lookup at a time.
        /// </summary>
        public void GetApplicationVariableAsync(string component, string name, string configInstanceName) {
            this.GetApplicationVariableAsync(component, name, configInstanceName, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of the name-keyed lookup; the value comes back through
        /// GetApplicationVariableCompleted.
        /// </summary>
        public void GetApplicationVariableAsync(string component, string name, string configInstanceName, object userState) {
            // First call creates the delegate; every later call reuses the stored instance.
            if ((this.GetApplicationVariableOperationCompleted == null)) {
                this.GetApplicationVariableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicationVariableOperationCompleted);
            }
            // The Invoke key must match the blocking overload so both share the same request and
            // response mapping.
            this.InvokeAsync("GetApplicationVariable", new object[] {
                        component,
                        name,
                        configInstanceName}, this.GetApplicationVariableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base completion data into GetApplicationVariableCompletedEventArgs.
        /// </summary>
        private void OnGetApplicationVariableOperationCompleted(object arg) {
            if ((this.GetApplicationVariableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancel flag and userState are all forwarded, so one handler can
                // serve several concurrent lookups.
                this.GetApplicationVariableCompleted(this, new GetApplicationVariableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a variable by configuration instance ID instead of by name. XmlSerializer
        /// writes the Guid in its standard hyphenated text form, and the call is keyed by
        /// MessageName GetApplicationVariable1.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetApplicationVariable1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetApplicationVariable1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetApplicationVariable(string component, string name, System.Guid configInstanceID) {
            // The Guid is boxed into the argument array; Invoke serializes it as the third wrapped
            // element.
            object[] results = this.Invoke("GetApplicationVariable1", new object[] {
                        component,
                        name,
                        configInstanceID});
            // A null reply becomes null here, just as in the name-based overload.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState through to the full async overload.
        /// </summary>
        public void GetApplicationVariable1Async(string component, string name, System.Guid configInstanceID) {
            this.GetApplicationVariable1Async(component, name, configInstanceID, null);
        }
        
        /// <summary>
        /// Async lookup by ID; completion arrives on GetApplicationVariable1Completed.
        /// </summary>
        public void GetApplicationVariable1Async(string component, string name, System.Guid configInstanceID, object userState) {
            // Each operation has its own cached delegate, because the callback decides which event
            // is raised.
            if ((this.GetApplicationVariable1OperationCompleted == null)) {
                this.GetApplicationVariable1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicationVariable1OperationCompleted);
            }
            // Keeps the same argument order as the blocking form: component, name,
            // configInstanceID.
            this.InvokeAsync("GetApplicationVariable1", new object[] {
                        component,
                        name,
                        configInstanceID}, this.GetApplicationVariable1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Called on the captured synchronization context once the ID-based lookup finishes.
        /// </summary>
        private void OnGetApplicationVariable1OperationCompleted(object arg) {
            if ((this.GetApplicationVariable1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the string result from invokeArgs.Results.
                this.GetApplicationVariable1Completed(this, new GetApplicationVariable1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no instance argument, keyed by MessageName GetApplicationVariable2. On the
        /// wire it uses the GetApplicationVariable action and element with result element
        /// GetApplicationVariableResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetApplicationVariable2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetApplicationVariable", RequestElementName="GetApplicationVariable", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetApplicationVariableResponse", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetApplicationVariableResult")]
        public string GetApplicationVariable(string component, string name) {
            // Only two arguments are sent. The key GetApplicationVariable2 picks this overload's
            // metadata, not the three-string one, even though the wire action names cross over.
            object[] results = this.Invoke("GetApplicationVariable2", new object[] {
                        component,
                        name});
            // The string result passes through unchanged, including null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no state object.
        /// </summary>
        public void GetApplicationVariable2Async(string component, string name) {
            this.GetApplicationVariable2Async(component, name, null);
        }
        
        /// <summary>
        /// Async form of the two-argument lookup, raising GetApplicationVariable2Completed.
        /// </summary>
        public void GetApplicationVariable2Async(string component, string name, object userState) {
            // Lazy creation keeps the delegate alive across calls on this proxy instance.
            if ((this.GetApplicationVariable2OperationCompleted == null)) {
                this.GetApplicationVariable2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicationVariable2OperationCompleted);
            }
            // The key and the two-element array mirror the blocking overload, so both serialize
            // identically.
            this.InvokeAsync("GetApplicationVariable2", new object[] {
                        component,
                        name}, this.GetApplicationVariable2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into GetApplicationVariable2CompletedEventArgs.
        /// </summary>
        private void OnGetApplicationVariable2OperationCompleted(object arg) {
            if ((this.GetApplicationVariable2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors are carried inside the args, not thrown, so a failed call shows up only
                // through Error.
                this.GetApplicationVariable2Completed(this, new GetApplicationVariable2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists database connections. There is no MessageName, so the key is the method name.
        /// XmlArrayAttribute reads the reply as an array wrapped in an element named
        /// GetDatabaseConnections0Result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetDatabaseConnections0", RequestElementName="GetDatabaseConnections0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetDatabaseConnections0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetDatabaseConnections0Result")]
        public DatabaseConnection[] GetDatabaseConnections() {
            // Takes no arguments; the SOAP header is the only input besides the empty body.
            object[] results = this.Invoke("GetDatabaseConnections", new object[0]);
            // The cast requires the deserializer to have produced a DatabaseConnection array. A
            // missing wrapper element yields null.
            return ((DatabaseConnection[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetDatabaseConnectionsAsync() {
            this.GetDatabaseConnectionsAsync(null);
        }
        
        /// <summary>
        /// Async listing, completed through GetDatabaseConnectionsCompleted.
        /// </summary>
        public void GetDatabaseConnectionsAsync(object userState) {
            // Creates the delegate once per proxy instance.
            if ((this.GetDatabaseConnectionsOperationCompleted == null)) {
                this.GetDatabaseConnectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDatabaseConnectionsOperationCompleted);
            }
            // Empty argument array, matching the blocking form.
            this.InvokeAsync("GetDatabaseConnections", new object[0], this.GetDatabaseConnectionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base completion data for the listing call.
        /// </summary>
        private void OnGetDatabaseConnectionsOperationCompleted(object arg) {
            if ((this.GetDatabaseConnectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps it as GetDatabaseConnectionsCompletedEventArgs so handlers get the typed
                // array.
                this.GetDatabaseConnectionsCompleted(this, new GetDatabaseConnectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Void operation. Success is signalled only by the absence of an exception, and a server
        /// fault surfaces as a SoapException from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ReInitializeDatabaseConnections0", RequestElementName="ReInitializeDatabaseConnections0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ReInitializeDatabaseConnections0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReInitializeDatabaseConnections() {
            // The returned array is ignored because the operation declares no result.
            this.Invoke("ReInitializeDatabaseConnections", new object[0]);
        }
        
        /// <summary>
        /// Forwards with no state object.
        /// </summary>
        public void ReInitializeDatabaseConnectionsAsync() {
            this.ReInitializeDatabaseConnectionsAsync(null);
        }
        
        /// <summary>
        /// Fire-and-forget form whose completion reports only error, cancellation and state.
        /// </summary>
        public void ReInitializeDatabaseConnectionsAsync(object userState) {
            // Cached delegate, created on first use.
            if ((this.ReInitializeDatabaseConnectionsOperationCompleted == null)) {
                this.ReInitializeDatabaseConnectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReInitializeDatabaseConnectionsOperationCompleted);
            }
            // No arguments, so the async request body is the same as the blocking one.
            this.InvokeAsync("ReInitializeDatabaseConnections", new object[0], this.ReInitializeDatabaseConnectionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the reinitialize request.
        /// </summary>
        private void OnReInitializeDatabaseConnectionsOperationCompleted(object arg) {
            if ((this.ReInitializeDatabaseConnectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here since there are no results;
                // invokeArgs.Results is deliberately left out.
                this.ReInitializeDatabaseConnectionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a connection by integer id and reports the service's boolean answer. The method
        /// name serves as the key.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DeleteDatabaseConnection0", RequestElementName="DeleteDatabaseConnection0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="DeleteDatabaseConnection0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteDatabaseConnection0Result")]
        public bool DeleteDatabaseConnection(int id) {
            // The id is boxed as the only wrapped argument.
            object[] results = this.Invoke("DeleteDatabaseConnection", new object[] {
                        id});
            // Unboxing needs a boxed bool. A null element would throw NullReferenceException here
            // instead of yielding false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void DeleteDatabaseConnectionAsync(int id) {
            this.DeleteDatabaseConnectionAsync(id, null);
        }
        
        /// <summary>
        /// Async delete, completed through DeleteDatabaseConnectionCompleted.
        /// </summary>
        public void DeleteDatabaseConnectionAsync(int id, object userState) {
            // Delegate is cached across calls.
            if ((this.DeleteDatabaseConnectionOperationCompleted == null)) {
                this.DeleteDatabaseConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDatabaseConnectionOperationCompleted);
            }
            // Same single argument as the blocking delete.
            this.InvokeAsync("DeleteDatabaseConnection", new object[] {
                        id}, this.DeleteDatabaseConnectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the delete request ends.
        /// </summary>
        private void OnDeleteDatabaseConnectionOperationCompleted(object arg) {
            if ((this.DeleteDatabaseConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean outcome stays inside the results array that the typed args wrap.
                this.DeleteDatabaseConnectionCompleted(this, new DeleteDatabaseConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DatabaseConnection for updating. XmlSerializer serializes its public
        /// members, and the reply is a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UpdateDatabaseConnection0", RequestElementName="UpdateDatabaseConnection0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UpdateDatabaseConnection0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateDatabaseConnection0Result")]
        public bool UpdateDatabaseConnection(DatabaseConnection item) {
            // The object is serialized as it stands when Invoke runs, so changes made after the
            // call are not sent.
            object[] results = this.Invoke("UpdateDatabaseConnection", new object[] {
                        item});
            // As with delete, this relies on the reply carrying a boolean at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateDatabaseConnectionAsync(DatabaseConnection item) {
            this.UpdateDatabaseConnectionAsync(item, null);
        }
        
        /// <summary>
        /// Async update with a result event.
        /// </summary>
        public void UpdateDatabaseConnectionAsync(DatabaseConnection item, object userState) {
            // First-use creation of the callback delegate.
            if ((this.UpdateDatabaseConnectionOperationCompleted == null)) {
                this.UpdateDatabaseConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDatabaseConnectionOperationCompleted);
            }
            // Passes the same connection object; it is serialized when the request is written.
            this.InvokeAsync("UpdateDatabaseConnection", new object[] {
                        item}, this.UpdateDatabaseConnectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the update.
        /// </summary>
        private void OnUpdateDatabaseConnectionOperationCompleted(object arg) {
            if ((this.UpdateDatabaseConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the update result to subscribers as
                // UpdateDatabaseConnectionCompletedEventArgs.
                this.UpdateDatabaseConnectionCompleted(this, new UpdateDatabaseConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service to test a connection. The out parameter exists only in the response, so
        /// only databaseConnection is sent, and exceptionMessage comes back alongside the boolean
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/TestDatabaseConnection0", RequestElementName="TestDatabaseConnection0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="TestDatabaseConnection0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("TestDatabaseConnection0Result")]
        public bool TestDatabaseConnection(DatabaseConnection databaseConnection, out string exceptionMessage) {
            // Out parameters never go into the request array, so it holds just the one connection.
            object[] results = this.Invoke("TestDatabaseConnection", new object[] {
                        databaseConnection});
            // Out values follow the return value in results. A reply of false with message
            // "timeout" arrives as [false, "timeout"], and index 1 fills exceptionMessage. It is
            // assigned before the return, as C# requires for out parameters.
            exceptionMessage = ((string)(results[1]));
            // The boolean test outcome sits at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full async overload without state.
        /// </summary>
        public void TestDatabaseConnectionAsync(DatabaseConnection databaseConnection) {
            this.TestDatabaseConnectionAsync(databaseConnection, null);
        }
        
        /// <summary>
        /// The async form has no out parameter. The message instead comes back in the results
        /// forwarded to the completed event, at index 1 after the bool.
        /// </summary>
        public void TestDatabaseConnectionAsync(DatabaseConnection databaseConnection, object userState) {
            // Cached callback, created once.
            if ((this.TestDatabaseConnectionOperationCompleted == null)) {
                this.TestDatabaseConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestDatabaseConnectionOperationCompleted);
            }
            // Only the connection is sent, as in the blocking form.
            this.InvokeAsync("TestDatabaseConnection", new object[] {
                        databaseConnection}, this.TestDatabaseConnectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the test result, both the bool and the message.
        /// </summary>
        private void OnTestDatabaseConnectionOperationCompleted(object arg) {
            if ((this.TestDatabaseConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole results array is passed on, so the typed args can expose both values.
                this.TestDatabaseConnectionCompleted(this, new TestDatabaseConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a new DatabaseConnection and returns the int the service produces; this code does
        /// not interpret that number.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CreateDatabaseConnection0", RequestElementName="CreateDatabaseConnection0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CreateDatabaseConnection0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateDatabaseConnection0Result")]
        public int CreateDatabaseConnection(DatabaseConnection item) {
            // The single item is serialized as the wrapped request element.
            object[] results = this.Invoke("CreateDatabaseConnection", new object[] {
                        item});
            // The int is unboxed from index 0, so a missing value would throw instead of returning
            // zero.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with no state object.
        /// </summary>
        public void CreateDatabaseConnectionAsync(DatabaseConnection item) {
            this.CreateDatabaseConnectionAsync(item, null);
        }
        
        /// <summary>
        /// Async create, completed through CreateDatabaseConnectionCompleted.
        /// </summary>
        public void CreateDatabaseConnectionAsync(DatabaseConnection item, object userState) {
            // Delegate is built on first use and reused afterwards.
            if ((this.CreateDatabaseConnectionOperationCompleted == null)) {
                this.CreateDatabaseConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateDatabaseConnectionOperationCompleted);
            }
            // Sends the same item the blocking form would.
            this.InvokeAsync("CreateDatabaseConnection", new object[] {
                        item}, this.CreateDatabaseConnectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the create request.
        /// </summary>
        private void OnCreateDatabaseConnectionOperationCompleted(object arg) {
            if ((this.CreateDatabaseConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int result reaches handlers through
                // CreateDatabaseConnectionCompletedEventArgs.
                this.CreateDatabaseConnectionCompleted(this, new CreateDatabaseConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Starts a migration for a named configuration instance and returns a MigrationTaskResult.
        /// This overload has no MessageName, so its key is StartMigration.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/StartMigration0", RequestElementName="StartMigration0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="StartMigration0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("StartMigration0Result")]
        public MigrationTaskResult StartMigration(string configurationInstanceName, MigrationTask migrationTask) {
            // The arguments go out as configurationInstanceName, then migrationTask.
            object[] results = this.Invoke("StartMigration", new object[] {
                        configurationInstanceName,
                        migrationTask});
            // The cast requires the response to deserialize into a MigrationTaskResult.
            return ((MigrationTaskResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void StartMigrationAsync(string configurationInstanceName, MigrationTask migrationTask) {
            this.StartMigrationAsync(configurationInstanceName, migrationTask, null);
        }
        
        /// <summary>
        /// Async start, reported on StartMigrationCompleted.
        /// </summary>
        public void StartMigrationAsync(string configurationInstanceName, MigrationTask migrationTask, object userState) {
            // Each StartMigration overload keeps its own delegate and event.
            if ((this.StartMigrationOperationCompleted == null)) {
                this.StartMigrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartMigrationOperationCompleted);
            }
            // Uses the StartMigration key, not StartMigration1, so it targets the two-argument
            // operation.
            this.InvokeAsync("StartMigration", new object[] {
                        configurationInstanceName,
                        migrationTask}, this.StartMigrationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the two-argument start.
        /// </summary>
        private void OnStartMigrationOperationCompleted(object arg) {
            if ((this.StartMigrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The migration result is wrapped in StartMigrationCompletedEventArgs.
                this.StartMigrationCompleted(this, new StartMigrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument start, plus a reset flag sent as a third element. It is told
        /// apart by MessageName StartMigration1.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="StartMigration1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/StartMigration1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MigrationTaskResult StartMigration(string configurationInstanceName, MigrationTask migrationTask, bool reset) {
            // The reset bool is boxed as the last argument; its position must match the parameter
            // list.
            object[] results = this.Invoke("StartMigration1", new object[] {
                        configurationInstanceName,
                        migrationTask,
                        reset});
            // Returns the same result type as the other overload.
            return ((MigrationTaskResult)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no state.
        /// </summary>
        public void StartMigration1Async(string configurationInstanceName, MigrationTask migrationTask, bool reset) {
            this.StartMigration1Async(configurationInstanceName, migrationTask, reset, null);
        }
        
        /// <summary>
        /// Async form of the reset-capable start; it raises StartMigration1Completed, not
        /// StartMigrationCompleted.
        /// </summary>
        public void StartMigration1Async(string configurationInstanceName, MigrationTask migrationTask, bool reset, object userState) {
            // Separate cached delegate, so completions of the two overloads never mix.
            if ((this.StartMigration1OperationCompleted == null)) {
                this.StartMigration1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartMigration1OperationCompleted);
            }
            // Key StartMigration1 selects the three-parameter metadata.
            this.InvokeAsync("StartMigration1", new object[] {
                        configurationInstanceName,
                        migrationTask,
                        reset}, this.StartMigration1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the reset-capable start.
        /// </summary>
        private void OnStartMigration1OperationCompleted(object arg) {
            if ((this.StartMigration1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the result as StartMigration1CompletedEventArgs.
                this.StartMigration1Completed(this, new StartMigration1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes one variable with its value, a type string and a description. value is typed
        /// object, so XmlSerializer tags it with an xsi:type for its runtime type, and types the
        /// serializer cannot handle make the request fail before it is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetApplicationVariable0", RequestElementName="SetApplicationVariable0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetApplicationVariable0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetApplicationVariable0Result")]
        public bool SetApplicationVariable(string component, string name, object value, string type, string description) {
            // The five arguments are sent in signature order; value's runtime type decides how it
            // is written.
            object[] results = this.Invoke("SetApplicationVariable", new object[] {
                        component,
                        name,
                        value,
                        type,
                        description});
            // The service's bool answer sits at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetApplicationVariableAsync(string component, string name, object value, string type, string description) {
            this.SetApplicationVariableAsync(component, name, value, type, description, null);
        }
        
        /// <summary>
        /// Async write, completed through SetApplicationVariableCompleted.
        /// </summary>
        public void SetApplicationVariableAsync(string component, string name, object value, string type, string description, object userState) {
            // Delegate is created once and stored.
            if ((this.SetApplicationVariableOperationCompleted == null)) {
                this.SetApplicationVariableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetApplicationVariableOperationCompleted);
            }
            // Same five arguments and order as the blocking write.
            this.InvokeAsync("SetApplicationVariable", new object[] {
                        component,
                        name,
                        value,
                        type,
                        description}, this.SetApplicationVariableOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the five-argument write completes.
        /// </summary>
        private void OnSetApplicationVariableOperationCompleted(object arg) {
            if ((this.SetApplicationVariableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in SetApplicationVariableCompletedEventArgs.
                this.SetApplicationVariableCompleted(this, new SetApplicationVariableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes by instance ID. Its MessageName is SetApplicationVariable1, while the wire action
        /// and element are SetApplicationVariable2, so the Invoke key follows the MessageName.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="SetApplicationVariable1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetApplicationVariable2", RequestElementName="SetApplicationVariable2", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetApplicationVariable2Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetApplicationVariable2Result")]
        public bool SetApplicationVariable(string component, System.Guid instanceID, string name, object value) {
            // The order here is component, instanceID, name, value; instanceID comes second,
            // unlike in the name-based overloads.
            object[] results = this.Invoke("SetApplicationVariable1", new object[] {
                        component,
                        instanceID,
                        name,
                        value});
            // Boolean result at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no state.
        /// </summary>
        public void SetApplicationVariable1Async(string component, System.Guid instanceID, string name, object value) {
            this.SetApplicationVariable1Async(component, instanceID, name, value, null);
        }
        
        /// <summary>
        /// Async write by ID, raising SetApplicationVariable1Completed.
        /// </summary>
        public void SetApplicationVariable1Async(string component, System.Guid instanceID, string name, object value, object userState) {
            // Cached delegate specific to this overload.
            if ((this.SetApplicationVariable1OperationCompleted == null)) {
                this.SetApplicationVariable1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetApplicationVariable1OperationCompleted);
            }
            // Must keep instanceID in second place to match the blocking overload's parameter
            // order.
            this.InvokeAsync("SetApplicationVariable1", new object[] {
                        component,
                        instanceID,
                        name,
                        value}, this.SetApplicationVariable1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the ID-based write.
        /// </summary>
        private void OnSetApplicationVariable1OperationCompleted(object arg) {
            if ((this.SetApplicationVariable1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the outcome as SetApplicationVariable1CompletedEventArgs.
                this.SetApplicationVariable1Completed(this, new SetApplicationVariable1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three-argument write with no type or description. MessageName SetApplicationVariable2 is
        /// the key, while the wire uses the SetApplicationVariable1 action and element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="SetApplicationVariable2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetApplicationVariable1", RequestElementName="SetApplicationVariable1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetApplicationVariable1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetApplicationVariable1Result")]
        public bool SetApplicationVariable(string component, string name, object value) {
            // Sends component, name and value, with value again serialized by its runtime type.
            object[] results = this.Invoke("SetApplicationVariable2", new object[] {
                        component,
                        name,
                        value});
            // Boolean result at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetApplicationVariable2Async(string component, string name, object value) {
            this.SetApplicationVariable2Async(component, name, value, null);
        }
        
        /// <summary>
        /// Async form of the short write.
        /// </summary>
        public void SetApplicationVariable2Async(string component, string name, object value, object userState) {
            // Delegate created on first use.
            if ((this.SetApplicationVariable2OperationCompleted == null)) {
                this.SetApplicationVariable2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetApplicationVariable2OperationCompleted);
            }
            // Key and arguments mirror the blocking overload.
            this.InvokeAsync("SetApplicationVariable2", new object[] {
                        component,
                        name,
                        value}, this.SetApplicationVariable2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the short write finishes.
        /// </summary>
        private void OnSetApplicationVariable2OperationCompleted(object arg) {
            if ((this.SetApplicationVariable2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the result on as SetApplicationVariable2CompletedEventArgs.
                this.SetApplicationVariable2Completed(this, new SetApplicationVariable2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes a batch of variables for one component in a single request and returns one bool
        /// for the whole batch. The array is serialized element by element inside the wrapped
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetApplicationVariables0", RequestElementName="SetApplicationVariables0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetApplicationVariables0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetApplicationVariables0Result")]
        public bool SetApplicationVariables(string component, ApplicationVariable[] applicationVariables) {
            // The array is sent as the second argument. A null array is passed to the serializer
            // as null, not as an empty batch.
            object[] results = this.Invoke("SetApplicationVariables", new object[] {
                        component,
                        applicationVariables});
            // One boolean covers the whole batch; per-variable outcomes are not returned.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no state.
        /// </summary>
        public void SetApplicationVariablesAsync(string component, ApplicationVariable[] applicationVariables) {
            this.SetApplicationVariablesAsync(component, applicationVariables, null);
        }
        
        /// <summary>
        /// Async batch write; completion goes through the callback cached in
        /// SetApplicationVariablesOperationCompleted.
        /// </summary>
        public void SetApplicationVariablesAsync(string component, ApplicationVariable[] applicationVariables, object userState) {
            // The delegate is created only on the first batch call.
            if ((this.SetApplicationVariablesOperationCompleted == null)) {
                this.SetApplicationVariablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetApplicationVariablesOperationCompleted);
            }
            // Same two arguments as the blocking batch write, posted back through the cached
            // callback when the request ends.
            this.InvokeAsync("SetApplicationVariables", new object[] {
                        component,
                        applicationVariables}, this.SetApplicationVariablesOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
