/*
 * Exposes operations of a remote SOAP service as methods on a partial SoapHttpClientProtocol
 * proxy, covering aircraft reporting settings, polling, client records and billing data, each in
 * up to four call styles. The blocking form packs its arguments into an object array in signature
 * order, calls Invoke, and unboxes the first element of the returned array as its result.
 * Begin/End pairs split the same exchange across the IAsyncResult pattern. The Async forms call
 * InvokeAsync with a lazily created SendOrPostCallback field that routes completion to a private
 * handler, which raises the matching Completed event only when it has a subscriber.
 */
namespace DordaVia {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {

		/// <remarks/>
		public void setAircraftConfigurationAsync(System.Guid pToken, int pAircraftID, int pSatelliteService, bool pTrackingEnabled, int pTrackingInterval, bool pPilotDisable, bool pPilotAudio, string pPowerAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pExcessGAction, int pExcessGPositive, int pExcessGNegative, string pLowVoltageAction, int pLowVoltageLevel, int pTextScrollSpeed, string pDigitalPin20Action, int pDigitalPin20Type, string pDigitalPin20NaturalState, string pDigitalPin21Action, int pDigitalPin21Type, string pDigitalPin21NaturalState, string pDigitalPin22Action, int pDigitalPin22Type, string pDigitalPin22NaturalState, string pDigitalPin23Action, int pDigitalPin23Type, string pDigitalPin23NaturalState, string pDigitalPin24Action, int pDigitalPin24Type, string pDigitalPin24NaturalState, string pDigitalPin25Action, int pDigitalPin25Type, string pDigitalPin25NaturalState, string pDigitalPin26Action, int pDigitalPin26Type, string pDigitalPin26NaturalState, string pDigitalPin27Action, int pDigitalPin27Type, string pDigitalPin27NaturalState, string pAnalogPin28Action, int pAnalogPin28Type, int pAnalogPin28InputMin, int pAnalogPin28InputMax, int pAnalogPin28TriggerMin, int pAnalogPin28TriggerMax, string pAnalogPin29Action, int pAnalogPin29Type, int pAnalogPin29InputMin, int pAnalogPin29InputMax, int pAnalogPin29TriggerMin, int pAnalogPin29TriggerMax, bool pPilotPINRequest, bool pSendDuplicateMessages, System.DateTime pConfigurationDate, string pConfiguredBy, string pMainboardVersion, string pDisplayVersion, string pModemVersion, object userState) {
			// The completion delegate is created on first use and kept in an instance field, so
			// every later call on this proxy reuses the same SendOrPostCallback instead of
			// allocating a new one; per-call data travels in userState rather than in the
			// delegate.
			if ((this.setAircraftConfigurationOperationCompleted == null)) {
				// Binding to this instance's handler means the Completed event is raised on the
				// same proxy object that started the request.
				this.setAircraftConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftConfigurationOperationCompleted);
			}
			// InvokeAsync returns at once and the request runs in the background; on completion
			// the callback is posted to the synchronization context current at this call, for
			// example the UI thread of a Windows Forms app. The array must list every value from
			// pToken through pModemVersion in signature order, because the values are matched to
			// the method's parameters by position; inserting or moving one element shifts each
			// later value into the wrong part without any error.
			this.InvokeAsync("setAircraftConfiguration", new object[] {
						pToken,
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
						pModemVersion}, this.setAircraftConfigurationOperationCompleted, userState);
		}

