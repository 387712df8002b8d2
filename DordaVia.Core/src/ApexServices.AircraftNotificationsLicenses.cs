/*
 * Client-side SOAP calls to a remote tracking service for aircraft records, activation, deletion,
 * per-aircraft notification contacts and licenses, built on the SoapHttpClientProtocol base class.
 * Each operation comes in up to three shapes. A blocking method passes the operation name and a
 * positional argument array to Invoke and unboxes element zero of the reply. A Begin/End pair does
 * the same through BeginInvoke and EndInvoke, and End must receive the IAsyncResult its Begin
 * returned. An ...Async pair starts InvokeAsync and raises a matching ...Completed event when the
 * reply arrives. Every operation takes a Guid token as its first argument, and the only
 * per-instance state these methods touch is one lazily created completion delegate per operation.
 */
namespace DordaVia {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts setAircraft without blocking and returns the IAsyncResult that EndsetAircraft
        /// needs. The callback fires when the reply is in, and asyncState comes back on the result.
        /// The 27 service values plus callback and asyncState make 29 parameters in all.
        /// </summary>
        public System.IAsyncResult BeginsetAircraft(System.Guid pToken, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, string pSerialNumber, string pRegistration, string pCallSign, int pYear, string pUnitID,  bool pEngineMonitoring, int pPositionInterval, string pHardwareType, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, bool pDeactivated, System.DateTime pActivatedDate, bool pSuspended, bool pExtendedWarranty, string pMainboardFirmware, string pDisplayFirmware, string pModemFirmware, float pOperationalTimezone, string pClientGroup, string pNotes, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke finds the operation by this name on the proxy type and serializes the
            // array against that method's declared parameters by position. This order must match
            // it exactly: swapping two strings such as pRegistration and pCallSign still compiles
            // but sends each value under the other element.
            return this.BeginInvoke("setAircraft", new object[] {
                        pToken,
                        pAircraftId,
                        pClientId,
                        pOperator,
                        pRegion,
                        pAircraftTypeId,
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
        /// Waits for the call begun by BeginsetAircraft if it has not finished, then returns the
        /// integer reply. A SoapException or transport error from the call surfaces here, not in
        /// Begin.
        /// </summary>
        public int EndsetAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The reply array carries the return value in slot zero, and this cast unboxes it, so
            // that element must be a boxed int.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Event-based start with no user state. The outcome arrives only through the
        /// setAircraftCompleted event, and nothing is returned here.
        /// </summary>
        public void setAircraftAsync(System.Guid pToken, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, string pSerialNumber, string pRegistration, string pCallSign, int pYear, string pUnitID,  bool pEngineMonitoring, int pPositionInterval, string pHardwareType, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, bool pDeactivated, System.DateTime pActivatedDate, bool pSuspended, bool pExtendedWarranty, string pMainboardFirmware, string pDisplayFirmware, string pModemFirmware, float pOperationalTimezone, string pClientGroup, string pNotes) {
            this.setAircraftAsync(pToken, pAircraftId, pClientId, pOperator, pRegion, pAircraftTypeId, pSerialNumber, pRegistration, pCallSign, pYear, pUnitID, pEngineMonitoring, pPositionInterval, pHardwareType, pHardwareSerial, pHardwareSatelliteId, pHardwareOrientation, pDeactivated, pActivatedDate, pSuspended, pExtendedWarranty, pMainboardFirmware, pDisplayFirmware, pModemFirmware, pOperationalTimezone, pClientGroup, pNotes, null);
        }

        /// <summary>
        /// userState travels unchanged into the completed event's arguments, so a handler can tell
        /// apart overlapping setAircraft calls made through this same proxy instance.
        /// </summary>
        public void setAircraftAsync(System.Guid pToken, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, string pSerialNumber, string pRegistration, string pCallSign, int pYear, string pUnitID,  bool pEngineMonitoring, int pPositionInterval, string pHardwareType, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, bool pDeactivated, System.DateTime pActivatedDate, bool pSuspended, bool pExtendedWarranty, string pMainboardFirmware, string pDisplayFirmware, string pModemFirmware, float pOperationalTimezone, string pClientGroup, string pNotes, object userState) {
            // The completion delegate is built on the first asynchronous call and then reused, so
            // every later setAircraftAsync call shares one instance.
            if ((this.setAircraftOperationCompleted == null)) {
                this.setAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the cached delegate
            // is posted through the synchronization context that was current when this call
            // started; on a UI thread this brings the completed handler back onto that thread.
            this.InvokeAsync("setAircraft", new object[] {
                        pToken,
                        pAircraftId,
                        pClientId,
                        pOperator,
                        pRegion,
                        pAircraftTypeId,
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
                        pNotes}, this.setAircraftOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's completion to the public event. It runs on the posted context,
        /// and when nothing subscribes to setAircraftCompleted, the reply, including any error, is
        /// dropped without notice.
        /// </summary>
        private void OnsetAircraftOperationCompleted(object arg) {
            if ((this.setAircraftCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is why the
                // cast from object holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw result array, error, cancel flag and user state are copied into the
                // operation-specific arguments that subscribers receive.
                this.setAircraftCompleted(this, new setAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the arguments travel inside one request element named
        /// after the operation in the stated namespace, under the stated SOAPAction. These strings
        /// must match the service's description for the request to be recognized.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-services.example/setAircraftActivate", RequestNamespace="http://www.tracking-services.example", ResponseNamespace="http://www.tracking-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftActivate(System.Guid pToken, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, string pSerialNumber, string pRegistration, string pCallSign, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, System.DateTime pActivatedDate) {
            // Blocking call that sends 13 values and waits for a boolean reply. All 13 parameter
            // names also appear among setAircraft's 27. Errors raise here as exceptions.
            object[] results = this.Invoke("setAircraftActivate", new object[] {
                        pToken,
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
            // Slot zero carries the return value, and the unboxing cast needs a boxed bool there.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the asynchronous pattern for setAircraftActivate. The returned
        /// IAsyncResult is the handle EndsetAircraftActivate expects.
        /// </summary>
        public System.IAsyncResult BeginsetAircraftActivate(System.Guid pToken, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, string pSerialNumber, string pRegistration, string pCallSign, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, System.DateTime pActivatedDate, System.AsyncCallback callback, object asyncState) {
            // Same 13 values in the same order as the blocking call, since the serializer matches
            // them to setAircraftActivate's parameters by position.
            return this.BeginInvoke("setAircraftActivate", new object[] {
                        pToken,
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
        /// Completes a call begun by BeginsetAircraftActivate, waiting if needed, and rethrows any
        /// error that call met.
        /// </summary>
        public bool EndsetAircraftActivate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// No-state overload that forwards null as userState to the overload below.
        /// </summary>
        public void setAircraftActivateAsync(System.Guid pToken, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, string pSerialNumber, string pRegistration, string pCallSign, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, System.DateTime pActivatedDate) {
            this.setAircraftActivateAsync(pToken, pAircraftId, pClientId, pOperator, pRegion, pAircraftTypeId, pSerialNumber, pRegistration, pCallSign, pHardwareSerial, pHardwareSatelliteId, pHardwareOrientation, pActivatedDate, null);
        }
        
        /// <summary>
        /// Event-based start for setAircraftActivate. The result is delivered through
        /// setAircraftActivateCompleted rather than returned.
        /// </summary>
        public void setAircraftActivateAsync(System.Guid pToken, int pAircraftId, int pClientId, string pOperator, string pRegion, int pAircraftTypeId, string pSerialNumber, string pRegistration, string pCallSign, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareOrientation, System.DateTime pActivatedDate, object userState) {
            // Created once on first use and kept for every later asynchronous activation on this
            // instance.
            if ((this.setAircraftActivateOperationCompleted == null)) {
                this.setAircraftActivateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftActivateOperationCompleted);
            }
            // Returns immediately, and the completion is posted back to the starting context
            // through the cached delegate.
            this.InvokeAsync("setAircraftActivate", new object[] {
                        pToken,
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
                        pActivatedDate}, this.setAircraftActivateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setAircraftActivateCompleted only when a handler is attached; without one the
        /// outcome is discarded.
        /// </summary>
        private void OnsetAircraftActivateOperationCompleted(object arg) {
            if ((this.setAircraftActivateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancel flag and user state pass through unchanged into the typed
                // event arguments.
                this.setAircraftActivateCompleted(this, new setAircraftActivateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the token plus two integer identifiers, pId then pTransferId. Both are ints, so
        /// transposing them compiles and sends each value under the other element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-services.example/delAircraft", RequestNamespace="http://www.tracking-services.example", ResponseNamespace="http://www.tracking-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool delAircraft(System.Guid pToken, int pId, int pTransferId) {
            // Blocking call whose wire order follows this array.
            object[] results = this.Invoke("delAircraft", new object[] {
                        pToken,
                        pId,
                        pTransferId});
            // Unboxes the boolean reply from slot zero.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts delAircraft without blocking; pass the returned IAsyncResult to EnddelAircraft.
        /// </summary>
        public System.IAsyncResult BegindelAircraft(System.Guid pToken, int pId, int pTransferId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("delAircraft", new object[] {
                        pToken,
                        pId,
                        pTransferId}, callback, asyncState);
        }
       
        /// <summary>
        /// Waits for the matching BegindelAircraft call and surfaces any error it met as an
        /// exception.
        /// </summary>
        public bool EnddelAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the state-taking overload with a null userState.
        /// </summary>
        public void delAircraftAsync(System.Guid pToken, int pId, int pTransferId) {
            this.delAircraftAsync(pToken, pId, pTransferId, null);
        }
        
        /// <summary>
        /// userState is handed back untouched in delAircraftCompleted's arguments.
        /// </summary>
        public void delAircraftAsync(System.Guid pToken, int pId, int pTransferId, object userState) {
            // Lazily created so all asynchronous deletes on this instance share one delegate.
            if ((this.delAircraftOperationCompleted == null)) {
                this.delAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelAircraftOperationCompleted);
            }
            // Non-blocking; the outcome reaches delAircraftCompleted through the cached delegate.
            this.InvokeAsync("delAircraft", new object[] {
                        pToken,
                        pId,
                        pTransferId}, this.delAircraftOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion into delAircraftCompleted; with no subscriber nothing
        /// happens.
        /// </summary>
        private void OndelAircraftOperationCompleted(object arg) {
            if ((this.delAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delAircraftCompleted(this, new delAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the token and returns the reply as a single string. No parsing happens in
        /// this proxy, so callers interpret its content themselves.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-services.example/getAircraftNotifications", RequestNamespace="http://www.tracking-services.example", ResponseNamespace="http://www.tracking-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAircraftNotifications(System.Guid pToken) {
            object[] results = this.Invoke("getAircraftNotifications", new object[] {
                        pToken});
            // Casting an object to string does not unbox, so an absent value comes back as null
            // rather than throwing, unlike the int and bool replies in this class.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start whose returned handle goes to EndgetAircraftNotifications.
        /// </summary>
        public System.IAsyncResult BegingetAircraftNotifications(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAircraftNotifications", new object[] {
                        pToken}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the matching Begin call finishes and returns its string, which can be null.
        /// </summary>
        public string EndgetAircraftNotifications(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAircraftNotificationsAsync(System.Guid pToken) {
            this.getAircraftNotificationsAsync(pToken, null);
        }
        
        /// <summary>
        /// Result text arrives through getAircraftNotificationsCompleted, together with the
        /// userState given here.
        /// </summary>
        public void getAircraftNotificationsAsync(System.Guid pToken, object userState) {
            // Built once and reused by every later call of this operation on the instance.
            if ((this.getAircraftNotificationsOperationCompleted == null)) {
                this.getAircraftNotificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftNotificationsOperationCompleted);
            }
            // Returns at once; the reply is posted back through the cached delegate.
            this.InvokeAsync("getAircraftNotifications", new object[] {
                        pToken}, this.getAircraftNotificationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to getAircraftNotificationsCompleted only when it has subscribers.
        /// </summary>
        private void OngetAircraftNotificationsOperationCompleted(object arg) {
            if ((this.getAircraftNotificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAircraftNotificationsCompleted(this, new getAircraftNotificationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Per-aircraft counterpart of getAircraftNotifications: the same string reply, with
        /// pAircraftId sent after the token.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-services.example/getAircraftNotification", RequestNamespace="http://www.tracking-services.example", ResponseNamespace="http://www.tracking-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAircraftNotification(System.Guid pToken, int pAircraftId) {
            // Two values, token first, matching the method's parameter order.
            object[] results = this.Invoke("getAircraftNotification", new object[] {
                        pToken,
                        pAircraftId});
            // Plain reference cast, so a missing reply value yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form taking the same two values, followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BegingetAircraftNotification(System.Guid pToken, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAircraftNotification", new object[] {
                        pToken,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the matching BegingetAircraftNotification call and returns its string.
        /// </summary>
        public string EndgetAircraftNotification(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAircraftNotificationAsync(System.Guid pToken, int pAircraftId) {
            this.getAircraftNotificationAsync(pToken, pAircraftId, null);
        }
        
        /// <summary>
        /// Event-based start; the string arrives through getAircraftNotificationCompleted.
        /// </summary>
        public void getAircraftNotificationAsync(System.Guid pToken, int pAircraftId, object userState) {
            // Single shared completion delegate for this operation, created on first use.
            if ((this.getAircraftNotificationOperationCompleted == null)) {
                this.getAircraftNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftNotificationOperationCompleted);
            }
            // Non-blocking; completion is marshalled back to the starting context.
            this.InvokeAsync("getAircraftNotification", new object[] {
                        pToken,
                        pAircraftId}, this.getAircraftNotificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber the retrieved string is discarded.
        /// </summary>
        private void OngetAircraftNotificationOperationCompleted(object arg) {
            if ((this.getAircraftNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAircraftNotificationCompleted(this, new getAircraftNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the token, the aircraft id and 16 strings arranged as eight Email/SMS pairs
        /// (alert, power, engine, block, flight, ExcessG, voltage, geofence), 18 values in all.
        /// Since every pair member is a string, the compiler cannot catch a pair passed in swapped
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-services.example/setAircraftNotification", RequestNamespace="http://www.tracking-services.example", ResponseNamespace="http://www.tracking-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftNotification(System.Guid pToken, int pAircraftId, string pAlertEmail, string pAlertSMS, string pPowerEmail, string pPowerSMS, string pEngineEmail, string pEngineSMS, string pBlockEmail, string pBlockSMS, string pFlightEmail, string pFlightSMS, string pExcessGEmail, string pExcessGSMS, string pVoltageEmail, string pVoltageSMS, string pGeofenceEmail, string pGeofenceSMS) {
            // The array repeats the parameter order exactly, each Email entry followed by its SMS
            // entry.
            object[] results = this.Invoke("setAircraftNotification", new object[] {
                        pToken,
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
            // The boolean reply sits in slot zero and must be a boxed bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same 18 values followed by callback and asyncState, 20 parameters in
        /// all.
        /// </summary>
        public System.IAsyncResult BeginsetAircraftNotification(System.Guid pToken, int pAircraftId, string pAlertEmail, string pAlertSMS, string pPowerEmail, string pPowerSMS, string pEngineEmail, string pEngineSMS, string pBlockEmail, string pBlockSMS, string pFlightEmail, string pFlightSMS, string pExcessGEmail, string pExcessGSMS, string pVoltageEmail, string pVoltageSMS, string pGeofenceEmail, string pGeofenceSMS, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAircraftNotification", new object[] {
                        pToken,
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
        /// Completes the matching Begin call and returns its boolean, rethrowing any error.
        /// </summary>
        public bool EndsetAircraftNotification(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 16 contact strings unchanged, plus a null userState.
        /// </summary>
        public void setAircraftNotificationAsync(System.Guid pToken, int pAircraftId, string pAlertEmail, string pAlertSMS, string pPowerEmail, string pPowerSMS, string pEngineEmail, string pEngineSMS, string pBlockEmail, string pBlockSMS, string pFlightEmail, string pFlightSMS, string pExcessGEmail, string pExcessGSMS, string pVoltageEmail, string pVoltageSMS, string pGeofenceEmail, string pGeofenceSMS) {
            this.setAircraftNotificationAsync(pToken, pAircraftId, pAlertEmail, pAlertSMS, pPowerEmail, pPowerSMS, pEngineEmail, pEngineSMS, pBlockEmail, pBlockSMS, pFlightEmail, pFlightSMS, pExcessGEmail, pExcessGSMS, pVoltageEmail, pVoltageSMS, pGeofenceEmail, pGeofenceSMS, null);
        }
        
        /// <summary>
        /// Event-based start; the boolean reply arrives through setAircraftNotificationCompleted
        /// with this userState.
        /// </summary>
        public void setAircraftNotificationAsync(System.Guid pToken, int pAircraftId, string pAlertEmail, string pAlertSMS, string pPowerEmail, string pPowerSMS, string pEngineEmail, string pEngineSMS, string pBlockEmail, string pBlockSMS, string pFlightEmail, string pFlightSMS, string pExcessGEmail, string pExcessGSMS, string pVoltageEmail, string pVoltageSMS, string pGeofenceEmail, string pGeofenceSMS, object userState) {
            // Lazily created and then reused for every asynchronous notification update on this
            // instance.
            if ((this.setAircraftNotificationOperationCompleted == null)) {
                this.setAircraftNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftNotificationOperationCompleted);
            }
            // Same 18-value order as the blocking call, because the serializer maps by position.
            this.InvokeAsync("setAircraftNotification", new object[] {
                        pToken,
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
                        pGeofenceSMS}, this.setAircraftNotificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setAircraftNotificationCompleted only if a handler is attached.
        /// </summary>
        private void OnsetAircraftNotificationOperationCompleted(object arg) {
            if ((this.setAircraftNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAircraftNotificationCompleted(this, new setAircraftNotificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends pViewAll as a boolean alongside the token and returns the reply string as-is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-services.example/getAircraftLicenses", RequestNamespace="http://www.tracking-services.example", ResponseNamespace="http://www.tracking-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAircraftLicenses(System.Guid pToken, bool pViewAll) {
            object[] results = this.Invoke("getAircraftLicenses", new object[] {
                        pToken,
                        pViewAll});
            // A null element stays null under this reference cast.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; hand the IAsyncResult to EndgetAircraftLicenses.
        /// </summary>
        public System.IAsyncResult BegingetAircraftLicenses(System.Guid pToken, bool pViewAll, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAircraftLicenses", new object[] {
                        pToken,
                        pViewAll}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the matching Begin call and returns its string or rethrows its error.
        /// </summary>
        public string EndgetAircraftLicenses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAircraftLicensesAsync(System.Guid pToken, bool pViewAll) {
            this.getAircraftLicensesAsync(pToken, pViewAll, null);
        }
        
        /// <summary>
        /// userState is echoed back in getAircraftLicensesCompleted's arguments.
        /// </summary>
        public void getAircraftLicensesAsync(System.Guid pToken, bool pViewAll, object userState) {
            // One delegate per instance for this operation, built on first use.
            if ((this.getAircraftLicensesOperationCompleted == null)) {
                this.getAircraftLicensesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftLicensesOperationCompleted);
            }
            // Returns immediately; completion is posted through the cached delegate.
            this.InvokeAsync("getAircraftLicenses", new object[] {
                        pToken,
                        pViewAll}, this.getAircraftLicensesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The reply string is dropped when no handler is subscribed.
        /// </summary>
        private void OngetAircraftLicensesOperationCompleted(object arg) {
            if ((this.getAircraftLicensesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAircraftLicensesCompleted(this, new getAircraftLicensesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a DateTime range as pStart and pEnd. XmlSerializer writes each DateTime according
        /// to its Kind: a local value gets an offset, a UTC value a Z suffix and an unspecified one
        /// neither. The Kind callers pass therefore shapes the time the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-services.example/getAircraftLicensesAll", RequestNamespace="http://www.tracking-services.example", ResponseNamespace="http://www.tracking-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAircraftLicensesAll(System.Guid pToken, System.DateTime pStart, System.DateTime pEnd) {
            // Nothing here checks that pStart precedes pEnd; both go out in this order after the
            // token.
            object[] results = this.Invoke("getAircraftLicensesAll", new object[] {
                        pToken,
                        pStart,
                        pEnd});
            // Returns the reply string, or null when no value came back.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the range query, taking the same three values before callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult BegingetAircraftLicensesAll(System.Guid pToken, System.DateTime pStart, System.DateTime pEnd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAircraftLicensesAll", new object[] {
                        pToken,
                        pStart,
                        pEnd}, callback, asyncState);
        }
      
        /// <summary>
        /// Completes the matching Begin call, waiting if it is still running.
        /// </summary>
        public string EndgetAircraftLicensesAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAircraftLicensesAllAsync(System.Guid pToken, System.DateTime pStart, System.DateTime pEnd) {
            this.getAircraftLicensesAllAsync(pToken, pStart, pEnd, null);
        }
        
        /// <summary>
        /// Event-based start; the string arrives through getAircraftLicensesAllCompleted.
        /// </summary>
        public void getAircraftLicensesAllAsync(System.Guid pToken, System.DateTime pStart, System.DateTime pEnd, object userState) {
            // Created once and reused for every later range query made asynchronously on this
            // instance.
            if ((this.getAircraftLicensesAllOperationCompleted == null)) {
                this.getAircraftLicensesAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftLicensesAllOperationCompleted);
            }
            // Token, start, end: the order the serializer maps onto the method's parameters.
            this.InvokeAsync("getAircraftLicensesAll", new object[] {
                        pToken,
                        pStart,
                        pEnd}, this.getAircraftLicensesAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion only when getAircraftLicensesAllCompleted has subscribers.
        /// </summary>
        private void OngetAircraftLicensesAllOperationCompleted(object arg) {
            if ((this.getAircraftLicensesAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAircraftLicensesAllCompleted(this, new getAircraftLicensesAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends pId, an active flag, an extension date and four strings: payment reference,
        /// comments, invoice number and notes, in that order, for eight values with the token.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-services.example/setAircraftLicense", RequestNamespace="http://www.tracking-services.example", ResponseNamespace="http://www.tracking-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftLicense(System.Guid pToken, int pId, bool pActive, System.DateTime pExtensionDate, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes) {
            // The array order must stay identical to the parameter list, since four adjacent
            // strings could be silently transposed.
            object[] results = this.Invoke("setAircraftLicense", new object[] {
                        pToken,
                        pId,
                        pActive,
                        pExtensionDate,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes});
            // Unboxes the boolean reply from slot zero.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Begin form with the same eight values followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginsetAircraftLicense(System.Guid pToken, int pId, bool pActive, System.DateTime pExtensionDate, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAircraftLicense", new object[] {
                        pToken,
                        pId,
                        pActive,
                        pExtensionDate,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes}, callback, asyncState);
        }
     
        /// <summary>
        /// Completes the matching BeginsetAircraftLicense call and returns its boolean, rethrowing
        /// any error.
        /// </summary>
        public bool EndsetAircraftLicense(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setAircraftLicenseAsync(System.Guid pToken, int pId, bool pActive, System.DateTime pExtensionDate, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes) {
            this.setAircraftLicenseAsync(pToken, pId, pActive, pExtensionDate, pPaymentReference, pComments, pInvoiceNumber, pNotes, null);
        }
        
        /// <summary>
        /// Event-based start; the boolean reply arrives through setAircraftLicenseCompleted.
        /// </summary>
        public void setAircraftLicenseAsync(System.Guid pToken, int pId, bool pActive, System.DateTime pExtensionDate, string pPaymentReference, string pComments, string pInvoiceNumber, string pNotes, object userState) {
            // Lazily created completion delegate shared by every asynchronous license update on
            // this instance.
            if ((this.setAircraftLicenseOperationCompleted == null)) {
                this.setAircraftLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftLicenseOperationCompleted);
            }
            // Non-blocking; the reply is posted back through the cached delegate.
            this.InvokeAsync("setAircraftLicense", new object[] {
                        pToken,
                        pId,
                        pActive,
                        pExtensionDate,
                        pPaymentReference,
                        pComments,
                        pInvoiceNumber,
                        pNotes}, this.setAircraftLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to setAircraftLicenseCompleted, the outcome is discarded.
        /// </summary>
        private void OnsetAircraftLicenseOperationCompleted(object arg) {
            if ((this.setAircraftLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAircraftLicenseCompleted(this, new setAircraftLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Variant without an id that takes six values. Its order differs from setAircraftLicense:
        /// pPaymentReference comes before pActive, and pInvoiceNumber before pComments. Arguments
        /// copied from one call to the other must be reordered, or the strings land under the wrong
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-services.example/setAircraftLicenseFleet", RequestNamespace="http://www.tracking-services.example", ResponseNamespace="http://www.tracking-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftLicenseFleet(System.Guid pToken, string pPaymentReference, bool pActive, string pInvoiceNumber, string pComments, string pNotes) {
            // Token, payment reference, active flag, invoice number, comments, notes: exactly the
            // parameter order, as positional serialization requires.
            object[] results = this.Invoke("setAircraftLicenseFleet", new object[] {
                        pToken,
                        pPaymentReference,
                        pActive,
                        pInvoiceNumber,
                        pComments,
                        pNotes});
            // The boolean reply comes from slot zero by unboxing.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form taking the same six values in the same order, then callback and asyncState;
        /// its IAsyncResult is the handle for completing this call.
        /// </summary>
        public System.IAsyncResult BeginsetAircraftLicenseFleet(System.Guid pToken, string pPaymentReference, bool pActive, string pInvoiceNumber, string pComments, string pNotes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAircraftLicenseFleet", new object[] {
                        pToken,
                        pPaymentReference,
                        pActive,
                        pInvoiceNumber,
                        pComments,
                        pNotes}, callback, asyncState);
        }
    }
}
