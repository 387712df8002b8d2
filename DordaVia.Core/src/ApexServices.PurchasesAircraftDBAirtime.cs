/*
 * Exposes remote SOAP operations for license prices, purchases and their deletion, stored aircraft
 * data and airtime as ordinary methods on a web-service client. Each operation is offered in up to
 * three calling styles that all make the same wire call: a blocking method built on Invoke, a
 * Begin/End pair that splits the call around an IAsyncResult, and a pair of Async overloads whose
 * completion passes through a private handler that raises a matching Completed event. Every
 * request is an object array whose order must follow the remote method's parameters, with the Guid
 * token always first. Every reply is read from the first slot of the returned array and cast to
 * string or bool. The event-based style keeps one lazily created SendOrPostCallback field per
 * operation, shared by all calls made through this client instance.
 */
namespace DordaVia {
    using System.ComponentModel;
    using System.Threading;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        #region Web Services
        /// <remarks/>
        public bool EndsetAircraftLicenseFleet(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call started by the matching Begin method if it is still
            // running, and rethrows any transport or SOAP fault here rather than when Begin was
            // called. The asyncResult must be the one that Begin returned on this same client.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 of the results holds the web method's return value. Unboxing to bool assumes
            // the reply carried one; a null in that slot throws rather than reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void setAircraftLicenseFleetAsync(System.Guid pToken, string pPaymentReference, bool pActive, string pInvoiceNumber, string pComments, string pNotes) {
            // Passing null as userState lets any number of these calls be pending at once, because
            // only a non-null state is used to tell pending calls apart. The outcome still arrives
            // only through the Completed event.
            this.setAircraftLicenseFleetAsync(pToken, pPaymentReference, pActive, pInvoiceNumber, pComments, pNotes, null);
        }
        
