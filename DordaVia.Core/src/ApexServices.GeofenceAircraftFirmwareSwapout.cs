/*
 * Calls remote SOAP operations over HTTP that act on geofences, aircraft, firmware files, swapouts
 * and transfers, and that fetch countries, security functions and keyed aircraft data. Each
 * operation is offered in up to three forms, and every form packs its arguments into a positional
 * object array for the base SoapHttpClientProtocol. The blocking form goes through Invoke, the
 * Begin/End pair through BeginInvoke and EndInvoke, and the event form through InvokeAsync. In the
 * event form, a private handler turns the base class's completion arguments into an
 * operation-specific event args object. That form depends on a per-operation callback field,
 * created on first use and kept afterwards, and on an event that must be subscribed before the
 * call completes. Every result comes back as an object array whose first element is cast to the
 * declared return type.
 */
namespace DordaVia {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts delGeofence without blocking and returns the IAsyncResult that must later be
        /// passed to EnddelGeofence, and asyncState comes back on that result's AsyncState
        /// property. The base class looks up the operation-name string among this class's
        /// SOAP-attributed methods by exact name, so the string has to change whenever that method
        /// is renamed.
        /// </summary>
        public System.IAsyncResult BegindelGeofence(System.Guid pToken, int pGeofenceId, System.AsyncCallback callback, object asyncState) {
            // The callback runs on a thread-pool thread, not on the caller's context. Contrast
            // this with the event-based form below.
            return this.BeginInvoke("delGeofence", new object[] {
                        pToken,
                        pGeofenceId}, callback, asyncState);
        }
        
