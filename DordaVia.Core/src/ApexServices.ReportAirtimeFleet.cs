/*
 * Wraps a set of remote report operations so callers can request each one over SOAP and get back a
 * string. Each operation comes in up to three styles: a blocking call, a Begin/End pair built on
 * IAsyncResult, and an event-based Async call that reports through a matching Completed event.
 * Every style passes the operation name and an object array of arguments to the base protocol
 * class. The base class matches that name to the attributed blocking method to learn how to
 * serialize the request and read the reply. The Async style keeps one SendOrPostCallback per
 * operation in a field, created on first use and reused afterwards, and a private handler
 * repackages the base class's InvokeCompletedEventArgs into that operation's own event arguments.
 */
namespace DordaVia {
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion handler for the event-based reportAirtimeSummary call. The base class passes
        /// the outcome in as a plain object, and this method unpacks it and forwards it to anyone
        /// subscribed to reportAirtimeSummaryCompleted.
        /// </summary>
        private void OnreportAirtimeSummaryOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped without trace, including any Error. A
            // caller using the Async style must attach to the event before the reply arrives to
            // see either the result or the exception.
            if ((this.reportAirtimeSummaryCompleted != null)) {
                // The cast holds because the base class's InvokeAsync posts an
                // InvokeCompletedEventArgs to this callback; any other object arriving here would
                // throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed across unchanged. A failure
                // or cancellation therefore travels alongside the results array, and subscribers
                // should look at Error and Cancelled before relying on the reply.
                this.reportAirtimeSummaryCompleted(this, new reportAirtimeSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/reportAircraftAirtime", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reportAircraftAirtime(sKey pKey, int pClientId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Invoke blocks the calling thread until the response arrives. The base class finds
            // this method by the name string and serializes the array against this method's
            // parameters. The string must stay equal to the method name, and the array must keep
            // the signature's order. A SOAP fault surfaces as an exception, not as a return value.
            object[] results = this.Invoke("reportAircraftAirtime", new object[] {
                        pKey,
                        pClientId,
                        pAircraftId,
                        pStartDate,
                        pEndDate});
            // The wrapped response carries a single return value, so it sits in slot 0. The
            // explicit cast means a non-string value would throw InvalidCastException rather than
            // be converted.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreportAircraftAirtime(sKey pKey, int pClientId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // Starts the same request and returns at once. The callback may run on a different
            // thread from the caller when the reply arrives. asyncState is not sent to the server;
            // it only rides along on the returned IAsyncResult.
            return this.BeginInvoke("reportAircraftAirtime", new object[] {
                        pKey,
                        pClientId,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreportAircraftAirtime(System.IAsyncResult asyncResult) {
            // Expects the IAsyncResult returned by BeginreportAircraftAirtime. EndInvoke waits if
            // the call is still running and rethrows here any failure from the request, so errors
            // show up at this point rather than in Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Mirrors the blocking method's unpacking, so a change to the reply's shape has to be
            // made in both places.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void reportAircraftAirtimeAsync(sKey pKey, int pClientId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Forwards with a null userState, so the Completed event reports a null UserState.
            // Concurrent calls made through this overload cannot be told apart in the handler.
            this.reportAircraftAirtimeAsync(pKey, pClientId, pAircraftId, pStartDate, pEndDate, null);
        }
        
        /// <remarks/>
        public void reportAircraftAirtimeAsync(sKey pKey, int pClientId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // The callback is created on the first Async call and kept in this field, so later
            // calls reuse one delegate instead of building a new one. The check is not locked: two
            // first calls racing on different threads may each build one, and the field ends up
            // pointing at an equivalent delegate either way.
            if ((this.reportAircraftAirtimeOperationCompleted == null)) {
                // Binds to the private handler below, which raises reportAircraftAirtimeCompleted.
                this.reportAircraftAirtimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportAircraftAirtimeOperationCompleted);
            }
            // InvokeAsync returns at once and captures the caller's synchronization context. In a
            // UI or ASP.NET page, the completion callback is posted back to that context; on a
            // plain thread with no context, it runs on a pool thread.
            this.InvokeAsync("reportAircraftAirtime", new object[] {
                        pKey,
                        pClientId,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, this.reportAircraftAirtimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Has the same shape as every other completion handler and differs only in the event it
        /// raises and the event-args type. Adding an operation means copying the field, the Async
        /// method and the handler together.
        /// </summary>
        private void OnreportAircraftAirtimeOperationCompleted(object arg) {
            // Subscribers are looked up when the reply arrives, not when the call starts. A
            // handler attached after reportAircraftAirtimeAsync returns but before the reply comes
            // in still receives the result.
            if ((this.reportAircraftAirtimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportAircraftAirtimeCompleted(this, new reportAircraftAirtimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/reportDailyServiceStatement", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reportDailyServiceStatement(sKey pKey, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // A four-value request: key, subscription id and two dates. The DateTime values are
            // written as XML dateTime text, so each value's Kind (local, UTC or unspecified)
            // decides what offset, if any, the server sees.
            object[] results = this.Invoke("reportDailyServiceStatement", new object[] {
                        pKey,
                        pSubscriptionId,
                        pStartDate,
                        pEndDate});
            // Casting a null slot to string succeeds, so an absent or nil reply reaches the caller
            // as null, not as an empty string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreportDailyServiceStatement(sKey pKey, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // This array repeats the one in the blocking method. A parameter change must be
            // applied to the blocking, Begin and Async arrays alike, in the same order.
            return this.BeginInvoke("reportDailyServiceStatement", new object[] {
                        pKey,
                        pSubscriptionId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreportDailyServiceStatement(System.IAsyncResult asyncResult) {
            // Any transport or SOAP fault raised during the call is thrown from here. Wrapping
            // only the Begin call in try/catch will miss it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void reportDailyServiceStatementAsync(sKey pKey, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Forwarding instead of repeating the body keeps the delegate setup and the
            // InvokeAsync call in one overload.
            this.reportDailyServiceStatementAsync(pKey, pSubscriptionId, pStartDate, pEndDate, null);
        }
        
        /// <remarks/>
        public void reportDailyServiceStatementAsync(sKey pKey, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // Each operation has its own callback field, so a finished daily statement call only
            // ever raises reportDailyServiceStatementCompleted and never another operation's
            // event.
            if ((this.reportDailyServiceStatementOperationCompleted == null)) {
                this.reportDailyServiceStatementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportDailyServiceStatementOperationCompleted);
            }
            // A non-null userState is the handle the base class's CancelAsync takes to find this
            // call. A call cancelled that way reaches the handler with Cancelled set.
            this.InvokeAsync("reportDailyServiceStatement", new object[] {
                        pKey,
                        pSubscriptionId,
                        pStartDate,
                        pEndDate}, this.reportDailyServiceStatementOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs in the context captured when InvokeAsync was called. In a UI application,
        /// subscribers can therefore update controls directly from the event.
        /// </summary>
        private void OnreportDailyServiceStatementOperationCompleted(object arg) {
            if ((this.reportDailyServiceStatementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportDailyServiceStatementCompleted(this, new reportDailyServiceStatementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/reportAirtimeStatement", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reportAirtimeStatement(sKey pKey, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Unlike reportAircraftAirtime, this request carries no aircraft id, only the client
            // id and the date range. The server receives a four-element wrapper.
            object[] results = this.Invoke("reportAirtimeStatement", new object[] {
                        pKey,
                        pClientId,
                        pStartDate,
                        pEndDate});
            // If the base class's Timeout elapses first, Invoke throws a WebException and this
            // line is not reached.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreportAirtimeStatement(sKey pKey, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // The Begin call sends the same four values as the blocking call. callback and
            // asyncState stay on the client and are never serialized.
            return this.BeginInvoke("reportAirtimeStatement", new object[] {
                        pKey,
                        pClientId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreportAirtimeStatement(System.IAsyncResult asyncResult) {
            // By the IAsyncResult convention, each Begin is paired with one End, even when the
            // caller does not need the reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void reportAirtimeStatementAsync(sKey pKey, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // The convenience overload passes null for userState, the same as every other short
            // Async overload here.
            this.reportAirtimeStatementAsync(pKey, pClientId, pStartDate, pEndDate, null);
        }
        
        /// <remarks/>
        public void reportAirtimeStatementAsync(sKey pKey, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // Once set, the field is never cleared, so the delegate lives as long as this client
            // object.
            if ((this.reportAirtimeStatementOperationCompleted == null)) {
                this.reportAirtimeStatementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportAirtimeStatementOperationCompleted);
            }
            // The values must match the blocking method's array for this operation, in the same
            // order, because both are serialized against that method's signature.
            this.InvokeAsync("reportAirtimeStatement", new object[] {
                        pKey,
                        pClientId,
                        pStartDate,
                        pEndDate}, this.reportAirtimeStatementOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers of reportAirtimeStatementCompleted receive a
        /// reportAirtimeStatementCompletedEventArgs built from the base class's results array and
        /// status flags.
        /// </summary>
        private void OnreportAirtimeStatementOperationCompleted(object arg) {
            if ((this.reportAirtimeStatementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportAirtimeStatementCompleted(this, new reportAirtimeStatementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/reportAirtimeItemized", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reportAirtimeItemized(sKey pKey, int pClientId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // A five-value itemized request. pClientId and pAircraftId are both sent exactly as
            // given, and nothing in this method relates one to the other.
            object[] results = this.Invoke("reportAirtimeItemized", new object[] {
                        pKey,
                        pClientId,
                        pAircraftId,
                        pStartDate,
                        pEndDate});
            // The same slot-0 string unpacking as every other blocking report call here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreportAirtimeItemized(sKey pKey, int pClientId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // The aircraft id comes third in the array, between the client id and the start date,
            // matching the blocking signature.
            return this.BeginInvoke("reportAirtimeItemized", new object[] {
                        pKey,
                        pClientId,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreportAirtimeItemized(System.IAsyncResult asyncResult) {
            // Blocks until the itemized reply is in if the call has not finished yet.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void reportAirtimeItemizedAsync(sKey pKey, int pClientId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Forwards with a null userState to the overload that sets up the callback.
            this.reportAirtimeItemizedAsync(pKey, pClientId, pAircraftId, pStartDate, pEndDate, null);
        }
        
        /// <remarks/>
        public void reportAirtimeItemizedAsync(sKey pKey, int pClientId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // The callback field is created lazily here, just as for the other operations.
            if ((this.reportAirtimeItemizedOperationCompleted == null)) {
                this.reportAirtimeItemizedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportAirtimeItemizedOperationCompleted);
            }
            // Suppose reportAirtimeItemizedAsync is called twice, with userState "a" and then "b".
            // Two reportAirtimeItemizedCompleted events follow, each carrying its own UserState,
            // in the order the replies arrive rather than the order of the calls.
            this.InvokeAsync("reportAirtimeItemized", new object[] {
                        pKey,
                        pClientId,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, this.reportAirtimeItemizedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the itemized call; it forwards the base class's outcome to
        /// reportAirtimeItemizedCompleted subscribers, if any.
        /// </summary>
        private void OnreportAirtimeItemizedOperationCompleted(object arg) {
            if ((this.reportAirtimeItemizedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportAirtimeItemizedCompleted(this, new reportAirtimeItemizedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/reportAirtimePurchaseSummary", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reportAirtimePurchaseSummary(sKey pKey, System.DateTime pStartDate, System.DateTime pEndDate) {
            // A three-element request: only the key and the date range are sent, with no client or
            // aircraft id.
            object[] results = this.Invoke("reportAirtimePurchaseSummary", new object[] {
                        pKey,
                        pStartDate,
                        pEndDate});
            // Returns the reply string, or null if the service sent none.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreportAirtimePurchaseSummary(sKey pKey, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // Sends the same three values as the blocking call and returns without waiting.
            return this.BeginInvoke("reportAirtimePurchaseSummary", new object[] {
                        pKey,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreportAirtimePurchaseSummary(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the purchase summary request begun earlier.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void reportAirtimePurchaseSummaryAsync(sKey pKey, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Short overload; the event later reports a null UserState.
            this.reportAirtimePurchaseSummaryAsync(pKey, pStartDate, pEndDate, null);
        }
        
        /// <remarks/>
        public void reportAirtimePurchaseSummaryAsync(sKey pKey, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // A reused callback means repeated purchase summary calls all report through the same
            // handler.
            if ((this.reportAirtimePurchaseSummaryOperationCompleted == null)) {
                this.reportAirtimePurchaseSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportAirtimePurchaseSummaryOperationCompleted);
            }
            // The name string selects the operation, so it must match the attributed method
            // exactly, including case.
            this.InvokeAsync("reportAirtimePurchaseSummary", new object[] {
                        pKey,
                        pStartDate,
                        pEndDate}, this.reportAirtimePurchaseSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the posted outcome into reportAirtimePurchaseSummaryCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnreportAirtimePurchaseSummaryOperationCompleted(object arg) {
            if ((this.reportAirtimePurchaseSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportAirtimePurchaseSummaryCompleted(this, new reportAirtimePurchaseSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/reportLicensePurchaseSummary", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reportLicensePurchaseSummary(sKey pKey, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Has the same three-value shape as reportAirtimePurchaseSummary; the two differ only
            // in the operation name. Changing the name string would send the same arguments to the
            // other report without any compile-time error.
            object[] results = this.Invoke("reportLicensePurchaseSummary", new object[] {
                        pKey,
                        pStartDate,
                        pEndDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreportLicensePurchaseSummary(sKey pKey, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // Sends the license summary request without waiting for the reply.
            return this.BeginInvoke("reportLicensePurchaseSummary", new object[] {
                        pKey,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreportLicensePurchaseSummary(System.IAsyncResult asyncResult) {
            // Waits for, and rethrows failures from, the license summary call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void reportLicensePurchaseSummaryAsync(sKey pKey, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Forwards with a null userState.
            this.reportLicensePurchaseSummaryAsync(pKey, pStartDate, pEndDate, null);
        }
        
        /// <remarks/>
        public void reportLicensePurchaseSummaryAsync(sKey pKey, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // The field is set on the first Async call only.
            if ((this.reportLicensePurchaseSummaryOperationCompleted == null)) {
                this.reportLicensePurchaseSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportLicensePurchaseSummaryOperationCompleted);
            }
            // Starts the license summary call; the reply comes back through the handler below.
            this.InvokeAsync("reportLicensePurchaseSummary", new object[] {
                        pKey,
                        pStartDate,
                        pEndDate}, this.reportLicensePurchaseSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises reportLicensePurchaseSummaryCompleted only if a subscriber is attached when the
        /// reply arrives.
        /// </summary>
        private void OnreportLicensePurchaseSummaryOperationCompleted(object arg) {
            if ((this.reportLicensePurchaseSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportLicensePurchaseSummaryCompleted(this, new reportLicensePurchaseSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/reportAlert", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reportAlert(sKey pKey, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Also takes only the key and two dates, so its call shape matches the two purchase
            // summaries; only the name string sets it apart.
            object[] results = this.Invoke("reportAlert", new object[] {
                        pKey,
                        pStartDate,
                        pEndDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreportAlert(sKey pKey, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // Begins the alert request; asyncState stays on the client.
            return this.BeginInvoke("reportAlert", new object[] {
                        pKey,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreportAlert(System.IAsyncResult asyncResult) {
            // Returns the alert reply, or throws the call's failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void reportAlertAsync(sKey pKey, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Forwards with a null userState.
            this.reportAlertAsync(pKey, pStartDate, pEndDate, null);
        }
        
        /// <remarks/>
        public void reportAlertAsync(sKey pKey, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // Lazily creates the alert callback.
            if ((this.reportAlertOperationCompleted == null)) {
                this.reportAlertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportAlertOperationCompleted);
            }
            // Starts the alert call in the captured synchronization context.
            this.InvokeAsync("reportAlert", new object[] {
                        pKey,
                        pStartDate,
                        pEndDate}, this.reportAlertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the alert call's outcome to reportAlertCompletedEventArgs subscribers.
        /// </summary>
        private void OnreportAlertOperationCompleted(object arg) {
            if ((this.reportAlertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportAlertCompleted(this, new reportAlertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/reportFullAirtimeSummary", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reportFullAirtimeSummary(sKey pKey) {
            // A single-argument request: only the key goes out, so nothing else the caller passes
            // can change the reply.
            object[] results = this.Invoke("reportFullAirtimeSummary", new object[] {
                        pKey});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreportFullAirtimeSummary(sKey pKey, System.AsyncCallback callback, object asyncState) {
            // Even a single argument is passed as an array, because the base class treats the
            // array as the whole parameter list for the wrapped request.
            return this.BeginInvoke("reportFullAirtimeSummary", new object[] {
                        pKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreportFullAirtimeSummary(System.IAsyncResult asyncResult) {
            // Returns the full summary string, or rethrows the call's failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void reportFullAirtimeSummaryAsync(sKey pKey) {
            // Forwards with a null userState.
            this.reportFullAirtimeSummaryAsync(pKey, null);
        }
        
        /// <remarks/>
        public void reportFullAirtimeSummaryAsync(sKey pKey, object userState) {
            // The callback is created once and reused.
            if ((this.reportFullAirtimeSummaryOperationCompleted == null)) {
                this.reportFullAirtimeSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportFullAirtimeSummaryOperationCompleted);
            }
            // Starts the call; as with every other Async method, errors arrive through the event,
            // not as exceptions here.
            this.InvokeAsync("reportFullAirtimeSummary", new object[] {
                        pKey}, this.reportFullAirtimeSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises reportFullAirtimeSummaryCompleted with the outcome, if anyone is subscribed.
        /// </summary>
        private void OnreportFullAirtimeSummaryOperationCompleted(object arg) {
            if ((this.reportFullAirtimeSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportFullAirtimeSummaryCompleted(this, new reportFullAirtimeSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/reportFleet", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reportFleet(sKey pKey, int pSubscriptionId, int pClientId, string pClientGroup, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Six values, including the string pClientGroup. A null pClientGroup is passed on as
            // null, not turned into an empty string in this method.
            object[] results = this.Invoke("reportFleet", new object[] {
                        pKey,
                        pSubscriptionId,
                        pClientId,
                        pClientGroup,
                        pStartDate,
                        pEndDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreportFleet(sKey pKey, int pSubscriptionId, int pClientId, string pClientGroup, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // The array must keep pClientGroup fourth, after the two ids and before the dates, as
            // in the blocking signature.
            return this.BeginInvoke("reportFleet", new object[] {
                        pKey,
                        pSubscriptionId,
                        pClientId,
                        pClientGroup,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreportFleet(System.IAsyncResult asyncResult) {
            // Returns the fleet report, or throws the failure of the matching Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void reportFleetAsync(sKey pKey, int pSubscriptionId, int pClientId, string pClientGroup, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Forwards with a null userState.
            this.reportFleetAsync(pKey, pSubscriptionId, pClientId, pClientGroup, pStartDate, pEndDate, null);
        }
        
        /// <remarks/>
        public void reportFleetAsync(sKey pKey, int pSubscriptionId, int pClientId, string pClientGroup, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // Sets the fleet callback on first use.
            if ((this.reportFleetOperationCompleted == null)) {
                this.reportFleetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportFleetOperationCompleted);
            }
            // Starts the fleet call with the same six values, in the same order.
            this.InvokeAsync("reportFleet", new object[] {
                        pKey,
                        pSubscriptionId,
                        pClientId,
                        pClientGroup,
                        pStartDate,
                        pEndDate}, this.reportFleetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the fleet outcome to reportFleetCompleted subscribers.
        /// </summary>
        private void OnreportFleetOperationCompleted(object arg) {
            if ((this.reportFleetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportFleetCompleted(this, new reportFleetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/reportAirtimeUnpaid", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reportAirtimeUnpaid(sKey pKey) {
            // Key-only request, with the same single-argument shape as reportFullAirtimeSummary.
            object[] results = this.Invoke("reportAirtimeUnpaid", new object[] {
                        pKey});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreportAirtimeUnpaid(sKey pKey, System.AsyncCallback callback, object asyncState) {
            // Begins the unpaid report request without waiting.
            return this.BeginInvoke("reportAirtimeUnpaid", new object[] {
                        pKey}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreportAirtimeUnpaid(System.IAsyncResult asyncResult) {
            // Returns the unpaid report, or throws the call's failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void reportAirtimeUnpaidAsync(sKey pKey) {
            // Forwards with a null userState.
            this.reportAirtimeUnpaidAsync(pKey, null);
        }
        
        /// <remarks/>
        public void reportAirtimeUnpaidAsync(sKey pKey, object userState) {
            // Sets the callback on the first Async call only.
            if ((this.reportAirtimeUnpaidOperationCompleted == null)) {
                this.reportAirtimeUnpaidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportAirtimeUnpaidOperationCompleted);
            }
            // Starts the call; the reply comes back through the handler below.
            this.InvokeAsync("reportAirtimeUnpaid", new object[] {
                        pKey}, this.reportAirtimeUnpaidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises reportAirtimeUnpaidCompleted if a subscriber is present.
        /// </summary>
        private void OnreportAirtimeUnpaidOperationCompleted(object arg) {
            if ((this.reportAirtimeUnpaidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportAirtimeUnpaidCompleted(this, new reportAirtimeUnpaidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/reportInactiveAircraft", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reportInactiveAircraft(sKey pKey, int pClientId, string pClientGroup, int pUserId, int pNumberOfDays) {
            // pUserId and pNumberOfDays are sent exactly as given. This method puts no bound on
            // them, so zero or negative values reach the server unchanged.
            object[] results = this.Invoke("reportInactiveAircraft", new object[] {
                        pKey,
                        pClientId,
                        pClientGroup,
                        pUserId,
                        pNumberOfDays});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreportInactiveAircraft(sKey pKey, int pClientId, string pClientGroup, int pUserId, int pNumberOfDays, System.AsyncCallback callback, object asyncState) {
            // The Begin call sends the same five values in the same order as the blocking call.
            return this.BeginInvoke("reportInactiveAircraft", new object[] {
                        pKey,
                        pClientId,
                        pClientGroup,
                        pUserId,
                        pNumberOfDays}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreportInactiveAircraft(System.IAsyncResult asyncResult) {
            // Blocks until the inactive-aircraft reply is in, if needed, and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void reportInactiveAircraftAsync(sKey pKey, int pClientId, string pClientGroup, int pUserId, int pNumberOfDays) {
            // Forwards with a null userState.
            this.reportInactiveAircraftAsync(pKey, pClientId, pClientGroup, pUserId, pNumberOfDays, null);
        }
        
        /// <remarks/>
        public void reportInactiveAircraftAsync(sKey pKey, int pClientId, string pClientGroup, int pUserId, int pNumberOfDays, object userState) {
            // Creates the callback for this operation on first use.
            if ((this.reportInactiveAircraftOperationCompleted == null)) {
                this.reportInactiveAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportInactiveAircraftOperationCompleted);
            }
            // Starts the inactive-aircraft call using the context captured at this point.
            this.InvokeAsync("reportInactiveAircraft", new object[] {
                        pKey,
                        pClientId,
                        pClientGroup,
                        pUserId,
                        pNumberOfDays}, this.reportInactiveAircraftOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the outcome as reportInactiveAircraftCompletedEventArgs for subscribers.
        /// </summary>
        private void OnreportInactiveAircraftOperationCompleted(object arg) {
            if ((this.reportInactiveAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportInactiveAircraftCompleted(this, new reportInactiveAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/reportPlannedScheduleAircraftPeriod", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reportPlannedScheduleAircraftPeriod(sKey pKey, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // An aircraft-scoped request with no client id: key, aircraft id and the date range.
            object[] results = this.Invoke("reportPlannedScheduleAircraftPeriod", new object[] {
                        pKey,
                        pAircraftId,
                        pStartDate,
                        pEndDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginreportPlannedScheduleAircraftPeriod(sKey pKey, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // Begins the planned schedule request; the callback may run on another thread.
            return this.BeginInvoke("reportPlannedScheduleAircraftPeriod", new object[] {
                        pKey,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndreportPlannedScheduleAircraftPeriod(System.IAsyncResult asyncResult) {
            // Returns the planned schedule reply, or rethrows the call's failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void reportPlannedScheduleAircraftPeriodAsync(sKey pKey, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Forwards with a null userState to the overload that takes one, so the Completed
            // event reports a null UserState.
            this.reportPlannedScheduleAircraftPeriodAsync(pKey, pAircraftId, pStartDate, pEndDate, null);
        }
    }
}
