/*
 * Client proxy for a remote SOAP service covering script execution, script lookup and import,
 * script approval, and product matching, built on SoapHttpClientProtocol. Each operation has a
 * blocking method and an event-based async pair. The blocking method hands its arguments to Invoke
 * and, except for the void DoMatching, casts the first element of the returned array. The async
 * pair forwards a null user state, lazily creates and caches a SendOrPostCallback in a field, and
 * starts InvokeAsync; completion goes through a private handler that raises a typed event. The
 * name string given to Invoke or InvokeAsync must equal the overload's MessageName, or its method
 * name when none is set, because that is how the base class finds the method's serialization
 * metadata. Every method also carries a SOAP header taken from the member named
 * SCCMSoapHeaderValue, so whatever that member holds at call time goes out with the request.
 */
#pragma warning disable 1591

namespace ActionPanel.PluginBase.SCCMWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute makes the value of SCCMSoapHeaderValue part of this request's
        /// SOAP header. MessageName gives this overload its own identity so the four ExecuteScript
        /// overloads can coexist, and Invoke is called with that same string. The SOAP action and
        /// namespaces come from the SoapDocumentMethod attribute. Under Literal/Wrapped, each
        /// parameter is written as a child element named after the parameter, so renaming a
        /// parameter changes the XML the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName = "ExecuteScript2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ExecuteScript2", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResultOfArrayOfScriptExecutionStatus ExecuteScript(int[] resourceIDs, System.Guid scriptGuid, int waitForResultTimeSeconds) {
            // Invoke blocks until the HTTP reply arrives or the proxy's Timeout elapses. A SOAP
            // fault surfaces as an exception thrown from here. The object array must list the
            // arguments in the same order as the method's parameters, because they are serialized
            // by position. waitForResultTimeSeconds is only passed through to the service; it does
            // not change how long this call itself waits.
            object[] results = this.Invoke("ExecuteScript2", new object[] {
                        resourceIDs,
                        scriptGuid,
                        waitForResultTimeSeconds});
            // Invoke returns the return value at index 0, followed by any out parameters. This
            // method has no out parameters, so only the first slot is read. If the reply
            // deserializes to another type, the cast throws InvalidCastException.
            return ((WebServiceResultOfArrayOfScriptExecutionStatus)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state. Completions of concurrent calls started through this
        /// overload therefore cannot be told apart by UserState in the event arguments.
        /// </summary>
        public void ExecuteScript2Async(int[] resourceIDs, System.Guid scriptGuid, int waitForResultTimeSeconds) {
            this.ExecuteScript2Async(resourceIDs, scriptGuid, waitForResultTimeSeconds, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the result arrives only through the
        /// ExecuteScript2Completed event. Subscribe before calling, or the outcome is discarded.
        /// </summary>
        public void ExecuteScript2Async(int[] resourceIDs, System.Guid scriptGuid, int waitForResultTimeSeconds, object userState) {
            // The callback is built on the first async call for this proxy instance and reused for
            // every later ExecuteScript2 call. Concurrent calls share it; their user states are
            // what separate their completions.
            if ((this.ExecuteScript2OperationCompleted == null)) {
                this.ExecuteScript2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteScript2OperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the callback is posted
            // back to it; in a UI app that is the UI thread. userState is returned unchanged in
            // the completion arguments and is the key CancelAsync accepts to cancel this
            // particular call.
            this.InvokeAsync("ExecuteScript2", new object[] {
                        resourceIDs,
                        scriptGuid,
                        waitForResultTimeSeconds}, this.ExecuteScript2OperationCompleted, userState);
        }

        /// <summary>
        /// Called on the context captured by InvokeAsync. arg is the InvokeCompletedEventArgs the
        /// base class passes to the callback, carrying the deserialized results, any error and the
        /// cancelled flag.
        /// </summary>
        private void OnExecuteScript2OperationCompleted(object arg) {
            // With no subscriber, the completion is dropped silently, including any error from the
            // call.
            if ((this.ExecuteScript2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to a typed event-args object,
                // so handlers read the status array without casting the raw object array
                // themselves.
                this.ExecuteScript2Completed(this, new ExecuteScript2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload identifies the script by the scriptName string and a single resource by
        /// numeric ID, with parameters as one string. The parameter string is sent as is; the proxy
        /// neither parses nor validates it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName = "ExecuteScript3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ExecuteScript3", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResultOfScriptExecutionStatus ExecuteScript(string scriptName, string parameters, int resourceID, int waitForResultTimeSeconds) {
            // The order must be scriptName, parameters, resourceID, waitForResultTimeSeconds,
            // matching the signature. The name string must stay equal to the MessageName above, or
            // the base class cannot find this overload's metadata.
            object[] results = this.Invoke("ExecuteScript3", new object[] {
                        scriptName,
                        parameters,
                        resourceID,
                        waitForResultTimeSeconds});
            // The single-resource overloads return a single status wrapper. The array-of-IDs and
            // collection overloads return the array wrapper instead.
            return ((WebServiceResultOfScriptExecutionStatus)(results[0]));
        }
        
        public void ExecuteScript3Async(string scriptName, string parameters, int resourceID, int waitForResultTimeSeconds) {
            this.ExecuteScript3Async(scriptName, parameters, resourceID, waitForResultTimeSeconds, null);
        }
        
        public void ExecuteScript3Async(string scriptName, string parameters, int resourceID, int waitForResultTimeSeconds, object userState) {
            if ((this.ExecuteScript3OperationCompleted == null)) {
                this.ExecuteScript3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteScript3OperationCompleted);
            }
            this.InvokeAsync("ExecuteScript3", new object[] {
                        scriptName,
                        parameters,
                        resourceID,
                        waitForResultTimeSeconds}, this.ExecuteScript3OperationCompleted, userState);
        }

        private void OnExecuteScript3OperationCompleted(object arg) {
            if ((this.ExecuteScript3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteScript3Completed(this, new ExecuteScript3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from ExecuteScript3 only in the parameters type, an array of key/value pairs.
        /// With IsNullable=false on the array items, a null entry produces no element at all rather
        /// than a nil element. For example, an array of three pairs with one null entry goes out as
        /// two items.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName = "ExecuteScript4")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ExecuteScript4", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResultOfScriptExecutionStatus ExecuteScript(string scriptName, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] KeyValuePairOfStringObject[] parameters, int resourceID, int waitForResultTimeSeconds) {
            // The parameters array is written as one element named after the parameter, with one
            // child element per non-null pair.
            object[] results = this.Invoke("ExecuteScript4", new object[] {
                        scriptName,
                        parameters,
                        resourceID,
                        waitForResultTimeSeconds});
            return ((WebServiceResultOfScriptExecutionStatus)(results[0]));
        }
        
        public void ExecuteScript4Async(string scriptName, KeyValuePairOfStringObject[] parameters, int resourceID, int waitForResultTimeSeconds) {
            this.ExecuteScript4Async(scriptName, parameters, resourceID, waitForResultTimeSeconds, null);
        }
        
        /// <summary>
        /// Same lazy-callback and dispatch pattern as the other async methods. The status wrapper
        /// comes back through ExecuteScript4Completed, together with the user state passed here.
        /// </summary>
        public void ExecuteScript4Async(string scriptName, KeyValuePairOfStringObject[] parameters, int resourceID, int waitForResultTimeSeconds, object userState) {
            if ((this.ExecuteScript4OperationCompleted == null)) {
                this.ExecuteScript4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteScript4OperationCompleted);
            }
            this.InvokeAsync("ExecuteScript4", new object[] {
                        scriptName,
                        parameters,
                        resourceID,
                        waitForResultTimeSeconds}, this.ExecuteScript4OperationCompleted, userState);
        }

        private void OnExecuteScript4OperationCompleted(object arg) {
            if ((this.ExecuteScript4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteScript4Completed(this, new ExecuteScript4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Targets a collection given by the string collectionID instead of a single numeric
        /// resource, and returns the array wrapper like ExecuteScript2. The IsNullable=false rule
        /// on parameter items applies here too.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName = "ExecuteScript5")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ExecuteScript5", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResultOfArrayOfScriptExecutionStatus ExecuteScript(string scriptName, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] KeyValuePairOfStringObject[] parameters, string collectionID, int waitForResultTimeSeconds) {
            // The four ExecuteScript overloads are told apart only by the strings ExecuteScript2
            // to ExecuteScript5. Each Invoke string must keep matching its own overload's
            // MessageName, or the wrong or no metadata is found.
            object[] results = this.Invoke("ExecuteScript5", new object[] {
                        scriptName,
                        parameters,
                        collectionID,
                        waitForResultTimeSeconds});
            return ((WebServiceResultOfArrayOfScriptExecutionStatus)(results[0]));
        }
        
        public void ExecuteScript5Async(string scriptName, KeyValuePairOfStringObject[] parameters, string collectionID, int waitForResultTimeSeconds) {
            this.ExecuteScript5Async(scriptName, parameters, collectionID, waitForResultTimeSeconds, null);
        }
        
        /// <summary>
        /// Once created, the ExecuteScript5 callback serves every later call of this operation on
        /// the proxy instance. Only the user state distinguishes concurrent completions.
        /// </summary>
        public void ExecuteScript5Async(string scriptName, KeyValuePairOfStringObject[] parameters, string collectionID, int waitForResultTimeSeconds, object userState) {
            if ((this.ExecuteScript5OperationCompleted == null)) {
                this.ExecuteScript5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteScript5OperationCompleted);
            }
            this.InvokeAsync("ExecuteScript5", new object[] {
                        scriptName,
                        parameters,
                        collectionID,
                        waitForResultTimeSeconds}, this.ExecuteScript5OperationCompleted, userState);
        }

        private void OnExecuteScript5OperationCompleted(object arg) {
            if ((this.ExecuteScript5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteScript5Completed(this, new ExecuteScript5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No MessageName is set here, so Invoke finds this method by its plain name GetScripts.
        /// The wire names come from RequestElementName and ResponseElementName. The return
        /// attribute names the response child element the result is read from.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetScripts0", RequestElementName="GetScripts0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetScripts0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetScripts0Result")]
        public WebServiceResultOfArrayOfSmsRunScript GetScripts(string filterString) {
            // Blocks until the filtered list arrives. filterString is sent as text without any
            // parsing in the proxy, so its syntax is whatever the service accepts.
            object[] results = this.Invoke("GetScripts", new object[] {
                        filterString});
            return ((WebServiceResultOfArrayOfSmsRunScript)(results[0]));
        }
        
        public void GetScriptsAsync(string filterString) {
            this.GetScriptsAsync(filterString, null);
        }
        
        /// <summary>
        /// Completion is reported through GetScriptsCompleted. The callback field is filled on
        /// first use and reused afterwards, as for the other operations.
        /// </summary>
        public void GetScriptsAsync(string filterString, object userState) {
            if ((this.GetScriptsOperationCompleted == null)) {
                this.GetScriptsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScriptsOperationCompleted);
            }
            this.InvokeAsync("GetScripts", new object[] {
                        filterString}, this.GetScriptsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetScriptsCompleted only when someone has subscribed; otherwise the returned list
        /// is discarded.
        /// </summary>
        private void OnGetScriptsOperationCompleted(object arg) {
            if ((this.GetScriptsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScriptsCompleted(this, new GetScriptsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a relative path as plain text, not file contents. The proxy does not read, check
        /// or resolve the path.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ImportPowershellScripts0", RequestElementName="ImportPowershellScripts0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ImportPowershellScripts0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ImportPowershellScripts0Result")]
        public WebServiceResultOfArrayOfPowerShellScriptProperties ImportPowershellScripts(string psRelativePath) {
            // results[0] is the array wrapper deserialized from the ImportPowershellScripts0Result
            // element named in the return attribute.
            object[] results = this.Invoke("ImportPowershellScripts", new object[] {
                        psRelativePath});
            return ((WebServiceResultOfArrayOfPowerShellScriptProperties)(results[0]));
        }
        
        public void ImportPowershellScriptsAsync(string psRelativePath) {
            this.ImportPowershellScriptsAsync(psRelativePath, null);
        }
        
        public void ImportPowershellScriptsAsync(string psRelativePath, object userState) {
            if ((this.ImportPowershellScriptsOperationCompleted == null)) {
                this.ImportPowershellScriptsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportPowershellScriptsOperationCompleted);
            }
            this.InvokeAsync("ImportPowershellScripts", new object[] {
                        psRelativePath}, this.ImportPowershellScriptsOperationCompleted, userState);
        }

        private void OnImportPowershellScriptsOperationCompleted(object arg) {
            if ((this.ImportPowershellScriptsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportPowershellScriptsCompleted(this, new ImportPowershellScriptsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an integer client operation ID. It returns the same array wrapper type as the
        /// ExecuteScript overloads that take many IDs or a collection, so one handler can process
        /// both kinds of result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetScriptExecutionStatus0", RequestElementName="GetScriptExecutionStatus0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetScriptExecutionStatus0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetScriptExecutionStatus0Result")]
        public WebServiceResultOfArrayOfScriptExecutionStatus GetScriptExecutionStatus(int clientOperationID) {
            // Blocking call; a fault or a timeout surfaces as an exception rather than as a status
            // inside the wrapper.
            object[] results = this.Invoke("GetScriptExecutionStatus", new object[] {
                        clientOperationID});
            return ((WebServiceResultOfArrayOfScriptExecutionStatus)(results[0]));
        }
        
        public void GetScriptExecutionStatusAsync(int clientOperationID) {
            this.GetScriptExecutionStatusAsync(clientOperationID, null);
        }
        
        /// <summary>
        /// The completion, including any error, is delivered through
        /// GetScriptExecutionStatusCompleted on the captured context.
        /// </summary>
        public void GetScriptExecutionStatusAsync(int clientOperationID, object userState) {
            if ((this.GetScriptExecutionStatusOperationCompleted == null)) {
                this.GetScriptExecutionStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScriptExecutionStatusOperationCompleted);
            }
            this.InvokeAsync("GetScriptExecutionStatus", new object[] {
                        clientOperationID}, this.GetScriptExecutionStatusOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the raw results in GetScriptExecutionStatusCompletedEventArgs, so handlers get the
        /// typed array wrapper.
        /// </summary>
        private void OnGetScriptExecutionStatusOperationCompleted(object arg) {
            if ((this.GetScriptExecutionStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScriptExecutionStatusCompleted(this, new GetScriptExecutionStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This string overload has no MessageName, so Invoke resolves it by the plain name
        /// GetScript, while its SOAP element is GetScript1. The Guid overload below is registered
        /// under MessageName GetScript1 but sends GetScript0. MessageName and SOAP element names
        /// are separate, so each Invoke string must keep matching its own overload's MessageName.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetScript1", RequestElementName="GetScript1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetScript1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetScript1Result")]
        public SmsRunScript GetScript(string scriptName) {
            // Returns the SmsRunScript directly, with no result wrapper around it.
            object[] results = this.Invoke("GetScript", new object[] {
                        scriptName});
            return ((SmsRunScript)(results[0]));
        }
        
        public void GetScriptAsync(string scriptName) {
            this.GetScriptAsync(scriptName, null);
        }
        
        public void GetScriptAsync(string scriptName, object userState) {
            if ((this.GetScriptOperationCompleted == null)) {
                this.GetScriptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScriptOperationCompleted);
            }
            this.InvokeAsync("GetScript", new object[] {
                        scriptName}, this.GetScriptOperationCompleted, userState);
        }

        private void OnGetScriptOperationCompleted(object arg) {
            if ((this.GetScriptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScriptCompleted(this, new GetScriptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageName GetScript1 separates this Guid overload from the string one. That name, not
        /// the GetScript0 SOAP element, is what the Invoke and InvokeAsync calls for this overload
        /// must use.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName = "GetScript1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetScript0", RequestElementName="GetScript0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetScript0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetScript0Result")]
        public SmsRunScript GetScript(System.Guid scriptGuid) {
            // The Guid is serialized as its canonical hyphenated text form inside the request
            // element.
            object[] results = this.Invoke("GetScript1", new object[] {
                        scriptGuid});
            return ((SmsRunScript)(results[0]));
        }
        
        public void GetScript1Async(System.Guid scriptGuid) {
            this.GetScript1Async(scriptGuid, null);
        }
        
        /// <summary>
        /// The async form uses the GetScript1 names throughout, so it shares neither its callback
        /// nor its event with GetScriptAsync.
        /// </summary>
        public void GetScript1Async(System.Guid scriptGuid, object userState) {
            if ((this.GetScript1OperationCompleted == null)) {
                this.GetScript1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetScript1OperationCompleted);
            }
            this.InvokeAsync("GetScript1", new object[] {
                        scriptGuid}, this.GetScript1OperationCompleted, userState);
        }

        private void OnGetScript1OperationCompleted(object arg) {
            if ((this.GetScript1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetScript1Completed(this, new GetScript1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload takes the script Guid as a string and sends it verbatim, so its format is
        /// not checked here; in the Guid overloads the type ensures a well-formed value.
        /// approvalState is an enum, so the serializer writes it as the member's text form, not as
        /// a number.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UpdateScriptApprovalState1", RequestElementName="UpdateScriptApprovalState1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UpdateScriptApprovalState1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateScriptApprovalState1Result")]
        public WebServiceResult UpdateScriptApprovalState(string scriptGuid, ScriptApprovalStates approvalState) {
            // No MessageName is set, so the plain method name is used for the lookup.
            object[] results = this.Invoke("UpdateScriptApprovalState", new object[] {
                        scriptGuid,
                        approvalState});
            return ((WebServiceResult)(results[0]));
        }
        
        public void UpdateScriptApprovalStateAsync(string scriptGuid, ScriptApprovalStates approvalState) {
            this.UpdateScriptApprovalStateAsync(scriptGuid, approvalState, null);
        }
        
        public void UpdateScriptApprovalStateAsync(string scriptGuid, ScriptApprovalStates approvalState, object userState) {
            if ((this.UpdateScriptApprovalStateOperationCompleted == null)) {
                this.UpdateScriptApprovalStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateScriptApprovalStateOperationCompleted);
            }
            this.InvokeAsync("UpdateScriptApprovalState", new object[] {
                        scriptGuid,
                        approvalState}, this.UpdateScriptApprovalStateOperationCompleted, userState);
        }

        private void OnUpdateScriptApprovalStateOperationCompleted(object arg) {
            if ((this.UpdateScriptApprovalStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateScriptApprovalStateCompleted(this, new UpdateScriptApprovalStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Registered under MessageName UpdateScriptApprovalState1 while its SOAP element is
        /// UpdateScriptApprovalState2. The Invoke and InvokeAsync calls for this overload use the
        /// MessageName.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName = "UpdateScriptApprovalState1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UpdateScriptApprovalState2", RequestElementName="UpdateScriptApprovalState2", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UpdateScriptApprovalState2Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateScriptApprovalState2Result")]
        public WebServiceResult UpdateScriptApprovalState(System.Guid scriptGuid, ScriptApprovalStates approvalState) {
            // Same argument order as the signature: the Guid first, then the enum state.
            object[] results = this.Invoke("UpdateScriptApprovalState1", new object[] {
                        scriptGuid,
                        approvalState});
            return ((WebServiceResult)(results[0]));
        }
        
        public void UpdateScriptApprovalState1Async(System.Guid scriptGuid, ScriptApprovalStates approvalState) {
            this.UpdateScriptApprovalState1Async(scriptGuid, approvalState, null);
        }
        
        public void UpdateScriptApprovalState1Async(System.Guid scriptGuid, ScriptApprovalStates approvalState, object userState) {
            if ((this.UpdateScriptApprovalState1OperationCompleted == null)) {
                this.UpdateScriptApprovalState1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateScriptApprovalState1OperationCompleted);
            }
            this.InvokeAsync("UpdateScriptApprovalState1", new object[] {
                        scriptGuid,
                        approvalState}, this.UpdateScriptApprovalState1OperationCompleted, userState);
        }

        private void OnUpdateScriptApprovalState1OperationCompleted(object arg) {
            if ((this.UpdateScriptApprovalState1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateScriptApprovalState1Completed(this, new UpdateScriptApprovalState1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This third overload sends approvalState as a plain int instead of the enum. The value is
        /// not limited to named members; for example, 7 goes out as the text 7.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName = "UpdateScriptApprovalState2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UpdateScriptApprovalState0", RequestElementName="UpdateScriptApprovalState0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UpdateScriptApprovalState0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateScriptApprovalState0Result")]
        public WebServiceResult UpdateScriptApprovalState(System.Guid scriptGuid, int approvalState) {
            // The lookup uses MessageName UpdateScriptApprovalState2, which differs from this
            // overload's SOAP element name UpdateScriptApprovalState0.
            object[] results = this.Invoke("UpdateScriptApprovalState2", new object[] {
                        scriptGuid,
                        approvalState});
            return ((WebServiceResult)(results[0]));
        }
        
        public void UpdateScriptApprovalState2Async(System.Guid scriptGuid, int approvalState) {
            this.UpdateScriptApprovalState2Async(scriptGuid, approvalState, null);
        }
        
        public void UpdateScriptApprovalState2Async(System.Guid scriptGuid, int approvalState, object userState) {
            if ((this.UpdateScriptApprovalState2OperationCompleted == null)) {
                this.UpdateScriptApprovalState2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateScriptApprovalState2OperationCompleted);
            }
            this.InvokeAsync("UpdateScriptApprovalState2", new object[] {
                        scriptGuid,
                        approvalState}, this.UpdateScriptApprovalState2OperationCompleted, userState);
        }

        private void OnUpdateScriptApprovalState2OperationCompleted(object arg) {
            if ((this.UpdateScriptApprovalState2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateScriptApprovalState2Completed(this, new UpdateScriptApprovalState2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a relative path and a script name, and returns the SmsScript result wrapper read
        /// from CreateScript0Result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CreateScript0", RequestElementName="CreateScript0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CreateScript0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateScript0Result")]
        public WebServiceResultOfSmsScript CreateScript(string psRelativePath, string scriptName) {
            object[] results = this.Invoke("CreateScript", new object[] {
                        psRelativePath,
                        scriptName});
            return ((WebServiceResultOfSmsScript)(results[0]));
        }
        
        public void CreateScriptAsync(string psRelativePath, string scriptName) {
            this.CreateScriptAsync(psRelativePath, scriptName, null);
        }
        
        /// <summary>
        /// Usual pattern: the callback is created once, and the result comes back through
        /// CreateScriptCompleted along with userState.
        /// </summary>
        public void CreateScriptAsync(string psRelativePath, string scriptName, object userState) {
            if ((this.CreateScriptOperationCompleted == null)) {
                this.CreateScriptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateScriptOperationCompleted);
            }
            this.InvokeAsync("CreateScript", new object[] {
                        psRelativePath,
                        scriptName}, this.CreateScriptOperationCompleted, userState);
        }

        private void OnCreateScriptOperationCompleted(object arg) {
            if ((this.CreateScriptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateScriptCompleted(this, new CreateScriptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DoMatching returns nothing, so there is no return attribute and no result to cast.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DoMatching0", RequestElementName="DoMatching0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="DoMatching0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DoMatching(string query, string databaseConnection, bool isPreview) {
            // The array Invoke returns is discarded. Failures still surface as exceptions from
            // Invoke, which is the caller's only signal that the call did not succeed.
            this.Invoke("DoMatching", new object[] {
                        query,
                        databaseConnection,
                        isPreview});
        }
        
        public void DoMatchingAsync(string query, string databaseConnection, bool isPreview) {
            this.DoMatchingAsync(query, databaseConnection, isPreview, null);
        }
        
        /// <summary>
        /// Starts DoMatching without blocking. Since there is no result, the completion event tells
        /// only whether the call failed or was cancelled.
        /// </summary>
        public void DoMatchingAsync(string query, string databaseConnection, bool isPreview, object userState) {
            if ((this.DoMatchingOperationCompleted == null)) {
                this.DoMatchingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDoMatchingOperationCompleted);
            }
            this.InvokeAsync("DoMatching", new object[] {
                        query,
                        databaseConnection,
                        isPreview}, this.DoMatchingOperationCompleted, userState);
        }

        private void OnDoMatchingOperationCompleted(object arg) {
            if ((this.DoMatchingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because there is no result, a plain AsyncCompletedEventArgs is raised with only
                // error, cancellation and user state; invokeArgs.Results is not used.
                this.DoMatchingCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a bare Guid rather than a result wrapper. The six strings are mapped by
        /// position, so swapping two of them compiles but sends each value under the other's
        /// element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/AddMatchProduct0", RequestElementName="AddMatchProduct0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="AddMatchProduct0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddMatchProduct0Result")]
        public System.Guid AddMatchProduct(string friendlyName, string name, string version, string manufacturer, string language, string description) {
            object[] results = this.Invoke("AddMatchProduct", new object[] {
                        friendlyName,
                        name,
                        version,
                        manufacturer,
                        language,
                        description});
            // The unboxing cast requires results[0] to be a boxed Guid.
            return ((System.Guid)(results[0]));
        }
        
        public void AddMatchProductAsync(string friendlyName, string name, string version, string manufacturer, string language, string description) {
            this.AddMatchProductAsync(friendlyName, name, version, manufacturer, language, description, null);
        }
        
        /// <summary>
        /// The callback is created once and reused. userState comes back unchanged in
        /// AddMatchProductCompleted, so concurrent product additions can be matched to their
        /// returned Guids.
        /// </summary>
        public void AddMatchProductAsync(string friendlyName, string name, string version, string manufacturer, string language, string description, object userState) {
            if ((this.AddMatchProductOperationCompleted == null)) {
                this.AddMatchProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMatchProductOperationCompleted);
            }
            this.InvokeAsync("AddMatchProduct", new object[] {
                        friendlyName,
                        name,
                        version,
                        manufacturer,
                        language,
                        description}, this.AddMatchProductOperationCompleted, userState);
        }

        /// <summary>
        /// Raises AddMatchProductCompleted with typed arguments, so handlers read the new Guid
        /// without casting.
        /// </summary>
        private void OnAddMatchProductOperationCompleted(object arg) {
            if ((this.AddMatchProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddMatchProductCompleted(this, new AddMatchProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a product Guid plus rule fields and an integer position, and returns a Guid. The
        /// parameter name machtProductId is also the XML element name sent, so renaming the
        /// parameter changes the request the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/AddMatchProductRule0", RequestElementName="AddMatchProductRule0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="AddMatchProductRule0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddMatchProductRule0Result")]
        public System.Guid AddMatchProductRule(System.Guid machtProductId, string manufacturer, string name, string version, string relation, string logic, int position) {
            // Seven values in signature order. relation and logic are free strings, and position
            // is an int, all sent without checks in the proxy.
            object[] results = this.Invoke("AddMatchProductRule", new object[] {
                        machtProductId,
                        manufacturer,
                        name,
                        version,
                        relation,
                        logic,
                        position});
            return ((System.Guid)(results[0]));
        }
        
        public void AddMatchProductRuleAsync(System.Guid machtProductId, string manufacturer, string name, string version, string relation, string logic, int position) {
            this.AddMatchProductRuleAsync(machtProductId, manufacturer, name, version, relation, logic, position, null);
        }
        
        /// <summary>
        /// Same lazy creation of the callback as the other operations, so one callback serves every
        /// concurrent AddMatchProductRule call on this instance.
        /// </summary>
        public void AddMatchProductRuleAsync(System.Guid machtProductId, string manufacturer, string name, string version, string relation, string logic, int position, object userState) {
            if ((this.AddMatchProductRuleOperationCompleted == null)) {
                this.AddMatchProductRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMatchProductRuleOperationCompleted);
            }
            // The argument order must match the parameter order above, and userState is handed
            // back in the completion arguments.
            this.InvokeAsync("AddMatchProductRule", new object[] {
                        machtProductId,
                        manufacturer,
                        name,
                        version,
                        relation,
                        logic,
                        position}, this.AddMatchProductRuleOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