        /// <remarks/>
        public void setAircraftLicenseFleetAsync(System.Guid pToken, string pPaymentReference, bool pActive, string pInvoiceNumber, string pComments, string pNotes, object userState) {
            // The callback delegate is created on first use and kept in a field, so every later
            // call for this operation reuses the same instance instead of allocating a new one.
            if ((this.setAircraftLicenseFleetOperationCompleted == null)) {
                this.setAircraftLicenseFleetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftLicenseFleetOperationCompleted);
            }
            // The six values go in the order the remote method declares them. Here the invoice
            // number comes before the comments, which is the reverse of activateAirtime, so arrays
            // cannot be copied between the two without reordering. InvokeAsync captures the
            // caller's synchronization context when the call starts and posts the completion
            // delegate back through it.
            this.InvokeAsync("setAircraftLicenseFleet", new object[] {
                        pToken,
                        pPaymentReference,
                        pActive,
                        pInvoiceNumber,
                        pComments,
                        pNotes}, this.setAircraftLicenseFleetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's completion arguments once the call has finished, whether it
        /// succeeded, failed or was cancelled, and turns them into this operation's own event
        /// arguments.
        /// </summary>
        private void OnsetAircraftLicenseFleetOperationCompleted(object arg) {
            // With no subscriber, the result and any error are dropped without notice, so handlers
            // must be attached before the Async call is started.
            if ((this.setAircraftLicenseFleetCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is why the
                // cast from object holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed across unchanged. A handler
                // checks Error and Cancelled before reading the reply, and compares UserState to
                // tell overlapping calls apart.
                this.setAircraftLicenseFleetCompleted(this, new setAircraftLicenseFleetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getLicensePrices", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getLicensePrices(System.Guid pToken) {
            // Invoke blocks the calling thread until the reply arrives or the client's timeout
            // expires. A SOAP fault returned by the server surfaces here as an exception rather
            // than as a return value.
            object[] results = this.Invoke("getLicensePrices", new object[] {
                        pToken});
            // Casting to string passes a null slot through as null instead of throwing, unlike the
            // bool casts in this class, so callers should allow for a null price list.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetLicensePrices(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke returns at once. The callback runs when the reply arrives, on a
            // background thread rather than through the caller's synchronization context, and
            // asyncState comes back unchanged as IAsyncResult.AsyncState.
            return this.BeginInvoke("getLicensePrices", new object[] {
                        pToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetLicensePrices(System.IAsyncResult asyncResult) {
            // Each Begin call needs exactly one End call with the IAsyncResult it returned. The
            // string reply is extracted here, and any failure of the call is raised here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getLicensePricesAsync(System.Guid pToken) {
            // Forwards with a null userState, so several price requests may be pending together,
            // but their results cannot be told apart by state.
            this.getLicensePricesAsync(pToken, null);
        }
        
        /// <remarks/>
        public void getLicensePricesAsync(System.Guid pToken, object userState) {
            // The callback is created only when the field is still null. From then on every
            // getLicensePrices call on this client shares that one delegate.
            if ((this.getLicensePricesOperationCompleted == null)) {
                this.getLicensePricesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLicensePricesOperationCompleted);
            }
            // The request carries only the token. The price string is delivered later through
            // getLicensePricesCompleted, and this method itself returns nothing.
            this.InvokeAsync("getLicensePrices", new object[] {
                        pToken}, this.getLicensePricesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the price call ends and forwards its outcome to getLicensePricesCompleted, if
        /// anything is subscribed.
        /// </summary>
        private void OngetLicensePricesOperationCompleted(object arg) {
            if ((this.getLicensePricesCompleted != null)) {
                // The framework's arguments are unwrapped here so that the typed arguments below
                // can carry the same four values.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed over whole. Picking out the string reply is left
                // to the event arguments type.
                this.getLicensePricesCompleted(this, new getLicensePricesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getPurchaseDeleteRequests", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getPurchaseDeleteRequests(System.Guid pToken) {
            // As with getLicensePrices, the token is the only request part. The returned string is
            // passed back unparsed, so any structure inside it is the caller's to read.
            object[] results = this.Invoke("getPurchaseDeleteRequests", new object[] {
                        pToken});
            // A null in the reply's first slot comes through as a null string, not an exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPurchaseDeleteRequests(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The caller later passes the returned
            // IAsyncResult to EndgetPurchaseDeleteRequests to get the string.
            return this.BeginInvoke("getPurchaseDeleteRequests", new object[] {
                        pToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetPurchaseDeleteRequests(System.IAsyncResult asyncResult) {
            // Blocks if the call is still in flight. Calling this twice for the same IAsyncResult
            // is not part of the pattern.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getPurchaseDeleteRequestsAsync(System.Guid pToken) {
            // Shorthand that forwards with null state, matching the other single-argument Async
            // overloads in this class.
            this.getPurchaseDeleteRequestsAsync(pToken, null);
        }
        
        /// <remarks/>
        public void getPurchaseDeleteRequestsAsync(System.Guid pToken, object userState) {
            // The delegate field is checked and filled before InvokeAsync, because InvokeAsync
            // needs a callback to post the completion to.
            if ((this.getPurchaseDeleteRequestsOperationCompleted == null)) {
                this.getPurchaseDeleteRequestsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseDeleteRequestsOperationCompleted);
            }
            // The operation name given here selects the client method whose SOAP attribute
            // describes the call. It must therefore match an existing method name exactly, and the
            // name in Invoke and BeginInvoke above must be the same.
            this.InvokeAsync("getPurchaseDeleteRequests", new object[] {
                        pToken}, this.getPurchaseDeleteRequestsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per completed getPurchaseDeleteRequests call, in the context captured when
        /// that call started.
        /// </summary>
        private void OngetPurchaseDeleteRequestsOperationCompleted(object arg) {
            // Raises nothing when no handler is attached, so a caller that never subscribes will
            // never see the result.
            if ((this.getPurchaseDeleteRequestsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPurchaseDeleteRequestsCompleted(this, new getPurchaseDeleteRequestsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getPurchase", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getPurchase(System.Guid pToken, string pTxnReference) {
            // pTxnReference is sent as the second part. No argument is checked on this side, so
            // whatever reference is passed, null or empty included, is left for the server to
            // accept or reject.
            object[] results = this.Invoke("getPurchase", new object[] {
                        pToken,
                        pTxnReference});
            // The purchase comes back as a single string taken from the first result slot.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetPurchase(System.Guid pToken, string pTxnReference, System.AsyncCallback callback, object asyncState) {
            // The asynchronous request carries the same two parts in the same order as the
            // blocking getPurchase above.
            return this.BeginInvoke("getPurchase", new object[] {
                        pToken,
                        pTxnReference}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetPurchase(System.IAsyncResult asyncResult) {
            // Pairs with BegingetPurchase and yields the same string the blocking call would have
            // returned.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getPurchaseAsync(System.Guid pToken, string pTxnReference) {
            // Forwards with null state. A caller that needs to match replies to transaction
            // references should use the overload that takes userState.
            this.getPurchaseAsync(pToken, pTxnReference, null);
        }
        
        /// <remarks/>
        public void getPurchaseAsync(System.Guid pToken, string pTxnReference, object userState) {
            // The callback is created on the first asynchronous getPurchase call on this client
            // and reused by every later one.
            if ((this.getPurchaseOperationCompleted == null)) {
                this.getPurchaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOperationCompleted);
            }
            // Passing the transaction reference itself as userState is one way to recognise which
            // reply belongs to which request. A non-null state, however, must not already be in
            // use by a pending call on this client.
            this.InvokeAsync("getPurchase", new object[] {
                        pToken,
                        pTxnReference}, this.getPurchaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after getPurchase completes and forwards the outcome, including any error or
        /// cancellation, to getPurchaseCompleted.
        /// </summary>
        private void OngetPurchaseOperationCompleted(object arg) {
            if ((this.getPurchaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object given to getPurchaseAsync, or null when the shorter
                // overload was used.
                this.getPurchaseCompleted(this, new getPurchaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/setPurchaseRequestDelete", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setPurchaseRequestDelete(System.Guid pToken, string pTxnReference, string pReason, string pUser) {
            // Four parts are sent in the order token, reference, reason, user. Reordering the
            // array would assign values to the wrong remote parameters, because parts are matched
            // by position.
            object[] results = this.Invoke("setPurchaseRequestDelete", new object[] {
                        pToken,
                        pTxnReference,
                        pReason,
                        pUser});
            // The outcome is a bool unboxed from the first slot. A reply without a value in that
            // slot makes the cast throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPurchaseRequestDelete(System.Guid pToken, string pTxnReference, string pReason, string pUser, System.AsyncCallback callback, object asyncState) {
            // Same four parts as the blocking call, followed by the callback and the state that
            // Begin-style calls take in addition.
            return this.BeginInvoke("setPurchaseRequestDelete", new object[] {
                        pToken,
                        pTxnReference,
                        pReason,
                        pUser}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndsetPurchaseRequestDelete(System.IAsyncResult asyncResult) {
            // Returns the same bool that setPurchaseRequestDelete would have, once the call
            // started by the Begin method has finished.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void setPurchaseRequestDeleteAsync(System.Guid pToken, string pTxnReference, string pReason, string pUser) {
            // The shorter overload forwards with null state, so delete requests started this way
            // cannot be told apart in the Completed handler.
            this.setPurchaseRequestDeleteAsync(pToken, pTxnReference, pReason, pUser, null);
        }
        
        /// <remarks/>
        public void setPurchaseRequestDeleteAsync(System.Guid pToken, string pTxnReference, string pReason, string pUser, object userState) {
            // Builds the completion delegate once per client instance. It is used only by the
            // event-based style, not by Begin/End.
            if ((this.setPurchaseRequestDeleteOperationCompleted == null)) {
                this.setPurchaseRequestDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPurchaseRequestDeleteOperationCompleted);
            }
            // The request array mirrors setPurchaseRequestDelete above element for element, so
            // that both calling styles send the same message.
            this.InvokeAsync("setPurchaseRequestDelete", new object[] {
                        pToken,
                        pTxnReference,
                        pReason,
                        pUser}, this.setPurchaseRequestDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of a setPurchaseRequestDelete call to its Completed event if a
        /// handler is attached.
        /// </summary>
        private void OnsetPurchaseRequestDeleteOperationCompleted(object arg) {
            if ((this.setPurchaseRequestDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPurchaseRequestDeleteCompleted(this, new setPurchaseRequestDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/setPurchaseDelete", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setPurchaseDelete(System.Guid pToken, string pTxnReference, string pUser) {
            // Unlike setPurchaseRequestDelete, there is no reason part. The array holds just
            // token, reference and user, in that order.
            object[] results = this.Invoke("setPurchaseDelete", new object[] {
                        pToken,
                        pTxnReference,
                        pUser});
            // Unboxes the bool reply. A missing value throws here rather than being treated as
            // false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetPurchaseDelete(System.Guid pToken, string pTxnReference, string pUser, System.AsyncCallback callback, object asyncState) {
            // Sends the same three parts as setPurchaseDelete without waiting for the reply.
            return this.BeginInvoke("setPurchaseDelete", new object[] {
                        pToken,
                        pTxnReference,
                        pUser}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndsetPurchaseDelete(System.IAsyncResult asyncResult) {
            // Completes a BeginsetPurchaseDelete call. Errors from the server appear here, not at
            // Begin time.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void setPurchaseDeleteAsync(System.Guid pToken, string pTxnReference, string pUser) {
            // Forwards with null state, so several setPurchaseDelete calls may be pending at once.
            this.setPurchaseDeleteAsync(pToken, pTxnReference, pUser, null);
        }
        
        /// <remarks/>
        public void setPurchaseDeleteAsync(System.Guid pToken, string pTxnReference, string pUser, object userState) {
            // The delegate is created lazily. Until the first asynchronous setPurchaseDelete call,
            // the field stays null.
            if ((this.setPurchaseDeleteOperationCompleted == null)) {
                this.setPurchaseDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPurchaseDeleteOperationCompleted);
            }
            // Same three parts as the blocking call. The bool result is delivered later through
            // setPurchaseDeleteCompleted.
            this.InvokeAsync("setPurchaseDelete", new object[] {
                        pToken,
                        pTxnReference,
                        pUser}, this.setPurchaseDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the framework's completion arguments into those for
        /// setPurchaseDeleteCompleted.
        /// </summary>
        private void OnsetPurchaseDeleteOperationCompleted(object arg) {
            // Nothing happens here when the event has no subscribers, even if the call failed.
            if ((this.setPurchaseDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPurchaseDeleteCompleted(this, new setPurchaseDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getAircraftDB", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAircraftDB(System.Guid pToken, int pAircraftId) {
            // The aircraft id is boxed into the request array as an int next to the token. Any int
            // value is passed on, since no range check is made here.
            object[] results = this.Invoke("getAircraftDB", new object[] {
                        pToken,
                        pAircraftId});
            // The stored aircraft data comes back as one string, or null if the first slot is
            // null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAircraftDB(System.Guid pToken, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            // Begins the same two-part request without blocking the caller.
            return this.BeginInvoke("getAircraftDB", new object[] {
                        pToken,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetAircraftDB(System.IAsyncResult asyncResult) {
            // Waits for and returns the string that the matching BegingetAircraftDB call produced.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAircraftDBAsync(System.Guid pToken, int pAircraftId) {
            // Forwards to the overload below with null as userState.
            this.getAircraftDBAsync(pToken, pAircraftId, null);
        }
        
        /// <remarks/>
        public void getAircraftDBAsync(System.Guid pToken, int pAircraftId, object userState) {
            // The callback field is filled only on the first call, so all getAircraftDB
            // completions on this client pass through one delegate.
            if ((this.getAircraftDBOperationCompleted == null)) {
                this.getAircraftDBOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftDBOperationCompleted);
            }
            // The token and aircraft id travel in the same order as in the blocking form.
            this.InvokeAsync("getAircraftDB", new object[] {
                        pToken,
                        pAircraftId}, this.getAircraftDBOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completed getAircraftDB call and raises getAircraftDBCompleted with its
        /// result, error, cancellation flag and state.
        /// </summary>
        private void OngetAircraftDBOperationCompleted(object arg) {
            if ((this.getAircraftDBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAircraftDBCompleted(this, new getAircraftDBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getAircraftDBReset", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAircraftDBReset(System.Guid pToken, int pAircraftId) {
            // Takes the same parameters as getAircraftDB but names a different remote operation.
            // When copying this block, the name string has to change in all three places it
            // appears, or the call goes to the wrong method.
            object[] results = this.Invoke("getAircraftDBReset", new object[] {
                        pToken,
                        pAircraftId});
            // Returns the first result slot as a string. A null slot becomes null rather than an
            // exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAircraftDBReset(System.Guid pToken, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            // Starts getAircraftDBReset in the background. Its IAsyncResult must be handed to
            // EndgetAircraftDBReset and to no other End method.
            return this.BeginInvoke("getAircraftDBReset", new object[] {
                        pToken,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetAircraftDBReset(System.IAsyncResult asyncResult) {
            // Ends a getAircraftDBReset call and returns the reply string, raising any error the
            // call met.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAircraftDBResetAsync(System.Guid pToken, int pAircraftId) {
            // Shorthand with null state.
            this.getAircraftDBResetAsync(pToken, pAircraftId, null);
        }
        
        /// <remarks/>
        public void getAircraftDBResetAsync(System.Guid pToken, int pAircraftId, object userState) {
            // The completion delegate for this operation is created once and kept for reuse.
            if ((this.getAircraftDBResetOperationCompleted == null)) {
                this.getAircraftDBResetOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftDBResetOperationCompleted);
            }
            // Request parts match the blocking getAircraftDBReset exactly.
            this.InvokeAsync("getAircraftDBReset", new object[] {
                        pToken,
                        pAircraftId}, this.getAircraftDBResetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the outcome of getAircraftDBReset to its Completed event, if one is attached.
        /// </summary>
        private void OngetAircraftDBResetOperationCompleted(object arg) {
            if ((this.getAircraftDBResetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAircraftDBResetCompleted(this, new getAircraftDBResetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/setAircraftDB", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftDB(System.Guid pToken, int pAircraftId, string pPersistInfo) {
            // Sends the aircraft id together with pPersistInfo, a string carried through as given.
            // The bool reply reports the server's outcome.
            object[] results = this.Invoke("setAircraftDB", new object[] {
                        pToken,
                        pAircraftId,
                        pPersistInfo});
            // Unboxes the bool reply. This cast has no null fallback.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetAircraftDB(System.Guid pToken, int pAircraftId, string pPersistInfo, System.AsyncCallback callback, object asyncState) {
            // Starts setAircraftDB with the same three parts and returns without waiting for the
            // server.
            return this.BeginInvoke("setAircraftDB", new object[] {
                        pToken,
                        pAircraftId,
                        pPersistInfo}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndsetAircraftDB(System.IAsyncResult asyncResult) {
            // Ends a setAircraftDB call and returns the server's bool once the call has completed.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void setAircraftDBAsync(System.Guid pToken, int pAircraftId, string pPersistInfo) {
            // Forwards with null state.
            this.setAircraftDBAsync(pToken, pAircraftId, pPersistInfo, null);
        }
        
        /// <remarks/>
        public void setAircraftDBAsync(System.Guid pToken, int pAircraftId, string pPersistInfo, object userState) {
            // Creates the setAircraftDB completion delegate on first use.
            if ((this.setAircraftDBOperationCompleted == null)) {
                this.setAircraftDBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftDBOperationCompleted);
            }
            // The three parts keep the order token, aircraft id, data string, matching the
            // blocking call.
            this.InvokeAsync("setAircraftDB", new object[] {
                        pToken,
                        pAircraftId,
                        pPersistInfo}, this.setAircraftDBOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setAircraftDBCompleted with the copied completion values.
        /// </summary>
        private void OnsetAircraftDBOperationCompleted(object arg) {
            if ((this.setAircraftDBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAircraftDBCompleted(this, new setAircraftDBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getAirtime", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAirtime(System.Guid pToken) {
            // Only the token is sent, and the airtime data comes back as a single string.
            object[] results = this.Invoke("getAirtime", new object[] {
                        pToken});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAirtime(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            // Begins getAirtime without blocking. asyncState can be read back later from the
            // returned IAsyncResult.
            return this.BeginInvoke("getAirtime", new object[] {
                        pToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetAirtime(System.IAsyncResult asyncResult) {
            // Completes getAirtime and returns its string reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAirtimeAsync(System.Guid pToken) {
            // Forwards with null state.
            this.getAirtimeAsync(pToken, null);
        }
        
        /// <remarks/>
        public void getAirtimeAsync(System.Guid pToken, object userState) {
            // Lazily creates the delegate through which every asynchronous getAirtime reply on
            // this client is routed.
            if ((this.getAirtimeOperationCompleted == null)) {
                this.getAirtimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAirtimeOperationCompleted);
            }
            // The request holds only the token. The result arrives through getAirtimeCompleted.
            this.InvokeAsync("getAirtime", new object[] {
                        pToken}, this.getAirtimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards getAirtime's outcome to its Completed event.
        /// </summary>
        private void OngetAirtimeOperationCompleted(object arg) {
            if ((this.getAirtimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAirtimeCompleted(this, new getAirtimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getAirtimeAll", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAirtimeAll(System.Guid pToken, System.DateTime pStart, System.DateTime pEnd) {
            // Both DateTime values are serialized as XML dateTime values, and each value's Kind
            // decides whether and how an offset is written. Mixing local and UTC values can
            // therefore shift the range the server sees.
            object[] results = this.Invoke("getAirtimeAll", new object[] {
                        pToken,
                        pStart,
                        pEnd});
            // The reply for the whole range comes back as one string from the first slot.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAirtimeAll(System.Guid pToken, System.DateTime pStart, System.DateTime pEnd, System.AsyncCallback callback, object asyncState) {
            // Starts the range query with the same three parts and the same ordering of start
            // before end.
            return this.BeginInvoke("getAirtimeAll", new object[] {
                        pToken,
                        pStart,
                        pEnd}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetAirtimeAll(System.IAsyncResult asyncResult) {
            // Blocks until the range query finishes, then returns the reply string or throws the
            // call's error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAirtimeAllAsync(System.Guid pToken, System.DateTime pStart, System.DateTime pEnd) {
            // Forwards with null state.
            this.getAirtimeAllAsync(pToken, pStart, pEnd, null);
        }
        
        /// <remarks/>
        public void getAirtimeAllAsync(System.Guid pToken, System.DateTime pStart, System.DateTime pEnd, object userState) {
            // The completion delegate for getAirtimeAll is created on first use and kept.
            if ((this.getAirtimeAllOperationCompleted == null)) {
                this.getAirtimeAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAirtimeAllOperationCompleted);
            }
            // Start and end are sent exactly as passed. No check on this side requires start to
            // precede end.
            this.InvokeAsync("getAirtimeAll", new object[] {
                        pToken,
                        pStart,
                        pEnd}, this.getAirtimeAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAirtimeAllCompleted with the outcome of the range query.
        /// </summary>
        private void OngetAirtimeAllOperationCompleted(object arg) {
            if ((this.getAirtimeAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAirtimeAllCompleted(this, new getAirtimeAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/activateAirtime", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool activateAirtime(System.Guid pToken, int pId, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes) {
            // Six parts are sent, with comments placed before the invoice number.
            // setAircraftLicenseFleet uses the opposite order, so keep each array matched to its
            // own method.
            object[] results = this.Invoke("activateAirtime", new object[] {
                        pToken,
                        pId,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes});
            // Unboxes the bool result. A reply without a value makes the cast throw.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginactivateAirtime(System.Guid pToken, int pId, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes, System.AsyncCallback callback, object asyncState) {
            // Sends the same six parts in the same order as the blocking activateAirtime.
            return this.BeginInvoke("activateAirtime", new object[] {
                        pToken,
                        pId,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndactivateAirtime(System.IAsyncResult asyncResult) {
            // Ends an activateAirtime call started with BeginactivateAirtime and returns its bool.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void activateAirtimeAsync(System.Guid pToken, int pId, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes) {
            // Forwards with null state.
            this.activateAirtimeAsync(pToken, pId, pPaymentReference, pComments, pInvoiceNumber, pNotes, null);
        }
        
        /// <remarks/>
        public void activateAirtimeAsync(System.Guid pToken, int pId, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes, object userState) {
            // The delegate for activateAirtime completions is built once per client instance.
            if ((this.activateAirtimeOperationCompleted == null)) {
                this.activateAirtimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactivateAirtimeOperationCompleted);
            }
            // The part order here must stay identical to the two calling styles above, or the
            // server receives the comments and invoice number swapped.
            this.InvokeAsync("activateAirtime", new object[] {
                        pToken,
                        pId,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes}, this.activateAirtimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completed activateAirtime call to its event, keeping any error so the
        /// handler can inspect it.
        /// </summary>
        private void OnactivateAirtimeOperationCompleted(object arg) {
            if ((this.activateAirtimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.activateAirtimeCompleted(this, new activateAirtimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/activateAirtimeNew", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool activateAirtimeNew(System.Guid pToken, int pId, bool pActive, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes) {
            // Seven parts: the pActive flag is inserted third, after the id, and the remaining
            // parts keep the activateAirtime order of comments before invoice number.
            object[] results = this.Invoke("activateAirtimeNew", new object[] {
                        pToken,
                        pId,
                        pActive,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes});
            // Unboxes the bool reply in the same way as the other set and activate calls in this
            // class.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginactivateAirtimeNew(System.Guid pToken, int pId, bool pActive, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes, System.AsyncCallback callback, object asyncState) {
            // Starts activateAirtimeNew with the same seven parts, followed by the callback and
            // state.
            return this.BeginInvoke("activateAirtimeNew", new object[] {
                        pToken,
                        pId,
                        pActive,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndactivateAirtimeNew(System.IAsyncResult asyncResult) {
            // Completes activateAirtimeNew and returns its bool, raising any fault from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void activateAirtimeNewAsync(System.Guid pToken, int pId, bool pActive, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes) {
            // Forwards with null state.
            this.activateAirtimeNewAsync(pToken, pId, pActive, pPaymentReference, pComments, pInvoiceNumber, pNotes, null);
        }
        
        /// <remarks/>
        public void activateAirtimeNewAsync(System.Guid pToken, int pId, bool pActive, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes, object userState) {
            // Creates the activateAirtimeNew completion delegate on first use.
            if ((this.activateAirtimeNewOperationCompleted == null)) {
                this.activateAirtimeNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnactivateAirtimeNewOperationCompleted);
            }
            // The pActive flag stays third here too, matching the blocking and Begin forms.
            this.InvokeAsync("activateAirtimeNew", new object[] {
                        pToken,
                        pId,
                        pActive,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes}, this.activateAirtimeNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises activateAirtimeNewCompleted when the call ends, if a handler is attached.
        /// </summary>
        private void OnactivateAirtimeNewOperationCompleted(object arg) {
            if ((this.activateAirtimeNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.activateAirtimeNewCompleted(this, new activateAirtimeNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getAirtimeStatus", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAirtimeStatus(System.Guid pToken, int pClientId) {
            // Sends the token and a client id, and returns the status as a string taken from the
            // first result slot.
            object[] results = this.Invoke("getAirtimeStatus", new object[] {
                        pToken,
                        pClientId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetAirtimeStatus(System.Guid pToken, int pClientId, System.AsyncCallback callback, object asyncState) {
            // Starts the status query without blocking. The state object is returned through
            // IAsyncResult.AsyncState.
            return this.BeginInvoke("getAirtimeStatus", new object[] {
                        pToken,
                        pClientId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetAirtimeStatus(System.IAsyncResult asyncResult) {
            // Waits for the status query started by BegingetAirtimeStatus and returns its string
            // or throws its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getAirtimeStatusAsync(System.Guid pToken, int pClientId) {
            // Forwards to the getAirtimeStatusAsync overload that takes userState, passing null,
            // so the outcome is reported through the status Completed event.
            this.getAirtimeStatusAsync(pToken, pClientId, null);
        }
        #endregion
    }
}
