/*
 * Declares part of a SOAP client proxy for remote operations on match products, their rules and
 * match results, package reruns, client policy resets, SQL client properties and directory
 * computer accounts. Most operations follow one pattern. A blocking method packs its arguments
 * into an object array for Invoke and casts entries of the returned results array. An Async pair
 * starts the same call through InvokeAsync, and its shorter overload passes a null user state. A
 * private On...OperationCompleted callback turns the framework's InvokeCompletedEventArgs into the
 * matching Completed event, and the SendOrPostCallback for each operation sits in a field that is
 * filled on the first async call and reused afterwards.
 */
namespace ActionPanel.PluginBase.SCCMWebService {

    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an asynchronous AddMatchProductRule call finishes. If nothing is subscribed to
        /// AddMatchProductRuleCompleted, the outcome is dropped. Otherwise the Results, Error,
        /// Cancelled flag and UserState from the framework's args are passed into
        /// AddMatchProductRuleCompletedEventArgs, which is where the result is read.
        /// </summary>
        private void OnAddMatchProductRuleOperationCompleted(object arg) {
            if ((this.AddMatchProductRuleCompleted != null)) {
                // The object handed to this callback by InvokeAsync is an
                // InvokeCompletedEventArgs. A failed call arrives here with Error set rather than
                // as a thrown exception, so subscribers must look at Error themselves.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddMatchProductRuleCompleted(this, new AddMatchProductRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call that updates one match product rule and returns a Guid read from the
        /// response. On the wire the request element is UpdateMatchProductRule0 and the result
        /// element is UpdateMatchProductRule0Result, while Invoke is given the method's own name.
        /// The header held in the SCCMSoapHeaderValue member goes out with the request, and a SOAP
        /// fault from the server surfaces as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UpdateMatchProductRule0", RequestElementName="UpdateMatchProductRule0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UpdateMatchProductRule0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateMatchProductRule0Result")]
        public System.Guid UpdateMatchProductRule(System.Guid id, string manufacturer, string name, string version, string relation, string logic, int position) {
            // Invoke matches these values to the parameters by position. The array must therefore
            // list id, manufacturer, name, version, relation, logic and position in the
            // signature's order; swapping two of the string entries would still compile but would
            // send each value under the wrong element.
            object[] results = this.Invoke("UpdateMatchProductRule", new object[] {
                        id,
                        manufacturer,
                        name,
                        version,
                        relation,
                        logic,
                        position});
            // Index 0 of the results array holds the deserialized return value. The cast unboxes
            // it, so a null there throws instead of yielding Guid.Empty.
            return ((System.Guid)(results[0]));
        }

        /// <summary>
        /// Starts the same update without blocking, passing a null userState. The completion event
        /// then carries no state that tells this call apart from others started the same way.
        /// </summary>
        public void UpdateMatchProductRuleAsync(System.Guid id, string manufacturer, string name, string version, string relation, string logic, int position) {
            this.UpdateMatchProductRuleAsync(id, manufacturer, name, version, relation, logic, position, null);
        }
        
        public void UpdateMatchProductRuleAsync(System.Guid id, string manufacturer, string name, string version, string relation, string logic, int position, object userState) {
            // The completion delegate is built on the first async call only and kept in this
            // field, so later calls reuse the same SendOrPostCallback that routes back to
            // OnUpdateMatchProductRuleOperationCompleted.
            if ((this.UpdateMatchProductRuleOperationCompleted == null)) {
                this.UpdateMatchProductRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMatchProductRuleOperationCompleted);
            }
            // InvokeAsync returns at once. Its arguments are listed in the same order as in the
            // blocking call, and userState comes back unchanged as UserState in the completed
            // event args.
            this.InvokeAsync("UpdateMatchProductRule", new object[] {
                        id,
                        manufacturer,
                        name,
                        version,
                        relation,
                        logic,
                        position}, this.UpdateMatchProductRuleOperationCompleted, userState);
        }

        /// <summary>
        /// Raises UpdateMatchProductRuleCompleted once the async update ends. The Guid result stays
        /// inside Results, and UpdateMatchProductRuleCompletedEventArgs is what reads it; with no
        /// subscriber nothing happens.
        /// </summary>
        private void OnUpdateMatchProductRuleOperationCompleted(object arg) {
            if ((this.UpdateMatchProductRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMatchProductRuleCompleted(this, new UpdateMatchProductRuleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking update of one match product's fields. There is no return value, so the response
        /// is only waited for. A fault reported by the server still comes back as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/UpdateMatchProduct0", RequestElementName="UpdateMatchProduct0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="UpdateMatchProduct0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateMatchProduct(System.Guid id, string friendlyName, string name, string version, string manufacturer, string language, string description) {
            // The order differs from UpdateMatchProductRule: manufacturer is the fifth value here
            // but the second there, so the two argument lists can't be copied into each other.
            this.Invoke("UpdateMatchProduct", new object[] {
                        id,
                        friendlyName,
                        name,
                        version,
                        manufacturer,
                        language,
                        description});
        }

        /// <summary>
        /// Non-blocking form with a null userState; completion is reported only through
        /// UpdateMatchProductCompleted.
        /// </summary>
        public void UpdateMatchProductAsync(System.Guid id, string friendlyName, string name, string version, string manufacturer, string language, string description) {
            this.UpdateMatchProductAsync(id, friendlyName, name, version, manufacturer, language, description, null);
        }

        public void UpdateMatchProductAsync(System.Guid id, string friendlyName, string name, string version, string manufacturer, string language, string description, object userState) {
            // The callback field is filled lazily on first use and then shared by every later
            // UpdateMatchProductAsync call on this proxy.
            if ((this.UpdateMatchProductOperationCompleted == null)) {
                this.UpdateMatchProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMatchProductOperationCompleted);
            }
            this.InvokeAsync("UpdateMatchProduct", new object[] {
                        id,
                        friendlyName,
                        name,
                        version,
                        manufacturer,
                        language,
                        description}, this.UpdateMatchProductOperationCompleted, userState);
        }

        /// <summary>
        /// The operation has no result, so the event carries a plain AsyncCompletedEventArgs
        /// holding only Error, Cancelled and UserState. A handler that ignores Error would treat a
        /// failed update as done.
        /// </summary>
        private void OnUpdateMatchProductOperationCompleted(object arg) {
            if ((this.UpdateMatchProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMatchProductCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Deletes a single match product by its Guid, blocking until the server answers; nothing
        /// is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DeleteMatchProduct0", RequestElementName="DeleteMatchProduct0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="DeleteMatchProduct0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMatchProduct(System.Guid id) {
            // The id is the only parameter, so the array holds just that one element.
            this.Invoke("DeleteMatchProduct", new object[] {
                        id});
        }

        /// <summary>
        /// Async delete with no user state, forwarding to the fuller overload.
        /// </summary>
        public void DeleteMatchProductAsync(System.Guid id) {
            this.DeleteMatchProductAsync(id, null);
        }

        public void DeleteMatchProductAsync(System.Guid id, object userState) {
            // Same lazy delegate setup as the other operations: created once, then reused.
            if ((this.DeleteMatchProductOperationCompleted == null)) {
                this.DeleteMatchProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMatchProductOperationCompleted);
            }
            this.InvokeAsync("DeleteMatchProduct", new object[] {
                        id}, this.DeleteMatchProductOperationCompleted, userState);
        }

        private void OnDeleteMatchProductOperationCompleted(object arg) {
            // Raises DeleteMatchProductCompleted with no result payload, so success is signalled
            // only by Error being null and Cancelled being false.
            if ((this.DeleteMatchProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMatchProductCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Batch delete that takes an array of ids. Unlike most operations here, it sets no
        /// RequestElementName or ResponseElementName, so the request element on the wire is
        /// DeleteMatchProducts itself rather than a name with a 0 suffix.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DeleteMatchProducts", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMatchProducts(System.Guid[] guids) {
            // The whole Guid array travels as one parameter and is the only element of the outer
            // object array.
            this.Invoke("DeleteMatchProducts", new object[] {
                        guids});
        }

        /// <summary>
        /// Starts the batch delete without a user state.
        /// </summary>
        public void DeleteMatchProductsAsync(System.Guid[] guids) {
            this.DeleteMatchProductsAsync(guids, null);
        }
        
        public void DeleteMatchProductsAsync(System.Guid[] guids, object userState) {
            // The callback delegate is kept for reuse across batch deletes.
            if ((this.DeleteMatchProductsOperationCompleted == null)) {
                this.DeleteMatchProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMatchProductsOperationCompleted);
            }
            this.InvokeAsync("DeleteMatchProducts", new object[] {
                        guids}, this.DeleteMatchProductsOperationCompleted, userState);
        }

        private void OnDeleteMatchProductsOperationCompleted(object arg) {
            // Raises DeleteMatchProductsCompleted with only error, cancel and state data, because
            // the operation returns nothing.
            if ((this.DeleteMatchProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMatchProductsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Deletes one match product rule by its Guid, blocking until the server replies.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DeleteMatchProductRule0", RequestElementName="DeleteMatchProductRule0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="DeleteMatchProductRule0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMatchProductRule(System.Guid id) {
            this.Invoke("DeleteMatchProductRule", new object[] {
                        id});
        }

        /// <summary>
        /// Async rule delete with a null user state.
        /// </summary>
        public void DeleteMatchProductRuleAsync(System.Guid id) {
            this.DeleteMatchProductRuleAsync(id, null);
        }
        
        public void DeleteMatchProductRuleAsync(System.Guid id, object userState) {
            // The callback is created once for all async rule deletes on this proxy.
            if ((this.DeleteMatchProductRuleOperationCompleted == null)) {
                this.DeleteMatchProductRuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMatchProductRuleOperationCompleted);
            }
            this.InvokeAsync("DeleteMatchProductRule", new object[] {
                        id}, this.DeleteMatchProductRuleOperationCompleted, userState);
        }

        private void OnDeleteMatchProductRuleOperationCompleted(object arg) {
            // Raises DeleteMatchProductRuleCompleted. A failure is visible only through Error on
            // the plain AsyncCompletedEventArgs.
            if ((this.DeleteMatchProductRuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteMatchProductRuleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches match products as a DataSet and takes no input. The result element is named
        /// GetMatchProducts0Result on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetMatchProducts0", RequestElementName="GetMatchProducts0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetMatchProducts0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMatchProducts0Result")]
        public System.Data.DataSet GetMatchProducts() {
            // With no parameters, Invoke receives an empty array rather than null.
            object[] results = this.Invoke("GetMatchProducts", new object[0]);
            // The DataSet is deserialized from the response XML. The cast throws
            // InvalidCastException if a different type arrives, and yields null if the value is
            // null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Async fetch with no user state.
        /// </summary>
        public void GetMatchProductsAsync() {
            this.GetMatchProductsAsync(null);
        }
        
        public void GetMatchProductsAsync(object userState) {
            if ((this.GetMatchProductsOperationCompleted == null)) {
                this.GetMatchProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchProductsOperationCompleted);
            }
            // The empty argument array mirrors the blocking call; the result is delivered later
            // through GetMatchProductsCompleted.
            this.InvokeAsync("GetMatchProducts", new object[0], this.GetMatchProductsOperationCompleted, userState);
        }

        private void OnGetMatchProductsOperationCompleted(object arg) {
            if ((this.GetMatchProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on to GetMatchProductsCompletedEventArgs, which exposes the
                // DataSet to subscribers.
                this.GetMatchProductsCompleted(this, new GetMatchProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches the rules for one match product as a DataSet. The product id is typed as a
        /// string here, whereas the update and delete calls take a Guid, so a caller holding a Guid
        /// has to convert it, for example with ToString, before calling.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetMatchProductRules0", RequestElementName="GetMatchProductRules0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetMatchProductRules0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMatchProductRules0Result")]
        public System.Data.DataSet GetMatchProductRules(string matchProductId) {
            // The single string id is sent as it is given; this proxy does no format check on it.
            object[] results = this.Invoke("GetMatchProductRules", new object[] {
                        matchProductId});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Async rule fetch with a null user state.
        /// </summary>
        public void GetMatchProductRulesAsync(string matchProductId) {
            this.GetMatchProductRulesAsync(matchProductId, null);
        }

        public void GetMatchProductRulesAsync(string matchProductId, object userState) {
            if ((this.GetMatchProductRulesOperationCompleted == null)) {
                this.GetMatchProductRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchProductRulesOperationCompleted);
            }
            // The id is the sole element of the async argument array as well, in the same position
            // as in the blocking call.
            this.InvokeAsync("GetMatchProductRules", new object[] {
                        matchProductId}, this.GetMatchProductRulesOperationCompleted, userState);
        }

        private void OnGetMatchProductRulesOperationCompleted(object arg) {
            if ((this.GetMatchProductRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results reaches GetMatchProductRulesCompletedEventArgs, which is where the
                // DataSet is read back.
                this.GetMatchProductRulesCompleted(this, new GetMatchProductRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a DataSet from the GetMatchProduct2Results operation, taking no input. The
        /// request and response use the 0-suffixed element names given in the attributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetMatchProduct2Results0", RequestElementName="GetMatchProduct2Results0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetMatchProduct2Results0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetMatchProduct2Results0Result")]
        public System.Data.DataSet GetMatchProduct2Results() {
            // Invoke receives an empty parameter array because the operation has no arguments.
            object[] results = this.Invoke("GetMatchProduct2Results", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }

        public void GetMatchProduct2ResultsAsync() {
            this.GetMatchProduct2ResultsAsync(null);
        }
        
        /// <summary>
        /// The delegate is built on the first async call and reused afterwards.
        /// </summary>
        public void GetMatchProduct2ResultsAsync(object userState) {
            if ((this.GetMatchProduct2ResultsOperationCompleted == null)) {
                this.GetMatchProduct2ResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchProduct2ResultsOperationCompleted);
            }
            this.InvokeAsync("GetMatchProduct2Results", new object[0], this.GetMatchProduct2ResultsOperationCompleted, userState);
        }

        private void OnGetMatchProduct2ResultsOperationCompleted(object arg) {
            if ((this.GetMatchProduct2ResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results to GetMatchProduct2ResultsCompletedEventArgs, which subscribers
                // use to get the DataSet.
                this.GetMatchProduct2ResultsCompleted(this, new GetMatchProduct2ResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a delete request with no arguments, so the request names no particular result. It
        /// returns nothing and blocks until the server responds.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DeleteMatchProductResults0", RequestElementName="DeleteMatchProductResults0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="DeleteMatchProductResults0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMatchProductResults() {
            // The empty array is the whole request body under DeleteMatchProductResults0.
            this.Invoke("DeleteMatchProductResults", new object[0]);
        }

        public void DeleteMatchProductResultsAsync() {
            this.DeleteMatchProductResultsAsync(null);
        }

        /// <summary>
        /// Async form; completion arrives as DeleteMatchProductResultsCompleted with no result
        /// data.
        /// </summary>
        public void DeleteMatchProductResultsAsync(object userState) {
            if ((this.DeleteMatchProductResultsOperationCompleted == null)) {
                this.DeleteMatchProductResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMatchProductResultsOperationCompleted);
            }
            this.InvokeAsync("DeleteMatchProductResults", new object[0], this.DeleteMatchProductResultsOperationCompleted, userState);
        }

        private void OnDeleteMatchProductResultsOperationCompleted(object arg) {
            if ((this.DeleteMatchProductResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs carries only Error, Cancelled and UserState,
                // because there is no return value.
                this.DeleteMatchProductResultsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an array of MatchProduct objects for import. The XmlSerializer writes their
        /// serializable members into the request, so changing the shape of MatchProduct changes
        /// what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ImportMatchProducts0", RequestElementName="ImportMatchProducts0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ImportMatchProducts0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportMatchProducts(MatchProduct[] matchProducts) {
            // The array goes as a single parameter and is the only element of the outer object
            // array.
            this.Invoke("ImportMatchProducts", new object[] {
                        matchProducts});
        }
        
        public void ImportMatchProductsAsync(MatchProduct[] matchProducts) {
            this.ImportMatchProductsAsync(matchProducts, null);
        }

        /// <summary>
        /// The lazy callback setup matches the other operations; userState comes back in the
        /// completed event.
        /// </summary>
        public void ImportMatchProductsAsync(MatchProduct[] matchProducts, object userState) {
            if ((this.ImportMatchProductsOperationCompleted == null)) {
                this.ImportMatchProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportMatchProductsOperationCompleted);
            }
            this.InvokeAsync("ImportMatchProducts", new object[] {
                        matchProducts}, this.ImportMatchProductsOperationCompleted, userState);
        }

        private void OnImportMatchProductsOperationCompleted(object arg) {
            if ((this.ImportMatchProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ImportMatchProductsCompleted with no payload. A handler learns of a
                // failed import only through Error.
                this.ImportMatchProductsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns every match product as a typed MatchProduct array, the same type
        /// ImportMatchProducts sends. XmlArrayAttribute names GetMatchProductsComplete0Result as
        /// the element that wraps the array items in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetMatchProductsComplete0", RequestElementName="GetMatchProductsComplete0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetMatchProductsComplete0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetMatchProductsComplete0Result")]
        public MatchProduct[] GetMatchProductsComplete() {
            // No arguments are needed, so the parameter array is empty.
            object[] results = this.Invoke("GetMatchProductsComplete", new object[0]);
            // The cast expects the serializer to have built a MatchProduct array. A null value
            // passes through the cast as null.
            return ((MatchProduct[])(results[0]));
        }

        public void GetMatchProductsCompleteAsync() {
            this.GetMatchProductsCompleteAsync(null);
        }
        
        /// <summary>
        /// Async form of the full fetch with the usual once-only delegate creation.
        /// </summary>
        public void GetMatchProductsCompleteAsync(object userState) {
            if ((this.GetMatchProductsCompleteOperationCompleted == null)) {
                this.GetMatchProductsCompleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchProductsCompleteOperationCompleted);
            }
            this.InvokeAsync("GetMatchProductsComplete", new object[0], this.GetMatchProductsCompleteOperationCompleted, userState);
        }

        private void OnGetMatchProductsCompleteOperationCompleted(object arg) {
            if ((this.GetMatchProductsCompleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into GetMatchProductsCompleteCompletedEventArgs, which exposes the
                // array to subscribers.
                this.GetMatchProductsCompleteCompleted(this, new GetMatchProductsCompleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up SQL client properties for the integer resourceID and returns a
        /// SQLClientProperties object deserialized from the GetSQLClientProperties0Result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetSQLClientProperties0", RequestElementName="GetSQLClientProperties0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetSQLClientProperties0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSQLClientProperties0Result")]
        public SQLClientProperties GetSQLClientProperties(int resourceID) {
            // The int is boxed into the argument array as the only parameter.
            object[] results = this.Invoke("GetSQLClientProperties", new object[] {
                        resourceID});
            // The cast yields null if the response value is null, since SQLClientProperties is
            // used here as a reference type result.
            return ((SQLClientProperties)(results[0]));
        }
        
        public void GetSQLClientPropertiesAsync(int resourceID) {
            this.GetSQLClientPropertiesAsync(resourceID, null);
        }

        /// <summary>
        /// The async form keeps the same argument position for resourceID; userState is returned in
        /// the event args.
        /// </summary>
        public void GetSQLClientPropertiesAsync(int resourceID, object userState) {
            if ((this.GetSQLClientPropertiesOperationCompleted == null)) {
                this.GetSQLClientPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSQLClientPropertiesOperationCompleted);
            }
            this.InvokeAsync("GetSQLClientProperties", new object[] {
                        resourceID}, this.GetSQLClientPropertiesOperationCompleted, userState);
        }

        private void OnGetSQLClientPropertiesOperationCompleted(object arg) {
            if ((this.GetSQLClientPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the properties through
                // GetSQLClientPropertiesCompletedEventArgs, which receives Results.
                this.GetSQLClientPropertiesCompleted(this, new GetSQLClientPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a DataSet of advertisements and receives a different DataSet back. The input is
        /// serialized, not sent by reference, so anything the server produces is seen only in the
        /// returned value and never in the object that was passed in.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RerunPackages0", RequestElementName="RerunPackages0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RerunPackages0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RerunPackages0Result")]
        public System.Data.DataSet RerunPackages(System.Data.DataSet advertisements) {
            // The input DataSet is the single parameter of the request.
            object[] results = this.Invoke("RerunPackages", new object[] {
                        advertisements});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void RerunPackagesAsync(System.Data.DataSet advertisements) {
            this.RerunPackagesAsync(advertisements, null);
        }

        /// <summary>
        /// The async rerun reuses one delegate across calls; the returned DataSet comes back
        /// through RerunPackagesCompleted.
        /// </summary>
        public void RerunPackagesAsync(System.Data.DataSet advertisements, object userState) {
            if ((this.RerunPackagesOperationCompleted == null)) {
                this.RerunPackagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRerunPackagesOperationCompleted);
            }
            this.InvokeAsync("RerunPackages", new object[] {
                        advertisements}, this.RerunPackagesOperationCompleted, userState);
        }

        private void OnRerunPackagesOperationCompleted(object arg) {
            if ((this.RerunPackagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // RerunPackagesCompletedEventArgs receives Results and is where the returned
                // DataSet is read.
                this.RerunPackagesCompleted(this, new RerunPackagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reruns one advertisement on one computer and returns a WebServiceResult instead of the
        /// bool that RerunPackage returns. It sets no request, response or return element names, so
        /// the wire names are the serializer defaults built from RerunPackageEx.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RerunPackageEx", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebServiceResult RerunPackageEx(string computerName, string advertisementID) {
            // The arguments go in the order computerName, advertisementID, matching the signature;
            // both are strings, so swapping them would still compile.
            object[] results = this.Invoke("RerunPackageEx", new object[] {
                        computerName,
                        advertisementID});
            // Index 0 of the results array holds the deserialized WebServiceResult.
            return ((WebServiceResult)(results[0]));
        }
        
        public void RerunPackageExAsync(string computerName, string advertisementID) {
            this.RerunPackageExAsync(computerName, advertisementID, null);
        }

        /// <summary>
        /// Async form; the result is delivered in RerunPackageExCompletedEventArgs through
        /// RerunPackageExCompleted.
        /// </summary>
        public void RerunPackageExAsync(string computerName, string advertisementID, object userState) {
            if ((this.RerunPackageExOperationCompleted == null)) {
                this.RerunPackageExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRerunPackageExOperationCompleted);
            }
            this.InvokeAsync("RerunPackageEx", new object[] {
                        computerName,
                        advertisementID}, this.RerunPackageExOperationCompleted, userState);
        }

        private void OnRerunPackageExOperationCompleted(object arg) {
            if ((this.RerunPackageExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RerunPackageExCompleted(this, new RerunPackageExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same inputs as RerunPackageEx, but it returns only a bool read from RerunPackage0Result,
        /// with no further detail.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RerunPackage0", RequestElementName="RerunPackage0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="RerunPackage0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("RerunPackage0Result")]
        public bool RerunPackage(string computerName, string advertisementID) {
            // The argument order is computerName then advertisementID, the same as in
            // RerunPackageEx.
            object[] results = this.Invoke("RerunPackage", new object[] {
                        computerName,
                        advertisementID});
            // The cast unboxes to bool, so a null value here throws rather than being read as
            // false.
            return ((bool)(results[0]));
        }

        public void RerunPackageAsync(string computerName, string advertisementID) {
            this.RerunPackageAsync(computerName, advertisementID, null);
        }
        
        /// <summary>
        /// The callback field is created on first use and shared by later async reruns.
        /// </summary>
        public void RerunPackageAsync(string computerName, string advertisementID, object userState) {
            if ((this.RerunPackageOperationCompleted == null)) {
                this.RerunPackageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRerunPackageOperationCompleted);
            }
            this.InvokeAsync("RerunPackage", new object[] {
                        computerName,
                        advertisementID}, this.RerunPackageOperationCompleted, userState);
        }

        private void OnRerunPackageOperationCompleted(object arg) {
            if ((this.RerunPackageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool stays inside Results until RerunPackageCompletedEventArgs reads it.
                this.RerunPackageCompleted(this, new RerunPackageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Resets policy on the named computer and returns a bool. hardReset is sent as a separate
        /// boolean element under ResetPolicy0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ResetPolicy0", RequestElementName="ResetPolicy0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ResetPolicy0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ResetPolicy0Result")]
        public bool ResetPolicy(string computerName, bool hardReset) {
            // The two values are matched by position: the computer name first, then the reset
            // flag.
            object[] results = this.Invoke("ResetPolicy", new object[] {
                        computerName,
                        hardReset});
            return ((bool)(results[0]));
        }

        public void ResetPolicyAsync(string computerName, bool hardReset) {
            this.ResetPolicyAsync(computerName, hardReset, null);
        }

        /// <summary>
        /// Async reset; its callback is built once, and userState is returned in
        /// ResetPolicyCompletedEventArgs.
        /// </summary>
        public void ResetPolicyAsync(string computerName, bool hardReset, object userState) {
            if ((this.ResetPolicyOperationCompleted == null)) {
                this.ResetPolicyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetPolicyOperationCompleted);
            }
            this.InvokeAsync("ResetPolicy", new object[] {
                        computerName,
                        hardReset}, this.ResetPolicyOperationCompleted, userState);
        }

        private void OnResetPolicyOperationCompleted(object arg) {
            if ((this.ResetPolicyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises ResetPolicyCompleted with the bool still inside Results.
                this.ResetPolicyCompleted(this, new ResetPolicyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Overload that also reports an exception message. Two C# methods named ResetPolicy need
        /// distinct message names, so WebMethodAttribute gives this one ResetPolicy1. That is the
        /// name passed to Invoke and the one used in its async methods, callback field and event.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="ResetPolicy1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ResetPolicy1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ResetPolicy(string computerName, bool hardReset, out string exceptionMessage) {
            // The out parameter is not sent, so only computerName and hardReset go in. The results
            // array holds the return value at index 0 and the out value at index 1.
            object[] results = this.Invoke("ResetPolicy1", new object[] {
                        computerName,
                        hardReset});
            // The out parameter is assigned before returning, as C# requires. A null at index 1
            // simply gives a null message.
            exceptionMessage = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The async names use the message name because ResetPolicyAsync already exists with the
        /// same parameter types. The out value is not in this signature and travels in Results to
        /// ResetPolicy1CompletedEventArgs.
        /// </summary>
        public void ResetPolicy1Async(string computerName, bool hardReset) {
            this.ResetPolicy1Async(computerName, hardReset, null);
        }

        public void ResetPolicy1Async(string computerName, bool hardReset, object userState) {
            // The callback field is separate from the one used by ResetPolicy, so completions of
            // the two overloads never cross.
            if ((this.ResetPolicy1OperationCompleted == null)) {
                this.ResetPolicy1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetPolicy1OperationCompleted);
            }
            this.InvokeAsync("ResetPolicy1", new object[] {
                        computerName,
                        hardReset}, this.ResetPolicy1OperationCompleted, userState);
        }

        private void OnResetPolicy1OperationCompleted(object arg) {
            if ((this.ResetPolicy1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds both the bool and the message, and ResetPolicy1CompletedEventArgs
                // reads them.
                this.ResetPolicy1Completed(this, new ResetPolicy1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call that sends a computer name and an LDAP path and returns nothing. With no
        /// result value, a thrown exception from Invoke is the only sign of failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CreateADComputerAccount0", RequestElementName="CreateADComputerAccount0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CreateADComputerAccount0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CreateADComputerAccount(string name, string ldapPath) {
            // The name comes first and ldapPath second, matching the signature; both are strings,
            // so the order has to be kept by hand.
            this.Invoke("CreateADComputerAccount", new object[] {
                        name,
                        ldapPath});
        }
    }
}
