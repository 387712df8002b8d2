/*
 * Sends SOAP requests for remote operations on flights, flight schedules, known locations, maps
 * and open purchases, and hands back each reply as a string. Most operations come in three forms:
 * a blocking call through Invoke, a Begin/End pair on the IAsyncResult pattern, and event-based
 * Async overloads that report through a completion event. Every form of an operation passes the
 * same operation name and the same ordered object array, so the base protocol class builds the
 * same request whichever form is used. The event form keeps one callback field per operation,
 * created on first use. Each completion goes through a private On...OperationCompleted method that
 * wraps the outcome in a typed event-args object.
 */
namespace DordaVia {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first argument is the SOAPAction value sent with the request. With Literal use and
        /// Wrapped style, the parameters travel inside one element named after the method in the
        /// request namespace, each as a child element named after its C# parameter. Renaming a
        /// parameter here therefore changes the XML the server receives, even though callers
        /// compiled against it are unaffected.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directFlights", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directFlights(sKey pKey, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Invoke looks up this operation's SOAP metadata by the name string, not by the
            // calling method, so the string must match a method on this class that carries the
            // attribute. Values are paired with parameters by position, so the array order must
            // match the signature. A SOAP fault from the server comes out of this call as an
            // exception, not as a return value.
            object[] results = this.Invoke("directFlights", new object[] {
                        pKey,
                        pAircraftId,
                        pStartDate,
                        pEndDate});
            // The reply's return value is the first element, and with no out or ref parameters
            // there are no others. If the deserialized value is null, the cast passes null on
            // rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request as directFlights and returns at once. The callback and
        /// asyncState are not sent to the server: asyncState comes back as the AsyncState of the
        /// returned IAsyncResult, which must later be handed to EnddirectFlights.
        /// </summary>
        public System.IAsyncResult BegindirectFlights(sKey pKey, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // Nothing checks that pStartDate comes before pEndDate; both go out as given.
            // XmlSerializer writes each as xs:dateTime, with the offset part following the value's
            // Kind: Z for Utc, the machine's offset for Local, and none for Unspecified.
            return this.BeginInvoke("directFlights", new object[] {
                        pKey,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        public string EnddirectFlights(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the reply has not yet arrived. It also rethrows any failure of
            // the request, so errors from a Begin call surface here, not in Begin.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directFlightsAsync(sKey pKey, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Forwards with a null userState, so completion handlers see null in UserState and
            // cannot tell overlapping calls apart by it.
            this.directFlightsAsync(pKey, pAircraftId, pStartDate, pEndDate, null);
        }
        
        public void directFlightsAsync(sKey pKey, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // The callback delegate is created on the first async call and stored, so later calls
            // reuse one delegate instead of allocating a new one each time.
            if ((this.directFlightsOperationCompleted == null)) {
                this.directFlightsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectFlightsOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the synchronization
            // context captured at this call, so in a UI app the handler runs on the UI thread.
            // userState comes back in the event args and is the token CancelAsync takes to cancel
            // this particular call.
            this.InvokeAsync("directFlights", new object[] {
                        pKey,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, this.directFlightsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of every directFlightsAsync call on the captured context.
        /// </summary>
        private void OndirectFlightsOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped without notice.
            if ((this.directFlightsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged, so handlers see
                // the failure or cancellation state and should check it before using the result.
                this.directFlightsCompleted(this, new directFlightsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a subscription id and one operation date instead of an aircraft and a date range.
        /// The DateTime carries its time of day, and that time is serialized too, so a date with a
        /// nonzero time sends that time to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directFlightSchedules", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directFlightSchedules(sKey pKey, int pSubscriptionId, System.DateTime pOperationDate) {
            // Three values in signature order: key, subscription id, date. The name string must
            // stay equal to the attribute's method for Invoke to find its metadata.
            object[] results = this.Invoke("directFlightSchedules", new object[] {
                        pKey,
                        pSubscriptionId,
                        pOperationDate});
            // Same string contract as directFlights: the return value is the first and only
            // element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The trailing callback and asyncState belong to BeginInvoke and are not part of the SOAP
        /// message; only the first three values are serialized.
        /// </summary>
        public System.IAsyncResult BegindirectFlightSchedules(sKey pKey, int pSubscriptionId, System.DateTime pOperationDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directFlightSchedules", new object[] {
                        pKey,
                        pSubscriptionId,
                        pOperationDate}, callback, asyncState);
        }
        
        public string EnddirectFlightSchedules(System.IAsyncResult asyncResult) {
            // Calling this straight after BegindirectFlightSchedules blocks until the reply
            // arrives, which makes the call effectively synchronous.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directFlightSchedulesAsync(sKey pKey, int pSubscriptionId, System.DateTime pOperationDate) {
            // Null userState, as with the other short overloads.
            this.directFlightSchedulesAsync(pKey, pSubscriptionId, pOperationDate, null);
        }
        
        public void directFlightSchedulesAsync(sKey pKey, int pSubscriptionId, System.DateTime pOperationDate, object userState) {
            // This field is separate from the one for directFlights, so each operation's
            // completion goes to its own handler and event even when both run at once.
            if ((this.directFlightSchedulesOperationCompleted == null)) {
                this.directFlightSchedulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectFlightSchedulesOperationCompleted);
            }
            // The same three values as the blocking form, so the async request matches the
            // synchronous one exactly.
            this.InvokeAsync("directFlightSchedules", new object[] {
                        pKey,
                        pSubscriptionId,
                        pOperationDate}, this.directFlightSchedulesOperationCompleted, userState);
        }
        
        private void OndirectFlightSchedulesOperationCompleted(object arg) {
            // Without a subscriber to directFlightSchedulesCompleted, the reply is discarded.
            if ((this.directFlightSchedulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built from the base-class args without inspecting them, so an
                // error reply still raises the event, with Error set.
                this.directFlightSchedulesCompleted(this, new directFlightSchedulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as directFlightSchedules, but keyed by pAircraftId. Because the element names
        /// differ, calling both with 7 sends the 7 under a subscription-id element in one request
        /// and under an aircraft-id element in the other, so the server sees two different queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directFlightSchedulesAircraft", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directFlightSchedulesAircraft(sKey pKey, int pAircraftId, System.DateTime pOperationDate) {
            // Keep pAircraftId second: the array is matched to the parameters by position, not by
            // name.
            object[] results = this.Invoke("directFlightSchedulesAircraft", new object[] {
                        pKey,
                        pAircraftId,
                        pOperationDate});
            // Result is the first element, cast to string as in the other operations.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindirectFlightSchedulesAircraft(sKey pKey, int pAircraftId, System.DateTime pOperationDate, System.AsyncCallback callback, object asyncState) {
            // Identical request to the blocking form; only the way the caller waits for it
            // differs.
            return this.BeginInvoke("directFlightSchedulesAircraft", new object[] {
                        pKey,
                        pAircraftId,
                        pOperationDate}, callback, asyncState);
        }
        
        public string EnddirectFlightSchedulesAircraft(System.IAsyncResult asyncResult) {
            // Any fault from the server is rethrown here when the result is collected.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directFlightSchedulesAircraftAsync(sKey pKey, int pAircraftId, System.DateTime pOperationDate) {
            // Forwards with null userState.
            this.directFlightSchedulesAircraftAsync(pKey, pAircraftId, pOperationDate, null);
        }
        
        public void directFlightSchedulesAircraftAsync(sKey pKey, int pAircraftId, System.DateTime pOperationDate, object userState) {
            // Lazily created once per client instance and then reused.
            if ((this.directFlightSchedulesAircraftOperationCompleted == null)) {
                this.directFlightSchedulesAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectFlightSchedulesAircraftOperationCompleted);
            }
            // Completion is marshalled back through the captured context, not delivered on the
            // thread that finished the I/O.
            this.InvokeAsync("directFlightSchedulesAircraft", new object[] {
                        pKey,
                        pAircraftId,
                        pOperationDate}, this.directFlightSchedulesAircraftOperationCompleted, userState);
        }
        
        private void OndirectFlightSchedulesAircraftOperationCompleted(object arg) {
            // Outcome dropped when no handler is attached to
            // directFlightSchedulesAircraftCompleted.
            if ((this.directFlightSchedulesAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directFlightSchedulesAircraftCompleted(this, new directFlightSchedulesAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six parameters, including a string group and a bool flag. The bool goes out as
        /// xs:boolean true or false, and the date's time of day is sent along with it, as for
        /// directFlightSchedules.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directFlightScheduleItemsClientDate", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directFlightScheduleItemsClientDate(sKey pKey, int pClientId, string pClientGroup, int pSubscriptionId, System.DateTime pOperationDate, bool pAll) {
            // pClientId and pSubscriptionId are both int, so swapping them in this array would
            // still compile. The server would then receive each value under the other's element
            // name, which is why the array order must track the signature exactly.
            object[] results = this.Invoke("directFlightScheduleItemsClientDate", new object[] {
                        pKey,
                        pClientId,
                        pClientGroup,
                        pSubscriptionId,
                        pOperationDate,
                        pAll});
            // Returns the first result element as a string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindirectFlightScheduleItemsClientDate(sKey pKey, int pClientId, string pClientGroup, int pSubscriptionId, System.DateTime pOperationDate, bool pAll, System.AsyncCallback callback, object asyncState) {
            // Same six values in the same order, followed by the BeginInvoke-only callback and
            // state.
            return this.BeginInvoke("directFlightScheduleItemsClientDate", new object[] {
                        pKey,
                        pClientId,
                        pClientGroup,
                        pSubscriptionId,
                        pOperationDate,
                        pAll}, callback, asyncState);
        }
        
        public string EnddirectFlightScheduleItemsClientDate(System.IAsyncResult asyncResult) {
            // Waits for and unpacks the reply, rethrowing any error raised by the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directFlightScheduleItemsClientDateAsync(sKey pKey, int pClientId, string pClientGroup, int pSubscriptionId, System.DateTime pOperationDate, bool pAll) {
            // Short overload: all six request values are forwarded unchanged, plus a null
            // userState.
            this.directFlightScheduleItemsClientDateAsync(pKey, pClientId, pClientGroup, pSubscriptionId, pOperationDate, pAll, null);
        }
        
        public void directFlightScheduleItemsClientDateAsync(sKey pKey, int pClientId, string pClientGroup, int pSubscriptionId, System.DateTime pOperationDate, bool pAll, object userState) {
            // Per-operation callback field, created only on the first async call.
            if ((this.directFlightScheduleItemsClientDateOperationCompleted == null)) {
                this.directFlightScheduleItemsClientDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectFlightScheduleItemsClientDateOperationCompleted);
            }
            this.InvokeAsync("directFlightScheduleItemsClientDate", new object[] {
                        pKey,
                        pClientId,
                        pClientGroup,
                        pSubscriptionId,
                        pOperationDate,
                        pAll}, this.directFlightScheduleItemsClientDateOperationCompleted, userState);
        }
        
        private void OndirectFlightScheduleItemsClientDateOperationCompleted(object arg) {
            // The event fires only if a handler is attached.
            if ((this.directFlightScheduleItemsClientDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on Results, Error, Cancelled and UserState as received.
                this.directFlightScheduleItemsClientDateCompleted(this, new directFlightScheduleItemsClientDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The period counterpart of directFlightScheduleItemsClientDate: pStartDate and pEndDate
        /// replace the single date, and the pAll flag is not part of this request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directFlightScheduleItemsClientPeriod", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directFlightScheduleItemsClientPeriod(sKey pKey, int pClientId, string pClientGroup, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // No check that the start is before the end; the range is sent exactly as given, in
            // this position order.
            object[] results = this.Invoke("directFlightScheduleItemsClientPeriod", new object[] {
                        pKey,
                        pClientId,
                        pClientGroup,
                        pSubscriptionId,
                        pStartDate,
                        pEndDate});
            // Returns the first result element, cast to string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindirectFlightScheduleItemsClientPeriod(sKey pKey, int pClientId, string pClientGroup, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // Mirrors the blocking request, so the Begin and blocking forms produce the same XML.
            return this.BeginInvoke("directFlightScheduleItemsClientPeriod", new object[] {
                        pKey,
                        pClientId,
                        pClientGroup,
                        pSubscriptionId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        public string EnddirectFlightScheduleItemsClientPeriod(System.IAsyncResult asyncResult) {
            // Rethrows request failures when the result is collected.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directFlightScheduleItemsClientPeriodAsync(sKey pKey, int pClientId, string pClientGroup, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Forwards with null userState.
            this.directFlightScheduleItemsClientPeriodAsync(pKey, pClientId, pClientGroup, pSubscriptionId, pStartDate, pEndDate, null);
        }
        
        public void directFlightScheduleItemsClientPeriodAsync(sKey pKey, int pClientId, string pClientGroup, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            // Created once and reused by later calls.
            if ((this.directFlightScheduleItemsClientPeriodOperationCompleted == null)) {
                this.directFlightScheduleItemsClientPeriodOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectFlightScheduleItemsClientPeriodOperationCompleted);
            }
            // userState lets a caller cancel or identify this period query among others running at
            // the same time.
            this.InvokeAsync("directFlightScheduleItemsClientPeriod", new object[] {
                        pKey,
                        pClientId,
                        pClientGroup,
                        pSubscriptionId,
                        pStartDate,
                        pEndDate}, this.directFlightScheduleItemsClientPeriodOperationCompleted, userState);
        }
        
        private void OndirectFlightScheduleItemsClientPeriodOperationCompleted(object arg) {
            // Silent when no handler is attached.
            if ((this.directFlightScheduleItemsClientPeriodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directFlightScheduleItemsClientPeriodCompleted(this, new directFlightScheduleItemsClientPeriodCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two values only: the key and an int id sent under the pId element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directKnownLocation", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directKnownLocation(sKey pKey, int pId) {
            // Positional pairing as in the other operations: key first, id second.
            object[] results = this.Invoke("directKnownLocation", new object[] {
                        pKey,
                        pId});
            // Result string, or null if the deserialized value is null.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindirectKnownLocation(sKey pKey, int pId, System.AsyncCallback callback, object asyncState) {
            // Begin form of directKnownLocation; the IAsyncResult it returns goes to
            // EnddirectKnownLocation.
            return this.BeginInvoke("directKnownLocation", new object[] {
                        pKey,
                        pId}, callback, asyncState);
        }
        
        public string EnddirectKnownLocation(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows failures.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directKnownLocationAsync(sKey pKey, int pId) {
            // Null userState.
            this.directKnownLocationAsync(pKey, pId, null);
        }
        
        public void directKnownLocationAsync(sKey pKey, int pId, object userState) {
            // Lazily created callback for this operation alone.
            if ((this.directKnownLocationOperationCompleted == null)) {
                this.directKnownLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectKnownLocationOperationCompleted);
            }
            // Returns at once; the result arrives through directKnownLocationCompleted.
            this.InvokeAsync("directKnownLocation", new object[] {
                        pKey,
                        pId}, this.directKnownLocationOperationCompleted, userState);
        }
        
        private void OndirectKnownLocationOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.directKnownLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directKnownLocationCompleted(this, new directKnownLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same two-value shape as directKnownLocation, but the int is sent under pPositionId, so
        /// the server treats it as a different query even for the same number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directKnownLocationsPosition", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directKnownLocationsPosition(sKey pKey, int pPositionId) {
            // Key then position id, matching the signature.
            object[] results = this.Invoke("directKnownLocationsPosition", new object[] {
                        pKey,
                        pPositionId});
            // First result element as a string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindirectKnownLocationsPosition(sKey pKey, int pPositionId, System.AsyncCallback callback, object asyncState) {
            // Same request as the blocking form, started without waiting.
            return this.BeginInvoke("directKnownLocationsPosition", new object[] {
                        pKey,
                        pPositionId}, callback, asyncState);
        }
        
        public string EnddirectKnownLocationsPosition(System.IAsyncResult asyncResult) {
            // Any error from the request surfaces here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directKnownLocationsPositionAsync(sKey pKey, int pPositionId) {
            // Null userState.
            this.directKnownLocationsPositionAsync(pKey, pPositionId, null);
        }
        
        public void directKnownLocationsPositionAsync(sKey pKey, int pPositionId, object userState) {
            // Created on the first call, then reused.
            if ((this.directKnownLocationsPositionOperationCompleted == null)) {
                this.directKnownLocationsPositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectKnownLocationsPositionOperationCompleted);
            }
            // Completion is posted back through the captured context.
            this.InvokeAsync("directKnownLocationsPosition", new object[] {
                        pKey,
                        pPositionId}, this.directKnownLocationsPositionOperationCompleted, userState);
        }
        
        private void OndirectKnownLocationsPositionOperationCompleted(object arg) {
            // Outcome dropped when there is no subscriber.
            if ((this.directKnownLocationsPositionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directKnownLocationsPositionCompleted(this, new directKnownLocationsPositionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-value request keyed by pClientId. Only the operation name and element name set it
        /// apart from directKnownLocation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directKnownLocations", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directKnownLocations(sKey pKey, int pClientId) {
            // Key first, then the client id.
            object[] results = this.Invoke("directKnownLocations", new object[] {
                        pKey,
                        pClientId});
            // Returns the string result.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindirectKnownLocations(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
            // Begin form; collect the result with EnddirectKnownLocations.
            return this.BeginInvoke("directKnownLocations", new object[] {
                        pKey,
                        pClientId}, callback, asyncState);
        }
        
        public string EnddirectKnownLocations(System.IAsyncResult asyncResult) {
            // Rethrows failures from the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directKnownLocationsAsync(sKey pKey, int pClientId) {
            // Null userState.
            this.directKnownLocationsAsync(pKey, pClientId, null);
        }
        
        public void directKnownLocationsAsync(sKey pKey, int pClientId, object userState) {
            // Lazily created completion callback.
            if ((this.directKnownLocationsOperationCompleted == null)) {
                this.directKnownLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectKnownLocationsOperationCompleted);
            }
            // Same values as the blocking call, sent without waiting.
            this.InvokeAsync("directKnownLocations", new object[] {
                        pKey,
                        pClientId}, this.directKnownLocationsOperationCompleted, userState);
        }
        
        private void OndirectKnownLocationsOperationCompleted(object arg) {
            // Raised only if a handler is attached.
            if ((this.directKnownLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directKnownLocationsCompleted(this, new directKnownLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four floats bounding an area, sent in top, left, bottom, right order. As xs:float they
        /// keep about seven significant digits, so coordinates with more decimal places are rounded
        /// before they leave the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directMap", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directMap(sKey pKey, float pFlightTop, float pFlightLeft, float pFlightBottom, float pFlightRight) {
            // The four bounds are matched to parameters by position. Swapping pFlightLeft and
            // pFlightBottom would still compile, since both are float, but would send a different
            // box.
            object[] results = this.Invoke("directMap", new object[] {
                        pKey,
                        pFlightTop,
                        pFlightLeft,
                        pFlightBottom,
                        pFlightRight});
            // Returns the first result element as a string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindirectMap(sKey pKey, float pFlightTop, float pFlightLeft, float pFlightBottom, float pFlightRight, System.AsyncCallback callback, object asyncState) {
            // Same four bounds, in the same order, as the blocking form.
            return this.BeginInvoke("directMap", new object[] {
                        pKey,
                        pFlightTop,
                        pFlightLeft,
                        pFlightBottom,
                        pFlightRight}, callback, asyncState);
        }
        
        public string EnddirectMap(System.IAsyncResult asyncResult) {
            // Waits if needed; a SOAP fault is rethrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directMapAsync(sKey pKey, float pFlightTop, float pFlightLeft, float pFlightBottom, float pFlightRight) {
            // Null userState.
            this.directMapAsync(pKey, pFlightTop, pFlightLeft, pFlightBottom, pFlightRight, null);
        }
        
        public void directMapAsync(sKey pKey, float pFlightTop, float pFlightLeft, float pFlightBottom, float pFlightRight, object userState) {
            // Created once per client instance.
            if ((this.directMapOperationCompleted == null)) {
                this.directMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectMapOperationCompleted);
            }
            // Async request with the same four bounds; the result comes back through
            // directMapCompleted.
            this.InvokeAsync("directMap", new object[] {
                        pKey,
                        pFlightTop,
                        pFlightLeft,
                        pFlightBottom,
                        pFlightRight}, this.directMapOperationCompleted, userState);
        }
        
        private void OndirectMapOperationCompleted(object arg) {
            // Silent when nobody subscribes.
            if ((this.directMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directMapCompleted(this, new directMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// pFilename is sent as a plain string element, exactly as given; no path handling happens
        /// on this side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directMapFile", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directMapFile(sKey pKey, string pFilename) {
            // Key first, then the file name.
            object[] results = this.Invoke("directMapFile", new object[] {
                        pKey,
                        pFilename});
            // First result element as a string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindirectMapFile(sKey pKey, string pFilename, System.AsyncCallback callback, object asyncState) {
            // Begin form of directMapFile.
            return this.BeginInvoke("directMapFile", new object[] {
                        pKey,
                        pFilename}, callback, asyncState);
        }
        
        public string EnddirectMapFile(System.IAsyncResult asyncResult) {
            // Collects the reply or rethrows its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directMapFileAsync(sKey pKey, string pFilename) {
            // Null userState.
            this.directMapFileAsync(pKey, pFilename, null);
        }
        
        public void directMapFileAsync(sKey pKey, string pFilename, object userState) {
            // Lazily created callback.
            if ((this.directMapFileOperationCompleted == null)) {
                this.directMapFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectMapFileOperationCompleted);
            }
            // Sends the same two values without waiting.
            this.InvokeAsync("directMapFile", new object[] {
                        pKey,
                        pFilename}, this.directMapFileOperationCompleted, userState);
        }
        
        private void OndirectMapFileOperationCompleted(object arg) {
            // Outcome dropped when there is no handler.
            if ((this.directMapFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directMapFileCompleted(this, new directMapFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Latitude, longitude and a minimum scale, all single-precision. Near 45 degrees a float
        /// steps by 2^-18, about 3.8e-6 degrees, roughly 0.42 m of latitude, so finer positions
        /// cannot be expressed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directMapZoomIn", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directMapZoomIn(sKey pKey, float pLatitude, float pLongitude, float pMinScale) {
            // Order: key, latitude, longitude, min scale. Latitude and longitude are both float,
            // so swapping them compiles but moves the point.
            object[] results = this.Invoke("directMapZoomIn", new object[] {
                        pKey,
                        pLatitude,
                        pLongitude,
                        pMinScale});
            // Returns the string result.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindirectMapZoomIn(sKey pKey, float pLatitude, float pLongitude, float pMinScale, System.AsyncCallback callback, object asyncState) {
            // Same request, started without waiting.
            return this.BeginInvoke("directMapZoomIn", new object[] {
                        pKey,
                        pLatitude,
                        pLongitude,
                        pMinScale}, callback, asyncState);
        }
        
        public string EnddirectMapZoomIn(System.IAsyncResult asyncResult) {
            // Rethrows request failures.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directMapZoomInAsync(sKey pKey, float pLatitude, float pLongitude, float pMinScale) {
            // Null userState.
            this.directMapZoomInAsync(pKey, pLatitude, pLongitude, pMinScale, null);
        }
        
        public void directMapZoomInAsync(sKey pKey, float pLatitude, float pLongitude, float pMinScale, object userState) {
            // Created on first use.
            if ((this.directMapZoomInOperationCompleted == null)) {
                this.directMapZoomInOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectMapZoomInOperationCompleted);
            }
            // Completion reported through directMapZoomInCompleted.
            this.InvokeAsync("directMapZoomIn", new object[] {
                        pKey,
                        pLatitude,
                        pLongitude,
                        pMinScale}, this.directMapZoomInOperationCompleted, userState);
        }
        
        private void OndirectMapZoomInOperationCompleted(object arg) {
            // Silent without a subscriber.
            if ((this.directMapZoomInCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directMapZoomInCompleted(this, new directMapZoomInCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Exactly the same parameter list as directMapZoomIn. Only the SOAPAction and wrapper
        /// element name differ, so these are the only things telling the server which way to zoom.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directMapZoomOut", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directMapZoomOut(sKey pKey, float pLatitude, float pLongitude, float pMinScale) {
            // The operation name string here is what selects zoom-out; copying it from the zoom-in
            // method would send a zoom-in request.
            object[] results = this.Invoke("directMapZoomOut", new object[] {
                        pKey,
                        pLatitude,
                        pLongitude,
                        pMinScale});
            // Returns the first result element as a string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindirectMapZoomOut(sKey pKey, float pLatitude, float pLongitude, float pMinScale, System.AsyncCallback callback, object asyncState) {
            // Begin form with the same three floats.
            return this.BeginInvoke("directMapZoomOut", new object[] {
                        pKey,
                        pLatitude,
                        pLongitude,
                        pMinScale}, callback, asyncState);
        }
        
        public string EnddirectMapZoomOut(System.IAsyncResult asyncResult) {
            // Waits if needed and rethrows failures.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directMapZoomOutAsync(sKey pKey, float pLatitude, float pLongitude, float pMinScale) {
            // Null userState.
            this.directMapZoomOutAsync(pKey, pLatitude, pLongitude, pMinScale, null);
        }
        
        public void directMapZoomOutAsync(sKey pKey, float pLatitude, float pLongitude, float pMinScale, object userState) {
            // Lazily created callback for zoom-out only.
            if ((this.directMapZoomOutOperationCompleted == null)) {
                this.directMapZoomOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectMapZoomOutOperationCompleted);
            }
            // Async request with the same values as the blocking form.
            this.InvokeAsync("directMapZoomOut", new object[] {
                        pKey,
                        pLatitude,
                        pLongitude,
                        pMinScale}, this.directMapZoomOutOperationCompleted, userState);
        }
        
        private void OndirectMapZoomOutOperationCompleted(object arg) {
            // Outcome dropped when no handler is attached.
            if ((this.directMapZoomOutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directMapZoomOutCompleted(this, new directMapZoomOutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the key and a subscription id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/directPurchasesOpen", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directPurchasesOpen(sKey pKey, int pSubscriptionId) {
            // Two values in signature order.
            object[] results = this.Invoke("directPurchasesOpen", new object[] {
                        pKey,
                        pSubscriptionId});
            // First result element as a string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BegindirectPurchasesOpen(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            // Begin form; its IAsyncResult goes to EnddirectPurchasesOpen.
            return this.BeginInvoke("directPurchasesOpen", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }
        
        public string EnddirectPurchasesOpen(System.IAsyncResult asyncResult) {
            // Collects the reply, rethrowing any error from the request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void directPurchasesOpenAsync(sKey pKey, int pSubscriptionId) {
            // Delegates to the overload that takes a userState, passing null.
            this.directPurchasesOpenAsync(pKey, pSubscriptionId, null);
        }
    }
}
