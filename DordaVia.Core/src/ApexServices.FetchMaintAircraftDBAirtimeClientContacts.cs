/*
 * Exposes a set of remote SOAP operations as methods on a client proxy derived from
 * SoapHttpClientProtocol, with every request sending the sKey argument pKey first. Operations
 * appear in up to three call styles, all carried out by the base class. The blocking style hands
 * an argument array to Invoke and casts the first result. The Begin/End pair splits that same call
 * across an IAsyncResult. The Async style caches a SendOrPostCallback per operation and passes it
 * to InvokeAsync, and a private handler later turns the completion into that operation's typed
 * Completed event.
 */
namespace DordaVia {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous maintPurchaseDelete call finishes. InvokeAsync posts it
        /// through the synchronization context captured when the call started, so in a forms app it
        /// runs on the UI thread, and otherwise on a pool thread.
        /// </summary>
        private void OnmaintPurchaseDeleteOperationCompleted(object arg) {
            // With no subscriber, the completed result is dropped rather than raised, including
            // any Error it carries. Callers using the Async style therefore have to attach to the
            // event before the call can complete.
            if ((this.maintPurchaseDeleteCompleted != null)) {
                // The posted argument is the InvokeCompletedEventArgs built by the base class, so
                // the cast is unchecked; it holds the raw object[] results plus the error, cancel
                // flag and state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four members into the operation-specific event args type, so
                // subscribers get a type named for this operation. The sender passed along is this
                // proxy instance.
                this.maintPurchaseDeleteCompleted(this, new maintPurchaseDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binds the method to the remote operation. The first string goes out as the SOAPAction
        /// header, and the two namespaces qualify the request and response wrapper elements.
        /// Literal means the parameters are written by XML schema rather than SOAP encoding, and
        /// Wrapped places them inside one element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/fetchAircraftDB", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftDB(sKey pKey, int pAircraftId) {
            // Invoke finds the operation by this literal name, which must equal the attributed
            // method's name, and serializes the array by position against its parameters. It
            // blocks until the response arrives, and a SOAP fault comes back as a SoapException.
            object[] results = this.Invoke("fetchAircraftDB", new object[] {
                        pKey,
                        pAircraftId});
            // Element 0 of the returned array is the operation's return value. A string cast lets
            // a null response value through as null instead of throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult that
        /// EndfetchAircraftDB needs. The callback, if given, runs once the response is in, and
        /// asyncState comes back as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftDB(sKey pKey, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftDB", new object[] {
                        pKey,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginfetchAircraftDB.
        /// </summary>
        public string EndfetchAircraftDB(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any fault or transport
            // error at this point. With the Begin/End style, failures therefore surface where End
            // is called.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so completions started through this overload can't be told
        /// apart by state in the Completed event.
        /// </summary>
        public void fetchAircraftDBAsync(sKey pKey, int pAircraftId) {
            this.fetchAircraftDBAsync(pKey, pAircraftId, null);
        }
        
        /// <summary>
        /// Returns at once, and the result arrives later through fetchAircraftDBCompleted. The
        /// userState comes back as UserState and is also the key CancelAsync takes to cancel this
        /// particular call.
        /// </summary>
        public void fetchAircraftDBAsync(sKey pKey, int pAircraftId, object userState) {
            // The delegate is created on first use and then kept in the field, so later async
            // calls reuse one callback instead of allocating a new one each time.
            if ((this.fetchAircraftDBOperationCompleted == null)) {
                this.fetchAircraftDBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftDBOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, then later posts the
            // cached callback there with an InvokeCompletedEventArgs, which reaches
            // OnfetchAircraftDBOperationCompleted.
            this.InvokeAsync("fetchAircraftDB", new object[] {
                        pKey,
                        pAircraftId}, this.fetchAircraftDBOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses the same dispatch as the maintPurchaseDelete handler: it unwraps the base-class
        /// args and raises fetchAircraftDBCompleted only when it has a subscriber.
        /// </summary>
        private void OnfetchAircraftDBOperationCompleted(object arg) {
            if ((this.fetchAircraftDBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read UserState to match this completion with the userState they
                // passed to fetchAircraftDBAsync.
                this.fetchAircraftDBCompleted(this, new fetchAircraftDBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same two arguments and gives the same string result as fetchAircraftDB, but
        /// targets a separate remote operation with its own SOAPAction, so the two do different
        /// things on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/fetchAircraftDBReset", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftDBReset(sKey pKey, int pAircraftId) {
            // The name literal must match fetchAircraftDBReset exactly, and the values go out
            // positionally as pKey, then pAircraftId.
            object[] results = this.Invoke("fetchAircraftDBReset", new object[] {
                        pKey,
                        pAircraftId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the reset call; the callback and asyncState are kept by the base class and
        /// are not part of the request body.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftDBReset(sKey pKey, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftDBReset", new object[] {
                        pKey,
                        pAircraftId}, callback, asyncState);
        }
        
        public string EndfetchAircraftDBReset(System.IAsyncResult asyncResult) {
            // Blocks until the reset response is in, then rethrows any fault it carried before the
            // cast below runs.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState to the overload below.
        /// </summary>
        public void fetchAircraftDBResetAsync(sKey pKey, int pAircraftId) {
            this.fetchAircraftDBResetAsync(pKey, pAircraftId, null);
        }
        
        /// <summary>
        /// Reset completions go through their own cached callback and event, so a handler on
        /// fetchAircraftDBCompleted never receives results from this operation.
        /// </summary>
        public void fetchAircraftDBResetAsync(sKey pKey, int pAircraftId, object userState) {
            // Created once, on the first async reset, and reused afterwards.
            if ((this.fetchAircraftDBResetOperationCompleted == null)) {
                this.fetchAircraftDBResetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftDBResetOperationCompleted);
            }
            this.InvokeAsync("fetchAircraftDBReset", new object[] {
                        pKey,
                        pAircraftId}, this.fetchAircraftDBResetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises fetchAircraftDBResetCompleted only when a subscriber is attached; otherwise the
        /// result and any error are discarded.
        /// </summary>
        private void OnfetchAircraftDBResetOperationCompleted(object arg) {
            if ((this.fetchAircraftDBResetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftDBResetCompleted(this, new fetchAircraftDBResetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends pPersistInfo as a string alongside the aircraft id and returns the service's bool
        /// reply. The proxy does nothing to the string before sending it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/maintAircraftDB", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftDB(sKey pKey, int pAircraftId, string pPersistInfo) {
            // The array order must stay pKey, pAircraftId, pPersistInfo. Invoke pairs values with
            // parameters by position, so reordering puts values under the wrong element names or
            // breaks serialization on a type mismatch.
            object[] results = this.Invoke("maintAircraftDB", new object[] {
                        pKey,
                        pAircraftId,
                        pPersistInfo});
            // The return value arrives boxed, so this is an unboxing cast that needs the response
            // to supply a bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same three request values as maintAircraftDB, followed by the completion callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftDB(sKey pKey, int pAircraftId, string pPersistInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintAircraftDB", new object[] {
                        pKey,
                        pAircraftId,
                        pPersistInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads and unboxes the result the same way as maintAircraftDB, once EndInvoke has waited
        /// for the response and checked it.
        /// </summary>
        public bool EndmaintAircraftDB(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void maintAircraftDBAsync(sKey pKey, int pAircraftId, string pPersistInfo) {
            this.maintAircraftDBAsync(pKey, pAircraftId, pPersistInfo, null);
        }
        
        /// <summary>
        /// The third value, pPersistInfo, is captured into the array here, when the call starts,
        /// not when it completes.
        /// </summary>
        public void maintAircraftDBAsync(sKey pKey, int pAircraftId, string pPersistInfo, object userState) {
            if ((this.maintAircraftDBOperationCompleted == null)) {
                this.maintAircraftDBOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftDBOperationCompleted);
            }
            this.InvokeAsync("maintAircraftDB", new object[] {
                        pKey,
                        pAircraftId,
                        pPersistInfo}, this.maintAircraftDBOperationCompleted, userState);
        }
        
        /// <summary>
        /// The raised args carry Cancelled, which is set when CancelAsync was called with this
        /// call's userState before the response came back.
        /// </summary>
        private void OnmaintAircraftDBOperationCompleted(object arg) {
            if ((this.maintAircraftDBCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftDBCompleted(this, new maintAircraftDBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only pKey, so the request wrapper holds a single element and the reply comes back
        /// as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/fetchAirtime", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAirtime(sKey pKey) {
            // A one-element array is still required, because Invoke expects one entry for each
            // parameter of the attributed method.
            object[] results = this.Invoke("fetchAirtime", new object[] {
                        pKey});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form; the IAsyncResult it returns must go to EndfetchAirtime.
        /// </summary>
        public System.IAsyncResult BeginfetchAirtime(sKey pKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAirtime", new object[] {
                        pKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the fetchAirtime response and rethrows its fault, if any, before casting
        /// element 0.
        /// </summary>
        public string EndfetchAirtime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchAirtimeAsync(sKey pKey) {
            this.fetchAirtimeAsync(pKey, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the result comes back through fetchAirtimeCompleted.
        /// </summary>
        public void fetchAirtimeAsync(sKey pKey, object userState) {
            // Lazily creates and caches the completion delegate for this operation.
            if ((this.fetchAirtimeOperationCompleted == null)) {
                this.fetchAirtimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAirtimeOperationCompleted);
            }
            this.InvokeAsync("fetchAirtime", new object[] {
                        pKey}, this.fetchAirtimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the completion when fetchAirtimeCompleted has no handler.
        /// </summary>
        private void OnfetchAirtimeOperationCompleted(object arg) {
            if ((this.fetchAirtimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAirtimeCompleted(this, new fetchAirtimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a start and an end DateTime with pKey. The proxy doesn't check that pStart comes
        /// before pEnd, so any such rule belongs to the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/fetchAirtimeAll", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAirtimeAll(sKey pKey, System.DateTime pStart, System.DateTime pEnd) {
            // XmlSerializer writes each DateTime as an xs:dateTime whose offset depends on its
            // Kind: Utc gets a Z suffix, Local gets the machine's offset, and Unspecified gets
            // none. The same clock time can therefore reach the service as different instants.
            object[] results = this.Invoke("fetchAirtimeAll", new object[] {
                        pKey,
                        pStart,
                        pEnd});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// DateTime is a value type, so placing pStart and pEnd in the object array boxes copies.
        /// Changing the caller's variables after BeginInvoke does not alter the request.
        /// </summary>
        public System.IAsyncResult BeginfetchAirtimeAll(sKey pKey, System.DateTime pStart, System.DateTime pEnd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAirtimeAll", new object[] {
                        pKey,
                        pStart,
                        pEnd}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the fetchAirtimeAll string once EndInvoke has finished the request begun by
        /// BeginfetchAirtimeAll.
        /// </summary>
        public string EndfetchAirtimeAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards both dates unchanged with a null userState.
        /// </summary>
        public void fetchAirtimeAllAsync(sKey pKey, System.DateTime pStart, System.DateTime pEnd) {
            this.fetchAirtimeAllAsync(pKey, pStart, pEnd, null);
        }
        
        /// <summary>
        /// The range values are fixed into the request here; the completion arrives later through
        /// fetchAirtimeAllCompleted.
        /// </summary>
        public void fetchAirtimeAllAsync(sKey pKey, System.DateTime pStart, System.DateTime pEnd, object userState) {
            if ((this.fetchAirtimeAllOperationCompleted == null)) {
                this.fetchAirtimeAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAirtimeAllOperationCompleted);
            }
            this.InvokeAsync("fetchAirtimeAll", new object[] {
                        pKey,
                        pStart,
                        pEnd}, this.fetchAirtimeAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back to the captured context when the range query finishes, then raised only to
        /// existing subscribers.
        /// </summary>
        private void OnfetchAirtimeAllOperationCompleted(object arg) {
            if ((this.fetchAirtimeAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAirtimeAllCompleted(this, new fetchAirtimeAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes pKey and an int pClientId and returns a string, the same shape as the other
        /// client-id lookups below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/fetchAirtimeClient", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAirtimeClient(sKey pKey, int pClientId) {
            // pClientId goes out as its own element, named after the parameter, inside the
            // fetchAirtimeClient wrapper.
            object[] results = this.Invoke("fetchAirtimeClient", new object[] {
                        pKey,
                        pClientId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the client airtime lookup.
        /// </summary>
        public System.IAsyncResult BeginfetchAirtimeClient(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAirtimeClient", new object[] {
                        pKey,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks on the IAsyncResult if needed and rethrows errors before the string cast.
        /// </summary>
        public string EndfetchAirtimeClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchAirtimeClientAsync(sKey pKey, int pClientId) {
            this.fetchAirtimeClientAsync(pKey, pClientId, null);
        }
        
        /// <summary>
        /// Uses its own cached callback and event, kept apart from fetchAirtime and
        /// fetchAirtimeAll.
        /// </summary>
        public void fetchAirtimeClientAsync(sKey pKey, int pClientId, object userState) {
            if ((this.fetchAirtimeClientOperationCompleted == null)) {
                this.fetchAirtimeClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAirtimeClientOperationCompleted);
            }
            this.InvokeAsync("fetchAirtimeClient", new object[] {
                        pKey,
                        pClientId}, this.fetchAirtimeClientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the completion to fetchAirtimeClientCompleted when it has a handler.
        /// </summary>
        private void OnfetchAirtimeClientOperationCompleted(object arg) {
            if ((this.fetchAirtimeClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAirtimeClientCompleted(this, new fetchAirtimeClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has seven parameters, three of them adjacent strings. The compiler can't catch a caller
        /// who passes pComments, pInvoiceNumber and pNotes in the wrong order, and those values
        /// would then go out under the wrong element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/startAirtime", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool startAirtime(sKey pKey, int pId, bool pActive, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes) {
            // Example: startAirtime(key, 12, true, "r", "c", "i", "n") builds the array [key, 12,
            // true, "r", "c", "i", "n"]. Invoke writes element i under parameter i's name, so pId
            // goes out as 12, pActive as true and pNotes as "n".
            object[] results = this.Invoke("startAirtime", new object[] {
                        pKey,
                        pId,
                        pActive,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes});
            // Unboxes the bool reply from element 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Takes the seven request values followed by the callback and asyncState, which the base
        /// class keeps out of the request.
        /// </summary>
        public System.IAsyncResult BeginstartAirtime(sKey pKey, int pId, bool pActive, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("startAirtime", new object[] {
                        pKey,
                        pId,
                        pActive,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginstartAirtime and rethrows any fault it ended with.
        /// </summary>
        public bool EndstartAirtime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven values in the same order, with a null userState.
        /// </summary>
        public void startAirtimeAsync(sKey pKey, int pId, bool pActive, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes) {
            this.startAirtimeAsync(pKey, pId, pActive, pPaymentReference, pComments, pInvoiceNumber, pNotes, null);
        }
        
        /// <summary>
        /// The array order here must match the signature in the same way as in startAirtime, or
        /// values are sent under the wrong names.
        /// </summary>
        public void startAirtimeAsync(sKey pKey, int pId, bool pActive, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes, object userState) {
            if ((this.startAirtimeOperationCompleted == null)) {
                this.startAirtimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartAirtimeOperationCompleted);
            }
            this.InvokeAsync("startAirtime", new object[] {
                        pKey,
                        pId,
                        pActive,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes}, this.startAirtimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises startAirtimeCompleted only when it has a subscriber.
        /// </summary>
        private void OnstartAirtimeOperationCompleted(object arg) {
            if ((this.startAirtimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.startAirtimeCompleted(this, new startAirtimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Client-id status lookup with the same pKey and pClientId pair as fetchAirtimeClient, but
        /// a separate remote operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/fetchAirtimeStatus", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAirtimeStatus(sKey pKey, int pClientId) {
            // Positional array: pKey first, then pClientId.
            object[] results = this.Invoke("fetchAirtimeStatus", new object[] {
                        pKey,
                        pClientId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the status lookup.
        /// </summary>
        public System.IAsyncResult BeginfetchAirtimeStatus(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAirtimeStatus", new object[] {
                        pKey,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the status string after EndInvoke completes and checks the call.
        /// </summary>
        public string EndfetchAirtimeStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchAirtimeStatusAsync(sKey pKey, int pClientId) {
            this.fetchAirtimeStatusAsync(pKey, pClientId, null);
        }
        
        /// <summary>
        /// Starts the lookup; the completion arrives through fetchAirtimeStatusCompleted.
        /// </summary>
        public void fetchAirtimeStatusAsync(sKey pKey, int pClientId, object userState) {
            if ((this.fetchAirtimeStatusOperationCompleted == null)) {
                this.fetchAirtimeStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAirtimeStatusOperationCompleted);
            }
            this.InvokeAsync("fetchAirtimeStatus", new object[] {
                        pKey,
                        pClientId}, this.fetchAirtimeStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler attached, the result and any error are dropped.
        /// </summary>
        private void OnfetchAirtimeStatusOperationCompleted(object arg) {
            if ((this.fetchAirtimeStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAirtimeStatusCompleted(this, new fetchAirtimeStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a third int, pAirtimeChannnel, to the fetchAirtimeStatus arguments and goes to its
        /// own remote operation. In Wrapped style the parameter name is also the element name sent,
        /// so its spelling has to match what the service reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/fetchAirtimeStatusNew", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAirtimeStatusNew(sKey pKey, int pClientId, int pAirtimeChannnel) {
            // pClientId and pAirtimeChannnel are both ints, so swapping them here would compile
            // and send each value under the other's name.
            object[] results = this.Invoke("fetchAirtimeStatusNew", new object[] {
                        pKey,
                        pClientId,
                        pAirtimeChannnel});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form, taking the same three values.
        /// </summary>
        public System.IAsyncResult BeginfetchAirtimeStatusNew(sKey pKey, int pClientId, int pAirtimeChannnel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAirtimeStatusNew", new object[] {
                        pKey,
                        pClientId,
                        pAirtimeChannnel}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a call started by BeginfetchAirtimeStatusNew and returns its string.
        /// </summary>
        public string EndfetchAirtimeStatusNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fetchAirtimeStatusNewAsync(sKey pKey, int pClientId, int pAirtimeChannnel) {
            this.fetchAirtimeStatusNewAsync(pKey, pClientId, pAirtimeChannnel, null);
        }
        
        /// <summary>
        /// Uses its own callback field and event, separate from those of fetchAirtimeStatus.
        /// </summary>
        public void fetchAirtimeStatusNewAsync(sKey pKey, int pClientId, int pAirtimeChannnel, object userState) {
            if ((this.fetchAirtimeStatusNewOperationCompleted == null)) {
                this.fetchAirtimeStatusNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAirtimeStatusNewOperationCompleted);
            }
            this.InvokeAsync("fetchAirtimeStatusNew", new object[] {
                        pKey,
                        pClientId,
                        pAirtimeChannnel}, this.fetchAirtimeStatusNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the completion to fetchAirtimeStatusNewCompleted when it has a handler.
        /// </summary>
        private void OnfetchAirtimeStatusNewOperationCompleted(object arg) {
            if ((this.fetchAirtimeStatusNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAirtimeStatusNewCompleted(this, new fetchAirtimeStatusNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes pKey and pClientId and returns the reply as a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/fetchClientAircrafts", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchClientAircrafts(sKey pKey, int pClientId) {
            // The values go out by position under the parameter names pKey and pClientId.
            object[] results = this.Invoke("fetchClientAircrafts", new object[] {
                        pKey,
                        pClientId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the client aircraft lookup.
        /// </summary>
        public System.IAsyncResult BeginfetchClientAircrafts(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchClientAircrafts", new object[] {
                        pKey,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and validates the response before the string cast.
        /// </summary>
        public string EndfetchClientAircrafts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchClientAircraftsAsync(sKey pKey, int pClientId) {
            this.fetchClientAircraftsAsync(pKey, pClientId, null);
        }
        
        /// <summary>
        /// Lazily caches the callback, then starts the request.
        /// </summary>
        public void fetchClientAircraftsAsync(sKey pKey, int pClientId, object userState) {
            if ((this.fetchClientAircraftsOperationCompleted == null)) {
                this.fetchClientAircraftsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchClientAircraftsOperationCompleted);
            }
            this.InvokeAsync("fetchClientAircrafts", new object[] {
                        pKey,
                        pClientId}, this.fetchClientAircraftsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises fetchClientAircraftsCompleted only when it has a subscriber.
        /// </summary>
        private void OnfetchClientAircraftsOperationCompleted(object arg) {
            if ((this.fetchClientAircraftsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchClientAircraftsCompleted(this, new fetchClientAircraftsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes pKey and pClientId and returns a string; it shares its signature with the other
        /// client lookups, so only the operation name separates them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/fetchClientContacts", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchClientContacts(sKey pKey, int pClientId) {
            // The fetchClientContacts literal selects both the attributed method and its
            // SOAPAction.
            object[] results = this.Invoke("fetchClientContacts", new object[] {
                        pKey,
                        pClientId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the contacts lookup.
        /// </summary>
        public System.IAsyncResult BeginfetchClientContacts(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchClientContacts", new object[] {
                        pKey,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the contacts string once the call completes; errors are rethrown here.
        /// </summary>
        public string EndfetchClientContacts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchClientContactsAsync(sKey pKey, int pClientId) {
            this.fetchClientContactsAsync(pKey, pClientId, null);
        }
        
        /// <summary>
        /// The completion arrives on the context captured at this call.
        /// </summary>
        public void fetchClientContactsAsync(sKey pKey, int pClientId, object userState) {
            if ((this.fetchClientContactsOperationCompleted == null)) {
                this.fetchClientContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchClientContactsOperationCompleted);
            }
            this.InvokeAsync("fetchClientContacts", new object[] {
                        pKey,
                        pClientId}, this.fetchClientContactsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises fetchClientContactsCompleted only when it has a handler.
        /// </summary>
        private void OnfetchClientContactsOperationCompleted(object arg) {
            if ((this.fetchClientContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchClientContactsCompleted(this, new fetchClientContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends pKey and ten contact values in signature order and returns an int reply. What that
        /// number means is decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/maintClientContact", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintClientContact(sKey pKey, int pContactId, int pClientId, string pContactType, string pName, string pEmail, string pPhone, string pFax, string pMobile, string pPostalAddress, string pPhysicalAddress) {
            // pContactId and pClientId are adjacent ints. Passing contact 7 and client 42 as (42,
            // 7) compiles and sends pContactId=42 and pClientId=7, and nothing in the proxy
            // catches it.
            object[] results = this.Invoke("maintClientContact", new object[] {
                        pKey,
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
            // Unboxes the int reply, so the response must carry an int value in element 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the eleven request values, then the callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginmaintClientContact(sKey pKey, int pContactId, int pClientId, string pContactType, string pName, string pEmail, string pPhone, string pFax, string pMobile, string pPostalAddress, string pPhysicalAddress, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintClientContact", new object[] {
                        pKey,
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
        /// Ends a maintClientContact call and unboxes its int result after any fault has been
        /// rethrown.
        /// </summary>
        public int EndmaintClientContact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eleven values in order with a null userState.
        /// </summary>
        public void maintClientContactAsync(sKey pKey, int pContactId, int pClientId, string pContactType, string pName, string pEmail, string pPhone, string pFax, string pMobile, string pPostalAddress, string pPhysicalAddress) {
            this.maintClientContactAsync(pKey, pContactId, pClientId, pContactType, pName, pEmail, pPhone, pFax, pMobile, pPostalAddress, pPhysicalAddress, null);
        }
        
        /// <summary>
        /// The positional order of this array must match the signature, as in maintClientContact.
        /// </summary>
        public void maintClientContactAsync(sKey pKey, int pContactId, int pClientId, string pContactType, string pName, string pEmail, string pPhone, string pFax, string pMobile, string pPostalAddress, string pPhysicalAddress, object userState) {
            if ((this.maintClientContactOperationCompleted == null)) {
                this.maintClientContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintClientContactOperationCompleted);
            }
            this.InvokeAsync("maintClientContact", new object[] {
                        pKey,
                        pContactId,
                        pClientId,
                        pContactType,
                        pName,
                        pEmail,
                        pPhone,
                        pFax,
                        pMobile,
                        pPostalAddress,
                        pPhysicalAddress}, this.maintClientContactOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises maintClientContactCompleted only when it has a subscriber.
        /// </summary>
        private void OnmaintClientContactOperationCompleted(object arg) {
            if ((this.maintClientContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintClientContactCompleted(this, new maintClientContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes pKey and pClientId and returns the reply as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aircraftdata.example/fetchClientGroups", RequestNamespace="http://www.aircraftdata.example", ResponseNamespace="http://www.aircraftdata.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchClientGroups(sKey pKey, int pClientId) {
            // Blocks on Invoke until the group data or a fault comes back.
            object[] results = this.Invoke("fetchClientGroups", new object[] {
                        pKey,
                        pClientId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the group lookup.
        /// </summary>
        public System.IAsyncResult BeginfetchClientGroups(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchClientGroups", new object[] {
                        pKey,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string after EndInvoke has finished the call and checked it.
        /// </summary>
        public string EndfetchClientGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchClientGroupsAsync(sKey pKey, int pClientId) {
            this.fetchClientGroupsAsync(pKey, pClientId, null);
        }
        
        /// <summary>
        /// Starts the group lookup without blocking.
        /// </summary>
        public void fetchClientGroupsAsync(sKey pKey, int pClientId, object userState) {
            // Creates the completion delegate only on the first async call and keeps it for later
            // ones.
            if ((this.fetchClientGroupsOperationCompleted == null)) {
                this.fetchClientGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchClientGroupsOperationCompleted);
            }
            // The completion is posted to whatever callback the field holds, which was set just
            // above on first use.
            this.InvokeAsync("fetchClientGroups", new object[] {
                        pKey,
                        pClientId}, this.fetchClientGroupsOperationCompleted, userState);
        }
    }
}
