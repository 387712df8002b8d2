#pragma warning disable 1591

namespace DordaVia {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class  ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts delReport without blocking. The base class later posts
        /// OndelReportOperationCompleted through the synchronization context captured when this
        /// call began, so handlers run on the caller's context, such as a UI thread. userState is
        /// handed back unchanged in the event arguments, which lets a caller tell overlapping calls
        /// apart.
        /// </summary>
        public void delReportAsync(System.Guid pToken, int pId, object userState) {
            // The callback delegate is built only on the first asynchronous call and then kept in
            // the field, so later calls reuse one delegate per proxy instance instead of
            // allocating a new one each time.
            if ((this.delReportOperationCompleted == null)) {
                this.delReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelReportOperationCompleted);
            }
            // The base class resolves serialization metadata by this operation name. The string
            // must therefore match the attributed method for delReport on this class, and the
            // array must follow that method's parameter order, token first and then the id.
            this.InvokeAsync("delReport", new object[] {
                        pToken,
                        pId}, this.delReportOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the captured context once the exchange ends. If nothing is subscribed to
        /// delReportCompleted, the outcome is dropped without notice, and that includes any error.
        /// </summary>
        private void OndelReportOperationCompleted(object arg) {
            if ((this.delReportCompleted != null)) {
                // The argument arrives typed as object; the base class supplies
                // InvokeCompletedEventArgs carrying the raw results array, any exception, the
                // cancelled flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the raw completion data into the operation's own event-args type. A
                // failed exchange reaches subscribers here through the Error value rather than as
                // a thrown exception.
                this.delReportCompleted(this, new delReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fixes the wire format: the SOAPAction header, the request and response namespaces,
        /// literal use and wrapped parameter style. With wrapped style each argument becomes a
        /// child element named after its C# parameter, so renaming a parameter such as pOffset
        /// changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/getDailyReport", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getDailyReport(System.Guid pToken, int pAircraftId, int pOffset, bool pUseStartDate, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Invoke blocks until the response is parsed, serializing the six values against this
            // method's own signature in this order. A SOAP fault from the server surfaces as a
            // thrown SoapException, not as a return value.
            object[] results = this.Invoke("getDailyReport", new object[] {
                        pToken,
                        pAircraftId,
                        pOffset,
                        pUseStartDate,
                        pStartDate,
                        pEndDate});
            // The results array holds the return value first, followed by any out parameters; this
            // operation has none. A response carrying report text T gives results = {T}, and T is
            // returned. A null element casts to a null string without error.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Returns at once. callback runs when the response is ready, and the returned IAsyncResult
        /// must later be passed to EndgetDailyReport to collect the report. asyncState rides on
        /// that IAsyncResult for the callback to read.
        /// </summary>
        public System.IAsyncResult BegingetDailyReport(System.Guid pToken, int pAircraftId, int pOffset, bool pUseStartDate, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDailyReport", new object[] {
                        pToken,
                        pAircraftId,
                        pOffset,
                        pUseStartDate,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the exchange is still running and rethrows any failure from it, so
        /// errors from the Begin path only appear here.
        /// </summary>
        public string EndgetDailyReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same layout as the synchronous path: the report string sits at index zero of the
            // results.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. A caller who starts several of these at once then has no
        /// state value to tell the completions apart in the event handler.
        /// </summary>
        public void getDailyReportAsync(System.Guid pToken, int pAircraftId, int pOffset, bool pUseStartDate, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.getDailyReportAsync(pToken, pAircraftId, pOffset, pUseStartDate, pStartDate, pEndDate, null);
        }
        
        /// <summary>
        /// Event-based variant. It returns immediately and reports the result, an error or
        /// cancellation through getDailyReportCompleted.
        /// </summary>
        public void getDailyReportAsync(System.Guid pToken, int pAircraftId, int pOffset, bool pUseStartDate, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // Lazily creates the shared callback the first time; later calls on this instance
            // reuse it.
            if ((this.getDailyReportOperationCompleted == null)) {
                this.getDailyReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDailyReportOperationCompleted);
            }
            // Uses the same operation name and argument order as getDailyReport, because both
            // paths resolve the same attributed method for serialization.
            this.InvokeAsync("getDailyReport", new object[] {
                        pToken,
                        pAircraftId,
                        pOffset,
                        pUseStartDate,
                        pStartDate,
                        pEndDate}, this.getDailyReportOperationCompleted, userState);
        }
        
        /// <summary>
        /// Marshalled back to the captured context. Without a subscriber the downloaded report is
        /// discarded.
        /// </summary>
        private void OngetDailyReportOperationCompleted(object arg) {
            if ((this.getDailyReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results array so subscribers receive the report through the typed args
                // object, together with the original userState.
                this.getDailyReportCompleted(this, new getDailyReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the SOAPAction differs from the other attributes in this file; the namespaces,
        /// literal use and wrapped style are the same throughout, so a namespace change on the
        /// service touches every operation here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/rptAirtimeSummary", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string rptAirtimeSummary(System.Guid pToken, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // The two dates are serialized as XML date-time values. No local check relates
            // pStartDate to pEndDate, so any rule about their order is left to the server.
            object[] results = this.Invoke("rptAirtimeSummary", new object[] {
                        pToken,
                        pClientId,
                        pStartDate,
                        pEndDate});
            // The summary comes back as a single string at index zero; the client does not parse
            // it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the callback pattern; callback fires when the summary is ready.
        /// </summary>
        public System.IAsyncResult BeginrptAirtimeSummary(System.Guid pToken, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("rptAirtimeSummary", new object[] {
                        pToken,
                        pClientId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginrptAirtimeSummary. It blocks until completion
        /// and rethrows any transport or SOAP failure.
        /// </summary>
        public string EndrptAirtimeSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload without state; it passes null as userState.
        /// </summary>
        public void rptAirtimeSummaryAsync(System.Guid pToken, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.rptAirtimeSummaryAsync(pToken, pClientId, pStartDate, pEndDate, null);
        }
        
        /// <summary>
        /// Non-blocking call whose outcome is delivered through rptAirtimeSummaryCompleted on the
        /// caller's synchronization context.
        /// </summary>
        public void rptAirtimeSummaryAsync(System.Guid pToken, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // One callback per proxy instance for this operation, created on first use.
            if ((this.rptAirtimeSummaryOperationCompleted == null)) {
                this.rptAirtimeSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrptAirtimeSummaryOperationCompleted);
            }
            this.InvokeAsync("rptAirtimeSummary", new object[] {
                        pToken,
                        pClientId,
                        pStartDate,
                        pEndDate}, this.rptAirtimeSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips all work when no handler is attached, so the response is lost silently in that
        /// case.
        /// </summary>
        private void OnrptAirtimeSummaryOperationCompleted(object arg) {
            if ((this.rptAirtimeSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Carries Results, Error, Cancelled and UserState over into the operation-specific
                // args object.
                this.rptAirtimeSummaryCompleted(this, new rptAirtimeSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares its signature shape with rptAirtimeSummary but names a different SOAPAction, so
        /// mixing up the two operation strings would still serialize cleanly and only call the
        /// wrong server operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/rptAirtimeStatement", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string rptAirtimeStatement(System.Guid pToken, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // The operation string here must stay "rptAirtimeStatement", matching this method's
            // name, because Invoke resolves the attributed method by that string.
            object[] results = this.Invoke("rptAirtimeStatement", new object[] {
                        pToken,
                        pClientId,
                        pStartDate,
                        pEndDate});
            // Returns the statement text taken from the first results slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the statement request; pair it with EndrptAirtimeStatement.
        /// </summary>
        public System.IAsyncResult BeginrptAirtimeStatement(System.Guid pToken, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("rptAirtimeStatement", new object[] {
                        pToken,
                        pClientId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the statement, waiting if needed and rethrowing any failure from the exchange.
        /// </summary>
        public string EndrptAirtimeStatement(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void rptAirtimeStatementAsync(System.Guid pToken, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.rptAirtimeStatementAsync(pToken, pClientId, pStartDate, pEndDate, null);
        }
        
        /// <summary>
        /// Event-based statement request. userState is echoed back in the completion args.
        /// </summary>
        public void rptAirtimeStatementAsync(System.Guid pToken, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // The callback field is populated once and reused by later calls on this instance.
            if ((this.rptAirtimeStatementOperationCompleted == null)) {
                this.rptAirtimeStatementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrptAirtimeStatementOperationCompleted);
            }
            this.InvokeAsync("rptAirtimeStatement", new object[] {
                        pToken,
                        pClientId,
                        pStartDate,
                        pEndDate}, this.rptAirtimeStatementOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to rptAirtimeStatementCompleted subscribers, if there are any.
        /// </summary>
        private void OnrptAirtimeStatementOperationCompleted(object arg) {
            if ((this.rptAirtimeStatementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rptAirtimeStatementCompleted(this, new rptAirtimeStatementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no client id; the request carries only the token and the date
        /// range.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/rptAirtimePurchaseSummary", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string rptAirtimePurchaseSummary(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Three values in parameter order; changing that order or the C# parameter names
            // changes the request the server sees.
            object[] results = this.Invoke("rptAirtimePurchaseSummary", new object[] {
                        pToken,
                        pStartDate,
                        pEndDate});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Callback-style start of the purchase summary request.
        /// </summary>
        public System.IAsyncResult BeginrptAirtimePurchaseSummary(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("rptAirtimePurchaseSummary", new object[] {
                        pToken,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and returns the summary text found at index zero.
        /// </summary>
        public string EndrptAirtimePurchaseSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void rptAirtimePurchaseSummaryAsync(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.rptAirtimePurchaseSummaryAsync(pToken, pStartDate, pEndDate, null);
        }
        
        public void rptAirtimePurchaseSummaryAsync(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // Builds the completion delegate only on the first call.
            if ((this.rptAirtimePurchaseSummaryOperationCompleted == null)) {
                this.rptAirtimePurchaseSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrptAirtimePurchaseSummaryOperationCompleted);
            }
            this.InvokeAsync("rptAirtimePurchaseSummary", new object[] {
                        pToken,
                        pStartDate,
                        pEndDate}, this.rptAirtimePurchaseSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the purchase summary, or the error, through rptAirtimePurchaseSummaryCompleted.
        /// </summary>
        private void OnrptAirtimePurchaseSummaryOperationCompleted(object arg) {
            if ((this.rptAirtimePurchaseSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rptAirtimePurchaseSummaryCompleted(this, new rptAirtimePurchaseSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameter shape as rptAirtimePurchaseSummary, token plus date range, but bound to
        /// its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/rptLicensePurchaseSummary", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string rptLicensePurchaseSummary(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate) {
            // The operation name selects this method's serialization metadata; a typo here would
            // fail at run time, not at compile time.
            object[] results = this.Invoke("rptLicensePurchaseSummary", new object[] {
                        pToken,
                        pStartDate,
                        pEndDate});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begins the license purchase summary request with the given callback and state.
        /// </summary>
        public System.IAsyncResult BeginrptLicensePurchaseSummary(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("rptLicensePurchaseSummary", new object[] {
                        pToken,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the request is still running, then returns the string result or rethrows its
        /// failure.
        /// </summary>
        public string EndrptLicensePurchaseSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void rptLicensePurchaseSummaryAsync(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.rptLicensePurchaseSummaryAsync(pToken, pStartDate, pEndDate, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once; completion comes through
        /// rptLicensePurchaseSummaryCompleted.
        /// </summary>
        public void rptLicensePurchaseSummaryAsync(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            if ((this.rptLicensePurchaseSummaryOperationCompleted == null)) {
                this.rptLicensePurchaseSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrptLicensePurchaseSummaryOperationCompleted);
            }
            this.InvokeAsync("rptLicensePurchaseSummary", new object[] {
                        pToken,
                        pStartDate,
                        pEndDate}, this.rptLicensePurchaseSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context; it does nothing when no handler is attached.
        /// </summary>
        private void OnrptLicensePurchaseSummaryOperationCompleted(object arg) {
            if ((this.rptLicensePurchaseSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rptLicensePurchaseSummaryCompleted(this, new rptLicensePurchaseSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Alert report over a date range, with the same token-plus-dates shape as the purchase
        /// summaries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/rptAlert", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string rptAlert(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Sends token, start and end date and blocks for the answer.
            object[] results = this.Invoke("rptAlert", new object[] {
                        pToken,
                        pStartDate,
                        pEndDate});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; the IAsyncResult it returns is the only handle for EndrptAlert.
        /// </summary>
        public System.IAsyncResult BeginrptAlert(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("rptAlert", new object[] {
                        pToken,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the alert request and hands back the text from the first results slot.
        /// </summary>
        public string EndrptAlert(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void rptAlertAsync(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.rptAlertAsync(pToken, pStartDate, pEndDate, null);
        }
        
        /// <summary>
        /// Event-based start; overlapping calls can be told apart by a distinct userState each.
        /// </summary>
        public void rptAlertAsync(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            if ((this.rptAlertOperationCompleted == null)) {
                this.rptAlertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrptAlertOperationCompleted);
            }
            this.InvokeAsync("rptAlert", new object[] {
                        pToken,
                        pStartDate,
                        pEndDate}, this.rptAlertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class completion data into rptAlertCompletedEventArgs for subscribers.
        /// </summary>
        private void OnrptAlertOperationCompleted(object arg) {
            if ((this.rptAlertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rptAlertCompleted(this, new rptAlertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the token, so the server decides the scope of this summary.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/rptFullAirtimeSummary", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string rptFullAirtimeSummary(System.Guid pToken) {
            // A one-element argument array still goes through wrapped serialization, as a single
            // child element named after pToken.
            object[] results = this.Invoke("rptFullAirtimeSummary", new object[] {
                        pToken});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin call carrying only the token besides the callback and state.
        /// </summary>
        public System.IAsyncResult BeginrptFullAirtimeSummary(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("rptFullAirtimeSummary", new object[] {
                        pToken}, callback, asyncState);
        }
        
        /// <summary>
        /// Retrieves the summary and surfaces any failure raised during the exchange.
        /// </summary>
        public string EndrptFullAirtimeSummary(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state convenience overload.
        /// </summary>
        public void rptFullAirtimeSummaryAsync(System.Guid pToken) {
            this.rptFullAirtimeSummaryAsync(pToken, null);
        }
        
        /// <summary>
        /// Lazily sets up the completion callback, then queues the call.
        /// </summary>
        public void rptFullAirtimeSummaryAsync(System.Guid pToken, object userState) {
            if ((this.rptFullAirtimeSummaryOperationCompleted == null)) {
                this.rptFullAirtimeSummaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrptFullAirtimeSummaryOperationCompleted);
            }
            this.InvokeAsync("rptFullAirtimeSummary", new object[] {
                        pToken}, this.rptFullAirtimeSummaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to rptFullAirtimeSummaryCompleted the result is discarded.
        /// </summary>
        private void OnrptFullAirtimeSummaryOperationCompleted(object arg) {
            if ((this.rptFullAirtimeSummaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rptFullAirtimeSummaryCompleted(this, new rptFullAirtimeSummaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes both a subscription id and a client id along with the date range; the two ints are
        /// distinguished only by position and element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/rptFleet", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string rptFleet(System.Guid pToken, int pSubscriptionId, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Swapping pSubscriptionId and pClientId in this array would still compile, but it
            // would send each value under the wrong element.
            object[] results = this.Invoke("rptFleet", new object[] {
                        pToken,
                        pSubscriptionId,
                        pClientId,
                        pStartDate,
                        pEndDate});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Callback-style start with the same five values in the same order.
        /// </summary>
        public System.IAsyncResult BeginrptFleet(System.Guid pToken, int pSubscriptionId, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("rptFleet", new object[] {
                        pToken,
                        pSubscriptionId,
                        pClientId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the fleet request and returns its text.
        /// </summary>
        public string EndrptFleet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void rptFleetAsync(System.Guid pToken, int pSubscriptionId, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.rptFleetAsync(pToken, pSubscriptionId, pClientId, pStartDate, pEndDate, null);
        }
        
        /// <summary>
        /// Event-based fleet request; its callback delegate is cached like the others.
        /// </summary>
        public void rptFleetAsync(System.Guid pToken, int pSubscriptionId, int pClientId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            if ((this.rptFleetOperationCompleted == null)) {
                this.rptFleetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrptFleetOperationCompleted);
            }
            this.InvokeAsync("rptFleet", new object[] {
                        pToken,
                        pSubscriptionId,
                        pClientId,
                        pStartDate,
                        pEndDate}, this.rptFleetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Publishes the fleet result to rptFleetCompleted subscribers on the captured context.
        /// </summary>
        private void OnrptFleetOperationCompleted(object arg) {
            if ((this.rptFleetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rptFleetCompleted(this, new rptFleetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token-only operation; nothing in the request narrows the result beyond the token.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/rptAirtimeUnpaid", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string rptAirtimeUnpaid(System.Guid pToken) {
            // Blocks until the unpaid airtime report string arrives.
            object[] results = this.Invoke("rptAirtimeUnpaid", new object[] {
                        pToken});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the request without waiting.
        /// </summary>
        public System.IAsyncResult BeginrptAirtimeUnpaid(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("rptAirtimeUnpaid", new object[] {
                        pToken}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public string EndrptAirtimeUnpaid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void rptAirtimeUnpaidAsync(System.Guid pToken) {
            this.rptAirtimeUnpaidAsync(pToken, null);
        }
        
        /// <summary>
        /// Non-blocking form with caller-supplied state.
        /// </summary>
        public void rptAirtimeUnpaidAsync(System.Guid pToken, object userState) {
            if ((this.rptAirtimeUnpaidOperationCompleted == null)) {
                this.rptAirtimeUnpaidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrptAirtimeUnpaidOperationCompleted);
            }
            this.InvokeAsync("rptAirtimeUnpaid", new object[] {
                        pToken}, this.rptAirtimeUnpaidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the outcome to rptAirtimeUnpaidCompleted, or drops it when no handler is attached.
        /// </summary>
        private void OnrptAirtimeUnpaidOperationCompleted(object arg) {
            if ((this.rptAirtimeUnpaidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rptAirtimeUnpaidCompleted(this, new rptAirtimeUnpaidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pNumberOfDays is passed through as given. Nothing here checks its range, so a zero or
        /// negative count reaches the server unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/rptInactiveAircraft", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string rptInactiveAircraft(System.Guid pToken, int pClientId, int pNumberOfDays) {
            // Serializes client id and day count in parameter order after the token.
            object[] results = this.Invoke("rptInactiveAircraft", new object[] {
                        pToken,
                        pClientId,
                        pNumberOfDays});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same three values.
        /// </summary>
        public System.IAsyncResult BeginrptInactiveAircraft(System.Guid pToken, int pClientId, int pNumberOfDays, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("rptInactiveAircraft", new object[] {
                        pToken,
                        pClientId,
                        pNumberOfDays}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the report text once the call completes.
        /// </summary>
        public string EndrptInactiveAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void rptInactiveAircraftAsync(System.Guid pToken, int pClientId, int pNumberOfDays) {
            this.rptInactiveAircraftAsync(pToken, pClientId, pNumberOfDays, null);
        }
        
        /// <summary>
        /// Starts the request; the result arrives through rptInactiveAircraftCompleted.
        /// </summary>
        public void rptInactiveAircraftAsync(System.Guid pToken, int pClientId, int pNumberOfDays, object userState) {
            if ((this.rptInactiveAircraftOperationCompleted == null)) {
                this.rptInactiveAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrptInactiveAircraftOperationCompleted);
            }
            this.InvokeAsync("rptInactiveAircraft", new object[] {
                        pToken,
                        pClientId,
                        pNumberOfDays}, this.rptInactiveAircraftOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards results, error, cancellation and userState to the typed args object.
        /// </summary>
        private void OnrptInactiveAircraftOperationCompleted(object arg) {
            if ((this.rptInactiveAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rptInactiveAircraftCompleted(this, new rptInactiveAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Token-only operation, shaped like rptAirtimeUnpaid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/rptLicensesUnpaid", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string rptLicensesUnpaid(System.Guid pToken) {
            // Blocks for the unpaid licenses report.
            object[] results = this.Invoke("rptLicensesUnpaid", new object[] {
                        pToken});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; it must be finished with EndrptLicensesUnpaid.
        /// </summary>
        public System.IAsyncResult BeginrptLicensesUnpaid(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("rptLicensesUnpaid", new object[] {
                        pToken}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the string result from the first results slot.
        /// </summary>
        public string EndrptLicensesUnpaid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void rptLicensesUnpaidAsync(System.Guid pToken) {
            this.rptLicensesUnpaidAsync(pToken, null);
        }
        
        /// <summary>
        /// Event-based variant; the callback is created on first use.
        /// </summary>
        public void rptLicensesUnpaidAsync(System.Guid pToken, object userState) {
            if ((this.rptLicensesUnpaidOperationCompleted == null)) {
                this.rptLicensesUnpaidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrptLicensesUnpaidOperationCompleted);
            }
            this.InvokeAsync("rptLicensesUnpaid", new object[] {
                        pToken}, this.rptLicensesUnpaidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the outcome only when a handler is attached.
        /// </summary>
        private void OnrptLicensesUnpaidOperationCompleted(object arg) {
            if ((this.rptLicensesUnpaidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.rptLicensesUnpaidCompleted(this, new rptLicensesUnpaidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns observer data for a client as a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/getObservers", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getObservers(System.Guid pToken, int pClientId) {
            // The token and client id are the whole request.
            object[] results = this.Invoke("getObservers", new object[] {
                        pToken,
                        pClientId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the observer lookup with a callback.
        /// </summary>
        public System.IAsyncResult BegingetObservers(System.Guid pToken, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getObservers", new object[] {
                        pToken,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and returns the string at index zero.
        /// </summary>
        public string EndgetObservers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getObserversAsync(System.Guid pToken, int pClientId) {
            this.getObserversAsync(pToken, pClientId, null);
        }
        
        /// <summary>
        /// Non-blocking lookup reported through getObserversCompleted.
        /// </summary>
        public void getObserversAsync(System.Guid pToken, int pClientId, object userState) {
            if ((this.getObserversOperationCompleted == null)) {
                this.getObserversOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetObserversOperationCompleted);
            }
            this.InvokeAsync("getObservers", new object[] {
                        pToken,
                        pClientId}, this.getObserversOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context and wraps the raw completion data for subscribers.
        /// </summary>
        private void OngetObserversOperationCompleted(object arg) {
            if ((this.getObserversCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getObserversCompleted(this, new getObserversCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here whose result is an int rather than a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.flighttracking.example/getRemainingMessages", RequestNamespace="http://services.flighttracking.example", ResponseNamespace="http://services.flighttracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getRemainingMessages(System.Guid pToken, int pClientId) {
            // Sends token and client id and blocks for the count.
            object[] results = this.Invoke("getRemainingMessages", new object[] {
                        pToken,
                        pClientId});
            // Unboxes the first result, so the element must be a boxed int. A server answer of 42
            // gives results = {boxed 42}, and 42 is returned.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Callback-style start of the count request.
        /// </summary>
        public System.IAsyncResult BegingetRemainingMessages(System.Guid pToken, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getRemainingMessages", new object[] {
                        pToken,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure from the exchange.
        /// </summary>
        public int EndgetRemainingMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The same unboxing as the synchronous path: the element must hold an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes a userState, passing null.
        /// </summary>
        public void getRemainingMessagesAsync(System.Guid pToken, int pClientId) {
            this.getRemainingMessagesAsync(pToken, pClientId, null);
        }
    }
}

#pragma warning restore 1591
