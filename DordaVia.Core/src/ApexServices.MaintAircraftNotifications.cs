/*
 * Sends SOAP requests for remote operations that create, activate and erase aircraft records and
 * that read and write their notification settings. Each operation comes in up to three forms. A
 * blocking call goes through Invoke. A Begin/End pair is built on BeginInvoke and EndInvoke. An
 * event-based Async method goes through InvokeAsync and reports back through a private completion
 * handler that raises a public Completed event. Every form passes its arguments as a positional
 * object array that must match the parameter order of the SOAP-attributed method of the same name,
 * and reads the single return value from the first slot of the result array. The only state shared
 * between calls is the lazily built SendOrPostCallback fields and the Completed events. The
 * missing XML documentation warning for public members is switched off here and restored after the
 * class.
 */
#pragma warning disable 1591

namespace DordaVia {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Forwards every argument unchanged and adds a null userState, so subscribers to
        /// maintAircraftNewCompleted see null in UserState and can't tell overlapping requests
        /// apart.
        /// </summary>
        public void maintAircraftNewAsync(sKey pKey, int pSubscriptionId, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, int pAirtimeChannel, string pSerialNumber, string pRegistration, string pCallSign, int pYear, string pUnitID, bool pEngineMonitoring, int pPositionInterval, string pHardwareType, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, bool pDeactivated, System.DateTime pActivatedDate, bool pSuspended, bool pExtendedWarranty, string pMainboardFirmware, string pDisplayFirmware, string pModemFirmware, float pOperationalTimezone, string pClientGroup, string pNotes) {
            this.maintAircraftNewAsync(pKey, pSubscriptionId, pAircraftId, pClientId, pOperator, pRegion, pAircraftTypeId, pAirtimeChannel, pSerialNumber, pRegistration, pCallSign, pYear, pUnitID, pEngineMonitoring, pPositionInterval, pHardwareType, pHardwareSerial, pHardwareSatelliteId, pHardwareOrientation, pDeactivated, pActivatedDate, pSuspended, pExtendedWarranty, pMainboardFirmware, pDisplayFirmware, pModemFirmware, pOperationalTimezone, pClientGroup, pNotes, null);
        }
        
