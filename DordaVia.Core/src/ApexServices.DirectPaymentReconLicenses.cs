/*
 * Client-side SOAP proxy operations that send a key object, usually a subscription id, and search
 * or lookup values to a remote service, and hand back the string the service returns. Each
 * operation comes in up to four shapes that share one wire call: a blocking method built on
 * Invoke, a Begin/End pair built on BeginInvoke and EndInvoke, a pair of ...Async overloads built
 * on InvokeAsync, and a private handler that turns the base class's completion data into a typed
 * event. The ...Async path keeps its state in per-operation SendOrPostCallback fields, created on
 * first use and reused afterwards, and in the Completed events a caller subscribes to before
 * starting a call. Arguments always travel as an object array whose order must match the parameter
 * list, and the blocking and End methods read the service's reply from element 0 of the results.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace DordaVia {
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking; the outcome arrives through the
        /// directPurchasesOpenCompleted event, not a return value. The userState comes back in the
        /// event args so a caller can tell overlapping calls apart, and it is also the object
        /// CancelAsync takes to cancel this particular call.
        /// </summary>
        public void directPurchasesOpenAsync(sKey pKey, int pSubscriptionId, object userState) {
            // The callback delegate is built once per proxy instance and cached in this field, so
            // later calls reuse it instead of allocating a new delegate each time.
            if ((this.directPurchasesOpenOperationCompleted == null)) {
                this.directPurchasesOpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectPurchasesOpenOperationCompleted);
            }
            // InvokeAsync posts completion through the synchronization context captured when the
            // call starts, so under a UI context the handler below runs on the thread that started
            // the call. The operation name string must match the proxy method of that name
            // carrying the SOAP attribute, because the base class looks up the call's metadata by
            // it.
            this.InvokeAsync("directPurchasesOpen", new object[] {
                        pKey,
                        pSubscriptionId}, this.directPurchasesOpenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's InvokeCompletedEventArgs and repackages its results, error,
        /// cancellation flag and userState into this operation's own event args type.
        /// </summary>
        private void OndirectPurchasesOpenOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped silently, including any error, so a caller
            // must attach a handler before starting the call if it needs to learn whether the call
            // failed.
            if ((this.directPurchasesOpenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over unread; a failed or cancelled call still raises the
                // event, with Error or Cancelled set instead.
                this.directPurchasesOpenCompleted(this, new directPurchasesOpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument is the SOAPAction value sent with the request. Literal use with
        /// Wrapped parameters means the body is one element named after the method in the given
        /// namespace, holding one child per parameter named after that parameter, so renaming a
        /// parameter here changes the XML the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviationhub.example/directPaymentReconSearchClient", RequestNamespace="http://www.aviationhub.example", ResponseNamespace="http://www.aviationhub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directPaymentReconSearchClient(sKey pKey, int pSubscriptionId, int pClientId) {
            // Blocks until the response arrives; a SOAP fault from the service surfaces as an
            // exception thrown from Invoke rather than as a returned string. Arguments go in
            // declaration order, pClientId last.
            object[] results = this.Invoke("directPaymentReconSearchClient", new object[] {
                        pKey,
                        pSubscriptionId,
                        pClientId});
            // The service's return value is the first and only element of results; a null element
            // casts to a null string rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking and returns the handle
        /// EnddirectPaymentReconSearchClient needs. The callback runs when the response is ready,
        /// on a worker thread rather than on the caller's synchronization context.
        /// </summary>
        public System.IAsyncResult BegindirectPaymentReconSearchClient(sKey pKey, int pSubscriptionId, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directPaymentReconSearchClient", new object[] {
                        pKey,
                        pSubscriptionId,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from the matching Begin call. It waits if the response has
        /// not arrived yet, and an error raised by the call is thrown here, not from Begin.
        /// </summary>
        public string EnddirectPaymentReconSearchClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState; the result still arrives only through
        /// the Completed event.
        /// </summary>
        public void directPaymentReconSearchClientAsync(sKey pKey, int pSubscriptionId, int pClientId) {
            this.directPaymentReconSearchClientAsync(pKey, pSubscriptionId, pClientId, null);
        }
        
        /// <summary>
        /// Same request as the blocking method, with the string result delivered through
        /// directPaymentReconSearchClientCompleted. Overlapping calls should each carry their own
        /// userState, since the base class tracks pending calls by that object.
        /// </summary>
        public void directPaymentReconSearchClientAsync(sKey pKey, int pSubscriptionId, int pClientId, object userState) {
            // Lazily builds and caches the callback that routes completion into the handler below.
            if ((this.directPaymentReconSearchClientOperationCompleted == null)) {
                this.directPaymentReconSearchClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectPaymentReconSearchClientOperationCompleted);
            }
            // The array order here must match the blocking method's, because the same method
            // metadata is used to serialize it.
            this.InvokeAsync("directPaymentReconSearchClient", new object[] {
                        pKey,
                        pSubscriptionId,
                        pClientId}, this.directPaymentReconSearchClientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion data into the client-search event; with no
        /// subscriber the result and any error are discarded.
        /// </summary>
        private void OndirectPaymentReconSearchClientOperationCompleted(object arg) {
            if ((this.directPaymentReconSearchClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The cast is valid because InvokeAsync always completes with
                // InvokeCompletedEventArgs for this proxy.
                this.directPaymentReconSearchClientCompleted(this, new directPaymentReconSearchClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the client search; only the action URI, the wrapper
        /// element name and the third parameter differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviationhub.example/directPaymentReconSearchAircraft", RequestNamespace="http://www.aviationhub.example", ResponseNamespace="http://www.aviationhub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directPaymentReconSearchAircraft(sKey pKey, int pSubscriptionId, int pAircraftId) {
            // pAircraftId is sent as an int element; the service decides what an unknown or zero
            // id returns, and that string comes back unchanged.
            object[] results = this.Invoke("directPaymentReconSearchAircraft", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId});
            // Reads the single return value; nothing is parsed or checked on the client side.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the aircraft search; keep the returned IAsyncResult and pass it to
        /// EnddirectPaymentReconSearchAircraft exactly once.
        /// </summary>
        public System.IAsyncResult BegindirectPaymentReconSearchAircraft(sKey pKey, int pSubscriptionId, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directPaymentReconSearchAircraft", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until completion if needed and rethrows a transport or SOAP error from the call.
        /// </summary>
        public string EnddirectPaymentReconSearchAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the event args carry no per-call marker.
        /// </summary>
        public void directPaymentReconSearchAircraftAsync(sKey pKey, int pSubscriptionId, int pAircraftId) {
            this.directPaymentReconSearchAircraftAsync(pKey, pSubscriptionId, pAircraftId, null);
        }
        
        /// <summary>
        /// Event-based form of the aircraft search; subscribe to
        /// directPaymentReconSearchAircraftCompleted first, because the handler skips raising when
        /// nobody listens.
        /// </summary>
        public void directPaymentReconSearchAircraftAsync(sKey pKey, int pSubscriptionId, int pAircraftId, object userState) {
            // Created on the first aircraft-search call and reused for every later one on this
            // proxy.
            if ((this.directPaymentReconSearchAircraftOperationCompleted == null)) {
                this.directPaymentReconSearchAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectPaymentReconSearchAircraftOperationCompleted);
            }
            // Completion is marshalled back through the captured synchronization context before
            // the handler runs.
            this.InvokeAsync("directPaymentReconSearchAircraft", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId}, this.directPaymentReconSearchAircraftOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the raw completion object onto the aircraft-search event args, keeping the
        /// userState given at start.
        /// </summary>
        private void OndirectPaymentReconSearchAircraftOperationCompleted(object arg) {
            if ((this.directPaymentReconSearchAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directPaymentReconSearchAircraftCompleted(this, new directPaymentReconSearchAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-date search; the action URI and method name must stay in step with the operation
        /// the service exposes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviationhub.example/directPaymentReconSearchDate", RequestNamespace="http://www.aviationhub.example", ResponseNamespace="http://www.aviationhub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directPaymentReconSearchDate(sKey pKey, int pSubscriptionId, System.DateTime pDate) {
            // pDate is written as an XML dateTime, and its Kind decides whether an offset or Z is
            // appended, so a Local and a Utc value with the same clock time reach the service as
            // different instants.
            object[] results = this.Invoke("directPaymentReconSearchDate", new object[] {
                        pKey,
                        pSubscriptionId,
                        pDate});
            // Returns the service's string as is; an empty result is passed through without any
            // client-side check.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the date search; the DateTime goes into the request exactly as given, with
        /// the same Kind rules as the blocking call.
        /// </summary>
        public System.IAsyncResult BegindirectPaymentReconSearchDate(sKey pKey, int pSubscriptionId, System.DateTime pDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directPaymentReconSearchDate", new object[] {
                        pKey,
                        pSubscriptionId,
                        pDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the date search and throws any error the call produced.
        /// </summary>
        public string EnddirectPaymentReconSearchDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the event-based date search.
        /// </summary>
        public void directPaymentReconSearchDateAsync(sKey pKey, int pSubscriptionId, System.DateTime pDate) {
            this.directPaymentReconSearchDateAsync(pKey, pSubscriptionId, pDate, null);
        }
        
        /// <summary>
        /// Event-based date search; results come back through directPaymentReconSearchDateCompleted
        /// on the captured context.
        /// </summary>
        public void directPaymentReconSearchDateAsync(sKey pKey, int pSubscriptionId, System.DateTime pDate, object userState) {
            // One cached delegate per operation keeps the date-search completions routed to their
            // own handler.
            if ((this.directPaymentReconSearchDateOperationCompleted == null)) {
                this.directPaymentReconSearchDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectPaymentReconSearchDateOperationCompleted);
            }
            this.InvokeAsync("directPaymentReconSearchDate", new object[] {
                        pKey,
                        pSubscriptionId,
                        pDate}, this.directPaymentReconSearchDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the date-search event only if subscribed; otherwise the reply is lost.
        /// </summary>
        private void OndirectPaymentReconSearchDateOperationCompleted(object arg) {
            if ((this.directPaymentReconSearchDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directPaymentReconSearchDateCompleted(this, new directPaymentReconSearchDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Range search with two dateTime elements; the wrapper keeps them as separate children
        /// named pStartDate and pEndDate.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviationhub.example/directPaymentReconSearchDateRange", RequestNamespace="http://www.aviationhub.example", ResponseNamespace="http://www.aviationhub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directPaymentReconSearchDateRange(sKey pKey, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Start comes before end in the array; swapping them swaps the values the service
            // sees, and the client never checks that start precedes end.
            object[] results = this.Invoke("directPaymentReconSearchDateRange", new object[] {
                        pKey,
                        pSubscriptionId,
                        pStartDate,
                        pEndDate});
            // The single string reply of the range search.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the range search; both dates are serialized with their own Kind, so mixing
        /// a Local start with a Utc end sends differing offsets.
        /// </summary>
        public System.IAsyncResult BegindirectPaymentReconSearchDateRange(sKey pKey, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directPaymentReconSearchDateRange", new object[] {
                        pKey,
                        pSubscriptionId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the range search and surfaces its error, if any.
        /// </summary>
        public string EnddirectPaymentReconSearchDateRange(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState into the five-argument overload.
        /// </summary>
        public void directPaymentReconSearchDateRangeAsync(sKey pKey, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.directPaymentReconSearchDateRangeAsync(pKey, pSubscriptionId, pStartDate, pEndDate, null);
        }
        
        /// <summary>
        /// Event-based range search; the completion handler below raises
        /// directPaymentReconSearchDateRangeCompleted.
        /// </summary>
        public void directPaymentReconSearchDateRangeAsync(sKey pKey, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // Builds the range-search callback on first use only.
            if ((this.directPaymentReconSearchDateRangeOperationCompleted == null)) {
                this.directPaymentReconSearchDateRangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectPaymentReconSearchDateRangeOperationCompleted);
            }
            // Four payload values, in declaration order, followed by the cached callback and the
            // caller's userState.
            this.InvokeAsync("directPaymentReconSearchDateRange", new object[] {
                        pKey,
                        pSubscriptionId,
                        pStartDate,
                        pEndDate}, this.directPaymentReconSearchDateRangeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the range-search completion; Error is set instead of a result when the call
        /// failed.
        /// </summary>
        private void OndirectPaymentReconSearchDateRangeOperationCompleted(object arg) {
            if ((this.directPaymentReconSearchDateRangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directPaymentReconSearchDateRangeCompleted(this, new directPaymentReconSearchDateRangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Invoice search adds a boolean alongside the text, sent as an xs:boolean element after
        /// pInvoice; how it changes matching is decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviationhub.example/directPaymentReconSearchInvoice", RequestNamespace="http://www.aviationhub.example", ResponseNamespace="http://www.aviationhub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directPaymentReconSearchInvoice(sKey pKey, int pSubscriptionId, string pInvoice, bool pExact) {
            // pInvoice and pExact go third and fourth, so the wrapper element lists them in that
            // order.
            object[] results = this.Invoke("directPaymentReconSearchInvoice", new object[] {
                        pKey,
                        pSubscriptionId,
                        pInvoice,
                        pExact});
            // Returns the reply string for the invoice search.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the invoice search with the same four values.
        /// </summary>
        public System.IAsyncResult BegindirectPaymentReconSearchInvoice(sKey pKey, int pSubscriptionId, string pInvoice, bool pExact, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directPaymentReconSearchInvoice", new object[] {
                        pKey,
                        pSubscriptionId,
                        pInvoice,
                        pExact}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the invoice search; errors from the call are thrown here.
        /// </summary>
        public string EnddirectPaymentReconSearchInvoice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the event-based invoice search.
        /// </summary>
        public void directPaymentReconSearchInvoiceAsync(sKey pKey, int pSubscriptionId, string pInvoice, bool pExact) {
            this.directPaymentReconSearchInvoiceAsync(pKey, pSubscriptionId, pInvoice, pExact, null);
        }
        
        /// <summary>
        /// Event-based invoice search; overlapping searches need distinct userState objects to be
        /// told apart and cancelled individually.
        /// </summary>
        public void directPaymentReconSearchInvoiceAsync(sKey pKey, int pSubscriptionId, string pInvoice, bool pExact, object userState) {
            // Cached per proxy; the first call sets it and later calls reuse it.
            if ((this.directPaymentReconSearchInvoiceOperationCompleted == null)) {
                this.directPaymentReconSearchInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectPaymentReconSearchInvoiceOperationCompleted);
            }
            // Same argument order as the blocking invoice search, since both share one set of
            // method metadata.
            this.InvokeAsync("directPaymentReconSearchInvoice", new object[] {
                        pKey,
                        pSubscriptionId,
                        pInvoice,
                        pExact}, this.directPaymentReconSearchInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the invoice-search event with results, error, cancellation and userState taken
        /// from the base class.
        /// </summary>
        private void OndirectPaymentReconSearchInvoiceOperationCompleted(object arg) {
            if ((this.directPaymentReconSearchInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directPaymentReconSearchInvoiceCompleted(this, new directPaymentReconSearchInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Transaction reference search; same shape as the invoice search, with pTxnRef as the text
        /// to match and pExact as the flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviationhub.example/directPaymentReconSearchTxnRef", RequestNamespace="http://www.aviationhub.example", ResponseNamespace="http://www.aviationhub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directPaymentReconSearchTxnRef(sKey pKey, int pSubscriptionId, string pTxnRef, bool pExact) {
            // The reference string is sent as given; the client does not trim or validate it.
            object[] results = this.Invoke("directPaymentReconSearchTxnRef", new object[] {
                        pKey,
                        pSubscriptionId,
                        pTxnRef,
                        pExact});
            // Returns the service's reply to the reference search.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the transaction reference search.
        /// </summary>
        public System.IAsyncResult BegindirectPaymentReconSearchTxnRef(sKey pKey, int pSubscriptionId, string pTxnRef, bool pExact, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directPaymentReconSearchTxnRef", new object[] {
                        pKey,
                        pSubscriptionId,
                        pTxnRef,
                        pExact}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the reference search and rethrows any failure.
        /// </summary>
        public string EnddirectPaymentReconSearchTxnRef(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void directPaymentReconSearchTxnRefAsync(sKey pKey, int pSubscriptionId, string pTxnRef, bool pExact) {
            this.directPaymentReconSearchTxnRefAsync(pKey, pSubscriptionId, pTxnRef, pExact, null);
        }
        
        /// <summary>
        /// Event-based reference search reported through directPaymentReconSearchTxnRefCompleted.
        /// </summary>
        public void directPaymentReconSearchTxnRefAsync(sKey pKey, int pSubscriptionId, string pTxnRef, bool pExact, object userState) {
            // Created on the first reference search and kept for this proxy's lifetime.
            if ((this.directPaymentReconSearchTxnRefOperationCompleted == null)) {
                this.directPaymentReconSearchTxnRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectPaymentReconSearchTxnRefOperationCompleted);
            }
            // Four payload values in declaration order, then the callback and userState.
            this.InvokeAsync("directPaymentReconSearchTxnRef", new object[] {
                        pKey,
                        pSubscriptionId,
                        pTxnRef,
                        pExact}, this.directPaymentReconSearchTxnRefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the reference-search outcome only if someone has subscribed.
        /// </summary>
        private void OndirectPaymentReconSearchTxnRefOperationCompleted(object arg) {
            if ((this.directPaymentReconSearchTxnRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directPaymentReconSearchTxnRefCompleted(this, new directPaymentReconSearchTxnRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Payment reference search; same text-plus-flag pattern as the invoice and transaction
        /// searches, under its own action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviationhub.example/directPaymentReconSearchPmtRef", RequestNamespace="http://www.aviationhub.example", ResponseNamespace="http://www.aviationhub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directPaymentReconSearchPmtRef(sKey pKey, int pSubscriptionId, string pPmtRef, bool pExact) {
            // pPmtRef and pExact are sent third and fourth after the key and subscription id.
            object[] results = this.Invoke("directPaymentReconSearchPmtRef", new object[] {
                        pKey,
                        pSubscriptionId,
                        pPmtRef,
                        pExact});
            // Returns the payment reference reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the payment reference search.
        /// </summary>
        public System.IAsyncResult BegindirectPaymentReconSearchPmtRef(sKey pKey, int pSubscriptionId, string pPmtRef, bool pExact, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directPaymentReconSearchPmtRef", new object[] {
                        pKey,
                        pSubscriptionId,
                        pPmtRef,
                        pExact}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the payment reference search; any error from the call is thrown here.
        /// </summary>
        public string EnddirectPaymentReconSearchPmtRef(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void directPaymentReconSearchPmtRefAsync(sKey pKey, int pSubscriptionId, string pPmtRef, bool pExact) {
            this.directPaymentReconSearchPmtRefAsync(pKey, pSubscriptionId, pPmtRef, pExact, null);
        }
        
        /// <summary>
        /// Event-based payment reference search; subscribe to
        /// directPaymentReconSearchPmtRefCompleted before calling.
        /// </summary>
        public void directPaymentReconSearchPmtRefAsync(sKey pKey, int pSubscriptionId, string pPmtRef, bool pExact, object userState) {
            // Built once, then reused for every payment reference search on this proxy.
            if ((this.directPaymentReconSearchPmtRefOperationCompleted == null)) {
                this.directPaymentReconSearchPmtRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectPaymentReconSearchPmtRefOperationCompleted);
            }
            // The base class uses the operation name to find the serializer set up for the
            // blocking method.
            this.InvokeAsync("directPaymentReconSearchPmtRef", new object[] {
                        pKey,
                        pSubscriptionId,
                        pPmtRef,
                        pExact}, this.directPaymentReconSearchPmtRefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the payment reference completion into its typed event args.
        /// </summary>
        private void OndirectPaymentReconSearchPmtRefOperationCompleted(object arg) {
            if ((this.directPaymentReconSearchPmtRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directPaymentReconSearchPmtRefCompleted(this, new directPaymentReconSearchPmtRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Search that takes no criteria beyond the key and subscription id, so the wrapper element
        /// has two children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviationhub.example/directPaymentReconSearchOutstanding", RequestNamespace="http://www.aviationhub.example", ResponseNamespace="http://www.aviationhub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directPaymentReconSearchOutstanding(sKey pKey, int pSubscriptionId) {
            // Two-element argument array; adding a parameter later means changing this array, the
            // Begin array and the Async array together.
            object[] results = this.Invoke("directPaymentReconSearchOutstanding", new object[] {
                        pKey,
                        pSubscriptionId});
            // Returns the reply string for the outstanding search.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the outstanding search.
        /// </summary>
        public System.IAsyncResult BegindirectPaymentReconSearchOutstanding(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directPaymentReconSearchOutstanding", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the outstanding search and surfaces its error.
        /// </summary>
        public string EnddirectPaymentReconSearchOutstanding(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the event-based outstanding search.
        /// </summary>
        public void directPaymentReconSearchOutstandingAsync(sKey pKey, int pSubscriptionId) {
            this.directPaymentReconSearchOutstandingAsync(pKey, pSubscriptionId, null);
        }
        
        /// <summary>
        /// Event-based outstanding search reported through
        /// directPaymentReconSearchOutstandingCompleted.
        /// </summary>
        public void directPaymentReconSearchOutstandingAsync(sKey pKey, int pSubscriptionId, object userState) {
            // Cached on the first call so later calls share one delegate.
            if ((this.directPaymentReconSearchOutstandingOperationCompleted == null)) {
                this.directPaymentReconSearchOutstandingOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectPaymentReconSearchOutstandingOperationCompleted);
            }
            // Only the key and subscription id, matching the blocking call's two parameters.
            this.InvokeAsync("directPaymentReconSearchOutstanding", new object[] {
                        pKey,
                        pSubscriptionId}, this.directPaymentReconSearchOutstandingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the outstanding-search event if subscribed; otherwise the reply and any error are
        /// dropped.
        /// </summary>
        private void OndirectPaymentReconSearchOutstandingOperationCompleted(object arg) {
            if ((this.directPaymentReconSearchOutstandingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directPaymentReconSearchOutstandingCompleted(this, new directPaymentReconSearchOutstandingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another two-parameter search with the same shape as the outstanding search but a
        /// different action URI and wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviationhub.example/directPaymentReconSearchInactive", RequestNamespace="http://www.aviationhub.example", ResponseNamespace="http://www.aviationhub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directPaymentReconSearchInactive(sKey pKey, int pSubscriptionId) {
            // Same two arguments in the same order as the outstanding search; only the operation
            // name sent differs.
            object[] results = this.Invoke("directPaymentReconSearchInactive", new object[] {
                        pKey,
                        pSubscriptionId});
            // Returns the reply string for the inactive search.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the inactive search.
        /// </summary>
        public System.IAsyncResult BegindirectPaymentReconSearchInactive(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directPaymentReconSearchInactive", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the inactive search and rethrows any failure.
        /// </summary>
        public string EnddirectPaymentReconSearchInactive(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void directPaymentReconSearchInactiveAsync(sKey pKey, int pSubscriptionId) {
            this.directPaymentReconSearchInactiveAsync(pKey, pSubscriptionId, null);
        }
        
        /// <summary>
        /// Event-based inactive search through directPaymentReconSearchInactiveCompleted.
        /// </summary>
        public void directPaymentReconSearchInactiveAsync(sKey pKey, int pSubscriptionId, object userState) {
            // Built on first use, reused afterwards.
            if ((this.directPaymentReconSearchInactiveOperationCompleted == null)) {
                this.directPaymentReconSearchInactiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectPaymentReconSearchInactiveOperationCompleted);
            }
            // Two-element payload, then the cached callback and userState.
            this.InvokeAsync("directPaymentReconSearchInactive", new object[] {
                        pKey,
                        pSubscriptionId}, this.directPaymentReconSearchInactiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the inactive-search completion for the typed event.
        /// </summary>
        private void OndirectPaymentReconSearchInactiveOperationCompleted(object arg) {
            if ((this.directPaymentReconSearchInactiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directPaymentReconSearchInactiveCompleted(this, new directPaymentReconSearchInactiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a transaction reference instead of a subscription id, so the request carries only
        /// the key and that string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviationhub.example/directClientAirtime", RequestNamespace="http://www.aviationhub.example", ResponseNamespace="http://www.aviationhub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directClientAirtime(sKey pKey, string pTxnReference) {
            // Two arguments, with pTxnReference second, matching the wrapper's child order.
            object[] results = this.Invoke("directClientAirtime", new object[] {
                        pKey,
                        pTxnReference});
            // Returns the service's reply string for the airtime request.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the airtime request.
        /// </summary>
        public System.IAsyncResult BegindirectClientAirtime(sKey pKey, string pTxnReference, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directClientAirtime", new object[] {
                        pKey,
                        pTxnReference}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the airtime request; errors from the call are thrown here.
        /// </summary>
        public string EnddirectClientAirtime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void directClientAirtimeAsync(sKey pKey, string pTxnReference) {
            this.directClientAirtimeAsync(pKey, pTxnReference, null);
        }
        
        /// <summary>
        /// Event-based airtime request; the result arrives through directClientAirtimeCompleted on
        /// the captured context.
        /// </summary>
        public void directClientAirtimeAsync(sKey pKey, string pTxnReference, object userState) {
            // Cached per proxy after the first airtime call.
            if ((this.directClientAirtimeOperationCompleted == null)) {
                this.directClientAirtimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectClientAirtimeOperationCompleted);
            }
            // Key and reference in declaration order, then the callback and userState.
            this.InvokeAsync("directClientAirtime", new object[] {
                        pKey,
                        pTxnReference}, this.directClientAirtimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the airtime event only when a handler is attached.
        /// </summary>
        private void OndirectClientAirtimeOperationCompleted(object arg) {
            if ((this.directClientAirtimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directClientAirtimeCompleted(this, new directClientAirtimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Transaction reference lookup with an extra boolean, pIncludeFleet, sent as the third
        /// child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviationhub.example/directAircraftLicense", RequestNamespace="http://www.aviationhub.example", ResponseNamespace="http://www.aviationhub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircraftLicense(sKey pKey, string pTxnReference, bool pIncludeFleet) {
            // The flag follows the reference in the array; its effect on the reply is decided by
            // the service.
            object[] results = this.Invoke("directAircraftLicense", new object[] {
                        pKey,
                        pTxnReference,
                        pIncludeFleet});
            // Returns the license reply string unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the aircraft license request, with the same three values.
        /// </summary>
        public System.IAsyncResult BegindirectAircraftLicense(sKey pKey, string pTxnReference, bool pIncludeFleet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directAircraftLicense", new object[] {
                        pKey,
                        pTxnReference,
                        pIncludeFleet}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the aircraft license request and rethrows any error.
        /// </summary>
        public string EnddirectAircraftLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void directAircraftLicenseAsync(sKey pKey, string pTxnReference, bool pIncludeFleet) {
            this.directAircraftLicenseAsync(pKey, pTxnReference, pIncludeFleet, null);
        }
        
        /// <summary>
        /// Event-based aircraft license request reported through directAircraftLicenseCompleted.
        /// </summary>
        public void directAircraftLicenseAsync(sKey pKey, string pTxnReference, bool pIncludeFleet, object userState) {
            // Created on the first call and reused on this proxy afterwards.
            if ((this.directAircraftLicenseOperationCompleted == null)) {
                this.directAircraftLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAircraftLicenseOperationCompleted);
            }
            // Three payload values in declaration order, then the callback and userState.
            this.InvokeAsync("directAircraftLicense", new object[] {
                        pKey,
                        pTxnReference,
                        pIncludeFleet}, this.directAircraftLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the aircraft license completion; a failed call raises the event with Error
        /// set.
        /// </summary>
        private void OndirectAircraftLicenseOperationCompleted(object arg) {
            if ((this.directAircraftLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directAircraftLicenseCompleted(this, new directAircraftLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same two-parameter shape as the airtime request, under its own action URI and wrapper
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviationhub.example/directClientFixedLicense", RequestNamespace="http://www.aviationhub.example", ResponseNamespace="http://www.aviationhub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directClientFixedLicense(sKey pKey, string pTxnReference) {
            // Key first, reference second, as the wrapper element expects.
            object[] results = this.Invoke("directClientFixedLicense", new object[] {
                        pKey,
                        pTxnReference});
            // Returns the service's reply string for the fixed license request.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the fixed license request.
        /// </summary>
        public System.IAsyncResult BegindirectClientFixedLicense(sKey pKey, string pTxnReference, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directClientFixedLicense", new object[] {
                        pKey,
                        pTxnReference}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the fixed license request and throws any error from it.
        /// </summary>
        public string EnddirectClientFixedLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the event-based fixed license request.
        /// </summary>
        public void directClientFixedLicenseAsync(sKey pKey, string pTxnReference) {
            this.directClientFixedLicenseAsync(pKey, pTxnReference, null);
        }
        
        /// <summary>
        /// Event-based fixed license request; overlapping calls need distinct userState objects.
        /// </summary>
        public void directClientFixedLicenseAsync(sKey pKey, string pTxnReference, object userState) {
            // Assigns the cached callback on first use, pointing it at
            // OndirectClientFixedLicenseOperationCompleted.
            if ((this.directClientFixedLicenseOperationCompleted == null)) {
                this.directClientFixedLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectClientFixedLicenseOperationCompleted);
            }
            // Key and reference in declaration order, then the cached callback and the caller's
            // userState.
            this.InvokeAsync("directClientFixedLicense", new object[] {
                        pKey,
                        pTxnReference}, this.directClientFixedLicenseOperationCompleted, userState);
        }
    }
}
