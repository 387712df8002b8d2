#pragma warning disable 1591

namespace DordaVia {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Forwards every argument unchanged to the userState overload with null as the state.
        /// Callers of this overload therefore cannot tell overlapping completions apart by
        /// UserState in the event, and cannot target one of them with CancelAsync(userState).
        /// </summary>
        public void maintAircraftConfigurationFalconAsync(sKey pKey, int pAircraftId, int pSatelliteService, int pMovementDelay, int pTrackingIntervalStationary, int pTrackingIntervalTaxi, int pTrackingIntervalCritical, int pTrackingIntervalCruise, string pPowerAction, string pEngineAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pHoverAction, int pHoverInterval, string pLowVoltageAction, int pLowVoltageLevel, int pCruiseSpeed, int pCruiseAltitude, string pCruiseAction, int pCourseDeviationTrigger, int pAltitudeDeviationTrigger, string pRateOfChangeAction, int pRateOfChangeAscent, int pRateOfChangeDescent, bool pAllowPilotConfig, bool pSendText, bool pSendAttachments, bool pSendEmail, int pTextLimit, string pFirmwareVersion, string pModemVersion, string pConfiguredBy) {
            this.maintAircraftConfigurationFalconAsync(pKey, pAircraftId, pSatelliteService, pMovementDelay, pTrackingIntervalStationary, pTrackingIntervalTaxi, pTrackingIntervalCritical, pTrackingIntervalCruise, pPowerAction, pEngineAction, pBlockAction, pBlockStartSpeed, pBlockEndSpeed, pTakeoffAction, pTakeoffSpeed, pLandingSpeed, pHoverAction, pHoverInterval, pLowVoltageAction, pLowVoltageLevel, pCruiseSpeed, pCruiseAltitude, pCruiseAction, pCourseDeviationTrigger, pAltitudeDeviationTrigger, pRateOfChangeAction, pRateOfChangeAscent, pRateOfChangeDescent, pAllowPilotConfig, pSendText, pSendAttachments, pSendEmail, pTextLimit, pFirmwareVersion, pModemVersion, pConfiguredBy, null);
        }
        
