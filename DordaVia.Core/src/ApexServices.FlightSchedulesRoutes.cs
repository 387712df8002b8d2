/*
 * Wraps the flight-schedule and scheduled-route operations of a SOAP web service as client calls
 * on a partial proxy class built on SoapHttpClientProtocol. An operation can be exposed in up to
 * three forms. The first is a blocking call through Invoke. The second is a Begin/End pair through
 * BeginInvoke and EndInvoke. The third is an event-based Async overload through InvokeAsync, which
 * finishes in a private handler that raises a typed Completed event. The blocking methods carry
 * the SoapDocumentMethod attribute that fixes the SOAP action and namespaces, while the other
 * forms name the same operation by string. Arguments travel as an object array whose order must
 * match the declared parameter list of that operation.
 */
namespace DordaVia
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts a non-blocking setFlightSchedule call and returns at once; the outcome arrives
        /// later through the setFlightScheduleCompleted event, not as a return value. It sends 30
        /// payload values, from pToken to pDalraRoId, with none of the load-port or manifest fields
        /// that the New and NewLatest variants add. userState passes through untouched to the
        /// completion event so a caller can tell overlapping calls apart; InvokeAsync rejects a
        /// userState that a still-pending call is already using.
        /// </summary>
        public void setFlightScheduleAsync(System.Guid pToken, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, float pCargo, int pDalraRoId, object userState) {
            // The callback is built only on first use and cached in this field, so every later
            // call skips this branch and reuses one delegate instead of allocating a new one per
            // call.
            if ((this.setFlightScheduleOperationCompleted == null)) {
                this.setFlightScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFlightScheduleOperationCompleted);
            }
            // InvokeAsync matches these values to parameters by position, so this order must stay
            // identical to the operation's parameter order. Swapping pPlannedDeparture and
            // pActualDeparture would still compile, since both are DateTime, but would send each
            // date under the other's element name. A DateTime cannot be null, so an unset date
            // goes out as DateTime.MinValue rather than being left out, while a null string such
            // as pCrew is omitted from the message.
            this.InvokeAsync("setFlightSchedule", new object[] {
                        pToken,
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
                        pCargo,
                        pDalraRoId}, this.setFlightScheduleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the InvokeAsync call finishes, posted to the synchronization context captured
        /// when the call started, so a UI caller receives the event on its own thread.
        /// </summary>
        private void OnsetFlightScheduleOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped silently; nothing
            // is rethrown here.
            if ((this.setFlightScheduleCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds
                // for every completion routed through this handler.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed along instead of thrown, so a failed call reaches
                // the handler as an event with Error set rather than as an exception on this
                // thread.
                this.setFlightScheduleCompleted(this, new setFlightScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument is sent as the SOAPAction header, and the server dispatches on it.
        /// Literal use with Wrapped style places each argument as a child element of a request
        /// element named after the operation, in the order of the parameter list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/setFlightScheduleNew", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setFlightScheduleNew(System.Guid pToken, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, float pCargo, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage) {
            // Blocks the calling thread until the response arrives. It sends 37 values: the 30 of
            // setFlightSchedule, followed by seven load-port and voyage fields from
            // pLoadPortArrival to pBreakVoyage. A SOAP fault surfaces as a SoapException thrown
            // from Invoke, so no result is read when the call fails.
            object[] results = this.Invoke("setFlightScheduleNew", new object[] {
                        pToken,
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
                        pCargo,
                        pDalraRoId,
                        pLoadPortArrival,
                        pDischargePortDeparture,
                        pLoadPortArrivalConfirmed,
                        pLoadPortDepartureConfirmed,
                        pDischargedPortArrivalConfirmed,
                        pDischargePortDepartureConfirmed,
                        pBreakVoyage});
            // The response has a single return element, deserialized into the first slot of
            // results; the cast unboxes it to int, and the meaning of that number is decided by
            // the service.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin/End form of the same operation: it returns an IAsyncResult immediately and invokes
        /// callback, if one is given, once the response is in. asyncState is available through
        /// IAsyncResult.AsyncState. The int result and any error are only obtained by passing that
        /// IAsyncResult to EndsetFlightScheduleNew.
        /// </summary>
        public System.IAsyncResult BeginsetFlightScheduleNew(System.Guid pToken, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, float pCargo, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, System.AsyncCallback callback, object asyncState) {
            // Uses the same 37 values in the same order as the blocking call; callback and
            // asyncState are handed to BeginInvoke separately and never become part of the SOAP
            // message.
            return this.BeginInvoke("setFlightScheduleNew", new object[] {
                        pToken,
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
                        pCargo,
                        pDalraRoId,
                        pLoadPortArrival,
                        pDischargePortDeparture,
                        pLoadPortArrivalConfirmed,
                        pLoadPortDepartureConfirmed,
                        pDischargedPortArrivalConfirmed,
                        pDischargePortDepartureConfirmed,
                        pBreakVoyage}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the call has not finished yet, then returns the int from the first result slot;
        /// a fault or transport error raised during the call is thrown here rather than at the
        /// Begin call.
        /// </summary>
        public int EndsetFlightScheduleNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so the completion event carries no caller-supplied token to
        /// tell this call apart from others running at the same time.
        /// </summary>
        public void setFlightScheduleNewAsync(System.Guid pToken, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, float pCargo, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage) {
            this.setFlightScheduleNewAsync(pToken, pScheduleId, pDeleted, pOperationalDate, pLastUpdated, pLastUser, pAircraftId, pCycleNumber, pOriginLocationId, pLocationId, pFlightNumber, pDescription, pScheduleTimeCriteria, pPlannedDeparture, pPlannedDepartureTZ, pActualDeparture, pPlannedArrival, pPlannedArrivalTZ, pActualArrival, pCrew, pComments, pProximityTrigger, pProximityType, pETALatenessTrigger, pStatus, pEmail, pSMS, pPax, pCargo, pDalraRoId, pLoadPortArrival, pDischargePortDeparture, pLoadPortArrivalConfirmed, pLoadPortDepartureConfirmed, pDischargedPortArrivalConfirmed, pDischargePortDepartureConfirmed, pBreakVoyage, null);
        }
        
        /// <summary>
        /// Event-based form of setFlightScheduleNew; the int result is delivered through
        /// setFlightScheduleNewCompleted, whose args are built in
        /// OnsetFlightScheduleNewOperationCompleted.
        /// </summary>
        public void setFlightScheduleNewAsync(System.Guid pToken, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, float pCargo, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, object userState) {
            // Follows the same lazy, cached callback pattern as setFlightScheduleAsync but uses
            // its own field and handler, so completions of the two operations never reach each
            // other's event.
            if ((this.setFlightScheduleNewOperationCompleted == null)) {
                this.setFlightScheduleNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFlightScheduleNewOperationCompleted);
            }
            // Must list the 37 values in the same order as the blocking setFlightScheduleNew; if
            // the two lists drifted apart, the same operation would send different messages
            // depending on which form was called.
            this.InvokeAsync("setFlightScheduleNew", new object[] {
                        pToken,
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
                        pCargo,
                        pDalraRoId,
                        pLoadPortArrival,
                        pDischargePortDeparture,
                        pLoadPortArrivalConfirmed,
                        pLoadPortDepartureConfirmed,
                        pDischargedPortArrivalConfirmed,
                        pDischargePortDepartureConfirmed,
                        pBreakVoyage}, this.setFlightScheduleNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the caller's captured context when setFlightScheduleNew finishes and, only if a
        /// handler is attached, wraps the outcome in setFlightScheduleNewCompletedEventArgs.
        /// </summary>
        private void OnsetFlightScheduleNewOperationCompleted(object arg) {
            if ((this.setFlightScheduleNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on whole; the int sits in its first slot, just as
                // EndsetFlightScheduleNew reads it.
                this.setFlightScheduleNewCompleted(this, new setFlightScheduleNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same namespace and binding layout as setFlightScheduleNew but its own action
        /// URI; the server tells the two operations apart by that action and by the wrapper element
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/setFlightScheduleNewLatest", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setFlightScheduleNewLatest(System.Guid pToken, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage) {
            // Sends 39 values: the 37 of setFlightScheduleNew, plus pPaxManifest right after pPax
            // and pCargoManifest right after pCargo. Every later value therefore shifts along; for
            // example, pCargo moves from 29th to 30th place and pDalraRoId from 30th to 32nd.
            object[] results = this.Invoke("setFlightScheduleNewLatest", new object[] {
                        pToken,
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
                        pBreakVoyage});
            // Unboxes the single int return element, as in setFlightScheduleNew; a fault throws
            // inside Invoke before this line is reached.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form of setFlightScheduleNewLatest; it only starts the request, and the returned
        /// IAsyncResult must go to EndsetFlightScheduleNewLatest to obtain the int or see any
        /// error.
        /// </summary>
        public System.IAsyncResult BeginsetFlightScheduleNewLatest(System.Guid pToken, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, System.AsyncCallback callback, object asyncState) {
            // This 39-value array has to stay in step with the blocking method and the event-based
            // form, including the two manifest strings; a null manifest is omitted from the
            // message rather than sent as an empty element.
            return this.BeginInvoke("setFlightScheduleNewLatest", new object[] {
                        pToken,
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
                        pBreakVoyage}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed, then either rethrows the fault raised by the call or
        /// returns the int from the first result slot.
        /// </summary>
        public int EndsetFlightScheduleNewLatest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based call with a null userState; the outcome arrives through
        /// setFlightScheduleNewLatestCompleted.
        /// </summary>
        public void setFlightScheduleNewLatestAsync(System.Guid pToken, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage) {
            this.setFlightScheduleNewLatestAsync(pToken, pScheduleId, pDeleted, pOperationalDate, pLastUpdated, pLastUser, pAircraftId, pCycleNumber, pOriginLocationId, pLocationId, pFlightNumber, pDescription, pScheduleTimeCriteria, pPlannedDeparture, pPlannedDepartureTZ, pActualDeparture, pPlannedArrival, pPlannedArrivalTZ, pActualArrival, pCrew, pComments, pProximityTrigger, pProximityType, pETALatenessTrigger, pStatus, pEmail, pSMS, pPax, pPaxManifest, pCargo, pCargoManifest, pDalraRoId, pLoadPortArrival, pDischargePortDeparture, pLoadPortArrivalConfirmed, pLoadPortDepartureConfirmed, pDischargedPortArrivalConfirmed, pDischargePortDepartureConfirmed, pBreakVoyage, null);
        }
        
        /// <summary>
        /// Full event-based form: whatever is passed as userState comes back unchanged in the
        /// completed event args, letting the handler match each event to the call that started it.
        /// </summary>
        public void setFlightScheduleNewLatestAsync(System.Guid pToken, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, object userState) {
            // Lazily creates and caches this operation's completion callback, in the same way as
            // for the other operations.
            if ((this.setFlightScheduleNewLatestOperationCompleted == null)) {
                this.setFlightScheduleNewLatestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFlightScheduleNewLatestOperationCompleted);
            }
            // Same 39 values, in the same order, as the blocking setFlightScheduleNewLatest.
            this.InvokeAsync("setFlightScheduleNewLatest", new object[] {
                        pToken,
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
                        pBreakVoyage}, this.setFlightScheduleNewLatestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setFlightScheduleNewLatestCompleted only when a handler is attached; errors and
        /// cancellation travel in the event args instead of being thrown.
        /// </summary>
        private void OnsetFlightScheduleNewLatestOperationCompleted(object arg) {
            if ((this.setFlightScheduleNewLatestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFlightScheduleNewLatestCompleted(this, new setFlightScheduleNewLatestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete operation using the same Literal, Wrapped binding as the other calls; it sends
        /// only the token and a schedule id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/delFlightSchedule", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void delFlightSchedule(System.Guid pToken, int pScheduleId) {
            // The array returned by Invoke is ignored because the operation returns nothing;
            // success shows only as the absence of an exception.
            this.Invoke("delFlightSchedule", new object[] {
                        pToken,
                        pScheduleId});
        }
        
        /// <summary>
        /// Begin form of delFlightSchedule; even without a return value, EnddelFlightSchedule is
        /// still needed to learn whether the call failed.
        /// </summary>
        public System.IAsyncResult BegindelFlightSchedule(System.Guid pToken, int pScheduleId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("delFlightSchedule", new object[] {
                        pToken,
                        pScheduleId}, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault raised by the delete is thrown here, and the results array from EndInvoke is
        /// discarded.
        /// </summary>
        public void EnddelFlightSchedule(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Starts the delete with a null userState, so the completion event cannot tell this call
        /// apart from other deletes still running.
        /// </summary>
        public void delFlightScheduleAsync(System.Guid pToken, int pScheduleId) {
            this.delFlightScheduleAsync(pToken, pScheduleId, null);
        }
        
        /// <summary>
        /// Event-based delete; the cached callback and the userState handling follow the same
        /// pattern as the set operations.
        /// </summary>
        public void delFlightScheduleAsync(System.Guid pToken, int pScheduleId, object userState) {
            if ((this.delFlightScheduleOperationCompleted == null)) {
                this.delFlightScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelFlightScheduleOperationCompleted);
            }
            this.InvokeAsync("delFlightSchedule", new object[] {
                        pToken,
                        pScheduleId}, this.delFlightScheduleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises delFlightScheduleCompleted only when something is subscribed; otherwise the
        /// outcome is dropped.
        /// </summary>
        private void OndelFlightScheduleOperationCompleted(object arg) {
            if ((this.delFlightScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, a plain AsyncCompletedEventArgs is used and
                // invokeArgs.Results is dropped; handlers read Error and Cancelled to learn the
                // outcome.
                this.delFlightScheduleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Query operation that takes a token and a client id and returns its data as a single
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/getScheduleRoutes", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getScheduleRoutes(System.Guid pToken, int pClientId) {
            object[] results = this.Invoke("getScheduleRoutes", new object[] {
                        pToken,
                        pClientId});
            // Casts the single return element to string; a response that lacks that element yields
            // null instead of throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of getScheduleRoutes; EndgetScheduleRoutes turns the returned IAsyncResult
        /// into the string.
        /// </summary>
        public System.IAsyncResult BegingetScheduleRoutes(System.Guid pToken, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getScheduleRoutes", new object[] {
                        pToken,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits until the call is done, then rethrows any fault or returns the string from the
        /// first result slot.
        /// </summary>
        public string EndgetScheduleRoutes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts getScheduleRoutes with a null userState.
        /// </summary>
        public void getScheduleRoutesAsync(System.Guid pToken, int pClientId) {
            this.getScheduleRoutesAsync(pToken, pClientId, null);
        }
        
        /// <summary>
        /// Event-based getScheduleRoutes; the string arrives through getScheduleRoutesCompleted,
        /// wrapped by OngetScheduleRoutesOperationCompleted.
        /// </summary>
        public void getScheduleRoutesAsync(System.Guid pToken, int pClientId, object userState) {
            if ((this.getScheduleRoutesOperationCompleted == null)) {
                this.getScheduleRoutesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScheduleRoutesOperationCompleted);
            }
            this.InvokeAsync("getScheduleRoutes", new object[] {
                        pToken,
                        pClientId}, this.getScheduleRoutesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in getScheduleRoutesCompletedEventArgs only when a handler is
        /// attached.
        /// </summary>
        private void OngetScheduleRoutesOperationCompleted(object arg) {
            if ((this.getScheduleRoutesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getScheduleRoutesCompleted(this, new getScheduleRoutesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the token with a route id, client id, description and updater name, using the same
        /// binding as the other calls, and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/setScheduledRoute", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setScheduledRoute(System.Guid pToken, int pRouteId, int pClientId, string pDescription, string pLastUpdatedBy) {
            object[] results = this.Invoke("setScheduledRoute", new object[] {
                        pToken,
                        pRouteId,
                        pClientId,
                        pDescription,
                        pLastUpdatedBy});
            // Unboxes the int from the first result slot; a fault throws inside Invoke before this
            // line is reached.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form of setScheduledRoute; pass the returned IAsyncResult to EndsetScheduledRoute
        /// to get the int.
        /// </summary>
        public System.IAsyncResult BeginsetScheduledRoute(System.Guid pToken, int pRouteId, int pClientId, string pDescription, string pLastUpdatedBy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setScheduledRoute", new object[] {
                        pToken,
                        pRouteId,
                        pClientId,
                        pDescription,
                        pLastUpdatedBy}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the call; otherwise returns the int result.
        /// </summary>
        public int EndsetScheduledRoute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts setScheduledRoute with a null userState.
        /// </summary>
        public void setScheduledRouteAsync(System.Guid pToken, int pRouteId, int pClientId, string pDescription, string pLastUpdatedBy) {
            this.setScheduledRouteAsync(pToken, pRouteId, pClientId, pDescription, pLastUpdatedBy, null);
        }
        
        /// <summary>
        /// Event-based setScheduledRoute; the callback is built once, pointing at
        /// OnsetScheduledRouteOperationCompleted, and then reused from
        /// setScheduledRouteOperationCompleted.
        /// </summary>
        public void setScheduledRouteAsync(System.Guid pToken, int pRouteId, int pClientId, string pDescription, string pLastUpdatedBy, object userState) {
            if ((this.setScheduledRouteOperationCompleted == null)) {
                this.setScheduledRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetScheduledRouteOperationCompleted);
            }
            // The five values follow setScheduledRoute's parameter order. pDescription and
            // pLastUpdatedBy are both strings, so swapping them would still compile but would send
            // each under the other's element name.
            this.InvokeAsync("setScheduledRoute", new object[] {
                        pToken,
                        pRouteId,
                        pClientId,
                        pDescription,
                        pLastUpdatedBy}, this.setScheduledRouteOperationCompleted, userState);
        }
    }
}
