/*
 * Client-side proxy calls for remote SOAP operations on client aircraft and contacts,
 * subscriptions, airtime status and reports. Every operation follows one path: its arguments are
 * packed into an object array in declared parameter order and passed, with the operation name, to
 * the inherited SOAP protocol methods, which serialize the request and parse the reply. The first
 * element of the returned array is the operation's return value, cast back to the declared type.
 * Each operation can be called in up to three styles: blocking, Begin/End pairs, or event-based
 * Async methods that raise a per-operation Completed event through a lazily created callback
 * field.
 */
using System;
using System.Web.Services;
namespace DordaVia {

    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts getAirtimeStatus without blocking. The base InvokeAsync looks up the SOAP mapping
        /// of the class method named "getAirtimeStatus", so that name and the argument order must
        /// match that method exactly. userState comes back unchanged in the completion event
        /// arguments, so a caller can tell overlapping calls apart.
        /// </summary>
        public void getAirtimeStatusAsync(System.Guid pToken, int pClientId, object userState) {
            // The callback delegate is built only on the first Async call and then reused for
            // later calls. Every getAirtimeStatus completion, however many calls are pending, goes
            // through this one OngetAirtimeStatusOperationCompleted handler.
            if ((this.getAirtimeStatusOperationCompleted == null)) {
                this.getAirtimeStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAirtimeStatusOperationCompleted);
            }
            // The array holds the token at index 0 and the client id at index 1. This positional
            // order is how the serializer matches values to the wrapped request elements, so
            // reordering the entries would send the values under the wrong element names.
            this.InvokeAsync("getAirtimeStatus", new object[] {
                        pToken,
                        pClientId}, this.getAirtimeStatusOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler passed to InvokeAsync. The base protocol invokes it once the reply
        /// arrives, fails or is cancelled, via the synchronization context captured when the call
        /// started, so UI subscribers run on their own thread.
        /// </summary>
        private void OngetAirtimeStatusOperationCompleted(object arg) {
            // With no subscriber the result is dropped: nothing is raised and nothing is stored,
            // so a caller who needs the answer must attach the handler before calling the Async
            // method.
            if ((this.getAirtimeStatusCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs. It carries the raw result array, any transport or SOAP
                // fault as Error, the cancellation flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results in the operation-specific event arguments type and raises
                // getAirtimeStatusCompleted with this proxy as the sender. A failed call still
                // raises the event, with the exception in Error rather than thrown here.
                this.getAirtimeStatusCompleted(this, new getAirtimeStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute fixes the wire format: the first argument is the SOAPAction value, the
        /// request and response are wrapped in elements named after the operation in the service
        /// namespace, and Literal use means plain schema-based XML without SOAP encoding. The Begin
        /// and Async variants below reuse this metadata by name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightdata.example/getClientAircrafts", RequestNamespace = "http://www.flightdata.example", ResponseNamespace = "http://www.flightdata.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getClientAircrafts(System.Guid pToken, int pClientId) {
            // Blocks until the reply is parsed. A SOAP fault or transport error surfaces as an
            // exception thrown from Invoke, so the cast below runs only on success.
            object[] results = this.Invoke("getClientAircrafts", new object[] {
                        pToken,
                        pClientId});
            // Index 0 of the result array is the return value of the wrapped response. A string
            // cast accepts null, so an empty or nil response element gives null rather than
            // throwing.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Begin half of the asynchronous-result pattern. The returned IAsyncResult must later be
        /// passed to EndgetClientAircrafts to get the string and to see any exception the call
        /// raised.
        /// </summary>
        public System.IAsyncResult BegingetClientAircrafts(System.Guid pToken, int pClientId, System.AsyncCallback callback, object asyncState) {
            // Passes the same operation name as the blocking method, so this call is serialized
            // with the attribute declared on getClientAircrafts.
            return this.BeginInvoke("getClientAircrafts", new object[] {
                        pToken,
                        pClientId}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the call started by BegingetClientAircrafts completes. It must receive the
        /// IAsyncResult from that Begin call, not from another operation's Begin method.
        /// </summary>
        public string EndgetClientAircrafts(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault raised during the background call, so errors appear
            // here and not in the Begin call or the callback.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload that passes a null userState. It suits callers who issue one call
        /// at a time and need no token to match results to requests.
        /// </summary>
        public void getClientAircraftsAsync(System.Guid pToken, int pClientId) {
            this.getClientAircraftsAsync(pToken, pClientId, null);
        }

        /// <summary>
        /// Same lazy-callback pattern as the other Async methods. The completion field for this
        /// operation is separate, so completions of different operations never share a handler.
        /// </summary>
        public void getClientAircraftsAsync(System.Guid pToken, int pClientId, object userState) {
            if ((this.getClientAircraftsOperationCompleted == null)) {
                this.getClientAircraftsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClientAircraftsOperationCompleted);
            }
            // The token is at index 0 and pClientId at index 1, the same order as the blocking
            // getClientAircrafts signature.
            this.InvokeAsync("getClientAircrafts", new object[] {
                        pToken,
                        pClientId}, this.getClientAircraftsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getClientAircraftsCompleted only when it has subscribers. The returned string
        /// sits inside the results array carried by the event arguments.
        /// </summary>
        private void OngetClientAircraftsOperationCompleted(object arg) {
            if ((this.getClientAircraftsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes all four pieces of state through, so handlers can check Error and
                // Cancelled before reading the result.
                this.getClientAircraftsCompleted(this, new getClientAircraftsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped Literal mapping for getClientContacts. The parameter names pToken and pClientId
        /// become the child element names of the request wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightdata.example/getClientContacts", RequestNamespace = "http://www.flightdata.example", ResponseNamespace = "http://www.flightdata.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getClientContacts(System.Guid pToken, int pClientId) {
            // For example, getClientContacts(token, 42) sends a request whose wrapper contains the
            // token and 42, then returns the array from the parsed reply.
            object[] results = this.Invoke("getClientContacts", new object[] {
                        pToken,
                        pClientId});
            // As with the other string operations, a nil response element yields null, so callers
            // should check for it before parsing the string.
            return ((string)(results[0]));
        }

        /// <summary>
        /// The asyncState argument is not sent; it is handed back through IAsyncResult.AsyncState
        /// for the caller's own use.
        /// </summary>
        public System.IAsyncResult BegingetClientContacts(System.Guid pToken, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getClientContacts", new object[] {
                        pToken,
                        pClientId}, callback, asyncState);
        }

        /// <summary>
        /// Pairs with BegingetClientContacts. Calling it before completion blocks the calling
        /// thread until the reply arrives.
        /// </summary>
        public string EndgetClientContacts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void getClientContactsAsync(System.Guid pToken, int pClientId) {
            this.getClientContactsAsync(pToken, pClientId, null);
        }

        /// <summary>
        /// Starts the contact query in the background. The result arrives only through the
        /// getClientContactsCompleted event, never through a return value.
        /// </summary>
        public void getClientContactsAsync(System.Guid pToken, int pClientId, object userState) {
            if ((this.getClientContactsOperationCompleted == null)) {
                this.getClientContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetClientContactsOperationCompleted);
            }
            // Argument order matches getClientContacts, so the same wrapper layout is produced as
            // in the blocking call.
            this.InvokeAsync("getClientContacts", new object[] {
                        pToken,
                        pClientId}, this.getClientContactsOperationCompleted, userState);
        }

        /// <summary>
        /// Converts the base completion data into getClientContactsCompletedEventArgs for
        /// subscribers of getClientContactsCompleted.
        /// </summary>
        private void OngetClientContactsOperationCompleted(object arg) {
            if ((this.getClientContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, so one handler shared by several proxies can
                // tell which one finished.
                this.getClientContactsCompleted(this, new getClientContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Mapping for setClientContact, which returns an int. Its eleven parameters become eleven
        /// child elements of the request wrapper, in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightdata.example/setClientContact", RequestNamespace = "http://www.flightdata.example", ResponseNamespace = "http://www.flightdata.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setClientContact(System.Guid pToken, int pContactId, int pClientId, string pContactType, string pName, string pEmail, string pPhone, string pFax, string pMobile, string pPostalAddress, string pPhysicalAddress) {
            // Positions run from 0 for pToken through 2 for pClientId and 3 for pContactType to 10
            // for pPhysicalAddress. Swapping pContactId (1) and pClientId (2), both ints, would
            // compile and serialize without error yet send each value under the other's element
            // name.
            object[] results = this.Invoke("setClientContact", new object[] {
                        pToken,
                        pContactId,
                        pClientId,
                        pContactType,
                        pName,
                        pEmail,
                        pPhone,
                        pFax,
                        pMobile,
                        pPostalAddress,
                        pPhysicalAddress});
            // Unboxing to int requires the reply to hold a boxed int; the serializer produces one
            // from the declared return type, so a well-formed response always unboxes cleanly.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Same eleven values in the same order as the blocking call, followed by the callback and
        /// the state object used by the asynchronous-result pattern.
        /// </summary>
        public System.IAsyncResult BeginsetClientContact(System.Guid pToken, int pContactId, int pClientId, string pContactType, string pName, string pEmail, string pPhone, string pFax, string pMobile, string pPostalAddress, string pPhysicalAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setClientContact", new object[] {
                        pToken,
                        pContactId,
                        pClientId,
                        pContactType,
                        pName,
                        pEmail,
                        pPhone,
                        pFax,
                        pMobile,
                        pPostalAddress,
                        pPhysicalAddress}, callback, asyncState);
        }

        /// <summary>
        /// Returns the int the blocking setClientContact would have returned, or rethrows the
        /// call's failure.
        /// </summary>
        public int EndsetClientContact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing rule as the blocking method.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Null-userState overload that forwards all eleven contact fields unchanged.
        /// </summary>
        public void setClientContactAsync(System.Guid pToken, int pContactId, int pClientId, string pContactType, string pName, string pEmail, string pPhone, string pFax, string pMobile, string pPostalAddress, string pPhysicalAddress) {
            this.setClientContactAsync(pToken, pContactId, pClientId, pContactType, pName, pEmail, pPhone, pFax, pMobile, pPostalAddress, pPhysicalAddress, null);
        }

        /// <summary>
        /// Event-based variant. The int result is read from the event arguments in the
        /// setClientContactCompleted handler.
        /// </summary>
        public void setClientContactAsync(System.Guid pToken, int pContactId, int pClientId, string pContactType, string pName, string pEmail, string pPhone, string pFax, string pMobile, string pPostalAddress, string pPhysicalAddress, object userState) {
            if ((this.setClientContactOperationCompleted == null)) {
                this.setClientContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetClientContactOperationCompleted);
            }
            // The array order must match the blocking setClientContact signature; the string
            // fields from pContactType to pPhysicalAddress sit at indices 3 to 10.
            this.InvokeAsync("setClientContact", new object[] {
                        pToken,
                        pContactId,
                        pClientId,
                        pContactType,
                        pName,
                        pEmail,
                        pPhone,
                        pFax,
                        pMobile,
                        pPostalAddress,
                        pPhysicalAddress}, this.setClientContactOperationCompleted, userState);
        }

        /// <summary>
        /// Raises setClientContactCompleted with the wrapped results when a handler is attached;
        /// otherwise the outcome, including any error, is discarded.
        /// </summary>
        private void OnsetClientContactOperationCompleted(object arg) {
            if ((this.setClientContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged, so a fault on the server
                // reaches the handler instead of being thrown on this thread.
                this.setClientContactCompleted(this, new setClientContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Mapping for getSubscriptionAircrafts, keyed by a subscription id rather than a client
        /// id. The request element for the second parameter is therefore named pSubscriptionId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightdata.example/getSubscriptionAircrafts", RequestNamespace = "http://www.flightdata.example", ResponseNamespace = "http://www.flightdata.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getSubscriptionAircrafts(System.Guid pToken, int pSubscriptionId) {
            // For example, getSubscriptionAircrafts(token, 7) sends the token and 7 in that order
            // and returns element 0 of the reply.
            object[] results = this.Invoke("getSubscriptionAircrafts", new object[] {
                        pToken,
                        pSubscriptionId});
            return ((string)(results[0]));
        }

        /// <summary>
        /// The asynchronous-result counterpart of getSubscriptionAircrafts. No work happens on the
        /// calling thread beyond starting the request.
        /// </summary>
        public System.IAsyncResult BegingetSubscriptionAircrafts(System.Guid pToken, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSubscriptionAircrafts", new object[] {
                        pToken,
                        pSubscriptionId}, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult from BegingetSubscriptionAircrafts; it returns the string
        /// or throws the call's error.
        /// </summary>
        public string EndgetSubscriptionAircrafts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getSubscriptionAircraftsAsync(System.Guid pToken, int pSubscriptionId) {
            this.getSubscriptionAircraftsAsync(pToken, pSubscriptionId, null);
        }

        /// <summary>
        /// The callback field for this operation is created once and kept for the proxy's lifetime.
        /// </summary>
        public void getSubscriptionAircraftsAsync(System.Guid pToken, int pSubscriptionId, object userState) {
            if ((this.getSubscriptionAircraftsOperationCompleted == null)) {
                this.getSubscriptionAircraftsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSubscriptionAircraftsOperationCompleted);
            }
            this.InvokeAsync("getSubscriptionAircrafts", new object[] {
                        pToken,
                        pSubscriptionId}, this.getSubscriptionAircraftsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getSubscriptionAircraftsCompleted when handlers exist, carrying the raw results,
        /// error, cancellation flag and userState.
        /// </summary>
        private void OngetSubscriptionAircraftsOperationCompleted(object arg) {
            if ((this.getSubscriptionAircraftsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSubscriptionAircraftsCompleted(this, new getSubscriptionAircraftsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Mapping for setSubscriptionAircraft, which returns a bool. Its six parameters match
        /// setAircraftSubscription exactly in name, type and order, but it is a separate SOAP
        /// operation with its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightdata.example/setSubscriptionAircraft", RequestNamespace = "http://www.flightdata.example", ResponseNamespace = "http://www.flightdata.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setSubscriptionAircraft(System.Guid pToken, int pSubscriptionId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, bool pRemove) {
            // The DateTime values at indices 3 and 4 are value types, so they are always
            // serialized; there is no null to mean no start date or no end date. pRemove at index
            // 5 travels as a plain boolean element.
            object[] results = this.Invoke("setSubscriptionAircraft", new object[] {
                        pToken,
                        pSubscriptionId,
                        pAircraftId,
                        pStartDate,
                        pEndDate,
                        pRemove});
            // Unboxes the bool from element 0 of the reply.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Same six arguments in the same order as the blocking call, then callback and state.
        /// </summary>
        public System.IAsyncResult BeginsetSubscriptionAircraft(System.Guid pToken, int pSubscriptionId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, bool pRemove, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setSubscriptionAircraft", new object[] {
                        pToken,
                        pSubscriptionId,
                        pAircraftId,
                        pStartDate,
                        pEndDate,
                        pRemove}, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool result or rethrows the failure of the call started by
        /// BeginsetSubscriptionAircraft.
        /// </summary>
        public bool EndsetSubscriptionAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Forwards all six values with a null userState.
        /// </summary>
        public void setSubscriptionAircraftAsync(System.Guid pToken, int pSubscriptionId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, bool pRemove) {
            this.setSubscriptionAircraftAsync(pToken, pSubscriptionId, pAircraftId, pStartDate, pEndDate, pRemove, null);
        }

        /// <summary>
        /// Event-based setSubscriptionAircraft. The call's bool outcome reaches callers only
        /// through setSubscriptionAircraftCompleted.
        /// </summary>
        public void setSubscriptionAircraftAsync(System.Guid pToken, int pSubscriptionId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, bool pRemove, object userState) {
            if ((this.setSubscriptionAircraftOperationCompleted == null)) {
                this.setSubscriptionAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSubscriptionAircraftOperationCompleted);
            }
            this.InvokeAsync("setSubscriptionAircraft", new object[] {
                        pToken,
                        pSubscriptionId,
                        pAircraftId,
                        pStartDate,
                        pEndDate,
                        pRemove}, this.setSubscriptionAircraftOperationCompleted, userState);
        }

        /// <summary>
        /// Skips raising the event when no handler is attached, so results and errors of unobserved
        /// calls are lost.
        /// </summary>
        private void OnsetSubscriptionAircraftOperationCompleted(object arg) {
            if ((this.setSubscriptionAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setSubscriptionAircraftCompleted(this, new setSubscriptionAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Mapping for getAircraftSubscriptions, the aircraft-keyed query whose second request
        /// element is pAircraftId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightdata.example/getAircraftSubscriptions", RequestNamespace = "http://www.flightdata.example", ResponseNamespace = "http://www.flightdata.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAircraftSubscriptions(System.Guid pToken, int pAircraftId) {
            // The token is at index 0 and pAircraftId at index 1.
            object[] results = this.Invoke("getAircraftSubscriptions", new object[] {
                        pToken,
                        pAircraftId});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Begin half for getAircraftSubscriptions; the caller-supplied asyncState is echoed on the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegingetAircraftSubscriptions(System.Guid pToken, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAircraftSubscriptions", new object[] {
                        pToken,
                        pAircraftId}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the Begin call completes, then returns the string at index 0 or rethrows.
        /// </summary>
        public string EndgetAircraftSubscriptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void getAircraftSubscriptionsAsync(System.Guid pToken, int pAircraftId) {
            this.getAircraftSubscriptionsAsync(pToken, pAircraftId, null);
        }

        /// <summary>
        /// The completion delegate is created on first use and points at
        /// OngetAircraftSubscriptionsOperationCompleted.
        /// </summary>
        public void getAircraftSubscriptionsAsync(System.Guid pToken, int pAircraftId, object userState) {
            if ((this.getAircraftSubscriptionsOperationCompleted == null)) {
                this.getAircraftSubscriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftSubscriptionsOperationCompleted);
            }
            this.InvokeAsync("getAircraftSubscriptions", new object[] {
                        pToken,
                        pAircraftId}, this.getAircraftSubscriptionsOperationCompleted, userState);
        }

        /// <summary>
        /// Translates the base completion data into getAircraftSubscriptionsCompletedEventArgs and
        /// raises the event only when it has subscribers.
        /// </summary>
        private void OngetAircraftSubscriptionsOperationCompleted(object arg) {
            if ((this.getAircraftSubscriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAircraftSubscriptionsCompleted(this, new getAircraftSubscriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Mapping for setAircraftSubscription. The argument list is identical to
        /// setSubscriptionAircraft, so a caller picks the operation by method name alone; the
        /// compiler cannot catch a mix-up between the two.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightdata.example/setAircraftSubscription", RequestNamespace = "http://www.flightdata.example", ResponseNamespace = "http://www.flightdata.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftSubscription(System.Guid pToken, int pSubscriptionId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, bool pRemove) {
            // pSubscriptionId comes before pAircraftId here as well; both are ints, so transposed
            // arguments would be sent without error.
            object[] results = this.Invoke("setAircraftSubscription", new object[] {
                        pToken,
                        pSubscriptionId,
                        pAircraftId,
                        pStartDate,
                        pEndDate,
                        pRemove});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Asynchronous-result variant with the same six-element argument array.
        /// </summary>
        public System.IAsyncResult BeginsetAircraftSubscription(System.Guid pToken, int pSubscriptionId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, bool pRemove, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAircraftSubscription", new object[] {
                        pToken,
                        pSubscriptionId,
                        pAircraftId,
                        pStartDate,
                        pEndDate,
                        pRemove}, callback, asyncState);
        }

        /// <summary>
        /// Unboxes and returns the bool result of the completed call, or rethrows its exception.
        /// </summary>
        public bool EndsetAircraftSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        public void setAircraftSubscriptionAsync(System.Guid pToken, int pSubscriptionId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, bool pRemove) {
            this.setAircraftSubscriptionAsync(pToken, pSubscriptionId, pAircraftId, pStartDate, pEndDate, pRemove, null);
        }

        /// <summary>
        /// Event-based variant. userState is echoed in setAircraftSubscriptionCompleted so
        /// concurrent updates can be matched to their results.
        /// </summary>
        public void setAircraftSubscriptionAsync(System.Guid pToken, int pSubscriptionId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, bool pRemove, object userState) {
            if ((this.setAircraftSubscriptionOperationCompleted == null)) {
                this.setAircraftSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftSubscriptionOperationCompleted);
            }
            this.InvokeAsync("setAircraftSubscription", new object[] {
                        pToken,
                        pSubscriptionId,
                        pAircraftId,
                        pStartDate,
                        pEndDate,
                        pRemove}, this.setAircraftSubscriptionOperationCompleted, userState);
        }

        /// <summary>
        /// Raises setAircraftSubscriptionCompleted with the completion data when a handler is
        /// attached.
        /// </summary>
        private void OnsetAircraftSubscriptionOperationCompleted(object arg) {
            if ((this.setAircraftSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAircraftSubscriptionCompleted(this, new setAircraftSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Mapping for getReports, queried by subscription id and returning a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightdata.example/getReports", RequestNamespace = "http://www.flightdata.example", ResponseNamespace = "http://www.flightdata.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getReports(System.Guid pToken, int pSubscriptionId) {
            // For example, getReports(token, 7) sends a wrapper containing the token and 7 and
            // returns the string at index 0 of the reply.
            object[] results = this.Invoke("getReports", new object[] {
                        pToken,
                        pSubscriptionId});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Begin half for getReports, paired with EndgetReports.
        /// </summary>
        public System.IAsyncResult BegingetReports(System.Guid pToken, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getReports", new object[] {
                        pToken,
                        pSubscriptionId}, callback, asyncState);
        }

        /// <summary>
        /// Returns the report string or rethrows the error of the call.
        /// </summary>
        public string EndgetReports(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void getReportsAsync(System.Guid pToken, int pSubscriptionId) {
            this.getReportsAsync(pToken, pSubscriptionId, null);
        }

        /// <summary>
        /// The lazily created callback routes completion to OngetReportsOperationCompleted on the
        /// captured synchronization context.
        /// </summary>
        public void getReportsAsync(System.Guid pToken, int pSubscriptionId, object userState) {
            if ((this.getReportsOperationCompleted == null)) {
                this.getReportsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetReportsOperationCompleted);
            }
            this.InvokeAsync("getReports", new object[] {
                        pToken,
                        pSubscriptionId}, this.getReportsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getReportsCompleted only when it has subscribers, passing error and cancellation
        /// state unchanged.
        /// </summary>
        private void OngetReportsOperationCompleted(object arg) {
            if ((this.getReportsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getReportsCompleted(this, new getReportsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Mapping for setReport, which takes 34 parameters and returns an int. Each parameter
        /// becomes a child element of the wrapper in declaration order, and every value-type
        /// parameter is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightdata.example/setReport", RequestNamespace = "http://www.flightdata.example", ResponseNamespace = "http://www.flightdata.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setReport(System.Guid pToken, int pReportId, int pSubscriptionId, string pDescription, string pReportType, int pStartHour, bool pUseStartDate, bool pDecimalTime, string pFrequency, int pAircraftId, int pClientId, int pNumberOfDays, System.DateTime pRunDate, bool pActive, bool pScheduled, System.DateTime pStartDate, System.DateTime pLastRun, string pLastResult, System.DateTime pNextRun, System.DateTime pReportStartDate, System.DateTime pReportEndDate, string pEmailRecipients, bool pShowMaster, bool pShowDoors, bool pShowEngine, bool pShowBlock, bool pShowFlight, bool pShowEngineCycles, bool pShowAirframeCycles, bool pShowGPS, bool pShowLocations, bool pShowMap, double pTimezone, string pDistanceUnit) {
            // Positions run from pToken at 0 through pReportId at 1, pSubscriptionId at 2 and
            // pAircraftId at 9, up to pTimezone, a double, at 32 and pDistanceUnit at 33. Many
            // neighbouring entries share a type, such as the ten Show flags at 22 to 31 and the
            // five DateTimes, so a misplaced entry compiles and sends without error.
            object[] results = this.Invoke("setReport", new object[] {
                        pToken,
                        pReportId,
                        pSubscriptionId,
                        pDescription,
                        pReportType,
                        pStartHour,
                        pUseStartDate,
                        pDecimalTime,
                        pFrequency,
                        pAircraftId,
                        pClientId,
                        pNumberOfDays,
                        pRunDate,
                        pActive,
                        pScheduled,
                        pStartDate,
                        pLastRun,
                        pLastResult,
                        pNextRun,
                        pReportStartDate,
                        pReportEndDate,
                        pEmailRecipients,
                        pShowMaster,
                        pShowDoors,
                        pShowEngine,
                        pShowBlock,
                        pShowFlight,
                        pShowEngineCycles,
                        pShowAirframeCycles,
                        pShowGPS,
                        pShowLocations,
                        pShowMap,
                        pTimezone,
                        pDistanceUnit});
            // Unboxes the int in element 0 of the reply.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Same 34 values in the same order as the blocking setReport, then the callback and state
        /// for the asynchronous-result pattern.
        /// </summary>
        public System.IAsyncResult BeginsetReport(System.Guid pToken, int pReportId, int pSubscriptionId, string pDescription, string pReportType, int pStartHour, bool pUseStartDate, bool pDecimalTime, string pFrequency, int pAircraftId, int pClientId, int pNumberOfDays, System.DateTime pRunDate, bool pActive, bool pScheduled, System.DateTime pStartDate, System.DateTime pLastRun, string pLastResult, System.DateTime pNextRun, System.DateTime pReportStartDate, System.DateTime pReportEndDate, string pEmailRecipients, bool pShowMaster, bool pShowDoors, bool pShowEngine, bool pShowBlock, bool pShowFlight, bool pShowEngineCycles, bool pShowAirframeCycles, bool pShowGPS, bool pShowLocations, bool pShowMap, double pTimezone, string pDistanceUnit, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setReport", new object[] {
                        pToken,
                        pReportId,
                        pSubscriptionId,
                        pDescription,
                        pReportType,
                        pStartHour,
                        pUseStartDate,
                        pDecimalTime,
                        pFrequency,
                        pAircraftId,
                        pClientId,
                        pNumberOfDays,
                        pRunDate,
                        pActive,
                        pScheduled,
                        pStartDate,
                        pLastRun,
                        pLastResult,
                        pNextRun,
                        pReportStartDate,
                        pReportEndDate,
                        pEmailRecipients,
                        pShowMaster,
                        pShowDoors,
                        pShowEngine,
                        pShowBlock,
                        pShowFlight,
                        pShowEngineCycles,
                        pShowAirframeCycles,
                        pShowGPS,
                        pShowLocations,
                        pShowMap,
                        pTimezone,
                        pDistanceUnit}, callback, asyncState);
        }

        /// <summary>
        /// Returns the int result of the call started by BeginsetReport, or rethrows its exception.
        /// </summary>
        public int EndsetReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// Forwards all 34 report fields with a null userState.
        /// </summary>
        public void setReportAsync(System.Guid pToken, int pReportId, int pSubscriptionId, string pDescription, string pReportType, int pStartHour, bool pUseStartDate, bool pDecimalTime, string pFrequency, int pAircraftId, int pClientId, int pNumberOfDays, System.DateTime pRunDate, bool pActive, bool pScheduled, System.DateTime pStartDate, System.DateTime pLastRun, string pLastResult, System.DateTime pNextRun, System.DateTime pReportStartDate, System.DateTime pReportEndDate, string pEmailRecipients, bool pShowMaster, bool pShowDoors, bool pShowEngine, bool pShowBlock, bool pShowFlight, bool pShowEngineCycles, bool pShowAirframeCycles, bool pShowGPS, bool pShowLocations, bool pShowMap, double pTimezone, string pDistanceUnit) {
            this.setReportAsync(pToken, pReportId, pSubscriptionId, pDescription, pReportType, pStartHour, pUseStartDate, pDecimalTime, pFrequency, pAircraftId, pClientId, pNumberOfDays, pRunDate, pActive, pScheduled, pStartDate, pLastRun, pLastResult, pNextRun, pReportStartDate, pReportEndDate, pEmailRecipients, pShowMaster, pShowDoors, pShowEngine, pShowBlock, pShowFlight, pShowEngineCycles, pShowAirframeCycles, pShowGPS, pShowLocations, pShowMap, pTimezone, pDistanceUnit, null);
        }

        /// <summary>
        /// Event-based setReport. The int result arrives only through setReportCompleted.
        /// </summary>
        public void setReportAsync(System.Guid pToken, int pReportId, int pSubscriptionId, string pDescription, string pReportType, int pStartHour, bool pUseStartDate, bool pDecimalTime, string pFrequency, int pAircraftId, int pClientId, int pNumberOfDays, System.DateTime pRunDate, bool pActive, bool pScheduled, System.DateTime pStartDate, System.DateTime pLastRun, string pLastResult, System.DateTime pNextRun, System.DateTime pReportStartDate, System.DateTime pReportEndDate, string pEmailRecipients, bool pShowMaster, bool pShowDoors, bool pShowEngine, bool pShowBlock, bool pShowFlight, bool pShowEngineCycles, bool pShowAirframeCycles, bool pShowGPS, bool pShowLocations, bool pShowMap, double pTimezone, string pDistanceUnit, object userState) {
            if ((this.setReportOperationCompleted == null)) {
                this.setReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReportOperationCompleted);
            }
            // The array mirrors the blocking signature, with 34 entries from index 0 to 33. Adding
            // or reordering a parameter means changing this array, the blocking and Begin arrays,
            // and both Async signatures together.
            this.InvokeAsync("setReport", new object[] {
                        pToken,
                        pReportId,
                        pSubscriptionId,
                        pDescription,
                        pReportType,
                        pStartHour,
                        pUseStartDate,
                        pDecimalTime,
                        pFrequency,
                        pAircraftId,
                        pClientId,
                        pNumberOfDays,
                        pRunDate,
                        pActive,
                        pScheduled,
                        pStartDate,
                        pLastRun,
                        pLastResult,
                        pNextRun,
                        pReportStartDate,
                        pReportEndDate,
                        pEmailRecipients,
                        pShowMaster,
                        pShowDoors,
                        pShowEngine,
                        pShowBlock,
                        pShowFlight,
                        pShowEngineCycles,
                        pShowAirframeCycles,
                        pShowGPS,
                        pShowLocations,
                        pShowMap,
                        pTimezone,
                        pDistanceUnit}, this.setReportOperationCompleted, userState);
        }

        /// <summary>
        /// Raises setReportCompleted with the completion data when a handler is attached.
        /// </summary>
        private void OnsetReportOperationCompleted(object arg) {
            if ((this.setReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReportCompleted(this, new setReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Mapping for delReport, which takes only the token and pId and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightdata.example/delReport", RequestNamespace = "http://www.flightdata.example", ResponseNamespace = "http://www.flightdata.example", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool delReport(System.Guid pToken, int pId) {
            // The token is at index 0 and pId at index 1, the only two elements of the request
            // wrapper.
            object[] results = this.Invoke("delReport", new object[] {
                        pToken,
                        pId});
            // Unboxes the bool in element 0 of the parsed response.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Begin half for delReport, paired with EnddelReport.
        /// </summary>
        public System.IAsyncResult BegindelReport(System.Guid pToken, int pId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("delReport", new object[] {
                        pToken,
                        pId}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the delete call completes, then returns its bool or rethrows its failure.
        /// </summary>
        public bool EnddelReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Forwards to the userState overload of delReportAsync with null, so the completion cannot
        /// be told apart from other pending delReport calls that also passed null.
        /// </summary>
        public void delReportAsync(System.Guid pToken, int pId) {
            this.delReportAsync(pToken, pId, null);
        }
    }
}
