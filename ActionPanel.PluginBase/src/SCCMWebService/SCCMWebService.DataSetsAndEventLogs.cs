/*
 * Client-side SOAP proxy calls for inventory, SQL data-set queries, joined and compressed data
 * sets, and event-log reads, each sent to a remote web service through the SoapHttpClientProtocol
 * base. Every remote operation comes in three shapes: a blocking method that calls Invoke and
 * casts the returned object array, a pair of Async starters that post the same arguments through
 * InvokeAsync, and a private completion handler that turns the library's InvokeCompletedEventArgs
 * into the operation's own event args and raises its Completed event. The class shares one lazily
 * created SendOrPostCallback field per operation between repeated async starts. The string passed
 * to Invoke or InvokeAsync must equal the C# method name or its MessageName, because the base
 * class uses it to find the method's SOAP attributes. The names that appear on the wire come from
 * the SoapDocumentMethod and return XmlElement attributes instead.
 */
namespace ActionPanel.PluginBase.SCCMWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion handler for the GetComputerNameFromResourceID async call, built the same way
        /// as every other handler below. InvokeAsync calls it with an InvokeCompletedEventArgs
        /// boxed as object, so the cast never sees another type. If nobody has subscribed to the
        /// event, the result, any error and the cancel flag are dropped without notice. The handler
        /// runs on the synchronization context that was captured when the async call started, which
        /// on a UI thread means subscribers can touch controls directly.
        /// </summary>
        private void OnGetComputerNameFromResourceIDOperationCompleted(object arg) {
            if ((this.GetComputerNameFromResourceIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComputerNameFromResourceIDCompleted(this, new GetComputerNameFromResourceIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The SoapHeader attribute names the member whose current value goes out as a SOAP header
        /// with this request, so set that member before calling. Every operation here carries the
        /// same header attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetCustomInventory", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCustomInventory(int resourceId) {
            // The base class matches "GetCustomInventory" to this overload because it has no
            // MessageName, then serializes resourceId into the wrapped, literal request element.
            // Faults and transport errors are thrown as exceptions from this call.
            object[] results = this.Invoke("GetCustomInventory", new object[] {
                        resourceId});
            // Element 0 of the results array holds the return value. A DataSet the service sends
            // back as nil arrives here as null, and the cast passes it on as null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState. Because of that, any number of these calls can run at once
        /// without a unique state object.
        /// </summary>
        public void GetCustomInventoryAsync(int resourceId) {
            this.GetCustomInventoryAsync(resourceId, null);
        }
        
        /// <summary>
        /// A non-null userState comes back in the event args, so the caller can match a completion
        /// to its request. If the same non-null userState is still pending from an earlier call,
        /// the base class rejects the new one, so give each concurrent call its own object.
        /// </summary>
        public void GetCustomInventoryAsync(int resourceId, object userState) {
            // The delegate is created on first use and kept in the field, so later calls reuse one
            // callback object instead of making a new one each time.
            if ((this.GetCustomInventoryOperationCompleted == null)) {
                this.GetCustomInventoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomInventoryOperationCompleted);
            }
            // Returns at once. The call runs in the background, and the callback stored above is
            // posted back once it ends, whether it succeeded, failed or was cancelled.
            this.InvokeAsync("GetCustomInventory", new object[] {
                        resourceId}, this.GetCustomInventoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetCustomInventoryCompleted with the results array, error, cancel flag and
        /// userState unchanged, which lets the event args surface the DataSet or the failure.
        /// </summary>
        private void OnGetCustomInventoryOperationCompleted(object arg) {
            if ((this.GetCustomInventoryCompleted != null)) {
                // The cast cannot fail here, because the base class always passes
                // InvokeCompletedEventArgs to callbacks registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomInventoryCompleted(this, new GetCustomInventoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageName gives this overload a distinct identity, "GetCustomInventory1", which the
        /// Invoke string and the async method names must use. Without it, two methods both named
        /// GetCustomInventory could not be told apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetCustomInventory1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetCustomInventory1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCustomInventory(System.Guid appConfigInstanceID, int resourceId) {
            // The argument order, appConfigInstanceID first and then resourceId, must follow the
            // parameter order of this method, because the base class pairs array items with
            // parameters by position.
            object[] results = this.Invoke("GetCustomInventory1", new object[] {
                        appConfigInstanceID,
                        resourceId});
            // Same unpacking as the single-argument overload: slot 0 is the DataSet, or null if
            // the service returned none.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it forwards with null, the same as the other parameterless
        /// starters.
        /// </summary>
        public void GetCustomInventory1Async(System.Guid appConfigInstanceID, int resourceId) {
            this.GetCustomInventory1Async(appConfigInstanceID, resourceId, null);
        }
        
        /// <summary>
        /// Starts the two-argument inventory request in the background. Its own callback field and
        /// event, both suffixed 1, keep its completions apart from those of the single-argument
        /// overload.
        /// </summary>
        public void GetCustomInventory1Async(System.Guid appConfigInstanceID, int resourceId, object userState) {
            if ((this.GetCustomInventory1OperationCompleted == null)) {
                this.GetCustomInventory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomInventory1OperationCompleted);
            }
            // The string here must stay "GetCustomInventory1", matching the MessageName, or the
            // base class will not find this overload's attributes.
            this.InvokeAsync("GetCustomInventory1", new object[] {
                        appConfigInstanceID,
                        resourceId}, this.GetCustomInventory1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in GetCustomInventory1CompletedEventArgs and raises the event only
        /// when a subscriber is attached.
        /// </summary>
        private void OnGetCustomInventory1OperationCompleted(object arg) {
            if ((this.GetCustomInventory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomInventory1Completed(this, new GetCustomInventory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request and response element names on the wire are GetComputerName0 and
        /// GetComputerName0Response, even though the C# method and the Invoke string are both
        /// GetResourceID. Renaming the method changes neither element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetComputerName0", RequestElementName="GetComputerName0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetComputerName0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetComputerName0Result")]
        public int GetResourceID(string macAddress) {
            // A single MAC-address string is the only argument. Whatever format the service
            // expects is passed through as given, with no checks on this side.
            object[] results = this.Invoke("GetResourceID", new object[] {
                        macAddress});
            // Unboxes the integer the serializer read from the response element, which the return
            // attribute names GetComputerName0Result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState so that several lookups can run at the same time.
        /// </summary>
        public void GetResourceIDAsync(string macAddress) {
            this.GetResourceIDAsync(macAddress, null);
        }
        
        /// <summary>
        /// Same lazy callback setup and background dispatch as the other operations, using its own
        /// GetResourceID callback field.
        /// </summary>
        public void GetResourceIDAsync(string macAddress, object userState) {
            if ((this.GetResourceIDOperationCompleted == null)) {
                this.GetResourceIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetResourceIDOperationCompleted);
            }
            this.InvokeAsync("GetResourceID", new object[] {
                        macAddress}, this.GetResourceIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetResourceIDCompleted. Subscribers must check Error before they use the integer,
        /// because a failed call still raises the event.
        /// </summary>
        private void OnGetResourceIDOperationCompleted(object arg) {
            if ((this.GetResourceIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetResourceIDCompleted(this, new GetResourceIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire action and element are GetDataSet2, while the Invoke string below is
        /// "GetDataSet". Each overload's wire name is fixed by its attribute, not by its position
        /// among the overloads.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetDataSet2", RequestElementName="GetDataSet2", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetDataSet2Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataSet2Result")]
        public System.Data.DataSet GetDataSet(string databaseConnectionName, string sqlQuery) {
            // Sends a connection name and a raw SQL string together. The query text goes across
            // exactly as the caller built it.
            object[] results = this.Invoke("GetDataSet", new object[] {
                        databaseConnectionName,
                        sqlQuery});
            // Slot 0 holds the resulting DataSet. Remote errors surface as exceptions from Invoke,
            // before this cast runs.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so concurrent calls do not collide.
        /// </summary>
        public void GetDataSetAsync(string databaseConnectionName, string sqlQuery) {
            this.GetDataSetAsync(databaseConnectionName, sqlQuery, null);
        }
        
        /// <summary>
        /// Starts the named-connection SQL query in the background. Completion comes through
        /// GetDataSetCompleted.
        /// </summary>
        public void GetDataSetAsync(string databaseConnectionName, string sqlQuery, object userState) {
            if ((this.GetDataSetOperationCompleted == null)) {
                this.GetDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataSetOperationCompleted);
            }
            this.InvokeAsync("GetDataSet", new object[] {
                        databaseConnectionName,
                        sqlQuery}, this.GetDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDataSetCompleted and passes the base-class result array, error, cancel flag
        /// and userState to the event args without change.
        /// </summary>
        private void OnGetDataSetOperationCompleted(object arg) {
            if ((this.GetDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataSetCompleted(this, new GetDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Overload identity "GetDataSet1" while the wire action is GetDataSet3. A maintainer
        /// matching server logs to client calls should go by the attribute's action and element
        /// names.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDataSet1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetDataSet3", RequestElementName="GetDataSet3", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetDataSet3Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataSet3Result")]
        public System.Data.DataSet GetDataSet(string databaseConnectionName, DataSetProperties[] dataSetProperties) {
            // "GetDataSet1" must match the MessageName above. The DataSetProperties array is
            // serialized as part of the wrapped request element.
            object[] results = this.Invoke("GetDataSet1", new object[] {
                        databaseConnectionName,
                        dataSetProperties});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, like the other starters.
        /// </summary>
        public void GetDataSet1Async(string databaseConnectionName, DataSetProperties[] dataSetProperties) {
            this.GetDataSet1Async(databaseConnectionName, dataSetProperties, null);
        }
        
        /// <summary>
        /// Starts the DataSetProperties request in the background. Each MessageName gets its own
        /// callback field and event, so completions for different overloads never cross.
        /// </summary>
        public void GetDataSet1Async(string databaseConnectionName, DataSetProperties[] dataSetProperties, object userState) {
            if ((this.GetDataSet1OperationCompleted == null)) {
                this.GetDataSet1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataSet1OperationCompleted);
            }
            this.InvokeAsync("GetDataSet1", new object[] {
                        databaseConnectionName,
                        dataSetProperties}, this.GetDataSet1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDataSet1Completed when subscribed. Otherwise the result is dropped.
        /// </summary>
        private void OnGetDataSet1OperationCompleted(object arg) {
            if ((this.GetDataSet1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataSet1Completed(this, new GetDataSet1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Overload identity "GetDataSet2" with wire action GetDataSet0. The first parameter is a
        /// DatabaseConnections value rather than a connection name string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDataSet2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetDataSet0", RequestElementName="GetDataSet0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetDataSet0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataSet0Result")]
        public System.Data.DataSet GetDataSet(DatabaseConnections databaseConnection, string sqlQuery) {
            // The DatabaseConnections value is serialized by the XML serializer. Changing that
            // type's shape changes what this call sends.
            object[] results = this.Invoke("GetDataSet2", new object[] {
                        databaseConnection,
                        sqlQuery});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetDataSet2Async(DatabaseConnections databaseConnection, string sqlQuery) {
            this.GetDataSet2Async(databaseConnection, sqlQuery, null);
        }
        
        /// <summary>
        /// Starts the GetDataSet2 overload in the background, with its own callback field.
        /// </summary>
        public void GetDataSet2Async(DatabaseConnections databaseConnection, string sqlQuery, object userState) {
            if ((this.GetDataSet2OperationCompleted == null)) {
                this.GetDataSet2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataSet2OperationCompleted);
            }
            this.InvokeAsync("GetDataSet2", new object[] {
                        databaseConnection,
                        sqlQuery}, this.GetDataSet2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDataSet2Completed, built from the same four InvokeCompletedEventArgs values as
        /// every other handler.
        /// </summary>
        private void OnGetDataSet2OperationCompleted(object arg) {
            if ((this.GetDataSet2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataSet2Completed(this, new GetDataSet2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A single request that carries two connections and two SQL strings, with the joined
        /// result coming back as one DataSet. The join itself, and the meaning of the two flags,
        /// are decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetJoinedDataSet0", RequestElementName="GetJoinedDataSet0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetJoinedDataSet0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetJoinedDataSet0Result")]
        public System.Data.DataSet GetJoinedDataSet(DatabaseConnections dbConnection1, DatabaseConnections dbConnection2, string sqlQuery1, string sqlQuery2, string joinColumn, bool setDefaultValueIfNull, bool removeNewLines) {
            // There are seven positional arguments, and their order must match the parameter list
            // exactly. Swapping sqlQuery1 and sqlQuery2 here would send each query with the wrong
            // connection.
            object[] results = this.Invoke("GetJoinedDataSet", new object[] {
                        dbConnection1,
                        dbConnection2,
                        sqlQuery1,
                        sqlQuery2,
                        joinColumn,
                        setDefaultValueIfNull,
                        removeNewLines});
            // Slot 0 is the joined DataSet, or null if the service returned none.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven arguments plus a null userState to the full overload.
        /// </summary>
        public void GetJoinedDataSetAsync(DatabaseConnections dbConnection1, DatabaseConnections dbConnection2, string sqlQuery1, string sqlQuery2, string joinColumn, bool setDefaultValueIfNull, bool removeNewLines) {
            this.GetJoinedDataSetAsync(dbConnection1, dbConnection2, sqlQuery1, sqlQuery2, joinColumn, setDefaultValueIfNull, removeNewLines, null);
        }
        
        /// <summary>
        /// Background form of the join. The same argument array is rebuilt here, so any change to
        /// the parameter order must be made in both places.
        /// </summary>
        public void GetJoinedDataSetAsync(DatabaseConnections dbConnection1, DatabaseConnections dbConnection2, string sqlQuery1, string sqlQuery2, string joinColumn, bool setDefaultValueIfNull, bool removeNewLines, object userState) {
            if ((this.GetJoinedDataSetOperationCompleted == null)) {
                this.GetJoinedDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJoinedDataSetOperationCompleted);
            }
            // The argument order here must stay the same as in the blocking call above, or async
            // requests would send different data for the same inputs.
            this.InvokeAsync("GetJoinedDataSet", new object[] {
                        dbConnection1,
                        dbConnection2,
                        sqlQuery1,
                        sqlQuery2,
                        joinColumn,
                        setDefaultValueIfNull,
                        removeNewLines}, this.GetJoinedDataSetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetJoinedDataSetCompleted with the background call's outcome.
        /// </summary>
        private void OnGetJoinedDataSetOperationCompleted(object arg) {
            if ((this.GetJoinedDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJoinedDataSetCompleted(this, new GetJoinedDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Overload identity "GetDataSet3" with wire action GetDataSet1. It takes a
        /// DatabaseConnections value together with a DataSetProperties array.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDataSet3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetDataSet1", RequestElementName="GetDataSet1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetDataSet1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataSet1Result")]
        public System.Data.DataSet GetDataSet(DatabaseConnections databaseConnection, DataSetProperties[] dataSetProperties) {
            // The Invoke string "GetDataSet3" ties this call to the overload whose MessageName is
            // GetDataSet3, not to the wire element of the same name.
            object[] results = this.Invoke("GetDataSet3", new object[] {
                        databaseConnection,
                        dataSetProperties});
            // Unpacks the DataSet from slot 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetDataSet3Async(DatabaseConnections databaseConnection, DataSetProperties[] dataSetProperties) {
            this.GetDataSet3Async(databaseConnection, dataSetProperties, null);
        }
        
        /// <summary>
        /// Starts the GetDataSet3 overload in the background. It completes through
        /// GetDataSet3Completed.
        /// </summary>
        public void GetDataSet3Async(DatabaseConnections databaseConnection, DataSetProperties[] dataSetProperties, object userState) {
            if ((this.GetDataSet3OperationCompleted == null)) {
                this.GetDataSet3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataSet3OperationCompleted);
            }
            this.InvokeAsync("GetDataSet3", new object[] {
                        databaseConnection,
                        dataSetProperties}, this.GetDataSet3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDataSet3Completed for the overload that takes DatabaseConnections and
        /// DataSetProperties.
        /// </summary>
        private void OnGetDataSet3OperationCompleted(object arg) {
            if ((this.GetDataSet3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataSet3Completed(this, new GetDataSet3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute marks the payload as base64Binary, so the response text is decoded
        /// into a byte array. The bytes are returned as received, and unpacking them into a data
        /// set is up to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetDataSetCompressed7zip0", RequestElementName="GetDataSetCompressed7zip0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetDataSetCompressed7zip0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataSetCompressed7zip0Result", DataType="base64Binary")]
        public byte[] GetDataSetCompressed7zip(DatabaseConnections databaseConnection, string sqlQuery) {
            // Takes the same arguments as the DatabaseConnections and SQL overload of GetDataSet,
            // but the result comes back as raw bytes instead of a DataSet.
            object[] results = this.Invoke("GetDataSetCompressed7zip", new object[] {
                        databaseConnection,
                        sqlQuery});
            // The cast yields the decoded byte array from slot 0. It is null if the response
            // element was nil.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetDataSetCompressed7zipAsync(DatabaseConnections databaseConnection, string sqlQuery) {
            this.GetDataSetCompressed7zipAsync(databaseConnection, sqlQuery, null);
        }
        
        /// <summary>
        /// Background form of the compressed query, using its own callback field and event.
        /// </summary>
        public void GetDataSetCompressed7zipAsync(DatabaseConnections databaseConnection, string sqlQuery, object userState) {
            if ((this.GetDataSetCompressed7zipOperationCompleted == null)) {
                this.GetDataSetCompressed7zipOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataSetCompressed7zipOperationCompleted);
            }
            this.InvokeAsync("GetDataSetCompressed7zip", new object[] {
                        databaseConnection,
                        sqlQuery}, this.GetDataSetCompressed7zipOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDataSetCompressed7zipCompleted. Subscribers must check Error before they read
        /// the bytes.
        /// </summary>
        private void OnGetDataSetCompressed7zipOperationCompleted(object arg) {
            if ((this.GetDataSetCompressed7zipCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataSetCompressed7zipCompleted(this, new GetDataSetCompressed7zipCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter order is reversed relative to the method above, with the properties array
        /// first. The wire element name ends in 1 while the C# method name ends in 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetDataSetCompressed7zip1", RequestElementName="GetDataSetCompressed7zip1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetDataSetCompressed7zip1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDataSetCompressed7zip1Result", DataType="base64Binary")]
        public byte[] GetDataSetCompressed7zip2(DataSetProperties[] dataSetProperties, DatabaseConnections databaseConnection) {
            // Because it has a distinct C# name, this method needs no MessageName.
            // "GetDataSetCompressed7zip2" must match that name exactly.
            object[] results = this.Invoke("GetDataSetCompressed7zip2", new object[] {
                        dataSetProperties,
                        databaseConnection});
            // Base64 content decoded to bytes, taken from slot 0.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetDataSetCompressed7zip2Async(DataSetProperties[] dataSetProperties, DatabaseConnections databaseConnection) {
            this.GetDataSetCompressed7zip2Async(dataSetProperties, databaseConnection, null);
        }
        
        /// <summary>
        /// Starts the compressed properties-based request in the background. The argument array
        /// keeps the properties-first order.
        /// </summary>
        public void GetDataSetCompressed7zip2Async(DataSetProperties[] dataSetProperties, DatabaseConnections databaseConnection, object userState) {
            if ((this.GetDataSetCompressed7zip2OperationCompleted == null)) {
                this.GetDataSetCompressed7zip2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataSetCompressed7zip2OperationCompleted);
            }
            this.InvokeAsync("GetDataSetCompressed7zip2", new object[] {
                        dataSetProperties,
                        databaseConnection}, this.GetDataSetCompressed7zip2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDataSetCompressed7zip2Completed with the background call's outcome.
        /// </summary>
        private void OnGetDataSetCompressed7zip2OperationCompleted(object arg) {
            if ((this.GetDataSetCompressed7zip2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataSetCompressed7zip2Completed(this, new GetDataSetCompressed7zip2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads event-log entries from a named computer and log, with a cap given by
        /// maxEventLogEntries. The service applies the cap, and this side does not check its value,
        /// so zero or a negative number is sent as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetEventLogEntries2", RequestElementName="GetEventLogEntries2", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetEventLogEntries2Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEventLogEntries2Result")]
        public System.Data.DataSet GetEventLogEntries(string computerName, string eventLogName, int maxEventLogEntries) {
            // Three positional arguments. The wire element is GetEventLogEntries2, while the
            // overload identity is the plain method name.
            object[] results = this.Invoke("GetEventLogEntries", new object[] {
                        computerName,
                        eventLogName,
                        maxEventLogEntries});
            // Slot 0 holds the DataSet of entries. Errors come back as thrown exceptions, because
            // this overload has no exceptionMessage output.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetEventLogEntriesAsync(string computerName, string eventLogName, int maxEventLogEntries) {
            this.GetEventLogEntriesAsync(computerName, eventLogName, maxEventLogEntries, null);
        }
        
        /// <summary>
        /// Background form of the capped event-log read, using its own callback field.
        /// </summary>
        public void GetEventLogEntriesAsync(string computerName, string eventLogName, int maxEventLogEntries, object userState) {
            if ((this.GetEventLogEntriesOperationCompleted == null)) {
                this.GetEventLogEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventLogEntriesOperationCompleted);
            }
            this.InvokeAsync("GetEventLogEntries", new object[] {
                        computerName,
                        eventLogName,
                        maxEventLogEntries}, this.GetEventLogEntriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEventLogEntriesCompleted when subscribed.
        /// </summary>
        private void OnGetEventLogEntriesOperationCompleted(object arg) {
            if ((this.GetEventLogEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEventLogEntriesCompleted(this, new GetEventLogEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same read without a cap, identified as "GetEventLogEntries1" while the wire element is
        /// GetEventLogEntries0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetEventLogEntries1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetEventLogEntries0", RequestElementName="GetEventLogEntries0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetEventLogEntries0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEventLogEntries0Result")]
        public System.Data.DataSet GetEventLogEntries(string computerName, string eventLogName) {
            // Sends only the computer and log names. How many entries come back is decided by the
            // service.
            object[] results = this.Invoke("GetEventLogEntries1", new object[] {
                        computerName,
                        eventLogName});
            // Unpacks the entries DataSet from slot 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetEventLogEntries1Async(string computerName, string eventLogName) {
            this.GetEventLogEntries1Async(computerName, eventLogName, null);
        }
        
        /// <summary>
        /// Starts the uncapped read in the background. It completes through
        /// GetEventLogEntries1Completed.
        /// </summary>
        public void GetEventLogEntries1Async(string computerName, string eventLogName, object userState) {
            if ((this.GetEventLogEntries1OperationCompleted == null)) {
                this.GetEventLogEntries1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventLogEntries1OperationCompleted);
            }
            this.InvokeAsync("GetEventLogEntries1", new object[] {
                        computerName,
                        eventLogName}, this.GetEventLogEntries1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEventLogEntries1Completed with the outcome of the uncapped read.
        /// </summary>
        private void OnGetEventLogEntries1OperationCompleted(object arg) {
            if ((this.GetEventLogEntries1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEventLogEntries1Completed(this, new GetEventLogEntries1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload adds an out string, which the service fills in its response. Out
        /// parameters are never sent, so the request carries only the two names.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetEventLogEntries2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetEventLogEntries3", RequestElementName="GetEventLogEntries3", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetEventLogEntries3Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEventLogEntries3Result")]
        public System.Data.DataSet GetEventLogEntries(string computerName, string eventLogName, out string exceptionMessage) {
            // The argument array leaves out exceptionMessage because it is output only. Adding it
            // here would shift the positional pairing and break serialization.
            object[] results = this.Invoke("GetEventLogEntries2", new object[] {
                        computerName,
                        eventLogName});
            // For a call with out parameters, Invoke returns the return value first and then the
            // out values in declaration order. For example, results of {entries, "text"} set
            // exceptionMessage to "text" and return entries.
            exceptionMessage = ((string)(results[1]));
            // The DataSet is still in slot 0, so it can be returned alongside the message. The
            // code does not require the two to be mutually exclusive.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The async starter has no out parameter. The message reaches the caller through the
        /// completion event args instead.
        /// </summary>
        public void GetEventLogEntries2Async(string computerName, string eventLogName) {
            this.GetEventLogEntries2Async(computerName, eventLogName, null);
        }
        
        /// <summary>
        /// Sends the same two inputs as the blocking call in the background.
        /// </summary>
        public void GetEventLogEntries2Async(string computerName, string eventLogName, object userState) {
            if ((this.GetEventLogEntries2OperationCompleted == null)) {
                this.GetEventLogEntries2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventLogEntries2OperationCompleted);
            }
            this.InvokeAsync("GetEventLogEntries2", new object[] {
                        computerName,
                        eventLogName}, this.GetEventLogEntries2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEventLogEntries2Completed. The results array passed along holds both the
        /// DataSet and the exceptionMessage value.
        /// </summary>
        private void OnGetEventLogEntries2OperationCompleted(object arg) {
            if ((this.GetEventLogEntries2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEventLogEntries2Completed(this, new GetEventLogEntries2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Capped read with an out message, identified as "GetEventLogEntries3" while the wire
        /// element is GetEventLogEntries1.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetEventLogEntries3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetEventLogEntries1", RequestElementName="GetEventLogEntries1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetEventLogEntries1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEventLogEntries1Result")]
        public System.Data.DataSet GetEventLogEntries(string computerName, string eventLogName, int maxEventLogEntries, out string exceptionMessage) {
            // Sends the three inputs. The out parameter is left out, as in the two-argument form.
            object[] results = this.Invoke("GetEventLogEntries3", new object[] {
                        computerName,
                        eventLogName,
                        maxEventLogEntries});
            // Slot 1 holds the out string, with the same layout as the uncapped overload that has
            // an out message.
            exceptionMessage = ((string)(results[1]));
            // Slot 0 holds the entries DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetEventLogEntries3Async(string computerName, string eventLogName, int maxEventLogEntries) {
            this.GetEventLogEntries3Async(computerName, eventLogName, maxEventLogEntries, null);
        }
        
        /// <summary>
        /// Background form of the capped read with a message. The completion args carry both
        /// results.
        /// </summary>
        public void GetEventLogEntries3Async(string computerName, string eventLogName, int maxEventLogEntries, object userState) {
            if ((this.GetEventLogEntries3OperationCompleted == null)) {
                this.GetEventLogEntries3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventLogEntries3OperationCompleted);
            }
            this.InvokeAsync("GetEventLogEntries3", new object[] {
                        computerName,
                        eventLogName,
                        maxEventLogEntries}, this.GetEventLogEntries3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEventLogEntries3Completed with the outcome of the capped read.
        /// </summary>
        private void OnGetEventLogEntries3OperationCompleted(object arg) {
            if ((this.GetEventLogEntries3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEventLogEntries3Completed(this, new GetEventLogEntries3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service which overflow behavior a remote event log uses. The wire element name
        /// ends in 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetEventLogOverflowAction0", RequestElementName="GetEventLogOverflowAction0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetEventLogOverflowAction0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEventLogOverflowAction0Result")]
        public EventLogOverflowAction GetEventLogOverflowAction(string computerName, string eventlogName) {
            // The parameter is spelled eventlogName here. Only its position in the array matters
            // to Invoke, and the wire name comes from the method's parameter.
            object[] results = this.Invoke("GetEventLogOverflowAction", new object[] {
                        computerName,
                        eventlogName});
            // The serializer has already turned the response text into an EventLogOverflowAction
            // value, so this cast only unboxes it from slot 0.
            return ((EventLogOverflowAction)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetEventLogOverflowActionAsync(string computerName, string eventlogName) {
            this.GetEventLogOverflowActionAsync(computerName, eventlogName, null);
        }
        
        /// <summary>
        /// Starts the overflow-action query in the background, using its own callback field.
        /// </summary>
        public void GetEventLogOverflowActionAsync(string computerName, string eventlogName, object userState) {
            if ((this.GetEventLogOverflowActionOperationCompleted == null)) {
                this.GetEventLogOverflowActionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEventLogOverflowActionOperationCompleted);
            }
            this.InvokeAsync("GetEventLogOverflowAction", new object[] {
                        computerName,
                        eventlogName}, this.GetEventLogOverflowActionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetEventLogOverflowActionCompleted with the outcome of the query.
        /// </summary>
        private void OnGetEventLogOverflowActionOperationCompleted(object arg) {
            if ((this.GetEventLogOverflowActionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEventLogOverflowActionCompleted(this, new GetEventLogOverflowActionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