        /// <summary>
        /// If the call is still running, EndInvoke waits for it, so calling this straight after
        /// BegindelGeofence turns the pair into a plain blocking call.
        /// </summary>
        public bool EnddelGeofence(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any SOAP fault or transport error raised during the call. It must
            // be called exactly once per BeginInvoke result.
            object[] results = this.EndInvoke(asyncResult);
            // A wrapped response with a single bool return always puts that value at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState. Several concurrent calls started without distinct
        /// user states cannot be told apart when they complete.
        /// </summary>
        public void delGeofenceAsync(System.Guid pToken, int pGeofenceId) {
            // Passes null as the state, so both overloads share one completion handler and one
            // event.
            this.delGeofenceAsync(pToken, pGeofenceId, null);
        }
        
        /// <summary>
        /// userState is handed back untouched in the completed event. It is the only way to match a
        /// completion to the call that started it.
        /// </summary>
        public void delGeofenceAsync(System.Guid pToken, int pGeofenceId, object userState) {
            // The callback delegate is created lazily on first use and then reused for every later
            // call. A check-then-assign race between threads at worst creates two equal delegates,
            // which is harmless.
            if ((this.delGeofenceOperationCompleted == null)) {
                // The delegate wraps the private handler below, and InvokeAsync posts it through
                // the captured context once the response has been read and deserialized.
                this.delGeofenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelGeofenceOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context. On a UI thread, the
            // completion handler therefore runs back on that thread.
            this.InvokeAsync("delGeofence", new object[] {
                        pToken,
                        pGeofenceId}, this.delGeofenceOperationCompleted, userState);
        }
        
        /// <summary>
        /// The argument is always the InvokeCompletedEventArgs produced by the base class for this
        /// operation, so the cast cannot fail for calls started through delGeofenceAsync.
        /// </summary>
        private void OndelGeofenceOperationCompleted(object arg) {
            // When the checked field is null, the result is dropped. Any server error or
            // cancellation is then also lost silently, since nothing else observes it.
            if ((this.delGeofenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. If Error is
                // set, the server returned no result, and the args type must not be read for a
                // value without checking first.
                this.delGeofenceCompleted(this, new delGeofenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal style means the request element is named after the operation, and each
        /// parameter becomes a child element named after the C# parameter. Renaming pToken or
        /// pGeofenceId therefore changes the wire format, not just the source.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/getGeofenceAircrafts", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getGeofenceAircrafts(System.Guid pToken, int pGeofenceId) {
            // Invoke blocks the calling thread until the response arrives or the client's Timeout
            // property elapses.
            object[] results = this.Invoke("getGeofenceAircrafts", new object[] {
                        pToken,
                        pGeofenceId});
            // The result string is returned as sent. Any structure inside it must be parsed by the
            // caller, since the service declares it only as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the same arguments in the same order as the blocking getGeofenceAircrafts, token
        /// first and then geofence id, and the IAsyncResult it returns is valid only with
        /// EndgetGeofenceAircrafts.
        /// </summary>
        public System.IAsyncResult BegingetGeofenceAircrafts(System.Guid pToken, int pGeofenceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getGeofenceAircrafts", new object[] {
                        pToken,
                        pGeofenceId}, callback, asyncState);
        }
        
        /// <summary>
        /// This cast mirrors the blocking form. A missing result element yields null, not an empty
        /// string.
        /// </summary>
        public string EndgetGeofenceAircrafts(System.IAsyncResult asyncResult) {
            // A SOAP fault from the server is rethrown here as a SoapException, so this is the
            // line where a server-side failure of the asynchronous call shows up.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the result arrives only through the completed event and
        /// never as a return value.
        /// </summary>
        public void getGeofenceAircraftsAsync(System.Guid pToken, int pGeofenceId) {
            this.getGeofenceAircraftsAsync(pToken, pGeofenceId, null);
        }
        
        public void getGeofenceAircraftsAsync(System.Guid pToken, int pGeofenceId, object userState) {
            if ((this.getGeofenceAircraftsOperationCompleted == null)) {
                // Each operation has its own callback field and handler, so completions of
                // different operations never share an event, even when several run at the same
                // time.
                this.getGeofenceAircraftsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGeofenceAircraftsOperationCompleted);
            }
            // The array must match the blocking form's order exactly, because the base class maps
            // it by position onto the parameters of the attributed method with this name.
            this.InvokeAsync("getGeofenceAircrafts", new object[] {
                        pToken,
                        pGeofenceId}, this.getGeofenceAircraftsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because it runs as a SendOrPostCallback, arg arrives typed as object. When the call
        /// failed or was cancelled, Error or Cancelled records that, and Results is handed on as it
        /// stands.
        /// </summary>
        private void OngetGeofenceAircraftsOperationCompleted(object arg) {
            if ((this.getGeofenceAircraftsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this proxy as sender, so one handler shared by several
                // proxy instances can tell which instance finished.
                this.getGeofenceAircraftsCompleted(this, new getGeofenceAircraftsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction string and the two namespaces have to match the service description
        /// exactly. The compiler cannot check them, so a mismatch shows up only when a request is
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/setGeofenceAircraft", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setGeofenceAircraft(System.Guid pToken, int pGeofenceId, int pAircraftId, string pRestriction, bool pForwardToAircraft) {
            // pRestriction is sent before pForwardToAircraft. That order must match the service
            // contract, because the array is mapped by position.
            object[] results = this.Invoke("setGeofenceAircraft", new object[] {
                        pToken,
                        pGeofenceId,
                        pAircraftId,
                        pRestriction,
                        pForwardToAircraft});
            // The cast unboxes straight to bool, so the first result must be a boxed bool, and any
            // other type throws InvalidCastException here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// pForwardToAircraft is the last value sent. callback and asyncState are not serialized
        /// and only control the local completion.
        /// </summary>
        public System.IAsyncResult BeginsetGeofenceAircraft(System.Guid pToken, int pGeofenceId, int pAircraftId, string pRestriction, bool pForwardToAircraft, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setGeofenceAircraft", new object[] {
                        pToken,
                        pGeofenceId,
                        pAircraftId,
                        pRestriction,
                        pForwardToAircraft}, callback, asyncState);
        }
        
        /// <summary>
        /// A false result is a server-side outcome, not an exception. Transport and SOAP errors
        /// surface as exceptions instead.
        /// </summary>
        public bool EndsetGeofenceAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void setGeofenceAircraftAsync(System.Guid pToken, int pGeofenceId, int pAircraftId, string pRestriction, bool pForwardToAircraft) {
            this.setGeofenceAircraftAsync(pToken, pGeofenceId, pAircraftId, pRestriction, pForwardToAircraft, null);
        }
        
        public void setGeofenceAircraftAsync(System.Guid pToken, int pGeofenceId, int pAircraftId, string pRestriction, bool pForwardToAircraft, object userState) {
            if ((this.setGeofenceAircraftOperationCompleted == null)) {
                // This field is assigned once and then reused for the life of the proxy, so
                // repeated calls allocate no new delegate.
                this.setGeofenceAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGeofenceAircraftOperationCompleted);
            }
            // pForwardToAircraft is a bool, so it is always sent as true or false and cannot be
            // left unspecified.
            this.InvokeAsync("setGeofenceAircraft", new object[] {
                        pToken,
                        pGeofenceId,
                        pAircraftId,
                        pRestriction,
                        pForwardToAircraft}, this.setGeofenceAircraftOperationCompleted, userState);
        }
        
        private void OnsetGeofenceAircraftOperationCompleted(object arg) {
            if ((this.setGeofenceAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boxed boolean outcome is still inside the results array when it is handed
                // on, unconverted, so a subscriber must check Error before relying on any value.
                this.setGeofenceAircraftCompleted(this, new setGeofenceAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal use with wrapped parameters means the reply is a single wrapper element around
        /// the return value, and the base class unpacks that element into the results array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/delGeofenceAircraft", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool delGeofenceAircraft(System.Guid pToken, int pGeofenceId, int pAircraftId) {
            // This removes a single aircraft from a geofence. delGeofence, by contrast, takes only
            // the geofence id.
            object[] results = this.Invoke("delGeofenceAircraft", new object[] {
                        pToken,
                        pGeofenceId,
                        pAircraftId});
            // A false value raises no exception, so callers that treat false as failure must check
            // the return value themselves.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Only the three request values go into the array and onto the wire. The last two
        /// parameters stay on the client.
        /// </summary>
        public System.IAsyncResult BegindelGeofenceAircraft(System.Guid pToken, int pGeofenceId, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("delGeofenceAircraft", new object[] {
                        pToken,
                        pGeofenceId,
                        pAircraftId}, callback, asyncState);
        }
        
        public bool EnddelGeofenceAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void delGeofenceAircraftAsync(System.Guid pToken, int pGeofenceId, int pAircraftId) {
            this.delGeofenceAircraftAsync(pToken, pGeofenceId, pAircraftId, null);
        }
        
        public void delGeofenceAircraftAsync(System.Guid pToken, int pGeofenceId, int pAircraftId, object userState) {
            if ((this.delGeofenceAircraftOperationCompleted == null)) {
                this.delGeofenceAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelGeofenceAircraftOperationCompleted);
            }
            // The order is token, geofence id, aircraft id. The blocking, Begin and event forms
            // each build this array separately, so all three must keep the same order.
            this.InvokeAsync("delGeofenceAircraft", new object[] {
                        pToken,
                        pGeofenceId,
                        pAircraftId}, this.delGeofenceAircraftOperationCompleted, userState);
        }
        
        private void OndelGeofenceAircraftOperationCompleted(object arg) {
            if ((this.delGeofenceAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delGeofenceAircraftCompleted(this, new delGeofenceAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is an XML string element, so markup inside the value travels escaped on the
        /// wire and is already unescaped in the returned string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/getFirmware", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getFirmware(System.Guid pToken) {
            // Only the token is sent, so the reply depends solely on who the caller is.
            object[] results = this.Invoke("getFirmware", new object[] {
                        pToken});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Only the token is serialized, and callback and asyncState stay local.
        /// </summary>
        public System.IAsyncResult BegingetFirmware(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFirmware", new object[] {
                        pToken}, callback, asyncState);
        }
        
        public string EndgetFirmware(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getFirmwareAsync(System.Guid pToken) {
            this.getFirmwareAsync(pToken, null);
        }
        
        public void getFirmwareAsync(System.Guid pToken, object userState) {
            if ((this.getFirmwareOperationCompleted == null)) {
                // The handler is bound once here and serves every later getFirmwareAsync call on
                // this proxy.
                this.getFirmwareOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFirmwareOperationCompleted);
            }
            this.InvokeAsync("getFirmware", new object[] {
                        pToken}, this.getFirmwareOperationCompleted, userState);
        }
        
        private void OngetFirmwareOperationCompleted(object arg) {
            if ((this.getFirmwareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFirmwareCompleted(this, new getFirmwareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return-value attribute below marks the reply element as base64Binary, so its text is
        /// decoded into bytes before Invoke returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/getFirmwareFile", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getFirmwareFile(System.Guid pToken, string pFilename) {
            // The whole file comes back in memory in one reply. n bytes travel as about 4n/3
            // base64 characters, so a 3,000,000-byte file is about 4,000,000 characters of text
            // before decoding.
            object[] results = this.Invoke("getFirmwareFile", new object[] {
                        pToken,
                        pFilename});
            // If the server returns no element, the cast yields null rather than an empty array,
            // so callers must check for null before using the length.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same two request values as the blocking form, and the IAsyncResult it returns
        /// pairs only with EndgetFirmwareFile.
        /// </summary>
        public System.IAsyncResult BegingetFirmwareFile(System.Guid pToken, string pFilename, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFirmwareFile", new object[] {
                        pToken,
                        pFilename}, callback, asyncState);
        }
        
        /// <summary>
        /// The whole base64 payload is decoded before the array is returned. There is no streaming
        /// in either the begin/end or the event form.
        /// </summary>
        public byte[] EndgetFirmwareFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        public void getFirmwareFileAsync(System.Guid pToken, string pFilename) {
            this.getFirmwareFileAsync(pToken, pFilename, null);
        }
        
        public void getFirmwareFileAsync(System.Guid pToken, string pFilename, object userState) {
            if ((this.getFirmwareFileOperationCompleted == null)) {
                this.getFirmwareFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFirmwareFileOperationCompleted);
            }
            this.InvokeAsync("getFirmwareFile", new object[] {
                        pToken,
                        pFilename}, this.getFirmwareFileOperationCompleted, userState);
        }
        
        private void OngetFirmwareFileOperationCompleted(object arg) {
            if ((this.getFirmwareFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFirmwareFileCompleted(this, new getFirmwareFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlSerializer writes pLicenseStart as xs:dateTime, and its Kind decides what zone
        /// information is written: a UTC marker for Utc, a local offset for Local, none for
        /// Unspecified. The same clock time can therefore reach the server as different instants.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/setAircraftSwapout", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftSwapout(System.Guid pToken, int pOldAircraftId, int pNewAircraftId, bool pTransferAirtime, bool pTransferLicense, bool pBackToStock, System.DateTime pLicenseStart, bool pMigrateHistory) {
            // The object array is positional and must match the declared parameter order exactly.
            // Swapping pOldAircraftId and pNewAircraftId here would compile but send the ids
            // reversed.
            object[] results = this.Invoke("setAircraftSwapout", new object[] {
                        pToken,
                        pOldAircraftId,
                        pNewAircraftId,
                        pTransferAirtime,
                        pTransferLicense,
                        pBackToStock,
                        pLicenseStart,
                        pMigrateHistory});
            // The single bool is the only result. Which of the transfer flags took effect is not
            // reported separately.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends the same eight values in the same order as the blocking form. Each form builds its
        /// own array, so an edit to one must be repeated in the other two.
        /// </summary>
        public System.IAsyncResult BeginsetAircraftSwapout(System.Guid pToken, int pOldAircraftId, int pNewAircraftId, bool pTransferAirtime, bool pTransferLicense, bool pBackToStock, System.DateTime pLicenseStart, bool pMigrateHistory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAircraftSwapout", new object[] {
                        pToken,
                        pOldAircraftId,
                        pNewAircraftId,
                        pTransferAirtime,
                        pTransferLicense,
                        pBackToStock,
                        pLicenseStart,
                        pMigrateHistory}, callback, asyncState);
        }
        
        /// <summary>
        /// This must be given the result of BeginsetAircraftSwapout. Passing a result from another
        /// operation makes EndInvoke fail.
        /// </summary>
        public bool EndsetAircraftSwapout(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes every argument on unchanged, with a null state.
        /// </summary>
        public void setAircraftSwapoutAsync(System.Guid pToken, int pOldAircraftId, int pNewAircraftId, bool pTransferAirtime, bool pTransferLicense, bool pBackToStock, System.DateTime pLicenseStart, bool pMigrateHistory) {
            this.setAircraftSwapoutAsync(pToken, pOldAircraftId, pNewAircraftId, pTransferAirtime, pTransferLicense, pBackToStock, pLicenseStart, pMigrateHistory, null);
        }
        
        public void setAircraftSwapoutAsync(System.Guid pToken, int pOldAircraftId, int pNewAircraftId, bool pTransferAirtime, bool pTransferLicense, bool pBackToStock, System.DateTime pLicenseStart, bool pMigrateHistory, object userState) {
            if ((this.setAircraftSwapoutOperationCompleted == null)) {
                this.setAircraftSwapoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftSwapoutOperationCompleted);
            }
            // This order must match setAircraftSwapout's parameter list, because the base class
            // maps the array onto that method's parameters by position.
            this.InvokeAsync("setAircraftSwapout", new object[] {
                        pToken,
                        pOldAircraftId,
                        pNewAircraftId,
                        pTransferAirtime,
                        pTransferLicense,
                        pBackToStock,
                        pLicenseStart,
                        pMigrateHistory}, this.setAircraftSwapoutOperationCompleted, userState);
        }
        
        private void OnsetAircraftSwapoutOperationCompleted(object arg) {
            if ((this.setAircraftSwapoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAircraftSwapoutCompleted(this, new setAircraftSwapoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is a separate SOAP action from setAircraftSwapout, so choosing between the two
        /// methods chooses which server operation runs, and only this one carries pAirtimeStart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/setAircraftSwapoutNew", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftSwapoutNew(System.Guid pToken, int pOldAircraftId, int pNewAircraftId, bool pTransferAirtime, bool pTransferLicense, bool pBackToStock, System.DateTime pLicenseStart, bool pMigrateHistory, System.DateTime pAirtimeStart) {
            // This is the same array as setAircraftSwapout with pAirtimeStart appended last. Keep
            // the two lists aligned when either operation changes.
            object[] results = this.Invoke("setAircraftSwapoutNew", new object[] {
                        pToken,
                        pOldAircraftId,
                        pNewAircraftId,
                        pTransferAirtime,
                        pTransferLicense,
                        pBackToStock,
                        pLicenseStart,
                        pMigrateHistory,
                        pAirtimeStart});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Sends nine request values with pAirtimeStart last. callback and asyncState follow them
        /// and are not sent.
        /// </summary>
        public System.IAsyncResult BeginsetAircraftSwapoutNew(System.Guid pToken, int pOldAircraftId, int pNewAircraftId, bool pTransferAirtime, bool pTransferLicense, bool pBackToStock, System.DateTime pLicenseStart, bool pMigrateHistory, System.DateTime pAirtimeStart, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAircraftSwapoutNew", new object[] {
                        pToken,
                        pOldAircraftId,
                        pNewAircraftId,
                        pTransferAirtime,
                        pTransferLicense,
                        pBackToStock,
                        pLicenseStart,
                        pMigrateHistory,
                        pAirtimeStart}, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the result from BeginsetAircraftSwapoutNew, not from
        /// BeginsetAircraftSwapout, even though both end in a bool.
        /// </summary>
        public bool EndsetAircraftSwapoutNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void setAircraftSwapoutNewAsync(System.Guid pToken, int pOldAircraftId, int pNewAircraftId, bool pTransferAirtime, bool pTransferLicense, bool pBackToStock, System.DateTime pLicenseStart, bool pMigrateHistory, System.DateTime pAirtimeStart) {
            this.setAircraftSwapoutNewAsync(pToken, pOldAircraftId, pNewAircraftId, pTransferAirtime, pTransferLicense, pBackToStock, pLicenseStart, pMigrateHistory, pAirtimeStart, null);
        }
        
        public void setAircraftSwapoutNewAsync(System.Guid pToken, int pOldAircraftId, int pNewAircraftId, bool pTransferAirtime, bool pTransferLicense, bool pBackToStock, System.DateTime pLicenseStart, bool pMigrateHistory, System.DateTime pAirtimeStart, object userState) {
            if ((this.setAircraftSwapoutNewOperationCompleted == null)) {
                this.setAircraftSwapoutNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftSwapoutNewOperationCompleted);
            }
            // Both DateTime values follow XmlSerializer's Kind handling, so passing a UTC
            // pLicenseStart with a Local pAirtimeStart sends them with different zone markers.
            this.InvokeAsync("setAircraftSwapoutNew", new object[] {
                        pToken,
                        pOldAircraftId,
                        pNewAircraftId,
                        pTransferAirtime,
                        pTransferLicense,
                        pBackToStock,
                        pLicenseStart,
                        pMigrateHistory,
                        pAirtimeStart}, this.setAircraftSwapoutNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// It runs through setAircraftSwapoutNewOperationCompleted, which is separate from
        /// setAircraftSwapout's field, so subscribers to one event never see the other operation's
        /// completions.
        /// </summary>
        private void OnsetAircraftSwapoutNewOperationCompleted(object arg) {
            if ((this.setAircraftSwapoutNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAircraftSwapoutNewCompleted(this, new setAircraftSwapoutNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here pTransferAirtime is a DateTime, while in the swapout calls it is a flag, so
        /// arguments copied between these operations do not keep the same meaning.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/setAircraftTransfer", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftTransfer(System.Guid pToken, int pAircraftId, int pNewClientId, bool pExpireSubscription, System.DateTime pTransferAirtime) {
            // pNewClientId is sent third, between the aircraft id and pExpireSubscription,
            // matching the declared signature.
            object[] results = this.Invoke("setAircraftTransfer", new object[] {
                        pToken,
                        pAircraftId,
                        pNewClientId,
                        pExpireSubscription,
                        pTransferAirtime});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// DateTime cannot be null, so leaving pTransferAirtime at its default still sends
        /// 0001-01-01T00:00:00 as a real value.
        /// </summary>
        public System.IAsyncResult BeginsetAircraftTransfer(System.Guid pToken, int pAircraftId, int pNewClientId, bool pExpireSubscription, System.DateTime pTransferAirtime, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAircraftTransfer", new object[] {
                        pToken,
                        pAircraftId,
                        pNewClientId,
                        pExpireSubscription,
                        pTransferAirtime}, callback, asyncState);
        }
        
        public bool EndsetAircraftTransfer(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void setAircraftTransferAsync(System.Guid pToken, int pAircraftId, int pNewClientId, bool pExpireSubscription, System.DateTime pTransferAirtime) {
            this.setAircraftTransferAsync(pToken, pAircraftId, pNewClientId, pExpireSubscription, pTransferAirtime, null);
        }
        
        public void setAircraftTransferAsync(System.Guid pToken, int pAircraftId, int pNewClientId, bool pExpireSubscription, System.DateTime pTransferAirtime, object userState) {
            if ((this.setAircraftTransferOperationCompleted == null)) {
                this.setAircraftTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftTransferOperationCompleted);
            }
            // The five values keep the blocking form's order, with pExpireSubscription before
            // pTransferAirtime.
            this.InvokeAsync("setAircraftTransfer", new object[] {
                        pToken,
                        pAircraftId,
                        pNewClientId,
                        pExpireSubscription,
                        pTransferAirtime}, this.setAircraftTransferOperationCompleted, userState);
        }
        
        private void OnsetAircraftTransferOperationCompleted(object arg) {
            if ((this.setAircraftTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAircraftTransferCompleted(this, new setAircraftTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The namespaces and SOAPAction are fixed for this operation, and only the token is
        /// carried in the request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/getCountries", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getCountries(System.Guid pToken) {
            // This takes only a token and no filter, so the full list comes back in one string
            // each time.
            object[] results = this.Invoke("getCountries", new object[] {
                        pToken});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// asyncState here has nothing to do with the userState of getCountriesAsync, because the
        /// Begin/End and event styles track their calls separately.
        /// </summary>
        public System.IAsyncResult BegingetCountries(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCountries", new object[] {
                        pToken}, callback, asyncState);
        }
        
        public string EndgetCountries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getCountriesAsync(System.Guid pToken) {
            this.getCountriesAsync(pToken, null);
        }
        
        public void getCountriesAsync(System.Guid pToken, object userState) {
            if ((this.getCountriesOperationCompleted == null)) {
                this.getCountriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCountriesOperationCompleted);
            }
            this.InvokeAsync("getCountries", new object[] {
                        pToken}, this.getCountriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The result string stays unparsed inside Results, so a consumer of the completed event
        /// has to parse it just as a caller of the blocking form does.
        /// </summary>
        private void OngetCountriesOperationCompleted(object arg) {
            if ((this.getCountriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCountriesCompleted(this, new getCountriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is one string element, so an empty element gives an empty string and an absent
        /// one gives null, and both can reach the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/getSecurityFunctions", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getSecurityFunctions(System.Guid pToken) {
            // The reply is scoped by the token alone, with no other input.
            object[] results = this.Invoke("getSecurityFunctions", new object[] {
                        pToken});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegingetSecurityFunctions(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSecurityFunctions", new object[] {
                        pToken}, callback, asyncState);
        }
        
        public string EndgetSecurityFunctions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getSecurityFunctionsAsync(System.Guid pToken) {
            this.getSecurityFunctionsAsync(pToken, null);
        }
        
        public void getSecurityFunctionsAsync(System.Guid pToken, object userState) {
            if ((this.getSecurityFunctionsOperationCompleted == null)) {
                this.getSecurityFunctionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSecurityFunctionsOperationCompleted);
            }
            this.InvokeAsync("getSecurityFunctions", new object[] {
                        pToken}, this.getSecurityFunctionsOperationCompleted, userState);
        }
        
        private void OngetSecurityFunctionsOperationCompleted(object arg) {
            if ((this.getSecurityFunctionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSecurityFunctionsCompleted(this, new getSecurityFunctionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first argument is an sKey rather than a Guid token, so the first request element is
        /// whatever XML the XmlSerializer produces for the sKey type, not a Guid string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/directAircrafts", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircrafts(sKey pKey, int pSubscriptionId, bool pGetAllData) {
            // pGetAllData goes last. With false, the server decides what subset is returned.
            object[] results = this.Invoke("directAircrafts", new object[] {
                        pKey,
                        pSubscriptionId,
                        pGetAllData});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Takes the same key, subscription id and flag as the blocking form, and the IAsyncResult
        /// it returns pairs only with EnddirectAircrafts.
        /// </summary>
        public System.IAsyncResult BegindirectAircrafts(sKey pKey, int pSubscriptionId, bool pGetAllData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directAircrafts", new object[] {
                        pKey,
                        pSubscriptionId,
                        pGetAllData}, callback, asyncState);
        }
        
        public string EnddirectAircrafts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directAircraftsAsync(sKey pKey, int pSubscriptionId, bool pGetAllData) {
            this.directAircraftsAsync(pKey, pSubscriptionId, pGetAllData, null);
        }
        
        public void directAircraftsAsync(sKey pKey, int pSubscriptionId, bool pGetAllData, object userState) {
            if ((this.directAircraftsOperationCompleted == null)) {
                this.directAircraftsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAircraftsOperationCompleted);
            }
            // This uses the same positional order as the blocking directAircrafts call, with the
            // key first.
            this.InvokeAsync("directAircrafts", new object[] {
                        pKey,
                        pSubscriptionId,
                        pGetAllData}, this.directAircraftsOperationCompleted, userState);
        }
        
        private void OndirectAircraftsOperationCompleted(object arg) {
            // As with the other handlers, nothing is raised if the checked field is null.
            if ((this.directAircraftsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned string is handed on without parsing, just as the blocking form
                // returns it.
                this.directAircraftsCompleted(this, new directAircraftsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation is also keyed by an sKey instead of a Guid, and it sends a single integer
        /// id where directAircrafts sends a subscription id and a flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.fleetservice.example/directAircraft", RequestNamespace="http://www.fleetservice.example", ResponseNamespace="http://www.fleetservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircraft(sKey pKey, int pAircraftId) {
            // The two values become two child elements under the request wrapper, in this order.
            object[] results = this.Invoke("directAircraft", new object[] {
                        pKey,
                        pAircraftId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// pAircraftId follows pKey, as in the blocking call, because the base class maps the array
        /// onto that method's parameters by position.
        /// </summary>
        public System.IAsyncResult BegindirectAircraft(sKey pKey, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directAircraft", new object[] {
                        pKey,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <summary>
        /// Any SOAP fault from directAircraft surfaces here, not at BegindirectAircraft.
        /// </summary>
        public string EnddirectAircraft(System.IAsyncResult asyncResult) {
            // If EndInvoke rethrows a fault, execution never reaches the cast below, and otherwise
            // the first element holds the returned string.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
