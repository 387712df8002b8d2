/*
 * Wraps nine operations of a remote SOAP service as methods on a partial proxy class derived from
 * SoapHttpClientProtocol. The fetch operations return a string taken from the response, and the
 * maint operations return a bool. Each operation has three forms that send the same argument array
 * under the same operation name: a blocking call through Invoke, a Begin/End pair over BeginInvoke
 * and EndInvoke, and a pair of event-based Async overloads through InvokeAsync. On the event-based
 * path, each operation keeps a SendOrPostCallback field that is created on first use. That
 * callback routes completion to a private handler, which raises the operation's Completed event.
 * Every call sends pKey as its first argument.
 */
namespace DordaVia {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;


    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped binding: the request body is a single element named after the
        /// operation in the service namespace, with one child element per parameter in declaration
        /// order. The first attribute string is sent as the SOAPAction header, so it must match
        /// what the service expects for this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservice.example/fetchAircraftNotificationsNewest", RequestNamespace="http://www.flightservice.example", ResponseNamespace="http://www.flightservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftNotificationsNewest(sKey pKey, int pAircraftId) {
            // Invoke finds this operation's binding metadata by the string name, so that string
            // must stay identical to this C# method's name. The array must list the arguments in
            // parameter order. The call blocks until the response arrives and throws on a SOAP
            // fault or a transport error.
            object[] results = this.Invoke("fetchAircraftNotificationsNewest", new object[] {
                        pKey,
                        pAircraftId});
            // The wrapped response carries one return value, so only element 0 is read; if that
            // element is null, the string cast yields null rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking and returns the handle that
        /// EndfetchAircraftNotificationsNewest requires; callback runs once the response is in, and
        /// asyncState comes back as the handle's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftNotificationsNewest(sKey pKey, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftNotificationsNewest", new object[] {
                        pKey,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the handle returned by BeginfetchAircraftNotificationsNewest. EndInvoke
        /// waits if the request is still running and rethrows any fault, so errors from the Begin
        /// call first surface here.
        /// </summary>
        public string EndfetchAircraftNotificationsNewest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so the completion event for this call reports a null
        /// UserState.
        /// </summary>
        public void fetchAircraftNotificationsNewestAsync(sKey pKey, int pAircraftId) {
            this.fetchAircraftNotificationsNewestAsync(pKey, pAircraftId, null);
        }
        
