#pragma warning disable 1591

namespace DordaVia {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal with wrapped parameters: the request body is one element named after
        /// the operation in the request namespace, with one child per argument in declaration
        /// order, and the first attribute argument is sent as the SOAPAction header. Every
        /// operation below repeats these settings, so a namespace change has to be made on each
        /// attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/fetchAircraftRegistration", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftRegistration(sKey pKey, string pRegistration, bool pMatchAll) {
            // Invoke looks up this method's metadata by the name string, serializes the array
            // against its parameters by position, and blocks until the reply returns. A SOAP fault
            // is thrown as a SoapException and an HTTP failure as a WebException, both straight to
            // the caller. Renaming the method without the string, or reordering the array, breaks
            // the call.
            object[] results = this.Invoke("fetchAircraftRegistration", new object[] {
                        pKey,
                        pRegistration,
                        pMatchAll});
            // Element 0 is the operation's return value, handed back as received with no parsing,
            // so any structure inside the string is for the caller to read.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the handle; callback, if not null,
        /// runs once the reply or an error has arrived, and asyncState is exposed on the handle for
        /// it.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftRegistration(sKey pKey, string pRegistration, bool pMatchAll, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftRegistration", new object[] {
                        pKey,
                        pRegistration,
                        pMatchAll}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the handle returned by BeginfetchAircraftRegistration; EndInvoke waits if the
        /// request is still running and rethrows any fault or transport error here rather than in
        /// Begin.
        /// </summary>
        public string EndfetchAircraftRegistration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state, so the Completed handler cannot tell this call apart from
        /// other null-state calls in flight.
        /// </summary>
        public void fetchAircraftRegistrationAsync(sKey pKey, string pRegistration, bool pMatchAll) {
            this.fetchAircraftRegistrationAsync(pKey, pRegistration, pMatchAll, null);
        }
        
        public void fetchAircraftRegistrationAsync(sKey pKey, string pRegistration, bool pMatchAll, object userState) {
            // The delegate is built only the first time and kept in the field, so every later call
            // on this instance reuses the same callback.
            if ((this.fetchAircraftRegistrationOperationCompleted == null)) {
                this.fetchAircraftRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftRegistrationOperationCompleted);
            }
            // Returns at once; completion is posted through the synchronization context current on
            // the calling thread, so from a UI thread the Completed event is raised back on that
            // thread. userState is also the token CancelAsync takes to cancel this call.
            this.InvokeAsync("fetchAircraftRegistration", new object[] {
                        pKey,
                        pRegistration,
                        pMatchAll}, this.fetchAircraftRegistrationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that InvokeAsync posts; with no subscriber the
        /// outcome, an error included, is dropped without any notice.
        /// </summary>
        private void OnfetchAircraftRegistrationOperationCompleted(object arg) {
            if ((this.fetchAircraftRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args for this
                // operation, so subscribers get them together.
                this.fetchAircraftRegistrationCompleted(this, new fetchAircraftRegistrationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request as fetchAircraftRegistration with pSubscriptionID added as the second
        /// argument; since arguments are matched by position, the array below must keep it between
        /// pKey and pRegistration.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/fetchAircraftRegistrationNew", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftRegistrationNew(sKey pKey, int pSubscriptionID, string pRegistration, bool pMatchAll) {
            // Four values in signature order; pMatchAll is sent as an xsd:boolean element like the
            // other flags.
            object[] results = this.Invoke("fetchAircraftRegistrationNew", new object[] {
                        pKey,
                        pSubscriptionID,
                        pRegistration,
                        pMatchAll});
            // The reply string is returned unchanged, as for fetchAircraftRegistration.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the asynchronous pair; the array must mirror the blocking version's order
        /// exactly.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftRegistrationNew(sKey pKey, int pSubscriptionID, string pRegistration, bool pMatchAll, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftRegistrationNew", new object[] {
                        pKey,
                        pSubscriptionID,
                        pRegistration,
                        pMatchAll}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair only with a handle from BeginfetchAircraftRegistrationNew; a handle from another
        /// Begin call does not belong to this operation.
        /// </summary>
        public string EndfetchAircraftRegistrationNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fetchAircraftRegistrationNewAsync(sKey pKey, int pSubscriptionID, string pRegistration, bool pMatchAll) {
            // Null user state, same as the other short Async overloads.
            this.fetchAircraftRegistrationNewAsync(pKey, pSubscriptionID, pRegistration, pMatchAll, null);
        }
        
        public void fetchAircraftRegistrationNewAsync(sKey pKey, int pSubscriptionID, string pRegistration, bool pMatchAll, object userState) {
            // Lazily created callback, kept per operation so its completion reaches only this
            // operation's handler.
            if ((this.fetchAircraftRegistrationNewOperationCompleted == null)) {
                this.fetchAircraftRegistrationNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftRegistrationNewOperationCompleted);
            }
            // Starts the call without blocking; completion comes back through
            // OnfetchAircraftRegistrationNewOperationCompleted on the captured context.
            this.InvokeAsync("fetchAircraftRegistrationNew", new object[] {
                        pKey,
                        pSubscriptionID,
                        pRegistration,
                        pMatchAll}, this.fetchAircraftRegistrationNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the Async call was made; does nothing when no handler
        /// is attached.
        /// </summary>
        private void OnfetchAircraftRegistrationNewOperationCompleted(object arg) {
            if ((this.fetchAircraftRegistrationNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this client as sender, so one handler can serve several
                // client instances by checking sender.
                this.fetchAircraftRegistrationNewCompleted(this, new fetchAircraftRegistrationNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three DateTime values; the serializer writes each as xsd:dateTime and its Kind
        /// decides the offset: Utc gets a Z suffix, Local gets the machine's offset and Unspecified
        /// gets none, so one clock reading can mean different instants to the server. pRC goes out
        /// as an integer with no range check here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/fetchAircraftPositions", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftPositions(sKey pKey, int pSubscriptionID, System.DateTime pLastPosition, System.DateTime pGapStart, System.DateTime pGapEnd, int pRC) {
            // Six arguments by position; pLastPosition, pGapStart and pGapEnd share a type, so
            // swapping two of them still compiles but sends each value under the wrong element.
            object[] results = this.Invoke("fetchAircraftPositions", new object[] {
                        pKey,
                        pSubscriptionID,
                        pLastPosition,
                        pGapStart,
                        pGapEnd,
                        pRC});
            // Returns the reply text unchanged; an empty or missing value is passed on as is.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with the same six arguments; the DateTime offsets follow the same
        /// Kind rule as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftPositions(sKey pKey, int pSubscriptionID, System.DateTime pLastPosition, System.DateTime pGapStart, System.DateTime pGapEnd, int pRC, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftPositions", new object[] {
                        pKey,
                        pSubscriptionID,
                        pLastPosition,
                        pGapStart,
                        pGapEnd,
                        pRC}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows here any error raised while the request from BeginfetchAircraftPositions was
        /// running.
        /// </summary>
        public string EndfetchAircraftPositions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fetchAircraftPositionsAsync(sKey pKey, int pSubscriptionID, System.DateTime pLastPosition, System.DateTime pGapStart, System.DateTime pGapEnd, int pRC) {
            // Forwards with a null user state.
            this.fetchAircraftPositionsAsync(pKey, pSubscriptionID, pLastPosition, pGapStart, pGapEnd, pRC, null);
        }
        
        public void fetchAircraftPositionsAsync(sKey pKey, int pSubscriptionID, System.DateTime pLastPosition, System.DateTime pGapStart, System.DateTime pGapEnd, int pRC, object userState) {
            // Delegate created once per client instance and reused afterwards.
            if ((this.fetchAircraftPositionsOperationCompleted == null)) {
                this.fetchAircraftPositionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftPositionsOperationCompleted);
            }
            // Non-blocking start; the result arrives through fetchAircraftPositionsCompleted, not
            // as a return value.
            this.InvokeAsync("fetchAircraftPositions", new object[] {
                        pKey,
                        pSubscriptionID,
                        pLastPosition,
                        pGapStart,
                        pGapEnd,
                        pRC}, this.fetchAircraftPositionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips all work when no subscriber is attached.
        /// </summary>
        private void OnfetchAircraftPositionsOperationCompleted(object arg) {
            if ((this.fetchAircraftPositionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data into the typed args for this operation.
                this.fetchAircraftPositionsCompleted(this, new fetchAircraftPositionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike fetchAircraftPositions, the range is two strings, sent as text with no date
        /// parsing or format check on this side, so the caller must produce whatever format the
        /// service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/fetchAircraftPositionsFleet", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftPositionsFleet(sKey pKey, int pSubscriptionID, string pStart, string pEnd) {
            // Four values in signature order; pStart and pEnd are both strings, so swapping them
            // compiles but reverses the range sent.
            object[] results = this.Invoke("fetchAircraftPositionsFleet", new object[] {
                        pKey,
                        pSubscriptionID,
                        pStart,
                        pEnd});
            // Reply string returned as received.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half; pair with EndfetchAircraftPositionsFleet.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftPositionsFleet(sKey pKey, int pSubscriptionID, string pStart, string pEnd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftPositionsFleet", new object[] {
                        pKey,
                        pSubscriptionID,
                        pStart,
                        pEnd}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the request is still running, then returns element 0 of the reply.
        /// </summary>
        public string EndfetchAircraftPositionsFleet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fetchAircraftPositionsFleetAsync(sKey pKey, int pSubscriptionID, string pStart, string pEnd) {
            // Null user state overload.
            this.fetchAircraftPositionsFleetAsync(pKey, pSubscriptionID, pStart, pEnd, null);
        }
        
        public void fetchAircraftPositionsFleetAsync(sKey pKey, int pSubscriptionID, string pStart, string pEnd, object userState) {
            // Callback created on the first Async call for this operation only.
            if ((this.fetchAircraftPositionsFleetOperationCompleted == null)) {
                this.fetchAircraftPositionsFleetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftPositionsFleetOperationCompleted);
            }
            // Returns immediately; the outcome is delivered to
            // fetchAircraftPositionsFleetCompleted subscribers.
            this.InvokeAsync("fetchAircraftPositionsFleet", new object[] {
                        pKey,
                        pSubscriptionID,
                        pStart,
                        pEnd}, this.fetchAircraftPositionsFleetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted completion entry point; ignored when the event has no handlers.
        /// </summary>
        private void OnfetchAircraftPositionsFleetOperationCompleted(object arg) {
            if ((this.fetchAircraftPositionsFleetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the typed args for the fleet query.
                this.fetchAircraftPositionsFleetCompleted(this, new fetchAircraftPositionsFleetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Replies with a bool, so a false answer comes back as a value while a fault or HTTP error
        /// throws; callers need to handle both paths.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/eraseAircraftPosition", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool eraseAircraftPosition(sKey pKey, int pPositionId) {
            // Two arguments, key then position id, in this order.
            object[] results = this.Invoke("eraseAircraftPosition", new object[] {
                        pKey,
                        pPositionId});
            // The cast unboxes the reply element, which must be a boxed bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the delete; nothing is removed on the caller's side, only the
        /// request is sent.
        /// </summary>
        public System.IAsyncResult BegineraseAircraftPosition(sKey pKey, int pPositionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseAircraftPosition", new object[] {
                        pKey,
                        pPositionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the asynchronous delete and unboxes the bool reply; errors are rethrown here.
        /// </summary>
        public bool EnderaseAircraftPosition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void eraseAircraftPositionAsync(sKey pKey, int pPositionId) {
            // Null user state overload.
            this.eraseAircraftPositionAsync(pKey, pPositionId, null);
        }
        
        public void eraseAircraftPositionAsync(sKey pKey, int pPositionId, object userState) {
            // Cached callback, created on first use.
            if ((this.eraseAircraftPositionOperationCompleted == null)) {
                this.eraseAircraftPositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseAircraftPositionOperationCompleted);
            }
            // Non-blocking delete; its bool outcome is carried by eraseAircraftPositionCompleted.
            this.InvokeAsync("eraseAircraftPosition", new object[] {
                        pKey,
                        pPositionId}, this.eraseAircraftPositionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the delete finishes; does nothing without subscribers.
        /// </summary>
        private void OneraseAircraftPositionOperationCompleted(object arg) {
            if ((this.eraseAircraftPositionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion data on as typed args, error and cancel flag included.
                this.eraseAircraftPositionCompleted(this, new eraseAircraftPositionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here whose key is a plain string rather than an sKey, and its
        /// position date is also text. The five float arguments are single precision: a latitude
        /// near 51 lies between 32 and 64, where floats are spaced 2^-18, about 0.0000038 degrees
        /// or roughly 0.4 m, and a longitude near 179 lies between 128 and 256, spaced 2^-16, about
        /// 1.7 m at the equator, so finer digits are lost before sending.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/maintAircraftPositionCreate", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftPositionCreate(string pKey, string pUnitId, string pPositionDate, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, int pMessageNumber, int pFlightStatus) {
            // Ten values by position; the five floats share a type, so swapping for example
            // pLatitude and pLongitude still compiles but misplaces the position.
            object[] results = this.Invoke("maintAircraftPositionCreate", new object[] {
                        pKey,
                        pUnitId,
                        pPositionDate,
                        pLatitude,
                        pLongitude,
                        pSpeed,
                        pAltitude,
                        pBearing,
                        pMessageNumber,
                        pFlightStatus});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half with the same ten arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftPositionCreate(string pKey, string pUnitId, string pPositionDate, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, int pMessageNumber, int pFlightStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintAircraftPositionCreate", new object[] {
                        pKey,
                        pUnitId,
                        pPositionDate,
                        pLatitude,
                        pLongitude,
                        pSpeed,
                        pAltitude,
                        pBearing,
                        pMessageNumber,
                        pFlightStatus}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the create call and returns its bool reply.
        /// </summary>
        public bool EndmaintAircraftPositionCreate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void maintAircraftPositionCreateAsync(string pKey, string pUnitId, string pPositionDate, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, int pMessageNumber, int pFlightStatus) {
            // Forwards all ten arguments with a null user state.
            this.maintAircraftPositionCreateAsync(pKey, pUnitId, pPositionDate, pLatitude, pLongitude, pSpeed, pAltitude, pBearing, pMessageNumber, pFlightStatus, null);
        }
        
        public void maintAircraftPositionCreateAsync(string pKey, string pUnitId, string pPositionDate, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, int pMessageNumber, int pFlightStatus, object userState) {
            // Callback delegate built once for this operation.
            if ((this.maintAircraftPositionCreateOperationCompleted == null)) {
                this.maintAircraftPositionCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftPositionCreateOperationCompleted);
            }
            // Starts the create without blocking; the outcome arrives through
            // maintAircraftPositionCreateCompleted.
            this.InvokeAsync("maintAircraftPositionCreate", new object[] {
                        pKey,
                        pUnitId,
                        pPositionDate,
                        pLatitude,
                        pLongitude,
                        pSpeed,
                        pAltitude,
                        pBearing,
                        pMessageNumber,
                        pFlightStatus}, this.maintAircraftPositionCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point; without subscribers the result is discarded.
        /// </summary>
        private void OnmaintAircraftPositionCreateOperationCompleted(object arg) {
            if ((this.maintAircraftPositionCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the create event with this client as sender.
                this.maintAircraftPositionCreateCompleted(this, new maintAircraftPositionCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a position id and a DateTime; unlike maintAircraftPositionCreate the date is a
        /// DateTime, so its Kind sets the offset written, as in fetchAircraftPositions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/maintAircraftPosition", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftPosition(sKey pKey, int pPositionId, System.DateTime pPositionDate) {
            // Three values in signature order.
            object[] results = this.Invoke("maintAircraftPosition", new object[] {
                        pKey,
                        pPositionId,
                        pPositionDate});
            // Returns the bool reply unboxed.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with the same three arguments.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftPosition(sKey pKey, int pPositionId, System.DateTime pPositionDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintAircraftPosition", new object[] {
                        pKey,
                        pPositionId,
                        pPositionDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the asynchronous call and returns its bool reply.
        /// </summary>
        public bool EndmaintAircraftPosition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void maintAircraftPositionAsync(sKey pKey, int pPositionId, System.DateTime pPositionDate) {
            // Null user state overload.
            this.maintAircraftPositionAsync(pKey, pPositionId, pPositionDate, null);
        }
        
        public void maintAircraftPositionAsync(sKey pKey, int pPositionId, System.DateTime pPositionDate, object userState) {
            // Callback cached on first use.
            if ((this.maintAircraftPositionOperationCompleted == null)) {
                this.maintAircraftPositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftPositionOperationCompleted);
            }
            // Non-blocking start; the result comes back through maintAircraftPositionCompleted.
            this.InvokeAsync("maintAircraftPosition", new object[] {
                        pKey,
                        pPositionId,
                        pPositionDate}, this.maintAircraftPositionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Ignores the completion when no handler is attached.
        /// </summary>
        private void OnmaintAircraftPositionOperationCompleted(object arg) {
            if ((this.maintAircraftPositionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the completion data to subscribers as typed args.
                this.maintAircraftPositionCompleted(this, new maintAircraftPositionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one aircraft id and a date range as two strings, sent as text with no format check
        /// here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/fetchAircraftPositionReported", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftPositionReported(sKey pKey, int pAircraftId, string pStartDate, string pEndDate) {
            // pStartDate and pEndDate are both strings; their order in the array decides which is
            // sent as the start.
            object[] results = this.Invoke("fetchAircraftPositionReported", new object[] {
                        pKey,
                        pAircraftId,
                        pStartDate,
                        pEndDate});
            // Reply text passed back unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half; pair with EndfetchAircraftPositionReported.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftPositionReported(sKey pKey, int pAircraftId, string pStartDate, string pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftPositionReported", new object[] {
                        pKey,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the reply string, rethrowing any error.
        /// </summary>
        public string EndfetchAircraftPositionReported(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fetchAircraftPositionReportedAsync(sKey pKey, int pAircraftId, string pStartDate, string pEndDate) {
            // Null user state overload.
            this.fetchAircraftPositionReportedAsync(pKey, pAircraftId, pStartDate, pEndDate, null);
        }
        
        public void fetchAircraftPositionReportedAsync(sKey pKey, int pAircraftId, string pStartDate, string pEndDate, object userState) {
            // Callback created on first use only.
            if ((this.fetchAircraftPositionReportedOperationCompleted == null)) {
                this.fetchAircraftPositionReportedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftPositionReportedOperationCompleted);
            }
            // Starts the request without blocking.
            this.InvokeAsync("fetchAircraftPositionReported", new object[] {
                        pKey,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, this.fetchAircraftPositionReportedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point; does nothing without subscribers.
        /// </summary>
        private void OnfetchAircraftPositionReportedOperationCompleted(object arg) {
            if ((this.fetchAircraftPositionReportedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises fetchAircraftPositionReportedCompleted with the typed args.
                this.fetchAircraftPositionReportedCompleted(this, new fetchAircraftPositionReportedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sixteen arguments that mix a string position date with DateTime pETA and pLastUpdated; a
        /// DateTime cannot be null, so an unset ETA goes out as DateTime.MinValue rather than being
        /// left out. The five floats carry the same single-precision limit as in
        /// maintAircraftPositionCreate.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/maintAircraftPositionReported", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintAircraftPositionReported(sKey pKey, int pId, int pAircraftId, int pClientId, string pPositionDate, int pTimezoneReference, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, string pEndurance, System.DateTime pETA, string pStatus, string pUser, System.DateTime pLastUpdated) {
            // Order must match all sixteen parameters; swapping neighbours of one type, such as
            // pAircraftId and pClientId or pStatus and pUser, still compiles and serializes but
            // sends each value under the other's element name.
            object[] results = this.Invoke("maintAircraftPositionReported", new object[] {
                        pKey,
                        pId,
                        pAircraftId,
                        pClientId,
                        pPositionDate,
                        pTimezoneReference,
                        pLatitude,
                        pLongitude,
                        pSpeed,
                        pAltitude,
                        pBearing,
                        pEndurance,
                        pETA,
                        pStatus,
                        pUser,
                        pLastUpdated});
            // Unlike the bool returned by the other maint operations, this reply is unboxed as an
            // int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin half with the same sixteen arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftPositionReported(sKey pKey, int pId, int pAircraftId, int pClientId, string pPositionDate, int pTimezoneReference, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, string pEndurance, System.DateTime pETA, string pStatus, string pUser, System.DateTime pLastUpdated, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintAircraftPositionReported", new object[] {
                        pKey,
                        pId,
                        pAircraftId,
                        pClientId,
                        pPositionDate,
                        pTimezoneReference,
                        pLatitude,
                        pLongitude,
                        pSpeed,
                        pAltitude,
                        pBearing,
                        pEndurance,
                        pETA,
                        pStatus,
                        pUser,
                        pLastUpdated}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the asynchronous call and unboxes the int reply.
        /// </summary>
        public int EndmaintAircraftPositionReported(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void maintAircraftPositionReportedAsync(sKey pKey, int pId, int pAircraftId, int pClientId, string pPositionDate, int pTimezoneReference, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, string pEndurance, System.DateTime pETA, string pStatus, string pUser, System.DateTime pLastUpdated) {
            // Forwards all sixteen values with a null user state.
            this.maintAircraftPositionReportedAsync(pKey, pId, pAircraftId, pClientId, pPositionDate, pTimezoneReference, pLatitude, pLongitude, pSpeed, pAltitude, pBearing, pEndurance, pETA, pStatus, pUser, pLastUpdated, null);
        }
        
        public void maintAircraftPositionReportedAsync(sKey pKey, int pId, int pAircraftId, int pClientId, string pPositionDate, int pTimezoneReference, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, string pEndurance, System.DateTime pETA, string pStatus, string pUser, System.DateTime pLastUpdated, object userState) {
            // Callback created once and reused.
            if ((this.maintAircraftPositionReportedOperationCompleted == null)) {
                this.maintAircraftPositionReportedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftPositionReportedOperationCompleted);
            }
            // Non-blocking start; the int result is delivered through
            // maintAircraftPositionReportedCompleted.
            this.InvokeAsync("maintAircraftPositionReported", new object[] {
                        pKey,
                        pId,
                        pAircraftId,
                        pClientId,
                        pPositionDate,
                        pTimezoneReference,
                        pLatitude,
                        pLongitude,
                        pSpeed,
                        pAltitude,
                        pBearing,
                        pEndurance,
                        pETA,
                        pStatus,
                        pUser,
                        pLastUpdated}, this.maintAircraftPositionReportedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context; ignored without subscribers.
        /// </summary>
        private void OnmaintAircraftPositionReportedOperationCompleted(object arg) {
            if ((this.maintAircraftPositionReportedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the typed args for this operation.
                this.maintAircraftPositionReportedCompleted(this, new maintAircraftPositionReportedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by pId and replies with a bool, the same pattern as eraseAircraftPosition.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/eraseAircraftPositionReported", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool eraseAircraftPositionReported(sKey pKey, int pId) {
            // Key then id, in signature order.
            object[] results = this.Invoke("eraseAircraftPositionReported", new object[] {
                        pKey,
                        pId});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the delete.
        /// </summary>
        public System.IAsyncResult BegineraseAircraftPositionReported(sKey pKey, int pId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseAircraftPositionReported", new object[] {
                        pKey,
                        pId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the call and returns its bool reply, rethrowing any error.
        /// </summary>
        public bool EnderaseAircraftPositionReported(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void eraseAircraftPositionReportedAsync(sKey pKey, int pId) {
            // Null user state overload.
            this.eraseAircraftPositionReportedAsync(pKey, pId, null);
        }
        
        public void eraseAircraftPositionReportedAsync(sKey pKey, int pId, object userState) {
            // Callback cached on first use.
            if ((this.eraseAircraftPositionReportedOperationCompleted == null)) {
                this.eraseAircraftPositionReportedOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseAircraftPositionReportedOperationCompleted);
            }
            // Starts the delete without blocking.
            this.InvokeAsync("eraseAircraftPositionReported", new object[] {
                        pKey,
                        pId}, this.eraseAircraftPositionReportedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion entry point; does nothing without handlers.
        /// </summary>
        private void OneraseAircraftPositionReportedOperationCompleted(object arg) {
            if ((this.eraseAircraftPositionReportedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises eraseAircraftPositionReportedCompleted with the typed args.
                this.eraseAircraftPositionReportedCompleted(this, new eraseAircraftPositionReportedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a key and a flight id and replies with a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/fetchAircraftLogDataFlight", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftLogDataFlight(sKey pKey, int pFlightId) {
            // Two values by position, key first.
            object[] results = this.Invoke("fetchAircraftLogDataFlight", new object[] {
                        pKey,
                        pFlightId});
            // Reply string returned as received.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half; pair with EndfetchAircraftLogDataFlight.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftLogDataFlight(sKey pKey, int pFlightId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftLogDataFlight", new object[] {
                        pKey,
                        pFlightId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply and returns element 0, rethrowing any error.
        /// </summary>
        public string EndfetchAircraftLogDataFlight(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fetchAircraftLogDataFlightAsync(sKey pKey, int pFlightId) {
            // Null user state overload.
            this.fetchAircraftLogDataFlightAsync(pKey, pFlightId, null);
        }
        
        public void fetchAircraftLogDataFlightAsync(sKey pKey, int pFlightId, object userState) {
            // Callback created once per client instance, pointing to
            // OnfetchAircraftLogDataFlightOperationCompleted.
            if ((this.fetchAircraftLogDataFlightOperationCompleted == null)) {
                this.fetchAircraftLogDataFlightOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftLogDataFlightOperationCompleted);
            }
            // Starts the request without blocking; completion is posted through the cached
            // callback.
            this.InvokeAsync("fetchAircraftLogDataFlight", new object[] {
                        pKey,
                        pFlightId}, this.fetchAircraftLogDataFlightOperationCompleted, userState);
        }

    }
}

#pragma warning restore 1591
