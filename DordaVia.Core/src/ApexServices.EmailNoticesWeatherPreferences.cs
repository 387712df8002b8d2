/*
 * Acts as the client side of a SOAP web service, turning local method calls into remote
 * operations. These operations queue emails, report errors, send and delete flight notices, fetch
 * cloud data and its date, fetch METAR weather reports and read preferences. Most operations come
 * in up to four forms: a blocking call, a Begin/End pair built on IAsyncResult, and two
 * event-based Async overloads. Each form packs its arguments into an object array in parameter
 * order and names the operation with a string. The blocking and End forms cast the first element
 * of the returned array to the declared type. The Async forms lazily create a SendOrPostCallback
 * field, and when the call finishes that callback raises the matching Completed event only if a
 * handler is attached.
 */
namespace DordaVia
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class ApexServices {
        
        /// <summary>
        /// Starts queueEmailNew without blocking and returns the IAsyncResult that EndqueueEmailNew
        /// needs. The operation name string must match the SOAP method name, because the protocol
        /// looks up the serialization metadata by that name. The eight arguments must stay in the
        /// same order as the parameters, because they are serialized by position.
        /// </summary>
        public System.IAsyncResult BeginqueueEmailNew(System.Guid pToken, int pUserId, string pType, string pEmail, string pUsername, string pAdmin, string pUser, string pPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("queueEmailNew", new object[] {
                        pToken,
                        pUserId,
                        pType,
                        pEmail,
                        pUsername,
                        pAdmin,
                        pUser,
                        pPassword}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginqueueEmailNew finishes, and must be given that
        /// call's IAsyncResult. A SOAP fault or transport error raised during the call surfaces
        /// here as an exception. The operation returns nothing, so the result array from EndInvoke
        /// is dropped.
        /// </summary>
        public void EndqueueEmailNew(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state, so the Completed handler cannot tell
        /// overlapping calls apart by their state.
        /// </summary>
        public void queueEmailNewAsync(System.Guid pToken, int pUserId, string pType, string pEmail, string pUsername, string pAdmin, string pUser, string pPassword) {
            this.queueEmailNewAsync(pToken, pUserId, pType, pEmail, pUsername, pAdmin, pUser, pPassword, null);
        }
        
        /// <summary>
        /// Event-based form: returns at once, and the outcome arrives later through
        /// queueEmailNewCompleted rather than as a return value or exception.
        /// </summary>
        public void queueEmailNewAsync(System.Guid pToken, int pUserId, string pType, string pEmail, string pUsername, string pAdmin, string pUser, string pPassword, object userState) {
            // Creates the completion delegate on first use only and reuses it for later calls, so
            // repeated calls do not allocate a new callback.
            if ((this.queueEmailNewOperationCompleted == null)) {
                this.queueEmailNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnqueueEmailNewOperationCompleted);
            }
            // InvokeAsync carries userState through to the completion callback unchanged, so a
            // caller can use it to match a result to the call that produced it.
            this.InvokeAsync("queueEmailNew", new object[] {
                        pToken,
                        pUserId,
                        pType,
                        pEmail,
                        pUsername,
                        pAdmin,
                        pUser,
                        pPassword}, this.queueEmailNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous queueEmailNew finishes; arg is the protocol's
        /// InvokeCompletedEventArgs. If no handler is attached, the outcome, including any error,
        /// is silently dropped. The operation has no return value, so plain AsyncCompletedEventArgs
        /// carries only the error, the cancelled flag and the user state.
        /// </summary>
        private void OnqueueEmailNewOperationCompleted(object arg) {
            if ((this.queueEmailNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.queueEmailNewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal SOAP binding with wrapped parameters: the three strings are sent as
        /// child elements of one request element named after the operation, in the given namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skyroute.example/reportError", RequestNamespace="http://www.skyroute.example", ResponseNamespace="http://www.skyroute.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void reportError(string source, string reply, string error) {
            // Blocks until the service replies; a fault comes back as an exception. The same three
            // strings go to reportErrorNew, and the two operations differ only in the name and
            // SOAPAction they are sent under.
            this.Invoke("reportError", new object[] {
                        source,
                        reply,
                        error});
        }
        
        /// <summary>
        /// Non-blocking start of reportError; the matching EndreportError must later receive the
        /// returned IAsyncResult to collect any error.
        /// </summary>
        public System.IAsyncResult BeginreportError(string source, string reply, string error, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reportError", new object[] {
                        source,
                        reply,
                        error}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reportError call to finish and rethrows any failure; nothing is returned
        /// because the operation is void.
        /// </summary>
        public void EndreportError(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the user-state overload with null as the state.
        /// </summary>
        public void reportErrorAsync(string source, string reply, string error) {
            this.reportErrorAsync(source, reply, error, null);
        }
        
        /// <summary>
        /// Fires reportError and reports the outcome through reportErrorCompleted instead of
        /// blocking the caller.
        /// </summary>
        public void reportErrorAsync(string source, string reply, string error, object userState) {
            // The callback is built once and cached, so every later reportErrorAsync call reuses
            // the same delegate.
            if ((this.reportErrorOperationCompleted == null)) {
                this.reportErrorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportErrorOperationCompleted);
            }
            this.InvokeAsync("reportError", new object[] {
                        source,
                        reply,
                        error}, this.reportErrorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises reportErrorCompleted with only error, cancellation and user state, since there is
        /// no result to hand on; without a handler nothing happens.
        /// </summary>
        private void OnreportErrorOperationCompleted(object arg) {
            if ((this.reportErrorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportErrorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as reportError but under its own SOAPAction, so the service routes it to a
        /// separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skyroute.example/reportErrorNew", RequestNamespace="http://www.skyroute.example", ResponseNamespace="http://www.skyroute.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void reportErrorNew(string source, string reply, string error) {
            // Synchronous send of the three strings; returns once the service has replied or
            // throws on failure.
            this.Invoke("reportErrorNew", new object[] {
                        source,
                        reply,
                        error});
        }
        
        /// <summary>
        /// Starts reportErrorNew in the background; pair it with EndreportErrorNew using the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginreportErrorNew(string source, string reply, string error, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reportErrorNew", new object[] {
                        source,
                        reply,
                        error}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a pending reportErrorNew; errors from the call are rethrown here.
        /// </summary>
        public void EndreportErrorNew(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Overload that passes a null user state to the full version.
        /// </summary>
        public void reportErrorNewAsync(string source, string reply, string error) {
            this.reportErrorNewAsync(source, reply, error, null);
        }
        
        /// <summary>
        /// Event-based reportErrorNew; the outcome arrives through reportErrorNewCompleted.
        /// </summary>
        public void reportErrorNewAsync(string source, string reply, string error, object userState) {
            // Lazily creates the completion delegate a single time.
            if ((this.reportErrorNewOperationCompleted == null)) {
                this.reportErrorNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreportErrorNewOperationCompleted);
            }
            this.InvokeAsync("reportErrorNew", new object[] {
                        source,
                        reply,
                        error}, this.reportErrorNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the protocol's completion arguments into AsyncCompletedEventArgs and raises
        /// reportErrorNewCompleted only if a handler is attached.
        /// </summary>
        private void OnreportErrorNewOperationCompleted(object arg) {
            if ((this.reportErrorNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reportErrorNewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a site, a day, a registration and a flight in that order; the reply is a single
        /// boolean element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skyroute.example/dalraRoUpdateNotice", RequestNamespace="http://www.skyroute.example", ResponseNamespace="http://www.skyroute.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool dalraRoUpdateNotice(string site, System.DateTime day, string registration, string flight) {
            // Invoke blocks and returns the decoded response values as an object array; a fault is
            // thrown as an exception before any cast runs.
            object[] results = this.Invoke("dalraRoUpdateNotice", new object[] {
                        site,
                        day,
                        registration,
                        flight});
            // The first element holds the boxed boolean result, so it is unboxed straight to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of dalraRoUpdateNotice; the boolean result is only available from
        /// EnddalraRoUpdateNotice.
        /// </summary>
        public System.IAsyncResult BegindalraRoUpdateNotice(string site, System.DateTime day, string registration, string flight, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("dalraRoUpdateNotice", new object[] {
                        site,
                        day,
                        registration,
                        flight}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and unboxes the first result element, just as the blocking form
        /// does.
        /// </summary>
        public bool EnddalraRoUpdateNotice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state on to the full overload.
        /// </summary>
        public void dalraRoUpdateNoticeAsync(string site, System.DateTime day, string registration, string flight) {
            this.dalraRoUpdateNoticeAsync(site, day, registration, flight, null);
        }
        
        /// <summary>
        /// Starts the call and delivers the boolean later through dalraRoUpdateNoticeCompleted.
        /// </summary>
        public void dalraRoUpdateNoticeAsync(string site, System.DateTime day, string registration, string flight, object userState) {
            // The completion delegate is created on first use and kept for later calls.
            if ((this.dalraRoUpdateNoticeOperationCompleted == null)) {
                this.dalraRoUpdateNoticeOperationCompleted = new System.Threading.SendOrPostCallback(this.OndalraRoUpdateNoticeOperationCompleted);
            }
            this.InvokeAsync("dalraRoUpdateNotice", new object[] {
                        site,
                        day,
                        registration,
                        flight}, this.dalraRoUpdateNoticeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler passes invokeArgs.Results into typed event
        /// args, so a subscriber can read the boolean result from the event.
        /// </summary>
        private void OndalraRoUpdateNoticeOperationCompleted(object arg) {
            if ((this.dalraRoUpdateNoticeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dalraRoUpdateNoticeCompleted(this, new dalraRoUpdateNoticeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one flight notice made of 21 values: client credentials, an id, registration,
        /// operational date, departure and arrival codes with coordinates, UTC times with time zone
        /// offsets, description, crew, passengers and cargo. The reply is a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skyroute.example/flightPMINotice", RequestNamespace="http://www.skyroute.example", ResponseNamespace="http://www.skyroute.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string flightPMINotice(string pClient, string pPassword, int pId, string pRegistration, System.DateTime pOperationalDate, string pFromCode, decimal pFromLatitude, decimal pFromLongitude, System.DateTime pETDUTC, decimal pETDTZOffset, string pToCode, decimal pToLatitude, decimal pToLongitude, System.DateTime pETAUTC, decimal pETATZOffset, string pDescription, string pCrew, int pPax, string pPaxManifest, decimal pCargo, string pCargoManifest) {
            // The array order must follow the parameter list exactly. Several neighbours share a
            // type, so swapping, say, pFromLatitude and pFromLongitude still compiles but sends
            // the wrong values.
            object[] results = this.Invoke("flightPMINotice", new object[] {
                        pClient,
                        pPassword,
                        pId,
                        pRegistration,
                        pOperationalDate,
                        pFromCode,
                        pFromLatitude,
                        pFromLongitude,
                        pETDUTC,
                        pETDTZOffset,
                        pToCode,
                        pToLatitude,
                        pToLongitude,
                        pETAUTC,
                        pETATZOffset,
                        pDescription,
                        pCrew,
                        pPax,
                        pPaxManifest,
                        pCargo,
                        pCargoManifest});
            // The reply's first element is the string result; a null element casts to a null
            // string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Background form of flightPMINotice taking the same 21 values plus callback and state;
        /// the string reply comes from EndflightPMINotice.
        /// </summary>
        public System.IAsyncResult BeginflightPMINotice(string pClient, string pPassword, int pId, string pRegistration, System.DateTime pOperationalDate, string pFromCode, decimal pFromLatitude, decimal pFromLongitude, System.DateTime pETDUTC, decimal pETDTZOffset, string pToCode, decimal pToLatitude, decimal pToLongitude, System.DateTime pETAUTC, decimal pETATZOffset, string pDescription, string pCrew, int pPax, string pPaxManifest, decimal pCargo, string pCargoManifest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("flightPMINotice", new object[] {
                        pClient,
                        pPassword,
                        pId,
                        pRegistration,
                        pOperationalDate,
                        pFromCode,
                        pFromLatitude,
                        pFromLongitude,
                        pETDUTC,
                        pETDTZOffset,
                        pToCode,
                        pToLatitude,
                        pToLongitude,
                        pETAUTC,
                        pETATZOffset,
                        pDescription,
                        pCrew,
                        pPax,
                        pPaxManifest,
                        pCargo,
                        pCargoManifest}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks on the pending call, rethrows any failure and casts the first result to string.
        /// </summary>
        public string EndflightPMINotice(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 21 values and a null user state to the full overload.
        /// </summary>
        public void flightPMINoticeAsync(string pClient, string pPassword, int pId, string pRegistration, System.DateTime pOperationalDate, string pFromCode, decimal pFromLatitude, decimal pFromLongitude, System.DateTime pETDUTC, decimal pETDTZOffset, string pToCode, decimal pToLatitude, decimal pToLongitude, System.DateTime pETAUTC, decimal pETATZOffset, string pDescription, string pCrew, int pPax, string pPaxManifest, decimal pCargo, string pCargoManifest) {
            this.flightPMINoticeAsync(pClient, pPassword, pId, pRegistration, pOperationalDate, pFromCode, pFromLatitude, pFromLongitude, pETDUTC, pETDTZOffset, pToCode, pToLatitude, pToLongitude, pETAUTC, pETATZOffset, pDescription, pCrew, pPax, pPaxManifest, pCargo, pCargoManifest, null);
        }
        
        /// <summary>
        /// Event-based flightPMINotice; the string reply is delivered through
        /// flightPMINoticeCompleted.
        /// </summary>
        public void flightPMINoticeAsync(string pClient, string pPassword, int pId, string pRegistration, System.DateTime pOperationalDate, string pFromCode, decimal pFromLatitude, decimal pFromLongitude, System.DateTime pETDUTC, decimal pETDTZOffset, string pToCode, decimal pToLatitude, decimal pToLongitude, System.DateTime pETAUTC, decimal pETATZOffset, string pDescription, string pCrew, int pPax, string pPaxManifest, decimal pCargo, string pCargoManifest, object userState) {
            // Delegate is cached after the first call.
            if ((this.flightPMINoticeOperationCompleted == null)) {
                this.flightPMINoticeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnflightPMINoticeOperationCompleted);
            }
            // The argument order here must match the blocking and Begin forms, because all three
            // are serialized against the same method metadata.
            this.InvokeAsync("flightPMINotice", new object[] {
                        pClient,
                        pPassword,
                        pId,
                        pRegistration,
                        pOperationalDate,
                        pFromCode,
                        pFromLatitude,
                        pFromLongitude,
                        pETDUTC,
                        pETDTZOffset,
                        pToCode,
                        pToLatitude,
                        pToLongitude,
                        pETAUTC,
                        pETATZOffset,
                        pDescription,
                        pCrew,
                        pPax,
                        pPaxManifest,
                        pCargo,
                        pCargoManifest}, this.flightPMINoticeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result array in flightPMINoticeCompletedEventArgs so handlers receive the
        /// string reply along with any error.
        /// </summary>
        private void OnflightPMINoticeOperationCompleted(object arg) {
            if ((this.flightPMINoticeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.flightPMINoticeCompleted(this, new flightPMINoticeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a flight notice by id, using the same client and password pair that
        /// flightPMINotice takes; the reply is a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skyroute.example/flightPMINoticeDelete", RequestNamespace="http://www.skyroute.example", ResponseNamespace="http://www.skyroute.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string flightPMINoticeDelete(string pClient, string pPassword, int pId) {
            // Three values are sent in parameter order; the call blocks until the reply or a fault
            // arrives.
            object[] results = this.Invoke("flightPMINoticeDelete", new object[] {
                        pClient,
                        pPassword,
                        pId});
            // Returns the first result element as a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of flightPMINoticeDelete.
        /// </summary>
        public System.IAsyncResult BeginflightPMINoticeDelete(string pClient, string pPassword, int pId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("flightPMINoticeDelete", new object[] {
                        pClient,
                        pPassword,
                        pId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the pending delete and returns its string reply.
        /// </summary>
        public string EndflightPMINoticeDelete(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state to the full overload.
        /// </summary>
        public void flightPMINoticeDeleteAsync(string pClient, string pPassword, int pId) {
            this.flightPMINoticeDeleteAsync(pClient, pPassword, pId, null);
        }
        
        /// <summary>
        /// Event-based delete; the outcome arrives through flightPMINoticeDeleteCompleted.
        /// </summary>
        public void flightPMINoticeDeleteAsync(string pClient, string pPassword, int pId, object userState) {
            // The completion delegate is created only once.
            if ((this.flightPMINoticeDeleteOperationCompleted == null)) {
                this.flightPMINoticeDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnflightPMINoticeDeleteOperationCompleted);
            }
            this.InvokeAsync("flightPMINoticeDelete", new object[] {
                        pClient,
                        pPassword,
                        pId}, this.flightPMINoticeDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the result array on in typed event args so a handler can read the string reply.
        /// </summary>
        private void OnflightPMINoticeDeleteOperationCompleted(object arg) {
            if ((this.flightPMINoticeDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.flightPMINoticeDeleteCompleted(this, new flightPMINoticeDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is declared base64Binary, so the binary payload travels as base64
        /// text and the serializer decodes it into the byte array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skyroute.example/fetchClouds", RequestNamespace="http://www.skyroute.example", ResponseNamespace="http://www.skyroute.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fetchClouds(float pNorth, float pSouth, float pEast, float pWest) {
            // Sends a bounding box as four floats in north, south, east, west order. The
            // parameters are serialized by position, so reordering them would send a different
            // box.
            object[] results = this.Invoke("fetchClouds", new object[] {
                        pNorth,
                        pSouth,
                        pEast,
                        pWest});
            // The decoded bytes arrive as the first result element and are cast to byte[].
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Background form of fetchClouds; the bytes are returned by EndfetchClouds.
        /// </summary>
        public System.IAsyncResult BeginfetchClouds(float pNorth, float pSouth, float pEast, float pWest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchClouds", new object[] {
                        pNorth,
                        pSouth,
                        pEast,
                        pWest}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the download and returns the decoded byte array.
        /// </summary>
        public byte[] EndfetchClouds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Adds a null user state and forwards.
        /// </summary>
        public void fetchCloudsAsync(float pNorth, float pSouth, float pEast, float pWest) {
            this.fetchCloudsAsync(pNorth, pSouth, pEast, pWest, null);
        }
        
        /// <summary>
        /// Event-based fetchClouds; the bytes arrive through fetchCloudsCompleted.
        /// </summary>
        public void fetchCloudsAsync(float pNorth, float pSouth, float pEast, float pWest, object userState) {
            // The completion callback is created lazily and cached.
            if ((this.fetchCloudsOperationCompleted == null)) {
                this.fetchCloudsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchCloudsOperationCompleted);
            }
            this.InvokeAsync("fetchClouds", new object[] {
                        pNorth,
                        pSouth,
                        pEast,
                        pWest}, this.fetchCloudsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the byte array result to handlers through fetchCloudsCompletedEventArgs.
        /// </summary>
        private void OnfetchCloudsOperationCompleted(object arg) {
            if ((this.fetchCloudsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchCloudsCompleted(this, new fetchCloudsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns a single DateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skyroute.example/fetchCloudDate", RequestNamespace="http://www.skyroute.example", ResponseNamespace="http://www.skyroute.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.DateTime fetchCloudDate() {
            // An empty array is still passed, because the protocol expects an argument array even
            // when the operation has no parameters.
            object[] results = this.Invoke("fetchCloudDate", new object[0]);
            // Unboxes the first result element to DateTime.
            return ((System.DateTime)(results[0]));
        }
        
        public System.IAsyncResult BeginfetchCloudDate(System.AsyncCallback callback, object asyncState) {
            // Starts fetchCloudDate without blocking, again with an empty argument array.
            return this.BeginInvoke("fetchCloudDate", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and unboxes its DateTime result.
        /// </summary>
        public System.DateTime EndfetchCloudDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.DateTime)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void fetchCloudDateAsync() {
            this.fetchCloudDateAsync(null);
        }
        
        /// <summary>
        /// Event-based fetchCloudDate; the date arrives through fetchCloudDateCompleted.
        /// </summary>
        public void fetchCloudDateAsync(object userState) {
            if ((this.fetchCloudDateOperationCompleted == null)) {
                this.fetchCloudDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchCloudDateOperationCompleted);
            }
            this.InvokeAsync("fetchCloudDate", new object[0], this.fetchCloudDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises fetchCloudDateCompleted with the result array, only if a handler is attached.
        /// </summary>
        private void OnfetchCloudDateOperationCompleted(object arg) {
            if ((this.fetchCloudDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchCloudDateCompleted(this, new fetchCloudDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an sKey object, serialized by the XML serializer as part of the request, and a
        /// last-sync time; returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skyroute.example/fetchWeatherMETAR", RequestNamespace="http://www.skyroute.example", ResponseNamespace="http://www.skyroute.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchWeatherMETAR(sKey pKey, System.DateTime pLastSync) {
            // The sKey instance is placed in the array as is, and its serialized form becomes the
            // first request element.
            object[] results = this.Invoke("fetchWeatherMETAR", new object[] {
                        pKey,
                        pLastSync});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Background form of fetchWeatherMETAR.
        /// </summary>
        public System.IAsyncResult BeginfetchWeatherMETAR(sKey pKey, System.DateTime pLastSync, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchWeatherMETAR", new object[] {
                        pKey,
                        pLastSync}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply of the completed call.
        /// </summary>
        public string EndfetchWeatherMETAR(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fetchWeatherMETARAsync(sKey pKey, System.DateTime pLastSync) {
            this.fetchWeatherMETARAsync(pKey, pLastSync, null);
        }
        
        /// <summary>
        /// Event-based fetchWeatherMETAR; the reply arrives through fetchWeatherMETARCompleted.
        /// </summary>
        public void fetchWeatherMETARAsync(sKey pKey, System.DateTime pLastSync, object userState) {
            if ((this.fetchWeatherMETAROperationCompleted == null)) {
                this.fetchWeatherMETAROperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchWeatherMETAROperationCompleted);
            }
            this.InvokeAsync("fetchWeatherMETAR", new object[] {
                        pKey,
                        pLastSync}, this.fetchWeatherMETAROperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the string result on in typed event args.
        /// </summary>
        private void OnfetchWeatherMETAROperationCompleted(object arg) {
            if ((this.fetchWeatherMETARCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchWeatherMETARCompleted(this, new fetchWeatherMETARCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Combines an sKey with the same north, south, east, west bounding box order that
        /// fetchClouds uses; returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skyroute.example/fetchMETARs", RequestNamespace="http://www.skyroute.example", ResponseNamespace="http://www.skyroute.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchMETARs(sKey pKey, float pNorth, float pSouth, float pEast, float pWest) {
            // Key first, then the four box edges, matching the parameter order.
            object[] results = this.Invoke("fetchMETARs", new object[] {
                        pKey,
                        pNorth,
                        pSouth,
                        pEast,
                        pWest});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginfetchMETARs(sKey pKey, float pNorth, float pSouth, float pEast, float pWest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchMETARs", new object[] {
                        pKey,
                        pNorth,
                        pSouth,
                        pEast,
                        pWest}, callback, asyncState);
        }
        
        public string EndfetchMETARs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fetchMETARsAsync(sKey pKey, float pNorth, float pSouth, float pEast, float pWest) {
            this.fetchMETARsAsync(pKey, pNorth, pSouth, pEast, pWest, null);
        }
        
        /// <summary>
        /// Event-based fetchMETARs; the delegate is cached on first use and the reply arrives
        /// through fetchMETARsCompleted.
        /// </summary>
        public void fetchMETARsAsync(sKey pKey, float pNorth, float pSouth, float pEast, float pWest, object userState) {
            if ((this.fetchMETARsOperationCompleted == null)) {
                this.fetchMETARsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchMETARsOperationCompleted);
            }
            this.InvokeAsync("fetchMETARs", new object[] {
                        pKey,
                        pNorth,
                        pSouth,
                        pEast,
                        pWest}, this.fetchMETARsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises fetchMETARsCompleted with the string reply, only if a handler is attached.
        /// </summary>
        private void OnfetchMETARsOperationCompleted(object arg) {
            if ((this.fetchMETARsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchMETARsCompleted(this, new fetchMETARsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one report by an ICAO code, an IATA code and a latitude/longitude pair. It
        /// takes no sKey, unlike fetchMETARs and fetchWeatherMETAR.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skyroute.example/fetchMETAR", RequestNamespace="http://www.skyroute.example", ResponseNamespace="http://www.skyroute.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchMETAR(string pICAO, string pIATA, float pLatitude, float pLongitude) {
            // The two codes and two coordinates are sent in parameter order; the string reply is
            // the first result element.
            object[] results = this.Invoke("fetchMETAR", new object[] {
                        pICAO,
                        pIATA,
                        pLatitude,
                        pLongitude});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginfetchMETAR(string pICAO, string pIATA, float pLatitude, float pLongitude, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchMETAR", new object[] {
                        pICAO,
                        pIATA,
                        pLatitude,
                        pLongitude}, callback, asyncState);
        }
        
        public string EndfetchMETAR(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fetchMETARAsync(string pICAO, string pIATA, float pLatitude, float pLongitude) {
            this.fetchMETARAsync(pICAO, pIATA, pLatitude, pLongitude, null);
        }
        
        /// <summary>
        /// Event-based fetchMETAR; the reply arrives through fetchMETARCompleted.
        /// </summary>
        public void fetchMETARAsync(string pICAO, string pIATA, float pLatitude, float pLongitude, object userState) {
            if ((this.fetchMETAROperationCompleted == null)) {
                this.fetchMETAROperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchMETAROperationCompleted);
            }
            this.InvokeAsync("fetchMETAR", new object[] {
                        pICAO,
                        pIATA,
                        pLatitude,
                        pLongitude}, this.fetchMETAROperationCompleted, userState);
        }
        
        private void OnfetchMETAROperationCompleted(object arg) {
            if ((this.fetchMETARCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchMETARCompleted(this, new fetchMETARCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads preferences for a subscription id, authorised by an sKey; returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skyroute.example/fetchPreferences", RequestNamespace="http://www.skyroute.example", ResponseNamespace="http://www.skyroute.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchPreferences(sKey pKey, int pSubscriptionId) {
            object[] results = this.Invoke("fetchPreferences", new object[] {
                        pKey,
                        pSubscriptionId});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginfetchPreferences(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchPreferences", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }
        
        public string EndfetchPreferences(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void fetchPreferencesAsync(sKey pKey, int pSubscriptionId) {
            this.fetchPreferencesAsync(pKey, pSubscriptionId, null);
        }
        
        /// <summary>
        /// Event-based fetchPreferences; the string reply is delivered through
        /// fetchPreferencesCompleted.
        /// </summary>
        public void fetchPreferencesAsync(sKey pKey, int pSubscriptionId, object userState) {
            if ((this.fetchPreferencesOperationCompleted == null)) {
                this.fetchPreferencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchPreferencesOperationCompleted);
            }
            this.InvokeAsync("fetchPreferences", new object[] {
                        pKey,
                        pSubscriptionId}, this.fetchPreferencesOperationCompleted, userState);
        }
        
        private void OnfetchPreferencesOperationCompleted(object arg) {
            if ((this.fetchPreferencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchPreferencesCompleted(this, new fetchPreferencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same key-plus-value shape as fetchPreferences, but selects by a logon string instead of
        /// a subscription id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.skyroute.example/fetchPreferenceLogon", RequestNamespace="http://www.skyroute.example", ResponseNamespace="http://www.skyroute.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchPreferenceLogon(sKey pKey, string pLogon) {
            object[] results = this.Invoke("fetchPreferenceLogon", new object[] {
                        pKey,
                        pLogon});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of fetchPreferenceLogon; collect its reply with
        /// EndfetchPreferenceLogon.
        /// </summary>
        public System.IAsyncResult BeginfetchPreferenceLogon(sKey pKey, string pLogon, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchPreferenceLogon", new object[] {
                        pKey,
                        pLogon}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks on the pending call, rethrows any failure and returns the first result element as
        /// a string.
        /// </summary>
        public string EndfetchPreferenceLogon(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
    }
}
