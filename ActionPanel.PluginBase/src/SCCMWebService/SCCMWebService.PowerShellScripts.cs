/*
 * Client-side SOAP proxy members that send remote operations to a web service and return their
 * results: policy refresh, computer lookup and reset, custom commands, and several forms of
 * PowerShell script runs. Every operation has the same shape. A blocking method packs its
 * arguments, in parameter order, into an object array for the base class's Invoke and casts the
 * first reply element. A short Async overload forwards with a null userState. The full Async
 * overload lazily creates one cached SendOrPostCallback per operation and calls InvokeAsync, and a
 * private handler wraps the completion data in typed event args and raises the matching Completed
 * event. The cached callback fields and Completed events are state on the proxy instance, shared
 * by every async call of that operation, and every blocking method sends the current
 * SCCMSoapHeaderValue member as a SOAP header.
 */
namespace ActionPanel.PluginBase.SCCMWebService {
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void RequestAndEvaluateMachinePolicy1Async(string computerName, int timeoutMilliSec, object userState)
        {
            // The callback delegate is built on the first async call and kept in a field, so later
            // calls reuse it instead of allocating a new one each time.
            if ((this.RequestAndEvaluateMachinePolicy1OperationCompleted == null))
            {
                // Binding to the instance handler routes completions here; the base class posts
                // them through the synchronization context captured when InvokeAsync starts, so a
                // UI caller is notified on its own thread.
                this.RequestAndEvaluateMachinePolicy1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestAndEvaluateMachinePolicy1OperationCompleted);
            }
            // The operation name picks which method's SOAP metadata the base class serializes
            // with, and the array order must match that method's parameters. timeoutMilliSec is in
            // milliseconds, so a 30 second wait is 30000 here, while RunCustomAction takes 30 for
            // the same wait. userState is returned unchanged on the event args, which lets a
            // caller tell pending calls apart.
            this.InvokeAsync("RequestAndEvaluateMachinePolicy1", new object[] {computerName,
                        timeoutMilliSec}, this.RequestAndEvaluateMachinePolicy1OperationCompleted, userState);
        }
        /// <summary>
        /// Runs once the reply or a failure arrives; arg carries the raw result array, any
        /// exception, the cancellation flag and the caller's userState.
        /// </summary>
        private void OnRequestAndEvaluateMachinePolicy1OperationCompleted(object arg)
        {
            // With no subscriber the completion, including any error it carries, is dropped and
            // nothing else reads it.
            if ((this.RequestAndEvaluateMachinePolicy1Completed != null))
            {
                // The base class hands this type to every SendOrPostCallback it registers for
                // InvokeAsync, which is why the cast is unchecked.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four pieces are copied into the operation's own event args type, where
                // callers read the typed result; the proxy itself is the sender.
                this.RequestAndEvaluateMachinePolicy1Completed(this, new RequestAndEvaluateMachinePolicy1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ResolveComputer0", RequestElementName="ResolveComputer0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ResolveComputer0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ResolveComputer0Result")]
        public string ResolveComputer(string computerName) {
            // Invoke serializes the wrapped request, blocks until the HTTP reply arrives and
            // deserializes it; a SOAP fault surfaces as an exception thrown from this line instead
            // of a return value.
            object[] results = this.Invoke("ResolveComputer", new object[] {
                        computerName});
            // Index 0 is the single value from the ResolveComputer0Result element; casting a null
            // reference to string succeeds, so an empty reply comes back as null rather than
            // throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ResolveComputerAsync(string computerName) {
            // Shorthand for the full overload with a null userState, for callers that do not need
            // to match completions to requests.
            this.ResolveComputerAsync(computerName, null);
        }
        /// <remarks/>
        public void ResolveComputerAsync(string computerName, object userState) {
            // Same lazy creation as the other operations; within these methods nothing resets the
            // field once it is set.
            if ((this.ResolveComputerOperationCompleted == null)) {
                this.ResolveComputerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResolveComputerOperationCompleted);
            }
            // Returns at once; the looked-up value reaches the caller only through
            // ResolveComputerCompleted, never as a return value.
            this.InvokeAsync("ResolveComputer", new object[] {
                        computerName}, this.ResolveComputerOperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler that feeds ResolveComputerCompleted; it runs on the context captured
        /// at the start of the call.
        /// </summary>
        private void OnResolveComputerOperationCompleted(object arg) {
            // An unsubscribed event means the resolved name, or the exception explaining why there
            // is none, is discarded.
            if ((this.ResolveComputerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the untyped array here; the typed string is exposed by
                // ResolveComputerCompletedEventArgs.
                this.ResolveComputerCompleted(this, new ResolveComputerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ResetComputer0", RequestElementName="ResetComputer0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ResetComputer0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ResetComputer0Result")]
        public System.Data.DataSet ResetComputer(string osdCollectionID, int[] resourceIDs, ComputerVariables[] variables, bool onlyStandardSoftware, bool resetVariables) {
            // Order matters and the compiler cannot catch every mistake: onlyStandardSoftware and
            // resetVariables are both bool, so swapping them in this array compiles but exchanges
            // their meaning on the server.
            object[] results = this.Invoke("ResetComputer", new object[] {
                        osdCollectionID,
                        resourceIDs,
                        variables,
                        onlyStandardSoftware,
                        resetVariables});
            // The reply body is read into a DataSet; its tables and columns are whatever the
            // service returns, and nothing here checks their shape.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void ResetComputerAsync(string osdCollectionID, int[] resourceIDs, ComputerVariables[] variables, bool onlyStandardSoftware, bool resetVariables) {
            // Passing null as userState means the completion event carries no marker to tell this
            // reset apart from other concurrent resets on the same proxy.
            this.ResetComputerAsync(osdCollectionID, resourceIDs, variables, onlyStandardSoftware, resetVariables, null);
        }
        /// <remarks/>
        public void ResetComputerAsync(string osdCollectionID, int[] resourceIDs, ComputerVariables[] variables, bool onlyStandardSoftware, bool resetVariables, object userState) {
            // One callback per proxy, created lazily and shared by every ResetComputer async call
            // on it.
            if ((this.ResetComputerOperationCompleted == null)) {
                this.ResetComputerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetComputerOperationCompleted);
            }
            // The operation name and array layout match the blocking call exactly, so both paths
            // build the same request.
            this.InvokeAsync("ResetComputer", new object[] {
                        osdCollectionID,
                        resourceIDs,
                        variables,
                        onlyStandardSoftware,
                        resetVariables}, this.ResetComputerOperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for resets; results arrive here instead of as a return value.
        /// </summary>
        private void OnResetComputerOperationCompleted(object arg) {
            if ((this.ResetComputerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet stays inside the untyped Results array until
                // ResetComputerCompletedEventArgs exposes it.
                this.ResetComputerCompleted(this, new ResetComputerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunCustomAction1", RequestElementName="RunCustomAction1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RunCustomAction1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RunCustomAction1Result")]
        public CustomActionResult RunCustomAction(string computerName, string command, string arguments, bool waitForExit, ProcessPriority priority, int timeoutSeconds) {
            // The XML serializer writes the priority enum as its member name, and timeoutSeconds
            // is in seconds; waitForExit and timeoutSeconds are sent separately, and nothing here
            // checks them against each other.
            object[] results = this.Invoke("RunCustomAction", new object[] {
                        computerName,
                        command,
                        arguments,
                        waitForExit,
                        priority,
                        timeoutSeconds});
            // A null reply element casts to a null CustomActionResult without throwing, so callers
            // should expect a possible null.
            return ((CustomActionResult)(results[0]));
        }
        
        /// <remarks/>
        public void RunCustomActionAsync(string computerName, string command, string arguments, bool waitForExit, ProcessPriority priority, int timeoutSeconds) {
            // Forwards with a null userState to the full overload.
            this.RunCustomActionAsync(computerName, command, arguments, waitForExit, priority, timeoutSeconds, null);
        }
        /// <remarks/>
        public void RunCustomActionAsync(string computerName, string command, string arguments, bool waitForExit, ProcessPriority priority, int timeoutSeconds, object userState) {
            // Lazy, once per proxy, like every other operation's callback field in this class.
            if ((this.RunCustomActionOperationCompleted == null)) {
                this.RunCustomActionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunCustomActionOperationCompleted);
            }
            // Same six values in the same order as the blocking RunCustomAction, so both paths
            // serialize identically.
            this.InvokeAsync("RunCustomAction", new object[] {
                        computerName,
                        command,
                        arguments,
                        waitForExit,
                        priority,
                        timeoutSeconds}, this.RunCustomActionOperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for custom actions; only RunCustomActionCompleted subscribers see the
        /// outcome.
        /// </summary>
        private void OnRunCustomActionOperationCompleted(object arg) {
            if ((this.RunCustomActionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through alongside Results, so subscribers must
                // check them before trusting the result.
                this.RunCustomActionCompleted(this, new RunCustomActionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunPowerShellScript6", RequestElementName="RunPowerShellScript6", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RunPowerShellScript6Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RunPowerShellScript6Result")]
        public PowerShellResult RunPowerShellScript(string computerName, string psPath, string scriptFileName, string arguments, bool getResultString) {
            // Single-string arguments form. It goes out under operation name RunPowerShellScript,
            // wire element RunPowerShellScript6, whereas the string[] overload below uses message
            // name RunPowerShellScript1 and element RunPowerShellScript7.
            object[] results = this.Invoke("RunPowerShellScript", new object[] {
                        computerName,
                        psPath,
                        scriptFileName,
                        arguments,
                        getResultString});
            // Casts the one reply value to PowerShellResult; getResultString only changes what the
            // service is asked to fill in, not this cast.
            return ((PowerShellResult)(results[0]));
        }
        
        /// <remarks/>
        public void RunPowerShellScriptAsync(string computerName, string psPath, string scriptFileName, string arguments, bool getResultString) {
            // Forwards with a null userState; this async name covers only the single-string
            // arguments form.
            this.RunPowerShellScriptAsync(computerName, psPath, scriptFileName, arguments, getResultString, null);
        }
        /// <remarks/>
        public void RunPowerShellScriptAsync(string computerName, string psPath, string scriptFileName, string arguments, bool getResultString, object userState) {
            // Callback field reserved for the string-arguments form; the string[] form keeps its
            // own so their completions never cross.
            if ((this.RunPowerShellScriptOperationCompleted == null)) {
                this.RunPowerShellScriptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunPowerShellScriptOperationCompleted);
            }
            // Dispatches under the unsuffixed name, matching the blocking single-string overload's
            // metadata.
            this.InvokeAsync("RunPowerShellScript", new object[] {
                        computerName,
                        psPath,
                        scriptFileName,
                        arguments,
                        getResultString}, this.RunPowerShellScriptOperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for the single-string form only.
        /// </summary>
        private void OnRunPowerShellScriptOperationCompleted(object arg) {
            if ((this.RunPowerShellScriptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers of RunPowerShellScriptCompleted receive results for the string form;
                // string[] runs report through RunPowerShellScript1Completed instead.
                this.RunPowerShellScriptCompleted(this, new RunPowerShellScriptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunPowerShellScript7", RequestElementName="RunPowerShellScript7", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RunPowerShellScript7Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RunPowerShellScript1")]
        [return: System.Xml.Serialization.XmlElementAttribute("RunPowerShellScript7Result")]
        public PowerShellResult RunPowerShellScript(string computerName, string psPath, string scriptFileName, string[] arguments, bool getResultString) {
            // Both overloads share the .NET name RunPowerShellScript, so this one is registered
            // under MessageName RunPowerShellScript1, and Invoke must be given that name to find
            // its metadata. For example, calling with new[] { "-a", "b" } sends action and element
            // RunPowerShellScript7; passing "RunPowerShellScript" instead would select the other
            // overload's metadata.
            object[] results = this.Invoke("RunPowerShellScript1", new object[] {
                        computerName,
                        psPath,
                        scriptFileName,
                        arguments,
                        getResultString});
            // Same PowerShellResult cast as the string overload; only the request shape differs.
            return ((PowerShellResult)(results[0]));
        }
        
        /// <remarks/>
        public void RunPowerShellScript1Async(string computerName, string psPath, string scriptFileName, string[] arguments, bool getResultString) {
            // The 1 suffix gives this async pair its own callback field and Completed event,
            // separate from the string-arguments operation.
            this.RunPowerShellScript1Async(computerName, psPath, scriptFileName, arguments, getResultString, null);
        }
        /// <remarks/>
        public void RunPowerShellScript1Async(string computerName, string psPath, string scriptFileName, string[] arguments, bool getResultString, object userState) {
            // Separate lazily created callback for the string[] form.
            if ((this.RunPowerShellScript1OperationCompleted == null)) {
                this.RunPowerShellScript1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunPowerShellScript1OperationCompleted);
            }
            // Uses the message name RunPowerShellScript1, the same one the blocking string[]
            // overload passes to Invoke.
            this.InvokeAsync("RunPowerShellScript1", new object[] {
                        computerName,
                        psPath,
                        scriptFileName,
                        arguments,
                        getResultString}, this.RunPowerShellScript1OperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for the string[] form.
        /// </summary>
        private void OnRunPowerShellScript1OperationCompleted(object arg) {
            if ((this.RunPowerShellScript1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wrapped in RunPowerShellScript1CompletedEventArgs, distinct from the args type
                // used for the single-string form.
                this.RunPowerShellScript1Completed(this, new RunPowerShellScript1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunPowerShellScriptLocal0", RequestElementName="RunPowerShellScriptLocal0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RunPowerShellScriptLocal0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RunPowerShellScriptLocal0Result")]
        public PowerShellResult RunPowerShellScriptLocal(string psPath, string scriptFileName, string arguments, bool getResultString) {
            // No computerName is sent in this form; only the script path, file name, argument
            // string and result flag travel in the request.
            object[] results = this.Invoke("RunPowerShellScriptLocal", new object[] {
                        psPath,
                        scriptFileName,
                        arguments,
                        getResultString});
            // Reply element RunPowerShellScriptLocal0Result becomes index 0, cast to
            // PowerShellResult.
            return ((PowerShellResult)(results[0]));
        }
        
        /// <remarks/>
        public void RunPowerShellScriptLocalAsync(string psPath, string scriptFileName, string arguments, bool getResultString) {
            // Forwards with a null userState to the full Local overload.
            this.RunPowerShellScriptLocalAsync(psPath, scriptFileName, arguments, getResultString, null);
        }
        /// <remarks/>
        public void RunPowerShellScriptLocalAsync(string psPath, string scriptFileName, string arguments, bool getResultString, object userState) {
            // Lazily created callback for the single-string Local form.
            if ((this.RunPowerShellScriptLocalOperationCompleted == null)) {
                this.RunPowerShellScriptLocalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunPowerShellScriptLocalOperationCompleted);
            }
            // Operation name and argument layout match the blocking single-string Local call.
            this.InvokeAsync("RunPowerShellScriptLocal", new object[] {
                        psPath,
                        scriptFileName,
                        arguments,
                        getResultString}, this.RunPowerShellScriptLocalOperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for the single-string Local form.
        /// </summary>
        private void OnRunPowerShellScriptLocalOperationCompleted(object arg) {
            if ((this.RunPowerShellScriptLocalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed result is exposed through RunPowerShellScriptLocalCompletedEventArgs.
                this.RunPowerShellScriptLocalCompleted(this, new RunPowerShellScriptLocalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunPowerShellScriptLocal1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RunPowerShellScriptLocal1")]
        public PowerShellResult RunPowerShellScriptLocal(string psPath, string scriptFileName, string[] arguments, bool getResultString) {
            // This overload sets no RequestElementName or return element attribute, so the
            // serializer uses the message name RunPowerShellScriptLocal1 for the request element
            // and its default for the reply element; the action URI also ends in
            // RunPowerShellScriptLocal1.
            object[] results = this.Invoke("RunPowerShellScriptLocal1", new object[] {
                        psPath,
                        scriptFileName,
                        arguments,
                        getResultString});
            // Same cast as the single-string Local form; only the arguments array differs on the
            // wire.
            return ((PowerShellResult)(results[0]));
        }
        
        /// <remarks/>
        public void RunPowerShellScriptLocal1Async(string psPath, string scriptFileName, string[] arguments, bool getResultString) {
            // The 1 suffix keeps the string[] Local operation's callback and event apart from the
            // single-string one.
            this.RunPowerShellScriptLocal1Async(psPath, scriptFileName, arguments, getResultString, null);
        }
        /// <remarks/>
        public void RunPowerShellScriptLocal1Async(string psPath, string scriptFileName, string[] arguments, bool getResultString, object userState) {
            // Lazily created callback for the string[] Local form.
            if ((this.RunPowerShellScriptLocal1OperationCompleted == null)) {
                this.RunPowerShellScriptLocal1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunPowerShellScriptLocal1OperationCompleted);
            }
            // Must use the message name RunPowerShellScriptLocal1; the unsuffixed name belongs to
            // the single-string overload.
            this.InvokeAsync("RunPowerShellScriptLocal1", new object[] {
                        psPath,
                        scriptFileName,
                        arguments,
                        getResultString}, this.RunPowerShellScriptLocal1OperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for the string[] Local form.
        /// </summary>
        private void OnRunPowerShellScriptLocal1OperationCompleted(object arg) {
            if ((this.RunPowerShellScriptLocal1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers of RunPowerShellScriptLocal1Completed receive only string[] Local
                // runs.
                this.RunPowerShellScriptLocal1Completed(this, new RunPowerShellScriptLocal1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunPowerShellScriptWithResultSet0", RequestElementName="RunPowerShellScriptWithResultSet0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RunPowerShellScriptWithResultSet0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RunPowerShellScriptWithResultSet0Result")]
        public System.Data.DataSet RunPowerShellScriptWithResultSet(string scriptFileName, string arguments, ScriptTypes scriptType) {
            // scriptType is written as an enum member name next to the file name and argument
            // string; this group returns a DataSet instead of a PowerShellResult.
            object[] results = this.Invoke("RunPowerShellScriptWithResultSet", new object[] {
                        scriptFileName,
                        arguments,
                        scriptType});
            // The DataSet is deserialized from the reply element; a null element yields a null
            // DataSet without an exception.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void RunPowerShellScriptWithResultSetAsync(string scriptFileName, string arguments, ScriptTypes scriptType) {
            // Forwards with a null userState.
            this.RunPowerShellScriptWithResultSetAsync(scriptFileName, arguments, scriptType, null);
        }
        /// <remarks/>
        public void RunPowerShellScriptWithResultSetAsync(string scriptFileName, string arguments, ScriptTypes scriptType, object userState) {
            // Lazily created callback for the base ResultSet operation.
            if ((this.RunPowerShellScriptWithResultSetOperationCompleted == null)) {
                this.RunPowerShellScriptWithResultSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunPowerShellScriptWithResultSetOperationCompleted);
            }
            // Unsuffixed name, so the request uses element RunPowerShellScriptWithResultSet0 from
            // the blocking method's attribute.
            this.InvokeAsync("RunPowerShellScriptWithResultSet", new object[] {
                        scriptFileName,
                        arguments,
                        scriptType}, this.RunPowerShellScriptWithResultSetOperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for the three-argument, single-string ResultSet form.
        /// </summary>
        private void OnRunPowerShellScriptWithResultSetOperationCompleted(object arg) {
            if ((this.RunPowerShellScriptWithResultSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet stays in the untyped Results array until the typed event args expose
                // it.
                this.RunPowerShellScriptWithResultSetCompleted(this, new RunPowerShellScriptWithResultSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunPowerShellScriptWithResultSet1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RunPowerShellScriptWithResultSet1")]
        public System.Data.DataSet RunPowerShellScriptWithResultSet(string scriptFileName, string[] arguments, ScriptTypes scriptType) {
            // There are four ResultSet overloads, told apart by message name. (file, string[],
            // type) goes as RunPowerShellScriptWithResultSet1; (computer, file, string, type) as
            // ...2; (computer, file, string[], type) as ...3; and (file, string, type) uses the
            // unsuffixed name.
            object[] results = this.Invoke("RunPowerShellScriptWithResultSet1", new object[] {
                        scriptFileName,
                        arguments,
                        scriptType});
            // Same DataSet cast as the other ResultSet forms.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void RunPowerShellScriptWithResultSet1Async(string scriptFileName, string[] arguments, ScriptTypes scriptType) {
            // Suffix 1 marks the string[] arguments form without a computer name.
            this.RunPowerShellScriptWithResultSet1Async(scriptFileName, arguments, scriptType, null);
        }
        /// <remarks/>
        public void RunPowerShellScriptWithResultSet1Async(string scriptFileName, string[] arguments, ScriptTypes scriptType, object userState) {
            // Each ResultSet variant owns a separate callback field, so completions of one never
            // reach another's event.
            if ((this.RunPowerShellScriptWithResultSet1OperationCompleted == null)) {
                this.RunPowerShellScriptWithResultSet1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunPowerShellScriptWithResultSet1OperationCompleted);
            }
            // Must match MessageName RunPowerShellScriptWithResultSet1 given to the blocking
            // overload.
            this.InvokeAsync("RunPowerShellScriptWithResultSet1", new object[] {
                        scriptFileName,
                        arguments,
                        scriptType}, this.RunPowerShellScriptWithResultSet1OperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for the string[] ResultSet form.
        /// </summary>
        private void OnRunPowerShellScriptWithResultSet1OperationCompleted(object arg) {
            if ((this.RunPowerShellScriptWithResultSet1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reported through RunPowerShellScriptWithResultSet1Completed only.
                this.RunPowerShellScriptWithResultSet1Completed(this, new RunPowerShellScriptWithResultSet1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunPowerShellScriptWithResultSet2", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RunPowerShellScriptWithResultSet2")]
        public System.Data.DataSet RunPowerShellScriptWithResultSet(string computerName, string scriptFileName, string arguments, ScriptTypes scriptType) {
            // computerName comes first, so the script file name moves to the second position. A
            // caller switching from the three-argument overload must put the computer name first;
            // appending it instead would shift every string into the wrong slot, with no compile
            // error.
            object[] results = this.Invoke("RunPowerShellScriptWithResultSet2", new object[] {
                        computerName,
                        scriptFileName,
                        arguments,
                        scriptType});
            // Same DataSet cast as the other ResultSet forms.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void RunPowerShellScriptWithResultSet2Async(string computerName, string scriptFileName, string arguments, ScriptTypes scriptType) {
            // Suffix 2: computer name with a single-string argument list.
            this.RunPowerShellScriptWithResultSet2Async(computerName, scriptFileName, arguments, scriptType, null);
        }
        /// <remarks/>
        public void RunPowerShellScriptWithResultSet2Async(string computerName, string scriptFileName, string arguments, ScriptTypes scriptType, object userState) {
            // Lazily created callback for the computer-targeted single-string ResultSet form.
            if ((this.RunPowerShellScriptWithResultSet2OperationCompleted == null)) {
                this.RunPowerShellScriptWithResultSet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunPowerShellScriptWithResultSet2OperationCompleted);
            }
            // Message name RunPowerShellScriptWithResultSet2, with computerName first as in the
            // blocking call.
            this.InvokeAsync("RunPowerShellScriptWithResultSet2", new object[] {
                        computerName,
                        scriptFileName,
                        arguments,
                        scriptType}, this.RunPowerShellScriptWithResultSet2OperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for the computer-targeted single-string ResultSet form.
        /// </summary>
        private void OnRunPowerShellScriptWithResultSet2OperationCompleted(object arg) {
            if ((this.RunPowerShellScriptWithResultSet2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reported through RunPowerShellScriptWithResultSet2Completed only.
                this.RunPowerShellScriptWithResultSet2Completed(this, new RunPowerShellScriptWithResultSet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunPowerShellScriptWithResultSet3", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RunPowerShellScriptWithResultSet3")]
        public System.Data.DataSet RunPowerShellScriptWithResultSet(string computerName, string scriptFileName, string[] arguments, ScriptTypes scriptType) {
            // Computer-targeted form with an argument array; it differs from suffix 2 only by
            // string[] in the third position, which is what picks this overload at compile time.
            object[] results = this.Invoke("RunPowerShellScriptWithResultSet3", new object[] {
                        computerName,
                        scriptFileName,
                        arguments,
                        scriptType});
            // Same DataSet cast as the other ResultSet forms.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void RunPowerShellScriptWithResultSet3Async(string computerName, string scriptFileName, string[] arguments, ScriptTypes scriptType) {
            // Suffix 3: computer name with an argument array.
            this.RunPowerShellScriptWithResultSet3Async(computerName, scriptFileName, arguments, scriptType, null);
        }
        /// <remarks/>
        public void RunPowerShellScriptWithResultSet3Async(string computerName, string scriptFileName, string[] arguments, ScriptTypes scriptType, object userState) {
            // Lazily created callback for the computer-targeted string[] ResultSet form.
            if ((this.RunPowerShellScriptWithResultSet3OperationCompleted == null)) {
                this.RunPowerShellScriptWithResultSet3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunPowerShellScriptWithResultSet3OperationCompleted);
            }
            // Message name RunPowerShellScriptWithResultSet3 ties this to the blocking overload's
            // metadata.
            this.InvokeAsync("RunPowerShellScriptWithResultSet3", new object[] {
                        computerName,
                        scriptFileName,
                        arguments,
                        scriptType}, this.RunPowerShellScriptWithResultSet3OperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for the computer-targeted string[] ResultSet form.
        /// </summary>
        private void OnRunPowerShellScriptWithResultSet3OperationCompleted(object arg) {
            if ((this.RunPowerShellScriptWithResultSet3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reported through RunPowerShellScriptWithResultSet3Completed only.
                this.RunPowerShellScriptWithResultSet3Completed(this, new RunPowerShellScriptWithResultSet3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunPowerShellScriptWithResultString0", RequestElementName="RunPowerShellScriptWithResultString0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RunPowerShellScriptWithResultString0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RunPowerShellScriptWithResultString0Result")]
        public string RunPowerShellScriptWithResultString(string scriptFileName, string[] arguments, ScriptTypes scriptType) {
            // In this group the unsuffixed operation takes string[] arguments and the
            // single-string form carries the suffix, which is the reverse of the PowerShellScript
            // and ResultSet groups. So RunPowerShellScriptWithResultStringAsync expects an array,
            // while RunPowerShellScriptWithResultString1Async expects one string.
            object[] results = this.Invoke("RunPowerShellScriptWithResultString", new object[] {
                        scriptFileName,
                        arguments,
                        scriptType});
            // The script output arrives as one string in element
            // RunPowerShellScriptWithResultString0Result; a null element casts to null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RunPowerShellScriptWithResultStringAsync(string scriptFileName, string[] arguments, ScriptTypes scriptType) {
            // Forwards with a null userState; note that this async form takes an array.
            this.RunPowerShellScriptWithResultStringAsync(scriptFileName, arguments, scriptType, null);
        }
        /// <remarks/>
        public void RunPowerShellScriptWithResultStringAsync(string scriptFileName, string[] arguments, ScriptTypes scriptType, object userState) {
            // Lazily created callback for the string[] ResultString form.
            if ((this.RunPowerShellScriptWithResultStringOperationCompleted == null)) {
                this.RunPowerShellScriptWithResultStringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunPowerShellScriptWithResultStringOperationCompleted);
            }
            // Unsuffixed name matching the blocking string[] overload.
            this.InvokeAsync("RunPowerShellScriptWithResultString", new object[] {
                        scriptFileName,
                        arguments,
                        scriptType}, this.RunPowerShellScriptWithResultStringOperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for the string[] ResultString form.
        /// </summary>
        private void OnRunPowerShellScriptWithResultStringOperationCompleted(object arg) {
            if ((this.RunPowerShellScriptWithResultStringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string result is typed by
                // RunPowerShellScriptWithResultStringCompletedEventArgs.
                this.RunPowerShellScriptWithResultStringCompleted(this, new RunPowerShellScriptWithResultStringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunPowerShellScriptWithResultString1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RunPowerShellScriptWithResultString1")]
        public string RunPowerShellScriptWithResultString(string scriptFileName, string arguments, ScriptTypes scriptType) {
            // Single-string arguments form under MessageName RunPowerShellScriptWithResultString1;
            // without a RequestElementName, the request element takes that message name.
            object[] results = this.Invoke("RunPowerShellScriptWithResultString1", new object[] {
                        scriptFileName,
                        arguments,
                        scriptType});
            // Same string cast; an absent value comes back as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RunPowerShellScriptWithResultString1Async(string scriptFileName, string arguments, ScriptTypes scriptType) {
            // Suffix 1 here means the single-string form, not an array.
            this.RunPowerShellScriptWithResultString1Async(scriptFileName, arguments, scriptType, null);
        }
        /// <remarks/>
        public void RunPowerShellScriptWithResultString1Async(string scriptFileName, string arguments, ScriptTypes scriptType, object userState) {
            // Lazily created callback for the single-string ResultString form.
            if ((this.RunPowerShellScriptWithResultString1OperationCompleted == null)) {
                this.RunPowerShellScriptWithResultString1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunPowerShellScriptWithResultString1OperationCompleted);
            }
            // Must use RunPowerShellScriptWithResultString1, the message name of the blocking
            // single-string overload.
            this.InvokeAsync("RunPowerShellScriptWithResultString1", new object[] {
                        scriptFileName,
                        arguments,
                        scriptType}, this.RunPowerShellScriptWithResultString1OperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for the single-string ResultString form.
        /// </summary>
        private void OnRunPowerShellScriptWithResultString1OperationCompleted(object arg) {
            if ((this.RunPowerShellScriptWithResultString1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reported through RunPowerShellScriptWithResultString1Completed only.
                this.RunPowerShellScriptWithResultString1Completed(this, new RunPowerShellScriptWithResultString1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunPowerShellScriptWithResultString2", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RunPowerShellScriptWithResultString2")]
        public string RunPowerShellScriptWithResultString(string computerName, string scriptFileName, string arguments, ScriptTypes scriptType) {
            // Computer-targeted form with computerName first; it is sent under MessageName
            // RunPowerShellScriptWithResultString2.
            object[] results = this.Invoke("RunPowerShellScriptWithResultString2", new object[] {
                        computerName,
                        scriptFileName,
                        arguments,
                        scriptType});
            // Same string cast as the other ResultString forms.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RunPowerShellScriptWithResultString2Async(string computerName, string scriptFileName, string arguments, ScriptTypes scriptType) {
            // Forwards with a null userState to the computer-targeted overload.
            this.RunPowerShellScriptWithResultString2Async(computerName, scriptFileName, arguments, scriptType, null);
        }
        /// <remarks/>
        public void RunPowerShellScriptWithResultString2Async(string computerName, string scriptFileName, string arguments, ScriptTypes scriptType, object userState) {
            // Lazily created callback for the computer-targeted ResultString form.
            if ((this.RunPowerShellScriptWithResultString2OperationCompleted == null)) {
                this.RunPowerShellScriptWithResultString2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunPowerShellScriptWithResultString2OperationCompleted);
            }
            // Argument order must stay computerName, scriptFileName, arguments, scriptType,
            // because all three strings are easy to swap unnoticed.
            this.InvokeAsync("RunPowerShellScriptWithResultString2", new object[] {
                        computerName,
                        scriptFileName,
                        arguments,
                        scriptType}, this.RunPowerShellScriptWithResultString2OperationCompleted, userState);
        }
        /// <summary>
        /// Completion handler for the computer-targeted ResultString form.
        /// </summary>
        private void OnRunPowerShellScriptWithResultString2OperationCompleted(object arg) {
            if ((this.RunPowerShellScriptWithResultString2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reported through RunPowerShellScriptWithResultString2Completed only.
                this.RunPowerShellScriptWithResultString2Completed(this, new RunPowerShellScriptWithResultString2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
