/*
 * Client-side SOAP calls that create or update flight schedules, delete them, and read or write
 * their waypoints, all sent over HTTP through the SoapHttpClientProtocol base class. Most
 * operations are offered in three styles: a blocking call built on Invoke, a Begin/End pair built
 * on BeginInvoke and EndInvoke, and an event-based Async call built on InvokeAsync. In the
 * event-based style, a private On...OperationCompleted handler receives the finished call and
 * raises the matching public Completed event. The SendOrPostCallback field for each operation is
 * shared state: it is created on the first Async call and reused after that. Every call passes its
 * arguments as an object array whose order must follow the attributed method's parameter list, and
 * each call that returns a value reads it from the first slot of the results array.
 */
namespace DordaVia {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts maintFlightScheduleNew without blocking and returns at once; the outcome arrives
        /// later through maintFlightScheduleNewCompleted. Its argument list is shorter than
        /// maintFlightScheduleNewest's, with no flight type, captain, first officer, actual
        /// passenger or cargo manifest, fuel receipt or fuel-log fields. userState tags the call so
        /// the completion event can be matched to it and CancelAsync can target it. The base class
        /// rejects a non-null userState that is already tagging another pending call, so each
        /// overlapping call needs its own object.
        /// </summary>
        public void maintFlightScheduleNewAsync(sKey pKey, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, bool pUseLocalTime, int pActualPax, float pActualCargo, float pStartingFuel, float pFuelUplift, string pRefuelLocation, float pFuelCost, float pEndingFuel, string pAircraftUseCode, System.DateTime pPilotBlockStart, System.DateTime pPilotTakeoff, System.DateTime pPilotLanding, System.DateTime pPilotBlockEnd, object userState) {
            // The callback delegate is built once per proxy instance and reused by every later
            // call of this operation, so repeated calls do not allocate a new one. InvokeAsync
            // uses it to hand the finished call back to this class.
            if ((this.maintFlightScheduleNewOperationCompleted == null)) {
                this.maintFlightScheduleNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintFlightScheduleNewOperationCompleted);
            }
            // The array order must match the parameter order of the attributed
            // maintFlightScheduleNew method, because the serializer pairs values with parameters
            // by position, not by name. For example, swapping pPlannedDeparture and
            // pActualDeparture, which are both DateTime, would compile and be sent without
            // complaint but would land each time in the other's field.
            this.InvokeAsync("maintFlightScheduleNew", new object[] {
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
                        pPilotBlockEnd}, this.maintFlightScheduleNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished maintFlightScheduleNew call. The base class posts it to the
        /// synchronization context that was current when the call started, so a UI caller gets the
        /// event on its own thread.
        /// </summary>
        private void OnmaintFlightScheduleNewOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, and nothing is
            // thrown anywhere.
            if ((this.maintFlightScheduleNewCompleted != null)) {
                // The base class hands the finished call over as an InvokeCompletedEventArgs boxed
                // as object. It carries the raw results array, the error, the cancelled flag and
                // the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array goes unchanged to the typed event args, together with the
                // error, the cancellation flag and the userState that identifies which call
                // finished.
                this.maintFlightScheduleNewCompleted(this, new maintFlightScheduleNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute supplies the SOAPAction header and the namespaces of the request and
        /// response elements. With Literal use and Wrapped style, the request is a single element
        /// named after the operation, and its child elements are named after the C# parameters.
        /// Renaming a parameter here therefore changes the XML the service receives, even though
        /// callers would not notice.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.schedulehub.example/maintFlightScheduleNewest", RequestNamespace="http://www.schedulehub.example", ResponseNamespace="http://www.schedulehub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintFlightScheduleNewest(sKey pKey, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pFlightType, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCaptain, string pFirstOfficer, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, bool pUseLocalTime, int pActualPax, string pActualPaxManifest, float pActualCargo, string pActualCargoManifest, float pStartingFuel, float pFuelUplift, string pRefuelLocation, float pFuelCost, float pEndingFuel, string pFuelReceipt, string pFuelLogCompletedBy, string pAircraftUseCode, System.DateTime pPilotBlockStart, System.DateTime pPilotTakeoff, System.DateTime pPilotLanding, System.DateTime pPilotBlockEnd) {
            // Blocks until the service answers. The string passed to Invoke must equal this
            // method's name, because the base class finds the attribute and parameter layout by
            // that name. The array holds 59 values, seven more than maintFlightScheduleNew's 52:
            // pFlightType at index 11 right after pFlightNumber, pCaptain and pFirstOfficer before
            // pCrew, each actual manifest right after its count, and pFuelReceipt and
            // pFuelLogCompletedBy after pEndingFuel.
            object[] results = this.Invoke("maintFlightScheduleNewest", new object[] {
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
                        pFlightType,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pPlannedDepartureTZ,
                        pActualDeparture,
                        pPlannedArrival,
                        pPlannedArrivalTZ,
                        pActualArrival,
                        pCaptain,
                        pFirstOfficer,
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
                        pActualPaxManifest,
                        pActualCargo,
                        pActualCargoManifest,
                        pStartingFuel,
                        pFuelUplift,
                        pRefuelLocation,
                        pFuelCost,
                        pEndingFuel,
                        pFuelReceipt,
                        pFuelLogCompletedBy,
                        pAircraftUseCode,
                        pPilotBlockStart,
                        pPilotTakeoff,
                        pPilotLanding,
                        pPilotBlockEnd});
            // The response's single return value is in the first slot of the results array. For a
            // reply of 42, the boxed int unboxes to 42. A SOAP fault never reaches this line,
            // because Invoke throws it as a SoapException first.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The Begin half of the asynchronous pattern for maintFlightScheduleNewest. It sends the
        /// same 59 values in the same order as the blocking call and returns an IAsyncResult at
        /// once. callback, if given, runs when the reply arrives, and asyncState comes back
        /// unchanged as the IAsyncResult's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginmaintFlightScheduleNewest(sKey pKey, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pFlightType, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCaptain, string pFirstOfficer, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, bool pUseLocalTime, int pActualPax, string pActualPaxManifest, float pActualCargo, string pActualCargoManifest, float pStartingFuel, float pFuelUplift, string pRefuelLocation, float pFuelCost, float pEndingFuel, string pFuelReceipt, string pFuelLogCompletedBy, string pAircraftUseCode, System.DateTime pPilotBlockStart, System.DateTime pPilotTakeoff, System.DateTime pPilotLanding, System.DateTime pPilotBlockEnd, System.AsyncCallback callback, object asyncState) {
            // This list is written out separately from the ones in maintFlightScheduleNewest and
            // maintFlightScheduleNewestAsync. Adding, removing or moving a parameter therefore
            // means changing all three arrays in step.
            return this.BeginInvoke("maintFlightScheduleNewest", new object[] {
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
                        pFlightType,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pPlannedDepartureTZ,
                        pActualDeparture,
                        pPlannedArrival,
                        pPlannedArrivalTZ,
                        pActualArrival,
                        pCaptain,
                        pFirstOfficer,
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
                        pActualPaxManifest,
                        pActualCargo,
                        pActualCargoManifest,
                        pStartingFuel,
                        pFuelUplift,
                        pRefuelLocation,
                        pFuelCost,
                        pEndingFuel,
                        pFuelReceipt,
                        pFuelLogCompletedBy,
                        pAircraftUseCode,
                        pPilotBlockStart,
                        pPilotTakeoff,
                        pPilotLanding,
                        pPilotBlockEnd}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginmaintFlightScheduleNewest; pass the IAsyncResult that
        /// Begin returned.
        /// </summary>
        public int EndmaintFlightScheduleNewest(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the reply has not arrived yet. It rethrows any transport error or
            // SOAP fault from the call here, on the thread that calls End.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the int from the first result slot, exactly as the blocking call does.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload that starts the call with a null userState. Several such calls may be pending
        /// at once, but the completion event cannot tell them apart by state, and CancelAsync
        /// cannot single one out.
        /// </summary>
        public void maintFlightScheduleNewestAsync(sKey pKey, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pFlightType, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCaptain, string pFirstOfficer, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, bool pUseLocalTime, int pActualPax, string pActualPaxManifest, float pActualCargo, string pActualCargoManifest, float pStartingFuel, float pFuelUplift, string pRefuelLocation, float pFuelCost, float pEndingFuel, string pFuelReceipt, string pFuelLogCompletedBy, string pAircraftUseCode, System.DateTime pPilotBlockStart, System.DateTime pPilotTakeoff, System.DateTime pPilotLanding, System.DateTime pPilotBlockEnd) {
            this.maintFlightScheduleNewestAsync(pKey, pScheduleId, pDeleted, pOperationalDate, pLastUpdated, pLastUser, pAircraftId, pCycleNumber, pOriginLocationId, pLocationId, pFlightNumber, pFlightType, pDescription, pScheduleTimeCriteria, pPlannedDeparture, pPlannedDepartureTZ, pActualDeparture, pPlannedArrival, pPlannedArrivalTZ, pActualArrival, pCaptain, pFirstOfficer, pCrew, pComments, pProximityTrigger, pProximityType, pETALatenessTrigger, pStatus, pEmail, pSMS, pPax, pPaxManifest, pCargo, pCargoManifest, pDalraRoId, pLoadPortArrival, pDischargePortDeparture, pLoadPortArrivalConfirmed, pLoadPortDepartureConfirmed, pDischargedPortArrivalConfirmed, pDischargePortDepartureConfirmed, pBreakVoyage, pUseLocalTime, pActualPax, pActualPaxManifest, pActualCargo, pActualCargoManifest, pStartingFuel, pFuelUplift, pRefuelLocation, pFuelCost, pEndingFuel, pFuelReceipt, pFuelLogCompletedBy, pAircraftUseCode, pPilotBlockStart, pPilotTakeoff, pPilotLanding, pPilotBlockEnd, null);
        }
        
        /// <summary>
        /// Event-based version of maintFlightScheduleNewest: it returns at once and reports through
        /// maintFlightScheduleNewestCompleted. userState follows the same uniqueness rule as in
        /// maintFlightScheduleNewAsync.
        /// </summary>
        public void maintFlightScheduleNewestAsync(sKey pKey, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pFlightType, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCaptain, string pFirstOfficer, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest, int pDalraRoId, System.DateTime pLoadPortArrival, System.DateTime pDischargePortDeparture, bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargedPortArrivalConfirmed, bool pDischargePortDepartureConfirmed, bool pBreakVoyage, bool pUseLocalTime, int pActualPax, string pActualPaxManifest, float pActualCargo, string pActualCargoManifest, float pStartingFuel, float pFuelUplift, string pRefuelLocation, float pFuelCost, float pEndingFuel, string pFuelReceipt, string pFuelLogCompletedBy, string pAircraftUseCode, System.DateTime pPilotBlockStart, System.DateTime pPilotTakeoff, System.DateTime pPilotLanding, System.DateTime pPilotBlockEnd, object userState) {
            // Created on the first event-based call and shared by all later ones, so both
            // overloads end up in the same handler.
            if ((this.maintFlightScheduleNewestOperationCompleted == null)) {
                this.maintFlightScheduleNewestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintFlightScheduleNewestOperationCompleted);
            }
            // Uses the same 59-value order as the blocking call. The completion callback and
            // userState go alongside so the base class can route the outcome back to the right
            // handler and caller.
            this.InvokeAsync("maintFlightScheduleNewest", new object[] {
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
                        pFlightType,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pPlannedDepartureTZ,
                        pActualDeparture,
                        pPlannedArrival,
                        pPlannedArrivalTZ,
                        pActualArrival,
                        pCaptain,
                        pFirstOfficer,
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
                        pActualPaxManifest,
                        pActualCargo,
                        pActualCargoManifest,
                        pStartingFuel,
                        pFuelUplift,
                        pRefuelLocation,
                        pFuelCost,
                        pEndingFuel,
                        pFuelReceipt,
                        pFuelLogCompletedBy,
                        pAircraftUseCode,
                        pPilotBlockStart,
                        pPilotTakeoff,
                        pPilotLanding,
                        pPilotBlockEnd}, this.maintFlightScheduleNewestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for finished maintFlightScheduleNewest calls. It runs on the context captured
        /// when the call started, not on the network thread.
        /// </summary>
        private void OnmaintFlightScheduleNewestOperationCompleted(object arg) {
            // Skipped when nobody subscribes, which leaves both the int result and any error
            // unobserved.
            if ((this.maintFlightScheduleNewestCompleted != null)) {
                // The cast relies on the base class handing over InvokeCompletedEventArgs, as it
                // does for every InvokeAsync completion in this class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results array, and the int sits in its first slot
                // as in the blocking call. When the call failed or was cancelled, Error or
                // Cancelled is set and the results are not a usable answer.
                this.maintFlightScheduleNewestCompleted(this, new maintFlightScheduleNewestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete call that passes a subscription id along with the schedule id, under its own
        /// SOAPAction. The response carries no value, so the method returns nothing, and only a
        /// thrown exception signals failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.schedulehub.example/eraseFlightScheduleNew", RequestNamespace="http://www.schedulehub.example", ResponseNamespace="http://www.schedulehub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void eraseFlightScheduleNew(sKey pKey, int pScheduleId, int pSubscriptionId) {
            // The results array from Invoke is ignored, since this operation returns no value.
            this.Invoke("eraseFlightScheduleNew", new object[] {
                        pKey,
                        pScheduleId,
                        pSubscriptionId});
        }
        
        /// <summary>
        /// Begin half for eraseFlightScheduleNew. callback and asyncState behave as in
        /// BeginmaintFlightScheduleNewest, and the three values keep the same order as the blocking
        /// call.
        /// </summary>
        public System.IAsyncResult BegineraseFlightScheduleNew(sKey pKey, int pScheduleId, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseFlightScheduleNew", new object[] {
                        pKey,
                        pScheduleId,
                        pSubscriptionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this with the IAsyncResult from BegineraseFlightScheduleNew to complete the delete.
        /// </summary>
        public void EnderaseFlightScheduleNew(System.IAsyncResult asyncResult) {
            // There is no value to return, but EndInvoke still rethrows a fault. Calling it is the
            // only way a Begin/End caller learns that the delete failed.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Starts the delete with a null userState, so the completion event cannot tell it apart
        /// from other pending deletes of this kind.
        /// </summary>
        public void eraseFlightScheduleNewAsync(sKey pKey, int pScheduleId, int pSubscriptionId) {
            this.eraseFlightScheduleNewAsync(pKey, pScheduleId, pSubscriptionId, null);
        }
        
        /// <summary>
        /// Event-based delete that returns at once and reports through
        /// eraseFlightScheduleNewCompleted.
        /// </summary>
        public void eraseFlightScheduleNewAsync(sKey pKey, int pScheduleId, int pSubscriptionId, object userState) {
            // Built once and reused for every later event-based call of this delete.
            if ((this.eraseFlightScheduleNewOperationCompleted == null)) {
                this.eraseFlightScheduleNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseFlightScheduleNewOperationCompleted);
            }
            this.InvokeAsync("eraseFlightScheduleNew", new object[] {
                        pKey,
                        pScheduleId,
                        pSubscriptionId}, this.eraseFlightScheduleNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an event-based eraseFlightScheduleNew call finishes, on the context captured
        /// when it started.
        /// </summary>
        private void OneraseFlightScheduleNewOperationCompleted(object arg) {
            if ((this.eraseFlightScheduleNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs are enough because the operation returns no value.
                // Subscribers learn the outcome only from Error and Cancelled, and
                // invokeArgs.Results is not passed on.
                this.eraseFlightScheduleNewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete that takes only the schedule id, unlike eraseFlightScheduleNew, which also sends
        /// a subscription id. It is sent under its own SOAPAction and returns nothing, so failure
        /// shows only as a thrown exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.schedulehub.example/eraseFlightSchedule", RequestNamespace="http://www.schedulehub.example", ResponseNamespace="http://www.schedulehub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void eraseFlightSchedule(sKey pKey, int pScheduleId) {
            // Two values in parameter order: the key first, then the schedule id.
            this.Invoke("eraseFlightSchedule", new object[] {
                        pKey,
                        pScheduleId});
        }
        
        /// <summary>
        /// Begin half for eraseFlightSchedule. It returns at once, with callback and asyncState
        /// handled as for the other Begin methods.
        /// </summary>
        public System.IAsyncResult BegineraseFlightSchedule(sKey pKey, int pScheduleId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseFlightSchedule", new object[] {
                        pKey,
                        pScheduleId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call from BegineraseFlightSchedule. Any fault from the delete surfaces here,
        /// because EndInvoke rethrows it.
        /// </summary>
        public void EnderaseFlightSchedule(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Starts the delete with a null userState, so CancelAsync cannot target it by state.
        /// </summary>
        public void eraseFlightScheduleAsync(sKey pKey, int pScheduleId) {
            this.eraseFlightScheduleAsync(pKey, pScheduleId, null);
        }
        
        /// <summary>
        /// Event-based delete that reports through eraseFlightScheduleCompleted. A non-null
        /// userState must not be shared with another pending call.
        /// </summary>
        public void eraseFlightScheduleAsync(sKey pKey, int pScheduleId, object userState) {
            // Created once and reused for every later call, like the other OperationCompleted
            // fields.
            if ((this.eraseFlightScheduleOperationCompleted == null)) {
                this.eraseFlightScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseFlightScheduleOperationCompleted);
            }
            this.InvokeAsync("eraseFlightSchedule", new object[] {
                        pKey,
                        pScheduleId}, this.eraseFlightScheduleOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an event-based eraseFlightSchedule call finishes.
        /// </summary>
        private void OneraseFlightScheduleOperationCompleted(object arg) {
            if ((this.eraseFlightScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No results are passed on, because the delete returns nothing. A subscriber must
                // check Error before treating the delete as done.
                this.eraseFlightScheduleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the waypoint data of one schedule and returns it as a single string. The layout of
        /// that text is set by the service, and this method passes it through without parsing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.schedulehub.example/fetchFlightScheduleWaypoint", RequestNamespace="http://www.schedulehub.example", ResponseNamespace="http://www.schedulehub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchFlightScheduleWaypoint(sKey pKey, int pScheduleId) {
            // Same blocking Invoke path as the other calls: key first, then the schedule id.
            object[] results = this.Invoke("fetchFlightScheduleWaypoint", new object[] {
                        pKey,
                        pScheduleId});
            // A string cast lets a null slot through as null without throwing, unlike the int
            // casts elsewhere, so callers may receive null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half for fetchFlightScheduleWaypoint. The string is collected later by
        /// EndfetchFlightScheduleWaypoint.
        /// </summary>
        public System.IAsyncResult BeginfetchFlightScheduleWaypoint(sKey pKey, int pScheduleId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchFlightScheduleWaypoint", new object[] {
                        pKey,
                        pScheduleId}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a fetch started by BeginfetchFlightScheduleWaypoint, waiting if needed.
        /// </summary>
        public string EndfetchFlightScheduleWaypoint(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault or transport error from the fetch here.
            object[] results = this.EndInvoke(asyncResult);
            // Takes the string from the first result slot, as the blocking fetch does.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the fetch with a null userState.
        /// </summary>
        public void fetchFlightScheduleWaypointAsync(sKey pKey, int pScheduleId) {
            this.fetchFlightScheduleWaypointAsync(pKey, pScheduleId, null);
        }
        
        /// <summary>
        /// Event-based fetch that reports the string through fetchFlightScheduleWaypointCompleted.
        /// </summary>
        public void fetchFlightScheduleWaypointAsync(sKey pKey, int pScheduleId, object userState) {
            // Created once and reused for every later event-based fetch.
            if ((this.fetchFlightScheduleWaypointOperationCompleted == null)) {
                this.fetchFlightScheduleWaypointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchFlightScheduleWaypointOperationCompleted);
            }
            this.InvokeAsync("fetchFlightScheduleWaypoint", new object[] {
                        pKey,
                        pScheduleId}, this.fetchFlightScheduleWaypointOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an event-based fetch finishes. Without a subscriber, the string and any error
        /// are dropped.
        /// </summary>
        private void OnfetchFlightScheduleWaypointOperationCompleted(object arg) {
            if ((this.fetchFlightScheduleWaypointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the results array, whose first slot holds the fetched
                // string.
                this.fetchFlightScheduleWaypointCompleted(this, new fetchFlightScheduleWaypointCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one waypoint's values in a single request: its own id, the schedule id, the
        /// location id, a sequence number, times, notes and status. It returns the int the service
        /// replies with.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.schedulehub.example/maintFlightScheduleWaypoint", RequestNamespace="http://www.schedulehub.example", ResponseNamespace="http://www.schedulehub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintFlightScheduleWaypoint(sKey pKey, int pId, int pScheduleId, int pLocationId, int pSequence, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, string pNotes, string pStatus, System.DateTime pActualArrival) {
            // Ten values in this order. pPlannedArrival and pActualArrival are both DateTime, so
            // swapping them would compile and be sent without complaint, with each time landing in
            // the other's field.
            object[] results = this.Invoke("maintFlightScheduleWaypoint", new object[] {
                        pKey,
                        pId,
                        pScheduleId,
                        pLocationId,
                        pSequence,
                        pPlannedArrival,
                        pPlannedArrivalTZ,
                        pNotes,
                        pStatus,
                        pActualArrival});
            // Unboxes the int from the first result slot; a fault has already been thrown by
            // Invoke before this line is reached.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin half for maintFlightScheduleWaypoint. It sends the same ten values in the same
        /// order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginmaintFlightScheduleWaypoint(sKey pKey, int pId, int pScheduleId, int pLocationId, int pSequence, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, string pNotes, string pStatus, System.DateTime pActualArrival, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintFlightScheduleWaypoint", new object[] {
                        pKey,
                        pId,
                        pScheduleId,
                        pLocationId,
                        pSequence,
                        pPlannedArrival,
                        pPlannedArrivalTZ,
                        pNotes,
                        pStatus,
                        pActualArrival}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call from BeginmaintFlightScheduleWaypoint and returns its int.
        /// </summary>
        public int EndmaintFlightScheduleWaypoint(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply if needed and rethrows any fault from the call.
            object[] results = this.EndInvoke(asyncResult);
            // Reads the int from the first result slot, as the blocking call does.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the waypoint call with a null userState, so CancelAsync cannot target it by
        /// state.
        /// </summary>
        public void maintFlightScheduleWaypointAsync(sKey pKey, int pId, int pScheduleId, int pLocationId, int pSequence, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, string pNotes, string pStatus, System.DateTime pActualArrival) {
            this.maintFlightScheduleWaypointAsync(pKey, pId, pScheduleId, pLocationId, pSequence, pPlannedArrival, pPlannedArrivalTZ, pNotes, pStatus, pActualArrival, null);
        }
        
        /// <summary>
        /// Event-based waypoint write that reports through maintFlightScheduleWaypointCompleted. A
        /// non-null userState must be unique among pending calls.
        /// </summary>
        public void maintFlightScheduleWaypointAsync(sKey pKey, int pId, int pScheduleId, int pLocationId, int pSequence, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, string pNotes, string pStatus, System.DateTime pActualArrival, object userState) {
            // Created once and reused for every later event-based waypoint call.
            if ((this.maintFlightScheduleWaypointOperationCompleted == null)) {
                this.maintFlightScheduleWaypointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintFlightScheduleWaypointOperationCompleted);
            }
            // Uses the same ten-value order as the blocking and Begin versions, which must be kept
            // in step whenever the parameter list changes.
            this.InvokeAsync("maintFlightScheduleWaypoint", new object[] {
                        pKey,
                        pId,
                        pScheduleId,
                        pLocationId,
                        pSequence,
                        pPlannedArrival,
                        pPlannedArrivalTZ,
                        pNotes,
                        pStatus,
                        pActualArrival}, this.maintFlightScheduleWaypointOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an event-based waypoint write finishes, on the context captured when it
        /// started.
        /// </summary>
        private void OnmaintFlightScheduleWaypointOperationCompleted(object arg) {
            if ((this.maintFlightScheduleWaypointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the results array, with the int in its first slot,
                // together with any error, the cancelled flag and the caller's userState.
                this.maintFlightScheduleWaypointCompleted(this, new maintFlightScheduleWaypointCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
