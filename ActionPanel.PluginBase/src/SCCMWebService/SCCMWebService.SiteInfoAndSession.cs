namespace ActionPanel.PluginBase.SCCMWebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetVersion0", RequestElementName="GetVersion0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetVersion0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetVersion0Result")]
        public ServiceVersion GetVersion() {
            // The string passed to Invoke must be this C# method's name, not the wire name
            // "GetVersion0". The base class finds the SOAP attributes above by looking the method
            // up by that name, so renaming the method without changing the string breaks the call.
            object[] results = this.Invoke("GetVersion", new object[0]);
            // The return value is always the first element of the results array. The cast throws
            // if the response was read as some other type.
            return ((ServiceVersion)(results[0]));
        }
        
        /// <remarks/>
        public void GetVersionAsync() {
            // The null userState comes back unchanged in the completed event. To tell overlapping
            // calls apart, or to cancel one through CancelAsync, use the overload that takes a
            // state.
            this.GetVersionAsync(null);
        }
        
        /// <remarks/>
        public void GetVersionAsync(object userState) {
            // The callback delegate is built on the first async call and reused after that, so
            // every GetVersion call finishes through OnGetVersionOperationCompleted.
            if ((this.GetVersionOperationCompleted == null)) {
                this.GetVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionOperationCompleted);
            }
            // This returns at once. The result arrives later through GetVersionCompleted, which is
            // raised on the synchronization context that was current when this line ran.
            this.InvokeAsync("GetVersion", new object[0], this.GetVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is the completion callback for every GetVersionAsync call. arg carries the results,
        /// the error, the cancel flag and the userState of that call.
        /// </summary>
        private void OnGetVersionOperationCompleted(object arg) {
            // If no handler is attached, the outcome is dropped, including any error, so a failed
            // async call goes unnoticed unless something subscribes.
            if ((this.GetVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersionCompleted(this, new GetVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetReportServer0", RequestElementName="GetReportServer0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetReportServer0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetReportServer0Result")]
        public string GetReportServer() {
            object[] results = this.Invoke("GetReportServer", new object[0]);
            // Casting to string lets a null result through unchanged. Only a value of another type
            // would throw here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetReportServerAsync() {
            this.GetReportServerAsync(null);
        }
        
        /// <remarks/>
        public void GetReportServerAsync(object userState) {
            if ((this.GetReportServerOperationCompleted == null)) {
                this.GetReportServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportServerOperationCompleted);
            }
            // This shares the single delegate created above. Its completion is raised on the
            // context captured at this call.
            this.InvokeAsync("GetReportServer", new object[0], this.GetReportServerOperationCompleted, userState);
        }
        
        private void OnGetReportServerOperationCompleted(object arg) {
            if ((this.GetReportServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReportServerCompleted(this, new GetReportServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetSiteInfo0", RequestElementName="GetSiteInfo0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetSiteInfo0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSiteInfo0Result")]
        public System.Data.DataSet GetSiteInfo() {
            object[] results = this.Invoke("GetSiteInfo", new object[0]);
            // The cast lets a null DataSet through, so callers should check for null before
            // reading tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetSiteInfoAsync() {
            this.GetSiteInfoAsync(null);
        }
        
        /// <remarks/>
        public void GetSiteInfoAsync(object userState) {
            if ((this.GetSiteInfoOperationCompleted == null)) {
                this.GetSiteInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSiteInfoOperationCompleted);
            }
            // The DataSet reaches the handler only through GetSiteInfoCompleted. Nothing is
            // returned from this method.
            this.InvokeAsync("GetSiteInfo", new object[0], this.GetSiteInfoOperationCompleted, userState);
        }
        
        private void OnGetSiteInfoOperationCompleted(object arg) {
            if ((this.GetSiteInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSiteInfoCompleted(this, new GetSiteInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetRequestingUser0", RequestElementName="GetRequestingUser0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetRequestingUser0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRequestingUser0Result")]
        public string GetRequestingUser() {
            object[] results = this.Invoke("GetRequestingUser", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRequestingUserAsync() {
            this.GetRequestingUserAsync(null);
        }
        
        /// <remarks/>
        public void GetRequestingUserAsync(object userState) {
            if ((this.GetRequestingUserOperationCompleted == null)) {
                this.GetRequestingUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequestingUserOperationCompleted);
            }
            this.InvokeAsync("GetRequestingUser", new object[0], this.GetRequestingUserOperationCompleted, userState);
        }
        
        private void OnGetRequestingUserOperationCompleted(object arg) {
            if ((this.GetRequestingUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRequestingUserCompleted(this, new GetRequestingUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetSoapHeaderEnabled0", RequestElementName="GetSoapHeaderEnabled0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetSoapHeaderEnabled0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSoapHeaderEnabled0Result")]
        public bool GetSoapHeaderEnabled() {
            object[] results = this.Invoke("GetSoapHeaderEnabled", new object[0]);
            // Unboxing to bool throws if results[0] is null, so a missing value never turns into
            // false here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetSoapHeaderEnabledAsync() {
            this.GetSoapHeaderEnabledAsync(null);
        }
        
        /// <remarks/>
        public void GetSoapHeaderEnabledAsync(object userState) {
            if ((this.GetSoapHeaderEnabledOperationCompleted == null)) {
                this.GetSoapHeaderEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoapHeaderEnabledOperationCompleted);
            }
            // The header member SCCMSoapHeaderValue is read when the request is built, so changing
            // it later does not affect a call already started.
            this.InvokeAsync("GetSoapHeaderEnabled", new object[0], this.GetSoapHeaderEnabledOperationCompleted, userState);
        }
        
        private void OnGetSoapHeaderEnabledOperationCompleted(object arg) {
            if ((this.GetSoapHeaderEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoapHeaderEnabledCompleted(this, new GetSoapHeaderEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetSessionTimeoutMinutes0", RequestElementName="GetSessionTimeoutMinutes0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetSessionTimeoutMinutes0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSessionTimeoutMinutes0Result")]
        public int GetSessionTimeoutMinutes() {
            object[] results = this.Invoke("GetSessionTimeoutMinutes", new object[0]);
            // As with bool, unboxing a null result to int throws instead of yielding zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetSessionTimeoutMinutesAsync() {
            this.GetSessionTimeoutMinutesAsync(null);
        }
        
        /// <remarks/>
        public void GetSessionTimeoutMinutesAsync(object userState) {
            if ((this.GetSessionTimeoutMinutesOperationCompleted == null)) {
                this.GetSessionTimeoutMinutesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSessionTimeoutMinutesOperationCompleted);
            }
            // The value is delivered later through GetSessionTimeoutMinutesCompleted. A null
            // result surfaces when the handler reads it, not here.
            this.InvokeAsync("GetSessionTimeoutMinutes", new object[0], this.GetSessionTimeoutMinutesOperationCompleted, userState);
        }
        
        private void OnGetSessionTimeoutMinutesOperationCompleted(object arg) {
            if ((this.GetSessionTimeoutMinutesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSessionTimeoutMinutesCompleted(this, new GetSessionTimeoutMinutesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/Reinitialize0", RequestElementName="Reinitialize0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="Reinitialize0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Reinitialize() {
            // No result element is read, but Invoke still throws a SoapException when the service
            // returns a fault. Returning normally means the service completed the call.
            this.Invoke("Reinitialize", new object[0]);
        }
        
        /// <remarks/>
        public void ReinitializeAsync() {
            this.ReinitializeAsync(null);
        }
        
        /// <remarks/>
        public void ReinitializeAsync(object userState) {
            if ((this.ReinitializeOperationCompleted == null)) {
                this.ReinitializeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReinitializeOperationCompleted);
            }
            // Reinitialize sends no arguments, so an empty array is passed. Adding parameters to
            // the method would need matching entries here.
            this.InvokeAsync("Reinitialize", new object[0], this.ReinitializeOperationCompleted, userState);
        }
        
        private void OnReinitializeOperationCompleted(object arg) {
            if ((this.ReinitializeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reinitialize has no result, so the plain AsyncCompletedEventArgs is raised and
                // only the error, the cancel flag and the state reach the handler.
                this.ReinitializeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ResetCache0", RequestElementName="ResetCache0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ResetCache0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetCache(string userName) {
            // The single argument is matched to the userName parameter by position in this array.
            this.Invoke("ResetCache", new object[] {
                        userName});
        }
        
        /// <remarks/>
        public void ResetCacheAsync(string userName) {
            // The user name is passed through unchanged. Whatever the caller gives, including
            // null, is sent as is.
            this.ResetCacheAsync(userName, null);
        }
        
        /// <remarks/>
        public void ResetCacheAsync(string userName, object userState) {
            if ((this.ResetCacheOperationCompleted == null)) {
                this.ResetCacheOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetCacheOperationCompleted);
            }
            // The argument array here must match the synchronous ResetCache call element for
            // element.
            this.InvokeAsync("ResetCache", new object[] {
                        userName}, this.ResetCacheOperationCompleted, userState);
        }
        
        private void OnResetCacheOperationCompleted(object arg) {
            if ((this.ResetCacheCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ResetCache returns nothing, so handlers get the plain AsyncCompletedEventArgs
                // without a Result.
                this.ResetCacheCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/Ping0", RequestElementName="Ping0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="Ping0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Ping0Result")]
        public int Ping(string computerName) {
            object[] results = this.Invoke("Ping", new object[] {
                        computerName});
            // The int is read from the first result element. A null there throws on unboxing
            // instead of giving zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void PingAsync(string computerName) {
            // The computer name is passed through unchanged to the two-argument overload with a
            // null state.
            this.PingAsync(computerName, null);
        }
        
        /// <remarks/>
        public void PingAsync(string computerName, object userState) {
            if ((this.PingOperationCompleted == null)) {
                this.PingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPingOperationCompleted);
            }
            // The ping target is the only argument. Its position must match the computerName
            // parameter of Ping.
            this.InvokeAsync("Ping", new object[] {
                        computerName}, this.PingOperationCompleted, userState);
        }
        
        private void OnPingOperationCompleted(object arg) {
            if ((this.PingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PingCompleted(this, new PingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetSQLStringValue0", RequestElementName="GetSQLStringValue0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetSQLStringValue0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSQLStringValue0Result")]
        public string GetSQLStringValue(DatabaseConnections databaseConnection, string sqlQuery) {
            // Arguments are matched to the method's parameters by position, so this array must
            // stay in the order databaseConnection, then sqlQuery, as in the signature.
            object[] results = this.Invoke("GetSQLStringValue", new object[] {
                        databaseConnection,
                        sqlQuery});
            // A null string result passes through the cast. Callers get null, not an empty string,
            // when the service sends no value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSQLStringValueAsync(DatabaseConnections databaseConnection, string sqlQuery) {
            this.GetSQLStringValueAsync(databaseConnection, sqlQuery, null);
        }
        
        /// <remarks/>
        public void GetSQLStringValueAsync(DatabaseConnections databaseConnection, string sqlQuery, object userState) {
            if ((this.GetSQLStringValueOperationCompleted == null)) {
                this.GetSQLStringValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSQLStringValueOperationCompleted);
            }
            // The same positional rule applies here as in the synchronous call. Reordering this
            // array shifts the values onto the wrong parameters.
            this.InvokeAsync("GetSQLStringValue", new object[] {
                        databaseConnection,
                        sqlQuery}, this.GetSQLStringValueOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback shared by all GetSQLStringValueAsync calls. It reports each call's own
        /// userState, so handlers can match results to requests.
        /// </summary>
        private void OnGetSQLStringValueOperationCompleted(object arg) {
            // Without a subscriber, both the query result and any error from the service are
            // discarded.
            if ((this.GetSQLStringValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSQLStringValueCompleted(this, new GetSQLStringValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