		/// <summary>
		/// Runs when the setAircraftConfiguration request ends, whether it succeeded, failed or was
		/// cancelled, with arg carrying the framework's InvokeCompletedEventArgs.
		/// </summary>
		private void OnsetAircraftConfigurationOperationCompleted(object arg) {
			// With no subscriber, the outcome is dropped, including any error, so callers of the
			// Async form must attach a handler to setAircraftConfigurationCompleted before the
			// request finishes if they need the result.
			if ((this.setAircraftConfigurationCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Error and Cancelled are passed on unchanged, so a failed call reaches the
				// handler as a non-null Error instead of a thrown exception.
				this.setAircraftConfigurationCompleted(this, new setAircraftConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-gateway.example/setReportingInterval", RequestNamespace="http://www.soap-gateway.example", ResponseNamespace="http://www.soap-gateway.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool setReportingInterval(System.Guid pToken, int pAircraftId, int pMinutes) {
			// The name passed to Invoke must equal this method's own name, because the framework
			// uses it to find the SoapDocumentMethodAttribute metadata that fixes the wrapped,
			// literal message layout. The call blocks until the reply arrives. A SOAP fault is
			// thrown here as a SoapException and a transport failure as a WebException, so no
			// value is returned in those cases.
			object[] results = this.Invoke("setReportingInterval", new object[] {
						pToken,
						pAircraftId,
						pMinutes});
			// results holds the return part first, so a reply of true arrives as { true } and is
			// unboxed to true; the cast requires that part to deserialize as a boolean.
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginsetReportingInterval(System.Guid pToken, int pAircraftId, int pMinutes, System.AsyncCallback callback, object asyncState) {
			// Starts the same request without blocking; EndsetReportingInterval must later be
			// called with the returned IAsyncResult to obtain the value or the error, and callback
			// runs on a background thread rather than on the caller's context.
			return this.BeginInvoke("setReportingInterval", new object[] {
						pToken,
						pAircraftId,
						pMinutes}, callback, asyncState);
		}

		/// <remarks/>
		public bool EndsetReportingInterval(System.IAsyncResult asyncResult) {
			// EndInvoke waits if the request is still running and rethrows any fault or transport
			// error, so failures surface here, not in BeginsetReportingInterval.
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public void setReportingIntervalAsync(System.Guid pToken, int pAircraftId, int pMinutes) {
			// Passes null as userState, so the handler sees UserState null and cannot tell
			// overlapping calls of this operation apart; the overload taking userState is needed
			// for that.
			this.setReportingIntervalAsync(pToken, pAircraftId, pMinutes, null);
		}

		/// <remarks/>
		public void setReportingIntervalAsync(System.Guid pToken, int pAircraftId, int pMinutes, object userState) {
			// Same lazy caching as in setAircraftConfigurationAsync; the one delegate serves every
			// call of this operation on this proxy.
			if ((this.setReportingIntervalOperationCompleted == null)) {
				this.setReportingIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReportingIntervalOperationCompleted);
			}
			// pMinutes is forwarded untouched, while setMobileInterval takes pSeconds; neither
			// method converts units, so each caller supplies the value in the unit its parameter
			// name states.
			this.InvokeAsync("setReportingInterval", new object[] {
						pToken,
						pAircraftId,
						pMinutes}, this.setReportingIntervalOperationCompleted, userState);
		}

		/// <summary>
		/// Raises setReportingIntervalCompleted only if it has a subscriber, carrying the boolean
		/// reply or the error from the background request.
		/// </summary>
		private void OnsetReportingIntervalOperationCompleted(object arg) {
			if ((this.setReportingIntervalCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.setReportingIntervalCompleted(this, new setReportingIntervalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-gateway.example/setMobileInterval", RequestNamespace="http://www.soap-gateway.example", ResponseNamespace="http://www.soap-gateway.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool setMobileInterval(System.Guid pToken, int pAircraftId, int pSeconds) {
			// Same shape as setReportingInterval: the token, aircraft id and pSeconds are sent as
			// three wrapped parts, and the reply is read back as a boolean.
			object[] results = this.Invoke("setMobileInterval", new object[] {
						pToken,
						pAircraftId,
						pSeconds});
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginsetMobileInterval(System.Guid pToken, int pAircraftId, int pSeconds, System.AsyncCallback callback, object asyncState) {
			// Pair with EndsetMobileInterval; the value, or any error, is only available through
			// that End call.
			return this.BeginInvoke("setMobileInterval", new object[] {
						pToken,
						pAircraftId,
						pSeconds}, callback, asyncState);
		}

		/// <remarks/>
		public bool EndsetMobileInterval(System.IAsyncResult asyncResult) {
			// Waits for completion if needed and rethrows a fault or transport error before the
			// unboxing below is reached.
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public void setMobileIntervalAsync(System.Guid pToken, int pAircraftId, int pSeconds) {
			// Forwards with userState null, leaving UserState in the completion event null.
			this.setMobileIntervalAsync(pToken, pAircraftId, pSeconds, null);
		}

		/// <remarks/>
		public void setMobileIntervalAsync(System.Guid pToken, int pAircraftId, int pSeconds, object userState) {
			if ((this.setMobileIntervalOperationCompleted == null)) {
				this.setMobileIntervalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetMobileIntervalOperationCompleted);
			}
			// Every setMobileIntervalAsync call on this proxy shares one cached callback and one
			// event, so handlers can distinguish concurrent calls only by UserState.
			this.InvokeAsync("setMobileInterval", new object[] {
						pToken,
						pAircraftId,
						pSeconds}, this.setMobileIntervalOperationCompleted, userState);
		}

		/// <summary>
		/// Raises setMobileIntervalCompleted only when subscribed; without a handler the reply and
		/// any error go unseen.
		/// </summary>
		private void OnsetMobileIntervalOperationCompleted(object arg) {
			if ((this.setMobileIntervalCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.setMobileIntervalCompleted(this, new setMobileIntervalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-gateway.example/setMobileTakeoff", RequestNamespace="http://www.soap-gateway.example", ResponseNamespace="http://www.soap-gateway.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool setMobileTakeoff(System.Guid pToken, int pAircraftId, int pTakeoffSpeed, int pLandingSpeed) {
			// pTakeoffSpeed and pLandingSpeed are sent as separate parts in this order; swapping
			// them in the array would send each value under the other's name with no error raised.
			object[] results = this.Invoke("setMobileTakeoff", new object[] {
						pToken,
						pAircraftId,
						pTakeoffSpeed,
						pLandingSpeed});
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginsetMobileTakeoff(System.Guid pToken, int pAircraftId, int pTakeoffSpeed, int pLandingSpeed, System.AsyncCallback callback, object asyncState) {
			// The argument order must match setMobileTakeoff exactly, since the same method
			// metadata is used to serialize this request.
			return this.BeginInvoke("setMobileTakeoff", new object[] {
						pToken,
						pAircraftId,
						pTakeoffSpeed,
						pLandingSpeed}, callback, asyncState);
		}

		/// <remarks/>
		public bool EndsetMobileTakeoff(System.IAsyncResult asyncResult) {
			// Blocks until the request begun by BeginsetMobileTakeoff completes and rethrows its
			// error, if any.
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public void setMobileTakeoffAsync(System.Guid pToken, int pAircraftId, int pTakeoffSpeed, int pLandingSpeed) {
			// Convenience overload: userState is null, so the Completed handler gets no per-call
			// marker.
			this.setMobileTakeoffAsync(pToken, pAircraftId, pTakeoffSpeed, pLandingSpeed, null);
		}

		/// <remarks/>
		public void setMobileTakeoffAsync(System.Guid pToken, int pAircraftId, int pTakeoffSpeed, int pLandingSpeed, object userState) {
			// Lazy creation of the shared completion delegate for this operation, as for the other
			// Async methods.
			if ((this.setMobileTakeoffOperationCompleted == null)) {
				this.setMobileTakeoffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetMobileTakeoffOperationCompleted);
			}
			// Four values go out in signature order and the result comes back through
			// setMobileTakeoffCompleted, not as a return value.
			this.InvokeAsync("setMobileTakeoff", new object[] {
						pToken,
						pAircraftId,
						pTakeoffSpeed,
						pLandingSpeed}, this.setMobileTakeoffOperationCompleted, userState);
		}

		/// <summary>
		/// Wraps the framework's completion data in the setMobileTakeoff-specific args type before
		/// raising the event.
		/// </summary>
		private void OnsetMobileTakeoffOperationCompleted(object arg) {
			if ((this.setMobileTakeoffCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.setMobileTakeoffCompleted(this, new setMobileTakeoffCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-gateway.example/pollAircraft", RequestNamespace="http://www.soap-gateway.example", ResponseNamespace="http://www.soap-gateway.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool pollAircraft(System.Guid pToken, int pAircraftId) {
			// Sends only the token and aircraft id; the boolean reply is returned as the service
			// sends it, with no interpretation added by the proxy.
			object[] results = this.Invoke("pollAircraft", new object[] {
						pToken,
						pAircraftId});
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginpollAircraft(System.Guid pToken, int pAircraftId, System.AsyncCallback callback, object asyncState) {
			// Begin half of pollAircraft; EndpollAircraft must be called with the returned
			// IAsyncResult to collect the reply.
			return this.BeginInvoke("pollAircraft", new object[] {
						pToken,
						pAircraftId}, callback, asyncState);
		}

		/// <remarks/>
		public bool EndpollAircraft(System.IAsyncResult asyncResult) {
			// Rethrows any failure of the polling request before the boolean is unboxed.
			object[] results = this.EndInvoke(asyncResult);
			return ((bool)(results[0]));
		}

		/// <remarks/>
		public void pollAircraftAsync(System.Guid pToken, int pAircraftId) {
			// Passes null as userState, so polls started through this overload cannot be told
			// apart in the handler.
			this.pollAircraftAsync(pToken, pAircraftId, null);
		}

		/// <remarks/>
		public void pollAircraftAsync(System.Guid pToken, int pAircraftId, object userState) {
			// The cached delegate is shared by all pollAircraftAsync calls on this proxy.
			if ((this.pollAircraftOperationCompleted == null)) {
				this.pollAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpollAircraftOperationCompleted);
			}
			this.InvokeAsync("pollAircraft", new object[] {
						pToken,
						pAircraftId}, this.pollAircraftOperationCompleted, userState);
		}

		/// <summary>
		/// Raises pollAircraftCompleted only when a handler is attached; otherwise the result is
		/// discarded.
		/// </summary>
		private void OnpollAircraftOperationCompleted(object arg) {
			if ((this.pollAircraftCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.pollAircraftCompleted(this, new pollAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-gateway.example/maintClientNew", RequestNamespace="http://www.soap-gateway.example", ResponseNamespace="http://www.soap-gateway.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int maintClientNew(sKey pKey, int pClientId, int pDistributorId, string pName, System.DateTime pJoinDate, bool pObserver, string pLocation, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd, bool pRequireSecurePassword) {
			// Unlike the aircraft operations, which take a Guid pToken, the client and billing
			// operations take an sKey object as their first part. All sixteen values, from pKey to
			// pRequireSecurePassword, are sent in signature order.
			object[] results = this.Invoke("maintClientNew", new object[] {
						pKey,
						pClientId,
						pDistributorId,
						pName,
						pJoinDate,
						pObserver,
						pLocation,
						pPrimaryLogin,
						pLicenseWarning,
						pAirtimeWarning,
						pTopupAirtime,
						pTopupMonths,
						pLogoURL,
						pDalraRoId,
						pDalraRoPwd,
						pRequireSecurePassword});
			// This operation replies with an int rather than a bool, so the cast requires the
			// first result part to deserialize as an int.
			return ((int)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginmaintClientNew(sKey pKey, int pClientId, int pDistributorId, string pName, System.DateTime pJoinDate, bool pObserver, string pLocation, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd, bool pRequireSecurePassword, System.AsyncCallback callback, object asyncState) {
			// Must list the same sixteen values in the same order as maintClientNew, since both
			// use that method's message layout.
			return this.BeginInvoke("maintClientNew", new object[] {
						pKey,
						pClientId,
						pDistributorId,
						pName,
						pJoinDate,
						pObserver,
						pLocation,
						pPrimaryLogin,
						pLicenseWarning,
						pAirtimeWarning,
						pTopupAirtime,
						pTopupMonths,
						pLogoURL,
						pDalraRoId,
						pDalraRoPwd,
						pRequireSecurePassword}, callback, asyncState);
		}

		/// <remarks/>
		public int EndmaintClientNew(System.IAsyncResult asyncResult) {
			// Rethrows any fault from the request, then unboxes the int reply the same way as the
			// blocking form.
			object[] results = this.EndInvoke(asyncResult);
			return ((int)(results[0]));
		}

		/// <remarks/>
		public void maintClientNewAsync(sKey pKey, int pClientId, int pDistributorId, string pName, System.DateTime pJoinDate, bool pObserver, string pLocation, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd, bool pRequireSecurePassword) {
			// Forwards all sixteen values plus a null userState to the full overload.
			this.maintClientNewAsync(pKey, pClientId, pDistributorId, pName, pJoinDate, pObserver, pLocation, pPrimaryLogin, pLicenseWarning, pAirtimeWarning, pTopupAirtime, pTopupMonths, pLogoURL, pDalraRoId, pDalraRoPwd, pRequireSecurePassword, null);
		}

		/// <remarks/>
		public void maintClientNewAsync(sKey pKey, int pClientId, int pDistributorId, string pName, System.DateTime pJoinDate, bool pObserver, string pLocation, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd, bool pRequireSecurePassword, object userState) {
			// Lazily creates the shared completion delegate for maintClientNew.
			if ((this.maintClientNewOperationCompleted == null)) {
				this.maintClientNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintClientNewOperationCompleted);
			}
			// The int reply arrives later through maintClientNewCompleted; this call itself
			// returns nothing.
			this.InvokeAsync("maintClientNew", new object[] {
						pKey,
						pClientId,
						pDistributorId,
						pName,
						pJoinDate,
						pObserver,
						pLocation,
						pPrimaryLogin,
						pLicenseWarning,
						pAirtimeWarning,
						pTopupAirtime,
						pTopupMonths,
						pLogoURL,
						pDalraRoId,
						pDalraRoPwd,
						pRequireSecurePassword}, this.maintClientNewOperationCompleted, userState);
		}

		/// <summary>
		/// Raises maintClientNewCompleted only if subscribed, passing Error and Cancelled through
		/// unchanged.
		/// </summary>
		private void OnmaintClientNewOperationCompleted(object arg) {
			if ((this.maintClientNewCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.maintClientNewCompleted(this, new maintClientNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-gateway.example/fetchClientBilling", RequestNamespace="http://www.soap-gateway.example", ResponseNamespace="http://www.soap-gateway.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string fetchClientBilling(sKey pKey, int pClientId) {
			// The reply is one string; any structure inside it is left to the caller to parse.
			object[] results = this.Invoke("fetchClientBilling", new object[] {
						pKey,
						pClientId});
			// A string cast, so the value is passed on exactly as the serializer produced it.
			return ((string)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginfetchClientBilling(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
			// Begin half of fetchClientBilling; the string is obtained from EndfetchClientBilling.
			return this.BeginInvoke("fetchClientBilling", new object[] {
						pKey,
						pClientId}, callback, asyncState);
		}

		/// <remarks/>
		public string EndfetchClientBilling(System.IAsyncResult asyncResult) {
			// Waits for the request if needed and rethrows its error before the string is
			// returned.
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}

		/// <remarks/>
		public void fetchClientBillingAsync(sKey pKey, int pClientId) {
			// Null userState, so UserState in the completion event is null.
			this.fetchClientBillingAsync(pKey, pClientId, null);
		}

		/// <remarks/>
		public void fetchClientBillingAsync(sKey pKey, int pClientId, object userState) {
			// Same lazy, per-proxy caching of the completion delegate as the other operations.
			if ((this.fetchClientBillingOperationCompleted == null)) {
				this.fetchClientBillingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchClientBillingOperationCompleted);
			}
			// The string reply is delivered through fetchClientBillingCompleted.
			this.InvokeAsync("fetchClientBilling", new object[] {
						pKey,
						pClientId}, this.fetchClientBillingOperationCompleted, userState);
		}

		/// <summary>
		/// Raises fetchClientBillingCompleted only if subscribed.
		/// </summary>
		private void OnfetchClientBillingOperationCompleted(object arg) {
			if ((this.fetchClientBillingCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.fetchClientBillingCompleted(this, new fetchClientBillingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-gateway.example/maintClientBilling", RequestNamespace="http://www.soap-gateway.example", ResponseNamespace="http://www.soap-gateway.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int maintClientBilling(sKey pKey, int pBillingId, int pClientId, string pCompany, string pCountry, string pTaxNumber, string pContactPerson, string pEMailAddress, string pBillingAddress, string pTelephone, string pFax) {
			// Sends eleven values. maintClientBillingNew sends the same ones plus pBillingType
			// after pClientId and pTerms at the end, so the two arrays do not line up position by
			// position and must not be copied between them.
			object[] results = this.Invoke("maintClientBilling", new object[] {
						pKey,
						pBillingId,
						pClientId,
						pCompany,
						pCountry,
						pTaxNumber,
						pContactPerson,
						pEMailAddress,
						pBillingAddress,
						pTelephone,
						pFax});
			// The reply part is unboxed as an int, as in maintClientNew.
			return ((int)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginmaintClientBilling(sKey pKey, int pBillingId, int pClientId, string pCompany, string pCountry, string pTaxNumber, string pContactPerson, string pEMailAddress, string pBillingAddress, string pTelephone, string pFax, System.AsyncCallback callback, object asyncState) {
			// Must list the same eleven values in the same order as maintClientBilling.
			return this.BeginInvoke("maintClientBilling", new object[] {
						pKey,
						pBillingId,
						pClientId,
						pCompany,
						pCountry,
						pTaxNumber,
						pContactPerson,
						pEMailAddress,
						pBillingAddress,
						pTelephone,
						pFax}, callback, asyncState);
		}

		/// <remarks/>
		public int EndmaintClientBilling(System.IAsyncResult asyncResult) {
			// Rethrows any fault from the request before the int is unboxed.
			object[] results = this.EndInvoke(asyncResult);
			return ((int)(results[0]));
		}

		/// <remarks/>
		public void maintClientBillingAsync(sKey pKey, int pBillingId, int pClientId, string pCompany, string pCountry, string pTaxNumber, string pContactPerson, string pEMailAddress, string pBillingAddress, string pTelephone, string pFax) {
			// Passes null as userState to the full overload.
			this.maintClientBillingAsync(pKey, pBillingId, pClientId, pCompany, pCountry, pTaxNumber, pContactPerson, pEMailAddress, pBillingAddress, pTelephone, pFax, null);
		}

		/// <remarks/>
		public void maintClientBillingAsync(sKey pKey, int pBillingId, int pClientId, string pCompany, string pCountry, string pTaxNumber, string pContactPerson, string pEMailAddress, string pBillingAddress, string pTelephone, string pFax, object userState) {
			// Creates the maintClientBilling completion delegate on first use and reuses it
			// afterwards.
			if ((this.maintClientBillingOperationCompleted == null)) {
				this.maintClientBillingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintClientBillingOperationCompleted);
			}
			// The int reply comes back through maintClientBillingCompleted, with userState passed
			// through to that event.
			this.InvokeAsync("maintClientBilling", new object[] {
						pKey,
						pBillingId,
						pClientId,
						pCompany,
						pCountry,
						pTaxNumber,
						pContactPerson,
						pEMailAddress,
						pBillingAddress,
						pTelephone,
						pFax}, this.maintClientBillingOperationCompleted, userState);
		}

		/// <summary>
		/// Raises maintClientBillingCompleted only when a handler is attached.
		/// </summary>
		private void OnmaintClientBillingOperationCompleted(object arg) {
			if ((this.maintClientBillingCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.maintClientBillingCompleted(this, new maintClientBillingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-gateway.example/maintClientBillingNew", RequestNamespace="http://www.soap-gateway.example", ResponseNamespace="http://www.soap-gateway.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int maintClientBillingNew(sKey pKey, int pBillingId, int pClientId, string pBillingType, string pCompany, string pCountry, string pTaxNumber, string pContactPerson, string pEMailAddress, string pBillingAddress, string pTelephone, string pFax, string pTerms) {
			// pBillingType is the fourth element and pTerms the last of the thirteen; a value
			// placed one slot off would be sent under the neighbouring part's name.
			object[] results = this.Invoke("maintClientBillingNew", new object[] {
						pKey,
						pBillingId,
						pClientId,
						pBillingType,
						pCompany,
						pCountry,
						pTaxNumber,
						pContactPerson,
						pEMailAddress,
						pBillingAddress,
						pTelephone,
						pFax,
						pTerms});
			// Reply unboxed as an int, as for maintClientBilling.
			return ((int)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginmaintClientBillingNew(sKey pKey, int pBillingId, int pClientId, string pBillingType, string pCompany, string pCountry, string pTaxNumber, string pContactPerson, string pEMailAddress, string pBillingAddress, string pTelephone, string pFax, string pTerms, System.AsyncCallback callback, object asyncState) {
			// Same thirteen-value order as maintClientBillingNew, since that method's layout is
			// used for serialization.
			return this.BeginInvoke("maintClientBillingNew", new object[] {
						pKey,
						pBillingId,
						pClientId,
						pBillingType,
						pCompany,
						pCountry,
						pTaxNumber,
						pContactPerson,
						pEMailAddress,
						pBillingAddress,
						pTelephone,
						pFax,
						pTerms}, callback, asyncState);
		}

		/// <remarks/>
		public int EndmaintClientBillingNew(System.IAsyncResult asyncResult) {
			// Rethrows any fault from the request, then returns the int reply.
			object[] results = this.EndInvoke(asyncResult);
			return ((int)(results[0]));
		}

		/// <remarks/>
		public void maintClientBillingNewAsync(sKey pKey, int pBillingId, int pClientId, string pBillingType, string pCompany, string pCountry, string pTaxNumber, string pContactPerson, string pEMailAddress, string pBillingAddress, string pTelephone, string pFax, string pTerms) {
			// Forwards the thirteen values with a null userState.
			this.maintClientBillingNewAsync(pKey, pBillingId, pClientId, pBillingType, pCompany, pCountry, pTaxNumber, pContactPerson, pEMailAddress, pBillingAddress, pTelephone, pFax, pTerms, null);
		}

		/// <remarks/>
		public void maintClientBillingNewAsync(sKey pKey, int pBillingId, int pClientId, string pBillingType, string pCompany, string pCountry, string pTaxNumber, string pContactPerson, string pEMailAddress, string pBillingAddress, string pTelephone, string pFax, string pTerms, object userState) {
			// Lazily creates the maintClientBillingNew completion delegate, shared by all its
			// calls on this proxy.
			if ((this.maintClientBillingNewOperationCompleted == null)) {
				this.maintClientBillingNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintClientBillingNewOperationCompleted);
			}
			this.InvokeAsync("maintClientBillingNew", new object[] {
						pKey,
						pBillingId,
						pClientId,
						pBillingType,
						pCompany,
						pCountry,
						pTaxNumber,
						pContactPerson,
						pEMailAddress,
						pBillingAddress,
						pTelephone,
						pFax,
						pTerms}, this.maintClientBillingNewOperationCompleted, userState);
		}

		/// <summary>
		/// Raises maintClientBillingNewCompleted only if subscribed, passing the framework's
		/// completion data through.
		/// </summary>
		private void OnmaintClientBillingNewOperationCompleted(object arg) {
			if ((this.maintClientBillingNewCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.maintClientBillingNewCompleted(this, new maintClientBillingNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <remarks/>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-gateway.example/fetchAircraftTypes", RequestNamespace="http://www.soap-gateway.example", ResponseNamespace="http://www.soap-gateway.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string fetchAircraftTypes(sKey pKey) {
			// The only argument is pKey; the reply is a single string.
			object[] results = this.Invoke("fetchAircraftTypes", new object[] {
						pKey});
			return ((string)(results[0]));
		}

		/// <remarks/>
		public System.IAsyncResult BeginfetchAircraftTypes(sKey pKey, System.AsyncCallback callback, object asyncState) {
			// Begin half of fetchAircraftTypes; the string comes from EndfetchAircraftTypes.
			return this.BeginInvoke("fetchAircraftTypes", new object[] {
						pKey}, callback, asyncState);
		}

		/// <remarks/>
		public string EndfetchAircraftTypes(System.IAsyncResult asyncResult) {
			// Rethrows any error from the request before returning the string.
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}

		/// <remarks/>
		public void fetchAircraftTypesAsync(sKey pKey) {
			// Forwards with userState null, so calls made through this overload leave UserState
			// null in their completion event.
			this.fetchAircraftTypesAsync(pKey, null);
		}
	}
}
