/*
 * Wraps remote SOAP operations that read and edit location records and their fuel providers, as
 * part of a client class derived from SoapHttpClientProtocol. An operation is exposed in up to
 * three forms: a blocking method that calls Invoke, a Begin/End pair over IAsyncResult, and an
 * event-based ...Async method whose completion goes through a private On...Completed handler that
 * raises a matching ...Completed event. Every form packs its arguments into an object array in
 * declared order and reads the single return value from element zero of the results. The
 * event-based forms share per-operation SendOrPostCallback fields of the class, created on first
 * use and reused on later calls.
 */
namespace DordaVia {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking and returns at once. The IAsyncResult must later go to
        /// EndfetchMapArchiveSize to get the value or the error. callback and asyncState are passed
        /// straight to the base class and do not pass through the completed-event handler of this
        /// class.
        /// </summary>
        public System.IAsyncResult BeginfetchMapArchiveSize(string pFilename, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke finds the proxy method of this class with this name and uses its SOAP
            // attributes to build the message. The one-element array supplies pFilename as the
            // only parameter.
            return this.BeginInvoke("fetchMapArchiveSize", new object[] {
                        pFilename}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the call is still running. Pass only an IAsyncResult returned by
        /// BeginfetchMapArchiveSize, because EndInvoke reads the response as that operation's.
        /// </summary>
        public long EndfetchMapArchiveSize(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any SOAP fault or transport error from the call, so failures
            // surface here and not in the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            // results[0] is the deserialized return value. The cast is an unbox, so it succeeds
            // only when the response was read as a long.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState. With null state, the completed event gives no way to
        /// tell overlapping calls apart.
        /// </summary>
        public void fetchMapArchiveSizeAsync(string pFilename) {
            // Forwards to the full overload so the delegate caching and dispatch live in one
            // place.
            this.fetchMapArchiveSizeAsync(pFilename, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome arrives later through fetchMapArchiveSizeCompleted.
        /// userState comes back as UserState on the event args and is the value CancelAsync takes
        /// to cancel this particular call.
        /// </summary>
        public void fetchMapArchiveSizeAsync(string pFilename, object userState) {
            // The delegate is built once per client instance, on the first event-based call, and
            // cached in the field.
            if ((this.fetchMapArchiveSizeOperationCompleted == null)) {
                // Binds the cached delegate to this instance's completion handler, so every later
                // call of this operation reuses it.
                this.fetchMapArchiveSizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchMapArchiveSizeOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context when the call starts, so
            // the callback below runs there, for example on the UI thread of a forms application.
            this.InvokeAsync("fetchMapArchiveSize", new object[] {
                        pFilename}, this.fetchMapArchiveSizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the captured context once the call succeeds, fails or is cancelled.
        /// </summary>
        private void OnfetchMapArchiveSizeOperationCompleted(object arg) {
            // With no handler attached to fetchMapArchiveSizeCompleted, the result and any error
            // are dropped without notice.
            if ((this.fetchMapArchiveSizeCompleted != null)) {
                // The base class hands over an InvokeCompletedEventArgs. The cast gives access to
                // the raw results array, the error, the cancel flag and the state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the outcome in the operation's own args type, with this client as
                // sender. Results is passed on as the raw array from the response.
                this.fetchMapArchiveSizeCompleted(this, new fetchMapArchiveSizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first value is sent as the SOAPAction header. Literal with Wrapped puts the
        /// parameters inside a wrapper element named after the operation, one child element per
        /// parameter named after the C# parameter. Renaming pKey or pLastLoaded therefore changes
        /// the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchKnownLocations", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchKnownLocations(sKey pKey, System.DateTime pLastLoaded) {
            // Blocks the calling thread until the response arrives or the client's Timeout
            // elapses. A SOAP fault returned by the server is thrown from here as a SoapException.
            object[] results = this.Invoke("fetchKnownLocations", new object[] {
                        pKey,
                        pLastLoaded});
            // Returns the single string the response carries. Callers should be ready for null
            // when the server sends no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends the same message as fetchKnownLocations without blocking. Finish it with
        /// EndfetchKnownLocations, not with the End method of another operation.
        /// </summary>
        public System.IAsyncResult BeginfetchKnownLocations(sKey pKey, System.DateTime pLastLoaded, System.AsyncCallback callback, object asyncState) {
            // Values are matched to the parameters of fetchKnownLocations by position, so the
            // array must keep pKey first and pLastLoaded second.
            return this.BeginInvoke("fetchKnownLocations", new object[] {
                        pKey,
                        pLastLoaded}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call started by BeginfetchKnownLocations if it has not finished yet.
        /// </summary>
        public string EndfetchKnownLocations(System.IAsyncResult asyncResult) {
            // Faults and network errors from the call are rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            // results[0] holds the string return value. Any further elements would be out
            // parameters, and this operation declares none.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with null userState, forwarding to the full overload.
        /// </summary>
        public void fetchKnownLocationsAsync(sKey pKey, System.DateTime pLastLoaded) {
            // Keeping one real implementation means the callback field is set up along one path
            // only.
            this.fetchKnownLocationsAsync(pKey, pLastLoaded, null);
        }
        
        /// <summary>
        /// Event-based variant. The string result reaches subscribers of
        /// fetchKnownLocationsCompleted through the typed event args.
        /// </summary>
        public void fetchKnownLocationsAsync(sKey pKey, System.DateTime pLastLoaded, object userState) {
            // Lazily creates the shared completion delegate for this operation on the first call.
            if ((this.fetchKnownLocationsOperationCompleted == null)) {
                // The delegate targets OnfetchKnownLocationsOperationCompleted on this instance.
                this.fetchKnownLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchKnownLocationsOperationCompleted);
            }
            // Starts the request. The argument order must match fetchKnownLocations because
            // InvokeAsync reads that method's SOAP description.
            this.InvokeAsync("fetchKnownLocations", new object[] {
                        pKey,
                        pLastLoaded}, this.fetchKnownLocationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured context after fetchKnownLocations completes, whether it
        /// succeeded or not.
        /// </summary>
        private void OnfetchKnownLocationsOperationCompleted(object arg) {
            // Without subscribers, nothing is raised and the outcome is discarded.
            if ((this.fetchKnownLocationsCompleted != null)) {
                // Unpacks the base-class completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event. A failed call reaches handlers through the Error value,
                // not as a thrown exception.
                this.fetchKnownLocationsCompleted(this, new fetchKnownLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate remote operation with its own SOAPAction and wrapper element. It differs from
        /// fetchKnownLocations by a third int parameter, pSubscriptionId, so the server must expose
        /// an operation of this name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchKnownLocationsNew", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchKnownLocationsNew(sKey pKey, System.DateTime pLastLoaded, int pSubscriptionId) {
            // Three values in declared order. pSubscriptionId travels as an element named after
            // the parameter inside the wrapper.
            object[] results = this.Invoke("fetchKnownLocationsNew", new object[] {
                        pKey,
                        pLastLoaded,
                        pSubscriptionId});
            // Returns the string from the response, which may be null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of fetchKnownLocationsNew. callback and asyncState come after the
        /// three request values and are not sent to the server.
        /// </summary>
        public System.IAsyncResult BeginfetchKnownLocationsNew(sKey pKey, System.DateTime pLastLoaded, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            // The array order must equal the signature of fetchKnownLocationsNew: key, date, then
            // subscription id.
            return this.BeginInvoke("fetchKnownLocationsNew", new object[] {
                        pKey,
                        pLastLoaded,
                        pSubscriptionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair this only with a result from BeginfetchKnownLocationsNew.
        /// </summary>
        public string EndfetchKnownLocationsNew(System.IAsyncResult asyncResult) {
            // Any fault or I/O error from the call is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            // The cast needs the response to have been read as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that passes no userState.
        /// </summary>
        public void fetchKnownLocationsNewAsync(sKey pKey, System.DateTime pLastLoaded, int pSubscriptionId) {
            // Delegates to the overload below, which owns the callback setup.
            this.fetchKnownLocationsNewAsync(pKey, pLastLoaded, pSubscriptionId, null);
        }
        
        /// <summary>
        /// Event-based form. The result arrives through fetchKnownLocationsNewCompleted on the
        /// caller's synchronization context.
        /// </summary>
        public void fetchKnownLocationsNewAsync(sKey pKey, System.DateTime pLastLoaded, int pSubscriptionId, object userState) {
            // The completion delegate is created once and reused by every later call on this
            // instance.
            if ((this.fetchKnownLocationsNewOperationCompleted == null)) {
                // Wires the shared delegate to this operation's private completion handler.
                this.fetchKnownLocationsNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchKnownLocationsNewOperationCompleted);
            }
            // Launches the SOAP call. The values map by position onto the parameters of
            // fetchKnownLocationsNew.
            this.InvokeAsync("fetchKnownLocationsNew", new object[] {
                        pKey,
                        pLastLoaded,
                        pSubscriptionId}, this.fetchKnownLocationsNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for fetchKnownLocationsNew, run through the captured context.
        /// </summary>
        private void OnfetchKnownLocationsNewOperationCompleted(object arg) {
            // The event is raised only when at least one handler is attached.
            if ((this.fetchKnownLocationsNewCompleted != null)) {
                // Converts the untyped callback argument back into the base-class completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes results, error, cancel flag and user state unchanged into the typed args.
                this.fetchKnownLocationsNewCompleted(this, new fetchKnownLocationsNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as fetchKnownLocationsNew, but the int is named pClientId. Because Wrapped
        /// literal style names elements after parameters, the server receives an element called
        /// pClientId instead of pSubscriptionId, besides the different SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchKnownLocationsNewest", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchKnownLocationsNewest(sKey pKey, System.DateTime pLastLoaded, int pClientId) {
            // Three values in declared order, with pClientId last.
            object[] results = this.Invoke("fetchKnownLocationsNewest", new object[] {
                        pKey,
                        pLastLoaded,
                        pClientId});
            // Unboxes the string return value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of fetchKnownLocationsNewest. The returned handle must go to
        /// EndfetchKnownLocationsNewest.
        /// </summary>
        public System.IAsyncResult BeginfetchKnownLocationsNewest(sKey pKey, System.DateTime pLastLoaded, int pClientId, System.AsyncCallback callback, object asyncState) {
            // The array order must mirror fetchKnownLocationsNewest exactly.
            return this.BeginInvoke("fetchKnownLocationsNewest", new object[] {
                        pKey,
                        pLastLoaded,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by the matching Begin method is complete.
        /// </summary>
        public string EndfetchKnownLocationsNewest(System.IAsyncResult asyncResult) {
            // Rethrows whatever error the call produced.
            object[] results = this.EndInvoke(asyncResult);
            // The first element is the operation's return value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void fetchKnownLocationsNewestAsync(sKey pKey, System.DateTime pLastLoaded, int pClientId) {
            // Forwards so the lazy callback creation is shared.
            this.fetchKnownLocationsNewestAsync(pKey, pLastLoaded, pClientId, null);
        }
        
        /// <summary>
        /// Event-based form. The result arrives through fetchKnownLocationsNewestCompleted, and
        /// userState identifies the call for CancelAsync.
        /// </summary>
        public void fetchKnownLocationsNewestAsync(sKey pKey, System.DateTime pLastLoaded, int pClientId, object userState) {
            // Only the first call creates the delegate.
            if ((this.fetchKnownLocationsNewestOperationCompleted == null)) {
                // Later calls reuse the stored delegate.
                this.fetchKnownLocationsNewestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchKnownLocationsNewestOperationCompleted);
            }
            // Sends key, date and client id. InvokeAsync serializes them against the SOAP
            // description of fetchKnownLocationsNewest.
            this.InvokeAsync("fetchKnownLocationsNewest", new object[] {
                        pKey,
                        pLastLoaded,
                        pClientId}, this.fetchKnownLocationsNewestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context when fetchKnownLocationsNewest finishes.
        /// </summary>
        private void OnfetchKnownLocationsNewestOperationCompleted(object arg) {
            // No subscribers means the result is silently dropped.
            if ((this.fetchKnownLocationsNewestCompleted != null)) {
                // Reads the base-class completion data from the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with this client as sender.
                this.fetchKnownLocationsNewestCompleted(this, new fetchKnownLocationsNewestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends sixteen values and returns the int the server gives back. Latitude and longitude
        /// are floats, and near 45 degrees a float steps by about 0.0000038 degrees, roughly 0.4 m,
        /// so finer coordinates are rounded before they are sent. pTimezone is also a float, and a
        /// fractional value such as 5.5 is represented exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintKnownLocation", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintKnownLocation(sKey pKey, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted) {
            // Blocks until the response arrives. The sixteen values must follow the signature
            // order, because each is bound positionally to a parameter and then written under that
            // parameter's element name.
            object[] results = this.Invoke("maintKnownLocation", new object[] {
                        pKey,
                        pLocationId,
                        pLatitude,
                        pLongitude,
                        pDescription,
                        pICAOCode,
                        pIATACode,
                        pAltitude,
                        pCity,
                        pProvince,
                        pCountry,
                        pComments,
                        pLocationType,
                        pPrivateLocation,
                        pTimezone,
                        pDeleted});
            // The int result is read from the first result slot and unboxed.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Same sixteen values as maintKnownLocation, followed by callback and asyncState, which
        /// stay on the client.
        /// </summary>
        public System.IAsyncResult BeginmaintKnownLocation(sKey pKey, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted, System.AsyncCallback callback, object asyncState) {
            // Keep this array in the same order as the synchronous method when adding or moving a
            // parameter, or values would land under the wrong element names.
            return this.BeginInvoke("maintKnownLocation", new object[] {
                        pKey,
                        pLocationId,
                        pLatitude,
                        pLongitude,
                        pDescription,
                        pICAOCode,
                        pIATACode,
                        pAltitude,
                        pCity,
                        pProvince,
                        pCountry,
                        pComments,
                        pLocationType,
                        pPrivateLocation,
                        pTimezone,
                        pDeleted}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginmaintKnownLocation call and yields its int result.
        /// </summary>
        public int EndmaintKnownLocation(System.IAsyncResult asyncResult) {
            // Server faults from the call surface here as exceptions.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxing requires that the response was read as an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with null userState for callers that run one call at a time.
        /// </summary>
        public void maintKnownLocationAsync(sKey pKey, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted) {
            // Forwards all sixteen values unchanged, in the same order.
            this.maintKnownLocationAsync(pKey, pLocationId, pLatitude, pLongitude, pDescription, pICAOCode, pIATACode, pAltitude, pCity, pProvince, pCountry, pComments, pLocationType, pPrivateLocation, pTimezone, pDeleted, null);
        }
        
        /// <summary>
        /// Event-based form. The int result is delivered through maintKnownLocationCompleted.
        /// </summary>
        public void maintKnownLocationAsync(sKey pKey, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted, object userState) {
            // Creates the shared completion delegate on first use.
            if ((this.maintKnownLocationOperationCompleted == null)) {
                // Binds it to OnmaintKnownLocationOperationCompleted on this instance.
                this.maintKnownLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintKnownLocationOperationCompleted);
            }
            // Sixteen values, positionally matched to maintKnownLocation's parameters.
            this.InvokeAsync("maintKnownLocation", new object[] {
                        pKey,
                        pLocationId,
                        pLatitude,
                        pLongitude,
                        pDescription,
                        pICAOCode,
                        pIATACode,
                        pAltitude,
                        pCity,
                        pProvince,
                        pCountry,
                        pComments,
                        pLocationType,
                        pPrivateLocation,
                        pTimezone,
                        pDeleted}, this.maintKnownLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for maintKnownLocation, run through the captured context.
        /// </summary>
        private void OnmaintKnownLocationOperationCompleted(object arg) {
            // Checks for handlers before building the typed args.
            if ((this.maintKnownLocationCompleted != null)) {
                // Unwraps the base-class completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event. Errors and cancellation are reported through the args, not
                // thrown.
                this.maintKnownLocationCompleted(this, new maintKnownLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A distinct operation with seventeen values. pSubscriptionId is inserted second, ahead of
        /// pLocationId, so the request body differs from maintKnownLocation in both element set and
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintKnownLocationNew", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintKnownLocationNew(sKey pKey, int pSubscriptionId, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted) {
            // Serialization follows the signature, so pSubscriptionId must stay in second position
            // here as well.
            object[] results = this.Invoke("maintKnownLocationNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLocationId,
                        pLatitude,
                        pLongitude,
                        pDescription,
                        pICAOCode,
                        pIATACode,
                        pAltitude,
                        pCity,
                        pProvince,
                        pCountry,
                        pComments,
                        pLocationType,
                        pPrivateLocation,
                        pTimezone,
                        pDeleted});
            // Returns the int from the response.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. The seventeen request values come first, then the callback and
        /// state, which are not sent.
        /// </summary>
        public System.IAsyncResult BeginmaintKnownLocationNew(sKey pKey, int pSubscriptionId, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted, System.AsyncCallback callback, object asyncState) {
            // Same order as maintKnownLocationNew, with pSubscriptionId after pKey.
            return this.BeginInvoke("maintKnownLocationNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLocationId,
                        pLatitude,
                        pLongitude,
                        pDescription,
                        pICAOCode,
                        pIATACode,
                        pAltitude,
                        pCity,
                        pProvince,
                        pCountry,
                        pComments,
                        pLocationType,
                        pPrivateLocation,
                        pTimezone,
                        pDeleted}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginmaintKnownLocationNew.
        /// </summary>
        public int EndmaintKnownLocationNew(System.IAsyncResult asyncResult) {
            // Errors raised during the call come out of EndInvoke.
            object[] results = this.EndInvoke(asyncResult);
            // The first result slot holds the returned int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void maintKnownLocationNewAsync(sKey pKey, int pSubscriptionId, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted) {
            // Forwards all seventeen values in order to the overload below.
            this.maintKnownLocationNewAsync(pKey, pSubscriptionId, pLocationId, pLatitude, pLongitude, pDescription, pICAOCode, pIATACode, pAltitude, pCity, pProvince, pCountry, pComments, pLocationType, pPrivateLocation, pTimezone, pDeleted, null);
        }
        
        /// <summary>
        /// Event-based form with a userState that identifies this call in the completed event and
        /// for CancelAsync.
        /// </summary>
        public void maintKnownLocationNewAsync(sKey pKey, int pSubscriptionId, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted, object userState) {
            // Lazily builds the completion delegate for this operation.
            if ((this.maintKnownLocationNewOperationCompleted == null)) {
                // The delegate routes completion to this instance's handler.
                this.maintKnownLocationNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintKnownLocationNewOperationCompleted);
            }
            // Starts the call with the seventeen values in declared order.
            this.InvokeAsync("maintKnownLocationNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLocationId,
                        pLatitude,
                        pLongitude,
                        pDescription,
                        pICAOCode,
                        pIATACode,
                        pAltitude,
                        pCity,
                        pProvince,
                        pCountry,
                        pComments,
                        pLocationType,
                        pPrivateLocation,
                        pTimezone,
                        pDeleted}, this.maintKnownLocationNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after maintKnownLocationNew completes, on the captured context.
        /// </summary>
        private void OnmaintKnownLocationNewOperationCompleted(object arg) {
            // Without handlers, the outcome, including any fault, is discarded.
            if ((this.maintKnownLocationNewCompleted != null)) {
                // Gets the raw completion data from the callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises maintKnownLocationNewCompleted with the typed args.
                this.maintKnownLocationNewCompleted(this, new maintKnownLocationNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The widest operation: thirty-one values. pClientId sits between pPrivateLocation and
        /// pTimezone, unlike its position in fetchKnownLocationsNewest, and the runway, helipad,
        /// customs and immigration fields follow pTimezone before the closing pDeleted. All
        /// measures are floats and all contact and hours fields are strings, passed as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintKnownLocationNewest", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintKnownLocationNewest(sKey pKey, int pSubscriptionId, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, int pClientId, float pTimezone, float pMaxRWLength, float pMaxRWWidth, string pAerodromeCode, float pHelipadWidth, float pHelipadLength, string pSurfaceType, string pContacts, string pCustomsHours, string pCustomsPhone, string pCustomsFax, string pImmigrationHours, string pImmigrationPhone, string pImmigrationFax, bool pDeleted) {
            // The thirty-one values must match the signature position for position. Inserting a
            // new field in the wrong slot shifts every later value onto the wrong element.
            object[] results = this.Invoke("maintKnownLocationNewest", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLocationId,
                        pLatitude,
                        pLongitude,
                        pDescription,
                        pICAOCode,
                        pIATACode,
                        pAltitude,
                        pCity,
                        pProvince,
                        pCountry,
                        pComments,
                        pLocationType,
                        pPrivateLocation,
                        pClientId,
                        pTimezone,
                        pMaxRWLength,
                        pMaxRWWidth,
                        pAerodromeCode,
                        pHelipadWidth,
                        pHelipadLength,
                        pSurfaceType,
                        pContacts,
                        pCustomsHours,
                        pCustomsPhone,
                        pCustomsFax,
                        pImmigrationHours,
                        pImmigrationPhone,
                        pImmigrationFax,
                        pDeleted});
            // Returns the int read from the response.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start. The thirty-one request values are followed by callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult BeginmaintKnownLocationNewest(sKey pKey, int pSubscriptionId, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, int pClientId, float pTimezone, float pMaxRWLength, float pMaxRWWidth, string pAerodromeCode, float pHelipadWidth, float pHelipadLength, string pSurfaceType, string pContacts, string pCustomsHours, string pCustomsPhone, string pCustomsFax, string pImmigrationHours, string pImmigrationPhone, string pImmigrationFax, bool pDeleted, System.AsyncCallback callback, object asyncState) {
            // Mirrors the order of maintKnownLocationNewest, including pClientId after
            // pPrivateLocation.
            return this.BeginInvoke("maintKnownLocationNewest", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLocationId,
                        pLatitude,
                        pLongitude,
                        pDescription,
                        pICAOCode,
                        pIATACode,
                        pAltitude,
                        pCity,
                        pProvince,
                        pCountry,
                        pComments,
                        pLocationType,
                        pPrivateLocation,
                        pClientId,
                        pTimezone,
                        pMaxRWLength,
                        pMaxRWWidth,
                        pAerodromeCode,
                        pHelipadWidth,
                        pHelipadLength,
                        pSurfaceType,
                        pContacts,
                        pCustomsHours,
                        pCustomsPhone,
                        pCustomsFax,
                        pImmigrationHours,
                        pImmigrationPhone,
                        pImmigrationFax,
                        pDeleted}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginmaintKnownLocationNewest call.
        /// </summary>
        public int EndmaintKnownLocationNewest(System.IAsyncResult asyncResult) {
            // Rethrows any error from the remote call.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void maintKnownLocationNewestAsync(sKey pKey, int pSubscriptionId, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, int pClientId, float pTimezone, float pMaxRWLength, float pMaxRWWidth, string pAerodromeCode, float pHelipadWidth, float pHelipadLength, string pSurfaceType, string pContacts, string pCustomsHours, string pCustomsPhone, string pCustomsFax, string pImmigrationHours, string pImmigrationPhone, string pImmigrationFax, bool pDeleted) {
            // Forwards all thirty-one values unchanged.
            this.maintKnownLocationNewestAsync(pKey, pSubscriptionId, pLocationId, pLatitude, pLongitude, pDescription, pICAOCode, pIATACode, pAltitude, pCity, pProvince, pCountry, pComments, pLocationType, pPrivateLocation, pClientId, pTimezone, pMaxRWLength, pMaxRWWidth, pAerodromeCode, pHelipadWidth, pHelipadLength, pSurfaceType, pContacts, pCustomsHours, pCustomsPhone, pCustomsFax, pImmigrationHours, pImmigrationPhone, pImmigrationFax, pDeleted, null);
        }
        
        /// <summary>
        /// Event-based form. The int result arrives through maintKnownLocationNewestCompleted.
        /// </summary>
        public void maintKnownLocationNewestAsync(sKey pKey, int pSubscriptionId, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, int pClientId, float pTimezone, float pMaxRWLength, float pMaxRWWidth, string pAerodromeCode, float pHelipadWidth, float pHelipadLength, string pSurfaceType, string pContacts, string pCustomsHours, string pCustomsPhone, string pCustomsFax, string pImmigrationHours, string pImmigrationPhone, string pImmigrationFax, bool pDeleted, object userState) {
            // The delegate is created on the first event-based call only.
            if ((this.maintKnownLocationNewestOperationCompleted == null)) {
                // Binds the stored delegate to this instance's completion handler.
                this.maintKnownLocationNewestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintKnownLocationNewestOperationCompleted);
            }
            // Starts the call. Keep this list aligned with the synchronous signature when editing.
            this.InvokeAsync("maintKnownLocationNewest", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLocationId,
                        pLatitude,
                        pLongitude,
                        pDescription,
                        pICAOCode,
                        pIATACode,
                        pAltitude,
                        pCity,
                        pProvince,
                        pCountry,
                        pComments,
                        pLocationType,
                        pPrivateLocation,
                        pClientId,
                        pTimezone,
                        pMaxRWLength,
                        pMaxRWWidth,
                        pAerodromeCode,
                        pHelipadWidth,
                        pHelipadLength,
                        pSurfaceType,
                        pContacts,
                        pCustomsHours,
                        pCustomsPhone,
                        pCustomsFax,
                        pImmigrationHours,
                        pImmigrationPhone,
                        pImmigrationFax,
                        pDeleted}, this.maintKnownLocationNewestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for maintKnownLocationNewest, run through the captured context.
        /// </summary>
        private void OnmaintKnownLocationNewestOperationCompleted(object arg) {
            // The event is raised only if something has subscribed.
            if ((this.maintKnownLocationNewestCompleted != null)) {
                // Unpacks the base-class completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers results, error, cancel flag and state to handlers as typed args.
                this.maintKnownLocationNewestCompleted(this, new maintKnownLocationNewestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a key and a location id and returns a single string from the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchKnownLocationFuelProviders", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchKnownLocationFuelProviders(sKey pKey, int pLocationId) {
            // Two values, in declared order, inside the wrapper element for this operation.
            object[] results = this.Invoke("fetchKnownLocationFuelProviders", new object[] {
                        pKey,
                        pLocationId});
            // May be null if the response carries no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form. Pair it with EndfetchKnownLocationFuelProviders.
        /// </summary>
        public System.IAsyncResult BeginfetchKnownLocationFuelProviders(sKey pKey, int pLocationId, System.AsyncCallback callback, object asyncState) {
            // Same two values, in the order of the synchronous method.
            return this.BeginInvoke("fetchKnownLocationFuelProviders", new object[] {
                        pKey,
                        pLocationId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching Begin call finishes.
        /// </summary>
        public string EndfetchKnownLocationFuelProviders(System.IAsyncResult asyncResult) {
            // Faults from the server are rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            // The first element of the results holds the string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with null userState.
        /// </summary>
        public void fetchKnownLocationFuelProvidersAsync(sKey pKey, int pLocationId) {
            // Forwards to the overload that manages the callback.
            this.fetchKnownLocationFuelProvidersAsync(pKey, pLocationId, null);
        }
        
        /// <summary>
        /// Event-based form. The result arrives through fetchKnownLocationFuelProvidersCompleted.
        /// </summary>
        public void fetchKnownLocationFuelProvidersAsync(sKey pKey, int pLocationId, object userState) {
            // The completion delegate is created once per instance.
            if ((this.fetchKnownLocationFuelProvidersOperationCompleted == null)) {
                // Later calls reuse this delegate.
                this.fetchKnownLocationFuelProvidersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchKnownLocationFuelProvidersOperationCompleted);
            }
            // Starts the call with key and location id.
            this.InvokeAsync("fetchKnownLocationFuelProviders", new object[] {
                        pKey,
                        pLocationId}, this.fetchKnownLocationFuelProvidersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after the call ends.
        /// </summary>
        private void OnfetchKnownLocationFuelProvidersOperationCompleted(object arg) {
            // Skips raising when no handler is attached, which discards the result.
            if ((this.fetchKnownLocationFuelProvidersCompleted != null)) {
                // Reads the base-class completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completed event.
                this.fetchKnownLocationFuelProvidersCompleted(this, new fetchKnownLocationFuelProvidersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends eleven values: key, provider id, location id, then string details and a float
        /// average cost. Returns the int the server sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintKnownLocationFuelProvider", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintKnownLocationFuelProvider(sKey pKey, int pFuelProviderId, int pLocationId, string pName, string pPhoneNumber, string pFaxNumber, string pFuelGrades, string pOperatingHours, string pPaymentMethods, float pAverageCost, string pComments) {
            // Values bind to the parameters by position, so pFuelProviderId must stay ahead of
            // pLocationId. Both are ints, so swapping them would compile and still send the wrong
            // values.
            object[] results = this.Invoke("maintKnownLocationFuelProvider", new object[] {
                        pKey,
                        pFuelProviderId,
                        pLocationId,
                        pName,
                        pPhoneNumber,
                        pFaxNumber,
                        pFuelGrades,
                        pOperatingHours,
                        pPaymentMethods,
                        pAverageCost,
                        pComments});
            // Unboxes the int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of maintKnownLocationFuelProvider. Pair it with
        /// EndmaintKnownLocationFuelProvider.
        /// </summary>
        public System.IAsyncResult BeginmaintKnownLocationFuelProvider(sKey pKey, int pFuelProviderId, int pLocationId, string pName, string pPhoneNumber, string pFaxNumber, string pFuelGrades, string pOperatingHours, string pPaymentMethods, float pAverageCost, string pComments, System.AsyncCallback callback, object asyncState) {
            // Eleven values in signature order, followed by the callback and state, which are not
            // sent.
            return this.BeginInvoke("maintKnownLocationFuelProvider", new object[] {
                        pKey,
                        pFuelProviderId,
                        pLocationId,
                        pName,
                        pPhoneNumber,
                        pFaxNumber,
                        pFuelGrades,
                        pOperatingHours,
                        pPaymentMethods,
                        pAverageCost,
                        pComments}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and returns the int result.
        /// </summary>
        public int EndmaintKnownLocationFuelProvider(System.IAsyncResult asyncResult) {
            // Any error from the remote call surfaces here.
            object[] results = this.EndInvoke(asyncResult);
            // The first result slot holds the returned int.
            return ((int)(results[0]));
        }
    }
}
