#pragma warning disable 1591

namespace DordaVia {
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The base class's InvokeAsync queues the request and later calls the stored callback with
        /// the outcome. The same userState comes back in the completed event args, so a handler can
        /// tell overlapping calls apart.
        /// </summary>
        public void fetchFactorySettingsAsync(sKey pKey, string pHardwareType, object userState) {
            // The callback delegate is built on first use and kept in the field, so later calls
            // reuse one instance instead of allocating a new one each time.
            if ((this.fetchFactorySettingsOperationCompleted == null)) {
                this.fetchFactorySettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchFactorySettingsOperationCompleted);
            }
            // The base class pairs these values with the parameters of the method that the
            // operation name refers to, by position, so index 0 must be the key and index 1 the
            // hardware type.
            object[] paramValues = new object[2];
            paramValues[0] = pKey;
            paramValues[1] = pHardwareType;
            // Returns at once. The result arrives through
            // OnfetchFactorySettingsOperationCompleted, which is posted to the synchronization
            // context current when the call started, such as the UI thread in a desktop app.
            this.InvokeAsync("fetchFactorySettings", paramValues, this.fetchFactorySettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's generic completion args into the typed
        /// fetchFactorySettingsCompletedEventArgs and raises the event. If nothing is subscribed,
        /// the result and any error are dropped without notice, so handlers must be attached before
        /// the call is made.
        /// </summary>
        private void OnfetchFactorySettingsOperationCompleted(object arg) {
            if ((this.fetchFactorySettingsCompleted != null)) {
                // The cast matches what InvokeAsync passes to its SendOrPostCallback, an
                // InvokeCompletedEventArgs carrying results, error, cancel flag and user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged. Results is the raw
                // response array, left for the typed args to unpack.
                this.fetchFactorySettingsCompleted(this, new fetchFactorySettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps this method to a document/literal SOAP operation with wrapped parameters. The
        /// arguments travel as child elements of one element named after the operation, and each
        /// child is named after its C# parameter, so renaming pKey or pAircraftId changes what the
        /// service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackingservice.example/fetchAircraftConfiguration", RequestNamespace="http://www.trackingservice.example", ResponseNamespace="http://www.trackingservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftConfiguration(sKey pKey, int pAircraftId) {
            // Invoke blocks until the response arrives and throws on a SOAP fault or a transport
            // failure. The string passed must be this method's own name, because the base class
            // finds the attribute and parameter list through it.
            object[] results = this.Invoke("fetchAircraftConfiguration", new object[] {
                        pKey,
                        pAircraftId});
            // The response holds a single return value at index 0. A string cast lets a null
            // result through as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same operation without blocking. The callback runs when the request finishes,
        /// and the returned IAsyncResult must be handed to EndfetchAircraftConfiguration to obtain
        /// the string.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftConfiguration(sKey pKey, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftConfiguration", new object[] {
                        pKey,
                        pAircraftId}, callback, asyncState);
        }
        
        public string EndfetchAircraftConfiguration(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request has not finished and rethrows any failure of the
            // request here, so errors surface at the End call rather than at Begin.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passing a null userState means the completed event's UserState is null, so two such
        /// pending calls cannot be told apart by it.
        /// </summary>
        public void fetchAircraftConfigurationAsync(sKey pKey, int pAircraftId) {
            this.fetchAircraftConfigurationAsync(pKey, pAircraftId, null);
        }
        
        /// <summary>
        /// Follows the same lazy-callback, pack and InvokeAsync steps as fetchFactorySettingsAsync,
        /// with the aircraft id as the second value.
        /// </summary>
        public void fetchAircraftConfigurationAsync(sKey pKey, int pAircraftId, object userState) {
            if ((this.fetchAircraftConfigurationOperationCompleted == null)) {
                this.fetchAircraftConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftConfigurationOperationCompleted);
            }
            object[] paramValues = new object[2];
            paramValues[0] = pKey;
            // The int is boxed into the object array and serialized as the second child element,
            // after the key.
            paramValues[1] = pAircraftId;
            this.InvokeAsync("fetchAircraftConfiguration", paramValues, this.fetchAircraftConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises fetchAircraftConfigurationCompleted with typed args built from the generic ones.
        /// Without a subscriber, the fetched string is discarded.
        /// </summary>
        private void OnfetchAircraftConfigurationOperationCompleted(object arg) {
            if ((this.fetchAircraftConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftConfigurationCompleted(this, new fetchAircraftConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole device configuration in one request and gets a boolean back. The parameter
        /// is spelled pAircraftID here, not pAircraftId as in the fetch methods, and under wrapped
        /// literal that spelling becomes the element name on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackingservice.example/maintAircraftConfiguration", RequestNamespace="http://www.trackingservice.example", ResponseNamespace="http://www.trackingservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftConfiguration(sKey pKey, int pAircraftID, int pSatelliteService, bool pTrackingEnabled, int pTrackingInterval, bool pPilotDisable, bool pPilotAudio, string pPowerAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pExcessGAction, int pExcessGPositive, int pExcessGNegative, string pLowVoltageAction, int pLowVoltageLevel, int pTextScrollSpeed, string pDigitalPin20Action, int pDigitalPin20Type, string pDigitalPin20NaturalState, string pDigitalPin21Action, int pDigitalPin21Type, string pDigitalPin21NaturalState, string pDigitalPin22Action, int pDigitalPin22Type, string pDigitalPin22NaturalState, string pDigitalPin23Action, int pDigitalPin23Type, string pDigitalPin23NaturalState, string pDigitalPin24Action, int pDigitalPin24Type, string pDigitalPin24NaturalState, string pDigitalPin25Action, int pDigitalPin25Type, string pDigitalPin25NaturalState, string pDigitalPin26Action, int pDigitalPin26Type, string pDigitalPin26NaturalState, string pDigitalPin27Action, int pDigitalPin27Type, string pDigitalPin27NaturalState, string pAnalogPin28Action, int pAnalogPin28Type, int pAnalogPin28InputMin, int pAnalogPin28InputMax, int pAnalogPin28TriggerMin, int pAnalogPin28TriggerMax, string pAnalogPin29Action, int pAnalogPin29Type, int pAnalogPin29InputMin, int pAnalogPin29InputMax, int pAnalogPin29TriggerMin, int pAnalogPin29TriggerMax, bool pPilotPINRequest, bool pSendDuplicateMessages, System.DateTime pConfigurationDate, string pConfiguredBy, string pMainboardVersion, string pDisplayVersion, string pModemVersion) {
            // All 63 arguments are listed in signature order. Digital pins 20 to 27 contribute
            // three values each (action, type, natural state), and analog pins 28 and 29
            // contribute six each. Reordering or dropping one entry without the same change to the
            // signature shifts every later value onto the wrong element.
            object[] results = this.Invoke("maintAircraftConfiguration", new object[] {
                        pKey,
                        pAircraftID,
                        pSatelliteService,
                        pTrackingEnabled,
                        pTrackingInterval,
                        pPilotDisable,
                        pPilotAudio,
                        pPowerAction,
                        pBlockAction,
                        pBlockStartSpeed,
                        pBlockEndSpeed,
                        pTakeoffAction,
                        pTakeoffSpeed,
                        pLandingSpeed,
                        pExcessGAction,
                        pExcessGPositive,
                        pExcessGNegative,
                        pLowVoltageAction,
                        pLowVoltageLevel,
                        pTextScrollSpeed,
                        pDigitalPin20Action,
                        pDigitalPin20Type,
                        pDigitalPin20NaturalState,
                        pDigitalPin21Action,
                        pDigitalPin21Type,
                        pDigitalPin21NaturalState,
                        pDigitalPin22Action,
                        pDigitalPin22Type,
                        pDigitalPin22NaturalState,
                        pDigitalPin23Action,
                        pDigitalPin23Type,
                        pDigitalPin23NaturalState,
                        pDigitalPin24Action,
                        pDigitalPin24Type,
                        pDigitalPin24NaturalState,
                        pDigitalPin25Action,
                        pDigitalPin25Type,
                        pDigitalPin25NaturalState,
                        pDigitalPin26Action,
                        pDigitalPin26Type,
                        pDigitalPin26NaturalState,
                        pDigitalPin27Action,
                        pDigitalPin27Type,
                        pDigitalPin27NaturalState,
                        pAnalogPin28Action,
                        pAnalogPin28Type,
                        pAnalogPin28InputMin,
                        pAnalogPin28InputMax,
                        pAnalogPin28TriggerMin,
                        pAnalogPin28TriggerMax,
                        pAnalogPin29Action,
                        pAnalogPin29Type,
                        pAnalogPin29InputMin,
                        pAnalogPin29InputMax,
                        pAnalogPin29TriggerMin,
                        pAnalogPin29TriggerMax,
                        pPilotPINRequest,
                        pSendDuplicateMessages,
                        pConfigurationDate,
                        pConfiguredBy,
                        pMainboardVersion,
                        pDisplayVersion,
                        pModemVersion});
            // Unboxed from index 0. Unlike the string casts in the fetch methods, this needs an
            // actual bool value in that slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Takes the same 63 values plus a callback and state object. The name string points
        /// BeginInvoke at maintAircraftConfiguration, so that method's attribute and parameter list
        /// govern serialization.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftConfiguration(sKey pKey, int pAircraftID, int pSatelliteService, bool pTrackingEnabled, int pTrackingInterval, bool pPilotDisable, bool pPilotAudio, string pPowerAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pExcessGAction, int pExcessGPositive, int pExcessGNegative, string pLowVoltageAction, int pLowVoltageLevel, int pTextScrollSpeed, string pDigitalPin20Action, int pDigitalPin20Type, string pDigitalPin20NaturalState, string pDigitalPin21Action, int pDigitalPin21Type, string pDigitalPin21NaturalState, string pDigitalPin22Action, int pDigitalPin22Type, string pDigitalPin22NaturalState, string pDigitalPin23Action, int pDigitalPin23Type, string pDigitalPin23NaturalState, string pDigitalPin24Action, int pDigitalPin24Type, string pDigitalPin24NaturalState, string pDigitalPin25Action, int pDigitalPin25Type, string pDigitalPin25NaturalState, string pDigitalPin26Action, int pDigitalPin26Type, string pDigitalPin26NaturalState, string pDigitalPin27Action, int pDigitalPin27Type, string pDigitalPin27NaturalState, string pAnalogPin28Action, int pAnalogPin28Type, int pAnalogPin28InputMin, int pAnalogPin28InputMax, int pAnalogPin28TriggerMin, int pAnalogPin28TriggerMax, string pAnalogPin29Action, int pAnalogPin29Type, int pAnalogPin29InputMin, int pAnalogPin29InputMax, int pAnalogPin29TriggerMin, int pAnalogPin29TriggerMax, bool pPilotPINRequest, bool pSendDuplicateMessages, System.DateTime pConfigurationDate, string pConfiguredBy, string pMainboardVersion, string pDisplayVersion, string pModemVersion, System.AsyncCallback callback, object asyncState) {
            // This list has to stay identical in content and order to the one in the synchronous
            // form, because both are matched against the same parameter list.
            return this.BeginInvoke("maintAircraftConfiguration", new object[] {
                        pKey,
                        pAircraftID,
                        pSatelliteService,
                        pTrackingEnabled,
                        pTrackingInterval,
                        pPilotDisable,
                        pPilotAudio,
                        pPowerAction,
                        pBlockAction,
                        pBlockStartSpeed,
                        pBlockEndSpeed,
                        pTakeoffAction,
                        pTakeoffSpeed,
                        pLandingSpeed,
                        pExcessGAction,
                        pExcessGPositive,
                        pExcessGNegative,
                        pLowVoltageAction,
                        pLowVoltageLevel,
                        pTextScrollSpeed,
                        pDigitalPin20Action,
                        pDigitalPin20Type,
                        pDigitalPin20NaturalState,
                        pDigitalPin21Action,
                        pDigitalPin21Type,
                        pDigitalPin21NaturalState,
                        pDigitalPin22Action,
                        pDigitalPin22Type,
                        pDigitalPin22NaturalState,
                        pDigitalPin23Action,
                        pDigitalPin23Type,
                        pDigitalPin23NaturalState,
                        pDigitalPin24Action,
                        pDigitalPin24Type,
                        pDigitalPin24NaturalState,
                        pDigitalPin25Action,
                        pDigitalPin25Type,
                        pDigitalPin25NaturalState,
                        pDigitalPin26Action,
                        pDigitalPin26Type,
                        pDigitalPin26NaturalState,
                        pDigitalPin27Action,
                        pDigitalPin27Type,
                        pDigitalPin27NaturalState,
                        pAnalogPin28Action,
                        pAnalogPin28Type,
                        pAnalogPin28InputMin,
                        pAnalogPin28InputMax,
                        pAnalogPin28TriggerMin,
                        pAnalogPin28TriggerMax,
                        pAnalogPin29Action,
                        pAnalogPin29Type,
                        pAnalogPin29InputMin,
                        pAnalogPin29InputMax,
                        pAnalogPin29TriggerMin,
                        pAnalogPin29TriggerMax,
                        pPilotPINRequest,
                        pSendDuplicateMessages,
                        pConfigurationDate,
                        pConfiguredBy,
                        pMainboardVersion,
                        pDisplayVersion,
                        pModemVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the request. Otherwise it returns the service's boolean reply
        /// for the configuration write.
        /// </summary>
        public bool EndmaintAircraftConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument unchanged, adding a null userState, to the overload below.
        /// </summary>
        public void maintAircraftConfigurationAsync(sKey pKey, int pAircraftID, int pSatelliteService, bool pTrackingEnabled, int pTrackingInterval, bool pPilotDisable, bool pPilotAudio, string pPowerAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pExcessGAction, int pExcessGPositive, int pExcessGNegative, string pLowVoltageAction, int pLowVoltageLevel, int pTextScrollSpeed, string pDigitalPin20Action, int pDigitalPin20Type, string pDigitalPin20NaturalState, string pDigitalPin21Action, int pDigitalPin21Type, string pDigitalPin21NaturalState, string pDigitalPin22Action, int pDigitalPin22Type, string pDigitalPin22NaturalState, string pDigitalPin23Action, int pDigitalPin23Type, string pDigitalPin23NaturalState, string pDigitalPin24Action, int pDigitalPin24Type, string pDigitalPin24NaturalState, string pDigitalPin25Action, int pDigitalPin25Type, string pDigitalPin25NaturalState, string pDigitalPin26Action, int pDigitalPin26Type, string pDigitalPin26NaturalState, string pDigitalPin27Action, int pDigitalPin27Type, string pDigitalPin27NaturalState, string pAnalogPin28Action, int pAnalogPin28Type, int pAnalogPin28InputMin, int pAnalogPin28InputMax, int pAnalogPin28TriggerMin, int pAnalogPin28TriggerMax, string pAnalogPin29Action, int pAnalogPin29Type, int pAnalogPin29InputMin, int pAnalogPin29InputMax, int pAnalogPin29TriggerMin, int pAnalogPin29TriggerMax, bool pPilotPINRequest, bool pSendDuplicateMessages, System.DateTime pConfigurationDate, string pConfiguredBy, string pMainboardVersion, string pDisplayVersion, string pModemVersion) {
            this.maintAircraftConfigurationAsync(pKey, pAircraftID, pSatelliteService, pTrackingEnabled, pTrackingInterval, pPilotDisable, pPilotAudio, pPowerAction, pBlockAction, pBlockStartSpeed, pBlockEndSpeed, pTakeoffAction, pTakeoffSpeed, pLandingSpeed, pExcessGAction, pExcessGPositive, pExcessGNegative, pLowVoltageAction, pLowVoltageLevel, pTextScrollSpeed, pDigitalPin20Action, pDigitalPin20Type, pDigitalPin20NaturalState, pDigitalPin21Action, pDigitalPin21Type, pDigitalPin21NaturalState, pDigitalPin22Action, pDigitalPin22Type, pDigitalPin22NaturalState, pDigitalPin23Action, pDigitalPin23Type, pDigitalPin23NaturalState, pDigitalPin24Action, pDigitalPin24Type, pDigitalPin24NaturalState, pDigitalPin25Action, pDigitalPin25Type, pDigitalPin25NaturalState, pDigitalPin26Action, pDigitalPin26Type, pDigitalPin26NaturalState, pDigitalPin27Action, pDigitalPin27Type, pDigitalPin27NaturalState, pAnalogPin28Action, pAnalogPin28Type, pAnalogPin28InputMin, pAnalogPin28InputMax, pAnalogPin28TriggerMin, pAnalogPin28TriggerMax, pAnalogPin29Action, pAnalogPin29Type, pAnalogPin29InputMin, pAnalogPin29InputMax, pAnalogPin29TriggerMin, pAnalogPin29TriggerMax, pPilotPINRequest, pSendDuplicateMessages, pConfigurationDate, pConfiguredBy, pMainboardVersion, pDisplayVersion, pModemVersion, null);
        }
        
        /// <summary>
        /// Event-based form of the configuration write. It fills an indexed array, starts the
        /// request and returns, and maintAircraftConfigurationCompleted later reports the boolean
        /// or the error.
        /// </summary>
        public void maintAircraftConfigurationAsync(sKey pKey, int pAircraftID, int pSatelliteService, bool pTrackingEnabled, int pTrackingInterval, bool pPilotDisable, bool pPilotAudio, string pPowerAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pExcessGAction, int pExcessGPositive, int pExcessGNegative, string pLowVoltageAction, int pLowVoltageLevel, int pTextScrollSpeed, string pDigitalPin20Action, int pDigitalPin20Type, string pDigitalPin20NaturalState, string pDigitalPin21Action, int pDigitalPin21Type, string pDigitalPin21NaturalState, string pDigitalPin22Action, int pDigitalPin22Type, string pDigitalPin22NaturalState, string pDigitalPin23Action, int pDigitalPin23Type, string pDigitalPin23NaturalState, string pDigitalPin24Action, int pDigitalPin24Type, string pDigitalPin24NaturalState, string pDigitalPin25Action, int pDigitalPin25Type, string pDigitalPin25NaturalState, string pDigitalPin26Action, int pDigitalPin26Type, string pDigitalPin26NaturalState, string pDigitalPin27Action, int pDigitalPin27Type, string pDigitalPin27NaturalState, string pAnalogPin28Action, int pAnalogPin28Type, int pAnalogPin28InputMin, int pAnalogPin28InputMax, int pAnalogPin28TriggerMin, int pAnalogPin28TriggerMax, string pAnalogPin29Action, int pAnalogPin29Type, int pAnalogPin29InputMin, int pAnalogPin29InputMax, int pAnalogPin29TriggerMin, int pAnalogPin29TriggerMax, bool pPilotPINRequest, bool pSendDuplicateMessages, System.DateTime pConfigurationDate, string pConfiguredBy, string pMainboardVersion, string pDisplayVersion, string pModemVersion, object userState) {
            // Builds the completion delegate on the first call only; every later call reuses the
            // stored instance.
            if ((this.maintAircraftConfigurationOperationCompleted == null)) {
                this.maintAircraftConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftConfigurationOperationCompleted);
            }
            // The array size equals the parameter count of maintAircraftConfiguration, so its 63
            // slots are indices 0 to 62. Adding an argument means growing this size and assigning
            // the new slot in signature position.
            object[] paramValues = new object[63];
            // Slots 0 to 19 hold the key, aircraft id, tracking settings and the power, block,
            // takeoff, excess-G and low-voltage values, followed by the text scroll speed.
            paramValues[0] = pKey;
            paramValues[1] = pAircraftID;
            paramValues[2] = pSatelliteService;
            paramValues[3] = pTrackingEnabled;
            paramValues[4] = pTrackingInterval;
            paramValues[5] = pPilotDisable;
            paramValues[6] = pPilotAudio;
            paramValues[7] = pPowerAction;
            paramValues[8] = pBlockAction;
            paramValues[9] = pBlockStartSpeed;
            paramValues[10] = pBlockEndSpeed;
            paramValues[11] = pTakeoffAction;
            paramValues[12] = pTakeoffSpeed;
            paramValues[13] = pLandingSpeed;
            paramValues[14] = pExcessGAction;
            paramValues[15] = pExcessGPositive;
            paramValues[16] = pExcessGNegative;
            paramValues[17] = pLowVoltageAction;
            paramValues[18] = pLowVoltageLevel;
            paramValues[19] = pTextScrollSpeed;
            // Digital pin n starts at index 20 + 3 × (n − 20). For pin 23 that is 20 + 9 = 29, so
            // its action, type and natural state fill 29, 30 and 31, and pin 27 ends at 43.
            paramValues[20] = pDigitalPin20Action;
            paramValues[21] = pDigitalPin20Type;
            paramValues[22] = pDigitalPin20NaturalState;
            paramValues[23] = pDigitalPin21Action;
            paramValues[24] = pDigitalPin21Type;
            paramValues[25] = pDigitalPin21NaturalState;
            paramValues[26] = pDigitalPin22Action;
            paramValues[27] = pDigitalPin22Type;
            paramValues[28] = pDigitalPin22NaturalState;
            paramValues[29] = pDigitalPin23Action;
            paramValues[30] = pDigitalPin23Type;
            paramValues[31] = pDigitalPin23NaturalState;
            paramValues[32] = pDigitalPin24Action;
            paramValues[33] = pDigitalPin24Type;
            paramValues[34] = pDigitalPin24NaturalState;
            paramValues[35] = pDigitalPin25Action;
            paramValues[36] = pDigitalPin25Type;
            paramValues[37] = pDigitalPin25NaturalState;
            paramValues[38] = pDigitalPin26Action;
            paramValues[39] = pDigitalPin26Type;
            paramValues[40] = pDigitalPin26NaturalState;
            paramValues[41] = pDigitalPin27Action;
            paramValues[42] = pDigitalPin27Type;
            paramValues[43] = pDigitalPin27NaturalState;
            // Analog pins take six slots each, in the order action, type, input min, input max,
            // trigger min, trigger max. Pin 28 fills 44 to 49 and pin 29 fills 50 to 55.
            paramValues[44] = pAnalogPin28Action;
            paramValues[45] = pAnalogPin28Type;
            paramValues[46] = pAnalogPin28InputMin;
            paramValues[47] = pAnalogPin28InputMax;
            paramValues[48] = pAnalogPin28TriggerMin;
            paramValues[49] = pAnalogPin28TriggerMax;
            paramValues[50] = pAnalogPin29Action;
            paramValues[51] = pAnalogPin29Type;
            paramValues[52] = pAnalogPin29InputMin;
            paramValues[53] = pAnalogPin29InputMax;
            paramValues[54] = pAnalogPin29TriggerMin;
            paramValues[55] = pAnalogPin29TriggerMax;
            // The two flags, the date and the four strings occupy 56 to 62, so the modem version
            // lands in the last slot the array holds.
            paramValues[56] = pPilotPINRequest;
            paramValues[57] = pSendDuplicateMessages;
            // The DateTime is written as an XML dateTime, and its Kind decides what zone
            // information goes with it: a local offset for Local, a UTC marker for Utc, and none
            // for Unspecified.
            paramValues[58] = pConfigurationDate;
            paramValues[59] = pConfiguredBy;
            paramValues[60] = pMainboardVersion;
            paramValues[61] = pDisplayVersion;
            paramValues[62] = pModemVersion;
            // The operation name must match the synchronous method exactly, or the base class
            // cannot find the metadata used to serialize the 63 values.
            this.InvokeAsync("maintAircraftConfiguration", paramValues, this.maintAircraftConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the generic completion args in maintAircraftConfigurationCompletedEventArgs and
        /// raises the event. Nothing happens when no handler is attached.
        /// </summary>
        private void OnmaintAircraftConfigurationOperationCompleted(object arg) {
            if ((this.maintAircraftConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftConfigurationCompleted(this, new maintAircraftConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate operation with its own name and SOAP action, but the same shape as
        /// fetchAircraftConfiguration: a key and aircraft id go in, and a single string comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackingservice.example/fetchAircraftConfigurationFalcon", RequestNamespace="http://www.trackingservice.example", ResponseNamespace="http://www.trackingservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftConfigurationFalcon(sKey pKey, int pAircraftId) {
            // The name string must stay fetchAircraftConfigurationFalcon so the lookup finds this
            // method rather than the non-Falcon one.
            object[] results = this.Invoke("fetchAircraftConfigurationFalcon", new object[] {
                        pKey,
                        pAircraftId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the Falcon fetch. Pass the returned IAsyncResult to
        /// EndfetchAircraftConfigurationFalcon to get the string or the rethrown failure.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftConfigurationFalcon(sKey pKey, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftConfigurationFalcon", new object[] {
                        pKey,
                        pAircraftId}, callback, asyncState);
        }
        
        public string EndfetchAircraftConfigurationFalcon(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until completion if needed and raises any error from the request
            // here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState, so the completed event cannot distinguish this call from other
        /// pending ones by state.
        /// </summary>
        public void fetchAircraftConfigurationFalconAsync(sKey pKey, int pAircraftId) {
            this.fetchAircraftConfigurationFalconAsync(pKey, pAircraftId, null);
        }
        
        /// <summary>
        /// Same pattern as the other event-based fetches. The callback field used here is separate
        /// from the non-Falcon one, so each operation raises only its own event.
        /// </summary>
        public void fetchAircraftConfigurationFalconAsync(sKey pKey, int pAircraftId, object userState) {
            if ((this.fetchAircraftConfigurationFalconOperationCompleted == null)) {
                this.fetchAircraftConfigurationFalconOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftConfigurationFalconOperationCompleted);
            }
            object[] paramValues = new object[2];
            paramValues[0] = pKey;
            paramValues[1] = pAircraftId;
            this.InvokeAsync("fetchAircraftConfigurationFalcon", paramValues, this.fetchAircraftConfigurationFalconOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises fetchAircraftConfigurationFalconCompleted with typed args. Without a subscriber,
        /// the result is lost.
        /// </summary>
        private void OnfetchAircraftConfigurationFalconOperationCompleted(object arg) {
            if ((this.fetchAircraftConfigurationFalconCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftConfigurationFalconCompleted(this, new fetchAircraftConfigurationFalconCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes a Falcon configuration: 36 values, with several tracking intervals, hover, cruise
        /// and rate-of-change settings, and messaging flags, but no pin values or configuration
        /// date. The configuring user's name comes last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackingservice.example/maintAircraftConfigurationFalcon", RequestNamespace="http://www.trackingservice.example", ResponseNamespace="http://www.trackingservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftConfigurationFalcon(sKey pKey, int pAircraftId, int pSatelliteService, int pMovementDelay, int pTrackingIntervalStationary, int pTrackingIntervalTaxi, int pTrackingIntervalCritical, int pTrackingIntervalCruise, string pPowerAction, string pEngineAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pHoverAction, int pHoverInterval, string pLowVoltageAction, int pLowVoltageLevel, int pCruiseSpeed, int pCruiseAltitude, string pCruiseAction, int pCourseDeviationTrigger, int pAltitudeDeviationTrigger, string pRateOfChangeAction, int pRateOfChangeAscent, int pRateOfChangeDescent, bool pAllowPilotConfig, bool pSendText, bool pSendAttachments, bool pSendEmail, int pTextLimit, string pFirmwareVersion, string pModemVersion, string pConfiguredBy) {
            // The order follows the signature exactly. With 36 positional values, one misplaced
            // entry shifts all later ones onto the wrong elements.
            object[] results = this.Invoke("maintAircraftConfigurationFalcon", new object[] {
                        pKey,
                        pAircraftId,
                        pSatelliteService,
                        pMovementDelay,
                        pTrackingIntervalStationary,
                        pTrackingIntervalTaxi,
                        pTrackingIntervalCritical,
                        pTrackingIntervalCruise,
                        pPowerAction,
                        pEngineAction,
                        pBlockAction,
                        pBlockStartSpeed,
                        pBlockEndSpeed,
                        pTakeoffAction,
                        pTakeoffSpeed,
                        pLandingSpeed,
                        pHoverAction,
                        pHoverInterval,
                        pLowVoltageAction,
                        pLowVoltageLevel,
                        pCruiseSpeed,
                        pCruiseAltitude,
                        pCruiseAction,
                        pCourseDeviationTrigger,
                        pAltitudeDeviationTrigger,
                        pRateOfChangeAction,
                        pRateOfChangeAscent,
                        pRateOfChangeDescent,
                        pAllowPilotConfig,
                        pSendText,
                        pSendAttachments,
                        pSendEmail,
                        pTextLimit,
                        pFirmwareVersion,
                        pModemVersion,
                        pConfiguredBy});
            // Unboxes the boolean reply from index 0, which requires a bool value in that slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the Falcon write, taking the same 36 values followed by the callback and
        /// state object.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftConfigurationFalcon(sKey pKey, int pAircraftId, int pSatelliteService, int pMovementDelay, int pTrackingIntervalStationary, int pTrackingIntervalTaxi, int pTrackingIntervalCritical, int pTrackingIntervalCruise, string pPowerAction, string pEngineAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pHoverAction, int pHoverInterval, string pLowVoltageAction, int pLowVoltageLevel, int pCruiseSpeed, int pCruiseAltitude, string pCruiseAction, int pCourseDeviationTrigger, int pAltitudeDeviationTrigger, string pRateOfChangeAction, int pRateOfChangeAscent, int pRateOfChangeDescent, bool pAllowPilotConfig, bool pSendText, bool pSendAttachments, bool pSendEmail, int pTextLimit, string pFirmwareVersion, string pModemVersion, string pConfiguredBy, System.AsyncCallback callback, object asyncState) {
            // Kept in the same order as the synchronous list, since both are paired with
            // maintAircraftConfigurationFalcon's parameters.
            return this.BeginInvoke("maintAircraftConfigurationFalcon", new object[] {
                        pKey,
                        pAircraftId,
                        pSatelliteService,
                        pMovementDelay,
                        pTrackingIntervalStationary,
                        pTrackingIntervalTaxi,
                        pTrackingIntervalCritical,
                        pTrackingIntervalCruise,
                        pPowerAction,
                        pEngineAction,
                        pBlockAction,
                        pBlockStartSpeed,
                        pBlockEndSpeed,
                        pTakeoffAction,
                        pTakeoffSpeed,
                        pLandingSpeed,
                        pHoverAction,
                        pHoverInterval,
                        pLowVoltageAction,
                        pLowVoltageLevel,
                        pCruiseSpeed,
                        pCruiseAltitude,
                        pCruiseAction,
                        pCourseDeviationTrigger,
                        pAltitudeDeviationTrigger,
                        pRateOfChangeAction,
                        pRateOfChangeAscent,
                        pRateOfChangeDescent,
                        pAllowPilotConfig,
                        pSendText,
                        pSendAttachments,
                        pSendEmail,
                        pTextLimit,
                        pFirmwareVersion,
                        pModemVersion,
                        pConfiguredBy}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Falcon write. It rethrows a failed request here, otherwise it returns the
        /// service's boolean reply.
        /// </summary>
        public bool EndmaintAircraftConfigurationFalcon(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
    }
}

#pragma warning restore 1591