        /// <summary>
        /// Starts the request without blocking and returns nothing. The outcome, whether a result,
        /// an error or a cancellation, arrives later only through
        /// OnmaintAircraftConfigurationFalconOperationCompleted and the
        /// maintAircraftConfigurationFalconCompleted event. A caller that has not subscribed to
        /// that event before the reply comes back never sees it.
        /// </summary>
        public void maintAircraftConfigurationFalconAsync(sKey pKey, int pAircraftId, int pSatelliteService, int pMovementDelay, int pTrackingIntervalStationary, int pTrackingIntervalTaxi, int pTrackingIntervalCritical, int pTrackingIntervalCruise, string pPowerAction, string pEngineAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pHoverAction, int pHoverInterval, string pLowVoltageAction, int pLowVoltageLevel, int pCruiseSpeed, int pCruiseAltitude, string pCruiseAction, int pCourseDeviationTrigger, int pAltitudeDeviationTrigger, string pRateOfChangeAction, int pRateOfChangeAscent, int pRateOfChangeDescent, bool pAllowPilotConfig, bool pSendText, bool pSendAttachments, bool pSendEmail, int pTextLimit, string pFirmwareVersion, string pModemVersion, string pConfiguredBy, object userState) {
            // The delegate is built once per instance and cached in the field, so repeated calls
            // reuse the same SendOrPostCallback bound to this object. If two threads race here,
            // each stores an equivalent delegate, so the outcome is the same either way.
            if ((this.maintAircraftConfigurationFalconOperationCompleted == null)) {
                this.maintAircraftConfigurationFalconOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftConfigurationFalconOperationCompleted);
            }
            // The name selects the operation metadata for the method of that name on this class.
            // The array must match that method's parameters position for position. This list has
            // 36 values and lacks pAbnormalPowerCheck, unlike the New variant below. Swapping two
            // elements of the same type, such as pTakeoffSpeed and pLandingSpeed, still serializes
            // but sends each value under the other's element name.
            this.InvokeAsync("maintAircraftConfigurationFalcon", new object[] {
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
                        pConfiguredBy}, this.maintAircraftConfigurationFalconOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the synchronization context captured when the
        /// call started, so in a UI application it runs on the thread that started the request. The
        /// SendOrPostCallback signature is why the argument arrives as object and has to be cast
        /// back to the InvokeCompletedEventArgs the base class built.
        /// </summary>
        private void OnmaintAircraftConfigurationFalconOperationCompleted(object arg) {
            // Without a subscriber the completion is dropped here, including any Error. A failed
            // request started through the Async overloads leaves no other trace.
            if ((this.maintAircraftConfigurationFalconCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args in that
                // order. The raw Results array is passed on as it is, so reading the bool out of
                // it happens in that args class, not here.
                this.maintAircraftConfigurationFalconCompleted(this, new maintAircraftConfigurationFalconCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the first string goes out as the SOAPAction header.
        /// The body is a single element named after the operation in the given namespace, with one
        /// child per parameter named after it. Renaming or reordering a parameter therefore changes
        /// what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/maintAircraftConfigurationFalconNew", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftConfigurationFalconNew(sKey pKey, int pAircraftId, int pSatelliteService, int pMovementDelay, int pTrackingIntervalStationary, int pTrackingIntervalTaxi, int pTrackingIntervalCritical, int pTrackingIntervalCruise, bool pAbnormalPowerCheck, string pPowerAction, string pEngineAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pHoverAction, int pHoverInterval, string pLowVoltageAction, int pLowVoltageLevel, int pCruiseSpeed, int pCruiseAltitude, string pCruiseAction, int pCourseDeviationTrigger, int pAltitudeDeviationTrigger, string pRateOfChangeAction, int pRateOfChangeAscent, int pRateOfChangeDescent, bool pAllowPilotConfig, bool pSendText, bool pSendAttachments, bool pSendEmail, int pTextLimit, string pFirmwareVersion, string pModemVersion, string pConfiguredBy) {
            // Blocks the calling thread until the reply arrives or the request fails. A SOAP fault
            // from the server surfaces as an exception thrown out of Invoke, and nothing here
            // catches it. pAbnormalPowerCheck is the ninth element, right after the four tracking
            // intervals, matching its place in the signature. The array holds 37 values in all.
            object[] results = this.Invoke("maintAircraftConfigurationFalconNew", new object[] {
                        pKey,
                        pAircraftId,
                        pSatelliteService,
                        pMovementDelay,
                        pTrackingIntervalStationary,
                        pTrackingIntervalTaxi,
                        pTrackingIntervalCritical,
                        pTrackingIntervalCruise,
                        pAbnormalPowerCheck,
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
            // The wrapped reply carries one value, the bool return, at index 0. What true or false
            // means is decided by the service, not checked here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same 37-value request without blocking and returns an IAsyncResult. The
        /// caller must hand that object to EndmaintAircraftConfigurationFalconNew to obtain the
        /// bool and to learn of any failure. callback, when not null, runs once the reply is in,
        /// and asyncState comes back untouched as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftConfigurationFalconNew(sKey pKey, int pAircraftId, int pSatelliteService, int pMovementDelay, int pTrackingIntervalStationary, int pTrackingIntervalTaxi, int pTrackingIntervalCritical, int pTrackingIntervalCruise, bool pAbnormalPowerCheck, string pPowerAction, string pEngineAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pHoverAction, int pHoverInterval, string pLowVoltageAction, int pLowVoltageLevel, int pCruiseSpeed, int pCruiseAltitude, string pCruiseAction, int pCourseDeviationTrigger, int pAltitudeDeviationTrigger, string pRateOfChangeAction, int pRateOfChangeAscent, int pRateOfChangeDescent, bool pAllowPilotConfig, bool pSendText, bool pSendAttachments, bool pSendEmail, int pTextLimit, string pFirmwareVersion, string pModemVersion, string pConfiguredBy, System.AsyncCallback callback, object asyncState) {
            // Same order as the blocking call. The blocking, Begin and Async shapes each list the
            // parameters separately, so all three must change together when the operation's
            // parameters change.
            return this.BeginInvoke("maintAircraftConfigurationFalconNew", new object[] {
                        pKey,
                        pAircraftId,
                        pSatelliteService,
                        pMovementDelay,
                        pTrackingIntervalStationary,
                        pTrackingIntervalTaxi,
                        pTrackingIntervalCritical,
                        pTrackingIntervalCruise,
                        pAbnormalPowerCheck,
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
        /// EndInvoke waits if the request is still running and rethrows any error it hit. Failures
        /// of a Begin call therefore show up here, not at the Begin call. It must receive the
        /// IAsyncResult returned by the matching BeginmaintAircraftConfigurationFalconNew.
        /// </summary>
        public bool EndmaintAircraftConfigurationFalconNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut into the userState overload, with the same limits as the other
        /// null-state overloads. Concurrent calls cannot be told apart in the completed event.
        /// </summary>
        public void maintAircraftConfigurationFalconNewAsync(sKey pKey, int pAircraftId, int pSatelliteService, int pMovementDelay, int pTrackingIntervalStationary, int pTrackingIntervalTaxi, int pTrackingIntervalCritical, int pTrackingIntervalCruise, bool pAbnormalPowerCheck, string pPowerAction, string pEngineAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pHoverAction, int pHoverInterval, string pLowVoltageAction, int pLowVoltageLevel, int pCruiseSpeed, int pCruiseAltitude, string pCruiseAction, int pCourseDeviationTrigger, int pAltitudeDeviationTrigger, string pRateOfChangeAction, int pRateOfChangeAscent, int pRateOfChangeDescent, bool pAllowPilotConfig, bool pSendText, bool pSendAttachments, bool pSendEmail, int pTextLimit, string pFirmwareVersion, string pModemVersion, string pConfiguredBy) {
            this.maintAircraftConfigurationFalconNewAsync(pKey, pAircraftId, pSatelliteService, pMovementDelay, pTrackingIntervalStationary, pTrackingIntervalTaxi, pTrackingIntervalCritical, pTrackingIntervalCruise, pAbnormalPowerCheck, pPowerAction, pEngineAction, pBlockAction, pBlockStartSpeed, pBlockEndSpeed, pTakeoffAction, pTakeoffSpeed, pLandingSpeed, pHoverAction, pHoverInterval, pLowVoltageAction, pLowVoltageLevel, pCruiseSpeed, pCruiseAltitude, pCruiseAction, pCourseDeviationTrigger, pAltitudeDeviationTrigger, pRateOfChangeAction, pRateOfChangeAscent, pRateOfChangeDescent, pAllowPilotConfig, pSendText, pSendAttachments, pSendEmail, pTextLimit, pFirmwareVersion, pModemVersion, pConfiguredBy, null);
        }
        
        /// <summary>
        /// Event-based form of maintAircraftConfigurationFalconNew. It returns at once, and the
        /// bool reaches the caller only through maintAircraftConfigurationFalconNewCompleted.
        /// </summary>
        public void maintAircraftConfigurationFalconNewAsync(sKey pKey, int pAircraftId, int pSatelliteService, int pMovementDelay, int pTrackingIntervalStationary, int pTrackingIntervalTaxi, int pTrackingIntervalCritical, int pTrackingIntervalCruise, bool pAbnormalPowerCheck, string pPowerAction, string pEngineAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pHoverAction, int pHoverInterval, string pLowVoltageAction, int pLowVoltageLevel, int pCruiseSpeed, int pCruiseAltitude, string pCruiseAction, int pCourseDeviationTrigger, int pAltitudeDeviationTrigger, string pRateOfChangeAction, int pRateOfChangeAscent, int pRateOfChangeDescent, bool pAllowPilotConfig, bool pSendText, bool pSendAttachments, bool pSendEmail, int pTextLimit, string pFirmwareVersion, string pModemVersion, string pConfiguredBy, object userState) {
            // Uses its own cached delegate, separate from the field used by
            // maintAircraftConfigurationFalconAsync. Each operation's completions therefore go
            // only to that operation's handler and event.
            if ((this.maintAircraftConfigurationFalconNewOperationCompleted == null)) {
                this.maintAircraftConfigurationFalconNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftConfigurationFalconNewOperationCompleted);
            }
            // Must keep the same 37-value order as maintAircraftConfigurationFalconNew, including
            // pAbnormalPowerCheck in ninth place. An array in the 36-value order used by
            // maintAircraftConfigurationFalconAsync would shift every later value by one element.
            this.InvokeAsync("maintAircraftConfigurationFalconNew", new object[] {
                        pKey,
                        pAircraftId,
                        pSatelliteService,
                        pMovementDelay,
                        pTrackingIntervalStationary,
                        pTrackingIntervalTaxi,
                        pTrackingIntervalCritical,
                        pTrackingIntervalCruise,
                        pAbnormalPowerCheck,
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
                        pConfiguredBy}, this.maintAircraftConfigurationFalconNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same dispatch rule as the other completion handlers: nothing happens unless
        /// maintAircraftConfigurationFalconNewCompleted has a subscriber, and an error with no
        /// listener is lost.
        /// </summary>
        private void OnmaintAircraftConfigurationFalconNewOperationCompleted(object arg) {
            if ((this.maintAircraftConfigurationFalconNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftConfigurationFalconNewCompleted(this, new maintAircraftConfigurationFalconNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding like the others, so the request element is fetchAircraftMarker
        /// with children pKey and pUnitId in the service namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/fetchAircraftMarker", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftMarker(sKey pKey, string pUnitId) {
            // Only two values are sent. The unit is identified by the string pUnitId, while the
            // maint calls in this class address an aircraft by the int pAircraftId, so one
            // identifier cannot be passed where the other is expected.
            object[] results = this.Invoke("fetchAircraftMarker", new object[] {
                        pKey,
                        pUnitId});
            // Unlike the bool returns, this cast cannot fail on a missing value. A null in
            // results[0] casts to a null string, so callers need to handle null as well as text.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of fetchAircraftMarker. It returns immediately, and the string is obtained by
        /// passing the returned IAsyncResult to EndfetchAircraftMarker.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftMarker(sKey pKey, string pUnitId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftMarker", new object[] {
                        pKey,
                        pUnitId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed, rethrows any failure of the request, and returns the
        /// first reply value as a string, null included.
        /// </summary>
        public string EndfetchAircraftMarker(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut into the userState overload below.
        /// </summary>
        public void fetchAircraftMarkerAsync(sKey pKey, string pUnitId) {
            this.fetchAircraftMarkerAsync(pKey, pUnitId, null);
        }
        
        /// <summary>
        /// Event-based fetch. The marker string is delivered only through
        /// fetchAircraftMarkerCompleted, after OnfetchAircraftMarkerOperationCompleted wraps the
        /// raw results.
        /// </summary>
        public void fetchAircraftMarkerAsync(sKey pKey, string pUnitId, object userState) {
            // Cached per instance on first use, the same as the other operations' completion
            // fields.
            if ((this.fetchAircraftMarkerOperationCompleted == null)) {
                this.fetchAircraftMarkerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftMarkerOperationCompleted);
            }
            // The two-element array has to match the parameter order of fetchAircraftMarker, with
            // key first and unit second.
            this.InvokeAsync("fetchAircraftMarker", new object[] {
                        pKey,
                        pUnitId}, this.fetchAircraftMarkerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to fetchAircraftMarkerCompleted the fetched string, or the error,
        /// is discarded.
        /// </summary>
        private void OnfetchAircraftMarkerOperationCompleted(object arg) {
            if ((this.fetchAircraftMarkerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftMarkerCompleted(this, new fetchAircraftMarkerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding: the request element maintAircraftMarker gets one child per
        /// parameter, eighteen in all, counting the key, the aircraft id and sixteen markers.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/maintAircraftMarker", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftMarker(sKey pKey, int pAircraftId, string pMarker1, string pMarker2, string pMarker3, string pMarker4, string pMarker5, string pMarker6, string pMarker7, string pMarker8, string pMarker9, string pMarker10, string pMarker11, string pMarker12, string pMarker13, string pMarker14, string pMarker15, string pMarker16) {
            // The sixteen marker strings go out as separate positional parameters, pMarker1 first
            // through pMarker16 last. There is no array form, so every slot is sent with whatever
            // value it holds, and moving a marker to another slot means changing its argument
            // position. How the server treats null or empty markers is not decided on this side.
            object[] results = this.Invoke("maintAircraftMarker", new object[] {
                        pKey,
                        pAircraftId,
                        pMarker1,
                        pMarker2,
                        pMarker3,
                        pMarker4,
                        pMarker5,
                        pMarker6,
                        pMarker7,
                        pMarker8,
                        pMarker9,
                        pMarker10,
                        pMarker11,
                        pMarker12,
                        pMarker13,
                        pMarker14,
                        pMarker15,
                        pMarker16});
            // Returns the server's bool unchanged. A false reply is not turned into an exception,
            // so callers have to check it.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form taking the same eighteen values plus the standard callback and state. The
        /// bool is read later through EndmaintAircraftMarker.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftMarker(sKey pKey, int pAircraftId, string pMarker1, string pMarker2, string pMarker3, string pMarker4, string pMarker5, string pMarker6, string pMarker7, string pMarker8, string pMarker9, string pMarker10, string pMarker11, string pMarker12, string pMarker13, string pMarker14, string pMarker15, string pMarker16, System.AsyncCallback callback, object asyncState) {
            // Marker order in this array must stay identical to the blocking call and to the Async
            // overload.
            return this.BeginInvoke("maintAircraftMarker", new object[] {
                        pKey,
                        pAircraftId,
                        pMarker1,
                        pMarker2,
                        pMarker3,
                        pMarker4,
                        pMarker5,
                        pMarker6,
                        pMarker7,
                        pMarker8,
                        pMarker9,
                        pMarker10,
                        pMarker11,
                        pMarker12,
                        pMarker13,
                        pMarker14,
                        pMarker15,
                        pMarker16}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the request and unboxes the bool from index 0 of the reply.
        /// </summary>
        public bool EndmaintAircraftMarker(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut into the userState overload.
        /// </summary>
        public void maintAircraftMarkerAsync(sKey pKey, int pAircraftId, string pMarker1, string pMarker2, string pMarker3, string pMarker4, string pMarker5, string pMarker6, string pMarker7, string pMarker8, string pMarker9, string pMarker10, string pMarker11, string pMarker12, string pMarker13, string pMarker14, string pMarker15, string pMarker16) {
            this.maintAircraftMarkerAsync(pKey, pAircraftId, pMarker1, pMarker2, pMarker3, pMarker4, pMarker5, pMarker6, pMarker7, pMarker8, pMarker9, pMarker10, pMarker11, pMarker12, pMarker13, pMarker14, pMarker15, pMarker16, null);
        }
        
        /// <summary>
        /// Event-based marker update. It returns at once, and success or failure comes back through
        /// maintAircraftMarkerCompleted.
        /// </summary>
        public void maintAircraftMarkerAsync(sKey pKey, int pAircraftId, string pMarker1, string pMarker2, string pMarker3, string pMarker4, string pMarker5, string pMarker6, string pMarker7, string pMarker8, string pMarker9, string pMarker10, string pMarker11, string pMarker12, string pMarker13, string pMarker14, string pMarker15, string pMarker16, object userState) {
            // Lazy one-time creation of this operation's completion delegate.
            if ((this.maintAircraftMarkerOperationCompleted == null)) {
                this.maintAircraftMarkerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftMarkerOperationCompleted);
            }
            // Eighteen elements in the same order as the signature. A marker placed in the wrong
            // position is stored under another number without any error.
            this.InvokeAsync("maintAircraftMarker", new object[] {
                        pKey,
                        pAircraftId,
                        pMarker1,
                        pMarker2,
                        pMarker3,
                        pMarker4,
                        pMarker5,
                        pMarker6,
                        pMarker7,
                        pMarker8,
                        pMarker9,
                        pMarker10,
                        pMarker11,
                        pMarker12,
                        pMarker13,
                        pMarker14,
                        pMarker15,
                        pMarker16}, this.maintAircraftMarkerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises maintAircraftMarkerCompleted with the wrapped outcome only when someone is
        /// subscribed, and drops it otherwise.
        /// </summary>
        private void OnmaintAircraftMarkerOperationCompleted(object arg) {
            if ((this.maintAircraftMarkerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftMarkerCompleted(this, new maintAircraftMarkerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding for a three-value request: key, aircraft id and minutes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/maintReportingInterval", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintReportingInterval(sKey pKey, int pAircraftId, int pMinutes) {
            // pMinutes is sent as given, with no range or unit check. A zero, a negative number or
            // a value meant in seconds all reach the server unchanged.
            object[] results = this.Invoke("maintReportingInterval", new object[] {
                        pKey,
                        pAircraftId,
                        pMinutes});
            // The bool from the reply is returned as is. Whether a rejected interval comes back as
            // false or as a fault depends on the service.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form. Pair it with EndmaintReportingInterval using the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginmaintReportingInterval(sKey pKey, int pAircraftId, int pMinutes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintReportingInterval", new object[] {
                        pKey,
                        pAircraftId,
                        pMinutes}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any request failure and returns the bool reply.
        /// </summary>
        public bool EndmaintReportingInterval(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut into the userState overload.
        /// </summary>
        public void maintReportingIntervalAsync(sKey pKey, int pAircraftId, int pMinutes) {
            this.maintReportingIntervalAsync(pKey, pAircraftId, pMinutes, null);
        }
        
        /// <summary>
        /// Event-based form. The result reaches callers only through
        /// maintReportingIntervalCompleted.
        /// </summary>
        public void maintReportingIntervalAsync(sKey pKey, int pAircraftId, int pMinutes, object userState) {
            // One cached delegate per instance for this operation, created on first use.
            if ((this.maintReportingIntervalOperationCompleted == null)) {
                this.maintReportingIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintReportingIntervalOperationCompleted);
            }
            // The order key, aircraft id, minutes must match maintReportingInterval's parameters.
            this.InvokeAsync("maintReportingInterval", new object[] {
                        pKey,
                        pAircraftId,
                        pMinutes}, this.maintReportingIntervalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the completion when maintReportingIntervalCompleted has no handler.
        /// </summary>
        private void OnmaintReportingIntervalOperationCompleted(object arg) {
            if ((this.maintReportingIntervalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintReportingIntervalCompleted(this, new maintReportingIntervalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding. Same three-value shape as maintReportingInterval, but the last
        /// parameter is named pSeconds.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/maintMobileInterval", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintMobileInterval(sKey pKey, int pAircraftId, int pSeconds) {
            // No conversion happens between the two interval calls. Going by the parameter names,
            // a five-minute rate is 5 for maintReportingInterval but 300 here, and passing 5 here
            // sends 5 as is.
            object[] results = this.Invoke("maintMobileInterval", new object[] {
                        pKey,
                        pAircraftId,
                        pSeconds});
            // The server's bool is returned unchanged, and false is not raised as an error.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The bool is read by passing the IAsyncResult to EndmaintMobileInterval.
        /// </summary>
        public System.IAsyncResult BeginmaintMobileInterval(sKey pKey, int pAircraftId, int pSeconds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintMobileInterval", new object[] {
                        pKey,
                        pAircraftId,
                        pSeconds}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, rethrows any failure and unboxes the bool at index 0.
        /// </summary>
        public bool EndmaintMobileInterval(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut into the userState overload.
        /// </summary>
        public void maintMobileIntervalAsync(sKey pKey, int pAircraftId, int pSeconds) {
            this.maintMobileIntervalAsync(pKey, pAircraftId, pSeconds, null);
        }
        
        /// <summary>
        /// Event-based form. It reports only through maintMobileIntervalCompleted, after
        /// OnmaintMobileIntervalOperationCompleted runs.
        /// </summary>
        public void maintMobileIntervalAsync(sKey pKey, int pAircraftId, int pSeconds, object userState) {
            // Lazily created and then reused for every later call on this instance.
            if ((this.maintMobileIntervalOperationCompleted == null)) {
                this.maintMobileIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintMobileIntervalOperationCompleted);
            }
            // Key, aircraft id, then seconds, the same order as in the signature.
            this.InvokeAsync("maintMobileInterval", new object[] {
                        pKey,
                        pAircraftId,
                        pSeconds}, this.maintMobileIntervalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber the outcome, including any Error, is discarded.
        /// </summary>
        private void OnmaintMobileIntervalOperationCompleted(object arg) {
            if ((this.maintMobileIntervalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintMobileIntervalCompleted(this, new maintMobileIntervalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal binding for a four-value request carrying two speed thresholds.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-service.example/maintMobileTakeoff", RequestNamespace="http://www.tracking-service.example", ResponseNamespace="http://www.tracking-service.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintMobileTakeoff(sKey pKey, int pAircraftId, int pTakeoffSpeed, int pLandingSpeed) {
            // Both speeds are sent exactly as given. Nothing here requires them to be positive or
            // pLandingSpeed to differ from or sit below pTakeoffSpeed. Because both are int,
            // swapping them compiles and sends each value under the other's element.
            object[] results = this.Invoke("maintMobileTakeoff", new object[] {
                        pKey,
                        pAircraftId,
                        pTakeoffSpeed,
                        pLandingSpeed});
            // Returns the server's bool unchanged, and false is not turned into an exception.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form. Pair it with EndmaintMobileTakeoff, keeping takeoff before landing as in the
        /// blocking call.
        /// </summary>
        public System.IAsyncResult BeginmaintMobileTakeoff(sKey pKey, int pAircraftId, int pTakeoffSpeed, int pLandingSpeed, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintMobileTakeoff", new object[] {
                        pKey,
                        pAircraftId,
                        pTakeoffSpeed,
                        pLandingSpeed}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error the request hit and returns the bool from index 0 of the reply.
        /// </summary>
        public bool EndmaintMobileTakeoff(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut into the userState overload.
        /// </summary>
        public void maintMobileTakeoffAsync(sKey pKey, int pAircraftId, int pTakeoffSpeed, int pLandingSpeed) {
            this.maintMobileTakeoffAsync(pKey, pAircraftId, pTakeoffSpeed, pLandingSpeed, null);
        }
        
        /// <summary>
        /// Event-based form. The outcome arrives only through maintMobileTakeoffCompleted.
        /// </summary>
        public void maintMobileTakeoffAsync(sKey pKey, int pAircraftId, int pTakeoffSpeed, int pLandingSpeed, object userState) {
            // Cached delegate for this operation, created on the first Async call.
            if ((this.maintMobileTakeoffOperationCompleted == null)) {
                this.maintMobileTakeoffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintMobileTakeoffOperationCompleted);
            }
            // The four-element array must keep takeoff speed before landing speed, matching
            // maintMobileTakeoff.
            this.InvokeAsync("maintMobileTakeoff", new object[] {
                        pKey,
                        pAircraftId,
                        pTakeoffSpeed,
                        pLandingSpeed}, this.maintMobileTakeoffOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base-class completion into maintMobileTakeoffCompletedEventArgs and raises the
        /// event, but only when a handler is attached.
        /// </summary>
        private void OnmaintMobileTakeoffOperationCompleted(object arg) {
            if ((this.maintMobileTakeoffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintMobileTakeoffCompleted(this, new maintMobileTakeoffCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
