#pragma warning disable 1591

namespace DordaVia {
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void directAircraftAsync(sKey pKey, int pAircraftId) {
            // Forwards with a null userState, so the completed event carries no token that tells
            // this call apart from another pending call of the same operation.
            this.directAircraftAsync(pKey, pAircraftId, null);
        }
        
        /// <remarks/>
        public void directAircraftAsync(sKey pKey, int pAircraftId, object userState) {
            // The callback is created on the first Async call and kept in this field, so later
            // calls reuse one delegate instead of allocating a new one each time.
            if ((this.directAircraftOperationCompleted == null)) {
                // The delegate targets OndirectAircraftOperationCompleted, which is the only route
                // from the finished request to the public directAircraftCompleted event.
                this.directAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAircraftOperationCompleted);
            }
            // InvokeAsync sends the array in the order given, and runs the cached callback through
            // the synchronization context captured at this call. When called from a UI thread, the
            // completed event is raised back on that thread. The userState can be handed to
            // CancelAsync to cancel this particular call.
            this.InvokeAsync("directAircraft", new object[] {
                        pKey,
                        pAircraftId}, this.directAircraftOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished directAircraftAsync request. When no handler is attached to
        /// directAircraftCompleted, the outcome, including any error, is discarded without notice.
        /// </summary>
        private void OndirectAircraftOperationCompleted(object arg) {
            if ((this.directAircraftCompleted != null)) {
                // The cast holds because InvokeAsync passes this callback an
                // InvokeCompletedEventArgs. Its Results array has the same layout that Invoke
                // returns, with the operation's return value in slot 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied unchanged into the typed args. A
                // handler should check Error and Cancelled before it relies on the result, because
                // a failed or cancelled call carries no usable value.
                this.directAircraftCompleted(this, new directAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/directAircraftPositions", RequestNamespace = "http://www.apexflightops.com", ResponseNamespace = "http://www.apexflightops.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircraftPositions(sKey pKey, int pAircraftId, System.DateTime pStart, System.DateTime pEnd) {
            // Invoke finds the operation by this name string among the class's methods and reads
            // that method's SoapDocumentMethod attribute for the action and namespaces, so the
            // string must match the C# method name exactly. In the wrapped, literal style, each
            // array element becomes a child element named after its parameter, in array order. A
            // server fault surfaces as SoapException and a transport failure as WebException.
            object[] results = this.Invoke("directAircraftPositions", new object[] {
                        pKey,
                        pAircraftId,
                        pStart,
                        pEnd});
            // Slot 0 holds the operation's single return value. A string result can be null when
            // the response carries no value for it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindirectAircraftPositions(sKey pKey, int pAircraftId, System.DateTime pStart, System.DateTime pEnd, System.AsyncCallback callback, object asyncState) {
            // Returns at once, without waiting for the response. The IAsyncResult must later be
            // passed to EnddirectAircraftPositions to get the string. The callback, if given, may
            // run on a thread-pool thread.
            return this.BeginInvoke("directAircraftPositions", new object[] {
                        pKey,
                        pAircraftId,
                        pStart,
                        pEnd}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddirectAircraftPositions(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running, and rethrows any failure from the
            // request here rather than in the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void directAircraftPositionsAsync(sKey pKey, int pAircraftId, System.DateTime pStart, System.DateTime pEnd) {
            // A null userState is passed on, so only one unlabelled call can be told apart at a
            // time when the completed event fires.
            this.directAircraftPositionsAsync(pKey, pAircraftId, pStart, pEnd, null);
        }
        
        /// <remarks/>
        public void directAircraftPositionsAsync(sKey pKey, int pAircraftId, System.DateTime pStart, System.DateTime pEnd, object userState) {
            // Same lazy caching as the other operations, but in the field that belongs to
            // directAircraftPositions; each operation keeps its own field and its own completed
            // event.
            if ((this.directAircraftPositionsOperationCompleted == null)) {
                this.directAircraftPositionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAircraftPositionsOperationCompleted);
            }
            // The DateTime arguments are written by the XML serializer as xs:dateTime. A value
            // whose Kind is Utc is written with a Z suffix, a Local value with the machine's
            // offset, and an Unspecified value with no zone, so the same clock time can reach the
            // server as different instants.
            this.InvokeAsync("directAircraftPositions", new object[] {
                        pKey,
                        pAircraftId,
                        pStart,
                        pEnd}, this.directAircraftPositionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises directAircraftPositionsCompleted only when a handler is attached; otherwise the
        /// positions string and any error go nowhere.
        /// </summary>
        private void OndirectAircraftPositionsOperationCompleted(object arg) {
            if ((this.directAircraftPositionsCompleted != null)) {
                // The cast relies on InvokeAsync always handing this callback its completion data
                // in InvokeCompletedEventArgs form.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directAircraftPositionsCompleted(this, new directAircraftPositionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/directAircraftPositionsNew", RequestNamespace = "http://www.apexflightops.com", ResponseNamespace = "http://www.apexflightops.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircraftPositionsNew(sKey pKey, int pAircraftId, string pStart, string pEnd) {
            // Unlike directAircraftPositions, start and end travel as plain strings and are sent
            // as the caller wrote them, with no date formatting or time-zone handling. The caller
            // alone decides the text format, and a value the server cannot read fails only on the
            // server side.
            object[] results = this.Invoke("directAircraftPositionsNew", new object[] {
                        pKey,
                        pAircraftId,
                        pStart,
                        pEnd});
            // Same result handling as the other operations: slot 0, cast to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindirectAircraftPositionsNew(sKey pKey, int pAircraftId, string pStart, string pEnd, System.AsyncCallback callback, object asyncState) {
            // The string start and end pass through BeginInvoke as they are, just as in the
            // blocking form.
            return this.BeginInvoke("directAircraftPositionsNew", new object[] {
                        pKey,
                        pAircraftId,
                        pStart,
                        pEnd}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddirectAircraftPositionsNew(System.IAsyncResult asyncResult) {
            // The asyncResult must be the one returned by BegindirectAircraftPositionsNew.
            // EndInvoke pairs it with that request's response.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void directAircraftPositionsNewAsync(sKey pKey, int pAircraftId, string pStart, string pEnd) {
            // Convenience overload with no state token; it funnels into the five-argument form
            // below.
            this.directAircraftPositionsNewAsync(pKey, pAircraftId, pStart, pEnd, null);
        }
        
        /// <remarks/>
        public void directAircraftPositionsNewAsync(sKey pKey, int pAircraftId, string pStart, string pEnd, object userState) {
            if ((this.directAircraftPositionsNewOperationCompleted == null)) {
                this.directAircraftPositionsNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAircraftPositionsNewOperationCompleted);
            }
            // The operation name here selects the string-dated variant. Swapping in the
            // DateTime-based name would still compile, but the request would then be built with
            // the other method's parameter types.
            this.InvokeAsync("directAircraftPositionsNew", new object[] {
                        pKey,
                        pAircraftId,
                        pStart,
                        pEnd}, this.directAircraftPositionsNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only through the delegate cached for directAircraftPositionsNew; the typed args
        /// it builds are specific to this operation.
        /// </summary>
        private void OndirectAircraftPositionsNewOperationCompleted(object arg) {
            if ((this.directAircraftPositionsNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directAircraftPositionsNewCompleted(this, new directAircraftPositionsNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/directAircraftPositionNearest", RequestNamespace = "http://www.apexflightops.com", ResponseNamespace = "http://www.apexflightops.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircraftPositionNearest(sKey pKey, int pAircraftId, System.DateTime pStart, System.DateTime pEnd, float pLatitude, float pLongitude, int pFlightId) {
            // Seven values are sent in this fixed order, and their positions must match the
            // parameter list of directAircraftPositionNearest. Latitude and longitude are
            // single-precision floats with roughly seven significant digits, so a value such as
            // 51.123456789 goes over the wire as about 51.12346.
            object[] results = this.Invoke("directAircraftPositionNearest", new object[] {
                        pKey,
                        pAircraftId,
                        pStart,
                        pEnd,
                        pLatitude,
                        pLongitude,
                        pFlightId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindirectAircraftPositionNearest(sKey pKey, int pAircraftId, System.DateTime pStart, System.DateTime pEnd, float pLatitude, float pLongitude, int pFlightId, System.AsyncCallback callback, object asyncState) {
            // Same seven-value order as the blocking call; the callback and state are not part of
            // the message body.
            return this.BeginInvoke("directAircraftPositionNearest", new object[] {
                        pKey,
                        pAircraftId,
                        pStart,
                        pEnd,
                        pLatitude,
                        pLongitude,
                        pFlightId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddirectAircraftPositionNearest(System.IAsyncResult asyncResult) {
            // Reads back only the string in slot 0; no other output values are taken from the
            // response.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void directAircraftPositionNearestAsync(sKey pKey, int pAircraftId, System.DateTime pStart, System.DateTime pEnd, float pLatitude, float pLongitude, int pFlightId) {
            // Forwards all seven values unchanged, with a null state token.
            this.directAircraftPositionNearestAsync(pKey, pAircraftId, pStart, pEnd, pLatitude, pLongitude, pFlightId, null);
        }
        
        /// <remarks/>
        public void directAircraftPositionNearestAsync(sKey pKey, int pAircraftId, System.DateTime pStart, System.DateTime pEnd, float pLatitude, float pLongitude, int pFlightId, object userState) {
            if ((this.directAircraftPositionNearestOperationCompleted == null)) {
                this.directAircraftPositionNearestOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAircraftPositionNearestOperationCompleted);
            }
            // The array order here must stay in step with the blocking and Begin forms above,
            // since all three serialize against the same method description.
            this.InvokeAsync("directAircraftPositionNearest", new object[] {
                        pKey,
                        pAircraftId,
                        pStart,
                        pEnd,
                        pLatitude,
                        pLongitude,
                        pFlightId}, this.directAircraftPositionNearestOperationCompleted, userState);
        }
        
        /// <summary>
        /// When a handler is present, the nearest-position result reaches it wrapped in
        /// directAircraftPositionNearestCompletedEventArgs together with Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OndirectAircraftPositionNearestOperationCompleted(object arg) {
            if ((this.directAircraftPositionNearestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directAircraftPositionNearestCompleted(this, new directAircraftPositionNearestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/directAircraftPositionsFlight", RequestNamespace = "http://www.apexflightops.com", ResponseNamespace = "http://www.apexflightops.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircraftPositionsFlight(sKey pKey, int pFlightId) {
            // Only the key and a flight id are sent here; unlike the aircraft-based position
            // queries, this operation takes no time range.
            object[] results = this.Invoke("directAircraftPositionsFlight", new object[] {
                        pKey,
                        pFlightId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindirectAircraftPositionsFlight(sKey pKey, int pFlightId, System.AsyncCallback callback, object asyncState) {
            // Two-value request, like the blocking form; the caller keeps the IAsyncResult for
            // EnddirectAircraftPositionsFlight.
            return this.BeginInvoke("directAircraftPositionsFlight", new object[] {
                        pKey,
                        pFlightId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddirectAircraftPositionsFlight(System.IAsyncResult asyncResult) {
            // Any SOAP fault from the flight query is thrown here, at End time, not when Begin was
            // called.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void directAircraftPositionsFlightAsync(sKey pKey, int pFlightId) {
            // Null state token; only suited to one outstanding flight query whose completion needs
            // no labelling.
            this.directAircraftPositionsFlightAsync(pKey, pFlightId, null);
        }
        
        /// <remarks/>
        public void directAircraftPositionsFlightAsync(sKey pKey, int pFlightId, object userState) {
            if ((this.directAircraftPositionsFlightOperationCompleted == null)) {
                this.directAircraftPositionsFlightOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAircraftPositionsFlightOperationCompleted);
            }
            // The flight id reaches the server under the element name pFlightId, taken from the
            // parameter name, so renaming the C# parameter changes the request body.
            this.InvokeAsync("directAircraftPositionsFlight", new object[] {
                        pKey,
                        pFlightId}, this.directAircraftPositionsFlightOperationCompleted, userState);
        }
        
        private void OndirectAircraftPositionsFlightOperationCompleted(object arg) {
            // If this.directAircraftPositionsFlightCompleted is null, the result is dropped, including any error.
            if ((this.directAircraftPositionsFlightCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directAircraftPositionsFlightCompleted(this, new directAircraftPositionsFlightCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/directAircraftPositionsOpen", RequestNamespace = "http://www.apexflightops.com", ResponseNamespace = "http://www.apexflightops.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircraftPositionsOpen(sKey pKey, int pAircraftId) {
            // Takes only the key and an aircraft id, with no time bounds, unlike
            // directAircraftPositions.
            object[] results = this.Invoke("directAircraftPositionsOpen", new object[] {
                        pKey,
                        pAircraftId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindirectAircraftPositionsOpen(sKey pKey, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            // Begin form of the open-positions query; it must be paired with
            // EnddirectAircraftPositionsOpen.
            return this.BeginInvoke("directAircraftPositionsOpen", new object[] {
                        pKey,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddirectAircraftPositionsOpen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void directAircraftPositionsOpenAsync(sKey pKey, int pAircraftId) {
            this.directAircraftPositionsOpenAsync(pKey, pAircraftId, null);
        }
        
        /// <remarks/>
        public void directAircraftPositionsOpenAsync(sKey pKey, int pAircraftId, object userState) {
            // Uses its own cached callback field, so a pending open-positions call and a pending
            // ranged-positions call report through different events.
            if ((this.directAircraftPositionsOpenOperationCompleted == null)) {
                this.directAircraftPositionsOpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAircraftPositionsOpenOperationCompleted);
            }
            this.InvokeAsync("directAircraftPositionsOpen", new object[] {
                        pKey,
                        pAircraftId}, this.directAircraftPositionsOpenOperationCompleted, userState);
        }
        
        private void OndirectAircraftPositionsOpenOperationCompleted(object arg) {
            // If this.directAircraftPositionsOpenCompleted is null, the result is dropped, including any error.
            if ((this.directAircraftPositionsOpenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directAircraftPositionsOpenCompleted(this, new directAircraftPositionsOpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/directAircraftMessage", RequestNamespace = "http://www.apexflightops.com", ResponseNamespace = "http://www.apexflightops.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircraftMessage(sKey pKey, int pMessageId) {
            // Fetches by a single message id. The reply is the raw string from slot 0, with no
            // parsing here.
            object[] results = this.Invoke("directAircraftMessage", new object[] {
                        pKey,
                        pMessageId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindirectAircraftMessage(sKey pKey, int pMessageId, System.AsyncCallback callback, object asyncState) {
            // The message id is the only value beyond the key in the request body.
            return this.BeginInvoke("directAircraftMessage", new object[] {
                        pKey,
                        pMessageId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddirectAircraftMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void directAircraftMessageAsync(sKey pKey, int pMessageId) {
            // Forwards with null state, so concurrent message fetches through this overload cannot
            // be matched to their ids from the event args alone.
            this.directAircraftMessageAsync(pKey, pMessageId, null);
        }
        
        /// <remarks/>
        public void directAircraftMessageAsync(sKey pKey, int pMessageId, object userState) {
            if ((this.directAircraftMessageOperationCompleted == null)) {
                this.directAircraftMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAircraftMessageOperationCompleted);
            }
            // Passing a distinct userState, such as the message id itself, lets the completed
            // handler tell which message each result belongs to.
            this.InvokeAsync("directAircraftMessage", new object[] {
                        pKey,
                        pMessageId}, this.directAircraftMessageOperationCompleted, userState);
        }
        
        private void OndirectAircraftMessageOperationCompleted(object arg) {
            // If this.directAircraftMessageCompleted is null, the message result is dropped, including any error.
            if ((this.directAircraftMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directAircraftMessageCompleted(this, new directAircraftMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/directAircraftMessagesAll", RequestNamespace = "http://www.apexflightops.com", ResponseNamespace = "http://www.apexflightops.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircraftMessagesAll(sKey pKey, int pSubscriptionId, System.DateTime pStart, System.DateTime pEnd) {
            // Takes a subscription id where directAircraftMessages takes an aircraft id. Both have
            // the signature key, int, DateTime, DateTime, so calling one in place of the other
            // compiles cleanly and just queries a different thing.
            object[] results = this.Invoke("directAircraftMessagesAll", new object[] {
                        pKey,
                        pSubscriptionId,
                        pStart,
                        pEnd});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindirectAircraftMessagesAll(sKey pKey, int pSubscriptionId, System.DateTime pStart, System.DateTime pEnd, System.AsyncCallback callback, object asyncState) {
            // Same four-value order as the blocking call: key, subscription id, start, end.
            return this.BeginInvoke("directAircraftMessagesAll", new object[] {
                        pKey,
                        pSubscriptionId,
                        pStart,
                        pEnd}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddirectAircraftMessagesAll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void directAircraftMessagesAllAsync(sKey pKey, int pSubscriptionId, System.DateTime pStart, System.DateTime pEnd) {
            // Null state token, forwarded to the five-argument overload.
            this.directAircraftMessagesAllAsync(pKey, pSubscriptionId, pStart, pEnd, null);
        }
        
        /// <remarks/>
        public void directAircraftMessagesAllAsync(sKey pKey, int pSubscriptionId, System.DateTime pStart, System.DateTime pEnd, object userState) {
            if ((this.directAircraftMessagesAllOperationCompleted == null)) {
                this.directAircraftMessagesAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAircraftMessagesAllOperationCompleted);
            }
            // Start and end go through the same DateTime serialization as in
            // directAircraftPositions, so their Kind decides whether an offset is written.
            this.InvokeAsync("directAircraftMessagesAll", new object[] {
                        pKey,
                        pSubscriptionId,
                        pStart,
                        pEnd}, this.directAircraftMessagesAllOperationCompleted, userState);
        }
        
        private void OndirectAircraftMessagesAllOperationCompleted(object arg) {
            // If this.directAircraftMessagesAllCompleted is null, the result is dropped, including any error.
            if ((this.directAircraftMessagesAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directAircraftMessagesAllCompleted(this, new directAircraftMessagesAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/directAircraftMessages", RequestNamespace = "http://www.apexflightops.com", ResponseNamespace = "http://www.apexflightops.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircraftMessages(sKey pKey, int pAircraftId, System.DateTime pStart, System.DateTime pEnd) {
            // Aircraft-scoped message query over a DateTime range; apart from its first int, its
            // wire shape matches directAircraftMessagesAll.
            object[] results = this.Invoke("directAircraftMessages", new object[] {
                        pKey,
                        pAircraftId,
                        pStart,
                        pEnd});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindirectAircraftMessages(sKey pKey, int pAircraftId, System.DateTime pStart, System.DateTime pEnd, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("directAircraftMessages", new object[] {
                        pKey,
                        pAircraftId,
                        pStart,
                        pEnd}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddirectAircraftMessages(System.IAsyncResult asyncResult) {
            // Returns the messages string from slot 0 once the Begin request has finished.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void directAircraftMessagesAsync(sKey pKey, int pAircraftId, System.DateTime pStart, System.DateTime pEnd) {
            this.directAircraftMessagesAsync(pKey, pAircraftId, pStart, pEnd, null);
        }
        
        /// <remarks/>
        public void directAircraftMessagesAsync(sKey pKey, int pAircraftId, System.DateTime pStart, System.DateTime pEnd, object userState) {
            if ((this.directAircraftMessagesOperationCompleted == null)) {
                this.directAircraftMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAircraftMessagesOperationCompleted);
            }
            // Sent under the operation name directAircraftMessages; the completion is routed
            // through this operation's own cached callback.
            this.InvokeAsync("directAircraftMessages", new object[] {
                        pKey,
                        pAircraftId,
                        pStart,
                        pEnd}, this.directAircraftMessagesOperationCompleted, userState);
        }
        
        private void OndirectAircraftMessagesOperationCompleted(object arg) {
            // If this.directAircraftMessagesCompleted is null, the result is dropped, including any error.
            if ((this.directAircraftMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directAircraftMessagesCompleted(this, new directAircraftMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/directAircraftMessagesRecent", RequestNamespace = "http://www.apexflightops.com", ResponseNamespace = "http://www.apexflightops.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAircraftMessagesRecent(sKey pKey, int pSubscriptionId, int pBuffer) {
            // Sends a subscription id and pBuffer as two plain ints, with no date range, in that
            // order.
            object[] results = this.Invoke("directAircraftMessagesRecent", new object[] {
                        pKey,
                        pSubscriptionId,
                        pBuffer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindirectAircraftMessagesRecent(sKey pKey, int pSubscriptionId, int pBuffer, System.AsyncCallback callback, object asyncState) {
            // Three-value request; the order key, subscription id, pBuffer must match the blocking
            // form.
            return this.BeginInvoke("directAircraftMessagesRecent", new object[] {
                        pKey,
                        pSubscriptionId,
                        pBuffer}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddirectAircraftMessagesRecent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void directAircraftMessagesRecentAsync(sKey pKey, int pSubscriptionId, int pBuffer) {
            // Forwards both ints with a null state token.
            this.directAircraftMessagesRecentAsync(pKey, pSubscriptionId, pBuffer, null);
        }
        
        /// <remarks/>
        public void directAircraftMessagesRecentAsync(sKey pKey, int pSubscriptionId, int pBuffer, object userState) {
            if ((this.directAircraftMessagesRecentOperationCompleted == null)) {
                this.directAircraftMessagesRecentOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAircraftMessagesRecentOperationCompleted);
            }
            // Both ints travel unchanged; nothing here checks their range or sign before the
            // request is sent.
            this.InvokeAsync("directAircraftMessagesRecent", new object[] {
                        pKey,
                        pSubscriptionId,
                        pBuffer}, this.directAircraftMessagesRecentOperationCompleted, userState);
        }
        
        private void OndirectAircraftMessagesRecentOperationCompleted(object arg) {
            // If this.directAircraftMessagesRecentCompleted is null, the result is dropped, including any error.
            if ((this.directAircraftMessagesRecentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directAircraftMessagesRecentCompleted(this, new directAircraftMessagesRecentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/directAlerts", RequestNamespace = "http://www.apexflightops.com", ResponseNamespace = "http://www.apexflightops.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAlerts(sKey pKey, int pSubscriptionId) {
            // Alerts for a subscription id, with no date range; the reply is the slot 0 string.
            object[] results = this.Invoke("directAlerts", new object[] {
                        pKey,
                        pSubscriptionId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindirectAlerts(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            // Begin form; any failure appears only when EnddirectAlerts is called with this
            // result.
            return this.BeginInvoke("directAlerts", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddirectAlerts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void directAlertsAsync(sKey pKey, int pSubscriptionId) {
            // Null state token, forwarded to the three-argument overload.
            this.directAlertsAsync(pKey, pSubscriptionId, null);
        }
        
        /// <remarks/>
        public void directAlertsAsync(sKey pKey, int pSubscriptionId, object userState) {
            if ((this.directAlertsOperationCompleted == null)) {
                this.directAlertsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAlertsOperationCompleted);
            }
            this.InvokeAsync("directAlerts", new object[] {
                        pKey,
                        pSubscriptionId}, this.directAlertsOperationCompleted, userState);
        }
        
        private void OndirectAlertsOperationCompleted(object arg) {
            // If this.directAlertsCompleted is null, the result is dropped, including any error.
            if ((this.directAlertsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directAlertsCompleted(this, new directAlertsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/directAlertsOpen", RequestNamespace = "http://www.apexflightops.com", ResponseNamespace = "http://www.apexflightops.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAlertsOpen(sKey pKey, int pSubscriptionId) {
            // Same request shape as directAlerts, key plus subscription id, but sent under a
            // different operation name, so only the name string and the attribute tell the two
            // apart.
            object[] results = this.Invoke("directAlertsOpen", new object[] {
                        pKey,
                        pSubscriptionId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindirectAlertsOpen(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            // The operation name string here must match directAlertsOpen, or BeginInvoke finds no
            // matching method description.
            return this.BeginInvoke("directAlertsOpen", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddirectAlertsOpen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void directAlertsOpenAsync(sKey pKey, int pSubscriptionId) {
            // Forwards with a null state token.
            this.directAlertsOpenAsync(pKey, pSubscriptionId, null);
        }
        
        /// <remarks/>
        public void directAlertsOpenAsync(sKey pKey, int pSubscriptionId, object userState) {
            if ((this.directAlertsOpenOperationCompleted == null)) {
                this.directAlertsOpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAlertsOpenOperationCompleted);
            }
            this.InvokeAsync("directAlertsOpen", new object[] {
                        pKey,
                        pSubscriptionId}, this.directAlertsOpenOperationCompleted, userState);
        }
        
        private void OndirectAlertsOpenOperationCompleted(object arg) {
            // If this.directAlertsOpenCompleted is null, the result is dropped, including any error.
            if ((this.directAlertsOpenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.directAlertsOpenCompleted(this, new directAlertsOpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.apexflightops.com/directAlertsDate", RequestNamespace = "http://www.apexflightops.com", ResponseNamespace = "http://www.apexflightops.com", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string directAlertsDate(sKey pKey, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // The element names on the wire come from pStartDate and pEndDate here, unlike pStart
            // and pEnd in the other ranged queries. Renaming these parameters to match the others
            // would change the request body the server receives.
            object[] results = this.Invoke("directAlertsDate", new object[] {
                        pKey,
                        pSubscriptionId,
                        pStartDate,
                        pEndDate});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindirectAlertsDate(sKey pKey, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate, System.AsyncCallback callback, object asyncState) {
            // Four-value request, with the DateTime values serialized by Kind as in the other
            // ranged queries.
            return this.BeginInvoke("directAlertsDate", new object[] {
                        pKey,
                        pSubscriptionId,
                        pStartDate,
                        pEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EnddirectAlertsDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void directAlertsDateAsync(sKey pKey, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate) {
            // Null state token, forwarded to the five-argument overload.
            this.directAlertsDateAsync(pKey, pSubscriptionId, pStartDate, pEndDate, null);
        }
        
        /// <remarks/>
        public void directAlertsDateAsync(sKey pKey, int pSubscriptionId, System.DateTime pStartDate, System.DateTime pEndDate, object userState) {
            if ((this.directAlertsDateOperationCompleted == null)) {
                this.directAlertsDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OndirectAlertsDateOperationCompleted);
            }
            // Dispatches the alerts-by-date request with the cached callback, which raises
            // directAlertsDateCompleted when the request finishes.
            this.InvokeAsync("directAlertsDate", new object[] {
                        pKey,
                        pSubscriptionId,
                        pStartDate,
                        pEndDate}, this.directAlertsDateOperationCompleted, userState);
        }
        
        private void OndirectAlertsDateOperationCompleted(object arg) {
            // If this.directAlertsDateCompleted is null, the alerts-by-date result is dropped, including any error.
            if ((this.directAlertsDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the operation-specific args from the shared completion data, so the
                // handler receives the result together with Error, Cancelled and UserState.
                this.directAlertsDateCompleted(this, new directAlertsDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