        /// <summary>
        /// Starts the maintAircraftNew request without blocking; the reply comes back through
        /// OnmaintAircraftNewOperationCompleted and the maintAircraftNewCompleted event. This list
        /// has no pDistributorId, so it can't share an argument array with maintAircraftNewest.
        /// </summary>
        public void maintAircraftNewAsync(sKey pKey, int pSubscriptionId, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, int pAirtimeChannel, string pSerialNumber, string pRegistration, string pCallSign, int pYear, string pUnitID, bool pEngineMonitoring, int pPositionInterval, string pHardwareType, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, bool pDeactivated, System.DateTime pActivatedDate, bool pSuspended, bool pExtendedWarranty, string pMainboardFirmware, string pDisplayFirmware, string pModemFirmware, float pOperationalTimezone, string pClientGroup, string pNotes, object userState) {
            // The delegate is built once and cached in the field, so later calls reuse the same
            // handler instead of allocating one per request.
            if ((this.maintAircraftNewOperationCompleted == null)) {
                this.maintAircraftNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftNewOperationCompleted);
            }
            // InvokeAsync finds the message layout by this name, so it must equal a
            // SOAP-attributed method name on this class. Values are bound by position rather than
            // by name. The completion is posted to the synchronization context that was current at
            // this call, so a caller on a UI thread gets its event on that thread.
            this.InvokeAsync("maintAircraftNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId,
                        pClientId,
                        pOperator,
                        pRegion,
                        pAircraftTypeId,
                        pAirtimeChannel,
                        pSerialNumber,
                        pRegistration,
                        pCallSign,
                        pYear,
                        pUnitID,
                        pEngineMonitoring,
                        pPositionInterval,
                        pHardwareType,
                        pHardwareSerial,
                        pHardwareSatelliteId,
                        pHardwareOrientation,
                        pDeactivated,
                        pActivatedDate,
                        pSuspended,
                        pExtendedWarranty,
                        pMainboardFirmware,
                        pDisplayFirmware,
                        pModemFirmware,
                        pOperationalTimezone,
                        pClientGroup,
                        pNotes}, this.maintAircraftNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the request ends, whether it succeeded, failed or was cancelled. With no
        /// subscriber to maintAircraftNewCompleted, the outcome, including any error, is dropped
        /// without notice.
        /// </summary>
        private void OnmaintAircraftNewOperationCompleted(object arg) {
            if ((this.maintAircraftNewCompleted != null)) {
                // InvokeAsync always hands this handler an InvokeCompletedEventArgs, and this cast
                // relies on the handler being registered only through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args, so subscribers read a typed wrapper rather than the raw object array.
                this.maintAircraftNewCompleted(this, new maintAircraftNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal document style: the body is one element named after the operation, with
        /// one child element per parameter in declared order. The first attribute argument becomes
        /// the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/maintAircraftNewest", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintAircraftNewest(sKey pKey, int pSubscriptionId, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, int pAirtimeChannel, int pDistributorId, string pSerialNumber, string pRegistration, string pCallSign, int pYear, string pUnitID, bool pEngineMonitoring, int pPositionInterval, string pHardwareType, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, bool pDeactivated, System.DateTime pActivatedDate, bool pSuspended, bool pExtendedWarranty, string pMainboardFirmware, string pDisplayFirmware, string pModemFirmware, float pOperationalTimezone, string pClientGroup, string pNotes) {
            // Blocks the thread until the reply arrives. A SOAP fault is thrown here as a
            // SoapException and a transport failure as a WebException. pDistributorId sits ninth,
            // between pAirtimeChannel and pSerialNumber. Swapping it with pAirtimeChannel, also an
            // int, would go unnoticed by both the compiler and the serializer.
            object[] results = this.Invoke("maintAircraftNewest", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId,
                        pClientId,
                        pOperator,
                        pRegion,
                        pAircraftTypeId,
                        pAirtimeChannel,
                        pDistributorId,
                        pSerialNumber,
                        pRegistration,
                        pCallSign,
                        pYear,
                        pUnitID,
                        pEngineMonitoring,
                        pPositionInterval,
                        pHardwareType,
                        pHardwareSerial,
                        pHardwareSatelliteId,
                        pHardwareOrientation,
                        pDeactivated,
                        pActivatedDate,
                        pSuspended,
                        pExtendedWarranty,
                        pMainboardFirmware,
                        pDisplayFirmware,
                        pModemFirmware,
                        pOperationalTimezone,
                        pClientGroup,
                        pNotes});
            // Invoke puts the return value first, followed by any out parameters. This operation
            // has none, so the array holds one entry, which is unboxed to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern. It returns at once and calls callback on a
        /// background thread when the reply is in, with asyncState exposed as
        /// IAsyncResult.AsyncState. The caller must then pass the result to EndmaintAircraftNewest
        /// to get the value or the error.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftNewest(sKey pKey, int pSubscriptionId, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, int pAirtimeChannel, int pDistributorId, string pSerialNumber, string pRegistration, string pCallSign, int pYear, string pUnitID, bool pEngineMonitoring, int pPositionInterval, string pHardwareType, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, bool pDeactivated, System.DateTime pActivatedDate, bool pSuspended, bool pExtendedWarranty, string pMainboardFirmware, string pDisplayFirmware, string pModemFirmware, float pOperationalTimezone, string pClientGroup, string pNotes, System.AsyncCallback callback, object asyncState) {
            // This is the same positional array as the blocking call. All three argument lists for
            // this operation must change together when the service's parameters change.
            return this.BeginInvoke("maintAircraftNewest", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId,
                        pClientId,
                        pOperator,
                        pRegion,
                        pAircraftTypeId,
                        pAirtimeChannel,
                        pDistributorId,
                        pSerialNumber,
                        pRegistration,
                        pCallSign,
                        pYear,
                        pUnitID,
                        pEngineMonitoring,
                        pPositionInterval,
                        pHardwareType,
                        pHardwareSerial,
                        pHardwareSatelliteId,
                        pHardwareOrientation,
                        pDeactivated,
                        pActivatedDate,
                        pSuspended,
                        pExtendedWarranty,
                        pMainboardFirmware,
                        pDisplayFirmware,
                        pModemFirmware,
                        pOperationalTimezone,
                        pClientGroup,
                        pNotes}, callback, asyncState);
        }
        
