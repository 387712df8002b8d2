/*
 * Calls thirteen remote SOAP operations for aircraft pings, geofence fetch, upkeep and erase, and
 * firmware listing and file download. Each is offered as a blocking call, a Begin/End pair and an
 * event-based Async pair. Every variant packs its arguments into an object array in parameter
 * order and passes it, with the operation name as a string, to Invoke, BeginInvoke or InvokeAsync.
 * Those serialize the array using the SOAP attribute on the blocking method of that name, and the
 * first reply element is cast to the return type. Async calls reuse one lazily built completion
 * delegate per operation, which raises that operation's completed event only when a handler is
 * attached.
 */
namespace DordaVia {
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Wrapped literal style sends the arguments as child elements of one element named after
        /// the operation. The Begin and Async variants below reuse this attribute, because the base
        /// class finds the method metadata by the name string passed to it. That string must
        /// therefore match this method's name exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/pingAircraft", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool pingAircraft(sKey pKey, int pAircraftId) {
            // Invoke blocks until the reply is read and throws on a SOAP fault or transport
            // failure. Array positions map to this method's parameters in order, so pKey must stay
            // first and pAircraftId second.
            object[] results = this.Invoke("pingAircraft", new object[] {
                        pKey,
                        pAircraftId});
            // Element zero of the reply array holds the operation's return value, unboxed here to
            // bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns an IAsyncResult at once. The
        /// callback fires when the reply arrives and may run on a worker thread, and asyncState
        /// comes back in IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginpingAircraft(sKey pKey, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("pingAircraft", new object[] {
                        pKey,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair this only with the IAsyncResult from BeginpingAircraft on this proxy. EndInvoke
        /// waits if the call is still running and rethrows any fault the call met, so errors from
        /// the Begin path appear only when this method is called.
        /// </summary>
        public bool EndpingAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so the completed event reports a null UserState.
        /// </summary>
        public void pingAircraftAsync(sKey pKey, int pAircraftId) {
            this.pingAircraftAsync(pKey, pAircraftId, null);
        }
        
