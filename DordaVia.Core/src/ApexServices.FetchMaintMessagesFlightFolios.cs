/*
 * Client-side SOAP proxy operations that read aircraft log data and aircraft messages, mark or
 * erase messages, send messages by several server operations, send or save Falcon messages, and
 * fetch flight folios. Each operation appears as a blocking call, a Begin/End pair and an
 * event-based Async method, and all of them hand the base protocol class the operation name plus
 * the arguments as a positional object array. The Async path keeps one SendOrPostCallback field
 * per operation, created on first use; InvokeAsync calls it when the reply arrives, and it copies
 * the outcome into a typed event args object and raises that operation's Completed event. A Begin
 * call must be matched by the End call of the same operation, passing the IAsyncResult it
 * returned, to get the value or the exception.
 */
namespace DordaVia {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when a fetchAircraftLogDataFlight call started through InvokeAsync finishes. The
        /// base class posts it through the SynchronizationContext captured when the call began, so
        /// handlers run on that context, for example a UI thread, rather than on a network thread.
        /// </summary>
        private void OnfetchAircraftLogDataFlightOperationCompleted(object arg) {
            // With no subscriber the reply, including any error, is dropped, and nothing is thrown
            // to whoever started the Async call.
            if ((this.fetchAircraftLogDataFlightCompleted != null)) {
                // The cast holds because the base class hands a callback given to InvokeAsync an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. When the call
                // failed, Error carries the exception instead of it being thrown here, and the
                // sender seen by handlers is this proxy instance.
                this.fetchAircraftLogDataFlightCompleted(this, new fetchAircraftLogDataFlightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchAircraftLogDataDate", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftLogDataDate(sKey pKey, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // The string must stay equal to this C# method's name, because Invoke finds the SOAP
            // action, namespaces and parameter metadata by looking that method up on the proxy
            // type. The array must list the arguments in the same order as the parameters, because
            // they are matched by position. With Wrapped literal style, each argument becomes a
            // child element named after its C# parameter, so renaming pKey or pStartDate changes
            // what the server receives.
            object[] results = this.Invoke("fetchAircraftLogDataDate", new object[] {
                        pKey,
                        pAircraftId,
                        pStartDate,
                        pEndDate});
            // Invoke blocks until the reply arrives. A SOAP fault surfaces as SoapException and a
            // transport failure as WebException, so this line runs only on success. results[0]
            // holds the deserialized return element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfetchAircraftLogDataDate(sKey pKey, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking. callback runs when the reply arrives, and
            // asyncState comes back through IAsyncResult.AsyncState. The returned IAsyncResult
            // must later be passed to EndfetchAircraftLogDataDate to collect the string.
            return this.BeginInvoke("fetchAircraftLogDataDate", new object[] {
                        pKey,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndfetchAircraftLogDataDate(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call has not finished yet. Any fault or network error the
            // request met is rethrown here, so on the Begin/End path exceptions surface at this
            // call rather than at BeginfetchAircraftLogDataDate.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the same return element as the synchronous path, because both use the metadata
            // of fetchAircraftLogDataDate found by name.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fetchAircraftLogDataDateAsync(sKey pKey, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Passes null as userState, so the Completed event's UserState is null and a handler
            // cannot tell concurrent calls apart by it.
            this.fetchAircraftLogDataDateAsync(pKey, pAircraftId, pStartDate, pEndDate, null);
        }
        
        /// <remarks/>
        public void fetchAircraftLogDataDateAsync(sKey pKey, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // The callback delegate is built only on the first Async call and kept in the field,
            // so later calls reuse one delegate instead of allocating a new one each time.
            if ((this.fetchAircraftLogDataDateOperationCompleted == null)) {
                this.fetchAircraftLogDataDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftLogDataDateOperationCompleted);
            }
            // InvokeAsync returns at once, and the outcome arrives only through
            // fetchAircraftLogDataDateCompleted via the callback below. userState is handed back
            // in the event args, and it is the token HttpWebClientProtocol.CancelAsync takes to
            // cancel this particular call; a cancelled call reaches the handler with Cancelled
            // set.
            this.InvokeAsync("fetchAircraftLogDataDate", new object[] {
                        pKey,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, this.fetchAircraftLogDataDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same hand-off as the other completion callbacks: turns the untyped completion args into
        /// fetchAircraftLogDataDateCompletedEventArgs and raises the event.
        /// </summary>
        private void OnfetchAircraftLogDataDateOperationCompleted(object arg) {
            // The event is read only at this moment, so a handler subscribed after the reply
            // arrived never sees it.
            if ((this.fetchAircraftLogDataDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftLogDataDateCompleted(this, new fetchAircraftLogDataDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchAircraftMessages", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftMessages(sKey pKey, int pSubscriptionID, System.DateTime pRefreshed, int pRowCount) {
            // XmlSerializer writes pRefreshed as an xs:dateTime, and the DateTime's Kind decides
            // whether a UTC marker, a local offset or no zone is written. Passing a value of a
            // different Kind can therefore shift the instant the server reads.
            object[] results = this.Invoke("fetchAircraftMessages", new object[] {
                        pKey,
                        pSubscriptionID,
                        pRefreshed,
                        pRowCount});
            // The service's reply comes back as a raw string. This method does not parse or check
            // it, so any format rules belong to the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfetchAircraftMessages(sKey pKey, int pSubscriptionID, System.DateTime pRefreshed, int pRowCount, System.AsyncCallback callback, object asyncState) {
            // Argument order must match the synchronous fetchAircraftMessages signature, because
            // BeginInvoke reuses that method's metadata looked up by the name string.
            return this.BeginInvoke("fetchAircraftMessages", new object[] {
                        pKey,
                        pSubscriptionID,
                        pRefreshed,
                        pRowCount}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndfetchAircraftMessages(System.IAsyncResult asyncResult) {
            // Calling this on a UI thread before the request has finished blocks that thread until
            // the reply comes or the request fails.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fetchAircraftMessagesAsync(sKey pKey, int pSubscriptionID, System.DateTime pRefreshed, int pRowCount) {
            // Delegates to the overload below with a null userState; all work happens there.
            this.fetchAircraftMessagesAsync(pKey, pSubscriptionID, pRefreshed, pRowCount, null);
        }
        
        /// <remarks/>
        public void fetchAircraftMessagesAsync(sKey pKey, int pSubscriptionID, System.DateTime pRefreshed, int pRowCount, object userState) {
            // Same one-time delegate setup as the other Async methods. The field is per operation,
            // so completions of this operation are routed only to fetchAircraftMessagesCompleted.
            if ((this.fetchAircraftMessagesOperationCompleted == null)) {
                this.fetchAircraftMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftMessagesOperationCompleted);
            }
            // Several calls may be outstanding at once. Each raises fetchAircraftMessagesCompleted
            // separately, and replies can be matched to requests only through the userState each
            // carries.
            this.InvokeAsync("fetchAircraftMessages", new object[] {
                        pKey,
                        pSubscriptionID,
                        pRefreshed,
                        pRowCount}, this.fetchAircraftMessagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for fetchAircraftMessagesAsync; it follows the same null check and
        /// copy as the others.
        /// </summary>
        private void OnfetchAircraftMessagesOperationCompleted(object arg) {
            if ((this.fetchAircraftMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler that throws here throws on the posting context, not inside the network
                // code, because the whole callback was posted there.
                this.fetchAircraftMessagesCompleted(this, new fetchAircraftMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintAircraftMessage", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftMessage(sKey pKey, int pMessageId, System.DateTime pSentDate) {
            // Sends a message id and a date and returns the bool the service replies with; what
            // false means is decided by the server.
            object[] results = this.Invoke("maintAircraftMessage", new object[] {
                        pKey,
                        pMessageId,
                        pSentDate});
            // The result is a value type, so it is unboxed rather than cast as a reference.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginmaintAircraftMessage(sKey pKey, int pMessageId, System.DateTime pSentDate, System.AsyncCallback callback, object asyncState) {
            // The array keeps the order pKey, pMessageId, pSentDate from the synchronous
            // signature; swapping entries would send values under the wrong element names.
            return this.BeginInvoke("maintAircraftMessage", new object[] {
                        pKey,
                        pMessageId,
                        pSentDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndmaintAircraftMessage(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the BeginmaintAircraftMessage request; it must get the
            // IAsyncResult returned by that Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void maintAircraftMessageAsync(sKey pKey, int pMessageId, System.DateTime pSentDate) {
            // Null userState overload; handlers receive UserState as null.
            this.maintAircraftMessageAsync(pKey, pMessageId, pSentDate, null);
        }
        
        /// <remarks/>
        public void maintAircraftMessageAsync(sKey pKey, int pMessageId, System.DateTime pSentDate, object userState) {
            // Lazily creates the completion delegate once and keeps it for every later
            // maintAircraftMessageAsync call.
            if ((this.maintAircraftMessageOperationCompleted == null)) {
                this.maintAircraftMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftMessageOperationCompleted);
            }
            // Returns before the request is sent and answered; the bool reaches
            // maintAircraftMessageCompleted handlers through the typed event args.
            this.InvokeAsync("maintAircraftMessage", new object[] {
                        pKey,
                        pMessageId,
                        pSentDate}, this.maintAircraftMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises maintAircraftMessageCompleted with the bool result, or with Error set if the
        /// request failed.
        /// </summary>
        private void OnmaintAircraftMessageOperationCompleted(object arg) {
            if ((this.maintAircraftMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftMessageCompleted(this, new maintAircraftMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/eraseMessage", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool eraseMessage(sKey pKey, int pMessageId) {
            // Only the key and the message id are sent, in that order, matching the two parameters
            // of eraseMessage.
            object[] results = this.Invoke("eraseMessage", new object[] {
                        pKey,
                        pMessageId});
            // Unboxes the bool the server returned; a fault never gets here because Invoke throws
            // first.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegineraseMessage(sKey pKey, int pMessageId, System.AsyncCallback callback, object asyncState) {
            // Starts eraseMessage without blocking; pair it with EnderaseMessage.
            return this.BeginInvoke("eraseMessage", new object[] {
                        pKey,
                        pMessageId}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EnderaseMessage(System.IAsyncResult asyncResult) {
            // Blocks until the erase request has finished, then returns its bool or rethrows its
            // error.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void eraseMessageAsync(sKey pKey, int pMessageId) {
            // Starts eraseMessage with a null userState.
            this.eraseMessageAsync(pKey, pMessageId, null);
        }
        
        /// <remarks/>
        public void eraseMessageAsync(sKey pKey, int pMessageId, object userState) {
            // One delegate for all eraseMessage completions, created on the first Async call.
            if ((this.eraseMessageOperationCompleted == null)) {
                this.eraseMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseMessageOperationCompleted);
            }
            // Completion is reported only through eraseMessageCompleted; if nothing is subscribed
            // the result is lost.
            this.InvokeAsync("eraseMessage", new object[] {
                        pKey,
                        pMessageId}, this.eraseMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the erase outcome into eraseMessageCompletedEventArgs and raises the event
        /// for subscribers.
        /// </summary>
        private void OneraseMessageOperationCompleted(object arg) {
            if ((this.eraseMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eraseMessageCompleted(this, new eraseMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/transmitMessage", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string transmitMessage(sKey pKey, int pAircraftId, string pMessage, int pSubscriptionId, bool vDelay) {
            // vDelay is sent as a boolean child element named vDelay, after pSubscriptionId. Its
            // name must stay as it is, because Wrapped style uses parameter names as element
            // names.
            object[] results = this.Invoke("transmitMessage", new object[] {
                        pKey,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId,
                        vDelay});
            // Returns the server's string reply unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegintransmitMessage(sKey pKey, int pAircraftId, string pMessage, int pSubscriptionId, bool vDelay, System.AsyncCallback callback, object asyncState) {
            // Five arguments in the signature's order, followed by the callback and the state
            // passed back through IAsyncResult.AsyncState.
            return this.BeginInvoke("transmitMessage", new object[] {
                        pKey,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId,
                        vDelay}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndtransmitMessage(System.IAsyncResult asyncResult) {
            // Blocks until transmitMessage finishes and surfaces its errors here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void transmitMessageAsync(sKey pKey, int pAircraftId, string pMessage, int pSubscriptionId, bool vDelay) {
            // Null userState overload of transmitMessageAsync.
            this.transmitMessageAsync(pKey, pAircraftId, pMessage, pSubscriptionId, vDelay, null);
        }
        
        /// <remarks/>
        public void transmitMessageAsync(sKey pKey, int pAircraftId, string pMessage, int pSubscriptionId, bool vDelay, object userState) {
            // Creates the transmitMessage completion delegate on first use only.
            if ((this.transmitMessageOperationCompleted == null)) {
                this.transmitMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OntransmitMessageOperationCompleted);
            }
            // The request runs in the background; handlers of transmitMessageCompleted receive the
            // string or the error.
            this.InvokeAsync("transmitMessage", new object[] {
                        pKey,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId,
                        vDelay}, this.transmitMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that raises transmitMessageCompleted on the context the call was
        /// started from.
        /// </summary>
        private void OntransmitMessageOperationCompleted(object arg) {
            if ((this.transmitMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.transmitMessageCompleted(this, new transmitMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/transmitMessageMain", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string transmitMessageMain(sKey pKey, int pAircraftId, string pMessage, int pSubscriptionId) {
            // Takes the same inputs as transmitMessage without the delay flag. It is a separate
            // SOAP action, so whether this method or transmitMessage is called decides which
            // server operation runs.
            object[] results = this.Invoke("transmitMessageMain", new object[] {
                        pKey,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId});
            // Hands the server's string reply back to the caller as it arrived.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegintransmitMessageMain(sKey pKey, int pAircraftId, string pMessage, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of transmitMessageMain; match it with EndtransmitMessageMain.
            return this.BeginInvoke("transmitMessageMain", new object[] {
                        pKey,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndtransmitMessageMain(System.IAsyncResult asyncResult) {
            // Waits for the transmitMessageMain reply and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void transmitMessageMainAsync(sKey pKey, int pAircraftId, string pMessage, int pSubscriptionId) {
            // Null userState overload.
            this.transmitMessageMainAsync(pKey, pAircraftId, pMessage, pSubscriptionId, null);
        }
        
        /// <remarks/>
        public void transmitMessageMainAsync(sKey pKey, int pAircraftId, string pMessage, int pSubscriptionId, object userState) {
            // Builds the transmitMessageMain completion delegate once, on the first Async call.
            if ((this.transmitMessageMainOperationCompleted == null)) {
                this.transmitMessageMainOperationCompleted = new System.Threading.SendOrPostCallback(this.OntransmitMessageMainOperationCompleted);
            }
            // Results are delivered only through transmitMessageMainCompleted.
            this.InvokeAsync("transmitMessageMain", new object[] {
                        pKey,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId}, this.transmitMessageMainOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises transmitMessageMainCompleted with the copied outcome when a handler is attached.
        /// </summary>
        private void OntransmitMessageMainOperationCompleted(object arg) {
            if ((this.transmitMessageMainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.transmitMessageMainCompleted(this, new transmitMessageMainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/transmitMessageBackup", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string transmitMessageBackup(sKey pKey, int pAircraftId, string pMessage, int pSubscriptionId) {
            // Same shape as transmitMessageMain but with its own action name, so the server can
            // handle it differently while the client-side encoding stays the same.
            object[] results = this.Invoke("transmitMessageBackup", new object[] {
                        pKey,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId});
            // Returns the server's string reply unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegintransmitMessageBackup(sKey pKey, int pAircraftId, string pMessage, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of transmitMessageBackup; the same four arguments in the same
            // order.
            return this.BeginInvoke("transmitMessageBackup", new object[] {
                        pKey,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndtransmitMessageBackup(System.IAsyncResult asyncResult) {
            // Waits for the transmitMessageBackup reply and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void transmitMessageBackupAsync(sKey pKey, int pAircraftId, string pMessage, int pSubscriptionId) {
            // Null userState overload of transmitMessageBackupAsync.
            this.transmitMessageBackupAsync(pKey, pAircraftId, pMessage, pSubscriptionId, null);
        }
        
        /// <remarks/>
        public void transmitMessageBackupAsync(sKey pKey, int pAircraftId, string pMessage, int pSubscriptionId, object userState) {
            // One delegate for all transmitMessageBackup completions, created on first use.
            if ((this.transmitMessageBackupOperationCompleted == null)) {
                this.transmitMessageBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OntransmitMessageBackupOperationCompleted);
            }
            // Returns at once; the string or the error reaches transmitMessageBackupCompleted
            // handlers.
            this.InvokeAsync("transmitMessageBackup", new object[] {
                        pKey,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId}, this.transmitMessageBackupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises transmitMessageBackupCompleted if anyone is subscribed; otherwise the reply is
        /// discarded.
        /// </summary>
        private void OntransmitMessageBackupOperationCompleted(object arg) {
            if ((this.transmitMessageBackupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.transmitMessageBackupCompleted(this, new transmitMessageBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/SendFalconMessage", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendFalconMessage(sKey pKey, int pSubscriptionId, string pUnitId, eFalconMessageTypeToMobile pMessageType, string pData) {
            // pMessageType is an enum, which XmlSerializer writes as the member's name or its
            // XmlEnum value rather than as its number. Renaming enum members changes the request
            // unless XmlEnum attributes fix the names on the wire.
            object[] results = this.Invoke("SendFalconMessage", new object[] {
                        pKey,
                        pSubscriptionId,
                        pUnitId,
                        pMessageType,
                        pData});
            // Returns the server's string reply.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSendFalconMessage(sKey pKey, int pSubscriptionId, string pUnitId, eFalconMessageTypeToMobile pMessageType, string pData, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of SendFalconMessage with the same five arguments, in order.
            return this.BeginInvoke("SendFalconMessage", new object[] {
                        pKey,
                        pSubscriptionId,
                        pUnitId,
                        pMessageType,
                        pData}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndSendFalconMessage(System.IAsyncResult asyncResult) {
            // Collects the SendFalconMessage result, rethrowing any fault or network error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SendFalconMessageAsync(sKey pKey, int pSubscriptionId, string pUnitId, eFalconMessageTypeToMobile pMessageType, string pData) {
            // Null userState overload.
            this.SendFalconMessageAsync(pKey, pSubscriptionId, pUnitId, pMessageType, pData, null);
        }
        
        /// <remarks/>
        public void SendFalconMessageAsync(sKey pKey, int pSubscriptionId, string pUnitId, eFalconMessageTypeToMobile pMessageType, string pData, object userState) {
            // Creates the SendFalconMessage completion delegate only once.
            if ((this.SendFalconMessageOperationCompleted == null)) {
                this.SendFalconMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendFalconMessageOperationCompleted);
            }
            // The outcome is reported through SendFalconMessageCompleted on the context captured
            // here.
            this.InvokeAsync("SendFalconMessage", new object[] {
                        pKey,
                        pSubscriptionId,
                        pUnitId,
                        pMessageType,
                        pData}, this.SendFalconMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the completion data into SendFalconMessageCompletedEventArgs and raises the
        /// event.
        /// </summary>
        private void OnSendFalconMessageOperationCompleted(object arg) {
            if ((this.SendFalconMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendFalconMessageCompleted(this, new SendFalconMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/SendFalconMessageNew", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SendFalconMessageNew(sKey pKey, int pSubscriptionId, string pUnitId, eFalconMessageTypeToMobile pMessageType, string pData, bool pDelayTransmission) {
            // Adds pDelayTransmission as a sixth element after pData. Its position in the array
            // must match the signature, or the server would read the values under the wrong names.
            object[] results = this.Invoke("SendFalconMessageNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pUnitId,
                        pMessageType,
                        pData,
                        pDelayTransmission});
            // Returns the string reply of SendFalconMessageNew.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSendFalconMessageNew(sKey pKey, int pSubscriptionId, string pUnitId, eFalconMessageTypeToMobile pMessageType, string pData, bool pDelayTransmission, System.AsyncCallback callback, object asyncState) {
            // Six arguments in the signature's order, then the callback and the state.
            return this.BeginInvoke("SendFalconMessageNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pUnitId,
                        pMessageType,
                        pData,
                        pDelayTransmission}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndSendFalconMessageNew(System.IAsyncResult asyncResult) {
            // Waits for SendFalconMessageNew to finish and rethrows its errors.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SendFalconMessageNewAsync(sKey pKey, int pSubscriptionId, string pUnitId, eFalconMessageTypeToMobile pMessageType, string pData, bool pDelayTransmission) {
            // Null userState overload.
            this.SendFalconMessageNewAsync(pKey, pSubscriptionId, pUnitId, pMessageType, pData, pDelayTransmission, null);
        }
        
        /// <remarks/>
        public void SendFalconMessageNewAsync(sKey pKey, int pSubscriptionId, string pUnitId, eFalconMessageTypeToMobile pMessageType, string pData, bool pDelayTransmission, object userState) {
            // Lazily creates the SendFalconMessageNew completion delegate.
            if ((this.SendFalconMessageNewOperationCompleted == null)) {
                this.SendFalconMessageNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendFalconMessageNewOperationCompleted);
            }
            // Starts the background request; its result goes to SendFalconMessageNewCompleted.
            this.InvokeAsync("SendFalconMessageNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pUnitId,
                        pMessageType,
                        pData,
                        pDelayTransmission}, this.SendFalconMessageNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SendFalconMessageNewCompleted when a handler is attached.
        /// </summary>
        private void OnSendFalconMessageNewOperationCompleted(object arg) {
            if ((this.SendFalconMessageNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendFalconMessageNewCompleted(this, new SendFalconMessageNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/SaveFalconMessage", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveFalconMessage(sKey pKey, int pSubscriptionId, string pUnitId, eFalconMessageTypeToMobile pMessageType, string pData, int pSkywaveID, string pSkywaveStatus, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pRawPayload) {
            // pRawPayload is sent as base64 text because of the base64Binary data type on the
            // parameter. Every 3 bytes become 4 characters, so a 300-byte payload travels as 400
            // characters and the request grows by about a third.
            object[] results = this.Invoke("SaveFalconMessage", new object[] {
                        pKey,
                        pSubscriptionId,
                        pUnitId,
                        pMessageType,
                        pData,
                        pSkywaveID,
                        pSkywaveStatus,
                        pRawPayload});
            // Returns the server's string reply to the save.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveFalconMessage(sKey pKey, int pSubscriptionId, string pUnitId, eFalconMessageTypeToMobile pMessageType, string pData, int pSkywaveID, string pSkywaveStatus, byte[] pRawPayload, System.AsyncCallback callback, object asyncState) {
            // This overload's pRawPayload has no XmlElement attribute, yet it is still
            // base64-encoded, because every path serializes with the metadata of SaveFalconMessage
            // found by name.
            return this.BeginInvoke("SaveFalconMessage", new object[] {
                        pKey,
                        pSubscriptionId,
                        pUnitId,
                        pMessageType,
                        pData,
                        pSkywaveID,
                        pSkywaveStatus,
                        pRawPayload}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndSaveFalconMessage(System.IAsyncResult asyncResult) {
            // Waits for the save request, then returns its string or rethrows its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveFalconMessageAsync(sKey pKey, int pSubscriptionId, string pUnitId, eFalconMessageTypeToMobile pMessageType, string pData, int pSkywaveID, string pSkywaveStatus, byte[] pRawPayload) {
            // Null userState overload carrying all eight arguments through unchanged.
            this.SaveFalconMessageAsync(pKey, pSubscriptionId, pUnitId, pMessageType, pData, pSkywaveID, pSkywaveStatus, pRawPayload, null);
        }
        
        /// <remarks/>
        public void SaveFalconMessageAsync(sKey pKey, int pSubscriptionId, string pUnitId, eFalconMessageTypeToMobile pMessageType, string pData, int pSkywaveID, string pSkywaveStatus, byte[] pRawPayload, object userState) {
            // Builds the SaveFalconMessage completion delegate on first use only.
            if ((this.SaveFalconMessageOperationCompleted == null)) {
                this.SaveFalconMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveFalconMessageOperationCompleted);
            }
            // The byte array is passed by reference into the request, so changing it before the
            // background serialization finishes can change what is sent.
            this.InvokeAsync("SaveFalconMessage", new object[] {
                        pKey,
                        pSubscriptionId,
                        pUnitId,
                        pMessageType,
                        pData,
                        pSkywaveID,
                        pSkywaveStatus,
                        pRawPayload}, this.SaveFalconMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SaveFalconMessageCompleted with the copied completion data.
        /// </summary>
        private void OnSaveFalconMessageOperationCompleted(object arg) {
            if ((this.SaveFalconMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveFalconMessageCompleted(this, new SaveFalconMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchFlightFolios", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchFlightFolios(sKey pKey, System.DateTime pRefreshed, int pLastDeletedId, int pRowcount) {
            // pLastDeletedId and pRowcount are plain ints sent as given. The proxy applies no
            // bounds, so zero or negative values reach the server unchanged.
            object[] results = this.Invoke("fetchFlightFolios", new object[] {
                        pKey,
                        pRefreshed,
                        pLastDeletedId,
                        pRowcount});
            // Returns the raw string the server built for the folio fetch.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginfetchFlightFolios(sKey pKey, System.DateTime pRefreshed, int pLastDeletedId, int pRowcount, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of fetchFlightFolios; the four arguments keep their signature
            // order.
            return this.BeginInvoke("fetchFlightFolios", new object[] {
                        pKey,
                        pRefreshed,
                        pLastDeletedId,
                        pRowcount}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndfetchFlightFolios(System.IAsyncResult asyncResult) {
            // Blocks until the folio reply arrives and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void fetchFlightFoliosAsync(sKey pKey, System.DateTime pRefreshed, int pLastDeletedId, int pRowcount) {
            // Null userState overload.
            this.fetchFlightFoliosAsync(pKey, pRefreshed, pLastDeletedId, pRowcount, null);
        }
        
        /// <remarks/>
        public void fetchFlightFoliosAsync(sKey pKey, System.DateTime pRefreshed, int pLastDeletedId, int pRowcount, object userState) {
            // One completion delegate for all fetchFlightFolios Async calls.
            if ((this.fetchFlightFoliosOperationCompleted == null)) {
                this.fetchFlightFoliosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchFlightFoliosOperationCompleted);
            }
            // The folio string or the error arrives later through fetchFlightFoliosCompleted.
            this.InvokeAsync("fetchFlightFolios", new object[] {
                        pKey,
                        pRefreshed,
                        pLastDeletedId,
                        pRowcount}, this.fetchFlightFoliosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises fetchFlightFoliosCompleted on the captured context when someone is subscribed.
        /// </summary>
        private void OnfetchFlightFoliosOperationCompleted(object arg) {
            if ((this.fetchFlightFoliosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchFlightFoliosCompleted(this, new fetchFlightFoliosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchFlightFoliosNew", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchFlightFoliosNew(sKey pKey, int pSubscriptionId, System.DateTime pRefreshed, int pLastDeletedId, int pRowcount) {
            // Sends the same values as fetchFlightFolios plus pSubscriptionId, placed second right
            // after pKey; the array follows that order.
            object[] results = this.Invoke("fetchFlightFoliosNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pRefreshed,
                        pLastDeletedId,
                        pRowcount});
            // Like the other synchronous calls, this holds the calling thread for the whole round
            // trip.
            return ((string)(results[0]));
        }
    }
}
