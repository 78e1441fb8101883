/*
 * Client-side SOAP calls that add computers and users to collections and collection lists, read
 * collection rules, memberships and collections, and send a message to a topic. Each operation has
 * a blocking form and an Async form. The blocking form packs its arguments into an object array,
 * calls the base class Invoke, and casts the first element it gets back. The Async form calls
 * InvokeAsync and later raises a typed Completed event through a private handler, using a
 * completion delegate field that is created on first use and then reused. The value held in
 * SCCMSoapHeaderValue is attached as a SOAP header to each call, so it must be set before any
 * operation is called.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace ActionPanel.PluginBase.SCCMWebService
{
    public partial class SCCMWebService : SoapHttpClientProtocol
    {
        /// <summary>
        /// The attributes fix the SOAP action, the wrapper element names and the literal, wrapped
        /// encoding, so the service sees ProduceKafkaMessage0 rather than the C# method name. The
        /// SoapHeader attribute writes the SCCMSoapHeaderValue member into the envelope of this
        /// call.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/ProduceKafkaMessage0", RequestElementName = "ProduceKafkaMessage0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "ProduceKafkaMessage0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("ProduceKafkaMessage0Result")]
        public WebServiceResult ProduceKafkaMessage(string configInstance, string topic, string message)
        {
            // The array order must match the parameter order of the method. The base class pairs
            // array slots with parameters by position when it serializes the request.
            object[] results = Invoke("ProduceKafkaMessage", new object[3]
            {
                configInstance,
                topic,
                message
            });
            // results[0] holds the deserialized ProduceKafkaMessage0Result element. A SOAP fault
            // is thrown by Invoke before this line, so a returned value always comes from a
            // successful reply.
            return (WebServiceResult)results[0];
        }

        /// <summary>
        /// Starts the same call without blocking and with a null user state. The outcome is
        /// delivered only through the ProduceKafkaMessageCompleted event.
        /// </summary>
        public void ProduceKafkaMessageAsync(string configInstance, string topic, string message)
        {
            ProduceKafkaMessageAsync(configInstance, topic, message, null);
        }

        /// <summary>
        /// A null userState lets several calls of this operation be pending at once. A non-null
        /// userState has to be unique among pending calls, because the base class uses it to track
        /// the call and to cancel it.
        /// </summary>
        public void ProduceKafkaMessageAsync(string configInstance, string topic, string message, object userState)
        {
            // The completion delegate is built only on the first async call and cached in the
            // field. Every later call of this operation reuses the same delegate instead of
            // allocating a new one.
            if (ProduceKafkaMessageOperationCompleted == null)
                ProduceKafkaMessageOperationCompleted = OnProduceKafkaMessageOperationCompleted;
            InvokeAsync("ProduceKafkaMessage", new object[3]
            {
                configInstance,
                topic,
                message
            }, ProduceKafkaMessageOperationCompleted, userState);
        }

        /// <summary>
        /// Invoked by the base class when the async call ends, with arg being the
        /// InvokeCompletedEventArgs it built. If nothing is subscribed to
        /// ProduceKafkaMessageCompleted, the outcome, including any error, is dropped without
        /// notice.
        /// </summary>
        private void OnProduceKafkaMessageOperationCompleted(object arg)
        {
            if (ProduceKafkaMessageCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                // The whole Results array is handed on together with Error, Cancelled and the
                // caller's UserState, so a handler can match this completion to the call that
                // started it.
                ProduceKafkaMessageCompleted.Invoke(this, new ProduceKafkaMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Sends the resource ID, the collection ID and the updateMembership flag, and returns the
        /// service's boolean reply.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/AddUserToCollection0", RequestElementName = "AddUserToCollection0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "AddUserToCollection0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("AddUserToCollection0Result")]
        public bool AddUserToCollection(int resourceID, string collectionID, bool updateMembership)
        {
            object[] results = Invoke("AddUserToCollection", new object[3]
            {
                resourceID,
                collectionID,
                updateMembership
            });
            // This is an unboxing cast, so it expects a bool in results[0]. A null there would
            // throw, unlike the reference casts used by the DataSet operations.
            return (bool)results[0];
        }

        /// <summary>
        /// Forwards with a null user state, so the caller can only tell completions apart by order,
        /// not by a token.
        /// </summary>
        public void AddUserToCollectionAsync(int resourceID, string collectionID, bool updateMembership)
        {
            AddUserToCollectionAsync(resourceID, collectionID, updateMembership, null);
        }

        public void AddUserToCollectionAsync(int resourceID, string collectionID, bool updateMembership, object userState)
        {
            // Same cache-once pattern as the other async forms. The field is shared by all pending
            // AddUserToCollection calls on this instance.
            if (AddUserToCollectionOperationCompleted == null)
                AddUserToCollectionOperationCompleted = OnAddUserToCollectionOperationCompleted;
            InvokeAsync("AddUserToCollection", new object[3]
            {
                resourceID,
                collectionID,
                updateMembership
            }, AddUserToCollectionOperationCompleted, userState);
        }

        /// <summary>
        /// Raises AddUserToCollectionCompleted only when a handler is attached; otherwise the reply
        /// is discarded.
        /// </summary>
        private void OnAddUserToCollectionOperationCompleted(object arg)
        {
            if (AddUserToCollectionCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                AddUserToCollectionCompleted.Invoke(this, new AddUserToCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Sends an array of resource IDs with one collection ID in a single request. The array is
        /// serialized as one XML element holding each ID, so the service gets the whole batch at
        /// once.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/AddUsersToCollection0", RequestElementName = "AddUsersToCollection0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "AddUsersToCollection0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("AddUsersToCollection0Result")]
        public bool AddUsersToCollection(int[] resourceIDs, string collectionID)
        {
            // The order is resourceIDs then collectionID, matching the method signature that the
            // base class reflects over.
            object[] results = Invoke("AddUsersToCollection", new object[2]
            {
                resourceIDs,
                collectionID
            });
            return (bool)results[0];
        }

        public void AddUsersToCollectionAsync(int[] resourceIDs, string collectionID)
        {
            AddUsersToCollectionAsync(resourceIDs, collectionID, null);
        }

        /// <summary>
        /// Takes the same arguments as the blocking form plus a userState token that is echoed back
        /// in AddUsersToCollectionCompleted.
        /// </summary>
        public void AddUsersToCollectionAsync(int[] resourceIDs, string collectionID, object userState)
        {
            if (AddUsersToCollectionOperationCompleted == null)
                AddUsersToCollectionOperationCompleted = OnAddUsersToCollectionOperationCompleted;
            InvokeAsync("AddUsersToCollection", new object[2]
            {
                resourceIDs,
                collectionID
            }, AddUsersToCollectionOperationCompleted, userState);
        }

        /// <summary>
        /// The cast on the next line relies on the base class always passing
        /// InvokeCompletedEventArgs to callbacks registered through InvokeAsync.
        /// </summary>
        private void OnAddUsersToCollectionOperationCompleted(object arg)
        {
            if (AddUsersToCollectionCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                AddUsersToCollectionCompleted.Invoke(this, new AddUsersToCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Unlike its neighbours, this attribute gives no request or response element names. The
        /// wrapper elements therefore default to the method name AddClientToCollection2, and the
        /// return element gets no explicit XmlElement name.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/AddClientToCollection2", RequestNamespace = "http://localhost/sccmwebservice", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool AddClientToCollection2(string clientID, string collectionID)
        {
            // The client ID travels as a string here, whereas the AddClientToCollection overloads
            // take a numeric resource ID.
            object[] results = Invoke("AddClientToCollection2", new object[2]
            {
                clientID,
                collectionID
            });
            return (bool)results[0];
        }

        public void AddClientToCollection2Async(string clientID, string collectionID)
        {
            AddClientToCollection2Async(clientID, collectionID, null);
        }

        /// <summary>
        /// Results come back through AddClientToCollection2Completed. The 2 in the name belongs to
        /// the method itself and is not a MessageName suffix.
        /// </summary>
        public void AddClientToCollection2Async(string clientID, string collectionID, object userState)
        {
            if (AddClientToCollection2OperationCompleted == null)
                AddClientToCollection2OperationCompleted = OnAddClientToCollection2OperationCompleted;
            InvokeAsync("AddClientToCollection2", new object[2]
            {
                clientID,
                collectionID
            }, AddClientToCollection2OperationCompleted, userState);
        }

        /// <summary>
        /// Converts the generic completion into AddClientToCollection2CompletedEventArgs, keeping
        /// the Results array intact.
        /// </summary>
        private void OnAddClientToCollection2OperationCompleted(object arg)
        {
            if (AddClientToCollection2Completed != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                AddClientToCollection2Completed.Invoke(this, new AddClientToCollection2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This is one of three AddClientToCollection overloads. This one carries no MessageName,
        /// so Invoke is keyed by the plain method name. The other two are reached through their
        /// MessageName values, AddClientToCollection1 and AddClientToCollection3, while the names
        /// on the wire come from each SoapDocumentMethod attribute.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/AddClientToCollection1", RequestElementName = "AddClientToCollection1", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "AddClientToCollection1Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("AddClientToCollection1Result")]
        public bool AddClientToCollection(int resourceID, string collectionID, bool updateMembership)
        {
            // The Invoke key "AddClientToCollection" only resolves to this overload because the
            // other two overloads are registered under their MessageName values.
            object[] results = Invoke("AddClientToCollection", new object[3]
            {
                resourceID,
                collectionID,
                updateMembership
            });
            return (bool)results[0];
        }

        /// <summary>
        /// The async form for this overload has no suffix. The suffixed forms,
        /// AddClientToCollection1Async and AddClientToCollection3Async, belong to the other
        /// overloads.
        /// </summary>
        public void AddClientToCollectionAsync(int resourceID, string collectionID, bool updateMembership)
        {
            AddClientToCollectionAsync(resourceID, collectionID, updateMembership, null);
        }

        public void AddClientToCollectionAsync(int resourceID, string collectionID, bool updateMembership, object userState)
        {
            if (AddClientToCollectionOperationCompleted == null)
                AddClientToCollectionOperationCompleted = OnAddClientToCollectionOperationCompleted;
            InvokeAsync("AddClientToCollection", new object[3]
            {
                resourceID,
                collectionID,
                updateMembership
            }, AddClientToCollectionOperationCompleted, userState);
        }

        /// <summary>
        /// Raises AddClientToCollectionCompleted for calls started by this unsuffixed async form
        /// only. Each overload has its own delegate field and event.
        /// </summary>
        private void OnAddClientToCollectionOperationCompleted(object arg)
        {
            if (AddClientToCollectionCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                AddClientToCollectionCompleted.Invoke(this, new AddClientToCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Only resourceID and collectionID go into the request. exceptionMessage is an out
        /// parameter, so it is read from the response, and the base class places it after the
        /// return value in the results array.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [WebMethod(MessageName = "AddClientToCollection1")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/AddClientToCollection3", RequestElementName = "AddClientToCollection3", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "AddClientToCollection3Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("AddClientToCollection3Result")]
        public bool AddClientToCollection(int resourceID, string collectionID, out string exceptionMessage)
        {
            // The key is the MessageName AddClientToCollection1, not the C# name. Using the method
            // name here would select the three-argument overload instead.
            object[] results = Invoke("AddClientToCollection1", new object[2]
            {
                resourceID,
                collectionID
            });
            // results[1] is the out value and results[0] is the return value. The reference cast
            // passes a null string through, while the bool unboxing on the next line would throw
            // on null.
            exceptionMessage = (string)results[1];
            return (bool)results[0];
        }

        /// <summary>
        /// Named after the MessageName, with the 1 suffix. There is no out parameter here;
        /// exceptionMessage comes back only inside the Results array given to
        /// AddClientToCollection1Completed.
        /// </summary>
        public void AddClientToCollection1Async(int resourceID, string collectionID)
        {
            AddClientToCollection1Async(resourceID, collectionID, null);
        }

        public void AddClientToCollection1Async(int resourceID, string collectionID, object userState)
        {
            if (AddClientToCollection1OperationCompleted == null)
                AddClientToCollection1OperationCompleted = OnAddClientToCollection1OperationCompleted;
            InvokeAsync("AddClientToCollection1", new object[2]
            {
                resourceID,
                collectionID
            }, AddClientToCollection1OperationCompleted, userState);
        }

        /// <summary>
        /// Hands the full Results array, which holds both the bool and the message string, to
        /// AddClientToCollection1CompletedEventArgs.
        /// </summary>
        private void OnAddClientToCollection1OperationCompleted(object arg)
        {
            if (AddClientToCollection1Completed != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                AddClientToCollection1Completed.Invoke(this, new AddClientToCollection1CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// In wrapped literal style each parameter is written as an element named after the
        /// parameter, so renaming resourcedIDs would change the request element the service
        /// receives. The reply is a WebServiceResult rather than a bool.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/AddClientsToCollectionList0", RequestElementName = "AddClientsToCollectionList0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "AddClientsToCollectionList0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("AddClientsToCollectionList0Result")]
        public WebServiceResult AddClientsToCollectionList(int collectionListID, int[] resourcedIDs)
        {
            // The order is collectionListID then resourcedIDs, matching the parameter order.
            object[] results = Invoke("AddClientsToCollectionList", new object[2]
            {
                collectionListID,
                resourcedIDs
            });
            return (WebServiceResult)results[0];
        }

        public void AddClientsToCollectionListAsync(int collectionListID, int[] resourcedIDs)
        {
            AddClientsToCollectionListAsync(collectionListID, resourcedIDs, null);
        }

        /// <summary>
        /// Completion is reported through AddClientsToCollectionListCompleted; the userState token
        /// comes back unchanged.
        /// </summary>
        public void AddClientsToCollectionListAsync(int collectionListID, int[] resourcedIDs, object userState)
        {
            if (AddClientsToCollectionListOperationCompleted == null)
                AddClientsToCollectionListOperationCompleted = OnAddClientsToCollectionListOperationCompleted;
            InvokeAsync("AddClientsToCollectionList", new object[2]
            {
                collectionListID,
                resourcedIDs
            }, AddClientsToCollectionListOperationCompleted, userState);
        }

        /// <summary>
        /// Does nothing when no handler is attached, so errors from this async call go unseen
        /// unless the event is subscribed.
        /// </summary>
        private void OnAddClientsToCollectionListOperationCompleted(object arg)
        {
            if (AddClientsToCollectionListCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                AddClientsToCollectionListCompleted.Invoke(this, new AddClientsToCollectionListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Both arguments are integer IDs of lists. The reply is cast to WebServiceResult, just as
        /// for ProduceKafkaMessage and AddClientsToCollectionList.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/AddComputerListToCollectionList0", RequestElementName = "AddComputerListToCollectionList0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "AddComputerListToCollectionList0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("AddComputerListToCollectionList0Result")]
        public WebServiceResult AddComputerListToCollectionList(int collectionListID, int computerListID)
        {
            // Sends two ints, collectionListID first, matching the parameter order.
            object[] results = Invoke("AddComputerListToCollectionList", new object[2]
            {
                collectionListID,
                computerListID
            });
            return (WebServiceResult)results[0];
        }

        public void AddComputerListToCollectionListAsync(int collectionListID, int computerListID)
        {
            AddComputerListToCollectionListAsync(collectionListID, computerListID, null);
        }

        /// <summary>
        /// The userState overload is the one that actually starts the call; the shorter overload
        /// just forwards with null.
        /// </summary>
        public void AddComputerListToCollectionListAsync(int collectionListID, int computerListID, object userState)
        {
            if (AddComputerListToCollectionListOperationCompleted == null)
                AddComputerListToCollectionListOperationCompleted = OnAddComputerListToCollectionListOperationCompleted;
            InvokeAsync("AddComputerListToCollectionList", new object[2]
            {
                collectionListID,
                computerListID
            }, AddComputerListToCollectionListOperationCompleted, userState);
        }

        /// <summary>
        /// Raises AddComputerListToCollectionListCompleted with the Results, Error, Cancelled flag
        /// and UserState of the finished call.
        /// </summary>
        private void OnAddComputerListToCollectionListOperationCompleted(object arg)
        {
            if (AddComputerListToCollectionListCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                AddComputerListToCollectionListCompleted.Invoke(this, new AddComputerListToCollectionListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The third AddClientToCollection overload, registered under MessageName
        /// AddClientToCollection3, while its SOAP action and wrapper elements use
        /// AddClientToCollection0. Both the Invoke key and the async names follow the MessageName,
        /// not the action.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [WebMethod(MessageName = "AddClientToCollection3")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/AddClientToCollection0", RequestElementName = "AddClientToCollection0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "AddClientToCollection0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("AddClientToCollection0Result")]
        public bool AddClientToCollection(int resourceID, string collectionID)
        {
            // The key must stay equal to the MessageName on this method, or the base class
            // resolves a different overload.
            object[] results = Invoke("AddClientToCollection3", new object[2]
            {
                resourceID,
                collectionID
            });
            return (bool)results[0];
        }

        /// <summary>
        /// Uses the 3 suffix from the MessageName so it does not clash with the unsuffixed
        /// AddClientToCollectionAsync of the three-argument overload.
        /// </summary>
        public void AddClientToCollection3Async(int resourceID, string collectionID)
        {
            AddClientToCollection3Async(resourceID, collectionID, null);
        }

        public void AddClientToCollection3Async(int resourceID, string collectionID, object userState)
        {
            if (AddClientToCollection3OperationCompleted == null)
                AddClientToCollection3OperationCompleted = OnAddClientToCollection3OperationCompleted;
            InvokeAsync("AddClientToCollection3", new object[2]
            {
                resourceID,
                collectionID
            }, AddClientToCollection3OperationCompleted, userState);
        }

        /// <summary>
        /// Reports through AddClientToCollection3Completed, which is separate from the events of
        /// the other two overloads.
        /// </summary>
        private void OnAddClientToCollection3OperationCompleted(object arg)
        {
            if (AddClientToCollection3Completed != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                AddClientToCollection3Completed.Invoke(this, new AddClientToCollection3CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The reverse of AddClientsToCollection: one resource ID is added to several collections
        /// named in a string array, in one request with one bool reply.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/AddClientToCollections0", RequestElementName = "AddClientToCollections0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "AddClientToCollections0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("AddClientToCollections0Result")]
        public bool AddClientToCollections(int resourceID, string[] collectionIDs)
        {
            // The order is resourceID then collectionIDs, as in the signature.
            object[] results = Invoke("AddClientToCollections", new object[2]
            {
                resourceID,
                collectionIDs
            });
            return (bool)results[0];
        }

        public void AddClientToCollectionsAsync(int resourceID, string[] collectionIDs)
        {
            AddClientToCollectionsAsync(resourceID, collectionIDs, null);
        }

        /// <summary>
        /// Takes the same arguments as the blocking form plus the caller's userState token.
        /// </summary>
        public void AddClientToCollectionsAsync(int resourceID, string[] collectionIDs, object userState)
        {
            if (AddClientToCollectionsOperationCompleted == null)
                AddClientToCollectionsOperationCompleted = OnAddClientToCollectionsOperationCompleted;
            InvokeAsync("AddClientToCollections", new object[2]
            {
                resourceID,
                collectionIDs
            }, AddClientToCollectionsOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the generic completion arguments into AddClientToCollectionsCompletedEventArgs.
        /// </summary>
        private void OnAddClientToCollectionsOperationCompleted(object arg)
        {
            if (AddClientToCollectionsCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                AddClientToCollectionsCompleted.Invoke(this, new AddClientToCollectionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Has the same shape as AddUsersToCollection, with an ID array and one collection ID, but
        /// is a separate service operation with its own action AddClientsToCollection0.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/AddClientsToCollection0", RequestElementName = "AddClientsToCollection0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "AddClientsToCollection0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("AddClientsToCollection0Result")]
        public bool AddClientsToCollection(int[] resourceIDs, string collectionID)
        {
            // The order is resourceIDs then collectionID.
            object[] results = Invoke("AddClientsToCollection", new object[2]
            {
                resourceIDs,
                collectionID
            });
            return (bool)results[0];
        }

        public void AddClientsToCollectionAsync(int[] resourceIDs, string collectionID)
        {
            AddClientsToCollectionAsync(resourceIDs, collectionID, null);
        }

        /// <summary>
        /// Completion is raised through AddClientsToCollectionCompleted.
        /// </summary>
        public void AddClientsToCollectionAsync(int[] resourceIDs, string collectionID, object userState)
        {
            if (AddClientsToCollectionOperationCompleted == null)
                AddClientsToCollectionOperationCompleted = OnAddClientsToCollectionOperationCompleted;
            InvokeAsync("AddClientsToCollection", new object[2]
            {
                resourceIDs,
                collectionID
            }, AddClientsToCollectionOperationCompleted, userState);
        }

        /// <summary>
        /// Skips the event when no handler is attached.
        /// </summary>
        private void OnAddClientsToCollectionOperationCompleted(object arg)
        {
            if (AddClientsToCollectionCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                AddClientsToCollectionCompleted.Invoke(this, new AddClientsToCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Sends only a resource ID; which collections count as standard is decided by the service,
        /// not by this client.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/AddToStandardCollections0", RequestElementName = "AddToStandardCollections0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "AddToStandardCollections0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("AddToStandardCollections0Result")]
        public bool AddToStandardCollections(int resourceID)
        {
            // A one-element argument array, since the operation takes a single parameter.
            object[] results = Invoke("AddToStandardCollections", new object[1]
            {
                resourceID
            });
            return (bool)results[0];
        }

        public void AddToStandardCollectionsAsync(int resourceID)
        {
            AddToStandardCollectionsAsync(resourceID, null);
        }

        /// <summary>
        /// Starts the call and reports its bool reply through AddToStandardCollectionsCompleted.
        /// </summary>
        public void AddToStandardCollectionsAsync(int resourceID, object userState)
        {
            if (AddToStandardCollectionsOperationCompleted == null)
                AddToStandardCollectionsOperationCompleted = OnAddToStandardCollectionsOperationCompleted;
            InvokeAsync("AddToStandardCollections", new object[1]
            {
                resourceID
            }, AddToStandardCollectionsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises AddToStandardCollectionsCompleted when a handler is attached.
        /// </summary>
        private void OnAddToStandardCollectionsOperationCompleted(object arg)
        {
            if (AddToStandardCollectionsCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                AddToStandardCollectionsCompleted.Invoke(this, new AddToStandardCollectionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Returns a DataSet that the serializer rebuilds from the XML schema and data in the
        /// reply. The reference cast lets a null result through, so callers should check for null
        /// before reading tables.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/GetCollectionRuleDirect0", RequestElementName = "GetCollectionRuleDirect0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "GetCollectionRuleDirect0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("GetCollectionRuleDirect0Result")]
        public System.Data.DataSet GetCollectionRuleDirect(string collectionID)
        {
            // The collection ID is the only argument.
            object[] results = Invoke("GetCollectionRuleDirect", new object[1]
            {
                collectionID
            });
            return (System.Data.DataSet)results[0];
        }

        public void GetCollectionRuleDirectAsync(string collectionID)
        {
            GetCollectionRuleDirectAsync(collectionID, null);
        }

        /// <summary>
        /// The DataSet result arrives inside the Results array of GetCollectionRuleDirectCompleted.
        /// </summary>
        public void GetCollectionRuleDirectAsync(string collectionID, object userState)
        {
            if (GetCollectionRuleDirectOperationCompleted == null)
                GetCollectionRuleDirectOperationCompleted = OnGetCollectionRuleDirectOperationCompleted;
            InvokeAsync("GetCollectionRuleDirect", new object[1]
            {
                collectionID
            }, GetCollectionRuleDirectOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion into GetCollectionRuleDirectCompletedEventArgs.
        /// </summary>
        private void OnGetCollectionRuleDirectOperationCompleted(object arg)
        {
            if (GetCollectionRuleDirectCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                GetCollectionRuleDirectCompleted.Invoke(this, new GetCollectionRuleDirectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same call shape as GetCollectionRuleDirect, but a distinct service operation,
        /// GetCollectionRules0, with its own result element.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/GetCollectionRules0", RequestElementName = "GetCollectionRules0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "GetCollectionRules0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("GetCollectionRules0Result")]
        public System.Data.DataSet GetCollectionRules(string collectionID)
        {
            object[] results = Invoke("GetCollectionRules", new object[1]
            {
                collectionID
            });
            // A null DataSet passes this cast without error.
            return (System.Data.DataSet)results[0];
        }

        public void GetCollectionRulesAsync(string collectionID)
        {
            GetCollectionRulesAsync(collectionID, null);
        }

        /// <summary>
        /// Reports through GetCollectionRulesCompleted with the caller's userState.
        /// </summary>
        public void GetCollectionRulesAsync(string collectionID, object userState)
        {
            if (GetCollectionRulesOperationCompleted == null)
                GetCollectionRulesOperationCompleted = OnGetCollectionRulesOperationCompleted;
            InvokeAsync("GetCollectionRules", new object[1]
            {
                collectionID
            }, GetCollectionRulesOperationCompleted, userState);
        }

        /// <summary>
        /// Skips the event when nothing is subscribed.
        /// </summary>
        private void OnGetCollectionRulesOperationCompleted(object arg)
        {
            if (GetCollectionRulesCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                GetCollectionRulesCompleted.Invoke(this, new GetCollectionRulesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Returns the memberships of one collection as a DataSet, keyed by the collection ID
        /// string.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/GetCollectionMemberships0", RequestElementName = "GetCollectionMemberships0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "GetCollectionMemberships0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("GetCollectionMemberships0Result")]
        public System.Data.DataSet GetCollectionMemberships(string collectionID)
        {
            object[] results = Invoke("GetCollectionMemberships", new object[1]
            {
                collectionID
            });
            // As with the other DataSet calls, a null reply is returned as null rather than
            // throwing.
            return (System.Data.DataSet)results[0];
        }

        public void GetCollectionMembershipsAsync(string collectionID)
        {
            GetCollectionMembershipsAsync(collectionID, null);
        }

        /// <summary>
        /// Reports through GetCollectionMembershipsCompleted.
        /// </summary>
        public void GetCollectionMembershipsAsync(string collectionID, object userState)
        {
            if (GetCollectionMembershipsOperationCompleted == null)
                GetCollectionMembershipsOperationCompleted = OnGetCollectionMembershipsOperationCompleted;
            InvokeAsync("GetCollectionMemberships", new object[1]
            {
                collectionID
            }, GetCollectionMembershipsOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion into GetCollectionMembershipsCompletedEventArgs.
        /// </summary>
        private void OnGetCollectionMembershipsOperationCompleted(object arg)
        {
            if (GetCollectionMembershipsCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                GetCollectionMembershipsCompleted.Invoke(this, new GetCollectionMembershipsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Lists collections under a container node given by an integer ID. This overload carries
        /// no MessageName, so Invoke uses the plain name GetCollections.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/GetCollections0", RequestElementName = "GetCollections0", RequestNamespace = "http://localhost/sccmwebservice", ResponseElementName = "GetCollections0Response", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("GetCollections0Result")]
        public System.Data.DataSet GetCollections(int containerNodeID)
        {
            // The key GetCollections selects this one-argument overload; the two-argument one is
            // registered as GetCollections1.
            object[] results = Invoke("GetCollections", new object[1]
            {
                containerNodeID
            });
            return (System.Data.DataSet)results[0];
        }

        public void GetCollectionsAsync(int containerNodeID)
        {
            GetCollectionsAsync(containerNodeID, null);
        }

        /// <summary>
        /// The unsuffixed async form belongs to the one-argument overload only.
        /// </summary>
        public void GetCollectionsAsync(int containerNodeID, object userState)
        {
            if (GetCollectionsOperationCompleted == null)
                GetCollectionsOperationCompleted = OnGetCollectionsOperationCompleted;
            InvokeAsync("GetCollections", new object[1]
            {
                containerNodeID
            }, GetCollectionsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetCollectionsCompleted for calls started by GetCollectionsAsync.
        /// </summary>
        private void OnGetCollectionsOperationCompleted(object arg)
        {
            if (GetCollectionsCompleted != null)
            {
                InvokeCompletedEventArgs e = (InvokeCompletedEventArgs)arg;
                GetCollectionsCompleted.Invoke(this, new GetCollectionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The two-argument overload is registered under MessageName GetCollections1 and also
        /// narrows by objectTypeId. Its attribute gives no element names, so the wrapper elements
        /// default to GetCollections1.
        /// </summary>
        [SoapHeader("SCCMSoapHeaderValue")]
        [WebMethod(MessageName = "GetCollections1")]
        [SoapDocumentMethod("http://localhost/sccmwebservice/GetCollections1", RequestNamespace = "http://localhost/sccmwebservice", ResponseNamespace = "http://localhost/sccmwebservice", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCollections(int containerNodeID, int objectTypeId)
        {
            // The key must be the MessageName GetCollections1, because GetCollections alone
            // resolves to the one-argument overload.
            object[] results = Invoke("GetCollections1", new object[2]
            {
                containerNodeID,
                objectTypeId
            });
            return (System.Data.DataSet)results[0];
        }

        /// <summary>
        /// Forwards to the userState overload with null; that overload's completion is reported
        /// under the GetCollections1 name.
        /// </summary>
        public void GetCollections1Async(int containerNodeID, int objectTypeId)
        {
            GetCollections1Async(containerNodeID, objectTypeId, null);
        }
    }
}