        /// <summary>
        /// userState is carried through to the completion event's UserState and is the token that
        /// CancelAsync accepts to cancel this particular request.
        /// </summary>
        public void fetchAircraftNotificationsNewestAsync(sKey pKey, int pAircraftId, object userState) {
            // The delegate is built on first use and stored in a field, so later calls reuse the
            // same instance instead of allocating a new callback each time.
            if ((this.fetchAircraftNotificationsNewestOperationCompleted == null)) {
                this.fetchAircraftNotificationsNewestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftNotificationsNewestOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, so the callback, and the
            // Completed event with it, runs on that context (for example a UI thread) rather than
            // on a worker thread.
            this.InvokeAsync("fetchAircraftNotificationsNewest", new object[] {
                        pKey,
                        pAircraftId}, this.fetchAircraftNotificationsNewestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the request finishes, whether it succeeded, failed or was cancelled, and
        /// turns the base class's InvokeCompletedEventArgs into this operation's own event
        /// arguments.
        /// </summary>
        private void OnfetchAircraftNotificationsNewestOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped; errors from the request are carried only
            // inside the event arguments and are never thrown from here.
            if ((this.fetchAircraftNotificationsNewestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so
                // subscribers must check Error and Cancelled themselves.
                this.fetchAircraftNotificationsNewestCompleted(this, new fetchAircraftNotificationsNewestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five arguments make up the children of the wrapped request element, in the order the
        /// parameters are declared.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservice.example/maintAircraftNotificationsNewest", RequestNamespace="http://www.flightservice.example", ResponseNamespace="http://www.flightservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftNotificationsNewest(sKey pKey, int pAircraftId, int pCategoryID, string pEmail, string pSMS) {
            // The order of pEmail and pSMS in this array has to match the parameter list. Because
            // both are strings, swapping them would still compile and serialize, but each value
            // would go out under the other's element name.
            object[] results = this.Invoke("maintAircraftNotificationsNewest", new object[] {
                        pKey,
                        pAircraftId,
                        pCategoryID,
                        pEmail,
                        pSMS});
            // The response value is unboxed to bool; a null element 0 would make this cast throw
            // NullReferenceException instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of maintAircraftNotificationsNewest that builds the same five-element
        /// array; the result is collected with EndmaintAircraftNotificationsNewest.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftNotificationsNewest(sKey pKey, int pAircraftId, int pCategoryID, string pEmail, string pSMS, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintAircraftNotificationsNewest", new object[] {
                        pKey,
                        pAircraftId,
                        pCategoryID,
                        pEmail,
                        pSMS}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed, rethrows any request fault, and unboxes element 0 to
        /// bool exactly as the blocking form does.
        /// </summary>
        public bool EndmaintAircraftNotificationsNewest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void maintAircraftNotificationsNewestAsync(sKey pKey, int pAircraftId, int pCategoryID, string pEmail, string pSMS) {
            this.maintAircraftNotificationsNewestAsync(pKey, pAircraftId, pCategoryID, pEmail, pSMS, null);
        }
        
        /// <summary>
        /// Event-based form; the result reaches maintAircraftNotificationsNewestCompleted
        /// subscribers rather than the caller.
        /// </summary>
        public void maintAircraftNotificationsNewestAsync(sKey pKey, int pAircraftId, int pCategoryID, string pEmail, string pSMS, object userState) {
            // Created once per proxy instance and reused by every later call of this operation.
            if ((this.maintAircraftNotificationsNewestOperationCompleted == null)) {
                this.maintAircraftNotificationsNewestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftNotificationsNewestOperationCompleted);
            }
            // Same five-argument array as the blocking and Begin forms; the completion callback
            // runs on the context captured here.
            this.InvokeAsync("maintAircraftNotificationsNewest", new object[] {
                        pKey,
                        pAircraftId,
                        pCategoryID,
                        pEmail,
                        pSMS}, this.maintAircraftNotificationsNewestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises maintAircraftNotificationsNewestCompleted with the raw results array, error,
        /// cancel flag and user state.
        /// </summary>
        private void OnmaintAircraftNotificationsNewestOperationCompleted(object arg) {
            // No subscriber means the bool result and any error are discarded.
            if ((this.maintAircraftNotificationsNewestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftNotificationsNewestCompleted(this, new maintAircraftNotificationsNewestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two parameters: pKey and the pViewAll flag, which is sent as an XML boolean and is not
        /// interpreted on the client side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservice.example/fetchAircraftPackages", RequestNamespace="http://www.flightservice.example", ResponseNamespace="http://www.flightservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftPackages(sKey pKey, bool pViewAll) {
            // The array order must match the parameters; a wrong argument type would be caught
            // only at serialization time, not at compile time, because the array is typed object.
            object[] results = this.Invoke("fetchAircraftPackages", new object[] {
                        pKey,
                        pViewAll});
            // Returns the service's string unchanged; any parsing is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking request; pair it with EndfetchAircraftPackages using the returned handle.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftPackages(sKey pKey, bool pViewAll, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftPackages", new object[] {
                        pKey,
                        pViewAll}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply arrives if it has not yet, and rethrows request errors before
        /// reading element 0.
        /// </summary>
        public string EndfetchAircraftPackages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fetchAircraftPackagesAsync(sKey pKey, bool pViewAll) {
            this.fetchAircraftPackagesAsync(pKey, pViewAll, null);
        }
        
        /// <summary>
        /// Event-based form; the string arrives through fetchAircraftPackagesCompleted instead of a
        /// return value.
        /// </summary>
        public void fetchAircraftPackagesAsync(sKey pKey, bool pViewAll, object userState) {
            // Lazy creation keeps one callback instance per proxy for this operation.
            if ((this.fetchAircraftPackagesOperationCompleted == null)) {
                this.fetchAircraftPackagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftPackagesOperationCompleted);
            }
            // Starts the request; the callback is posted to the synchronization context captured
            // during this call.
            this.InvokeAsync("fetchAircraftPackages", new object[] {
                        pKey,
                        pViewAll}, this.fetchAircraftPackagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion arguments into
        /// fetchAircraftPackagesCompletedEventArgs.
        /// </summary>
        private void OnfetchAircraftPackagesOperationCompleted(object arg) {
            // Skips raising the event when nothing is subscribed.
            if ((this.fetchAircraftPackagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftPackagesCompleted(this, new fetchAircraftPackagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends pKey and the integer pClientId; there is no pViewAll flag in this variant.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservice.example/fetchAircraftPackagesClient", RequestNamespace="http://www.flightservice.example", ResponseNamespace="http://www.flightservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftPackagesClient(sKey pKey, int pClientId) {
            // Two-element array in parameter order; an int has no null state, so pClientId always
            // produces an element, even when it is 0.
            object[] results = this.Invoke("fetchAircraftPackagesClient", new object[] {
                        pKey,
                        pClientId});
            // Reads the single return value as a string; a null value passes through as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; the handle must later go to EndfetchAircraftPackagesClient.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftPackagesClient(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftPackagesClient", new object[] {
                        pKey,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the request and otherwise returns element 0 as a string.
        /// </summary>
        public string EndfetchAircraftPackagesClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fetchAircraftPackagesClientAsync(sKey pKey, int pClientId) {
            this.fetchAircraftPackagesClientAsync(pKey, pClientId, null);
        }
        
        /// <summary>
        /// Event-based form delivering its result through fetchAircraftPackagesClientCompleted.
        /// </summary>
        public void fetchAircraftPackagesClientAsync(sKey pKey, int pClientId, object userState) {
            // The callback is allocated only the first time this operation runs asynchronously on
            // this proxy.
            if ((this.fetchAircraftPackagesClientOperationCompleted == null)) {
                this.fetchAircraftPackagesClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftPackagesClientOperationCompleted);
            }
            // Sends the same two arguments as the blocking form.
            this.InvokeAsync("fetchAircraftPackagesClient", new object[] {
                        pKey,
                        pClientId}, this.fetchAircraftPackagesClientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in fetchAircraftPackagesClientCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnfetchAircraftPackagesClientOperationCompleted(object arg) {
            // Nothing is raised, and the result is lost, when there are no subscribers.
            if ((this.fetchAircraftPackagesClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftPackagesClientCompleted(this, new fetchAircraftPackagesClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes the most arguments of any here: seventeen, including three DateTime
        /// values, two byte counts and several reference strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservice.example/maintAircraftPackage", RequestNamespace="http://www.flightservice.example", ResponseNamespace="http://www.flightservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftPackage(sKey pKey, int pId, int pAircraftId, int pAirtimeChannel, System.DateTime pStartDate, System.DateTime pEndDate, bool pActive, int pTotalBytes, int pUsedBytes, System.DateTime pPurchasedDate, string pComments, string pTxnReference, string pInvoiceNumber, string pPaymentReference, bool pDeleteRequested, string pRequestedBy, int pLicenseType) {
            // All seventeen values must stay in parameter order. Many neighbouring parameters
            // share a type (the int counts and the reference strings), so a transposition compiles
            // and serializes without error. DateTime values are written as xs:dateTime text, so
            // their Kind affects whether a time-zone offset is sent.
            object[] results = this.Invoke("maintAircraftPackage", new object[] {
                        pKey,
                        pId,
                        pAircraftId,
                        pAirtimeChannel,
                        pStartDate,
                        pEndDate,
                        pActive,
                        pTotalBytes,
                        pUsedBytes,
                        pPurchasedDate,
                        pComments,
                        pTxnReference,
                        pInvoiceNumber,
                        pPaymentReference,
                        pDeleteRequested,
                        pRequestedBy,
                        pLicenseType});
            // The bool result is unboxed from element 0; it is whatever the service returns, and
            // it is not checked against the inputs.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same seventeen arguments followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftPackage(sKey pKey, int pId, int pAircraftId, int pAirtimeChannel, System.DateTime pStartDate, System.DateTime pEndDate, bool pActive, int pTotalBytes, int pUsedBytes, System.DateTime pPurchasedDate, string pComments, string pTxnReference, string pInvoiceNumber, string pPaymentReference, bool pDeleteRequested, string pRequestedBy, int pLicenseType, System.AsyncCallback callback, object asyncState) {
            // pTotalBytes and pUsedBytes are int, so each is capped at 2,147,483,647 bytes, about
            // 2 GiB; larger counts cannot be expressed through this proxy.
            return this.BeginInvoke("maintAircraftPackage", new object[] {
                        pKey,
                        pId,
                        pAircraftId,
                        pAirtimeChannel,
                        pStartDate,
                        pEndDate,
                        pActive,
                        pTotalBytes,
                        pUsedBytes,
                        pPurchasedDate,
                        pComments,
                        pTxnReference,
                        pInvoiceNumber,
                        pPaymentReference,
                        pDeleteRequested,
                        pRequestedBy,
                        pLicenseType}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginmaintAircraftPackage; it waits, rethrows faults and unboxes the bool.
        /// </summary>
        public bool EndmaintAircraftPackage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seventeen arguments with a null userState, so the parameter order in this
        /// forwarding call must mirror the overload below.
        /// </summary>
        public void maintAircraftPackageAsync(sKey pKey, int pId, int pAircraftId, int pAirtimeChannel, System.DateTime pStartDate, System.DateTime pEndDate, bool pActive, int pTotalBytes, int pUsedBytes, System.DateTime pPurchasedDate, string pComments, string pTxnReference, string pInvoiceNumber, string pPaymentReference, bool pDeleteRequested, string pRequestedBy, int pLicenseType) {
            this.maintAircraftPackageAsync(pKey, pId, pAircraftId, pAirtimeChannel, pStartDate, pEndDate, pActive, pTotalBytes, pUsedBytes, pPurchasedDate, pComments, pTxnReference, pInvoiceNumber, pPaymentReference, pDeleteRequested, pRequestedBy, pLicenseType, null);
        }
        
        /// <summary>
        /// Event-based form of maintAircraftPackage; the result goes to
        /// maintAircraftPackageCompleted.
        /// </summary>
        public void maintAircraftPackageAsync(sKey pKey, int pId, int pAircraftId, int pAirtimeChannel, System.DateTime pStartDate, System.DateTime pEndDate, bool pActive, int pTotalBytes, int pUsedBytes, System.DateTime pPurchasedDate, string pComments, string pTxnReference, string pInvoiceNumber, string pPaymentReference, bool pDeleteRequested, string pRequestedBy, int pLicenseType, object userState) {
            // First asynchronous use creates the callback; later calls reuse it.
            if ((this.maintAircraftPackageOperationCompleted == null)) {
                this.maintAircraftPackageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftPackageOperationCompleted);
            }
            // Same seventeen-element array as the other two forms; a change to the parameter list
            // has to be made in every form and in every array.
            this.InvokeAsync("maintAircraftPackage", new object[] {
                        pKey,
                        pId,
                        pAircraftId,
                        pAirtimeChannel,
                        pStartDate,
                        pEndDate,
                        pActive,
                        pTotalBytes,
                        pUsedBytes,
                        pPurchasedDate,
                        pComments,
                        pTxnReference,
                        pInvoiceNumber,
                        pPaymentReference,
                        pDeleteRequested,
                        pRequestedBy,
                        pLicenseType}, this.maintAircraftPackageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data into maintAircraftPackageCompletedEventArgs.
        /// </summary>
        private void OnmaintAircraftPackageOperationCompleted(object arg) {
            // Without subscribers the outcome, including any error, is not reported anywhere.
            if ((this.maintAircraftPackageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftPackageCompleted(this, new maintAircraftPackageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as fetchAircraftPackages: pKey plus a pViewAll boolean, returning a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservice.example/fetchAircraftLicenses", RequestNamespace="http://www.flightservice.example", ResponseNamespace="http://www.flightservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftLicenses(sKey pKey, bool pViewAll) {
            // Two-element argument array in parameter order.
            object[] results = this.Invoke("fetchAircraftLicenses", new object[] {
                        pKey,
                        pViewAll});
            // Returns the service's string as received.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; collect the result with EndfetchAircraftLicenses.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftLicenses(sKey pKey, bool pViewAll, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftLicenses", new object[] {
                        pKey,
                        pViewAll}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any request error, then reads element 0 as a string.
        /// </summary>
        public string EndfetchAircraftLicenses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fetchAircraftLicensesAsync(sKey pKey, bool pViewAll) {
            this.fetchAircraftLicensesAsync(pKey, pViewAll, null);
        }
        
        /// <summary>
        /// Event-based form reporting through fetchAircraftLicensesCompleted.
        /// </summary>
        public void fetchAircraftLicensesAsync(sKey pKey, bool pViewAll, object userState) {
            // The callback is created once and reused.
            if ((this.fetchAircraftLicensesOperationCompleted == null)) {
                this.fetchAircraftLicensesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftLicensesOperationCompleted);
            }
            // Starts the request with the same two arguments.
            this.InvokeAsync("fetchAircraftLicenses", new object[] {
                        pKey,
                        pViewAll}, this.fetchAircraftLicensesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in fetchAircraftLicensesCompletedEventArgs.
        /// </summary>
        private void OnfetchAircraftLicensesOperationCompleted(object arg) {
            // No event is raised when there are no subscribers.
            if ((this.fetchAircraftLicensesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftLicensesCompleted(this, new fetchAircraftLicensesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a start and end DateTime; the client does not check that pStart is before pEnd, so
        /// any pair is sent as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservice.example/fetchAircraftLicensesAll", RequestNamespace="http://www.flightservice.example", ResponseNamespace="http://www.flightservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftLicensesAll(sKey pKey, System.DateTime pStart, System.DateTime pEnd) {
            // Both dates are value types, so each always produces an element; a default DateTime
            // is sent as its minimum value rather than being omitted.
            object[] results = this.Invoke("fetchAircraftLicensesAll", new object[] {
                        pKey,
                        pStart,
                        pEnd});
            // Returns the string from element 0 unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form with the same three arguments.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftLicensesAll(sKey pKey, System.DateTime pStart, System.DateTime pEnd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftLicensesAll", new object[] {
                        pKey,
                        pStart,
                        pEnd}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, rethrows faults, and returns element 0 as a string.
        /// </summary>
        public string EndfetchAircraftLicensesAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fetchAircraftLicensesAllAsync(sKey pKey, System.DateTime pStart, System.DateTime pEnd) {
            this.fetchAircraftLicensesAllAsync(pKey, pStart, pEnd, null);
        }
        
        /// <summary>
        /// Event-based form; the result reaches fetchAircraftLicensesAllCompleted subscribers.
        /// </summary>
        public void fetchAircraftLicensesAllAsync(sKey pKey, System.DateTime pStart, System.DateTime pEnd, object userState) {
            // One callback per proxy instance, created on first use.
            if ((this.fetchAircraftLicensesAllOperationCompleted == null)) {
                this.fetchAircraftLicensesAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftLicensesAllOperationCompleted);
            }
            // Sends pKey, pStart and pEnd in that order.
            this.InvokeAsync("fetchAircraftLicensesAll", new object[] {
                        pKey,
                        pStart,
                        pEnd}, this.fetchAircraftLicensesAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data into fetchAircraftLicensesAllCompletedEventArgs.
        /// </summary>
        private void OnfetchAircraftLicensesAllOperationCompleted(object arg) {
            // The event is raised only if something is subscribed.
            if ((this.fetchAircraftLicensesAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftLicensesAllCompleted(this, new fetchAircraftLicensesAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pSubscriptionId comes before pClientId; both are int, so swapping them at a call site
        /// compiles silently.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservice.example/fetchAircraftLicensesClient", RequestNamespace="http://www.flightservice.example", ResponseNamespace="http://www.flightservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftLicensesClient(sKey pKey, int pSubscriptionId, int pClientId) {
            // Three-element array, ordered key, subscription id, client id, to match the
            // parameters.
            object[] results = this.Invoke("fetchAircraftLicensesClient", new object[] {
                        pKey,
                        pSubscriptionId,
                        pClientId});
            // Returns element 0 as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; the handle goes to EndfetchAircraftLicensesClient.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftLicensesClient(sKey pKey, int pSubscriptionId, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftLicensesClient", new object[] {
                        pKey,
                        pSubscriptionId,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the request before the cast.
        /// </summary>
        public string EndfetchAircraftLicensesClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fetchAircraftLicensesClientAsync(sKey pKey, int pSubscriptionId, int pClientId) {
            this.fetchAircraftLicensesClientAsync(pKey, pSubscriptionId, pClientId, null);
        }
        
        /// <summary>
        /// Event-based form reporting through fetchAircraftLicensesClientCompleted.
        /// </summary>
        public void fetchAircraftLicensesClientAsync(sKey pKey, int pSubscriptionId, int pClientId, object userState) {
            // The callback is created once per proxy.
            if ((this.fetchAircraftLicensesClientOperationCompleted == null)) {
                this.fetchAircraftLicensesClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftLicensesClientOperationCompleted);
            }
            // Same argument order as the blocking form.
            this.InvokeAsync("fetchAircraftLicensesClient", new object[] {
                        pKey,
                        pSubscriptionId,
                        pClientId}, this.fetchAircraftLicensesClientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds fetchAircraftLicensesClientCompletedEventArgs from the base class's completion
        /// data.
        /// </summary>
        private void OnfetchAircraftLicensesClientOperationCompleted(object arg) {
            // Nothing happens without subscribers.
            if ((this.fetchAircraftLicensesClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftLicensesClientCompleted(this, new fetchAircraftLicensesClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Updates one license addressed by pId; the argument order is pActive, pExtensionDate,
        /// then the payment, comment, invoice and notes strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservice.example/maintAircraftLicense", RequestNamespace="http://www.flightservice.example", ResponseNamespace="http://www.flightservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftLicense(sKey pKey, int pId, bool pActive, System.DateTime pExtensionDate, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes) {
            // Eight elements in parameter order; the four trailing strings are interchangeable by
            // type, so their positions must be kept exactly.
            object[] results = this.Invoke("maintAircraftLicense", new object[] {
                        pKey,
                        pId,
                        pActive,
                        pExtensionDate,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes});
            // Unboxes the bool result; a null element 0 would throw here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same eight arguments plus callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftLicense(sKey pKey, int pId, bool pActive, System.DateTime pExtensionDate, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintAircraftLicense", new object[] {
                        pKey,
                        pId,
                        pActive,
                        pExtensionDate,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, rethrows faults and unboxes the bool result.
        /// </summary>
        public bool EndmaintAircraftLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight arguments with a null userState.
        /// </summary>
        public void maintAircraftLicenseAsync(sKey pKey, int pId, bool pActive, System.DateTime pExtensionDate, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes) {
            this.maintAircraftLicenseAsync(pKey, pId, pActive, pExtensionDate, pPaymentReference, pComments, pInvoiceNumber, pNotes, null);
        }
        
        /// <summary>
        /// Event-based form; the result reaches maintAircraftLicenseCompleted.
        /// </summary>
        public void maintAircraftLicenseAsync(sKey pKey, int pId, bool pActive, System.DateTime pExtensionDate, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes, object userState) {
            // The callback is created lazily and then reused.
            if ((this.maintAircraftLicenseOperationCompleted == null)) {
                this.maintAircraftLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftLicenseOperationCompleted);
            }
            // Same eight-element array as the other forms.
            this.InvokeAsync("maintAircraftLicense", new object[] {
                        pKey,
                        pId,
                        pActive,
                        pExtensionDate,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes}, this.maintAircraftLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data into maintAircraftLicenseCompletedEventArgs.
        /// </summary>
        private void OnmaintAircraftLicenseOperationCompleted(object arg) {
            // Without subscribers the result and any error are dropped.
            if ((this.maintAircraftLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftLicenseCompleted(this, new maintAircraftLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no license id or extension date; pPaymentReference comes before pActive here, the
        /// opposite of maintAircraftLicense, so calls must not be copied between the two unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservice.example/maintAircraftLicenseFleet", RequestNamespace="http://www.flightservice.example", ResponseNamespace="http://www.flightservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftLicenseFleet(sKey pKey, string pPaymentReference, bool pActive, string pInvoiceNumber, string pComments, string pNotes) {
            // Six-element array in this method's own parameter order.
            object[] results = this.Invoke("maintAircraftLicenseFleet", new object[] {
                        pKey,
                        pPaymentReference,
                        pActive,
                        pInvoiceNumber,
                        pComments,
                        pNotes});
            // Unboxes element 0 to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form with the same six arguments.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftLicenseFleet(sKey pKey, string pPaymentReference, bool pActive, string pInvoiceNumber, string pComments, string pNotes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintAircraftLicenseFleet", new object[] {
                        pKey,
                        pPaymentReference,
                        pActive,
                        pInvoiceNumber,
                        pComments,
                        pNotes}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any request fault, then unboxes the bool.
        /// </summary>
        public bool EndmaintAircraftLicenseFleet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void maintAircraftLicenseFleetAsync(sKey pKey, string pPaymentReference, bool pActive, string pInvoiceNumber, string pComments, string pNotes) {
            this.maintAircraftLicenseFleetAsync(pKey, pPaymentReference, pActive, pInvoiceNumber, pComments, pNotes, null);
        }
        
        /// <summary>
        /// Event-based form reporting through maintAircraftLicenseFleetCompleted.
        /// </summary>
        public void maintAircraftLicenseFleetAsync(sKey pKey, string pPaymentReference, bool pActive, string pInvoiceNumber, string pComments, string pNotes, object userState) {
            // The callback is created on first use.
            if ((this.maintAircraftLicenseFleetOperationCompleted == null)) {
                this.maintAircraftLicenseFleetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftLicenseFleetOperationCompleted);
            }
            // Sends the six arguments in the fleet method's order.
            this.InvokeAsync("maintAircraftLicenseFleet", new object[] {
                        pKey,
                        pPaymentReference,
                        pActive,
                        pInvoiceNumber,
                        pComments,
                        pNotes}, this.maintAircraftLicenseFleetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data in maintAircraftLicenseFleetCompletedEventArgs.
        /// </summary>
        private void OnmaintAircraftLicenseFleetOperationCompleted(object arg) {
            // Raised only when there are subscribers.
            if ((this.maintAircraftLicenseFleetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftLicenseFleetCompleted(this, new maintAircraftLicenseFleetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that sends nothing but pKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.flightservice.example/fetchLicensePrices", RequestNamespace="http://www.flightservice.example", ResponseNamespace="http://www.flightservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchLicensePrices(sKey pKey) {
            // Single-element array; the wrapped request still uses the method name as its element.
            object[] results = this.Invoke("fetchLicensePrices", new object[] {
                        pKey});
            // Returns the string from element 0 as received.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; the handle goes to EndfetchLicensePrices.
        /// </summary>
        public System.IAsyncResult BeginfetchLicensePrices(sKey pKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchLicensePrices", new object[] {
                        pKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits, rethrows faults and returns element 0 as a string.
        /// </summary>
        public string EndfetchLicensePrices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fetchLicensePricesAsync(sKey pKey) {
            this.fetchLicensePricesAsync(pKey, null);
        }
        
        /// <summary>
        /// Event-based form; the string arrives through fetchLicensePricesCompleted.
        /// </summary>
        public void fetchLicensePricesAsync(sKey pKey, object userState) {
            // One callback instance per proxy, created the first time.
            if ((this.fetchLicensePricesOperationCompleted == null)) {
                this.fetchLicensePricesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchLicensePricesOperationCompleted);
            }
            // Starts the single-argument request on the captured synchronization context.
            this.InvokeAsync("fetchLicensePrices", new object[] {
                        pKey}, this.fetchLicensePricesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data into fetchLicensePricesCompletedEventArgs.
        /// </summary>
        private void OnfetchLicensePricesOperationCompleted(object arg) {
            // No subscriber means the prices string and any error are discarded.
            if ((this.fetchLicensePricesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchLicensePricesCompleted(this, new fetchLicensePricesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
