/*
 * Client-side SOAP proxy methods that send route schedule, route leg, flight waypoint and map tile
 * operations to a remote web service over HTTP and hand back its decoded replies. Each operation
 * follows one shape: a blocking call built on Invoke, a Begin/End pair built on BeginInvoke and
 * EndInvoke, and two Async overloads that report through a completed event instead of a return
 * value. Every form packs its arguments into an object array in parameter order. The base protocol
 * then serializes that array into a document-literal, wrapped SOAP body whose action and
 * namespaces come from the attribute on the blocking method. The Async forms share per-operation
 * callback fields that are created on first use and reused afterward, and replies arrive as an
 * object array whose first element is the operation's return value.
 */
namespace DordaVia {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;

    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Blocking call that posts an eraseFlightScheduleWaypoint request carrying the key and id,
        /// then waits for the reply. The SOAPAction header and the request and response namespaces
        /// come from this attribute. Literal with Wrapped means the two arguments are written as
        /// child elements of one element named after the operation. A SOAP fault from the service
        /// surfaces as a SoapException and a transport failure as a WebException, not as a false
        /// result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracksvc.example/eraseFlightScheduleWaypoint", RequestNamespace="http://www.tracksvc.example", ResponseNamespace="http://www.tracksvc.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool eraseFlightScheduleWaypoint(sKey pKey, int pId) {
            // Invoke finds this operation's serialization metadata by the string name, so the
            // string must stay identical to the method name. The array must list arguments in
            // parameter order, because they are matched to parameters by position. Renaming the
            // method or reordering the array breaks the request.
            object[] results = this.Invoke("eraseFlightScheduleWaypoint", new object[] {
                        pKey,
                        pId});
            // The reply's return value sits at index 0 of the results array, and unboxing to bool
            // requires a boxed boolean there.
            return ((bool)(results[0]));
        }
        /// <summary>
        /// Starts the same request without blocking and returns an IAsyncResult. The callback runs
        /// when the reply arrives, and asyncState comes back through IAsyncResult.AsyncState.
        /// Neither value is sent to the service; both are used only on this side.
        /// </summary>
        public System.IAsyncResult BegineraseFlightScheduleWaypoint(sKey pKey, int pId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseFlightScheduleWaypoint", new object[] {
                        pKey,
                        pId}, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by BegineraseFlightScheduleWaypoint, blocking if the reply has
        /// not arrived yet. A fault or transport error raised during the call is rethrown here, so
        /// each Begin call should be paired with this End call.
        /// </summary>
        public bool EnderaseFlightScheduleWaypoint(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Convenience overload that starts the event-based call with a null userState.
        /// </summary>
        public void eraseFlightScheduleWaypointAsync(sKey pKey, int pId) {
            this.eraseFlightScheduleWaypointAsync(pKey, pId, null);
        }

        /// <summary>
        /// Event-based form: the boolean reply is delivered through the
        /// eraseFlightScheduleWaypointCompleted event, not returned. The userState object
        /// identifies this call in the completed event and to CancelAsync. Overlapping calls
        /// therefore need distinct userState objects.
        /// </summary>
        public void eraseFlightScheduleWaypointAsync(sKey pKey, int pId, object userState) {
            // The callback delegate is created only on the first call and kept in the field, so
            // later calls reuse it instead of allocating a new delegate each time.
            if ((this.eraseFlightScheduleWaypointOperationCompleted == null)) {
                this.eraseFlightScheduleWaypointOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseFlightScheduleWaypointOperationCompleted);
            }
            // InvokeAsync captures the SynchronizationContext that is current at this call and
            // posts the completion through it. When the call is started on a UI thread, the
            // completed event is therefore raised back on that thread.
            this.InvokeAsync("eraseFlightScheduleWaypoint", new object[] {
                        pKey,
                        pId}, this.eraseFlightScheduleWaypointOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the InvokeCompletedEventArgs built by the base protocol. It rewraps the
        /// Results, Error, Cancelled flag and UserState in this operation's own event args type so
        /// handlers can read a typed result.
        /// </summary>
        private void OneraseFlightScheduleWaypointOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, errors included. Errors are never thrown
            // here; they travel in Error, so handlers must check Error and Cancelled before using
            // the result.
            if ((this.eraseFlightScheduleWaypointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eraseFlightScheduleWaypointCompleted(this, new eraseFlightScheduleWaypointCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetchScheduleRoutes request carrying the key and a client id. The reply is
        /// returned as a single string exactly as the service sent it, with no parsing on this
        /// side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracksvc.example/fetchScheduleRoutes", RequestNamespace="http://www.tracksvc.example", ResponseNamespace="http://www.tracksvc.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchScheduleRoutes(sKey pKey, int pClientId) {
            // Same name-and-order rule as every other Invoke call: the string must match the
            // method name, and the array must follow the parameter order.
            object[] results = this.Invoke("fetchScheduleRoutes", new object[] {
                        pKey,
                        pClientId});
            // A cast to string lets a null entry pass through unchanged instead of throwing, so
            // callers should allow for a null reply.
            return ((string)(results[0]));
        }
        /// <summary>
        /// Begin half of the asynchronous pair for fetchScheduleRoutes. Its array must match the
        /// blocking method's order, because the serialization metadata is taken from that method by
        /// name.
        /// </summary>
        public System.IAsyncResult BeginfetchScheduleRoutes(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchScheduleRoutes", new object[] {
                        pKey,
                        pClientId}, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply of a call started with BeginfetchScheduleRoutes and rethrows
        /// any error the call hit.
        /// </summary>
        public string EndfetchScheduleRoutes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void fetchScheduleRoutesAsync(sKey pKey, int pClientId) {
            this.fetchScheduleRoutesAsync(pKey, pClientId, null);
        }

        /// <summary>
        /// Event-based fetchScheduleRoutes; the string reply is exposed through the
        /// fetchScheduleRoutesCompleted event args.
        /// </summary>
        public void fetchScheduleRoutesAsync(sKey pKey, int pClientId, object userState) {
            // The delegate field is kept per operation, so each operation's completion is routed
            // to its own handler even when several operations run at once.
            if ((this.fetchScheduleRoutesOperationCompleted == null)) {
                this.fetchScheduleRoutesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchScheduleRoutesOperationCompleted);
            }
            this.InvokeAsync("fetchScheduleRoutes", new object[] {
                        pKey,
                        pClientId}, this.fetchScheduleRoutesOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the outcome to fetchScheduleRoutesCompleted, wrapping the results array so
        /// handlers can read the string result.
        /// </summary>
        private void OnfetchScheduleRoutesOperationCompleted(object arg) {
            if ((this.fetchScheduleRoutesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchScheduleRoutesCompleted(this, new fetchScheduleRoutesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking maintScheduledRoute request with six arguments (key, route id, client id,
        /// client group, description and last-updated-by) that returns the service's integer reply.
        /// Null strings are handed to the serializer as they are.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracksvc.example/maintScheduledRoute", RequestNamespace="http://www.tracksvc.example", ResponseNamespace="http://www.tracksvc.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintScheduledRoute(sKey pKey, int pRouteId, int pClientId, string pClientGroup, string pDescription, string pLastUpdatedBy) {
            // The six values are packed in parameter order. Adding or reordering a parameter means
            // changing the signature and the array together in the blocking, Begin and both Async
            // forms.
            object[] results = this.Invoke("maintScheduledRoute", new object[] {
                        pKey,
                        pRouteId,
                        pClientId,
                        pClientGroup,
                        pDescription,
                        pLastUpdatedBy});
            // The integer reply is unboxed from index 0. What the number means is set by the
            // service, not by this code.
            return ((int)(results[0]));
        }
        /// <summary>
        /// Asynchronous start of maintScheduledRoute. The trailing callback and asyncState stay
        /// local and are not part of the SOAP message.
        /// </summary>
        public System.IAsyncResult BeginmaintScheduledRoute(sKey pKey, int pRouteId, int pClientId, string pClientGroup, string pDescription, string pLastUpdatedBy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintScheduledRoute", new object[] {
                        pKey,
                        pRouteId,
                        pClientId,
                        pClientGroup,
                        pDescription,
                        pLastUpdatedBy}, callback, asyncState);
        }

        /// <summary>
        /// Finishes a BeginmaintScheduledRoute call and unboxes the integer reply; errors from the
        /// call are rethrown here.
        /// </summary>
        public int EndmaintScheduledRoute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// Null-userState overload of the event-based call.
        /// </summary>
        public void maintScheduledRouteAsync(sKey pKey, int pRouteId, int pClientId, string pClientGroup, string pDescription, string pLastUpdatedBy) {
            this.maintScheduledRouteAsync(pKey, pRouteId, pClientId, pClientGroup, pDescription, pLastUpdatedBy, null);
        }

        /// <summary>
        /// Event-based maintScheduledRoute; the integer arrives through
        /// maintScheduledRouteCompleted, keyed by userState.
        /// </summary>
        public void maintScheduledRouteAsync(sKey pKey, int pRouteId, int pClientId, string pClientGroup, string pDescription, string pLastUpdatedBy, object userState) {
            // One-time creation of the shared completion delegate for this operation.
            if ((this.maintScheduledRouteOperationCompleted == null)) {
                this.maintScheduledRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintScheduledRouteOperationCompleted);
            }
            this.InvokeAsync("maintScheduledRoute", new object[] {
                        pKey,
                        pRouteId,
                        pClientId,
                        pClientGroup,
                        pDescription,
                        pLastUpdatedBy}, this.maintScheduledRouteOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the base protocol's outcome in maintScheduledRouteCompletedEventArgs before
        /// raising the event, and only when a handler is attached.
        /// </summary>
        private void OnmaintScheduledRouteOperationCompleted(object arg) {
            if ((this.maintScheduledRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintScheduledRouteCompleted(this, new maintScheduledRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking eraseScheduledRoute request with the key and route id. The operation returns no
        /// value, so success is signalled only by the call completing without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracksvc.example/eraseScheduledRoute", RequestNamespace="http://www.tracksvc.example", ResponseNamespace="http://www.tracksvc.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void eraseScheduledRoute(sKey pKey, int pRouteId) {
            // The results array from Invoke is discarded because no return value is declared.
            this.Invoke("eraseScheduledRoute", new object[] {
                        pKey,
                        pRouteId});
        }

        /// <summary>
        /// Begin half of eraseScheduledRoute.
        /// </summary>
        public System.IAsyncResult BegineraseScheduledRoute(sKey pKey, int pRouteId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseScheduledRoute", new object[] {
                        pKey,
                        pRouteId}, callback, asyncState);
        }

        /// <summary>
        /// EndInvoke is still needed even though there is no result, because it finishes the call
        /// and rethrows any error the call hit.
        /// </summary>
        public void EnderaseScheduledRoute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void eraseScheduledRouteAsync(sKey pKey, int pRouteId) {
            this.eraseScheduledRouteAsync(pKey, pRouteId, null);
        }

        /// <summary>
        /// Event-based eraseScheduledRoute, reporting through eraseScheduledRouteCompleted.
        /// </summary>
        public void eraseScheduledRouteAsync(sKey pKey, int pRouteId, object userState) {
            if ((this.eraseScheduledRouteOperationCompleted == null)) {
                this.eraseScheduledRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseScheduledRouteOperationCompleted);
            }
            this.InvokeAsync("eraseScheduledRoute", new object[] {
                        pKey,
                        pRouteId}, this.eraseScheduledRouteOperationCompleted, userState);
        }

        /// <summary>
        /// With no result to carry, the event is raised with a plain AsyncCompletedEventArgs
        /// holding only the error, cancellation flag and userState; the Results array is not passed
        /// on.
        /// </summary>
        private void OneraseScheduledRouteOperationCompleted(object arg) {
            if ((this.eraseScheduledRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eraseScheduledRouteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetchScheduleRouteLegs request keyed by a route id, returning the service's
        /// string reply unparsed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracksvc.example/fetchScheduleRouteLegs", RequestNamespace="http://www.tracksvc.example", ResponseNamespace="http://www.tracksvc.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchScheduleRouteLegs(sKey pKey, int pRouteId) {
            object[] results = this.Invoke("fetchScheduleRouteLegs", new object[] {
                        pKey,
                        pRouteId});
            // A null entry passes through the string cast as null.
            return ((string)(results[0]));
        }
        /// <summary>
        /// Begin half of fetchScheduleRouteLegs.
        /// </summary>
        public System.IAsyncResult BeginfetchScheduleRouteLegs(sKey pKey, int pRouteId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchScheduleRouteLegs", new object[] {
                        pKey,
                        pRouteId}, callback, asyncState);
        }

        /// <summary>
        /// Completes the Begin call and returns its string, rethrowing any error.
        /// </summary>
        public string EndfetchScheduleRouteLegs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void fetchScheduleRouteLegsAsync(sKey pKey, int pRouteId) {
            this.fetchScheduleRouteLegsAsync(pKey, pRouteId, null);
        }

        /// <summary>
        /// Event-based fetchScheduleRouteLegs, reporting through fetchScheduleRouteLegsCompleted.
        /// </summary>
        public void fetchScheduleRouteLegsAsync(sKey pKey, int pRouteId, object userState) {
            if ((this.fetchScheduleRouteLegsOperationCompleted == null)) {
                this.fetchScheduleRouteLegsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchScheduleRouteLegsOperationCompleted);
            }
            this.InvokeAsync("fetchScheduleRouteLegs", new object[] {
                        pKey,
                        pRouteId}, this.fetchScheduleRouteLegsOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the outcome in fetchScheduleRouteLegsCompletedEventArgs when a handler is
        /// attached.
        /// </summary>
        private void OnfetchScheduleRouteLegsOperationCompleted(object arg) {
            if ((this.fetchScheduleRouteLegsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchScheduleRouteLegsCompleted(this, new fetchScheduleRouteLegsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking maintScheduledRouteLeg request that sends the key plus twenty-five further
        /// values, among them DateTime and bool values, float time-zone values, counts and strings,
        /// and returns the service's integer reply. The long list is mirrored exactly in the Begin
        /// and both Async forms.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracksvc.example/maintScheduledRouteLeg", RequestNamespace="http://www.tracksvc.example", ResponseNamespace="http://www.tracksvc.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintScheduledRouteLeg(sKey pKey, int pRouteLegId, int pRouteId, int pCycleNumber, int pOriginLocationId, int pDestinationLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, bool pDeparturePreviousDay, bool pDepartureNextDay, float pPlannedDepartureTZ, System.DateTime pPlannedArrival, bool pArrivalNextDay, bool pArrivalPreviousDay, float pPlannedArrivalTZ, bool pUseLocalTime, string pCrew, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pEmail, string pSMS, int pPax, float pCargo) {
            // Arguments are matched by position, and the day flags are not in parallel order:
            // departure passes PreviousDay then NextDay, while arrival passes NextDay then
            // PreviousDay. Two same-typed arguments swapped at a call site still compile but send
            // the wrong values, so callers are better off passing them by name.
            object[] results = this.Invoke("maintScheduledRouteLeg", new object[] {
                        pKey,
                        pRouteLegId,
                        pRouteId,
                        pCycleNumber,
                        pOriginLocationId,
                        pDestinationLocationId,
                        pFlightNumber,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pDeparturePreviousDay,
                        pDepartureNextDay,
                        pPlannedDepartureTZ,
                        pPlannedArrival,
                        pArrivalNextDay,
                        pArrivalPreviousDay,
                        pPlannedArrivalTZ,
                        pUseLocalTime,
                        pCrew,
                        pProximityTrigger,
                        pProximityType,
                        pETALatenessTrigger,
                        pEmail,
                        pSMS,
                        pPax,
                        pCargo});
            // The integer reply is unboxed from index 0.
            return ((int)(results[0]));
        }
        /// <summary>
        /// Begin half of maintScheduledRouteLeg: the same twenty-six values in the same order,
        /// followed by the local callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginmaintScheduledRouteLeg(sKey pKey, int pRouteLegId, int pRouteId, int pCycleNumber, int pOriginLocationId, int pDestinationLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, bool pDeparturePreviousDay, bool pDepartureNextDay, float pPlannedDepartureTZ, System.DateTime pPlannedArrival, bool pArrivalNextDay, bool pArrivalPreviousDay, float pPlannedArrivalTZ, bool pUseLocalTime, string pCrew, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pEmail, string pSMS, int pPax, float pCargo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintScheduledRouteLeg", new object[] {
                        pKey,
                        pRouteLegId,
                        pRouteId,
                        pCycleNumber,
                        pOriginLocationId,
                        pDestinationLocationId,
                        pFlightNumber,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pDeparturePreviousDay,
                        pDepartureNextDay,
                        pPlannedDepartureTZ,
                        pPlannedArrival,
                        pArrivalNextDay,
                        pArrivalPreviousDay,
                        pPlannedArrivalTZ,
                        pUseLocalTime,
                        pCrew,
                        pProximityTrigger,
                        pProximityType,
                        pETALatenessTrigger,
                        pEmail,
                        pSMS,
                        pPax,
                        pCargo}, callback, asyncState);
        }

        /// <summary>
        /// Completes the Begin call and unboxes the integer reply, rethrowing any error.
        /// </summary>
        public int EndmaintScheduledRouteLeg(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        /// <summary>
        /// Forwards all twenty-six values unchanged with a null userState.
        /// </summary>
        public void maintScheduledRouteLegAsync(sKey pKey, int pRouteLegId, int pRouteId, int pCycleNumber, int pOriginLocationId, int pDestinationLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, bool pDeparturePreviousDay, bool pDepartureNextDay, float pPlannedDepartureTZ, System.DateTime pPlannedArrival, bool pArrivalNextDay, bool pArrivalPreviousDay, float pPlannedArrivalTZ, bool pUseLocalTime, string pCrew, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pEmail, string pSMS, int pPax, float pCargo) {
            this.maintScheduledRouteLegAsync(pKey, pRouteLegId, pRouteId, pCycleNumber, pOriginLocationId, pDestinationLocationId, pFlightNumber, pDescription, pScheduleTimeCriteria, pPlannedDeparture, pDeparturePreviousDay, pDepartureNextDay, pPlannedDepartureTZ, pPlannedArrival, pArrivalNextDay, pArrivalPreviousDay, pPlannedArrivalTZ, pUseLocalTime, pCrew, pProximityTrigger, pProximityType, pETALatenessTrigger, pEmail, pSMS, pPax, pCargo, null);
        }

        /// <summary>
        /// Event-based maintScheduledRouteLeg; the integer reply arrives through
        /// maintScheduledRouteLegCompleted.
        /// </summary>
        public void maintScheduledRouteLegAsync(sKey pKey, int pRouteLegId, int pRouteId, int pCycleNumber, int pOriginLocationId, int pDestinationLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, bool pDeparturePreviousDay, bool pDepartureNextDay, float pPlannedDepartureTZ, System.DateTime pPlannedArrival, bool pArrivalNextDay, bool pArrivalPreviousDay, float pPlannedArrivalTZ, bool pUseLocalTime, string pCrew, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pEmail, string pSMS, int pPax, float pCargo, object userState) {
            // One-time creation of the shared completion delegate for this operation.
            if ((this.maintScheduledRouteLegOperationCompleted == null)) {
                this.maintScheduledRouteLegOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintScheduledRouteLegOperationCompleted);
            }
            this.InvokeAsync("maintScheduledRouteLeg", new object[] {
                        pKey,
                        pRouteLegId,
                        pRouteId,
                        pCycleNumber,
                        pOriginLocationId,
                        pDestinationLocationId,
                        pFlightNumber,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pDeparturePreviousDay,
                        pDepartureNextDay,
                        pPlannedDepartureTZ,
                        pPlannedArrival,
                        pArrivalNextDay,
                        pArrivalPreviousDay,
                        pPlannedArrivalTZ,
                        pUseLocalTime,
                        pCrew,
                        pProximityTrigger,
                        pProximityType,
                        pETALatenessTrigger,
                        pEmail,
                        pSMS,
                        pPax,
                        pCargo}, this.maintScheduledRouteLegOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the outcome in maintScheduledRouteLegCompletedEventArgs when a handler is
        /// attached.
        /// </summary>
        private void OnmaintScheduledRouteLegOperationCompleted(object arg) {
            if ((this.maintScheduledRouteLegCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintScheduledRouteLegCompleted(this, new maintScheduledRouteLegCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking eraseScheduledRouteLeg request with the key and a route leg id. There is no
        /// return value, so only the absence of an exception signals success.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracksvc.example/eraseScheduledRouteLeg", RequestNamespace="http://www.tracksvc.example", ResponseNamespace="http://www.tracksvc.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void eraseScheduledRouteLeg(sKey pKey, int pRouteLegId) {
            // The results array is discarded because no return value is declared.
            this.Invoke("eraseScheduledRouteLeg", new object[] {
                        pKey,
                        pRouteLegId});
        }

        /// <summary>
        /// Begin half of eraseScheduledRouteLeg.
        /// </summary>
        public System.IAsyncResult BegineraseScheduledRouteLeg(sKey pKey, int pRouteLegId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseScheduledRouteLeg", new object[] {
                        pKey,
                        pRouteLegId}, callback, asyncState);
        }

        /// <summary>
        /// EndInvoke finishes the call and rethrows any error even though nothing is returned.
        /// </summary>
        public void EnderaseScheduledRouteLeg(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void eraseScheduledRouteLegAsync(sKey pKey, int pRouteLegId) {
            this.eraseScheduledRouteLegAsync(pKey, pRouteLegId, null);
        }

        /// <summary>
        /// Event-based eraseScheduledRouteLeg, reporting through eraseScheduledRouteLegCompleted.
        /// </summary>
        public void eraseScheduledRouteLegAsync(sKey pKey, int pRouteLegId, object userState) {
            if ((this.eraseScheduledRouteLegOperationCompleted == null)) {
                this.eraseScheduledRouteLegOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseScheduledRouteLegOperationCompleted);
            }
            this.InvokeAsync("eraseScheduledRouteLeg", new object[] {
                        pKey,
                        pRouteLegId}, this.eraseScheduledRouteLegOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the event with a plain AsyncCompletedEventArgs, since there is no result to pass
        /// on.
        /// </summary>
        private void OneraseScheduledRouteLegOperationCompleted(object arg) {
            if ((this.eraseScheduledRouteLegCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eraseScheduledRouteLegCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetchMapTiles request sending the key and a DateTime, returning the reply as
        /// one unparsed string. DateTime is a value type, so a timestamp is always sent and the
        /// argument cannot be omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracksvc.example/fetchMapTiles", RequestNamespace="http://www.tracksvc.example", ResponseNamespace="http://www.tracksvc.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchMapTiles(sKey pKey, System.DateTime pRefreshed) {
            object[] results = this.Invoke("fetchMapTiles", new object[] {
                        pKey,
                        pRefreshed});
            // A null entry passes through the string cast as null.
            return ((string)(results[0]));
        }
        /// <summary>
        /// Begin half of fetchMapTiles.
        /// </summary>
        public System.IAsyncResult BeginfetchMapTiles(sKey pKey, System.DateTime pRefreshed, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchMapTiles", new object[] {
                        pKey,
                        pRefreshed}, callback, asyncState);
        }

        /// <summary>
        /// Completes the Begin call and returns its string.
        /// </summary>
        public string EndfetchMapTiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void fetchMapTilesAsync(sKey pKey, System.DateTime pRefreshed) {
            this.fetchMapTilesAsync(pKey, pRefreshed, null);
        }

        /// <summary>
        /// Event-based fetchMapTiles, reporting through fetchMapTilesCompleted.
        /// </summary>
        public void fetchMapTilesAsync(sKey pKey, System.DateTime pRefreshed, object userState) {
            if ((this.fetchMapTilesOperationCompleted == null)) {
                this.fetchMapTilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchMapTilesOperationCompleted);
            }
            this.InvokeAsync("fetchMapTiles", new object[] {
                        pKey,
                        pRefreshed}, this.fetchMapTilesOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the outcome in fetchMapTilesCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnfetchMapTilesOperationCompleted(object arg) {
            if ((this.fetchMapTilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchMapTilesCompleted(this, new fetchMapTilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking maintMapTile request with the key, a file name, four doubles, eight
        /// compass-named strings and the image bytes, returning a bool. The base64Binary attribute
        /// makes pMapData travel as Base64 text, which grows it by about a third: a 300,000-byte
        /// array is written as 400,000 characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracksvc.example/maintMapTile", RequestNamespace="http://www.tracksvc.example", ResponseNamespace="http://www.tracksvc.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintMapTile(sKey pKey, string pFilename, double pLongitudeScale, double pLatitudeScale, double pTop, double pLeft, string pNW, string pN, string pNE, string pW, string pE, string pSW, string pS, string pSE, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pMapData) {
            // The eight compass-named strings follow in the order NW, N, NE, W, E, SW, S, SE.
            // Values are matched by position, so a caller passing them positionally in another
            // order sends them under the wrong element names.
            object[] results = this.Invoke("maintMapTile", new object[] {
                        pKey,
                        pFilename,
                        pLongitudeScale,
                        pLatitudeScale,
                        pTop,
                        pLeft,
                        pNW,
                        pN,
                        pNE,
                        pW,
                        pE,
                        pSW,
                        pS,
                        pSE,
                        pMapData});
            // The boolean reply is unboxed from index 0.
            return ((bool)(results[0]));
        }
        /// <summary>
        /// This overload carries no base64Binary attribute, yet the bytes are still Base64-encoded,
        /// because the metadata is read from the blocking maintMapTile method by name.
        /// </summary>
        public System.IAsyncResult BeginmaintMapTile(sKey pKey, string pFilename, double pLongitudeScale, double pLatitudeScale, double pTop, double pLeft, string pNW, string pN, string pNE, string pW, string pE, string pSW, string pS, string pSE, byte[] pMapData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintMapTile", new object[] {
                        pKey,
                        pFilename,
                        pLongitudeScale,
                        pLatitudeScale,
                        pTop,
                        pLeft,
                        pNW,
                        pN,
                        pNE,
                        pW,
                        pE,
                        pSW,
                        pS,
                        pSE,
                        pMapData}, callback, asyncState);
        }

        /// <summary>
        /// Completes the Begin call and unboxes the bool, rethrowing any error.
        /// </summary>
        public bool EndmaintMapTile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void maintMapTileAsync(sKey pKey, string pFilename, double pLongitudeScale, double pLatitudeScale, double pTop, double pLeft, string pNW, string pN, string pNE, string pW, string pE, string pSW, string pS, string pSE, byte[] pMapData) {
            this.maintMapTileAsync(pKey, pFilename, pLongitudeScale, pLatitudeScale, pTop, pLeft, pNW, pN, pNE, pW, pE, pSW, pS, pSE, pMapData, null);
        }

        /// <summary>
        /// Event-based maintMapTile; large byte arrays are serialized off the calling thread.
        /// </summary>
        public void maintMapTileAsync(sKey pKey, string pFilename, double pLongitudeScale, double pLatitudeScale, double pTop, double pLeft, string pNW, string pN, string pNE, string pW, string pE, string pSW, string pS, string pSE, byte[] pMapData, object userState) {
            if ((this.maintMapTileOperationCompleted == null)) {
                this.maintMapTileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintMapTileOperationCompleted);
            }
            this.InvokeAsync("maintMapTile", new object[] {
                        pKey,
                        pFilename,
                        pLongitudeScale,
                        pLatitudeScale,
                        pTop,
                        pLeft,
                        pNW,
                        pN,
                        pNE,
                        pW,
                        pE,
                        pSW,
                        pS,
                        pSE,
                        pMapData}, this.maintMapTileOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the outcome in maintMapTileCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnmaintMapTileOperationCompleted(object arg) {
            if ((this.maintMapTileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintMapTileCompleted(this, new maintMapTileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetchMapTileImage request by key and file name. The return attribute makes the
        /// reply element be decoded from Base64 text into the returned byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracksvc.example/fetchMapTileImage", RequestNamespace="http://www.tracksvc.example", ResponseNamespace="http://www.tracksvc.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fetchMapTileImage(sKey pKey, string pFilename) {
            object[] results = this.Invoke("fetchMapTileImage", new object[] {
                        pKey,
                        pFilename});
            // A null entry passes through the byte[] cast, so callers should handle a null array
            // as well as an empty one.
            return ((byte[])(results[0]));
        }
        /// <summary>
        /// Begin half of fetchMapTileImage.
        /// </summary>
        public System.IAsyncResult BeginfetchMapTileImage(sKey pKey, string pFilename, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchMapTileImage", new object[] {
                        pKey,
                        pFilename}, callback, asyncState);
        }

        /// <summary>
        /// Completes the Begin call and returns the decoded bytes.
        /// </summary>
        public byte[] EndfetchMapTileImage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void fetchMapTileImageAsync(sKey pKey, string pFilename) {
            this.fetchMapTileImageAsync(pKey, pFilename, null);
        }

        /// <summary>
        /// Event-based fetchMapTileImage, reporting through fetchMapTileImageCompleted.
        /// </summary>
        public void fetchMapTileImageAsync(sKey pKey, string pFilename, object userState) {
            if ((this.fetchMapTileImageOperationCompleted == null)) {
                this.fetchMapTileImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchMapTileImageOperationCompleted);
            }
            this.InvokeAsync("fetchMapTileImage", new object[] {
                        pKey,
                        pFilename}, this.fetchMapTileImageOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the outcome in fetchMapTileImageCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnfetchMapTileImageOperationCompleted(object arg) {
            if ((this.fetchMapTileImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchMapTileImageCompleted(this, new fetchMapTileImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking fetchMapArchiveSize request that sends only a file name, with no key, and waits
        /// for a 64-bit reply. Unlike the other operations here, it is offered only as a blocking
        /// call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracksvc.example/fetchMapArchiveSize", RequestNamespace="http://www.tracksvc.example", ResponseNamespace="http://www.tracksvc.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long fetchMapArchiveSize(string pFilename) {
            // A single-element argument array, matched by position to pFilename.
            object[] results = this.Invoke("fetchMapArchiveSize", new object[] {
                        pFilename});
            // Unboxing to long requires a boxed Int64 at index 0, which is what the serializer
            // produces for a long return type.
            return ((long)(results[0]));
        }
    }
}
