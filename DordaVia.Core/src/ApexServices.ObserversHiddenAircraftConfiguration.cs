/*
 * A SOAP client proxy in which each remote operation is called in three ways: a blocking call, a
 * Begin/End pair, and an event-based Async call. The operations cover observers for a subscription
 * and aircraft, hidden aircraft, access requests, factory settings and reading or writing an
 * aircraft configuration. All three ways pack the arguments into an object array in parameter
 * order and pass the operation name to the base class. The base class serializes them under the
 * method's SOAP attribute and returns the reply values as an object array whose first item is the
 * return value. Each Async path lazily caches a SendOrPostCallback field that the matching
 * On...Completed method uses to turn the base class's completion data into that operation's typed
 * Completed event.
 */
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.ComponentModel;

namespace DordaVia {
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts getRemainingMessages without blocking and returns at once; the result arrives
        /// later through the getRemainingMessagesCompleted event. userState travels with the call,
        /// is handed back in the event arguments, and is also the key that CancelAsync on the base
        /// class uses to find this call.
        /// </summary>
        public void getRemainingMessagesAsync(System.Guid pToken, int pClientId, object userState) {
            // The callback delegate is built once on first use and reused after that, so repeated
            // async calls allocate no new delegate.
            if ((this.getRemainingMessagesOperationCompleted == null)) {
                // The delegate is bound to this instance, so every completion of this operation is
                // routed through OngetRemainingMessagesOperationCompleted, whichever call started
                // it.
                this.getRemainingMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetRemainingMessagesOperationCompleted);
            }
            // The operation name has to match the name in the method's SOAP attribute, because
            // InvokeAsync finds the method description by that name.
            this.InvokeAsync("getRemainingMessages", new object[] {
                        pToken,
                        pClientId}, this.getRemainingMessagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class posts the completion of a getRemainingMessages call. arg is the
        /// base class's completion record, and it is posted through the synchronization context
        /// captured when the call started, so a UI caller gets the event on its own thread.
        /// </summary>
        private void OngetRemainingMessagesOperationCompleted(object arg) {
            // The completion is dropped when no handler is attached to ia, so the result and any
            // error of this call are lost without notice.
            if ((this.getRemainingMessagesCompleted != null)) {
                // The cast holds because InvokeAsync always posts an InvokeCompletedEventArgs; any
                // other argument type would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as a set, so a handler has to
                // check Error and Cancelled before it reads the result.
                this.getRemainingMessagesCompleted(this, new getRemainingMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped style: each parameter is sent as a child element of an
        /// addObserver wrapper in the service namespace, and the element names come from the
        /// parameter names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/addObserver", RequestNamespace="http://tracking.example", ResponseNamespace="http://tracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool addObserver(System.Guid pToken, int pSubscriptionId, int pAircraftId) {
            // Blocks the calling thread until the reply arrives or the base class's Timeout
            // expires. The base class matches array position i to the method's i-th parameter when
            // it writes the request, so the array order must follow the parameter list: pToken,
            // then pSubscriptionId, then pAircraftId.
            object[] results = this.Invoke("addObserver", new object[] {
                        pToken,
                        pSubscriptionId,
                        pAircraftId});
            // Invoke throws a SoapException when the service faults, so reaching this line means a
            // normal reply; a false result is the service's answer, not a transport failure.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin/End pair: every BeginaddObserver must be matched by exactly one EndaddObserver
        /// with the same IAsyncResult to get the result or see any failure.
        /// </summary>
        public System.IAsyncResult BeginaddObserver(System.Guid pToken, int pSubscriptionId, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            // Returns at once with an IAsyncResult; the callback, if any, is run when the reply
            // comes back and is not marshalled to the caller's synchronization context as the
            // Async path is. asyncState is passed back unchanged in the IAsyncResult.
            return this.BeginInvoke("addObserver", new object[] {
                        pToken,
                        pSubscriptionId,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginaddObserver finishes if it has not finished yet.
        /// The asyncResult must be the one that BeginaddObserver returned.
        /// </summary>
        public bool EndaddObserver(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any exception raised during the call, so failures appear here and
            // not in Begin.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 of the reply array holds the operation's return value, unboxed here to bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload for callers that do not need to tell calls apart in the
        /// addObserverCompleted handler.
        /// </summary>
        public void addObserverAsync(System.Guid pToken, int pSubscriptionId, int pAircraftId) {
            // Sends a null userState; only one call of this kind can be pending at a time without
            // a distinct state object.
            this.addObserverAsync(pToken, pSubscriptionId, pAircraftId, null);
        }
        
        /// <summary>
        /// Event-based form of addObserver; the outcome, including any exception, is delivered only
        /// through addObserverCompleted and never thrown to this caller.
        /// </summary>
        public void addObserverAsync(System.Guid pToken, int pSubscriptionId, int pAircraftId, object userState) {
            // The completion delegate is created lazily on the first async call and kept for later
            // calls.
            if ((this.addObserverOperationCompleted == null)) {
                // A single cached delegate serves every addObserverAsync call, so the completion
                // route for this operation is fixed at first use.
                this.addObserverOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddObserverOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking addObserver, so all
            // three calling styles send the same request.
            this.InvokeAsync("addObserver", new object[] {
                        pToken,
                        pSubscriptionId,
                        pAircraftId}, this.addObserverOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion record into addObserverCompletedEventArgs so
        /// handlers get a result typed for this operation.
        /// </summary>
        private void OnaddObserverOperationCompleted(object arg) {
            // Completion goes nowhere when ib has no subscriber, so failures of an unobserved call
            // go unseen.
            if ((this.addObserverCompleted != null)) {
                // InvokeAsync only ever posts this type to the callback, so the cast cannot fail
                // on that path.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler runs synchronously here; an exception thrown by the handler escapes
                // into the posting context and not into the original caller.
                this.addObserverCompleted(this, new addObserverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as addObserver; the parameter names are part of the wire
        /// format, so renaming one changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/delObserver", RequestNamespace="http://tracking.example", ResponseNamespace="http://tracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool delObserver(System.Guid pToken, int pSubscriptionId, int pAircraftId) {
            // Sends the same three values as addObserver in the same order; only the operation
            // name and its SOAP action differ.
            object[] results = this.Invoke("delObserver", new object[] {
                        pToken,
                        pSubscriptionId,
                        pAircraftId});
            // A false result comes from the service itself; transport and SOAP faults throw
            // instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of delObserver; an EnddelObserver call with the returned IAsyncResult
        /// is needed to get the bool or see a failure.
        /// </summary>
        public System.IAsyncResult BegindelObserver(System.Guid pToken, int pSubscriptionId, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            // asyncState is not sent to the service; it is only handed back to the caller in the
            // IAsyncResult.
            return this.BeginInvoke("delObserver", new object[] {
                        pToken,
                        pSubscriptionId,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the delObserver call behind asyncResult if it is still running, then reads its
        /// reply.
        /// </summary>
        public bool EnddelObserver(System.IAsyncResult asyncResult) {
            // Any exception raised while the call ran, such as a SOAP fault or a timeout, is
            // thrown from this line.
            object[] results = this.EndInvoke(asyncResult);
            // The reply array's first item is the service's bool answer.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Same as the four-argument overload with userState set to null.
        /// </summary>
        public void delObserverAsync(System.Guid pToken, int pSubscriptionId, int pAircraftId) {
            // A null userState limits this to one pending call unless callers pass their own
            // state.
            this.delObserverAsync(pToken, pSubscriptionId, pAircraftId, null);
        }
        
        /// <summary>
        /// Event-based form of delObserver; the result and any error reach the caller only through
        /// delObserverCompleted.
        /// </summary>
        public void delObserverAsync(System.Guid pToken, int pSubscriptionId, int pAircraftId, object userState) {
            // The null check makes the delegate creation happen once; later calls reuse the same
            // instance.
            if ((this.delObserverOperationCompleted == null)) {
                // Binds completion of every delObserverAsync call to
                // OndelObserverOperationCompleted.
                this.delObserverOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelObserverOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking delObserver, so the
            // three styles build the same request.
            this.InvokeAsync("delObserver", new object[] {
                        pToken,
                        pSubscriptionId,
                        pAircraftId}, this.delObserverOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called with the base class's completion record once a delObserverAsync call ends,
        /// successfully or not.
        /// </summary>
        private void OndelObserverOperationCompleted(object arg) {
            // Without a handler on ic the delObserver completion is discarded, including any
            // error.
            if ((this.delObserverCompleted != null)) {
                // The argument always comes from InvokeAsync, which posts
                // InvokeCompletedEventArgs, so the cast holds on that path.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to the typed event arguments
                // unchanged.
                this.delObserverCompleted(this, new delObserverCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the token and returns a string, so any structure in the hidden-aircraft data
        /// is left for the caller to parse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getHiddenAircraft", RequestNamespace="http://tracking.example", ResponseNamespace="http://tracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getHiddenAircraft(System.Guid pToken) {
            // A one-item array, because the operation has a single parameter.
            object[] results = this.Invoke("getHiddenAircraft", new object[] {
                        pToken});
            // The cast succeeds on a null result, so callers must expect null as well as an empty
            // string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of getHiddenAircraft; pair it with EndgetHiddenAircraft to read the
        /// string.
        /// </summary>
        public System.IAsyncResult BegingetHiddenAircraft(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState stay on the client and are not part of the request.
            return this.BeginInvoke("getHiddenAircraft", new object[] {
                        pToken}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the getHiddenAircraft call behind asyncResult has completed, and rethrows
        /// any error it raised.
        /// </summary>
        public string EndgetHiddenAircraft(System.IAsyncResult asyncResult) {
            // The base class returns the reply values in an array even when there is only one.
            object[] results = this.EndInvoke(asyncResult);
            // A null first item casts to a null string, so the caller gets null instead of an
            // exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState set to null for callers that never tell calls apart.
        /// </summary>
        public void getHiddenAircraftAsync(System.Guid pToken) {
            // Forwards with a null userState, so overlapping calls through this overload are not
            // allowed.
            this.getHiddenAircraftAsync(pToken, null);
        }
        
        /// <summary>
        /// Event-based form of getHiddenAircraft; the string arrives in
        /// getHiddenAircraftCompleted's arguments.
        /// </summary>
        public void getHiddenAircraftAsync(System.Guid pToken, object userState) {
            // The delegate is created lazily, on the first call of this overload.
            if ((this.getHiddenAircraftOperationCompleted == null)) {
                // Every completion of a getHiddenAircraftAsync call is routed through
                // OngetHiddenAircraftOperationCompleted.
                this.getHiddenAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetHiddenAircraftOperationCompleted);
            }
            // Uses the same operation name and one-item array as the blocking getHiddenAircraft.
            this.InvokeAsync("getHiddenAircraft", new object[] {
                        pToken}, this.getHiddenAircraftOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion record into getHiddenAircraftCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OngetHiddenAircraftOperationCompleted(object arg) {
            // Only raised when id has a handler; otherwise the completion and its error are
            // dropped.
            if ((this.getHiddenAircraftCompleted != null)) {
                // The cast relies on InvokeAsync always posting InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler must check Error and Cancelled before it reads the result from these
                // arguments.
                this.getHiddenAircraftCompleted(this, new getHiddenAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All three strings go into the request as given; this proxy checks none of them for
        /// format or emptiness before sending.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/requestAircraftAccess", RequestNamespace="http://tracking.example", ResponseNamespace="http://tracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool requestAircraftAccess(System.Guid pToken, string pSubscription, string pEmail, string pRegistration) {
            // The array order pToken, pSubscription, pEmail, pRegistration must match the
            // parameter list, because positions map to parameters.
            object[] results = this.Invoke("requestAircraftAccess", new object[] {
                        pToken,
                        pSubscription,
                        pEmail,
                        pRegistration});
            // A false result is the service's answer; SOAP faults are raised as exceptions.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of requestAircraftAccess; EndrequestAircraftAccess with the returned
        /// IAsyncResult yields the bool.
        /// </summary>
        public System.IAsyncResult BeginrequestAircraftAccess(System.Guid pToken, string pSubscription, string pEmail, string pRegistration, System.AsyncCallback callback, object asyncState) {
            // Uses the same four values in the same order as the blocking call, followed by the
            // client-side callback and state.
            return this.BeginInvoke("requestAircraftAccess", new object[] {
                        pToken,
                        pSubscription,
                        pEmail,
                        pRegistration}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call behind asyncResult if it is still running and rethrows any exception
        /// from it.
        /// </summary>
        public bool EndrequestAircraftAccess(System.IAsyncResult asyncResult) {
            // The reply array is produced by the base class from the response body.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the first reply item as the service's bool answer.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards to the five-argument form.
        /// </summary>
        public void requestAircraftAccessAsync(System.Guid pToken, string pSubscription, string pEmail, string pRegistration) {
            // With a null userState, only one such request can be pending at a time.
            this.requestAircraftAccessAsync(pToken, pSubscription, pEmail, pRegistration, null);
        }
        
        /// <summary>
        /// Event-based form of requestAircraftAccess; the outcome is reported only through
        /// requestAircraftAccessCompleted.
        /// </summary>
        public void requestAircraftAccessAsync(System.Guid pToken, string pSubscription, string pEmail, string pRegistration, object userState) {
            // The delegate field starts null and is filled once here, then reused.
            if ((this.requestAircraftAccessOperationCompleted == null)) {
                // Binds every completion of requestAircraftAccessAsync to
                // OnrequestAircraftAccessOperationCompleted.
                this.requestAircraftAccessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrequestAircraftAccessOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking
            // requestAircraftAccess.
            this.InvokeAsync("requestAircraftAccess", new object[] {
                        pToken,
                        pSubscription,
                        pEmail,
                        pRegistration}, this.requestAircraftAccessOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion record from the base class once a requestAircraftAccessAsync
        /// call finishes.
        /// </summary>
        private void OnrequestAircraftAccessOperationCompleted(object arg) {
            // Nothing is reported unless ie has a handler; an error in this call then goes unseen.
            if ((this.requestAircraftAccessCompleted != null)) {
                // InvokeAsync posts InvokeCompletedEventArgs, so the cast holds for every call
                // that reaches here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is handed back so a handler can tell which request this completion
                // belongs to.
                this.requestAircraftAccessCompleted(this, new requestAircraftAccessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the token and a hardware type string and returns the settings as a single string,
        /// leaving its layout to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getFactorySettings", RequestNamespace="http://tracking.example", ResponseNamespace="http://tracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getFactorySettings(System.Guid pToken, string pHardwareType) {
            // Two values in parameter order: pToken first, then pHardwareType.
            object[] results = this.Invoke("getFactorySettings", new object[] {
                        pToken,
                        pHardwareType});
            // May be null when the reply carries no value, because casting null to string
            // succeeds.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of getFactorySettings; call EndgetFactorySettings with the returned
        /// IAsyncResult to get the string.
        /// </summary>
        public System.IAsyncResult BegingetFactorySettings(System.Guid pToken, string pHardwareType, System.AsyncCallback callback, object asyncState) {
            // Only pToken and pHardwareType go into the request; the callback and state stay on
            // the client.
            return this.BeginInvoke("getFactorySettings", new object[] {
                        pToken,
                        pHardwareType}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the getFactorySettings call behind asyncResult is done and rethrows any
        /// fault it raised.
        /// </summary>
        public string EndgetFactorySettings(System.IAsyncResult asyncResult) {
            // EndInvoke gives back the same kind of reply array as the blocking Invoke.
            object[] results = this.EndInvoke(asyncResult);
            // A null first item becomes a null string, not an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the three-argument overload.
        /// </summary>
        public void getFactorySettingsAsync(System.Guid pToken, string pHardwareType) {
            // A null userState allows only one outstanding call through this overload.
            this.getFactorySettingsAsync(pToken, pHardwareType, null);
        }
        
        /// <summary>
        /// Event-based form of getFactorySettings; the string is delivered in
        /// getFactorySettingsCompleted's arguments.
        /// </summary>
        public void getFactorySettingsAsync(System.Guid pToken, string pHardwareType, object userState) {
            // The delegate is created on the first call of this overload and reused after that.
            if ((this.getFactorySettingsOperationCompleted == null)) {
                // Every getFactorySettingsAsync completion is routed through
                // OngetFactorySettingsOperationCompleted.
                this.getFactorySettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFactorySettingsOperationCompleted);
            }
            // Uses the same operation name and two-item array as the blocking getFactorySettings.
            this.InvokeAsync("getFactorySettings", new object[] {
                        pToken,
                        pHardwareType}, this.getFactorySettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's completion record for a getFactorySettingsAsync call.
        /// </summary>
        private void OngetFactorySettingsOperationCompleted(object arg) {
            // Completion is raised on ig only; with no subscriber the settings and any error are
            // dropped.
            if ((this.getFactorySettingsCompleted != null)) {
                // The cast matches the type that InvokeAsync posts to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are handed on with the result, so handlers can tell a failed
                // call from an empty reply.
                this.getFactorySettingsCompleted(this, new getFactorySettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads one aircraft's configuration back as a single string. Its parameter is named
        /// pAircraftId, while setAircraftConfiguration uses pAircraftID; element names come from
        /// parameter names and XML names are case-sensitive, so the two requests carry differently
        /// named elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/getAircraftConfiguration", RequestNamespace="http://tracking.example", ResponseNamespace="http://tracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getAircraftConfiguration(System.Guid pToken, int pAircraftId) {
            // Two values in parameter order: pToken, then pAircraftId.
            object[] results = this.Invoke("getAircraftConfiguration", new object[] {
                        pToken,
                        pAircraftId});
            // A null result passes the cast, so callers must check for it before parsing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of getAircraftConfiguration; pair it with
        /// EndgetAircraftConfiguration.
        /// </summary>
        public System.IAsyncResult BegingetAircraftConfiguration(System.Guid pToken, int pAircraftId, System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState are client-side only and are not sent.
            return this.BeginInvoke("getAircraftConfiguration", new object[] {
                        pToken,
                        pAircraftId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the getAircraftConfiguration call behind asyncResult and rethrows any
        /// exception from it.
        /// </summary>
        public string EndgetAircraftConfiguration(System.IAsyncResult asyncResult) {
            // The reply values come back as an array even though there is only one.
            object[] results = this.EndInvoke(asyncResult);
            // The first item is cast to string; a null item yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with userState set to null.
        /// </summary>
        public void getAircraftConfigurationAsync(System.Guid pToken, int pAircraftId) {
            // Forwards a null userState; do not start a second call until the first one completes.
            this.getAircraftConfigurationAsync(pToken, pAircraftId, null);
        }
        
        /// <summary>
        /// Event-based form of getAircraftConfiguration; the string arrives through
        /// getAircraftConfigurationCompleted.
        /// </summary>
        public void getAircraftConfigurationAsync(System.Guid pToken, int pAircraftId, object userState) {
            // The delegate field is filled only once, on the first call.
            if ((this.getAircraftConfigurationOperationCompleted == null)) {
                // Every getAircraftConfigurationAsync completion is routed through
                // OngetAircraftConfigurationOperationCompleted.
                this.getAircraftConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAircraftConfigurationOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking
            // getAircraftConfiguration.
            this.InvokeAsync("getAircraftConfiguration", new object[] {
                        pToken,
                        pAircraftId}, this.getAircraftConfigurationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion record for getAircraftConfigurationAsync into the
        /// typed event arguments.
        /// </summary>
        private void OngetAircraftConfigurationOperationCompleted(object arg) {
            // Without a handler on ih, the fetched configuration and any fault are discarded.
            if ((this.getAircraftConfigurationCompleted != null)) {
                // InvokeAsync posts InvokeCompletedEventArgs, so this cast holds on that path.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler must check Error and Cancelled before it uses the configuration
                // string.
                this.getAircraftConfigurationCompleted(this, new getAircraftConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole configuration in one call: 63 values made up of 20 general settings, eight
        /// digital pins 20 to 27 with Action, Type and NaturalState each (24 values), two analog
        /// pins 28 and 29 with Action, Type, InputMin, InputMax, TriggerMin and TriggerMax each (12
        /// values), and seven trailing values. The Kind of pConfigurationDate decides whether the
        /// XML serializer writes a UTC marker, a local offset or no offset.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tracking.example/setAircraftConfiguration", RequestNamespace="http://tracking.example", ResponseNamespace="http://tracking.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAircraftConfiguration(System.Guid pToken, int pAircraftID, int pSatelliteService, bool pTrackingEnabled, int pTrackingInterval, bool pPilotDisable, bool pPilotAudio, string pPowerAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pExcessGAction, int pExcessGPositive, int pExcessGNegative, string pLowVoltageAction, int pLowVoltageLevel, int pTextScrollSpeed, string pDigitalPin20Action, int pDigitalPin20Type, string pDigitalPin20NaturalState, string pDigitalPin21Action, int pDigitalPin21Type, string pDigitalPin21NaturalState, string pDigitalPin22Action, int pDigitalPin22Type, string pDigitalPin22NaturalState, string pDigitalPin23Action, int pDigitalPin23Type, string pDigitalPin23NaturalState, string pDigitalPin24Action, int pDigitalPin24Type, string pDigitalPin24NaturalState, string pDigitalPin25Action, int pDigitalPin25Type, string pDigitalPin25NaturalState, string pDigitalPin26Action, int pDigitalPin26Type, string pDigitalPin26NaturalState, string pDigitalPin27Action, int pDigitalPin27Type, string pDigitalPin27NaturalState, string pAnalogPin28Action, int pAnalogPin28Type, int pAnalogPin28InputMin, int pAnalogPin28InputMax, int pAnalogPin28TriggerMin, int pAnalogPin28TriggerMax, string pAnalogPin29Action, int pAnalogPin29Type, int pAnalogPin29InputMin, int pAnalogPin29InputMax, int pAnalogPin29TriggerMin, int pAnalogPin29TriggerMax, bool pPilotPINRequest, bool pSendDuplicateMessages, System.DateTime pConfigurationDate, string pConfiguredBy, string pMainboardVersion, string pDisplayVersion, string pModemVersion) {
            // Array position i becomes the element of the i-th parameter, so adding, removing or
            // reordering a parameter needs the same edit here and in the Begin and Async forms; a
            // shift would put values under the wrong element names, or fail when a type no longer
            // matches.
            object[] results = this.Invoke("setAircraftConfiguration", new object[] {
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
                        pModemVersion});
            // The bool comes from the service; a rejected configuration that raises a SOAP fault
            // throws here instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts setAircraftConfiguration without blocking and takes the same 63 values followed
        /// by the callback and asyncState; EndsetAircraftConfiguration with the returned
        /// IAsyncResult gives the bool.
        /// </summary>
        public System.IAsyncResult BeginsetAircraftConfiguration(System.Guid pToken, int pAircraftID, int pSatelliteService, bool pTrackingEnabled, int pTrackingInterval, bool pPilotDisable, bool pPilotAudio, string pPowerAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pExcessGAction, int pExcessGPositive, int pExcessGNegative, string pLowVoltageAction, int pLowVoltageLevel, int pTextScrollSpeed, string pDigitalPin20Action, int pDigitalPin20Type, string pDigitalPin20NaturalState, string pDigitalPin21Action, int pDigitalPin21Type, string pDigitalPin21NaturalState, string pDigitalPin22Action, int pDigitalPin22Type, string pDigitalPin22NaturalState, string pDigitalPin23Action, int pDigitalPin23Type, string pDigitalPin23NaturalState, string pDigitalPin24Action, int pDigitalPin24Type, string pDigitalPin24NaturalState, string pDigitalPin25Action, int pDigitalPin25Type, string pDigitalPin25NaturalState, string pDigitalPin26Action, int pDigitalPin26Type, string pDigitalPin26NaturalState, string pDigitalPin27Action, int pDigitalPin27Type, string pDigitalPin27NaturalState, string pAnalogPin28Action, int pAnalogPin28Type, int pAnalogPin28InputMin, int pAnalogPin28InputMax, int pAnalogPin28TriggerMin, int pAnalogPin28TriggerMax, string pAnalogPin29Action, int pAnalogPin29Type, int pAnalogPin29InputMin, int pAnalogPin29InputMax, int pAnalogPin29TriggerMin, int pAnalogPin29TriggerMax, bool pPilotPINRequest, bool pSendDuplicateMessages, System.DateTime pConfigurationDate, string pConfiguredBy, string pMainboardVersion, string pDisplayVersion, string pModemVersion, System.AsyncCallback callback, object asyncState) {
            // This array must stay in the same order as the one in setAircraftConfiguration, since
            // the service reads each value by position.
            return this.BeginInvoke("setAircraftConfiguration", new object[] {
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
                        pModemVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginsetAircraftConfiguration; any exception from the call is rethrown here.
        /// </summary>
        public bool EndsetAircraftConfiguration(System.IAsyncResult asyncResult) {
            // Blocks until the configuration call behind asyncResult has finished if it is still
            // running.
            object[] results = this.EndInvoke(asyncResult);
            // The first reply item is the service's bool answer to the configuration write.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 63 configuration values unchanged to the overload that also takes
        /// userState, with userState set to null, so its argument order must stay in step with that
        /// overload's parameter list.
        /// </summary>
        public void setAircraftConfigurationAsync(System.Guid pToken, int pAircraftID, int pSatelliteService, bool pTrackingEnabled, int pTrackingInterval, bool pPilotDisable, bool pPilotAudio, string pPowerAction, string pBlockAction, int pBlockStartSpeed, int pBlockEndSpeed, string pTakeoffAction, int pTakeoffSpeed, int pLandingSpeed, string pExcessGAction, int pExcessGPositive, int pExcessGNegative, string pLowVoltageAction, int pLowVoltageLevel, int pTextScrollSpeed, string pDigitalPin20Action, int pDigitalPin20Type, string pDigitalPin20NaturalState, string pDigitalPin21Action, int pDigitalPin21Type, string pDigitalPin21NaturalState, string pDigitalPin22Action, int pDigitalPin22Type, string pDigitalPin22NaturalState, string pDigitalPin23Action, int pDigitalPin23Type, string pDigitalPin23NaturalState, string pDigitalPin24Action, int pDigitalPin24Type, string pDigitalPin24NaturalState, string pDigitalPin25Action, int pDigitalPin25Type, string pDigitalPin25NaturalState, string pDigitalPin26Action, int pDigitalPin26Type, string pDigitalPin26NaturalState, string pDigitalPin27Action, int pDigitalPin27Type, string pDigitalPin27NaturalState, string pAnalogPin28Action, int pAnalogPin28Type, int pAnalogPin28InputMin, int pAnalogPin28InputMax, int pAnalogPin28TriggerMin, int pAnalogPin28TriggerMax, string pAnalogPin29Action, int pAnalogPin29Type, int pAnalogPin29InputMin, int pAnalogPin29InputMax, int pAnalogPin29TriggerMin, int pAnalogPin29TriggerMax, bool pPilotPINRequest, bool pSendDuplicateMessages, System.DateTime pConfigurationDate, string pConfiguredBy, string pMainboardVersion, string pDisplayVersion, string pModemVersion) {
            // Passing null as userState means only one call through this overload can be pending
            // at a time, because concurrent calls share the same null state.
            this.setAircraftConfigurationAsync(pToken, pAircraftID, pSatelliteService, pTrackingEnabled, pTrackingInterval, pPilotDisable, pPilotAudio, pPowerAction, pBlockAction, pBlockStartSpeed, pBlockEndSpeed, pTakeoffAction, pTakeoffSpeed, pLandingSpeed, pExcessGAction, pExcessGPositive, pExcessGNegative, pLowVoltageAction, pLowVoltageLevel, pTextScrollSpeed, pDigitalPin20Action, pDigitalPin20Type, pDigitalPin20NaturalState, pDigitalPin21Action, pDigitalPin21Type, pDigitalPin21NaturalState, pDigitalPin22Action, pDigitalPin22Type, pDigitalPin22NaturalState, pDigitalPin23Action, pDigitalPin23Type, pDigitalPin23NaturalState, pDigitalPin24Action, pDigitalPin24Type, pDigitalPin24NaturalState, pDigitalPin25Action, pDigitalPin25Type, pDigitalPin25NaturalState, pDigitalPin26Action, pDigitalPin26Type, pDigitalPin26NaturalState, pDigitalPin27Action, pDigitalPin27Type, pDigitalPin27NaturalState, pAnalogPin28Action, pAnalogPin28Type, pAnalogPin28InputMin, pAnalogPin28InputMax, pAnalogPin28TriggerMin, pAnalogPin28TriggerMax, pAnalogPin29Action, pAnalogPin29Type, pAnalogPin29InputMin, pAnalogPin29InputMax, pAnalogPin29TriggerMin, pAnalogPin29TriggerMax, pPilotPINRequest, pSendDuplicateMessages, pConfigurationDate, pConfiguredBy, pMainboardVersion, pDisplayVersion, pModemVersion, null);
        }
    }
}
