/*
 * Client-side SOAP proxy operations for the ApexServices partial class. Each remote operation
 * appears as a blocking method, a Begin/End pair and an event-based Async overload pair, and all
 * of them go through the Invoke, BeginInvoke/EndInvoke and InvokeAsync methods inherited from
 * SoapHttpClientProtocol. The blocking method carries the SoapDocumentMethod attribute, and the
 * other forms name it by string, so the framework reuses its signature and namespaces to build the
 * wrapped literal request. Arguments travel as an object array whose order must match that
 * signature, and the reply returns as an object array whose first element is the typed return
 * value. The event-based form creates one SendOrPostCallback field per operation on first use, and
 * that callback routes completion to a private handler that wraps the framework's
 * InvokeCompletedEventArgs in an operation-specific args object and raises the matching Completed
 * event.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;

namespace DordaVia
{
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Convenience overload that passes a null userState, so the UserState seen by
        /// fetchPreferenceLogonCompleted handlers is null for calls started here.
        /// </summary>
        public void fetchPreferenceLogonAsync(sKey pKey, string pLogon) {
            this.fetchPreferenceLogonAsync(pKey, pLogon, null);
        }

        /// <summary>
        /// Returns at once without waiting for the reply. The outcome, including any failure,
        /// reaches callers only through fetchPreferenceLogonCompleted and its Error property, not
        /// as an exception thrown from this method.
        /// </summary>
        public void fetchPreferenceLogonAsync(sKey pKey, string pLogon, object userState) {
            // The callback delegate is built on first use and kept in the field, so later calls on
            // the same instance reuse one delegate instead of allocating a new one each time.
            if ((this.fetchPreferenceLogonOperationCompleted == null)) {
                this.fetchPreferenceLogonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchPreferenceLogonOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and posts the completion
            // back to it, for example the UI thread in a forms application. The userState travels
            // beside the argument array, is never sent to the service and only comes back in the
            // event args.
            this.InvokeAsync("fetchPreferenceLogon", new object[] {
                        pKey,
                        pLogon}, this.fetchPreferenceLogonOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the captured context once the request finishes, whether it succeeded, failed or
        /// was cancelled. arg is the InvokeCompletedEventArgs that InvokeAsync hands to the
        /// SendOrPostCallback.
        /// </summary>
        private void OnfetchPreferenceLogonOperationCompleted(object arg) {
            // With no subscriber, the reply and any error are dropped without notice.
            if ((this.fetchPreferenceLogonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged, so handlers
                // receive them typed as fetchPreferenceLogonCompletedEventArgs. The returned value
                // sits at index 0 of Results.
                this.fetchPreferenceLogonCompleted(this, new fetchPreferenceLogonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The attribute supplies the SOAPAction header and the request and response namespaces.
        /// Wrapped style places all parameters inside one element named after the operation, and
        /// Literal use serializes them by schema without SOAP encoding. BeginmaintPreference and
        /// maintPreferenceAsync pick up these settings by naming maintPreference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-hub.example/maintPreference", RequestNamespace="http://www.tracking-hub.example", ResponseNamespace="http://www.tracking-hub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintPreference(sKey pKey, int pSubscriptionId, int pDefaultPeriod, string pDefaultPeriodType, float pTimeZone, string pCoordinateType, string pRouteColour, string pAltitudeUnit, string pSpeedUnit, string pDistanceUnit, bool pHourFormat, bool pShowWaypoints, int pDataRefreshInterval, int pRecentActivityInterval, bool pUseCallSign, bool pAutoArchive, string pLanguage) {
            // The 17 values are matched to the declared parameters by position: pKey is element 0
            // and pLanguage is element 16. Swapping two same-typed entries such as pSpeedUnit and
            // pDistanceUnit still compiles, but each value is then sent under the other's element
            // name.
            object[] results = this.Invoke("maintPreference", new object[] {
                        pKey,
                        pSubscriptionId,
                        pDefaultPeriod,
                        pDefaultPeriodType,
                        pTimeZone,
                        pCoordinateType,
                        pRouteColour,
                        pAltitudeUnit,
                        pSpeedUnit,
                        pDistanceUnit,
                        pHourFormat,
                        pShowWaypoints,
                        pDataRefreshInterval,
                        pRecentActivityInterval,
                        pUseCallSign,
                        pAutoArchive,
                        pLanguage});
            // Invoke blocks until the reply is parsed, and a SOAP fault surfaces as an exception
            // from Invoke. This cast therefore runs only on a successful reply and unboxes its
            // first value as bool.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Begin/End form: starts the same request and returns an IAsyncResult. callback runs when
        /// the call finishes, and asyncState comes back through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginmaintPreference(sKey pKey, int pSubscriptionId, int pDefaultPeriod, string pDefaultPeriodType, float pTimeZone, string pCoordinateType, string pRouteColour, string pAltitudeUnit, string pSpeedUnit, string pDistanceUnit, bool pHourFormat, bool pShowWaypoints, int pDataRefreshInterval, int pRecentActivityInterval, bool pUseCallSign, bool pAutoArchive, string pLanguage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintPreference", new object[] {
                        pKey,
                        pSubscriptionId,
                        pDefaultPeriod,
                        pDefaultPeriodType,
                        pTimeZone,
                        pCoordinateType,
                        pRouteColour,
                        pAltitudeUnit,
                        pSpeedUnit,
                        pDistanceUnit,
                        pHourFormat,
                        pShowWaypoints,
                        pDataRefreshInterval,
                        pRecentActivityInterval,
                        pUseCallSign,
                        pAutoArchive,
                        pLanguage}, callback, asyncState);
        }

        /// <summary>
        /// Takes the IAsyncResult returned by BeginmaintPreference. EndInvoke waits if the call is
        /// still running and rethrows any failure here, so errors from the Begin/End form appear at
        /// End, not at Begin.
        /// </summary>
        public bool EndmaintPreference(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Forwards all 17 values unchanged with a null userState.
        /// </summary>
        public void maintPreferenceAsync(sKey pKey, int pSubscriptionId, int pDefaultPeriod, string pDefaultPeriodType, float pTimeZone, string pCoordinateType, string pRouteColour, string pAltitudeUnit, string pSpeedUnit, string pDistanceUnit, bool pHourFormat, bool pShowWaypoints, int pDataRefreshInterval, int pRecentActivityInterval, bool pUseCallSign, bool pAutoArchive, string pLanguage) {
            this.maintPreferenceAsync(pKey, pSubscriptionId, pDefaultPeriod, pDefaultPeriodType, pTimeZone, pCoordinateType, pRouteColour, pAltitudeUnit, pSpeedUnit, pDistanceUnit, pHourFormat, pShowWaypoints, pDataRefreshInterval, pRecentActivityInterval, pUseCallSign, pAutoArchive, pLanguage, null);
        }

        /// <summary>
        /// Event-based form that reports through maintPreferenceCompleted. Its argument array must
        /// repeat the blocking method's order exactly, because the attribute-driven signature of
        /// maintPreference is what serializes it.
        /// </summary>
        public void maintPreferenceAsync(sKey pKey, int pSubscriptionId, int pDefaultPeriod, string pDefaultPeriodType, float pTimeZone, string pCoordinateType, string pRouteColour, string pAltitudeUnit, string pSpeedUnit, string pDistanceUnit, bool pHourFormat, bool pShowWaypoints, int pDataRefreshInterval, int pRecentActivityInterval, bool pUseCallSign, bool pAutoArchive, string pLanguage, object userState) {
            if ((this.maintPreferenceOperationCompleted == null)) {
                this.maintPreferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintPreferenceOperationCompleted);
            }
            this.InvokeAsync("maintPreference", new object[] {
                        pKey,
                        pSubscriptionId,
                        pDefaultPeriod,
                        pDefaultPeriodType,
                        pTimeZone,
                        pCoordinateType,
                        pRouteColour,
                        pAltitudeUnit,
                        pSpeedUnit,
                        pDistanceUnit,
                        pHourFormat,
                        pShowWaypoints,
                        pDataRefreshInterval,
                        pRecentActivityInterval,
                        pUseCallSign,
                        pAutoArchive,
                        pLanguage}, this.maintPreferenceOperationCompleted, userState);
        }

        /// <summary>
        /// Reached only through maintPreferenceOperationCompleted, which InvokeAsync calls on the
        /// captured context once the call has ended.
        /// </summary>
        private void OnmaintPreferenceOperationCompleted(object arg) {
            if ((this.maintPreferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is set when the pending call was stopped through CancelAsync with this
                // call's userState, which is why a caller that needs to cancel must pass a
                // userState of its own.
                this.maintPreferenceCompleted(this, new maintPreferenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the key and a subscription id and receives a string. The proxy does no parsing of
        /// that string; its content is whatever the service returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-hub.example/fetchAircraftWatch", RequestNamespace="http://www.tracking-hub.example", ResponseNamespace="http://www.tracking-hub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftWatch(sKey pKey, int pSubscriptionId) {
            object[] results = this.Invoke("fetchAircraftWatch", new object[] {
                        pKey,
                        pSubscriptionId});
            // A cast to string accepts a null first element without throwing. The bool casts used
            // by the maint operations would instead fail while unboxing a null.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Begin/End form of fetchAircraftWatch; the two-element array keeps the same key-then-id
        /// order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftWatch(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftWatch", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the matching Begin call completes, then rethrows any fault or returns the
        /// reply string.
        /// </summary>
        public string EndfetchAircraftWatch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Null userState overload; handlers of fetchAircraftWatchCompleted see a null UserState.
        /// </summary>
        public void fetchAircraftWatchAsync(sKey pKey, int pSubscriptionId) {
            this.fetchAircraftWatchAsync(pKey, pSubscriptionId, null);
        }

        /// <summary>
        /// The delegate field is filled once per instance, and every later call reuses it to route
        /// completion to OnfetchAircraftWatchOperationCompleted.
        /// </summary>
        public void fetchAircraftWatchAsync(sKey pKey, int pSubscriptionId, object userState) {
            if ((this.fetchAircraftWatchOperationCompleted == null)) {
                this.fetchAircraftWatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftWatchOperationCompleted);
            }
            this.InvokeAsync("fetchAircraftWatch", new object[] {
                        pKey,
                        pSubscriptionId}, this.fetchAircraftWatchOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the framework args as fetchAircraftWatchCompletedEventArgs only when a handler is
        /// attached.
        /// </summary>
        private void OnfetchAircraftWatchOperationCompleted(object arg) {
            if ((this.fetchAircraftWatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftWatchCompleted(this, new fetchAircraftWatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same two arguments and returns a string like fetchAircraftWatch, but it is
        /// sent under its own SOAPAction and wrapper element, so the service treats it as a
        /// distinct operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-hub.example/fetchAircraftWatchNotify", RequestNamespace="http://www.tracking-hub.example", ResponseNamespace="http://www.tracking-hub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraftWatchNotify(sKey pKey, int pSubscriptionId) {
            // The array order mirrors the signature: key first, subscription id second.
            object[] results = this.Invoke("fetchAircraftWatchNotify", new object[] {
                        pKey,
                        pSubscriptionId});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Begin form: asyncState is returned through the IAsyncResult and is not sent to the
        /// service.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraftWatchNotify(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraftWatchNotify", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }

        /// <summary>
        /// Any fault raised during the call is rethrown here rather than in
        /// BeginfetchAircraftWatchNotify.
        /// </summary>
        public string EndfetchAircraftWatchNotify(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void fetchAircraftWatchNotifyAsync(sKey pKey, int pSubscriptionId) {
            this.fetchAircraftWatchNotifyAsync(pKey, pSubscriptionId, null);
        }

        /// <summary>
        /// Returns immediately; the reply string or the error arrives later through
        /// fetchAircraftWatchNotifyCompleted.
        /// </summary>
        public void fetchAircraftWatchNotifyAsync(sKey pKey, int pSubscriptionId, object userState) {
            if ((this.fetchAircraftWatchNotifyOperationCompleted == null)) {
                this.fetchAircraftWatchNotifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftWatchNotifyOperationCompleted);
            }
            this.InvokeAsync("fetchAircraftWatchNotify", new object[] {
                        pKey,
                        pSubscriptionId}, this.fetchAircraftWatchNotifyOperationCompleted, userState);
        }

        /// <summary>
        /// Copies the four completion values into fetchAircraftWatchNotifyCompletedEventArgs on the
        /// captured context.
        /// </summary>
        private void OnfetchAircraftWatchNotifyOperationCompleted(object arg) {
            if ((this.fetchAircraftWatchNotifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftWatchNotifyCompleted(this, new fetchAircraftWatchNotifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends six positional values. The two DateTime values are written as xs:dateTime text,
        /// and the XML serializer adds an offset, a Z or no suffix depending on each value's Kind,
        /// so a local value and a UTC value for the same instant produce different text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-hub.example/maintAircraftWatch", RequestNamespace="http://www.tracking-hub.example", ResponseNamespace="http://www.tracking-hub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAircraftWatch(sKey pKey, int pSubscriptionId, int pAircraftId, System.DateTime pLastPosition, System.DateTime pLastNotification, bool pDelete) {
            // Element order is key, subscription id, aircraft id, pLastPosition,
            // pLastNotification, pDelete. The two DateTimes share a type, so swapping them would
            // compile and silently exchange their meaning.
            object[] results = this.Invoke("maintAircraftWatch", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId,
                        pLastPosition,
                        pLastNotification,
                        pDelete});
            // pDelete is sent as an ordinary boolean element. The proxy builds the same request
            // shape whether it is true or false, and the bool reply is unboxed from index 0.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Begin form with the same six-value order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginmaintAircraftWatch(sKey pKey, int pSubscriptionId, int pAircraftId, System.DateTime pLastPosition, System.DateTime pLastNotification, bool pDelete, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintAircraftWatch", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId,
                        pLastPosition,
                        pLastNotification,
                        pDelete}, callback, asyncState);
        }

        /// <summary>
        /// Waits for the call started by BeginmaintAircraftWatch and unboxes its bool reply,
        /// rethrowing any fault.
        /// </summary>
        public bool EndmaintAircraftWatch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null userState overload of the event-based call.
        /// </summary>
        public void maintAircraftWatchAsync(sKey pKey, int pSubscriptionId, int pAircraftId, System.DateTime pLastPosition, System.DateTime pLastNotification, bool pDelete) {
            this.maintAircraftWatchAsync(pKey, pSubscriptionId, pAircraftId, pLastPosition, pLastNotification, pDelete, null);
        }

        /// <summary>
        /// Reports through maintAircraftWatchCompleted and never throws for service errors, which
        /// arrive in the event's Error property.
        /// </summary>
        public void maintAircraftWatchAsync(sKey pKey, int pSubscriptionId, int pAircraftId, System.DateTime pLastPosition, System.DateTime pLastNotification, bool pDelete, object userState) {
            if ((this.maintAircraftWatchOperationCompleted == null)) {
                this.maintAircraftWatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAircraftWatchOperationCompleted);
            }
            this.InvokeAsync("maintAircraftWatch", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId,
                        pLastPosition,
                        pLastNotification,
                        pDelete}, this.maintAircraftWatchOperationCompleted, userState);
        }

        /// <summary>
        /// Raises maintAircraftWatchCompleted only when it has at least one subscriber.
        /// </summary>
        private void OnmaintAircraftWatchOperationCompleted(object arg) {
            if ((this.maintAircraftWatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAircraftWatchCompleted(this, new maintAircraftWatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the key, a subscription id and the DateTime pLastLoaded, which is serialized with
        /// its Kind as described for maintAircraftWatch, and receives a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-hub.example/fetchAlerts", RequestNamespace="http://www.tracking-hub.example", ResponseNamespace="http://www.tracking-hub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAlerts(sKey pKey, int pSubscriptionId, System.DateTime pLastLoaded) {
            // pLastLoaded is element 2; the order key, id, date must match the signature.
            object[] results = this.Invoke("fetchAlerts", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLastLoaded});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Begin form; the three-value array matches the blocking call's order.
        /// </summary>
        public System.IAsyncResult BeginfetchAlerts(sKey pKey, int pSubscriptionId, System.DateTime pLastLoaded, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAlerts", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLastLoaded}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the matching Begin call finishes and returns the reply string at index 0.
        /// </summary>
        public string EndfetchAlerts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void fetchAlertsAsync(sKey pKey, int pSubscriptionId, System.DateTime pLastLoaded) {
            this.fetchAlertsAsync(pKey, pSubscriptionId, pLastLoaded, null);
        }

        /// <summary>
        /// The first call on an instance builds the fetchAlerts callback delegate; later calls
        /// reuse it.
        /// </summary>
        public void fetchAlertsAsync(sKey pKey, int pSubscriptionId, System.DateTime pLastLoaded, object userState) {
            if ((this.fetchAlertsOperationCompleted == null)) {
                this.fetchAlertsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAlertsOperationCompleted);
            }
            this.InvokeAsync("fetchAlerts", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLastLoaded}, this.fetchAlertsOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion data as fetchAlertsCompletedEventArgs for subscribers.
        /// </summary>
        private void OnfetchAlertsOperationCompleted(object arg) {
            if ((this.fetchAlertsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAlertsCompleted(this, new fetchAlertsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same three arguments and types as fetchAlerts; only the operation name, and
        /// with it the SOAPAction and wrapper element, differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-hub.example/fetchAlertsNew", RequestNamespace="http://www.tracking-hub.example", ResponseNamespace="http://www.tracking-hub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAlertsNew(sKey pKey, int pSubscriptionId, System.DateTime pLastLoaded) {
            object[] results = this.Invoke("fetchAlertsNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLastLoaded});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Begin form of fetchAlertsNew, with the same key, id and date order.
        /// </summary>
        public System.IAsyncResult BeginfetchAlertsNew(sKey pKey, int pSubscriptionId, System.DateTime pLastLoaded, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAlertsNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLastLoaded}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any failure and returns the string reply of fetchAlertsNew.
        /// </summary>
        public string EndfetchAlertsNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchAlertsNewAsync(sKey pKey, int pSubscriptionId, System.DateTime pLastLoaded) {
            this.fetchAlertsNewAsync(pKey, pSubscriptionId, pLastLoaded, null);
        }

        /// <summary>
        /// Event-based form that completes through fetchAlertsNewCompleted on the captured context.
        /// </summary>
        public void fetchAlertsNewAsync(sKey pKey, int pSubscriptionId, System.DateTime pLastLoaded, object userState) {
            if ((this.fetchAlertsNewOperationCompleted == null)) {
                this.fetchAlertsNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAlertsNewOperationCompleted);
            }
            this.InvokeAsync("fetchAlertsNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pLastLoaded}, this.fetchAlertsNewOperationCompleted, userState);
        }

        /// <summary>
        /// Skips all work when no handler is attached to fetchAlertsNewCompleted.
        /// </summary>
        private void OnfetchAlertsNewOperationCompleted(object arg) {
            if ((this.fetchAlertsNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAlertsNewCompleted(this, new fetchAlertsNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends four values: the key, an alert id and two strings. Unlike maintAlertNew, no
        /// subscription id is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-hub.example/maintAlert", RequestNamespace="http://www.tracking-hub.example", ResponseNamespace="http://www.tracking-hub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAlert(sKey pKey, int pAlertId, string pUserDetails, string pComments) {
            // pUserDetails and pComments are both strings, so their array positions 2 and 3 alone
            // decide which element each is sent as.
            object[] results = this.Invoke("maintAlert", new object[] {
                        pKey,
                        pAlertId,
                        pUserDetails,
                        pComments});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Begin form with the same four-value order.
        /// </summary>
        public System.IAsyncResult BeginmaintAlert(sKey pKey, int pAlertId, string pUserDetails, string pComments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintAlert", new object[] {
                        pKey,
                        pAlertId,
                        pUserDetails,
                        pComments}, callback, asyncState);
        }

        /// <summary>
        /// Unboxes the bool reply of maintAlert, or rethrows the fault.
        /// </summary>
        public bool EndmaintAlert(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void maintAlertAsync(sKey pKey, int pAlertId, string pUserDetails, string pComments) {
            this.maintAlertAsync(pKey, pAlertId, pUserDetails, pComments, null);
        }

        /// <summary>
        /// Starts maintAlert without blocking and reports through maintAlertCompleted.
        /// </summary>
        public void maintAlertAsync(sKey pKey, int pAlertId, string pUserDetails, string pComments, object userState) {
            if ((this.maintAlertOperationCompleted == null)) {
                this.maintAlertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAlertOperationCompleted);
            }
            this.InvokeAsync("maintAlert", new object[] {
                        pKey,
                        pAlertId,
                        pUserDetails,
                        pComments}, this.maintAlertOperationCompleted, userState);
        }

        /// <summary>
        /// Reached only through maintAlertOperationCompleted once the call ends.
        /// </summary>
        private void OnmaintAlertOperationCompleted(object arg) {
            if ((this.maintAlertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAlertCompleted(this, new maintAlertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Inserts pSubscriptionId as element 1, ahead of pAlertId. Its array therefore cannot be
        /// swapped with maintAlert's, even though the two trailing strings line up.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-hub.example/maintAlertNew", RequestNamespace="http://www.tracking-hub.example", ResponseNamespace="http://www.tracking-hub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintAlertNew(sKey pKey, int pSubscriptionId, int pAlertId, string pUserDetails, string pComments) {
            // Five values: key, subscription id, alert id, user details, comments, in that order.
            object[] results = this.Invoke("maintAlertNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAlertId,
                        pUserDetails,
                        pComments});
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Begin form with the same five-value order.
        /// </summary>
        public System.IAsyncResult BeginmaintAlertNew(sKey pKey, int pSubscriptionId, int pAlertId, string pUserDetails, string pComments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintAlertNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAlertId,
                        pUserDetails,
                        pComments}, callback, asyncState);
        }

        /// <summary>
        /// Unboxes the bool reply of maintAlertNew, or rethrows the fault.
        /// </summary>
        public bool EndmaintAlertNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void maintAlertNewAsync(sKey pKey, int pSubscriptionId, int pAlertId, string pUserDetails, string pComments) {
            this.maintAlertNewAsync(pKey, pSubscriptionId, pAlertId, pUserDetails, pComments, null);
        }

        /// <summary>
        /// Event-based form that reports through maintAlertNewCompleted.
        /// </summary>
        public void maintAlertNewAsync(sKey pKey, int pSubscriptionId, int pAlertId, string pUserDetails, string pComments, object userState) {
            if ((this.maintAlertNewOperationCompleted == null)) {
                this.maintAlertNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintAlertNewOperationCompleted);
            }
            this.InvokeAsync("maintAlertNew", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAlertId,
                        pUserDetails,
                        pComments}, this.maintAlertNewOperationCompleted, userState);
        }

        /// <summary>
        /// Copies the completion values into maintAlertNewCompletedEventArgs when a handler exists.
        /// </summary>
        private void OnmaintAlertNewOperationCompleted(object arg) {
            if ((this.maintAlertNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintAlertNewCompleted(this, new maintAlertNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends three ints after the key. Because all three share one type, the array order pId,
        /// pClientId, pSubscriptionId is the only thing tying each value to its element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-hub.example/fetchSQLUpdates", RequestNamespace="http://www.tracking-hub.example", ResponseNamespace="http://www.tracking-hub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchSQLUpdates(sKey pKey, int pId, int pClientId, int pSubscriptionId) {
            // Swapping pClientId and pSubscriptionId here would compile and silently send each id
            // under the other's name.
            object[] results = this.Invoke("fetchSQLUpdates", new object[] {
                        pKey,
                        pId,
                        pClientId,
                        pSubscriptionId});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Begin form; it keeps the same int order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginfetchSQLUpdates(sKey pKey, int pId, int pClientId, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchSQLUpdates", new object[] {
                        pKey,
                        pId,
                        pClientId,
                        pSubscriptionId}, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply at index 0 of the results array.
        /// </summary>
        public string EndfetchSQLUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchSQLUpdatesAsync(sKey pKey, int pId, int pClientId, int pSubscriptionId) {
            this.fetchSQLUpdatesAsync(pKey, pId, pClientId, pSubscriptionId, null);
        }

        /// <summary>
        /// Event-based form that completes through fetchSQLUpdatesCompleted.
        /// </summary>
        public void fetchSQLUpdatesAsync(sKey pKey, int pId, int pClientId, int pSubscriptionId, object userState) {
            if ((this.fetchSQLUpdatesOperationCompleted == null)) {
                this.fetchSQLUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchSQLUpdatesOperationCompleted);
            }
            this.InvokeAsync("fetchSQLUpdates", new object[] {
                        pKey,
                        pId,
                        pClientId,
                        pSubscriptionId}, this.fetchSQLUpdatesOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the completion data as fetchSQLUpdatesCompletedEventArgs.
        /// </summary>
        private void OnfetchSQLUpdatesOperationCompleted(object arg) {
            if ((this.fetchSQLUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchSQLUpdatesCompleted(this, new fetchSQLUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The only operation here whose argument array has no sKey; it sends a single logon string
        /// and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-hub.example/fetchSubscription", RequestNamespace="http://www.tracking-hub.example", ResponseNamespace="http://www.tracking-hub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchSubscription(string pLogon) {
            // A one-element array holding pLogon.
            object[] results = this.Invoke("fetchSubscription", new object[] {
                        pLogon});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Begin form with the same single logon argument.
        /// </summary>
        public System.IAsyncResult BeginfetchSubscription(string pLogon, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchSubscription", new object[] {
                        pLogon}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any fault and returns the string reply of fetchSubscription.
        /// </summary>
        public string EndfetchSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchSubscriptionAsync(string pLogon) {
            this.fetchSubscriptionAsync(pLogon, null);
        }

        /// <summary>
        /// Event-based form that reports through fetchSubscriptionCompleted.
        /// </summary>
        public void fetchSubscriptionAsync(string pLogon, object userState) {
            if ((this.fetchSubscriptionOperationCompleted == null)) {
                this.fetchSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchSubscriptionOperationCompleted);
            }
            this.InvokeAsync("fetchSubscription", new object[] {
                        pLogon}, this.fetchSubscriptionOperationCompleted, userState);
        }

        /// <summary>
        /// Raises fetchSubscriptionCompleted only when a handler is attached.
        /// </summary>
        private void OnfetchSubscriptionOperationCompleted(object arg) {
            if ((this.fetchSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchSubscriptionCompleted(this, new fetchSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends only the key in a one-element array and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.tracking-hub.example/fetchSubscriptions", RequestNamespace="http://www.tracking-hub.example", ResponseNamespace="http://www.tracking-hub.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchSubscriptions(sKey pKey) {
            object[] results = this.Invoke("fetchSubscriptions", new object[] {
                        pKey});
            return ((string)(results[0]));
        }

        /// <summary>
        /// Begin form carrying just the key.
        /// </summary>
        public System.IAsyncResult BeginfetchSubscriptions(sKey pKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchSubscriptions", new object[] {
                        pKey}, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply of fetchSubscriptions, or rethrows the fault.
        /// </summary>
        public string EndfetchSubscriptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchSubscriptionsAsync(sKey pKey) {
            this.fetchSubscriptionsAsync(pKey, null);
        }

        /// <summary>
        /// Event-based form that completes through fetchSubscriptionsCompleted.
        /// </summary>
        public void fetchSubscriptionsAsync(sKey pKey, object userState) {
            if ((this.fetchSubscriptionsOperationCompleted == null)) {
                this.fetchSubscriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchSubscriptionsOperationCompleted);
            }
            this.InvokeAsync("fetchSubscriptions", new object[] {
                        pKey}, this.fetchSubscriptionsOperationCompleted, userState);
        }

        /// <summary>
        /// Copies Results, Error, Cancelled and UserState into fetchSubscriptionsCompletedEventArgs
        /// for subscribers.
        /// </summary>
        private void OnfetchSubscriptionsOperationCompleted(object arg) {
            if ((this.fetchSubscriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchSubscriptionsCompleted(this, new fetchSubscriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
