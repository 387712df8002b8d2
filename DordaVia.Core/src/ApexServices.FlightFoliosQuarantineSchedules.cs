/*
 * Wraps a set of remote SOAP operations for flight folios, quarantine data and flight schedules,
 * so callers can use them like local methods on a SoapHttpClientProtocol subclass. Each operation
 * is reached in up to three ways: a blocking call through Invoke, a Begin/End pair through
 * BeginInvoke and EndInvoke, and an event-based call through InvokeAsync. The event-based path
 * stores one SendOrPostCallback per operation in an instance field, creates it on first use, and
 * reports the result by raising that operation's Completed event. Every path packs the arguments
 * into an object array in parameter order and unpacks the first element of the returned array as
 * the result.
 */
namespace DordaVia {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts getFlightFolios without blocking. It passes four values in the order token,
        /// refresh time, last deleted id, row count, and reports the result later through
        /// getFlightFoliosCompleted.
        /// </summary>
        public void getFlightFoliosAsync(System.Guid pToken, System.DateTime pRefreshed, int pLastDeletedId, int pRowcount, object userState) {
            // Creates the completion delegate on the first call only and stores it in a field.
            // Later calls reuse the same delegate instead of allocating a new one each time.
            if ((this.getFlightFoliosOperationCompleted == null)) {
                this.getFlightFoliosOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlightFoliosOperationCompleted);
            }
            // The base class looks up SOAP metadata by method name on this class, so this string
            // must exactly match the name of a method carrying the SOAP method attribute, or the
            // call fails.
            string a = "getFlightFolios";
            // The array length and slot order must match that method's parameter list, because the
            // base class serializes arguments by position, not by name.
            object[] b = new object[4];
            b[0] = pToken;
            b[1] = pRefreshed;
            b[2] = pLastDeletedId;
            b[3] = pRowcount;
            // Returns at once. Through its AsyncOperation, the base class later runs the
            // completion delegate on the synchronization context that was current when this call
            // was made, so a UI caller's handler runs on its UI thread.
            this.InvokeAsync(a, b, this.getFlightFoliosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the remote call finishes, fails or is cancelled. If nobody is subscribed to
        /// the event, the result and any error are dropped without notice.
        /// </summary>
        private void OngetFlightFoliosOperationCompleted(object arg) {
            if ((this.getFlightFoliosCompleted != null)) {
                // The base class hands the completion delegate an InvokeCompletedEventArgs, so
                // this cast holds for every completion it posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results array, the error, the cancelled flag and the caller's
                // userState into the operation-specific event args. A failure reaches the
                // subscriber only through Error and is not thrown here.
                this.getFlightFoliosCompleted(this, new getFlightFoliosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal with wrapped parameters means the four arguments travel as child
        /// elements of one request element named after the operation, and the reply is unwrapped
        /// the same way. Request and response share one namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skylogservice.example/getFlightFoliosAircraftDate", RequestNamespace="http://www.skylogservice.example", ResponseNamespace="http://www.skylogservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getFlightFoliosAircraftDate(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Blocks until the reply arrives. A SOAP fault from the server surfaces as a
            // SoapException, and a transport failure surfaces as a WebException. DateTime values
            // are written by XmlSerializer with their Kind, so Utc, Local and Unspecified dates
            // produce different text.
            object[] results = this.Invoke("getFlightFoliosAircraftDate", new object[] {
                        pToken,
                        pAircraftId,
                        pStartDate,
                        pEndDate});
            // The wrapped reply holds one return value, so index 0 is the whole result. A null
            // string from the server stays null here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns the IAsyncResult. That object must
        /// later be passed to EndgetFlightFoliosAircraftDate to collect the result or the error.
        /// </summary>
        public System.IAsyncResult BegingetFlightFoliosAircraftDate(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFlightFoliosAircraftDate", new object[] {
                        pToken,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the request is still running. Any fault or transport error raised during the
        /// call is thrown from here rather than from the Begin call.
        /// </summary>
        public string EndgetFlightFoliosAircraftDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the Completed handler sees
        /// UserState as null.
        /// </summary>
        public void getFlightFoliosAircraftDateAsync(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.getFlightFoliosAircraftDateAsync(pToken, pAircraftId, pStartDate, pEndDate, null);
        }
        
        /// <summary>
        /// Event-based form of getFlightFoliosAircraftDate. The result arrives through
        /// getFlightFoliosAircraftDateCompleted on the caller's synchronization context.
        /// </summary>
        public void getFlightFoliosAircraftDateAsync(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            if ((this.getFlightFoliosAircraftDateOperationCompleted == null)) {
                this.getFlightFoliosAircraftDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlightFoliosAircraftDateOperationCompleted);
            }
            // Same operation name as the blocking call above. Keeping the two strings identical
            // keeps all three call styles bound to the same SOAP metadata.
            string a = "getFlightFoliosAircraftDate";
            object[] b = new object[4];
            b[0] = pToken;
            b[1] = pAircraftId;
            b[2] = pStartDate;
            b[3] = pEndDate;
            // The userState given here is returned unchanged in the event args, which lets one
            // handler tell apart several pending requests on this operation.
            this.InvokeAsync(a, b, this.getFlightFoliosAircraftDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFlightFoliosAircraftDateCompleted only when there is a subscriber. With none,
        /// the completion is ignored.
        /// </summary>
        private void OngetFlightFoliosAircraftDateOperationCompleted(object arg) {
            if ((this.getFlightFoliosAircraftDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFlightFoliosAircraftDateCompleted(this, new getFlightFoliosAircraftDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same four inputs as getFlightFoliosAircraftDate but names a separate server
        /// operation, so the server may return different content for an identical request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skylogservice.example/getFlightFoliosRAW", RequestNamespace="http://www.skylogservice.example", ResponseNamespace="http://www.skylogservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getFlightFoliosRAW(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Blocking call. Argument order is token, aircraft id, start date, end date, matching
            // the parameter list the base class reads by position.
            object[] results = this.Invoke("getFlightFoliosRAW", new object[] {
                        pToken,
                        pAircraftId,
                        pStartDate,
                        pEndDate});
            // The single wrapped return value comes back as a string; its format is decided by the
            // server.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of getFlightFoliosRAW. Pair it with EndgetFlightFoliosRAW using the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegingetFlightFoliosRAW(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFlightFoliosRAW", new object[] {
                        pToken,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion if needed, then rethrows any fault or transport error before
        /// casting the result.
        /// </summary>
        public string EndgetFlightFoliosRAW(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload below.
        /// </summary>
        public void getFlightFoliosRAWAsync(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.getFlightFoliosRAWAsync(pToken, pAircraftId, pStartDate, pEndDate, null);
        }
        
        /// <summary>
        /// Event-based form. The completion delegate is cached on the first call, and the result is
        /// delivered by getFlightFoliosRAWCompleted.
        /// </summary>
        public void getFlightFoliosRAWAsync(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            if ((this.getFlightFoliosRAWOperationCompleted == null)) {
                this.getFlightFoliosRAWOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlightFoliosRAWOperationCompleted);
            }
            // Must stay equal to the blocking method's name so the base class finds its SOAP
            // attributes.
            string a = "getFlightFoliosRAW";
            object[] b = new object[4];
            b[0] = pToken;
            b[1] = pAircraftId;
            b[2] = pStartDate;
            b[3] = pEndDate;
            // Returns immediately. Errors are not thrown here and appear only in the Completed
            // event's Error.
            this.InvokeAsync(a, b, this.getFlightFoliosRAWOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion data to subscribers of getFlightFoliosRAWCompleted, if there are
        /// any.
        /// </summary>
        private void OngetFlightFoliosRAWOperationCompleted(object arg) {
            if ((this.getFlightFoliosRAWCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFlightFoliosRAWCompleted(this, new getFlightFoliosRAWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends fourteen values for one flight id and receives a bool. Crew, passenger, fuel,
        /// receipt, price and report fields are all plain strings, so no numeric checking happens
        /// on this side before they are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skylogservice.example/setFlightFolio", RequestNamespace="http://www.skylogservice.example", ResponseNamespace="http://www.skylogservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setFlightFolio(System.Guid pToken, int pFlightId, string pFlightType, string pReferenceNumber, string pCaptain, string pFirstOfficer, string pCabinCrew, string pPassengers, string pStartingFuel, string pFuelUplift, string pReceiptNumber, string pPrice, string pFlightReport, string pDefectsReport) {
            // Slot order is token, flight id, then the twelve strings in declaration order. A null
            // string is still sent in its slot, and XmlSerializer may emit it as a missing
            // element.
            object[] results = this.Invoke("setFlightFolio", new object[] {
                        pToken,
                        pFlightId,
                        pFlightType,
                        pReferenceNumber,
                        pCaptain,
                        pFirstOfficer,
                        pCabinCrew,
                        pPassengers,
                        pStartingFuel,
                        pFuelUplift,
                        pReceiptNumber,
                        pPrice,
                        pFlightReport,
                        pDefectsReport});
            // Unboxes the wrapped return value into a bool, so the server's reply must carry a
            // boolean element.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same fourteen arguments in the same order, plus the callback and
        /// state used by the async pattern.
        /// </summary>
        public System.IAsyncResult BeginsetFlightFolio(System.Guid pToken, int pFlightId, string pFlightType, string pReferenceNumber, string pCaptain, string pFirstOfficer, string pCabinCrew, string pPassengers, string pStartingFuel, string pFuelUplift, string pReceiptNumber, string pPrice, string pFlightReport, string pDefectsReport, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFlightFolio", new object[] {
                        pToken,
                        pFlightId,
                        pFlightType,
                        pReferenceNumber,
                        pCaptain,
                        pFirstOfficer,
                        pCabinCrew,
                        pPassengers,
                        pStartingFuel,
                        pFuelUplift,
                        pReceiptNumber,
                        pPrice,
                        pFlightReport,
                        pDefectsReport}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the bool from a completed BeginsetFlightFolio. Faults are thrown here.
        /// </summary>
        public bool EndsetFlightFolio(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all fourteen values with a null userState.
        /// </summary>
        public void setFlightFolioAsync(System.Guid pToken, int pFlightId, string pFlightType, string pReferenceNumber, string pCaptain, string pFirstOfficer, string pCabinCrew, string pPassengers, string pStartingFuel, string pFuelUplift, string pReceiptNumber, string pPrice, string pFlightReport, string pDefectsReport) {
            this.setFlightFolioAsync(pToken, pFlightId, pFlightType, pReferenceNumber, pCaptain, pFirstOfficer, pCabinCrew, pPassengers, pStartingFuel, pFuelUplift, pReceiptNumber, pPrice, pFlightReport, pDefectsReport, null);
        }
        
        /// <summary>
        /// Event-based form of setFlightFolio. The outcome arrives through setFlightFolioCompleted.
        /// </summary>
        public void setFlightFolioAsync(System.Guid pToken, int pFlightId, string pFlightType, string pReferenceNumber, string pCaptain, string pFirstOfficer, string pCabinCrew, string pPassengers, string pStartingFuel, string pFuelUplift, string pReceiptNumber, string pPrice, string pFlightReport, string pDefectsReport, object userState) {
            if ((this.setFlightFolioOperationCompleted == null)) {
                this.setFlightFolioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFlightFolioOperationCompleted);
            }
            string a = "setFlightFolio";
            // Fourteen slots, one per parameter. For example, b[8] holds the starting fuel and
            // b[11] the price, matching their positions in the blocking call's array.
            object[] b = new object[14];
            b[0] = pToken;
            b[1] = pFlightId;
            b[2] = pFlightType;
            b[3] = pReferenceNumber;
            b[4] = pCaptain;
            b[5] = pFirstOfficer;
            b[6] = pCabinCrew;
            b[7] = pPassengers;
            b[8] = pStartingFuel;
            b[9] = pFuelUplift;
            b[10] = pReceiptNumber;
            b[11] = pPrice;
            b[12] = pFlightReport;
            b[13] = pDefectsReport;
            // Dispatches without waiting. The cached delegate routes the finished call to
            // OnsetFlightFolioOperationCompleted.
            this.InvokeAsync(a, b, this.setFlightFolioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion into setFlightFolioCompletedEventArgs and raises the event when it
        /// has a handler.
        /// </summary>
        private void OnsetFlightFolioOperationCompleted(object arg) {
            if ((this.setFlightFolioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFlightFolioCompleted(this, new setFlightFolioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a token and a date range, with no aircraft id, so the server decides which
        /// aircraft fall in scope.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skylogservice.example/getFlightQuarantineAircraft", RequestNamespace="http://www.skylogservice.example", ResponseNamespace="http://www.skylogservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getFlightQuarantineAircraft(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Three slots, in the order token, start date, end date.
            object[] results = this.Invoke("getFlightQuarantineAircraft", new object[] {
                        pToken,
                        pStartDate,
                        pEndDate});
            // Returns the server's single string result unchanged.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form with three inputs, to be finished with EndgetFlightQuarantineAircraft.
        /// </summary>
        public System.IAsyncResult BegingetFlightQuarantineAircraft(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFlightQuarantineAircraft", new object[] {
                        pToken,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply is in, then returns element 0 as a string or throws the stored
        /// error.
        /// </summary>
        public string EndgetFlightQuarantineAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the event-based call.
        /// </summary>
        public void getFlightQuarantineAircraftAsync(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.getFlightQuarantineAircraftAsync(pToken, pStartDate, pEndDate, null);
        }
        
        /// <summary>
        /// Lazily creates and reuses the completion delegate for this operation, then queues the
        /// call.
        /// </summary>
        public void getFlightQuarantineAircraftAsync(System.Guid pToken, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            if ((this.getFlightQuarantineAircraftOperationCompleted == null)) {
                this.getFlightQuarantineAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlightQuarantineAircraftOperationCompleted);
            }
            string a = "getFlightQuarantineAircraft";
            // Three-element array; its length must match the three-parameter signature.
            object[] b = new object[3];
            b[0] = pToken;
            b[1] = pStartDate;
            b[2] = pEndDate;
            // Result and errors come back through getFlightQuarantineAircraftCompleted.
            this.InvokeAsync(a, b, this.getFlightQuarantineAircraftOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event fires only if a handler is attached; otherwise the completed call has no
        /// effect.
        /// </summary>
        private void OngetFlightQuarantineAircraftOperationCompleted(object arg) {
            if ((this.getFlightQuarantineAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFlightQuarantineAircraftCompleted(this, new getFlightQuarantineAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks for one aircraft on one date rather than a range; the DateTime is sent as given,
        /// including its time part and Kind.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skylogservice.example/getFlightQuarantine", RequestNamespace="http://www.skylogservice.example", ResponseNamespace="http://www.skylogservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getFlightQuarantine(System.Guid pToken, int pAircraftId, System.DateTime pFlightDate) {
            // Argument order is token, aircraft id, flight date.
            object[] results = this.Invoke("getFlightQuarantine", new object[] {
                        pToken,
                        pAircraftId,
                        pFlightDate});
            // Single string result from the wrapped reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form. The returned IAsyncResult must be given to EndgetFlightQuarantine.
        /// </summary>
        public System.IAsyncResult BegingetFlightQuarantine(System.Guid pToken, int pAircraftId, System.DateTime pFlightDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFlightQuarantine", new object[] {
                        pToken,
                        pAircraftId,
                        pFlightDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and casts element 0 to string, throwing any error raised by the
        /// request.
        /// </summary>
        public string EndgetFlightQuarantine(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the full overload with a null userState.
        /// </summary>
        public void getFlightQuarantineAsync(System.Guid pToken, int pAircraftId, System.DateTime pFlightDate) {
            this.getFlightQuarantineAsync(pToken, pAircraftId, pFlightDate, null);
        }
        
        /// <summary>
        /// Event-based form of getFlightQuarantine, using a delegate created once and kept in a
        /// field.
        /// </summary>
        public void getFlightQuarantineAsync(System.Guid pToken, int pAircraftId, System.DateTime pFlightDate, object userState) {
            if ((this.getFlightQuarantineOperationCompleted == null)) {
                this.getFlightQuarantineOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlightQuarantineOperationCompleted);
            }
            string a = "getFlightQuarantine";
            object[] b = new object[3];
            b[0] = pToken;
            b[1] = pAircraftId;
            b[2] = pFlightDate;
            // Queues the request and returns. The outcome reaches getFlightQuarantineCompleted on
            // the caller's context.
            this.InvokeAsync(a, b, this.getFlightQuarantineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion data into getFlightQuarantineCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OngetFlightQuarantineOperationCompleted(object arg) {
            if ((this.getFlightQuarantineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFlightQuarantineCompleted(this, new getFlightQuarantineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one aircraft id and a date range and receives a bool from the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skylogservice.example/setFlightFolioRegenerate", RequestNamespace="http://www.skylogservice.example", ResponseNamespace="http://www.skylogservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setFlightFolioRegenerate(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Four slots: token, aircraft id, start date, end date.
            object[] results = this.Invoke("setFlightFolioRegenerate", new object[] {
                        pToken,
                        pAircraftId,
                        pStartDate,
                        pEndDate});
            // Unboxes the wrapped boolean reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of setFlightFolioRegenerate. Finish it with EndsetFlightFolioRegenerate.
        /// </summary>
        public System.IAsyncResult BeginsetFlightFolioRegenerate(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFlightFolioRegenerate", new object[] {
                        pToken,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the call, then returns element 0 as a bool.
        /// </summary>
        public bool EndsetFlightFolioRegenerate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload passing a null userState.
        /// </summary>
        public void setFlightFolioRegenerateAsync(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.setFlightFolioRegenerateAsync(pToken, pAircraftId, pStartDate, pEndDate, null);
        }
        
        /// <summary>
        /// Event-based form. Its completion is raised as setFlightFolioRegenerateCompleted.
        /// </summary>
        public void setFlightFolioRegenerateAsync(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            if ((this.setFlightFolioRegenerateOperationCompleted == null)) {
                this.setFlightFolioRegenerateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFlightFolioRegenerateOperationCompleted);
            }
            string a = "setFlightFolioRegenerate";
            object[] b = new object[4];
            b[0] = pToken;
            b[1] = pAircraftId;
            b[2] = pStartDate;
            b[3] = pEndDate;
            // Hands the name, the four-slot array and the cached delegate to the base class, which
            // sends the request without blocking.
            this.InvokeAsync(a, b, this.setFlightFolioRegenerateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setFlightFolioRegenerateCompleted when subscribed; a missing handler means the
        /// bool result is lost.
        /// </summary>
        private void OnsetFlightFolioRegenerateOperationCompleted(object arg) {
            if ((this.setFlightFolioRegenerateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFlightFolioRegenerateCompleted(this, new setFlightFolioRegenerateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one aircraft, one date and a free-text pReleasedBy string, and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skylogservice.example/setFlightFolioRelease", RequestNamespace="http://www.skylogservice.example", ResponseNamespace="http://www.skylogservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setFlightFolioRelease(System.Guid pToken, int pAircraftId, System.DateTime pFlightDate, string pReleasedBy) {
            // Slot order is token, aircraft id, flight date, pReleasedBy.
            object[] results = this.Invoke("setFlightFolioRelease", new object[] {
                        pToken,
                        pAircraftId,
                        pFlightDate,
                        pReleasedBy});
            // The server's reply must be a boolean element for this unboxing to succeed.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same four inputs, completed by EndsetFlightFolioRelease.
        /// </summary>
        public System.IAsyncResult BeginsetFlightFolioRelease(System.Guid pToken, int pAircraftId, System.DateTime pFlightDate, string pReleasedBy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFlightFolioRelease", new object[] {
                        pToken,
                        pAircraftId,
                        pFlightDate,
                        pReleasedBy}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until done, rethrows any stored error, and unboxes the bool.
        /// </summary>
        public bool EndsetFlightFolioRelease(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void setFlightFolioReleaseAsync(System.Guid pToken, int pAircraftId, System.DateTime pFlightDate, string pReleasedBy) {
            this.setFlightFolioReleaseAsync(pToken, pAircraftId, pFlightDate, pReleasedBy, null);
        }
        
        /// <summary>
        /// Event-based form of setFlightFolioRelease, caching its completion delegate on first use.
        /// </summary>
        public void setFlightFolioReleaseAsync(System.Guid pToken, int pAircraftId, System.DateTime pFlightDate, string pReleasedBy, object userState) {
            if ((this.setFlightFolioReleaseOperationCompleted == null)) {
                this.setFlightFolioReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetFlightFolioReleaseOperationCompleted);
            }
            string a = "setFlightFolioRelease";
            object[] b = new object[4];
            b[0] = pToken;
            b[1] = pAircraftId;
            b[2] = pFlightDate;
            b[3] = pReleasedBy;
            // Dispatches the four-slot array. The outcome is reported through
            // setFlightFolioReleaseCompleted.
            this.InvokeAsync(a, b, this.setFlightFolioReleaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards results, error, cancel flag and userState to setFlightFolioReleaseCompleted
        /// subscribers.
        /// </summary>
        private void OnsetFlightFolioReleaseOperationCompleted(object arg) {
            if ((this.setFlightFolioReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setFlightFolioReleaseCompleted(this, new setFlightFolioReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches schedules using a last-updated time and an int named pRC, both passed straight
        /// through, and returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skylogservice.example/getFlightSchedules", RequestNamespace="http://www.skylogservice.example", ResponseNamespace="http://www.skylogservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getFlightSchedules(System.Guid pToken, System.DateTime pLastUpdated, int pRC) {
            // Three slots: token, pLastUpdated, pRC.
            object[] results = this.Invoke("getFlightSchedules", new object[] {
                        pToken,
                        pLastUpdated,
                        pRC});
            // Returns the server's string reply as is.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form; pair it with EndgetFlightSchedules.
        /// </summary>
        public System.IAsyncResult BegingetFlightSchedules(System.Guid pToken, System.DateTime pLastUpdated, int pRC, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFlightSchedules", new object[] {
                        pToken,
                        pLastUpdated,
                        pRC}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Begin call and returns element 0, or throws the stored error.
        /// </summary>
        public string EndgetFlightSchedules(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void getFlightSchedulesAsync(System.Guid pToken, System.DateTime pLastUpdated, int pRC) {
            this.getFlightSchedulesAsync(pToken, pLastUpdated, pRC, null);
        }
        
        /// <summary>
        /// Event-based form, using the lazily created getFlightSchedulesOperationCompleted
        /// delegate.
        /// </summary>
        public void getFlightSchedulesAsync(System.Guid pToken, System.DateTime pLastUpdated, int pRC, object userState) {
            if ((this.getFlightSchedulesOperationCompleted == null)) {
                this.getFlightSchedulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFlightSchedulesOperationCompleted);
            }
            string a = "getFlightSchedules";
            object[] b = new object[3];
            b[0] = pToken;
            b[1] = pLastUpdated;
            b[2] = pRC;
            // Sends without blocking; the reply is delivered by getFlightSchedulesCompleted.
            this.InvokeAsync(a, b, this.getFlightSchedulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event only when it has a handler.
        /// </summary>
        private void OngetFlightSchedulesOperationCompleted(object arg) {
            if ((this.getFlightSchedulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFlightSchedulesCompleted(this, new getFlightSchedulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends thirty values describing one schedule and receives an int. Every DateTime is a
        /// non-nullable value type, so each actual time is always sent, even one the caller has not
        /// set. The two float offsets serialize as xs:float and keep about seven significant
        /// digits, enough for values such as 5.5.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skylogservice.example/setFlightSchedule", RequestNamespace="http://www.skylogservice.example", ResponseNamespace="http://www.skylogservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setFlightSchedule(System.Guid pToken, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, float pCargo, int pDalraRoId) {
            // Thirty slots in exact declaration order, from pToken through pDalraRoId. Inserting
            // or reordering a parameter without changing this array would send values under the
            // wrong elements.
            object[] results = this.Invoke("setFlightSchedule", new object[] {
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
                        pDalraRoId});
            // Unboxes the wrapped int reply. The reply must hold an integer element, or the
            // unboxing throws.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form taking the same thirty values in the same order, plus the callback and state.
        /// </summary>
        public System.IAsyncResult BeginsetFlightSchedule(System.Guid pToken, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, float pCargo, int pDalraRoId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setFlightSchedule", new object[] {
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
                        pDalraRoId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the int from a BeginsetFlightSchedule call, rethrowing any fault.
        /// </summary>
        public int EndsetFlightSchedule(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all thirty values with a null userState to the overload that takes userState,
        /// which reports through setFlightScheduleCompleted.
        /// </summary>
        public void setFlightScheduleAsync(System.Guid pToken, int pScheduleId, bool pDeleted, System.DateTime pOperationalDate, System.DateTime pLastUpdated, string pLastUser, int pAircraftId, int pCycleNumber, int pOriginLocationId, int pLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, float pPlannedDepartureTZ, System.DateTime pActualDeparture, System.DateTime pPlannedArrival, float pPlannedArrivalTZ, System.DateTime pActualArrival, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pStatus, string pEmail, string pSMS, int pPax, float pCargo, int pDalraRoId) {
            this.setFlightScheduleAsync(pToken, pScheduleId, pDeleted, pOperationalDate, pLastUpdated, pLastUser, pAircraftId, pCycleNumber, pOriginLocationId, pLocationId, pFlightNumber, pDescription, pScheduleTimeCriteria, pPlannedDeparture, pPlannedDepartureTZ, pActualDeparture, pPlannedArrival, pPlannedArrivalTZ, pActualArrival, pCrew, pComments, pProximityTrigger, pProximityType, pETALatenessTrigger, pStatus, pEmail, pSMS, pPax, pCargo, pDalraRoId, null);
        }
    }
}
