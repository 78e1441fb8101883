#pragma warning disable 1591

namespace ActionPanel.PluginBase.SCCMWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the two-argument account creation with a null user state, so its completion can't
        /// be matched to a call by state.
        /// </summary>
        public void CreateADComputerAccountAsync(string name, string ldapPath) {
            this.CreateADComputerAccountAsync(name, ldapPath, null);
        }
        
        /// <summary>
        /// Builds the completion delegate once and keeps it in its field, so later calls reuse it.
        /// The call returns at once, and the outcome arrives only through
        /// CreateADComputerAccountCompleted. A non-null userState must not be reused while an
        /// earlier call with it is still pending.
        /// </summary>
        public void CreateADComputerAccountAsync(string name, string ldapPath, object userState) {
            if ((this.CreateADComputerAccountOperationCompleted == null)) {
                this.CreateADComputerAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateADComputerAccountOperationCompleted);
            }
            // The argument array is matched to the operation's parameters by position, so name has
            // to stay before ldapPath. userState is handed back unchanged in the completion
            // arguments.
            this.InvokeAsync("CreateADComputerAccount", new object[] {
                        name,
                        ldapPath}, this.CreateADComputerAccountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the queued request finishes, in the synchronization context that was current
        /// when the call began. The operation has no return value, so only the error, the
        /// cancellation flag and the user state are passed on, in a plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnCreateADComputerAccountOperationCompleted(object arg) {
            // With no handler attached, the completion and any Error it carries are dropped
            // without notice.
            if ((this.CreateADComputerAccountCompleted != null)) {
                // InvokeAsync gives its callback an InvokeCompletedEventArgs, which is what this
                // cast expects.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateADComputerAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking form with an explicit enable flag. MessageName gives this overload its own SOAP
        /// operation name, CreateADComputerAccount1, so it does not clash with the two-argument
        /// operation on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="CreateADComputerAccount1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CreateADComputerAccount1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateADComputerAccount(string name, string ldapPath, bool enableAccount) {
            // Nothing is read from the returned array. A SOAP fault comes back as an exception
            // from Invoke, which is the caller's only sign of failure.
            this.Invoke("CreateADComputerAccount1", new object[] {
                        name,
                        ldapPath,
                        enableAccount});
        }
        
        /// <summary>
        /// Async form of the three-argument creation. It is named with the 1 suffix of its
        /// operation and starts without user state.
        /// </summary>
        public void CreateADComputerAccount1Async(string name, string ldapPath, bool enableAccount) {
            this.CreateADComputerAccount1Async(name, ldapPath, enableAccount, null);
        }
        
        /// <summary>
        /// Keeps a callback field separate from the two-argument operation's, so the two report
        /// through different Completed events.
        /// </summary>
        public void CreateADComputerAccount1Async(string name, string ldapPath, bool enableAccount, object userState) {
            if ((this.CreateADComputerAccount1OperationCompleted == null)) {
                this.CreateADComputerAccount1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateADComputerAccount1OperationCompleted);
            }
            // Sends CreateADComputerAccount1, the operation the blocking overload uses.
            // enableAccount goes as the third wrapped parameter.
            this.InvokeAsync("CreateADComputerAccount1", new object[] {
                        name,
                        ldapPath,
                        enableAccount}, this.CreateADComputerAccount1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes only the error, cancellation and user state to CreateADComputerAccount1Completed,
        /// because this void operation has no result.
        /// </summary>
        private void OnCreateADComputerAccount1OperationCompleted(object arg) {
            if ((this.CreateADComputerAccount1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateADComputerAccount1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Imports one computer by name and MAC address. The wrapped request, response and result
        /// elements carry a 0 suffix, while the C# method keeps the plain name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ImportComputer0", RequestElementName="ImportComputer0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ImportComputer0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ImportComputer0Result")]
        public bool ImportComputer(string computerName, string macAddress, out KeyValuePairOfStringInt32 outResourceID, out string errorMessage) {
            // Invoke returns the return value first, then each out parameter in declaration order,
            // which gives three slots for this call.
            object[] results = this.Invoke("ImportComputer", new object[] {
                        computerName,
                        macAddress});
            // For a response array {true, pair, msg}, outResourceID gets pair from slot 1,
            // errorMessage gets msg from slot 2, and true from slot 0 is returned. Both out values
            // are assigned before the return, as C# requires.
            outResourceID = ((KeyValuePairOfStringInt32)(results[1]));
            errorMessage = ((string)(results[2]));
            // This unboxes slot 0 to bool, so a null there throws NullReferenceException instead
            // of giving false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts ImportComputer with no user state. Results come only through
        /// ImportComputerCompleted.
        /// </summary>
        public void ImportComputerAsync(string computerName, string macAddress) {
            this.ImportComputerAsync(computerName, macAddress, null);
        }
        
        /// <summary>
        /// The completion delegate is created on the first async import and reused for later ones.
        /// </summary>
        public void ImportComputerAsync(string computerName, string macAddress, object userState) {
            if ((this.ImportComputerOperationCompleted == null)) {
                this.ImportComputerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportComputerOperationCompleted);
            }
            // Only the two inputs are sent. outResourceID and errorMessage exist only in the
            // response.
            this.InvokeAsync("ImportComputer", new object[] {
                        computerName,
                        macAddress}, this.ImportComputerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this passes the whole Results array to
        /// ImportComputerListCompletedEventArgs' counterpart for this call,
        /// ImportComputerCompletedEventArgs, which reads the return value and both out values for
        /// the async path.
        /// </summary>
        private void OnImportComputerOperationCompleted(object arg) {
            if ((this.ImportComputerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportComputerCompleted(this, new ImportComputerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as ImportComputer, but also sends an SMBIOS GUID string as a third input. The
        /// response has the same three slots.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ImportComputerWithSMBIOSGUID0", RequestElementName="ImportComputerWithSMBIOSGUID0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ImportComputerWithSMBIOSGUID0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ImportComputerWithSMBIOSGUID0Result")]
        public bool ImportComputerWithSMBIOSGUID(string computerName, string macAddress, string SMBIOSGUID, out KeyValuePairOfStringInt32 outResourceID, out string errorMessage) {
            // The order computerName, macAddress, SMBIOSGUID must match the wrapped parameter
            // order, or the values land in the wrong elements.
            object[] results = this.Invoke("ImportComputerWithSMBIOSGUID", new object[] {
                        computerName,
                        macAddress,
                        SMBIOSGUID});
            // Slots 1 and 2 hold the out values, as in ImportComputer, and slot 0 holds the bool
            // result.
            outResourceID = ((KeyValuePairOfStringInt32)(results[1]));
            errorMessage = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the GUID-based import with a null user state.
        /// </summary>
        public void ImportComputerWithSMBIOSGUIDAsync(string computerName, string macAddress, string SMBIOSGUID) {
            this.ImportComputerWithSMBIOSGUIDAsync(computerName, macAddress, SMBIOSGUID, null);
        }
        
        /// <summary>
        /// The delegate is stored in its own field, so repeated calls do not allocate a new one.
        /// </summary>
        public void ImportComputerWithSMBIOSGUIDAsync(string computerName, string macAddress, string SMBIOSGUID, object userState) {
            if ((this.ImportComputerWithSMBIOSGUIDOperationCompleted == null)) {
                this.ImportComputerWithSMBIOSGUIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportComputerWithSMBIOSGUIDOperationCompleted);
            }
            // Uses the same operation name as the blocking method, so both paths reach the same
            // server operation.
            this.InvokeAsync("ImportComputerWithSMBIOSGUID", new object[] {
                        computerName,
                        macAddress,
                        SMBIOSGUID}, this.ImportComputerWithSMBIOSGUIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the full Results array on. The event-args type splits it into the result and the
        /// out values.
        /// </summary>
        private void OnImportComputerWithSMBIOSGUIDOperationCompleted(object arg) {
            if ((this.ImportComputerWithSMBIOSGUIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportComputerWithSMBIOSGUIDCompleted(this, new ImportComputerWithSMBIOSGUIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch import that takes an array of computer names, returns a DataSet and fills an out
        /// array with resource IDs. IsNullable=false marks the array's items as non-nillable
        /// elements in the XML.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ImportComputerList0", RequestElementName="ImportComputerList0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ImportComputerList0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ImportComputerList0Result")]
        public System.Data.DataSet ImportComputerList(string[] computerList, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] out KeyValuePairOfStringInt32[] resourceIDs) {
            // The names go as one argument inside the outer object array. Because of array
            // covariance, passing the string[] straight to Invoke would make each name a separate
            // argument.
            object[] results = this.Invoke("ImportComputerList", new object[] {
                        computerList});
            // Slot 1 holds the resource ID array and slot 0 the DataSet. These are reference
            // casts, so a null slot yields null without throwing.
            resourceIDs = ((KeyValuePairOfStringInt32[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the batch import with no user state.
        /// </summary>
        public void ImportComputerListAsync(string[] computerList) {
            this.ImportComputerListAsync(computerList, null);
        }
        
        /// <summary>
        /// Creates the callback on first use and queues ImportComputerList. Completion is raised as
        /// ImportComputerListCompleted.
        /// </summary>
        public void ImportComputerListAsync(string[] computerList, object userState) {
            if ((this.ImportComputerListOperationCompleted == null)) {
                this.ImportComputerListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportComputerListOperationCompleted);
            }
            // Wraps the name array the same way as the blocking form, for the same covariance
            // reason.
            this.InvokeAsync("ImportComputerList", new object[] {
                        computerList}, this.ImportComputerListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the DataSet and the ID array, both inside Results, to
        /// ImportComputerListCompletedEventArgs.
        /// </summary>
        private void OnImportComputerListOperationCompleted(object arg) {
            if ((this.ImportComputerListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportComputerListCompleted(this, new ImportComputerListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Variant of the batch import whose result is a WebServiceResultOfDataSet instead of a
        /// bare DataSet. The input and the out array are the same as in ImportComputerList.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ImportComputerListEx0", RequestElementName="ImportComputerListEx0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ImportComputerListEx0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ImportComputerListEx0Result")]
        public WebServiceResultOfDataSet ImportComputerListEx(string[] computerList, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] out KeyValuePairOfStringInt32[] resourceIDs) {
            // One-element wrapping of computerList, as in ImportComputerList.
            object[] results = this.Invoke("ImportComputerListEx", new object[] {
                        computerList});
            // Reads resourceIDs from slot 1 and the wrapper result from slot 0. Neither cast
            // throws on null.
            resourceIDs = ((KeyValuePairOfStringInt32[])(results[1]));
            return ((WebServiceResultOfDataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts ImportComputerListEx without user state.
        /// </summary>
        public void ImportComputerListExAsync(string[] computerList) {
            this.ImportComputerListExAsync(computerList, null);
        }
        
        /// <summary>
        /// Has its own callback field, so Ex completions go to ImportComputerListExCompleted and
        /// not to the plain list event.
        /// </summary>
        public void ImportComputerListExAsync(string[] computerList, object userState) {
            if ((this.ImportComputerListExOperationCompleted == null)) {
                this.ImportComputerListExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportComputerListExOperationCompleted);
            }
            this.InvokeAsync("ImportComputerListEx", new object[] {
                        computerList}, this.ImportComputerListExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results, error, cancellation and state to ImportComputerListExCompletedEventArgs.
        /// </summary>
        private void OnImportComputerListExOperationCompleted(object arg) {
            if ((this.ImportComputerListExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportComputerListExCompleted(this, new ImportComputerListExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch import that reports a bool plus the resource ID array. No request, response or
        /// return element names are set, so it uses the default wrapped naming for its operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ImportComputerList2", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ImportComputerList2(string[] computerList, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] out KeyValuePairOfStringInt32[] resourceIDs) {
            // Single-array wrapping again. The bool comes back in slot 0 and the IDs in slot 1.
            object[] results = this.Invoke("ImportComputerList2", new object[] {
                        computerList});
            resourceIDs = ((KeyValuePairOfStringInt32[])(results[1]));
            // Unboxing to bool: a null slot 0 throws instead of giving false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts ImportComputerList2 with a null user state.
        /// </summary>
        public void ImportComputerList2Async(string[] computerList) {
            this.ImportComputerList2Async(computerList, null);
        }
        
        /// <summary>
        /// The completion delegate is made on the first call and kept for later ones.
        /// </summary>
        public void ImportComputerList2Async(string[] computerList, object userState) {
            if ((this.ImportComputerList2OperationCompleted == null)) {
                this.ImportComputerList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportComputerList2OperationCompleted);
            }
            this.InvokeAsync("ImportComputerList2", new object[] {
                        computerList}, this.ImportComputerList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to ImportComputerList2CompletedEventArgs. If no handler is attached, the
        /// outcome is lost.
        /// </summary>
        private void OnImportComputerList2OperationCompleted(object arg) {
            if ((this.ImportComputerList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportComputerList2Completed(this, new ImportComputerList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Imports one machine entry by NetBIOS name and MAC address and returns the int the server
        /// sends back. overwriteExistingRecord is passed through as a bool element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ImportMachineEntry0", RequestElementName="ImportMachineEntry0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ImportMachineEntry0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ImportMachineEntry0Result")]
        public int ImportMachineEntry(string netBiosName, string macAddress, bool overwriteExistingRecord) {
            // Three inputs in parameter order. There are no out parameters, so the response array
            // holds only the result.
            object[] results = this.Invoke("ImportMachineEntry", new object[] {
                        netBiosName,
                        macAddress,
                        overwriteExistingRecord});
            // Unboxes slot 0 to int, so a null there throws NullReferenceException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the three-argument entry import without user state.
        /// </summary>
        public void ImportMachineEntryAsync(string netBiosName, string macAddress, bool overwriteExistingRecord) {
            this.ImportMachineEntryAsync(netBiosName, macAddress, overwriteExistingRecord, null);
        }
        
        /// <summary>
        /// Creates the callback if it is missing, then queues ImportMachineEntry.
        /// </summary>
        public void ImportMachineEntryAsync(string netBiosName, string macAddress, bool overwriteExistingRecord, object userState) {
            if ((this.ImportMachineEntryOperationCompleted == null)) {
                this.ImportMachineEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportMachineEntryOperationCompleted);
            }
            this.InvokeAsync("ImportMachineEntry", new object[] {
                        netBiosName,
                        macAddress,
                        overwriteExistingRecord}, this.ImportMachineEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results to ImportMachineEntryCompletedEventArgs, which carries the int result.
        /// </summary>
        private void OnImportMachineEntryOperationCompleted(object arg) {
            if ((this.ImportMachineEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportMachineEntryCompleted(this, new ImportMachineEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Overload that adds an SMBIOS GUID string. MessageName ImportMachineEntry1 gives it its
        /// own operation name, because both overloads share the C# name ImportMachineEntry.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="ImportMachineEntry1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ImportMachineEntry1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ImportMachineEntry(string netBiosName, string macAddress, string SMBIOSGUID, bool overwriteExistingRecord) {
            // The GUID comes third, before overwriteExistingRecord, following this overload's
            // parameter order.
            object[] results = this.Invoke("ImportMachineEntry1", new object[] {
                        netBiosName,
                        macAddress,
                        SMBIOSGUID,
                        overwriteExistingRecord});
            // Same int unboxing as the three-argument overload.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Async form of the four-argument overload, named after its operation with the 1 suffix.
        /// It starts without user state.
        /// </summary>
        public void ImportMachineEntry1Async(string netBiosName, string macAddress, string SMBIOSGUID, bool overwriteExistingRecord) {
            this.ImportMachineEntry1Async(netBiosName, macAddress, SMBIOSGUID, overwriteExistingRecord, null);
        }
        
        /// <summary>
        /// Uses a callback field separate from the three-argument form, so each overload reports
        /// through its own event.
        /// </summary>
        public void ImportMachineEntry1Async(string netBiosName, string macAddress, string SMBIOSGUID, bool overwriteExistingRecord, object userState) {
            if ((this.ImportMachineEntry1OperationCompleted == null)) {
                this.ImportMachineEntry1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportMachineEntry1OperationCompleted);
            }
            // Sends ImportMachineEntry1, the operation the blocking four-argument overload uses.
            this.InvokeAsync("ImportMachineEntry1", new object[] {
                        netBiosName,
                        macAddress,
                        SMBIOSGUID,
                        overwriteExistingRecord}, this.ImportMachineEntry1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to ImportMachineEntry1CompletedEventArgs.
        /// </summary>
        private void OnImportMachineEntry1OperationCompleted(object arg) {
            if ((this.ImportMachineEntry1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportMachineEntry1Completed(this, new ImportMachineEntry1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Bulk entry import: a whole DataSet is sent as the single request value, and a DataSet is
        /// returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ImportMachineEntryList0", RequestElementName="ImportMachineEntryList0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ImportMachineEntryList0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ImportMachineEntryList0Result")]
        public System.Data.DataSet ImportMachineEntryList(System.Data.DataSet dataSet) {
            // The DataSet goes inside a one-element object array. With no out parameters, slot 0
            // is the only result.
            object[] results = this.Invoke("ImportMachineEntryList", new object[] {
                        dataSet});
            // This is a reference cast, so a null result comes through as null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Starts the bulk entry import with no user state.
        /// </summary>
        public void ImportMachineEntryListAsync(System.Data.DataSet dataSet) {
            this.ImportMachineEntryListAsync(dataSet, null);
        }
        
        /// <summary>
        /// Creates the callback if needed, then queues ImportMachineEntryList.
        /// </summary>
        public void ImportMachineEntryListAsync(System.Data.DataSet dataSet, object userState) {
            if ((this.ImportMachineEntryListOperationCompleted == null)) {
                this.ImportMachineEntryListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportMachineEntryListOperationCompleted);
            }
            this.InvokeAsync("ImportMachineEntryList", new object[] {
                        dataSet}, this.ImportMachineEntryListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the returned DataSet, inside Results, to ImportMachineEntryListCompletedEventArgs.
        /// </summary>
        private void OnImportMachineEntryListOperationCompleted(object arg) {
            if ((this.ImportMachineEntryListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportMachineEntryListCompleted(this, new ImportMachineEntryListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service to start data discovery for one computer and returns its bool answer.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InitiateDataDiscovery0", RequestElementName="InitiateDataDiscovery0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="InitiateDataDiscovery0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InitiateDataDiscovery0Result")]
        public bool InitiateDataDiscovery(string computerName) {
            // One input in, and the result alone comes back in slot 0.
            object[] results = this.Invoke("InitiateDataDiscovery", new object[] {
                        computerName});
            // Unboxing to bool: a null slot would throw.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts discovery with a null user state.
        /// </summary>
        public void InitiateDataDiscoveryAsync(string computerName) {
            this.InitiateDataDiscoveryAsync(computerName, null);
        }
        
        /// <summary>
        /// The callback is created once, then the request is queued.
        /// </summary>
        public void InitiateDataDiscoveryAsync(string computerName, object userState) {
            if ((this.InitiateDataDiscoveryOperationCompleted == null)) {
                this.InitiateDataDiscoveryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateDataDiscoveryOperationCompleted);
            }
            this.InvokeAsync("InitiateDataDiscovery", new object[] {
                        computerName}, this.InitiateDataDiscoveryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to InitiateDataDiscoveryCompletedEventArgs.
        /// </summary>
        private void OnInitiateDataDiscoveryOperationCompleted(object arg) {
            if ((this.InitiateDataDiscoveryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitiateDataDiscoveryCompleted(this, new InitiateDataDiscoveryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Overload that also returns a message through exceptionMessage. MessageName
        /// InitiateDataDiscovery1 separates it from the one-argument operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="InitiateDataDiscovery1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InitiateDataDiscovery1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InitiateDataDiscovery(string computerName, out string exceptionMessage) {
            // Only computerName is sent. exceptionMessage exists only in the response.
            object[] results = this.Invoke("InitiateDataDiscovery1", new object[] {
                        computerName});
            // For a response {false, text}, exceptionMessage becomes text and false is returned.
            exceptionMessage = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the message-returning discovery without user state.
        /// </summary>
        public void InitiateDataDiscovery1Async(string computerName) {
            this.InitiateDataDiscovery1Async(computerName, null);
        }
        
        /// <summary>
        /// Has its own callback field, separate from the plain discovery operation.
        /// </summary>
        public void InitiateDataDiscovery1Async(string computerName, object userState) {
            if ((this.InitiateDataDiscovery1OperationCompleted == null)) {
                this.InitiateDataDiscovery1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateDataDiscovery1OperationCompleted);
            }
            this.InvokeAsync("InitiateDataDiscovery1", new object[] {
                        computerName}, this.InitiateDataDiscovery1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results, whose slot 1 holds the message, to
        /// InitiateDataDiscovery1CompletedEventArgs.
        /// </summary>
        private void OnInitiateDataDiscovery1OperationCompleted(object arg) {
            if ((this.InitiateDataDiscovery1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitiateDataDiscovery1Completed(this, new InitiateDataDiscovery1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests a hardware inventory run for a computer. fullInventory is sent as a bool
        /// element after the name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InitiateHardwareInventory0", RequestElementName="InitiateHardwareInventory0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="InitiateHardwareInventory0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InitiateHardwareInventory0Result")]
        public bool InitiateHardwareInventory(string computerName, bool fullInventory) {
            // Name, then flag, in parameter order. There are no out values.
            object[] results = this.Invoke("InitiateHardwareInventory", new object[] {
                        computerName,
                        fullInventory});
            // Unboxes the bool result, so a null slot 0 throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the hardware request with no user state.
        /// </summary>
        public void InitiateHardwareInventoryAsync(string computerName, bool fullInventory) {
            this.InitiateHardwareInventoryAsync(computerName, fullInventory, null);
        }
        
        /// <summary>
        /// Creates the delegate on first use, then queues InitiateHardwareInventory.
        /// </summary>
        public void InitiateHardwareInventoryAsync(string computerName, bool fullInventory, object userState) {
            if ((this.InitiateHardwareInventoryOperationCompleted == null)) {
                this.InitiateHardwareInventoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateHardwareInventoryOperationCompleted);
            }
            this.InvokeAsync("InitiateHardwareInventory", new object[] {
                        computerName,
                        fullInventory}, this.InitiateHardwareInventoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to InitiateHardwareInventoryCompletedEventArgs.
        /// </summary>
        private void OnInitiateHardwareInventoryOperationCompleted(object arg) {
            if ((this.InitiateHardwareInventoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitiateHardwareInventoryCompleted(this, new InitiateHardwareInventoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Overload that also returns exceptionMessage. MessageName InitiateHardwareInventory1
        /// keeps its operation name distinct.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="InitiateHardwareInventory1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InitiateHardwareInventory1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InitiateHardwareInventory(string computerName, bool fullInventory, out string exceptionMessage) {
            // Sends only the name and the flag. The message comes back in slot 1.
            object[] results = this.Invoke("InitiateHardwareInventory1", new object[] {
                        computerName,
                        fullInventory});
            // This is a string cast, so a null slot 1 gives a null message.
            exceptionMessage = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the message-returning hardware request without user state.
        /// </summary>
        public void InitiateHardwareInventory1Async(string computerName, bool fullInventory) {
            this.InitiateHardwareInventory1Async(computerName, fullInventory, null);
        }
        
        /// <summary>
        /// Uses a callback separate from the plain hardware operation's, so the two raise different
        /// events.
        /// </summary>
        public void InitiateHardwareInventory1Async(string computerName, bool fullInventory, object userState) {
            if ((this.InitiateHardwareInventory1OperationCompleted == null)) {
                this.InitiateHardwareInventory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateHardwareInventory1OperationCompleted);
            }
            this.InvokeAsync("InitiateHardwareInventory1", new object[] {
                        computerName,
                        fullInventory}, this.InitiateHardwareInventory1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to InitiateHardwareInventory1CompletedEventArgs.
        /// </summary>
        private void OnInitiateHardwareInventory1OperationCompleted(object arg) {
            if ((this.InitiateHardwareInventory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitiateHardwareInventory1Completed(this, new InitiateHardwareInventory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests a software inventory run. It has the same inputs and result shape as the
        /// hardware request.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InitiateSoftwareInventory0", RequestElementName="InitiateSoftwareInventory0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="InitiateSoftwareInventory0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("InitiateSoftwareInventory0Result")]
        public bool InitiateSoftwareInventory(string computerName, bool fullInventory) {
            // Name, then fullInventory, in parameter order.
            object[] results = this.Invoke("InitiateSoftwareInventory", new object[] {
                        computerName,
                        fullInventory});
            // Unboxes slot 0 to bool, which throws on null.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the software request with a null user state.
        /// </summary>
        public void InitiateSoftwareInventoryAsync(string computerName, bool fullInventory) {
            this.InitiateSoftwareInventoryAsync(computerName, fullInventory, null);
        }
        
        /// <summary>
        /// Creates the callback if missing, then queues InitiateSoftwareInventory.
        /// </summary>
        public void InitiateSoftwareInventoryAsync(string computerName, bool fullInventory, object userState) {
            if ((this.InitiateSoftwareInventoryOperationCompleted == null)) {
                this.InitiateSoftwareInventoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateSoftwareInventoryOperationCompleted);
            }
            this.InvokeAsync("InitiateSoftwareInventory", new object[] {
                        computerName,
                        fullInventory}, this.InitiateSoftwareInventoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to InitiateSoftwareInventoryCompletedEventArgs.
        /// </summary>
        private void OnInitiateSoftwareInventoryOperationCompleted(object arg) {
            if ((this.InitiateSoftwareInventoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitiateSoftwareInventoryCompleted(this, new InitiateSoftwareInventoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Overload returning exceptionMessage as well. MessageName InitiateSoftwareInventory1
        /// separates its operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="InitiateSoftwareInventory1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/InitiateSoftwareInventory1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InitiateSoftwareInventory(string computerName, bool fullInventory, out string exceptionMessage) {
            // Only the two inputs are sent. The message arrives in slot 1.
            object[] results = this.Invoke("InitiateSoftwareInventory1", new object[] {
                        computerName,
                        fullInventory});
            // For a response {true, null}, exceptionMessage is null and true is returned.
            exceptionMessage = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the message-returning software request without user state.
        /// </summary>
        public void InitiateSoftwareInventory1Async(string computerName, bool fullInventory) {
            this.InitiateSoftwareInventory1Async(computerName, fullInventory, null);
        }
        
        /// <summary>
        /// Has its own callback field, separate from the plain software operation.
        /// </summary>
        public void InitiateSoftwareInventory1Async(string computerName, bool fullInventory, object userState) {
            if ((this.InitiateSoftwareInventory1OperationCompleted == null)) {
                this.InitiateSoftwareInventory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInitiateSoftwareInventory1OperationCompleted);
            }
            // Sends InitiateSoftwareInventory1, the operation the blocking overload uses.
            this.InvokeAsync("InitiateSoftwareInventory1", new object[] {
                        computerName,
                        fullInventory}, this.InitiateSoftwareInventory1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results, with the message in slot 1, to
        /// InitiateSoftwareInventory1CompletedEventArgs. If no handler is attached, nothing is
        /// reported.
        /// </summary>
        private void OnInitiateSoftwareInventory1OperationCompleted(object arg) {
            if ((this.InitiateSoftwareInventory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InitiateSoftwareInventory1Completed(this, new InitiateSoftwareInventory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
