#pragma warning disable 1591

namespace DordaVia {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an event-based maintFlightFolioRelease call finishes. InvokeAsync posts it
        /// through the synchronization context captured when that call started, so subscribers run
        /// on that context, for example the UI thread of a forms application.
        /// </summary>
        private void OnmaintFlightFolioReleaseOperationCompleted(object arg) {
            // The event is read at completion time, so a handler attached after the call finished
            // misses the result. With no subscribers the outcome, including any error, is dropped
            // and nothing is rethrown.
            if ((this.maintFlightFolioReleaseCompleted != null)) {
                // The argument arrives typed as object because SendOrPostCallback takes object.
                // InvokeAsync supplies an InvokeCompletedEventArgs, so this cast matches what the
                // library passes.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event-args type, so subscribers do not unpack the raw object array. UserState is
                // the object the caller gave the Async method, which lets one handler tell
                // concurrent calls apart.
                this.maintFlightFolioReleaseCompleted(this, new maintFlightFolioReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first attribute argument becomes the SOAPAction header. Wrapped style puts all
        /// parameters inside one element named after the operation in the request namespace.
        /// Literal means schema-based XML rather than SOAP encoding. These values must match what
        /// the service expects, or the request is rejected or misread.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking-service.example/fetchFlightSchedulesNewest", RequestNamespace="http://tracking-service.example", ResponseNamespace="http://tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchFlightSchedulesNewest(sKey pKey, int pSubscriptionId, System.DateTime pLastUpdated, int pRC) {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // equal the C# method name. The array is serialized by position against the parameter
            // list, so its order must match the signature. The call blocks until the response
            // arrives; a SOAP fault is thrown as SoapException, and exceeding the client's Timeout
            // raises WebException.
            object[] results = this.Invoke("fetchFlightSchedulesNewest", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLastUpdated,
                        pRC});
            // Element zero of the results array is the operation's return value, here the whole
            // schedule payload as one string. This operation has no out parameters, so nothing
            // else is read.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request and returns at once. The optional callback runs on a worker
        /// thread when the response arrives, not on the caller's context. asyncState comes back as
        /// IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginfetchFlightSchedulesNewest(sKey pKey, int pSubscriptionId, System.DateTime pLastUpdated, int pRC, System.AsyncCallback callback, object asyncState) {
            // The argument list and operation name must stay identical to the blocking call's,
            // since both resolve the same SOAP metadata.
            return this.BeginInvoke("fetchFlightSchedulesNewest", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLastUpdated,
                        pRC}, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult returned by BeginfetchFlightSchedulesNewest. If the response has
        /// not arrived yet, it waits for it.
        /// </summary>
        public string EndfetchFlightSchedulesNewest(System.IAsyncResult asyncResult) {
            // Any fault or transport error from the background request is rethrown here, not from
            // the Begin call. Callers must therefore catch exceptions around End.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacked the same way as the blocking call: element zero is the returned string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that passes a null userState, so the Completed handler sees null in UserState
        /// and cannot tell which call it belongs to.
        /// </summary>
        public void fetchFlightSchedulesNewestAsync(sKey pKey, int pSubscriptionId, System.DateTime pLastUpdated, int pRC) {
            this.fetchFlightSchedulesNewestAsync(pKey, pSubscriptionId, pLastUpdated, pRC, null);
        }
        
        /// <summary>
        /// Event-based form: it returns immediately, and the outcome is delivered through
        /// fetchFlightSchedulesNewestCompleted rather than a return value.
        /// </summary>
        public void fetchFlightSchedulesNewestAsync(sKey pKey, int pSubscriptionId, System.DateTime pLastUpdated, int pRC, object userState) {
            // The callback delegate is built on the first Async call and cached in the field.
            // Later calls reuse it instead of allocating a new one.
            if ((this.fetchFlightSchedulesNewestOperationCompleted == null)) {
                this.fetchFlightSchedulesNewestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchFlightSchedulesNewestOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context and later posts the cached
            // callback to it with an InvokeCompletedEventArgs. Subscribe to the Completed event
            // before calling, because the handler below reads the event only when the response is
            // in.
            this.InvokeAsync("fetchFlightSchedulesNewest", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLastUpdated,
                        pRC}, this.fetchFlightSchedulesNewestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for fetchFlightSchedulesNewest, posted by InvokeAsync onto the
        /// context that started the call.
        /// </summary>
        private void OnfetchFlightSchedulesNewestOperationCompleted(object arg) {
            // Without subscribers, a result or error from this call is discarded silently.
            if ((this.fetchFlightSchedulesNewestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args carry the string result together with Error and Cancelled.
                // Subscribers should check Error before using the result.
                this.fetchFlightSchedulesNewestCompleted(this, new fetchFlightSchedulesNewestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters and string return as fetchFlightSchedulesNewest. Only the operation name
        /// and SOAPAction differ, so which server operation runs depends solely on which of the two
        /// methods is called.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking-service.example/fetchFlightSchedulesNew", RequestNamespace="http://tracking-service.example", ResponseNamespace="http://tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchFlightSchedulesNew(sKey pKey, int pSubscriptionId, System.DateTime pLastUpdated, int pRC) {
            // XmlSerializer writes pLastUpdated as xs:dateTime with an offset for Local kind, Z
            // for Utc and no zone for Unspecified. The DateTime.Kind the caller passes therefore
            // decides how the time reads on the wire.
            object[] results = this.Invoke("fetchFlightSchedulesNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLastUpdated,
                        pRC});
            // Element zero is the string payload, with no out parameters to read.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of fetchFlightSchedulesNew. The callback runs on a worker thread, and
        /// asyncState is returned through the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginfetchFlightSchedulesNew(sKey pKey, int pSubscriptionId, System.DateTime pLastUpdated, int pRC, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchFlightSchedulesNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLastUpdated,
                        pRC}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginfetchFlightSchedulesNew. Errors from the request
        /// surface here, and the call waits if the response is still pending.
        /// </summary>
        public string EndfetchFlightSchedulesNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so Completed handlers get no way to match this call.
        /// </summary>
        public void fetchFlightSchedulesNewAsync(sKey pKey, int pSubscriptionId, System.DateTime pLastUpdated, int pRC) {
            this.fetchFlightSchedulesNewAsync(pKey, pSubscriptionId, pLastUpdated, pRC, null);
        }
        
        /// <summary>
        /// Returns at once; the result comes back through fetchFlightSchedulesNewCompleted on the
        /// context that made this call.
        /// </summary>
        public void fetchFlightSchedulesNewAsync(sKey pKey, int pSubscriptionId, System.DateTime pLastUpdated, int pRC, object userState) {
            // Lazily creates and caches the completion delegate, so it is allocated once per
            // client instance.
            if ((this.fetchFlightSchedulesNewOperationCompleted == null)) {
                this.fetchFlightSchedulesNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchFlightSchedulesNewOperationCompleted);
            }
            // The posted callback is the cached delegate. userState travels with the request and
            // reappears in the event args.
            this.InvokeAsync("fetchFlightSchedulesNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLastUpdated,
                        pRC}, this.fetchFlightSchedulesNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once fetchFlightSchedulesNew finishes, and forwards the
        /// outcome only if a handler is attached at that moment.
        /// </summary>
        private void OnfetchFlightSchedulesNewOperationCompleted(object arg) {
            if ((this.fetchFlightSchedulesNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchFlightSchedulesNewCompleted(this, new fetchFlightSchedulesNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no pSubscriptionId, so the wrapped request holds three child elements instead of
        /// four. Its return is still one string, like the other fetch operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking-service.example/fetchFlightSchedules", RequestNamespace="http://tracking-service.example", ResponseNamespace="http://tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchFlightSchedules(sKey pKey, System.DateTime pLastUpdated, int pRC) {
            // The array order pKey, pLastUpdated, pRC must follow the signature, because Invoke
            // maps values to parameters by position.
            object[] results = this.Invoke("fetchFlightSchedules", new object[] {
                        pKey,
                        pLastUpdated,
                        pRC});
            // The first results element is the returned string. A fault would already have been
            // thrown by Invoke before this line.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of fetchFlightSchedules; finish it with EndfetchFlightSchedules on
        /// the same IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginfetchFlightSchedules(sKey pKey, System.DateTime pLastUpdated, int pRC, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchFlightSchedules", new object[] {
                        pKey,
                        pLastUpdated,
                        pRC}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the response if needed and rethrows any error from the background request.
        /// </summary>
        public string EndfetchFlightSchedules(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant; handlers receive null UserState.
        /// </summary>
        public void fetchFlightSchedulesAsync(sKey pKey, System.DateTime pLastUpdated, int pRC) {
            this.fetchFlightSchedulesAsync(pKey, pLastUpdated, pRC, null);
        }
        
        /// <summary>
        /// Results arrive through fetchFlightSchedulesCompleted; attach handlers before calling.
        /// </summary>
        public void fetchFlightSchedulesAsync(sKey pKey, System.DateTime pLastUpdated, int pRC, object userState) {
            if ((this.fetchFlightSchedulesOperationCompleted == null)) {
                this.fetchFlightSchedulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchFlightSchedulesOperationCompleted);
            }
            // Posts the cached delegate on completion, carrying the caller's userState.
            this.InvokeAsync("fetchFlightSchedules", new object[] {
                        pKey,
                        pLastUpdated,
                        pRC}, this.fetchFlightSchedulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises fetchFlightSchedulesCompleted if anyone is subscribed; otherwise the outcome,
        /// errors included, is discarded.
        /// </summary>
        private void OnfetchFlightSchedulesOperationCompleted(object arg) {
            if ((this.fetchFlightSchedulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchFlightSchedulesCompleted(this, new fetchFlightSchedulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one full schedule record in a single call: forty values covering identifiers, a
        /// deleted flag, dates, planned and actual times with float companions, contact strings,
        /// passenger and cargo figures, and confirmation flags. The server's int reply is returned.
        /// Every value is always sent; value types such as DateTime, int and float have no null
        /// form.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking-service.example/maintFlightSchedule", RequestNamespace="http://tracking-service.example", ResponseNamespace="http://tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintFlightSchedule(sKey pKey, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, bool pUseLocalTime) {
            // Each value is boxed into the array in signature order. Inserting, dropping or
            // reordering an entry without changing the signature would put values under the wrong
            // element names, or fail serialization if the types then disagree. A DateTime left at
            // its default still goes out as DateTime.MinValue.
            object[] results = this.Invoke("maintFlightSchedule", new object[] {
                        pKey,
                        pScheduleId,
                        pDeleted,
                        pOperationalDate,
                        pLastUpdated,
                        pLastUser,
                        pAircraftId,
                        pCycleNumber,
                        pOriginLocationId,
                        pLocationId,
                        pFlightNumber,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pPlannedDepartureTZ,
                        pActualDeparture,
                        pPlannedArrival,
                        pPlannedArrivalTZ,
                        pActualArrival,
                        pCrew,
                        pComments,
                        pProximityTrigger,
                        pProximityType,
                        pETALatenessTrigger,
                        pStatus,
                        pEmail,
                        pSMS,
                        pPax,
                        pPaxManifest,
                        pCargo,
                        pCargoManifest,
                        pDalraRoId,
                        pLoadPortArrival,
                        pDischargePortDeparture,
                        pLoadPortArrivalConfirmed,
                        pLoadPortDepartureConfirmed,
                        pDischargedPortArrivalConfirmed,
                        pDischargePortDepartureConfirmed,
                        pBreakVoyage,
                        pUseLocalTime});
            // Element zero is unboxed to int; this cast requires the deserialized return value to
            // be a boxed int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the forty-value save without blocking. The callback runs on a worker thread, and
        /// asyncState rides along on the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginmaintFlightSchedule(sKey pKey, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, bool pUseLocalTime, System.AsyncCallback callback, object asyncState) {
            // This array must list the same forty values in the same order as the blocking call,
            // since both map by position to the same operation metadata.
            return this.BeginInvoke("maintFlightSchedule", new object[] {
                        pKey,
                        pScheduleId,
                        pDeleted,
                        pOperationalDate,
                        pLastUpdated,
                        pLastUser,
                        pAircraftId,
                        pCycleNumber,
                        pOriginLocationId,
                        pLocationId,
                        pFlightNumber,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pPlannedDepartureTZ,
                        pActualDeparture,
                        pPlannedArrival,
                        pPlannedArrivalTZ,
                        pActualArrival,
                        pCrew,
                        pComments,
                        pProximityTrigger,
                        pProximityType,
                        pETALatenessTrigger,
                        pStatus,
                        pEmail,
                        pSMS,
                        pPax,
                        pPaxManifest,
                        pCargo,
                        pCargoManifest,
                        pDalraRoId,
                        pLoadPortArrival,
                        pDischargePortDeparture,
                        pLoadPortArrivalConfirmed,
                        pLoadPortDepartureConfirmed,
                        pDischargedPortArrivalConfirmed,
                        pDischargePortDepartureConfirmed,
                        pBreakVoyage,
                        pUseLocalTime}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from BeginmaintFlightSchedule; the call blocks until the save's
        /// response is in.
        /// </summary>
        public int EndmaintFlightSchedule(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Faults from the request have already been rethrown by EndInvoke, so reaching this
            // line means element zero holds the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all forty values unchanged with a null userState, so Completed handlers cannot
        /// tell concurrent saves apart.
        /// </summary>
        public void maintFlightScheduleAsync(sKey pKey, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, bool pUseLocalTime) {
            this.maintFlightScheduleAsync(pKey, pScheduleId, pDeleted, pOperationalDate, pLastUpdated, pLastUser, pAircraftId, pCycleNumber, pOriginLocationId, pLocationId, pFlightNumber, pDescription, pScheduleTimeCriteria, pPlannedDeparture, pPlannedDepartureTZ, pActualDeparture, pPlannedArrival, pPlannedArrivalTZ, pActualArrival, pCrew, pComments, pProximityTrigger, pProximityType, pETALatenessTrigger, pStatus, pEmail, pSMS, pPax, pPaxManifest, pCargo, pCargoManifest, pDalraRoId, pLoadPortArrival, pDischargePortDeparture, pLoadPortArrivalConfirmed, pLoadPortDepartureConfirmed, pDischargedPortArrivalConfirmed, pDischargePortDepartureConfirmed, pBreakVoyage, pUseLocalTime, null);
        }
        
        /// <summary>
        /// Event-based save that returns immediately; the int reply arrives in
        /// maintFlightScheduleCompleted.
        /// </summary>
        public void maintFlightScheduleAsync(sKey pKey, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, bool pUseLocalTime, object userState) {
            // The completion delegate is cached on first use and shared by every later event-based
            // save on this instance.
            if ((this.maintFlightScheduleOperationCompleted == null)) {
                this.maintFlightScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintFlightScheduleOperationCompleted);
            }
            // The forty values are sent in signature order, and userState is kept for the
            // completion event.
            this.InvokeAsync("maintFlightSchedule", new object[] {
                        pKey,
                        pScheduleId,
                        pDeleted,
                        pOperationalDate,
                        pLastUpdated,
                        pLastUser,
                        pAircraftId,
                        pCycleNumber,
                        pOriginLocationId,
                        pLocationId,
                        pFlightNumber,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pPlannedDepartureTZ,
                        pActualDeparture,
                        pPlannedArrival,
                        pPlannedArrivalTZ,
                        pActualArrival,
                        pCrew,
                        pComments,
                        pProximityTrigger,
                        pProximityType,
                        pETALatenessTrigger,
                        pStatus,
                        pEmail,
                        pSMS,
                        pPax,
                        pPaxManifest,
                        pCargo,
                        pCargoManifest,
                        pDalraRoId,
                        pLoadPortArrival,
                        pDischargePortDeparture,
                        pLoadPortArrivalConfirmed,
                        pLoadPortDepartureConfirmed,
                        pDischargedPortArrivalConfirmed,
                        pDischargePortDepartureConfirmed,
                        pBreakVoyage,
                        pUseLocalTime}, this.maintFlightScheduleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted on the context that started the save. It wraps the raw results so handlers read
        /// the int reply, or see Error set if the request failed.
        /// </summary>
        private void OnmaintFlightScheduleOperationCompleted(object arg) {
            if ((this.maintFlightScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintFlightScheduleCompleted(this, new maintFlightScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Extends maintFlightSchedule's forty parameters with twelve more at the end: actual
        /// passenger and cargo figures, fuel values, a refuel location string, a use code and four
        /// pilot times, fifty-two in total. The first forty elements line up with
        /// maintFlightSchedule's, but this is a separate operation with its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking-service.example/maintFlightScheduleNew", RequestNamespace="http://tracking-service.example", ResponseNamespace="http://tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintFlightScheduleNew(sKey pKey, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, bool pUseLocalTime, int pActualPax, float pActualCargo, float pStartingFuel, float pFuelUplift, string pRefuelLocation, float pFuelCost, float pEndingFuel, string pAircraftUseCode, System.DateTime pPilotBlockStart, System.DateTime pPilotTakeoff, System.DateTime pPilotLanding, System.DateTime pPilotBlockEnd) {
            // Fifty-two boxed values in signature order. The twelve added values follow
            // pUseLocalTime, so the order of the first forty must stay as in maintFlightSchedule.
            object[] results = this.Invoke("maintFlightScheduleNew", new object[] {
                        pKey,
                        pScheduleId,
                        pDeleted,
                        pOperationalDate,
                        pLastUpdated,
                        pLastUser,
                        pAircraftId,
                        pCycleNumber,
                        pOriginLocationId,
                        pLocationId,
                        pFlightNumber,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pPlannedDepartureTZ,
                        pActualDeparture,
                        pPlannedArrival,
                        pPlannedArrivalTZ,
                        pActualArrival,
                        pCrew,
                        pComments,
                        pProximityTrigger,
                        pProximityType,
                        pETALatenessTrigger,
                        pStatus,
                        pEmail,
                        pSMS,
                        pPax,
                        pPaxManifest,
                        pCargo,
                        pCargoManifest,
                        pDalraRoId,
                        pLoadPortArrival,
                        pDischargePortDeparture,
                        pLoadPortArrivalConfirmed,
                        pLoadPortDepartureConfirmed,
                        pDischargedPortArrivalConfirmed,
                        pDischargePortDepartureConfirmed,
                        pBreakVoyage,
                        pUseLocalTime,
                        pActualPax,
                        pActualCargo,
                        pStartingFuel,
                        pFuelUplift,
                        pRefuelLocation,
                        pFuelCost,
                        pEndingFuel,
                        pAircraftUseCode,
                        pPilotBlockStart,
                        pPilotTakeoff,
                        pPilotLanding,
                        pPilotBlockEnd});
            // Returns the server's int reply from element zero, as maintFlightSchedule does.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the fifty-two-value save; complete it with
        /// EndmaintFlightScheduleNew.
        /// </summary>
        public System.IAsyncResult BeginmaintFlightScheduleNew(sKey pKey, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, bool pUseLocalTime, int pActualPax, float pActualCargo, float pStartingFuel, float pFuelUplift, string pRefuelLocation, float pFuelCost, float pEndingFuel, string pAircraftUseCode, System.DateTime pPilotBlockStart, System.DateTime pPilotTakeoff, System.DateTime pPilotLanding, System.DateTime pPilotBlockEnd, System.AsyncCallback callback, object asyncState) {
            // Must stay in step with the blocking call's array, entry for entry, so both requests
            // serialize identically.
            return this.BeginInvoke("maintFlightScheduleNew", new object[] {
                        pKey,
                        pScheduleId,
                        pDeleted,
                        pOperationalDate,
                        pLastUpdated,
                        pLastUser,
                        pAircraftId,
                        pCycleNumber,
                        pOriginLocationId,
                        pLocationId,
                        pFlightNumber,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pPlannedDepartureTZ,
                        pActualDeparture,
                        pPlannedArrival,
                        pPlannedArrivalTZ,
                        pActualArrival,
                        pCrew,
                        pComments,
                        pProximityTrigger,
                        pProximityType,
                        pETALatenessTrigger,
                        pStatus,
                        pEmail,
                        pSMS,
                        pPax,
                        pPaxManifest,
                        pCargo,
                        pCargoManifest,
                        pDalraRoId,
                        pLoadPortArrival,
                        pDischargePortDeparture,
                        pLoadPortArrivalConfirmed,
                        pLoadPortDepartureConfirmed,
                        pDischargedPortArrivalConfirmed,
                        pDischargePortDepartureConfirmed,
                        pBreakVoyage,
                        pUseLocalTime,
                        pActualPax,
                        pActualCargo,
                        pStartingFuel,
                        pFuelUplift,
                        pRefuelLocation,
                        pFuelCost,
                        pEndingFuel,
                        pAircraftUseCode,
                        pPilotBlockStart,
                        pPilotTakeoff,
                        pPilotLanding,
                        pPilotBlockEnd}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the response is in if needed, and rethrows any fault from the background
        /// request.
        /// </summary>
        public int EndmaintFlightScheduleNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the int reply from element zero after EndInvoke succeeds.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload for callers that need no userState.
        /// </summary>
        public void maintFlightScheduleNewAsync(sKey pKey, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, bool pUseLocalTime, int pActualPax, float pActualCargo, float pStartingFuel, float pFuelUplift, string pRefuelLocation, float pFuelCost, float pEndingFuel, string pAircraftUseCode, System.DateTime pPilotBlockStart, System.DateTime pPilotTakeoff, System.DateTime pPilotLanding, System.DateTime pPilotBlockEnd) {
            // Forwards all fifty-two values in the same order, adding a null userState as the last
            // argument.
            this.maintFlightScheduleNewAsync(pKey, pScheduleId, pDeleted, pOperationalDate, pLastUpdated, pLastUser, pAircraftId, pCycleNumber, pOriginLocationId, pLocationId, pFlightNumber, pDescription, pScheduleTimeCriteria, pPlannedDeparture, pPlannedDepartureTZ, pActualDeparture, pPlannedArrival, pPlannedArrivalTZ, pActualArrival, pCrew, pComments, pProximityTrigger, pProximityType, pETALatenessTrigger, pStatus, pEmail, pSMS, pPax, pPaxManifest, pCargo, pCargoManifest, pDalraRoId, pLoadPortArrival, pDischargePortDeparture, pLoadPortArrivalConfirmed, pLoadPortDepartureConfirmed, pDischargedPortArrivalConfirmed, pDischargePortDepartureConfirmed, pBreakVoyage, pUseLocalTime, pActualPax, pActualCargo, pStartingFuel, pFuelUplift, pRefuelLocation, pFuelCost, pEndingFuel, pAircraftUseCode, pPilotBlockStart, pPilotTakeoff, pPilotLanding, pPilotBlockEnd, null);
        }
    }
}

#pragma warning restore 1591