        /// <summary>
        /// Expects the IAsyncResult returned by BeginmaintAircraftNewest, and waits for that
        /// request if it hasn't finished yet.
        /// </summary>
        public int EndmaintAircraftNewest(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows here any fault or transport error from the request, so errors
            // surface at this call and not when the callback fires.
            object[] results = this.EndInvoke(asyncResult);
            // Same single-slot unboxing as the blocking form, so both paths return the same int
            // for the same reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload: completion args carry no way to match the event back to this
        /// particular call.
        /// </summary>
        public void maintAircraftNewestAsync(sKey pKey, int pSubscriptionId, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, int pAirtimeChannel, int pDistributorId, string pSerialNumber, string pRegistration, string pCallSign, int pYear, string pUnitID, bool pEngineMonitoring, int pPositionInterval, string pHardwareType, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, bool pDeactivated, System.DateTime pActivatedDate, bool pSuspended, bool pExtendedWarranty, string pMainboardFirmware, string pDisplayFirmware, string pModemFirmware, float pOperationalTimezone, string pClientGroup, string pNotes) {
            this.maintAircraftNewestAsync(pKey, pSubscriptionId, pAircraftId, pClientId, pOperator, pRegion, pAircraftTypeId, pAirtimeChannel, pDistributorId, pSerialNumber, pRegistration, pCallSign, pYear, pUnitID, pEngineMonitoring, pPositionInterval, pHardwareType, pHardwareSerial, pHardwareSatelliteId, pHardwareOrientation, pDeactivated, pActivatedDate, pSuspended, pExtendedWarranty, pMainboardFirmware, pDisplayFirmware, pModemFirmware, pOperationalTimezone, pClientGroup, pNotes, null);
        }
        
        /// <summary>
        /// Event-based variant. Unlike the Begin form, completion is marshalled to the caller's
        /// synchronization context and reported through maintAircraftNewestCompleted.
        /// </summary>
        public void maintAircraftNewestAsync(sKey pKey, int pSubscriptionId, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, int pAirtimeChannel, int pDistributorId, string pSerialNumber, string pRegistration, string pCallSign, int pYear, string pUnitID, bool pEngineMonitoring, int pPositionInterval, string pHardwareType, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, bool pDeactivated, System.DateTime pActivatedDate, bool pSuspended, bool pExtendedWarranty, string pMainboardFirmware, string pDisplayFirmware, string pModemFirmware, float pOperationalTimezone, string pClientGroup, string pNotes, object userState) {
            // Cached per operation, so the same handler serves every call made on this instance.
            if ((this.maintAircraftNewestOperationCompleted == null)) {
                this.maintAircraftNewestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftNewestOperationCompleted);
            }
            // A non-null userState must not be reused while an earlier call with the same value is
            // still pending, because the base class tracks pending operations by that value.
            this.InvokeAsync("maintAircraftNewest", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId,
                        pClientId,
                        pOperator,
                        pRegion,
                        pAircraftTypeId,
                        pAirtimeChannel,
                        pDistributorId,
                        pSerialNumber,
                        pRegistration,
                        pCallSign,
                        pYear,
                        pUnitID,
                        pEngineMonitoring,
                        pPositionInterval,
                        pHardwareType,
                        pHardwareSerial,
                        pHardwareSatelliteId,
                        pHardwareOrientation,
                        pDeactivated,
                        pActivatedDate,
                        pSuspended,
                        pExtendedWarranty,
                        pMainboardFirmware,
                        pDisplayFirmware,
                        pModemFirmware,
                        pOperationalTimezone,
                        pClientGroup,
                        pNotes}, this.maintAircraftNewestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion callback into the public maintAircraftNewestCompleted
        /// event. With no subscribers, the returned int and any error are discarded.
        /// </summary>
        private void OnmaintAircraftNewestOperationCompleted(object arg) {
            if ((this.maintAircraftNewestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftNewestCompleted(this, new maintAircraftNewestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Thirteen parameters in wrapped literal style. pActivatedDate is written as an
        /// xs:dateTime element, so its DateTimeKind decides whether a Z, an offset or no zone
        /// suffix is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/maintAircraftActivate", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftActivate(sKey pKey, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, string pSerialNumber, string pRegistration, string pCallSign, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, System.DateTime pActivatedDate) {
            // Blocks until the service answers. The array mirrors the parameter list above, with
            // pActivatedDate last.
            object[] results = this.Invoke("maintAircraftActivate", new object[] {
                        pKey,
                        pAircraftId,
                        pClientId,
                        pOperator,
                        pRegion,
                        pAircraftTypeId,
                        pSerialNumber,
                        pRegistration,
                        pCallSign,
                        pHardwareSerial,
                        pHardwareSatelliteId,
                        pHardwareOrientation,
                        pActivatedDate});
            // The first slot is unboxed to bool. If it holds anything other than a boxed bool,
            // this cast throws instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends the same thirteen values in the same order. callback and asyncState stay on the
        /// client and are never sent to the service.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftActivate(sKey pKey, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, string pSerialNumber, string pRegistration, string pCallSign, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, System.DateTime pActivatedDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintAircraftActivate", new object[] {
                        pKey,
                        pAircraftId,
                        pClientId,
                        pOperator,
                        pRegion,
                        pAircraftTypeId,
                        pSerialNumber,
                        pRegistration,
                        pCallSign,
                        pHardwareSerial,
                        pHardwareSatelliteId,
                        pHardwareOrientation,
                        pActivatedDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginmaintAircraftActivate. It rethrows any error from that request before
        /// the bool is read.
        /// </summary>
        public bool EndmaintAircraftActivate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, leaving UserState empty in
        /// maintAircraftActivateCompleted.
        /// </summary>
        public void maintAircraftActivateAsync(sKey pKey, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, string pSerialNumber, string pRegistration, string pCallSign, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, System.DateTime pActivatedDate) {
            this.maintAircraftActivateAsync(pKey, pAircraftId, pClientId, pOperator, pRegion, pAircraftTypeId, pSerialNumber, pRegistration, pCallSign, pHardwareSerial, pHardwareSatelliteId, pHardwareOrientation, pActivatedDate, null);
        }
        
        /// <summary>
        /// Returns at once and later raises maintAircraftActivateCompleted on the context captured
        /// here.
        /// </summary>
        public void maintAircraftActivateAsync(sKey pKey, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, string pSerialNumber, string pRegistration, string pCallSign, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, System.DateTime pActivatedDate, object userState) {
            // Built on first use only, then shared by every later maintAircraftActivateAsync call.
            if ((this.maintAircraftActivateOperationCompleted == null)) {
                this.maintAircraftActivateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftActivateOperationCompleted);
            }
            // The operation name and order must match maintAircraftActivate, or the request is
            // laid out against the wrong parameter list.
            this.InvokeAsync("maintAircraftActivate", new object[] {
                        pKey,
                        pAircraftId,
                        pClientId,
                        pOperator,
                        pRegion,
                        pAircraftTypeId,
                        pSerialNumber,
                        pRegistration,
                        pCallSign,
                        pHardwareSerial,
                        pHardwareSatelliteId,
                        pHardwareOrientation,
                        pActivatedDate}, this.maintAircraftActivateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises maintAircraftActivateCompleted only when a subscriber exists. Otherwise the bool
        /// result and any exception vanish.
        /// </summary>
        private void OnmaintAircraftActivateOperationCompleted(object arg) {
            if ((this.maintAircraftActivateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftActivateCompleted(this, new maintAircraftActivateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes pKey followed by two ints, pId and pTransferId, and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/eraseAircraft", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool eraseAircraft(sKey pKey, int pId, int pTransferId) {
            // Both ints are sent as separate child elements in this order. Swapping them at a call
            // site compiles and serializes without complaint, because both are int.
            object[] results = this.Invoke("eraseAircraft", new object[] {
                        pKey,
                        pId,
                        pTransferId});
            // The single bool return comes from the first slot, the same layout as every other
            // operation here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form for eraseAircraft. It passes the same three values plus the client-only
        /// callback and asyncState.
        /// </summary>
        public System.IAsyncResult BegineraseAircraft(sKey pKey, int pId, int pTransferId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseAircraft", new object[] {
                        pKey,
                        pId,
                        pTransferId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must get the IAsyncResult from BegineraseAircraft. A failed erase request throws here.
        /// </summary>
        public bool EnderaseAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState forwarder for eraseAircraftAsync.
        /// </summary>
        public void eraseAircraftAsync(sKey pKey, int pId, int pTransferId) {
            this.eraseAircraftAsync(pKey, pId, pTransferId, null);
        }
        
        /// <summary>
        /// Event-based erase. The result arrives through eraseAircraftCompleted on the caller's
        /// synchronization context.
        /// </summary>
        public void eraseAircraftAsync(sKey pKey, int pId, int pTransferId, object userState) {
            // Lazily creates and caches the completion delegate for this operation.
            if ((this.eraseAircraftOperationCompleted == null)) {
                this.eraseAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseAircraftOperationCompleted);
            }
            this.InvokeAsync("eraseAircraft", new object[] {
                        pKey,
                        pId,
                        pTransferId}, this.eraseAircraftOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished erase request to eraseAircraftCompleted. Errors reach only
        /// subscribers, through the Error value.
        /// </summary>
        private void OneraseAircraftOperationCompleted(object arg) {
            if ((this.eraseAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eraseAircraftCompleted(this, new eraseAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only pKey and returns the reply as one string. Any structure inside that string is
        /// left for the caller to parse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/fetchAircraftNotifications", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftNotifications(sKey pKey) {
            // Even a single argument goes in an array, because Invoke always takes parameters as
            // an object array in declared order.
            object[] results = this.Invoke("fetchAircraftNotifications", new object[] {
                        pKey});
            // If the first slot holds null, this cast yields null rather than throwing, unlike the
            // int and bool casts elsewhere in the class. Callers should handle a null string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the one-element array. callback and asyncState are not part of the
        /// request.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftNotifications(sKey pKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftNotifications", new object[] {
                        pKey}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any request error, then returns the string, which may be null on the same terms
        /// as the blocking call.
        /// </summary>
        public string EndfetchAircraftNotifications(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fetchAircraftNotificationsAsync(sKey pKey) {
            this.fetchAircraftNotificationsAsync(pKey, null);
        }
        
        /// <summary>
        /// Completion is reported through fetchAircraftNotificationsCompleted on the context
        /// captured at this call.
        /// </summary>
        public void fetchAircraftNotificationsAsync(sKey pKey, object userState) {
            if ((this.fetchAircraftNotificationsOperationCompleted == null)) {
                this.fetchAircraftNotificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftNotificationsOperationCompleted);
            }
            this.InvokeAsync("fetchAircraftNotifications", new object[] {
                        pKey}, this.fetchAircraftNotificationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, the fetched string is discarded along with any error.
        /// </summary>
        private void OnfetchAircraftNotificationsOperationCompleted(object arg) {
            if ((this.fetchAircraftNotificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftNotificationsCompleted(this, new fetchAircraftNotificationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string like fetchAircraftNotifications, and also sends pSubscriptionId as a
        /// second element after pKey.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/fetchAircraftNotificationsNew", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftNotificationsNew(sKey pKey, int pSubscriptionId) {
            // pKey first, then pSubscriptionId, matching the declared parameter order.
            object[] results = this.Invoke("fetchAircraftNotificationsNew", new object[] {
                        pKey,
                        pSubscriptionId});
            // Same string cast as the other fetch operations: a null first slot gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form that sends the same two values. The asyncState stays local.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftNotificationsNew(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftNotificationsNew", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginfetchAircraftNotificationsNew and rethrows its errors here.
        /// </summary>
        public string EndfetchAircraftNotificationsNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState forwarder.
        /// </summary>
        public void fetchAircraftNotificationsNewAsync(sKey pKey, int pSubscriptionId) {
            this.fetchAircraftNotificationsNewAsync(pKey, pSubscriptionId, null);
        }
        
        /// <summary>
        /// Event-based form, completing through fetchAircraftNotificationsNewCompleted.
        /// </summary>
        public void fetchAircraftNotificationsNewAsync(sKey pKey, int pSubscriptionId, object userState) {
            if ((this.fetchAircraftNotificationsNewOperationCompleted == null)) {
                this.fetchAircraftNotificationsNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftNotificationsNewOperationCompleted);
            }
            this.InvokeAsync("fetchAircraftNotificationsNew", new object[] {
                        pKey,
                        pSubscriptionId}, this.fetchAircraftNotificationsNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion data in fetchAircraftNotificationsNewCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnfetchAircraftNotificationsNewOperationCompleted(object arg) {
            if ((this.fetchAircraftNotificationsNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftNotificationsNewCompleted(this, new fetchAircraftNotificationsNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from fetchAircraftNotifications only by the missing trailing s and the extra
        /// pAircraftId. The name strings below must be spelled exactly, or Invoke binds the other
        /// operation or fails.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/fetchAircraftNotification", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftNotification(sKey pKey, int pAircraftId) {
            // pAircraftId follows pKey as the second child element.
            object[] results = this.Invoke("fetchAircraftNotification", new object[] {
                        pKey,
                        pAircraftId});
            // A null first slot gives a null string here too, so callers must check before
            // parsing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same two values.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftNotification(sKey pKey, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftNotification", new object[] {
                        pKey,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from the matching Begin call, then returns the string.
        /// </summary>
        public string EndfetchAircraftNotification(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void fetchAircraftNotificationAsync(sKey pKey, int pAircraftId) {
            this.fetchAircraftNotificationAsync(pKey, pAircraftId, null);
        }
        
        /// <summary>
        /// Completes through fetchAircraftNotificationCompleted on the caller's context.
        /// </summary>
        public void fetchAircraftNotificationAsync(sKey pKey, int pAircraftId, object userState) {
            if ((this.fetchAircraftNotificationOperationCompleted == null)) {
                this.fetchAircraftNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftNotificationOperationCompleted);
            }
            this.InvokeAsync("fetchAircraftNotification", new object[] {
                        pKey,
                        pAircraftId}, this.fetchAircraftNotificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips the event args when nobody listens, so the result is lost without a trace.
        /// </summary>
        private void OnfetchAircraftNotificationOperationCompleted(object arg) {
            if ((this.fetchAircraftNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftNotificationCompleted(this, new fetchAircraftNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eighteen parameters: pKey, pAircraftId, then sixteen strings forming eight email and SMS
        /// pairs, with email first in each pair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/maintAircraftNotification", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftNotification(sKey pKey, int pAircraftId, string pAlertEmail, string pAlertSMS, string pPowerEmail, string pPowerSMS, string pEngineEmail, string pEngineSMS, string pBlockEmail, string pBlockSMS, string pFlightEmail, string pFlightSMS, string pExcessGEmail, string pExcessGSMS, string pVoltageEmail, string pVoltageSMS, string pGeofenceEmail, string pGeofenceSMS) {
            // Every value after pAircraftId is a string, so an ordering slip compiles and
            // serializes without error. For example, exchanging pBlockSMS and pFlightEmail here
            // would send the pBlockSMS value in the pFlightEmail element.
            object[] results = this.Invoke("maintAircraftNotification", new object[] {
                        pKey,
                        pAircraftId,
                        pAlertEmail,
                        pAlertSMS,
                        pPowerEmail,
                        pPowerSMS,
                        pEngineEmail,
                        pEngineSMS,
                        pBlockEmail,
                        pBlockSMS,
                        pFlightEmail,
                        pFlightSMS,
                        pExcessGEmail,
                        pExcessGSMS,
                        pVoltageEmail,
                        pVoltageSMS,
                        pGeofenceEmail,
                        pGeofenceSMS});
            // The bool return sits in the first slot and is unboxed directly.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The same sixteen strings must follow the same email-then-SMS pair order as
        /// the blocking call.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftNotification(sKey pKey, int pAircraftId, string pAlertEmail, string pAlertSMS, string pPowerEmail, string pPowerSMS, string pEngineEmail, string pEngineSMS, string pBlockEmail, string pBlockSMS, string pFlightEmail, string pFlightSMS, string pExcessGEmail, string pExcessGSMS, string pVoltageEmail, string pVoltageSMS, string pGeofenceEmail, string pGeofenceSMS, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintAircraftNotification", new object[] {
                        pKey,
                        pAircraftId,
                        pAlertEmail,
                        pAlertSMS,
                        pPowerEmail,
                        pPowerSMS,
                        pEngineEmail,
                        pEngineSMS,
                        pBlockEmail,
                        pBlockSMS,
                        pFlightEmail,
                        pFlightSMS,
                        pExcessGEmail,
                        pExcessGSMS,
                        pVoltageEmail,
                        pVoltageSMS,
                        pGeofenceEmail,
                        pGeofenceSMS}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginmaintAircraftNotification and rethrows any request error before reading
        /// the bool.
        /// </summary>
        public bool EndmaintAircraftNotification(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eighteen values with a null userState.
        /// </summary>
        public void maintAircraftNotificationAsync(sKey pKey, int pAircraftId, string pAlertEmail, string pAlertSMS, string pPowerEmail, string pPowerSMS, string pEngineEmail, string pEngineSMS, string pBlockEmail, string pBlockSMS, string pFlightEmail, string pFlightSMS, string pExcessGEmail, string pExcessGSMS, string pVoltageEmail, string pVoltageSMS, string pGeofenceEmail, string pGeofenceSMS) {
            this.maintAircraftNotificationAsync(pKey, pAircraftId, pAlertEmail, pAlertSMS, pPowerEmail, pPowerSMS, pEngineEmail, pEngineSMS, pBlockEmail, pBlockSMS, pFlightEmail, pFlightSMS, pExcessGEmail, pExcessGSMS, pVoltageEmail, pVoltageSMS, pGeofenceEmail, pGeofenceSMS, null);
        }
        
        /// <summary>
        /// Event-based form. It returns immediately and reports through
        /// maintAircraftNotificationCompleted.
        /// </summary>
        public void maintAircraftNotificationAsync(sKey pKey, int pAircraftId, string pAlertEmail, string pAlertSMS, string pPowerEmail, string pPowerSMS, string pEngineEmail, string pEngineSMS, string pBlockEmail, string pBlockSMS, string pFlightEmail, string pFlightSMS, string pExcessGEmail, string pExcessGSMS, string pVoltageEmail, string pVoltageSMS, string pGeofenceEmail, string pGeofenceSMS, object userState) {
            // Caches the completion delegate on first use, so every call shares one handler.
            if ((this.maintAircraftNotificationOperationCompleted == null)) {
                this.maintAircraftNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftNotificationOperationCompleted);
            }
            // The order must match maintAircraftNotification exactly, because these strings are
            // bound by position and any shift moves values into neighbouring elements.
            this.InvokeAsync("maintAircraftNotification", new object[] {
                        pKey,
                        pAircraftId,
                        pAlertEmail,
                        pAlertSMS,
                        pPowerEmail,
                        pPowerSMS,
                        pEngineEmail,
                        pEngineSMS,
                        pBlockEmail,
                        pBlockSMS,
                        pFlightEmail,
                        pFlightSMS,
                        pExcessGEmail,
                        pExcessGSMS,
                        pVoltageEmail,
                        pVoltageSMS,
                        pGeofenceEmail,
                        pGeofenceSMS}, this.maintAircraftNotificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises maintAircraftNotificationCompleted with the bool result, error, cancel flag and
        /// userState. Nothing is reported without a subscriber.
        /// </summary>
        private void OnmaintAircraftNotificationOperationCompleted(object arg) {
            if ((this.maintAircraftNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftNotificationCompleted(this, new maintAircraftNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
