/*
 * Client-side proxy calls that send SOAP requests to a remote service for scheduled routes, route
 * legs, map tiles and tile images, map archive sizes and known locations, all through the
 * SoapHttpClientProtocol base class. Operations are offered in three calling styles. The blocking
 * form passes the operation name and an argument array to Invoke and casts the first result. The
 * Begin/End pair splits the same call across an IAsyncResult. The event form caches a
 * SendOrPostCallback field, hands it to InvokeAsync, and an On...Completed handler turns the base
 * class's InvokeCompletedEventArgs into the matching Completed event. Every form of one operation
 * must build its argument array in the same order.
 */
#pragma warning disable 1591

namespace DordaVia {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private void OnsetScheduledRouteOperationCompleted(object arg) {
            // Completion handler for the event-based setScheduledRoute call; if nobody has
            // subscribed to setScheduledRouteCompleted the outcome, including any error, is
            // silently dropped.
            if ((this.setScheduledRouteCompleted != null)) {
                // The base class passes the InvokeCompletedEventArgs it built to the callback
                // given to InvokeAsync, so this cast holds for every call routed here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args, so a
                // failed call reaches subscribers through Error instead of being thrown.
                this.setScheduledRouteCompleted(this, new setScheduledRouteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/delScheduledRoute", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void delScheduledRoute(System.Guid pToken, int pRouteId) {
            // Blocks until the response arrives; the operation has no return value, so the result
            // array is ignored, and a SOAP fault comes back as a thrown exception. The string must
            // match this method's name because the base class uses it to find the method's SOAP
            // attribute and parameter list.
            this.Invoke("delScheduledRoute", new object[] {
                        pToken,
                        pRouteId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindelScheduledRoute(System.Guid pToken, int pRouteId, System.AsyncCallback callback, object asyncState) {
            // Returns at once; the callback fires when the response is in. The caller must pass
            // the returned IAsyncResult to EnddelScheduledRoute to finish the call and see any
            // fault.
            return this.BeginInvoke("delScheduledRoute", new object[] {
                        pToken,
                        pRouteId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddelScheduledRoute(System.IAsyncResult asyncResult) {
            // Blocks if the call is still running and rethrows any fault from the server; there is
            // no value to return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void delScheduledRouteAsync(System.Guid pToken, int pRouteId) {
            // Passes a null userState, so the Completed event carries no caller-supplied marker
            // for telling this call apart from others.
            this.delScheduledRouteAsync(pToken, pRouteId, null);
        }
        
        /// <remarks/>
        public void delScheduledRouteAsync(System.Guid pToken, int pRouteId, object userState) {
            // The callback delegate is created on the first async call and reused for every later
            // one; all calls of this operation share one handler.
            if ((this.delScheduledRouteOperationCompleted == null)) {
                this.delScheduledRouteOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelScheduledRouteOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, so
            // OndelScheduledRouteOperationCompleted is posted back to the thread or context the
            // call was started on, such as a UI thread.
            this.InvokeAsync("delScheduledRoute", new object[] {
                        pToken,
                        pRouteId}, this.delScheduledRouteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises delScheduledRouteCompleted with plain AsyncCompletedEventArgs, because a void
        /// operation has no Results to carry; only the error, cancel flag and userState reach the
        /// subscriber.
        /// </summary>
        private void OndelScheduledRouteOperationCompleted(object arg) {
            if ((this.delScheduledRouteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delScheduledRouteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/getScheduleRouteLegs", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getScheduleRouteLegs(System.Guid pToken, int pRouteId) {
            // pToken and pRouteId are sent in the order of this method's parameters; the framework
            // matches array entries to parameters by position, not by name.
            object[] results = this.Invoke("getScheduleRouteLegs", new object[] {
                        pToken,
                        pRouteId});
            // The response's single return value sits in results[0]; it is handed back as the raw
            // string, and its content is not parsed here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetScheduleRouteLegs(System.Guid pToken, int pRouteId, System.AsyncCallback callback, object asyncState) {
            // Same argument order as the blocking call; a mismatch would send values under the
            // wrong element names.
            return this.BeginInvoke("getScheduleRouteLegs", new object[] {
                        pToken,
                        pRouteId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetScheduleRouteLegs(System.IAsyncResult asyncResult) {
            // EndInvoke waits for completion and rethrows any fault, so the cast below only runs
            // on a successful response.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getScheduleRouteLegsAsync(System.Guid pToken, int pRouteId) {
            // Convenience overload that starts the call with a null userState.
            this.getScheduleRouteLegsAsync(pToken, pRouteId, null);
        }
        
        /// <remarks/>
        public void getScheduleRouteLegsAsync(System.Guid pToken, int pRouteId, object userState) {
            // The delegate is built once and cached in a field shared by every
            // getScheduleRouteLegsAsync call.
            if ((this.getScheduleRouteLegsOperationCompleted == null)) {
                this.getScheduleRouteLegsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetScheduleRouteLegsOperationCompleted);
            }
            // The userState passed here comes back as UserState in the Completed event args, which
            // is how a caller with several calls in flight matches each result to its request.
            this.InvokeAsync("getScheduleRouteLegs", new object[] {
                        pToken,
                        pRouteId}, this.getScheduleRouteLegsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back through the captured context when the async getScheduleRouteLegs call
        /// finishes or fails.
        /// </summary>
        private void OngetScheduleRouteLegsOperationCompleted(object arg) {
            if ((this.getScheduleRouteLegsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args keep the raw Results array; reading the string from it happens
                // inside getScheduleRouteLegsCompletedEventArgs.
                this.getScheduleRouteLegsCompleted(this, new getScheduleRouteLegsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/setScheduledRouteLeg", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setScheduledRouteLeg(System.Guid pToken, int pRouteLegId, int pRouteId, int pCycleNumber, int pOriginLocationId, int pDestinationLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, bool pDeparturePreviousDay, bool pDepartureNextDay, float pPlannedDepartureTZ, System.DateTime pPlannedArrival, bool pArrivalNextDay, bool pArrivalPreviousDay, float pPlannedArrivalTZ, string pCrew, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pEmail, string pSMS, int pPax, float pCargo) {
            // Twenty-five values are sent strictly by position, so swapping two entries of the
            // same type compiles and runs but sends wrong data. For example, exchanging
            // pOriginLocationId and pDestinationLocationId (both int) would save a leg running the
            // wrong way. Note that the departure flags are ordered previous-day then next-day,
            // while the arrival flags are next-day then previous-day.
            object[] results = this.Invoke("setScheduledRouteLeg", new object[] {
                        pToken,
                        pRouteLegId,
                        pRouteId,
                        pCycleNumber,
                        pOriginLocationId,
                        pDestinationLocationId,
                        pFlightNumber,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pDeparturePreviousDay,
                        pDepartureNextDay,
                        pPlannedDepartureTZ,
                        pPlannedArrival,
                        pArrivalNextDay,
                        pArrivalPreviousDay,
                        pPlannedArrivalTZ,
                        pCrew,
                        pProximityTrigger,
                        pProximityType,
                        pETALatenessTrigger,
                        pEmail,
                        pSMS,
                        pPax,
                        pCargo});
            // Unboxes the integer the service returns; the response deserializer has already
            // produced an int to match this method's declared return type.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetScheduledRouteLeg(System.Guid pToken, int pRouteLegId, int pRouteId, int pCycleNumber, int pOriginLocationId, int pDestinationLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, bool pDeparturePreviousDay, bool pDepartureNextDay, float pPlannedDepartureTZ, System.DateTime pPlannedArrival, bool pArrivalNextDay, bool pArrivalPreviousDay, float pPlannedArrivalTZ, string pCrew, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pEmail, string pSMS, int pPax, float pCargo, System.AsyncCallback callback, object asyncState) {
            // Must list the same 25 values in the same order as setScheduledRouteLeg, since the
            // message layout comes from that operation's parameter list.
            return this.BeginInvoke("setScheduledRouteLeg", new object[] {
                        pToken,
                        pRouteLegId,
                        pRouteId,
                        pCycleNumber,
                        pOriginLocationId,
                        pDestinationLocationId,
                        pFlightNumber,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pDeparturePreviousDay,
                        pDepartureNextDay,
                        pPlannedDepartureTZ,
                        pPlannedArrival,
                        pArrivalNextDay,
                        pArrivalPreviousDay,
                        pPlannedArrivalTZ,
                        pCrew,
                        pProximityTrigger,
                        pProximityType,
                        pETALatenessTrigger,
                        pEmail,
                        pSMS,
                        pPax,
                        pCargo}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndsetScheduledRouteLeg(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginsetScheduledRouteLeg; passing an IAsyncResult from
            // a different operation is not valid.
            object[] results = this.EndInvoke(asyncResult);
            // Same int as the blocking form returns, taken from results[0].
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void setScheduledRouteLegAsync(System.Guid pToken, int pRouteLegId, int pRouteId, int pCycleNumber, int pOriginLocationId, int pDestinationLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, bool pDeparturePreviousDay, bool pDepartureNextDay, float pPlannedDepartureTZ, System.DateTime pPlannedArrival, bool pArrivalNextDay, bool pArrivalPreviousDay, float pPlannedArrivalTZ, string pCrew, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pEmail, string pSMS, int pPax, float pCargo) {
            // Forwards all 25 arguments unchanged and adds a null userState.
            this.setScheduledRouteLegAsync(pToken, pRouteLegId, pRouteId, pCycleNumber, pOriginLocationId, pDestinationLocationId, pFlightNumber, pDescription, pScheduleTimeCriteria, pPlannedDeparture, pDeparturePreviousDay, pDepartureNextDay, pPlannedDepartureTZ, pPlannedArrival, pArrivalNextDay, pArrivalPreviousDay, pPlannedArrivalTZ, pCrew, pProximityTrigger, pProximityType, pETALatenessTrigger, pEmail, pSMS, pPax, pCargo, null);
        }
        
        /// <remarks/>
        public void setScheduledRouteLegAsync(System.Guid pToken, int pRouteLegId, int pRouteId, int pCycleNumber, int pOriginLocationId, int pDestinationLocationId, string pFlightNumber, string pDescription, string pScheduleTimeCriteria, System.DateTime pPlannedDeparture, bool pDeparturePreviousDay, bool pDepartureNextDay, float pPlannedDepartureTZ, System.DateTime pPlannedArrival, bool pArrivalNextDay, bool pArrivalPreviousDay, float pPlannedArrivalTZ, string pCrew, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pEmail, string pSMS, int pPax, float pCargo, object userState) {
            // The completion delegate is created once, on first use, and kept for reuse.
            if ((this.setScheduledRouteLegOperationCompleted == null)) {
                this.setScheduledRouteLegOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetScheduledRouteLegOperationCompleted);
            }
            // The argument order here must mirror the blocking call exactly; the arrival flags
            // again come next-day first.
            this.InvokeAsync("setScheduledRouteLeg", new object[] {
                        pToken,
                        pRouteLegId,
                        pRouteId,
                        pCycleNumber,
                        pOriginLocationId,
                        pDestinationLocationId,
                        pFlightNumber,
                        pDescription,
                        pScheduleTimeCriteria,
                        pPlannedDeparture,
                        pDeparturePreviousDay,
                        pDepartureNextDay,
                        pPlannedDepartureTZ,
                        pPlannedArrival,
                        pArrivalNextDay,
                        pArrivalPreviousDay,
                        pPlannedArrivalTZ,
                        pCrew,
                        pProximityTrigger,
                        pProximityType,
                        pETALatenessTrigger,
                        pEmail,
                        pSMS,
                        pPax,
                        pCargo}, this.setScheduledRouteLegOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs in the context captured when setScheduledRouteLegAsync was called.
        /// </summary>
        private void OnsetScheduledRouteLegOperationCompleted(object arg) {
            if ((this.setScheduledRouteLegCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The int result stays inside Results and is read through
                // setScheduledRouteLegCompletedEventArgs, not unboxed here.
                this.setScheduledRouteLegCompleted(this, new setScheduledRouteLegCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/delScheduledRouteLeg", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void delScheduledRouteLeg(System.Guid pToken, int pRouteLegId) {
            // A void delete that blocks until the server answers; success is signalled only by the
            // absence of an exception.
            this.Invoke("delScheduledRouteLeg", new object[] {
                        pToken,
                        pRouteLegId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindelScheduledRouteLeg(System.Guid pToken, int pRouteLegId, System.AsyncCallback callback, object asyncState) {
            // Starts the delete without waiting; EnddelScheduledRouteLeg must be called with the
            // returned IAsyncResult to finish it.
            return this.BeginInvoke("delScheduledRouteLeg", new object[] {
                        pToken,
                        pRouteLegId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EnddelScheduledRouteLeg(System.IAsyncResult asyncResult) {
            // Surfaces any server fault from the delete as an exception; there is nothing to
            // return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void delScheduledRouteLegAsync(System.Guid pToken, int pRouteLegId) {
            // Null userState overload.
            this.delScheduledRouteLegAsync(pToken, pRouteLegId, null);
        }
        
        /// <remarks/>
        public void delScheduledRouteLegAsync(System.Guid pToken, int pRouteLegId, object userState) {
            // The shared completion delegate for this operation is created lazily, on the first
            // call.
            if ((this.delScheduledRouteLegOperationCompleted == null)) {
                this.delScheduledRouteLegOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelScheduledRouteLegOperationCompleted);
            }
            // Only the token and the leg id travel with the request; the completion goes to
            // OndelScheduledRouteLegOperationCompleted.
            this.InvokeAsync("delScheduledRouteLeg", new object[] {
                        pToken,
                        pRouteLegId}, this.delScheduledRouteLegOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the route delete, this builds plain AsyncCompletedEventArgs because the operation
        /// returns no value.
        /// </summary>
        private void OndelScheduledRouteLegOperationCompleted(object arg) {
            if ((this.delScheduledRouteLegCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delScheduledRouteLegCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/getMapTiles", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getMapTiles(System.Guid pToken, System.DateTime pRefreshed) {
            // pRefreshed is written as xs:dateTime text, so its DateTimeKind decides whether a UTC
            // marker or local offset goes with it; callers should pass it in a consistent kind
            // between calls.
            object[] results = this.Invoke("getMapTiles", new object[] {
                        pToken,
                        pRefreshed});
            // Returns the service's reply as a string without interpreting it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMapTiles(System.Guid pToken, System.DateTime pRefreshed, System.AsyncCallback callback, object asyncState) {
            // Begin form of getMapTiles; EndgetMapTiles must be called to collect the string.
            return this.BeginInvoke("getMapTiles", new object[] {
                        pToken,
                        pRefreshed}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetMapTiles(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any fault before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getMapTilesAsync(System.Guid pToken, System.DateTime pRefreshed) {
            // Starts getMapTiles with a null userState.
            this.getMapTilesAsync(pToken, pRefreshed, null);
        }
        
        /// <remarks/>
        public void getMapTilesAsync(System.Guid pToken, System.DateTime pRefreshed, object userState) {
            // One delegate, built on first use, serves every getMapTilesAsync call.
            if ((this.getMapTilesOperationCompleted == null)) {
                this.getMapTilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMapTilesOperationCompleted);
            }
            // The completion is posted back through the synchronization context captured here.
            this.InvokeAsync("getMapTiles", new object[] {
                        pToken,
                        pRefreshed}, this.getMapTilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when getMapTilesCompleted has no subscribers.
        /// </summary>
        private void OngetMapTilesOperationCompleted(object arg) {
            if ((this.getMapTilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply string is reached through getMapTilesCompletedEventArgs, which wraps
                // the raw Results array.
                this.getMapTilesCompleted(this, new getMapTilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/setMapTile", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setMapTile(System.Guid pToken, string pFilename, double pLongitudeScale, double pLatitudeScale, double pTop, double pLeft, string pNW, string pN, string pNE, string pW, string pE, string pSW, string pS, string pSE, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pMapData) {
            // pMapData is marked base64Binary, so the bytes travel as base64 text and the payload
            // grows by about a third: a 30,000-byte tile becomes 40,000 characters (30,000 × 4 /
            // 3). The eight compass-point strings follow a fixed order, NW, N, NE, W, E, SW, S,
            // SE, which every form of this call repeats.
            object[] results = this.Invoke("setMapTile", new object[] {
                        pToken,
                        pFilename,
                        pLongitudeScale,
                        pLatitudeScale,
                        pTop,
                        pLeft,
                        pNW,
                        pN,
                        pNE,
                        pW,
                        pE,
                        pSW,
                        pS,
                        pSE,
                        pMapData});
            // The boolean reply is unboxed from results[0].
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetMapTile(System.Guid pToken, string pFilename, double pLongitudeScale, double pLatitudeScale, double pTop, double pLeft, string pNW, string pN, string pNE, string pW, string pE, string pSW, string pS, string pSE, byte[] pMapData, System.AsyncCallback callback, object asyncState) {
            // This signature has no base64Binary attribute on pMapData, but the message layout
            // comes from the setMapTile operation named by the string, so the bytes are still
            // encoded the same way as in the blocking call.
            return this.BeginInvoke("setMapTile", new object[] {
                        pToken,
                        pFilename,
                        pLongitudeScale,
                        pLatitudeScale,
                        pTop,
                        pLeft,
                        pNW,
                        pN,
                        pNE,
                        pW,
                        pE,
                        pSW,
                        pS,
                        pSE,
                        pMapData}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndsetMapTile(System.IAsyncResult asyncResult) {
            // Completes BeginsetMapTile and returns the server's boolean, rethrowing any fault
            // first.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void setMapTileAsync(System.Guid pToken, string pFilename, double pLongitudeScale, double pLatitudeScale, double pTop, double pLeft, string pNW, string pN, string pNE, string pW, string pE, string pSW, string pS, string pSE, byte[] pMapData) {
            // Forwards every tile argument unchanged and adds a null userState.
            this.setMapTileAsync(pToken, pFilename, pLongitudeScale, pLatitudeScale, pTop, pLeft, pNW, pN, pNE, pW, pE, pSW, pS, pSE, pMapData, null);
        }
        
        /// <remarks/>
        public void setMapTileAsync(System.Guid pToken, string pFilename, double pLongitudeScale, double pLatitudeScale, double pTop, double pLeft, string pNW, string pN, string pNE, string pW, string pE, string pSW, string pS, string pSE, byte[] pMapData, object userState) {
            // The completion delegate is created lazily and shared by all setMapTileAsync calls.
            if ((this.setMapTileOperationCompleted == null)) {
                this.setMapTileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetMapTileOperationCompleted);
            }
            // The fifteen values keep the same positional order as the blocking setMapTile.
            this.InvokeAsync("setMapTile", new object[] {
                        pToken,
                        pFilename,
                        pLongitudeScale,
                        pLatitudeScale,
                        pTop,
                        pLeft,
                        pNW,
                        pN,
                        pNE,
                        pW,
                        pE,
                        pSW,
                        pS,
                        pSE,
                        pMapData}, this.setMapTileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back when the upload finishes or fails; nothing happens if setMapTileCompleted
        /// has no subscribers.
        /// </summary>
        private void OnsetMapTileOperationCompleted(object arg) {
            if ((this.setMapTileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean reply stays in Results and is read through
                // setMapTileCompletedEventArgs.
                this.setMapTileCompleted(this, new setMapTileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/getMapTileImage", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getMapTileImage(System.Guid pToken, string pFilename) {
            // The return attribute marks the reply as base64Binary, so the serializer decodes the
            // text back into raw bytes before this point.
            object[] results = this.Invoke("getMapTileImage", new object[] {
                        pToken,
                        pFilename});
            // Hands back the decoded byte array as received; no image format is checked here.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMapTileImage(System.Guid pToken, string pFilename, System.AsyncCallback callback, object asyncState) {
            // Begin form of the image download; EndgetMapTileImage returns the bytes.
            return this.BeginInvoke("getMapTileImage", new object[] {
                        pToken,
                        pFilename}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndgetMapTileImage(System.IAsyncResult asyncResult) {
            // Waits for the download and rethrows any fault before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void getMapTileImageAsync(System.Guid pToken, string pFilename) {
            // Starts the image download with a null userState.
            this.getMapTileImageAsync(pToken, pFilename, null);
        }
        
        /// <remarks/>
        public void getMapTileImageAsync(System.Guid pToken, string pFilename, object userState) {
            // The delegate is built once and reused for later image downloads.
            if ((this.getMapTileImageOperationCompleted == null)) {
                this.getMapTileImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMapTileImageOperationCompleted);
            }
            // Only the token and file name are sent; the bytes arrive later in
            // getMapTileImageCompletedEventArgs.
            this.InvokeAsync("getMapTileImage", new object[] {
                        pToken,
                        pFilename}, this.getMapTileImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async image download; it does nothing without a subscriber.
        /// </summary>
        private void OngetMapTileImageOperationCompleted(object arg) {
            if ((this.getMapTileImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decoded bytes stay inside Results for the typed event args to expose.
                this.getMapTileImageCompleted(this, new getMapTileImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/getMapArchiveSize", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long getMapArchiveSize(string pFilename) {
            // Unlike the other operations in this class, this request carries no token, only the
            // file name.
            object[] results = this.Invoke("getMapArchiveSize", new object[] {
                        pFilename});
            // A long holds sizes beyond the int limit of 2,147,483,647, so an archive of
            // 3,000,000,000 bytes still comes back intact.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetMapArchiveSize(string pFilename, System.AsyncCallback callback, object asyncState) {
            // Begin form with the single file-name argument.
            return this.BeginInvoke("getMapArchiveSize", new object[] {
                        pFilename}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndgetMapArchiveSize(System.IAsyncResult asyncResult) {
            // Finishes the call and rethrows any fault before the value is unboxed.
            object[] results = this.EndInvoke(asyncResult);
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void getMapArchiveSizeAsync(string pFilename) {
            // Starts the size query with a null userState.
            this.getMapArchiveSizeAsync(pFilename, null);
        }
        
        /// <remarks/>
        public void getMapArchiveSizeAsync(string pFilename, object userState) {
            // The completion delegate for this operation is created once, on first use.
            if ((this.getMapArchiveSizeOperationCompleted == null)) {
                this.getMapArchiveSizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMapArchiveSizeOperationCompleted);
            }
            // The argument array holds just pFilename, matching the single-parameter blocking
            // call.
            this.InvokeAsync("getMapArchiveSize", new object[] {
                        pFilename}, this.getMapArchiveSizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the async size query, run in the context captured when it was started.
        /// </summary>
        private void OngetMapArchiveSizeOperationCompleted(object arg) {
            if ((this.getMapArchiveSizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The long result is read from Results through
                // getMapArchiveSizeCompletedEventArgs.
                this.getMapArchiveSizeCompleted(this, new getMapArchiveSizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/getKnownLocations", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getKnownLocations(System.Guid pToken, System.DateTime pLastLoaded) {
            // pLastLoaded is serialized as xs:dateTime like pRefreshed in getMapTiles, so the same
            // care about DateTimeKind applies.
            object[] results = this.Invoke("getKnownLocations", new object[] {
                        pToken,
                        pLastLoaded});
            // Returns the reply text unparsed.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetKnownLocations(System.Guid pToken, System.DateTime pLastLoaded, System.AsyncCallback callback, object asyncState) {
            // Begin form of getKnownLocations; EndgetKnownLocations collects the string.
            return this.BeginInvoke("getKnownLocations", new object[] {
                        pToken,
                        pLastLoaded}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndgetKnownLocations(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows any server fault.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getKnownLocationsAsync(System.Guid pToken, System.DateTime pLastLoaded) {
            // Starts the query with a null userState.
            this.getKnownLocationsAsync(pToken, pLastLoaded, null);
        }
        
        /// <remarks/>
        public void getKnownLocationsAsync(System.Guid pToken, System.DateTime pLastLoaded, object userState) {
            // The delegate is created on the first async call and cached for every later one.
            if ((this.getKnownLocationsOperationCompleted == null)) {
                this.getKnownLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetKnownLocationsOperationCompleted);
            }
            // Completion is routed to OngetKnownLocationsOperationCompleted through the captured
            // synchronization context.
            this.InvokeAsync("getKnownLocations", new object[] {
                        pToken,
                        pLastLoaded}, this.getKnownLocationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getKnownLocationsCompleted only when a handler is attached.
        /// </summary>
        private void OngetKnownLocationsOperationCompleted(object arg) {
            if ((this.getKnownLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply string is exposed by getKnownLocationsCompletedEventArgs from the raw
                // Results array.
                this.getKnownLocationsCompleted(this, new getKnownLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.trackservice.example/setKnownLocation", RequestNamespace="http://www.trackservice.example", ResponseNamespace="http://www.trackservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setKnownLocation(System.Guid pToken, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted) {
            // Latitude, longitude, altitude and timezone are floats, which keep about seven
            // significant digits. For a latitude of 51.4775, the gap between neighbouring float
            // values is 2^-18, about 0.0000038 degrees, or roughly 0.4 m north–south. pDeleted is
            // sent as an ordinary field of the same call.
            object[] results = this.Invoke("setKnownLocation", new object[] {
                        pToken,
                        pLocationId,
                        pLatitude,
                        pLongitude,
                        pDescription,
                        pICAOCode,
                        pIATACode,
                        pAltitude,
                        pCity,
                        pCountry,
                        pComments,
                        pLocationType,
                        pPrivateLocation,
                        pTimezone,
                        pDeleted});
            // The int reply is unboxed from results[0]; what the number identifies is decided by
            // the server.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginsetKnownLocation(System.Guid pToken, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted, System.AsyncCallback callback, object asyncState) {
            // Must repeat the fifteen values in exactly the same order as setKnownLocation, since
            // they are matched by position.
            return this.BeginInvoke("setKnownLocation", new object[] {
                        pToken,
                        pLocationId,
                        pLatitude,
                        pLongitude,
                        pDescription,
                        pICAOCode,
                        pIATACode,
                        pAltitude,
                        pCity,
                        pCountry,
                        pComments,
                        pLocationType,
                        pPrivateLocation,
                        pTimezone,
                        pDeleted}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndsetKnownLocation(System.IAsyncResult asyncResult) {
            // Completes BeginsetKnownLocation, rethrowing any fault before the cast.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same int the blocking form would.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void setKnownLocationAsync(System.Guid pToken, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted) {
            // Forwards every location field unchanged and adds a null userState.
            this.setKnownLocationAsync(pToken, pLocationId, pLatitude, pLongitude, pDescription, pICAOCode, pIATACode, pAltitude, pCity, pCountry, pComments, pLocationType, pPrivateLocation, pTimezone, pDeleted, null);
        }
        
        /// <remarks/>
        public void setKnownLocationAsync(System.Guid pToken, int pLocationId, float pLatitude, float pLongitude, string pDescription, string pICAOCode, string pIATACode, float pAltitude, string pCity, string pCountry, string pComments, string pLocationType, bool pPrivateLocation, float pTimezone, bool pDeleted, object userState) {
            // The completion delegate is created lazily and shared by all setKnownLocationAsync
            // calls.
            if ((this.setKnownLocationOperationCompleted == null)) {
                // The handler named here is the one that raises the completion event for this
                // operation.
                this.setKnownLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetKnownLocationOperationCompleted);
            }
            // The positional order matches the blocking call, and the result is delivered through
            // the cached callback in the captured context.
            this.InvokeAsync("setKnownLocation", new object[] {
                        pToken,
                        pLocationId,
                        pLatitude,
                        pLongitude,
                        pDescription,
                        pICAOCode,
                        pIATACode,
                        pAltitude,
                        pCity,
                        pCountry,
                        pComments,
                        pLocationType,
                        pPrivateLocation,
                        pTimezone,
                        pDeleted}, this.setKnownLocationOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