        public void pingAircraftAsync(sKey pKey, int pAircraftId, object userState) {
            // The completion delegate is built on first use and kept in a field, so every later
            // Async call for this operation reuses the same delegate.
            if ((this.pingAircraftOperationCompleted == null)) {
                this.pingAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpingAircraftOperationCompleted);
            }
            // Returns at once. When the call ends, the base class posts the cached delegate to the
            // synchronization context captured here, so a call started on a UI thread completes on
            // that thread.
            this.InvokeAsync("pingAircraft", new object[] {
                        pKey,
                        pAircraftId}, this.pingAircraftOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished Async call, with the base class's completion record as its
        /// argument.
        /// </summary>
        private void OnpingAircraftOperationCompleted(object arg) {
            // If no handler is attached, the outcome, including any error, is dropped with no
            // trace.
            if ((this.pingAircraftCompleted != null)) {
                // Anything posted through the cached delegate is this completion record, so the
                // cast matches what the base class sends.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into this operation's own
                // event-args type and raised with the proxy as sender.
                this.pingAircraftCompleted(this, new pingAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as pingAircraft, under its own SOAP action, with a
        /// subscription id placed before the aircraft id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/pingAircraftNew", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool pingAircraftNew(sKey pKey, int pSubscriptionId, int pAircraftId) {
            // Both ids are int, so swapping them in this array still compiles yet sends each under
            // the other's element: subscription 7 and aircraft 42 would arrive as subscription 42
            // and aircraft 7. Keep the order pKey, pSubscriptionId, pAircraftId.
            object[] results = this.Invoke("pingAircraftNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId});
            // Unboxes element zero of the reply as this operation's bool result.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same three arguments in the same order as the blocking call; the name string selects the
        /// pingAircraftNew metadata.
        /// </summary>
        public System.IAsyncResult BeginpingAircraftNew(sKey pKey, int pSubscriptionId, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("pingAircraftNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <summary>
        /// Accepts only the IAsyncResult from BeginpingAircraftNew; calling it before the reply
        /// arrives blocks the caller.
        /// </summary>
        public bool EndpingAircraftNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload that forwards all three values unchanged.
        /// </summary>
        public void pingAircraftNewAsync(sKey pKey, int pSubscriptionId, int pAircraftId) {
            this.pingAircraftNewAsync(pKey, pSubscriptionId, pAircraftId, null);
        }
        
        public void pingAircraftNewAsync(sKey pKey, int pSubscriptionId, int pAircraftId, object userState) {
            // Each operation has its own cached delegate field, so each routes completions to its
            // own handler.
            if ((this.pingAircraftNewOperationCompleted == null)) {
                this.pingAircraftNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpingAircraftNewOperationCompleted);
            }
            // Uses the pingAircraftNew delegate, so completions of this call raise only
            // pingAircraftNewCompleted and never the pingAircraft event.
            this.InvokeAsync("pingAircraftNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId}, this.pingAircraftNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the completion record into pingAircraftNewCompletedEventArgs and raises the
        /// event only when someone subscribed.
        /// </summary>
        private void OnpingAircraftNewOperationCompleted(object arg) {
            if ((this.pingAircraftNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pingAircraftNewCompleted(this, new pingAircraftNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for pingAircraftBackup. It takes the same key and aircraft id pair as
        /// pingAircraft but travels under its own SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/pingAircraftBackup", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool pingAircraftBackup(sKey pKey, int pAircraftId) {
            // Two-element array: key first, aircraft id second, matching the parameter order.
            object[] results = this.Invoke("pingAircraftBackup", new object[] {
                        pKey,
                        pAircraftId});
            // Element zero of the reply is the bool result. A SOAP fault arrives as an exception
            // from Invoke rather than as false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; finish with EndpingAircraftBackup using the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginpingAircraftBackup(sKey pKey, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("pingAircraftBackup", new object[] {
                        pKey,
                        pAircraftId}, callback, asyncState);
        }
        
        public bool EndpingAircraftBackup(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault from the call before element zero is read as the bool
            // result.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void pingAircraftBackupAsync(sKey pKey, int pAircraftId) {
            this.pingAircraftBackupAsync(pKey, pAircraftId, null);
        }
        
        public void pingAircraftBackupAsync(sKey pKey, int pAircraftId, object userState) {
            // Created once per proxy instance on first use, then reused.
            if ((this.pingAircraftBackupOperationCompleted == null)) {
                this.pingAircraftBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpingAircraftBackupOperationCompleted);
            }
            // Queues the request and returns; the result reaches pingAircraftBackupCompleted
            // through the cached delegate.
            this.InvokeAsync("pingAircraftBackup", new object[] {
                        pKey,
                        pAircraftId}, this.pingAircraftBackupOperationCompleted, userState);
        }
        
        private void OnpingAircraftBackupOperationCompleted(object arg) {
            // Skips raising when no handler is attached.
            if ((this.pingAircraftBackupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the record in pingAircraftBackupCompletedEventArgs with this proxy as
                // sender.
                this.pingAircraftBackupCompleted(this, new pingAircraftBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for pingAircraftBackupNew, which sends key, subscription id and aircraft id, in
        /// that order, as wrapped literal elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/pingAircraftBackupNew", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool pingAircraftBackupNew(sKey pKey, int pSubscriptionId, int pAircraftId) {
            // As with pingAircraftNew, the two ints can be swapped without a compile error. This
            // array order is the only thing that puts each id in its own element.
            object[] results = this.Invoke("pingAircraftBackupNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId});
            // Result unboxed from element zero.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin variant with the same argument order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginpingAircraftBackupNew(sKey pKey, int pSubscriptionId, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("pingAircraftBackupNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must get the IAsyncResult from BeginpingAircraftBackupNew. It blocks until the call is
        /// done and rethrows any fault.
        /// </summary>
        public bool EndpingAircraftBackupNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void pingAircraftBackupNewAsync(sKey pKey, int pSubscriptionId, int pAircraftId) {
            this.pingAircraftBackupNewAsync(pKey, pSubscriptionId, pAircraftId, null);
        }
        
        public void pingAircraftBackupNewAsync(sKey pKey, int pSubscriptionId, int pAircraftId, object userState) {
            // Delegate built once per proxy instance and reused.
            if ((this.pingAircraftBackupNewOperationCompleted == null)) {
                this.pingAircraftBackupNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpingAircraftBackupNewOperationCompleted);
            }
            // Completion arrives through the cached delegate on the synchronization context
            // captured at this call.
            this.InvokeAsync("pingAircraftBackupNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId}, this.pingAircraftBackupNewOperationCompleted, userState);
        }
        
        private void OnpingAircraftBackupNewOperationCompleted(object arg) {
            // The event is raised only when subscribed; otherwise the result is discarded.
            if ((this.pingAircraftBackupNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.pingAircraftBackupNewCompleted(this, new pingAircraftBackupNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// fetchGeofences sends a key and a client id and returns a string rather than a flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchGeofences", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchGeofences(sKey pKey, int pClientId) {
            // Arguments go in parameter order: key, then client id.
            object[] results = this.Invoke("fetchGeofences", new object[] {
                        pKey,
                        pClientId});
            // This cast is a reference conversion, so a null reply element passes through as null
            // rather than throwing as an unboxing cast to bool would.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin variant; the reply is read later by EndfetchGeofences.
        /// </summary>
        public System.IAsyncResult BeginfetchGeofences(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchGeofences", new object[] {
                        pKey,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string in element zero, which may be null as in the blocking call.
        /// </summary>
        public string EndfetchGeofences(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchGeofencesAsync(sKey pKey, int pClientId) {
            this.fetchGeofencesAsync(pKey, pClientId, null);
        }
        
        public void fetchGeofencesAsync(sKey pKey, int pClientId, object userState) {
            // Cached on first use, as for the other operations.
            if ((this.fetchGeofencesOperationCompleted == null)) {
                this.fetchGeofencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchGeofencesOperationCompleted);
            }
            // Completion is posted through fetchGeofencesOperationCompleted.
            this.InvokeAsync("fetchGeofences", new object[] {
                        pKey,
                        pClientId}, this.fetchGeofencesOperationCompleted, userState);
        }
        
        private void OnfetchGeofencesOperationCompleted(object arg) {
            // No handler means the returned string is discarded.
            if ((this.fetchGeofencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed to the event args, along with the error,
                // cancel flag and user state.
                this.fetchGeofencesCompleted(this, new fetchGeofencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// fetchGeofenceXML is keyed by a serial string instead of an int id and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchGeofenceXML", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchGeofenceXML(sKey pKey, string pFalconSerial) {
            // No check is made here on pFalconSerial, so null or empty values are left for the
            // serializer and the service to handle.
            object[] results = this.Invoke("fetchGeofenceXML", new object[] {
                        pKey,
                        pFalconSerial});
            // Reference cast; a null element yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin variant; finish with EndfetchGeofenceXML.
        /// </summary>
        public System.IAsyncResult BeginfetchGeofenceXML(sKey pKey, string pFalconSerial, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchGeofenceXML", new object[] {
                        pKey,
                        pFalconSerial}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until done, rethrows any fault, then returns element zero as a string.
        /// </summary>
        public string EndfetchGeofenceXML(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchGeofenceXMLAsync(sKey pKey, string pFalconSerial) {
            this.fetchGeofenceXMLAsync(pKey, pFalconSerial, null);
        }
        
        public void fetchGeofenceXMLAsync(sKey pKey, string pFalconSerial, object userState) {
            // Lazily cached delegate for this operation.
            if ((this.fetchGeofenceXMLOperationCompleted == null)) {
                this.fetchGeofenceXMLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchGeofenceXMLOperationCompleted);
            }
            // Returns at once; the result arrives through fetchGeofenceXMLCompleted.
            this.InvokeAsync("fetchGeofenceXML", new object[] {
                        pKey,
                        pFalconSerial}, this.fetchGeofenceXMLOperationCompleted, userState);
        }
        
        private void OnfetchGeofenceXMLOperationCompleted(object arg) {
            // Raised only when a handler is attached.
            if ((this.fetchGeofenceXMLCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion record in fetchGeofenceXMLCompletedEventArgs.
                this.fetchGeofenceXMLCompleted(this, new fetchGeofenceXMLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// maintGeofence is the only operation here with double arguments and an int result. Its
        /// twelve values are sent as wrapped child elements in parameter order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintGeofence", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintGeofence(sKey pKey, int pGeofenceId, string pDescription, double pTop, double pLeft, double pHeight, double pWidth, double pMinAltitude, double pMaxAltitude, string pFillColour, string pPoints, int pClientID) {
            // Six doubles sit side by side, so swapping pTop and pLeft, or pHeight and pWidth,
            // still compiles but sends each value under the other's element. For example, top 51.5
            // and left -0.1 would reach the service as top -0.1 and left 51.5. The array must
            // match the parameter list one to one.
            object[] results = this.Invoke("maintGeofence", new object[] {
                        pKey,
                        pGeofenceId,
                        pDescription,
                        pTop,
                        pLeft,
                        pHeight,
                        pWidth,
                        pMinAltitude,
                        pMaxAltitude,
                        pFillColour,
                        pPoints,
                        pClientID});
            // Unboxes element zero as int; what the number means is set by the service.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin variant with the same twelve values in the same order, followed by callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult BeginmaintGeofence(sKey pKey, int pGeofenceId, string pDescription, double pTop, double pLeft, double pHeight, double pWidth, double pMinAltitude, double pMaxAltitude, string pFillColour, string pPoints, int pClientID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintGeofence", new object[] {
                        pKey,
                        pGeofenceId,
                        pDescription,
                        pTop,
                        pLeft,
                        pHeight,
                        pWidth,
                        pMinAltitude,
                        pMaxAltitude,
                        pFillColour,
                        pPoints,
                        pClientID}, callback, asyncState);
        }
        
        public int EndmaintGeofence(System.IAsyncResult asyncResult) {
            // Blocks until the call finishes and rethrows any fault; then the int result is
            // unboxed.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all twelve arguments with a null userState, so any parameter added to the
        /// operation must be passed along here as well.
        /// </summary>
        public void maintGeofenceAsync(sKey pKey, int pGeofenceId, string pDescription, double pTop, double pLeft, double pHeight, double pWidth, double pMinAltitude, double pMaxAltitude, string pFillColour, string pPoints, int pClientID) {
            this.maintGeofenceAsync(pKey, pGeofenceId, pDescription, pTop, pLeft, pHeight, pWidth, pMinAltitude, pMaxAltitude, pFillColour, pPoints, pClientID, null);
        }
        
        public void maintGeofenceAsync(sKey pKey, int pGeofenceId, string pDescription, double pTop, double pLeft, double pHeight, double pWidth, double pMinAltitude, double pMaxAltitude, string pFillColour, string pPoints, int pClientID, object userState) {
            // Lazily cached delegate for maintGeofence.
            if ((this.maintGeofenceOperationCompleted == null)) {
                this.maintGeofenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintGeofenceOperationCompleted);
            }
            // Same twelve-element order as the blocking call; a mismatch here would be missed by
            // the compiler in the same way.
            this.InvokeAsync("maintGeofence", new object[] {
                        pKey,
                        pGeofenceId,
                        pDescription,
                        pTop,
                        pLeft,
                        pHeight,
                        pWidth,
                        pMinAltitude,
                        pMaxAltitude,
                        pFillColour,
                        pPoints,
                        pClientID}, this.maintGeofenceOperationCompleted, userState);
        }
        
        private void OnmaintGeofenceOperationCompleted(object arg) {
            // Without a handler, the int result and any error are dropped.
            if ((this.maintGeofenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises maintGeofenceCompleted with the copied completion record.
                this.maintGeofenceCompleted(this, new maintGeofenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// eraseGeofence sends a key and a geofence id and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/eraseGeofence", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool eraseGeofence(sKey pKey, int pGeofenceId) {
            // Key first, geofence id second, in parameter order.
            object[] results = this.Invoke("eraseGeofence", new object[] {
                        pKey,
                        pGeofenceId});
            // Element zero unboxed as bool; faults come as exceptions from Invoke.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; finish with EnderaseGeofence.
        /// </summary>
        public System.IAsyncResult BegineraseGeofence(sKey pKey, int pGeofenceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseGeofence", new object[] {
                        pKey,
                        pGeofenceId}, callback, asyncState);
        }
        
        public bool EnderaseGeofence(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void eraseGeofenceAsync(sKey pKey, int pGeofenceId) {
            this.eraseGeofenceAsync(pKey, pGeofenceId, null);
        }
        
        public void eraseGeofenceAsync(sKey pKey, int pGeofenceId, object userState) {
            // Lazily cached delegate for eraseGeofence.
            if ((this.eraseGeofenceOperationCompleted == null)) {
                this.eraseGeofenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseGeofenceOperationCompleted);
            }
            // Returns at once; completion goes to eraseGeofenceCompleted.
            this.InvokeAsync("eraseGeofence", new object[] {
                        pKey,
                        pGeofenceId}, this.eraseGeofenceOperationCompleted, userState);
        }
        
        private void OneraseGeofenceOperationCompleted(object arg) {
            // Raised only when a handler is attached.
            if ((this.eraseGeofenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the record in eraseGeofenceCompletedEventArgs.
                this.eraseGeofenceCompleted(this, new eraseGeofenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// fetchGeofenceAircrafts takes the same key and geofence id as eraseGeofence but returns a
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchGeofenceAircrafts", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchGeofenceAircrafts(sKey pKey, int pGeofenceId) {
            // Key, then geofence id.
            object[] results = this.Invoke("fetchGeofenceAircrafts", new object[] {
                        pKey,
                        pGeofenceId});
            // Reference cast; a null element gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin variant; read the reply with EndfetchGeofenceAircrafts.
        /// </summary>
        public System.IAsyncResult BeginfetchGeofenceAircrafts(sKey pKey, int pGeofenceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchGeofenceAircrafts", new object[] {
                        pKey,
                        pGeofenceId}, callback, asyncState);
        }
        
        public string EndfetchGeofenceAircrafts(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchGeofenceAircraftsAsync(sKey pKey, int pGeofenceId) {
            this.fetchGeofenceAircraftsAsync(pKey, pGeofenceId, null);
        }
        
        public void fetchGeofenceAircraftsAsync(sKey pKey, int pGeofenceId, object userState) {
            // Lazily cached delegate.
            if ((this.fetchGeofenceAircraftsOperationCompleted == null)) {
                this.fetchGeofenceAircraftsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchGeofenceAircraftsOperationCompleted);
            }
            // Completion is delivered through fetchGeofenceAircraftsOperationCompleted.
            this.InvokeAsync("fetchGeofenceAircrafts", new object[] {
                        pKey,
                        pGeofenceId}, this.fetchGeofenceAircraftsOperationCompleted, userState);
        }
        
        private void OnfetchGeofenceAircraftsOperationCompleted(object arg) {
            // The string result is dropped when nothing is subscribed.
            if ((this.fetchGeofenceAircraftsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises fetchGeofenceAircraftsCompleted with this proxy as sender.
                this.fetchGeofenceAircraftsCompleted(this, new fetchGeofenceAircraftsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// maintGeofenceAircraft mixes int, string and bool arguments and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintGeofenceAircraft", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintGeofenceAircraft(sKey pKey, int pGeofenceId, int pAircraftId, string pRestriction, bool pForwardToAircraft) {
            // Five values in order: key, geofence id, aircraft id, restriction string, forward
            // flag. The two ids are both int, so the compiler does not check their order.
            object[] results = this.Invoke("maintGeofenceAircraft", new object[] {
                        pKey,
                        pGeofenceId,
                        pAircraftId,
                        pRestriction,
                        pForwardToAircraft});
            // Element zero unboxed as bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin variant with the same five values, then callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginmaintGeofenceAircraft(sKey pKey, int pGeofenceId, int pAircraftId, string pRestriction, bool pForwardToAircraft, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintGeofenceAircraft", new object[] {
                        pKey,
                        pGeofenceId,
                        pAircraftId,
                        pRestriction,
                        pForwardToAircraft}, callback, asyncState);
        }
        
        public bool EndmaintGeofenceAircraft(System.IAsyncResult asyncResult) {
            // Waits for the call and rethrows any fault before unboxing the result.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload that forwards all five values.
        /// </summary>
        public void maintGeofenceAircraftAsync(sKey pKey, int pGeofenceId, int pAircraftId, string pRestriction, bool pForwardToAircraft) {
            this.maintGeofenceAircraftAsync(pKey, pGeofenceId, pAircraftId, pRestriction, pForwardToAircraft, null);
        }
        
        public void maintGeofenceAircraftAsync(sKey pKey, int pGeofenceId, int pAircraftId, string pRestriction, bool pForwardToAircraft, object userState) {
            // Lazily cached delegate for this operation.
            if ((this.maintGeofenceAircraftOperationCompleted == null)) {
                this.maintGeofenceAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintGeofenceAircraftOperationCompleted);
            }
            // Same five-element order as the blocking call.
            this.InvokeAsync("maintGeofenceAircraft", new object[] {
                        pKey,
                        pGeofenceId,
                        pAircraftId,
                        pRestriction,
                        pForwardToAircraft}, this.maintGeofenceAircraftOperationCompleted, userState);
        }
        
        private void OnmaintGeofenceAircraftOperationCompleted(object arg) {
            // Raised only when a handler is attached.
            if ((this.maintGeofenceAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the record in maintGeofenceAircraftCompletedEventArgs.
                this.maintGeofenceAircraftCompleted(this, new maintGeofenceAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// eraseGeofenceAircraft sends key, geofence id and aircraft id, and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/eraseGeofenceAircraft", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool eraseGeofenceAircraft(sKey pKey, int pGeofenceId, int pAircraftId) {
            // Geofence id before aircraft id; both are int, so a swap here compiles and goes
            // unnoticed.
            object[] results = this.Invoke("eraseGeofenceAircraft", new object[] {
                        pKey,
                        pGeofenceId,
                        pAircraftId});
            // Element zero unboxed as bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin variant with the same three values.
        /// </summary>
        public System.IAsyncResult BegineraseGeofenceAircraft(sKey pKey, int pGeofenceId, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseGeofenceAircraft", new object[] {
                        pKey,
                        pGeofenceId,
                        pAircraftId}, callback, asyncState);
        }
        
        public bool EnderaseGeofenceAircraft(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows any fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void eraseGeofenceAircraftAsync(sKey pKey, int pGeofenceId, int pAircraftId) {
            this.eraseGeofenceAircraftAsync(pKey, pGeofenceId, pAircraftId, null);
        }
        
        public void eraseGeofenceAircraftAsync(sKey pKey, int pGeofenceId, int pAircraftId, object userState) {
            // Lazily cached delegate.
            if ((this.eraseGeofenceAircraftOperationCompleted == null)) {
                this.eraseGeofenceAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseGeofenceAircraftOperationCompleted);
            }
            // Completion goes to eraseGeofenceAircraftCompleted through the cached delegate.
            this.InvokeAsync("eraseGeofenceAircraft", new object[] {
                        pKey,
                        pGeofenceId,
                        pAircraftId}, this.eraseGeofenceAircraftOperationCompleted, userState);
        }
        
        private void OneraseGeofenceAircraftOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.eraseGeofenceAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the event args.
                this.eraseGeofenceAircraftCompleted(this, new eraseGeofenceAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// fetchFirmware sends only the key and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchFirmware", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchFirmware(sKey pKey) {
            // A one-element array still goes through the same wrapped serialization.
            object[] results = this.Invoke("fetchFirmware", new object[] {
                        pKey});
            // Reference cast; a null element yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin variant; finish with EndfetchFirmware.
        /// </summary>
        public System.IAsyncResult BeginfetchFirmware(sKey pKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchFirmware", new object[] {
                        pKey}, callback, asyncState);
        }
        
        public string EndfetchFirmware(System.IAsyncResult asyncResult) {
            // Waits and rethrows any fault before reading element zero.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchFirmwareAsync(sKey pKey) {
            this.fetchFirmwareAsync(pKey, null);
        }
        
        public void fetchFirmwareAsync(sKey pKey, object userState) {
            // Lazily cached delegate for fetchFirmware.
            if ((this.fetchFirmwareOperationCompleted == null)) {
                this.fetchFirmwareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchFirmwareOperationCompleted);
            }
            // Returns at once; the result arrives through fetchFirmwareCompleted.
            this.InvokeAsync("fetchFirmware", new object[] {
                        pKey}, this.fetchFirmwareOperationCompleted, userState);
        }
        
        private void OnfetchFirmwareOperationCompleted(object arg) {
            // Raised only when subscribed.
            if ((this.fetchFirmwareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the record in fetchFirmwareCompletedEventArgs.
                this.fetchFirmwareCompleted(this, new fetchFirmwareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for fetchFirmwareFile. The return attribute below marks the reply element as
        /// base64 text, which the serializer decodes into the byte array this method returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchFirmwareFile", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fetchFirmwareFile(sKey pKey, string pFilename) {
            // Sends the key and a file name string; no check is made here on pFilename.
            object[] results = this.Invoke("fetchFirmwareFile", new object[] {
                        pKey,
                        pFilename});
            // Reference cast of element zero; a null element gives a null array, and reading its
            // Length would then throw.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Begin variant; the decoded bytes come from EndfetchFirmwareFile.
        /// </summary>
        public System.IAsyncResult BeginfetchFirmwareFile(sKey pKey, string pFilename, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchFirmwareFile", new object[] {
                        pKey,
                        pFilename}, callback, asyncState);
        }
        
        public byte[] EndfetchFirmwareFile(System.IAsyncResult asyncResult) {
            // Blocks until done, rethrows any fault, then returns the decoded byte array.
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchFirmwareFileAsync(sKey pKey, string pFilename) {
            this.fetchFirmwareFileAsync(pKey, pFilename, null);
        }
        
        public void fetchFirmwareFileAsync(sKey pKey, string pFilename, object userState) {
            // Delegate built on first use and cached for later calls.
            if ((this.fetchFirmwareFileOperationCompleted == null)) {
                this.fetchFirmwareFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchFirmwareFileOperationCompleted);
            }
            // Completion is delivered through the cached fetchFirmwareFileOperationCompleted
            // delegate on the synchronization context captured at this call.
            this.InvokeAsync("fetchFirmwareFile", new object[] {
                        pKey,
                        pFilename}, this.fetchFirmwareFileOperationCompleted, userState);
        }
    }
}
