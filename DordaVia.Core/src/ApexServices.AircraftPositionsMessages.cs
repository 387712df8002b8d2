/*
 * Client calls to a SOAP service that handles aircraft positions, log data, messages and flight
 * folios. Most operations come in three call styles built on the base protocol class: a blocking
 * method over Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and a pair of Async
 * overloads over InvokeAsync whose private completion handler raises a matching Completed event.
 * All styles of one operation share the operation name string and the order of the argument array.
 * The per-operation SendOrPostCallback fields are created lazily and kept for the life of the
 * instance. Every call sends the Guid token first, and each reply value is read from index 0 of
 * the result array.
 */
namespace DordaVia
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking and returns before any reply. The outcome arrives only
        /// through the dsAircraftCompleted event, which OndsAircraftOperationCompleted raises.
        /// </summary>
        public void dsAircraftAsync(System.Guid pToken, int pSubscriptionID, object userState) {
            // The callback delegate is built only on first use and then reused by every later call
            // of this operation. The null check stops a new delegate being allocated per call.
            if ((this.dsAircraftOperationCompleted == null)) {
                this.dsAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsAircraftOperationCompleted);
            }
            // InvokeAsync returns at once. The completion is posted through the synchronization
            // context captured at this call, so handlers run on the calling UI thread where one
            // exists. A non-null userState must be unique among calls still pending on this
            // instance, or the call throws.
            this.InvokeAsync("dsAircraft", new object[] {
                        pToken,
                        pSubscriptionID}, this.dsAircraftOperationCompleted, userState);
        }
        
        private void OndsAircraftOperationCompleted(object arg) {
            // When this field is null the completion is dropped. The result and any error of the
            // call are then never observed.
            if ((this.dsAircraftCompleted != null)) {
                // The argument posted by InvokeAsync is always an InvokeCompletedEventArgs, so
                // this cast holds for callbacks created above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. When Error
                // is set or the call was cancelled, Results should not be relied on.
                this.dsAircraftCompleted(this, new dsAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction and both namespaces must match the service contract exactly. With
        /// Wrapped/Literal, the request element is named after the method and placed in this
        /// namespace, so a renamed method or a changed URI gets no match on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/getAircraftPositions", RequestNamespace="http://www.apexflightops.com", ResponseNamespace="http://www.apexflightops.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAircraftPositions(System.Guid pToken, int pSubscriptionID, System.DateTime pLastPosition, System.DateTime pGapStart, System.DateTime pGapEnd, int pRC) {
            // Invoke finds this method by the name string and maps the array to its parameters by
            // position. The string must equal the method name, and the array order must follow the
            // signature.
            object[] results = this.Invoke("getAircraftPositions", new object[] {
                        pToken,
                        pSubscriptionID,
                        pLastPosition,
                        pGapStart,
                        pGapEnd,
                        pRC});
            // The wrapped response carries one return value at index 0. A nil string comes back as
            // null, and callers must handle that as well as an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The caller owns the returned IAsyncResult. It must be passed to EndgetAircraftPositions
        /// to collect the string or the error; a callback alone does not surface a fault.
        /// </summary>
        public System.IAsyncResult BegingetAircraftPositions(System.Guid pToken, int pSubscriptionID, System.DateTime pLastPosition, System.DateTime pGapStart, System.DateTime pGapEnd, int pRC, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke sends the same argument array as the synchronous call and returns at
            // once. The callback, if given, runs when the reply arrives and is not posted through
            // a synchronization context, so UI code must marshal its own updates.
            return this.BeginInvoke("getAircraftPositions", new object[] {
                        pToken,
                        pSubscriptionID,
                        pLastPosition,
                        pGapStart,
                        pGapEnd,
                        pRC}, callback, asyncState);
        }
        
        public string EndgetAircraftPositions(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call finishes and rethrows any fault from the call, such
            // as a SoapException or WebException. It must be called once with the IAsyncResult
            // from the matching Begin method.
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke has already thrown for any fault, so reaching this cast means the server
            // sent a normal reply.
            return ((string)(results[0]));
        }
        
        public void getAircraftPositionsAsync(System.Guid pToken, int pSubscriptionID, System.DateTime pLastPosition, System.DateTime pGapStart, System.DateTime pGapEnd, int pRC) {
            // This overload passes a null userState. Null is not tracked as a unique key, so
            // several of these calls can be pending together but cannot be told apart on
            // completion.
            this.getAircraftPositionsAsync(pToken, pSubscriptionID, pLastPosition, pGapStart, pGapEnd, pRC, null);
        }
        
        /// <summary>
        /// Returns at once; the string result is read later from the event args of
        /// getAircraftPositionsCompleted.
        /// </summary>
        public void getAircraftPositionsAsync(System.Guid pToken, int pSubscriptionID, System.DateTime pLastPosition, System.DateTime pGapStart, System.DateTime pGapEnd, int pRC, object userState) {
            if ((this.getAircraftPositionsOperationCompleted == null)) {
                this.getAircraftPositionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftPositionsOperationCompleted);
            }
            // The array order matches the synchronous method. All three call styles go to the same
            // server operation by name.
            this.InvokeAsync("getAircraftPositions", new object[] {
                        pToken,
                        pSubscriptionID,
                        pLastPosition,
                        pGapStart,
                        pGapEnd,
                        pRC}, this.getAircraftPositionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when getAircraftPositionsAsync was called. An exception
        /// thrown by a handler is raised on that context and is not returned to the code that
        /// started the call.
        /// </summary>
        private void OngetAircraftPositionsOperationCompleted(object arg) {
            if ((this.getAircraftPositionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call does not throw here. The exception travels only inside the event
                // args, so handlers must check Error before reading the result.
                this.getAircraftPositionsCompleted(this, new getAircraftPositionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The synchronous form blocks the calling thread until the reply arrives or the proxy's
        /// Timeout runs out. That property of the base class defaults to 100 seconds, and a
        /// WebException is thrown when it expires.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/delAircraftPosition", RequestNamespace="http://www.apexflightops.com", ResponseNamespace="http://www.apexflightops.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool delAircraftPosition(System.Guid pToken, int pPositionId) {
            // The position id is sent as is. The outcome comes back only as the returned bool; no
            // server message is passed through.
            object[] results = this.Invoke("delAircraftPosition", new object[] {
                        pToken,
                        pPositionId});
            // The unboxing cast throws NullReferenceException if the response carries no value. It
            // throws InvalidCastException if the value is not a bool, so a malformed reply
            // surfaces as an exception rather than false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The asyncState object comes back unchanged through IAsyncResult.AsyncState and is never
        /// sent to the server, so it can carry the position id to the callback.
        /// </summary>
        public System.IAsyncResult BegindelAircraftPosition(System.Guid pToken, int pPositionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("delAircraftPosition", new object[] {
                        pToken,
                        pPositionId}, callback, asyncState);
        }
        
        /// <summary>
        /// If called before the reply has arrived, this blocks until it does, then unboxes the bool
        /// in the same way as the synchronous method.
        /// </summary>
        public bool EnddelAircraftPosition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with no userState; the result still comes only through
        /// delAircraftPositionCompleted.
        /// </summary>
        public void delAircraftPositionAsync(System.Guid pToken, int pPositionId) {
            this.delAircraftPositionAsync(pToken, pPositionId, null);
        }
        
        /// <summary>
        /// With a non-null userState, the pending call can later be cancelled by passing that same
        /// object to CancelAsync.
        /// </summary>
        public void delAircraftPositionAsync(System.Guid pToken, int pPositionId, object userState) {
            if ((this.delAircraftPositionOperationCompleted == null)) {
                this.delAircraftPositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelAircraftPositionOperationCompleted);
            }
            this.InvokeAsync("delAircraftPosition", new object[] {
                        pToken,
                        pPositionId}, this.delAircraftPositionOperationCompleted, userState);
        }
        
        /// <summary>
        /// The bool stays boxed inside Results and is passed on as is; the handler reads it from
        /// the event args.
        /// </summary>
        private void OndelAircraftPositionOperationCompleted(object arg) {
            if ((this.delAircraftPositionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delAircraftPositionCompleted(this, new delAircraftPositionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The five measurements are float, so each keeps about seven significant digits. For
        /// example, a latitude near 51 degrees is held in steps of about 0.0000038 degree, roughly
        /// 0.4 m on the ground.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/setAircraftPositionCreate", RequestNamespace="http://www.apexflightops.com", ResponseNamespace="http://www.apexflightops.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftPositionCreate(System.Guid pToken, string pUnitId, System.DateTime pPositionDate, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, string pMessage, int pMessageNumber, int pFirmware) {
            // The eleven values must stay in signature order. Two float pairs sit side by side
            // (latitude and longitude, speed and altitude), so a swap compiles and serializes
            // without error and sends wrong data.
            object[] results = this.Invoke("setAircraftPositionCreate", new object[] {
                        pToken,
                        pUnitId,
                        pPositionDate,
                        pLatitude,
                        pLongitude,
                        pSpeed,
                        pAltitude,
                        pBearing,
                        pMessage,
                        pMessageNumber,
                        pFirmware});
            // A true reply is the only success signal; the method adds no check of its own beyond
            // the cast.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Any change to this parameter list must be made in all four call paths of the operation:
        /// the synchronous method, this one and both Async overloads.
        /// </summary>
        public System.IAsyncResult BeginsetAircraftPositionCreate(System.Guid pToken, string pUnitId, System.DateTime pPositionDate, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, string pMessage, int pMessageNumber, int pFirmware, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAircraftPositionCreate", new object[] {
                        pToken,
                        pUnitId,
                        pPositionDate,
                        pLatitude,
                        pLongitude,
                        pSpeed,
                        pAltitude,
                        pBearing,
                        pMessage,
                        pMessageNumber,
                        pFirmware}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the server's bool. A SOAP fault raised by the server is thrown here and not from
        /// the Begin method.
        /// </summary>
        public bool EndsetAircraftPositionCreate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void setAircraftPositionCreateAsync(System.Guid pToken, string pUnitId, System.DateTime pPositionDate, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, string pMessage, int pMessageNumber, int pFirmware) {
            this.setAircraftPositionCreateAsync(pToken, pUnitId, pPositionDate, pLatitude, pLongitude, pSpeed, pAltitude, pBearing, pMessage, pMessageNumber, pFirmware, null);
        }
        
        /// <summary>
        /// A userState that a pending call on this instance already uses makes InvokeAsync throw,
        /// so pass a new object for each call when tracking them.
        /// </summary>
        public void setAircraftPositionCreateAsync(System.Guid pToken, string pUnitId, System.DateTime pPositionDate, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, string pMessage, int pMessageNumber, int pFirmware, object userState) {
            if ((this.setAircraftPositionCreateOperationCompleted == null)) {
                this.setAircraftPositionCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftPositionCreateOperationCompleted);
            }
            this.InvokeAsync("setAircraftPositionCreate", new object[] {
                        pToken,
                        pUnitId,
                        pPositionDate,
                        pLatitude,
                        pLongitude,
                        pSpeed,
                        pAltitude,
                        pBearing,
                        pMessage,
                        pMessageNumber,
                        pFirmware}, this.setAircraftPositionCreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// setAircraftPositionCreateCompleted is raised only if a handler is attached when the
        /// reply is posted; a handler attached later misses that reply.
        /// </summary>
        private void OnsetAircraftPositionCreateOperationCompleted(object arg) {
            if ((this.setAircraftPositionCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAircraftPositionCreateCompleted(this, new setAircraftPositionCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only an id and a date, against the eleven values that setAircraftPositionCreate
        /// sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/setAircraftPosition", RequestNamespace="http://www.apexflightops.com", ResponseNamespace="http://www.apexflightops.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftPosition(System.Guid pToken, int pPositionId, System.DateTime pPositionDate) {
            // The date is serialized from the DateTime. A value whose Kind is Unspecified is
            // written without an offset, so its meaning depends on how the server reads local
            // time.
            object[] results = this.Invoke("setAircraftPosition", new object[] {
                        pToken,
                        pPositionId,
                        pPositionDate});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same three values in the same order as the synchronous form; asyncState returns through
        /// IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginsetAircraftPosition(System.Guid pToken, int pPositionId, System.DateTime pPositionDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAircraftPosition", new object[] {
                        pToken,
                        pPositionId,
                        pPositionDate}, callback, asyncState);
        }
        
        /// <summary>
        /// When this is called from the AsyncCallback the call has already finished, so EndInvoke
        /// returns without waiting.
        /// </summary>
        public bool EndsetAircraftPosition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void setAircraftPositionAsync(System.Guid pToken, int pPositionId, System.DateTime pPositionDate) {
            this.setAircraftPositionAsync(pToken, pPositionId, pPositionDate, null);
        }
        
        public void setAircraftPositionAsync(System.Guid pToken, int pPositionId, System.DateTime pPositionDate, object userState) {
            if ((this.setAircraftPositionOperationCompleted == null)) {
                this.setAircraftPositionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftPositionOperationCompleted);
            }
            this.InvokeAsync("setAircraftPosition", new object[] {
                        pToken,
                        pPositionId,
                        pPositionDate}, this.setAircraftPositionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers receive this proxy as sender, so one handler can serve several proxy instances
        /// and tell them apart.
        /// </summary>
        private void OnsetAircraftPositionOperationCompleted(object arg) {
            if ((this.setAircraftPositionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAircraftPositionCompleted(this, new setAircraftPositionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One flight id selects the data, whereas getAircraftLogDataDate selects by aircraft id
        /// and a date range.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/getAircraftLogDataFlight", RequestNamespace="http://www.apexflightops.com", ResponseNamespace="http://www.apexflightops.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAircraftLogDataFlight(System.Guid pToken, int pFlightId) {
            // The log data comes back as a single string. Its structure is left to the caller to
            // parse.
            object[] results = this.Invoke("getAircraftLogDataFlight", new object[] {
                        pToken,
                        pFlightId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The calling thread stays free while the reply is transferred, which matters when the
        /// returned log text is large.
        /// </summary>
        public System.IAsyncResult BegingetAircraftLogDataFlight(System.Guid pToken, int pFlightId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAircraftLogDataFlight", new object[] {
                        pToken,
                        pFlightId}, callback, asyncState);
        }
        
        public string EndgetAircraftLogDataFlight(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAircraftLogDataFlightAsync(System.Guid pToken, int pFlightId) {
            this.getAircraftLogDataFlightAsync(pToken, pFlightId, null);
        }
        
        /// <summary>
        /// The result arrives through getAircraftLogDataFlightCompleted; until then the caller
        /// holds only the userState it passed.
        /// </summary>
        public void getAircraftLogDataFlightAsync(System.Guid pToken, int pFlightId, object userState) {
            if ((this.getAircraftLogDataFlightOperationCompleted == null)) {
                this.getAircraftLogDataFlightOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftLogDataFlightOperationCompleted);
            }
            this.InvokeAsync("getAircraftLogDataFlight", new object[] {
                        pToken,
                        pFlightId}, this.getAircraftLogDataFlightOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers get the same Results array that the synchronous form reads; nothing is parsed
        /// before the event fires.
        /// </summary>
        private void OngetAircraftLogDataFlightOperationCompleted(object arg) {
            if ((this.getAircraftLogDataFlightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAircraftLogDataFlightCompleted(this, new getAircraftLogDataFlightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The time parts of both bounds are sent too, so a start at 00:00 and a start at 12:00 on
        /// the same day are different requests.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/getAircraftLogDataDate", RequestNamespace="http://www.apexflightops.com", ResponseNamespace="http://www.apexflightops.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAircraftLogDataDate(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // The start and end dates travel in this order. Swapping them still compiles because
            // both are DateTime.
            object[] results = this.Invoke("getAircraftLogDataDate", new object[] {
                        pToken,
                        pAircraftId,
                        pStartDate,
                        pEndDate});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same four values as the synchronous form; the state object stays with the caller and
        /// never reaches the server.
        /// </summary>
        public System.IAsyncResult BegingetAircraftLogDataDate(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAircraftLogDataDate", new object[] {
                        pToken,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        public string EndgetAircraftLogDataDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAircraftLogDataDateAsync(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate) {
            this.getAircraftLogDataDateAsync(pToken, pAircraftId, pStartDate, pEndDate, null);
        }
        
        /// <summary>
        /// The date pair keeps the same order here as in the synchronous call, so both call styles
        /// ask for the same range.
        /// </summary>
        public void getAircraftLogDataDateAsync(System.Guid pToken, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            if ((this.getAircraftLogDataDateOperationCompleted == null)) {
                this.getAircraftLogDataDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftLogDataDateOperationCompleted);
            }
            this.InvokeAsync("getAircraftLogDataDate", new object[] {
                        pToken,
                        pAircraftId,
                        pStartDate,
                        pEndDate}, this.getAircraftLogDataDateOperationCompleted, userState);
        }
        
        private void OngetAircraftLogDataDateOperationCompleted(object arg) {
            if ((this.getAircraftLogDataDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAircraftLogDataDateCompleted(this, new getAircraftLogDataDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A zero or negative pRowCount is sent as is; its meaning is left to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/getAircraftMessages", RequestNamespace="http://www.apexflightops.com", ResponseNamespace="http://www.apexflightops.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAircraftMessages(System.Guid pToken, int pSubscriptionID, System.DateTime pRefreshed, int pRowCount) {
            // The refreshed time and the row count are sent together. The count is an int, and no
            // bound is applied here before sending.
            object[] results = this.Invoke("getAircraftMessages", new object[] {
                        pToken,
                        pSubscriptionID,
                        pRefreshed,
                        pRowCount});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// asyncState returns through IAsyncResult.AsyncState, which can hold the pRefreshed value
        /// used for this request so the callback can tell which poll answered.
        /// </summary>
        public System.IAsyncResult BegingetAircraftMessages(System.Guid pToken, int pSubscriptionID, System.DateTime pRefreshed, int pRowCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAircraftMessages", new object[] {
                        pToken,
                        pSubscriptionID,
                        pRefreshed,
                        pRowCount}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the reply has not arrived yet, so calling this on a UI thread blocks
        /// that thread until the reply comes.
        /// </summary>
        public string EndgetAircraftMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getAircraftMessagesAsync(System.Guid pToken, int pSubscriptionID, System.DateTime pRefreshed, int pRowCount) {
            this.getAircraftMessagesAsync(pToken, pSubscriptionID, pRefreshed, pRowCount, null);
        }
        
        /// <summary>
        /// A polling loop that calls again before the last reply arrives must pass a distinct
        /// userState each time, or null; reusing a non-null object throws.
        /// </summary>
        public void getAircraftMessagesAsync(System.Guid pToken, int pSubscriptionID, System.DateTime pRefreshed, int pRowCount, object userState) {
            if ((this.getAircraftMessagesOperationCompleted == null)) {
                this.getAircraftMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftMessagesOperationCompleted);
            }
            this.InvokeAsync("getAircraftMessages", new object[] {
                        pToken,
                        pSubscriptionID,
                        pRefreshed,
                        pRowCount}, this.getAircraftMessagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// If the handler is detached while a call is pending, that call's reply is dropped.
        /// </summary>
        private void OngetAircraftMessagesOperationCompleted(object arg) {
            if ((this.getAircraftMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAircraftMessagesCompleted(this, new getAircraftMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/setAircraftMessage", RequestNamespace="http://www.apexflightops.com", ResponseNamespace="http://www.apexflightops.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftMessage(System.Guid pToken, int pMessageId, System.DateTime pSentDate) {
            // The sent date is written into the message record by id. The call reports only
            // success or failure, as a bool.
            object[] results = this.Invoke("setAircraftMessage", new object[] {
                        pToken,
                        pMessageId,
                        pSentDate});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The AsyncCallback may be null. The caller then waits through EndsetAircraftMessage or
        /// through the wait handle of the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginsetAircraftMessage(System.Guid pToken, int pMessageId, System.DateTime pSentDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAircraftMessage", new object[] {
                        pToken,
                        pMessageId,
                        pSentDate}, callback, asyncState);
        }
        
        public bool EndsetAircraftMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void setAircraftMessageAsync(System.Guid pToken, int pMessageId, System.DateTime pSentDate) {
            this.setAircraftMessageAsync(pToken, pMessageId, pSentDate, null);
        }
        
        /// <summary>
        /// Queues the update and returns at once; the bool result is read later from
        /// setAircraftMessageCompleted.
        /// </summary>
        public void setAircraftMessageAsync(System.Guid pToken, int pMessageId, System.DateTime pSentDate, object userState) {
            if ((this.setAircraftMessageOperationCompleted == null)) {
                this.setAircraftMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAircraftMessageOperationCompleted);
            }
            this.InvokeAsync("setAircraftMessage", new object[] {
                        pToken,
                        pMessageId,
                        pSentDate}, this.setAircraftMessageOperationCompleted, userState);
        }
        
        private void OnsetAircraftMessageOperationCompleted(object arg) {
            if ((this.setAircraftMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAircraftMessageCompleted(this, new setAircraftMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Whether an unknown id gives false or a fault is up to the server, so callers must handle
        /// both outcomes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/delMessage", RequestNamespace="http://www.apexflightops.com", ResponseNamespace="http://www.apexflightops.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool delMessage(System.Guid pToken, int pMessageId) {
            // Deletion is by message id. A repeated call with the same id still makes a full round
            // trip.
            object[] results = this.Invoke("delMessage", new object[] {
                        pToken,
                        pMessageId});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Pair this with EnddelMessage on the same proxy instance, passing the IAsyncResult
        /// returned here.
        /// </summary>
        public System.IAsyncResult BegindelMessage(System.Guid pToken, int pMessageId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("delMessage", new object[] {
                        pToken,
                        pMessageId}, callback, asyncState);
        }
        
        public bool EnddelMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void delMessageAsync(System.Guid pToken, int pMessageId) {
            this.delMessageAsync(pToken, pMessageId, null);
        }
        
        /// <summary>
        /// Only the id is sent besides the token, so userState is a convenient place to keep that
        /// id for the completion handler.
        /// </summary>
        public void delMessageAsync(System.Guid pToken, int pMessageId, object userState) {
            if ((this.delMessageOperationCompleted == null)) {
                this.delMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelMessageOperationCompleted);
            }
            this.InvokeAsync("delMessage", new object[] {
                        pToken,
                        pMessageId}, this.delMessageOperationCompleted, userState);
        }
        
        private void OndelMessageOperationCompleted(object arg) {
            if ((this.delMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delMessageCompleted(this, new delMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/sendMessageMain", RequestNamespace="http://www.apexflightops.com", ResponseNamespace="http://www.apexflightops.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string sendMessageMain(System.Guid pToken, int pAircraftId, string pMessage, int pSubscriptionId) {
            // The main and backup channels take the same parameters and return a string. Only the
            // operation name and SOAPAction differ, so a call can be moved between channels by
            // switching methods.
            object[] results = this.Invoke("sendMessageMain", new object[] {
                        pToken,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId});
            // The string is returned exactly as received, and any status it carries is left to the
            // caller to read.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// A caller that switches to the backup channel must also switch to EndsendMessageBackup,
        /// because each End must match its own Begin.
        /// </summary>
        public System.IAsyncResult BeginsendMessageMain(System.Guid pToken, int pAircraftId, string pMessage, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendMessageMain", new object[] {
                        pToken,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId}, callback, asyncState);
        }
        
        public string EndsendMessageMain(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void sendMessageMainAsync(System.Guid pToken, int pAircraftId, string pMessage, int pSubscriptionId) {
            this.sendMessageMainAsync(pToken, pAircraftId, pMessage, pSubscriptionId, null);
        }
        
        /// <summary>
        /// The table of pending userState objects is per proxy instance and shared by all
        /// operations, so a tag still held by a pending call of another operation, such as
        /// sendMessageBackupAsync, cannot be reused here.
        /// </summary>
        public void sendMessageMainAsync(System.Guid pToken, int pAircraftId, string pMessage, int pSubscriptionId, object userState) {
            if ((this.sendMessageMainOperationCompleted == null)) {
                this.sendMessageMainOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendMessageMainOperationCompleted);
            }
            this.InvokeAsync("sendMessageMain", new object[] {
                        pToken,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId}, this.sendMessageMainOperationCompleted, userState);
        }
        
        private void OnsendMessageMainOperationCompleted(object arg) {
            if ((this.sendMessageMainCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendMessageMainCompleted(this, new sendMessageMainCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/sendMessageBackup", RequestNamespace="http://www.apexflightops.com", ResponseNamespace="http://www.apexflightops.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string sendMessageBackup(System.Guid pToken, int pAircraftId, string pMessage, int pSubscriptionId) {
            // The array mirrors sendMessageMain argument for argument. Keep the two in step if
            // either signature changes.
            object[] results = this.Invoke("sendMessageBackup", new object[] {
                        pToken,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same callback and asyncState rules as BeginsendMessageMain; only the operation name
        /// differs.
        /// </summary>
        public System.IAsyncResult BeginsendMessageBackup(System.Guid pToken, int pAircraftId, string pMessage, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendMessageBackup", new object[] {
                        pToken,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId}, callback, asyncState);
        }
        
        /// <summary>
        /// A fault from the backup channel is thrown here in the same way as for the main one, and
        /// the caller decides what to do next.
        /// </summary>
        public string EndsendMessageBackup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void sendMessageBackupAsync(System.Guid pToken, int pAircraftId, string pMessage, int pSubscriptionId) {
            this.sendMessageBackupAsync(pToken, pAircraftId, pMessage, pSubscriptionId, null);
        }
        
        /// <summary>
        /// Completion arrives through sendMessageBackupCompleted, an event separate from the main
        /// channel's, so handlers must be attached to both events if both channels are used.
        /// </summary>
        public void sendMessageBackupAsync(System.Guid pToken, int pAircraftId, string pMessage, int pSubscriptionId, object userState) {
            if ((this.sendMessageBackupOperationCompleted == null)) {
                this.sendMessageBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendMessageBackupOperationCompleted);
            }
            this.InvokeAsync("sendMessageBackup", new object[] {
                        pToken,
                        pAircraftId,
                        pMessage,
                        pSubscriptionId}, this.sendMessageBackupOperationCompleted, userState);
        }
        
        private void OnsendMessageBackupOperationCompleted(object arg) {
            if ((this.sendMessageBackupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendMessageBackupCompleted(this, new sendMessageBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like pRowCount in getAircraftMessages, pRowcount is sent unchecked, so zero or negative
        /// values reach the server as they are.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/getFlightFolios", RequestNamespace="http://www.apexflightops.com", ResponseNamespace="http://www.apexflightops.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getFlightFolios(System.Guid pToken, System.DateTime pRefreshed, int pLastDeletedId, int pRowcount) {
            // The last deleted id is sent with the refresh time. Both are passed unchanged, so the
            // caller keeps them between calls.
            object[] results = this.Invoke("getFlightFolios", new object[] {
                        pToken,
                        pRefreshed,
                        pLastDeletedId,
                        pRowcount});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Same four values in the same order as the synchronous form, so both styles send the same
        /// request.
        /// </summary>
        public System.IAsyncResult BegingetFlightFolios(System.Guid pToken, System.DateTime pRefreshed, int pLastDeletedId, int pRowcount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getFlightFolios", new object[] {
                        pToken,
                        pRefreshed,
                        pLastDeletedId,
                        pRowcount}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw string; a SOAP fault from the call is thrown here and not from the Begin
        /// method.
        /// </summary>
        public string EndgetFlightFolios(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void getFlightFoliosAsync(System.Guid pToken, System.DateTime pRefreshed, int pLastDeletedId, int pRowcount) {
            // The null userState allows several pending calls at once. Completion still goes
            // through the completion callback for this operation.
            this.getFlightFoliosAsync(pToken, pRefreshed, pLastDeletedId, pRowcount, null);
        }
    }
}
