#pragma warning disable 1591

namespace DordaVia {
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Finishes an asynchronous getMETARs request by passing the same IAsyncResult to
        /// EndInvoke. EndInvoke blocks until the reply arrives and rethrows any SOAP fault or
        /// transport error from the call. The single return value sits in results[0].
        /// </summary>
        public string EndgetMETARs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Sends a null userState, so the Completed event args carry null in UserState and
        /// overlapping getMETARs calls cannot be told apart by that value.
        /// </summary>
        public void getMETARsAsync(System.Guid pToken, float pNorth, float pSouth, float pEast, float pWest) {
            this.getMETARsAsync(pToken, pNorth, pSouth, pEast, pWest, null);
        }
        
        /// <summary>
        /// The bounding box goes in the order north, south, east, west. Because the array is
        /// positional and all four are float, swapping two entries compiles and sends a different
        /// box.
        /// </summary>
        public void getMETARsAsync(System.Guid pToken, float pNorth, float pSouth, float pEast, float pWest, object userState) {
            // The SendOrPostCallback is built only on the first async call and kept in the field,
            // so every later getMETARs call reuses that one delegate.
            if ((this.getMETARsOperationCompleted == null)) {
                this.getMETARsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMETARsOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the protocol class
            // runs the stored callback through the synchronization context captured at the start
            // of the call, so a call made on a UI thread completes back on that thread.
            this.InvokeAsync("getMETARs", new object[] {
                        pToken,
                        pNorth,
                        pSouth,
                        pEast,
                        pWest}, this.getMETARsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion data from the protocol class and re-raises it as
        /// getMETARsCompleted with typed event args. When no handler is subscribed, the result and
        /// any error are dropped without notice.
        /// </summary>
        private void OngetMETARsOperationCompleted(object arg) {
            if ((this.getMETARsCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs. Results, Error, Cancelled and UserState are passed on
                // unchanged to the typed args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMETARsCompleted(this, new getMETARsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style sends one element named after the operation, with a child
        /// element for each parameter named after that parameter. Renaming pICAO or pIATA therefore
        /// changes the XML the service receives. The first string is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getMETAR", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getMETAR(string pICAO, string pIATA, float pLatitude, float pLongitude) {
            // Invoke blocks the calling thread until the response is parsed. A SOAP fault surfaces
            // as a SoapException, not as a return value.
            object[] results = this.Invoke("getMETAR", new object[] {
                        pICAO,
                        pIATA,
                        pLatitude,
                        pLongitude});
            // results[0] holds the unwrapped return element. A null there passes through the
            // string cast as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request as getMETAR without blocking. The callback and asyncState go
        /// straight to BeginInvoke. The returned IAsyncResult must reach EndgetMETAR to read the
        /// result or see the error.
        /// </summary>
        public System.IAsyncResult BegingetMETAR(string pICAO, string pIATA, float pLatitude, float pLongitude, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMETAR", new object[] {
                        pICAO,
                        pIATA,
                        pLatitude,
                        pLongitude}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the request is still running. A failed request throws here, not in
        /// BegingetMETAR.
        /// </summary>
        public string EndgetMETAR(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, which is fine when only one getMETAR call is pending at
        /// a time.
        /// </summary>
        public void getMETARAsync(string pICAO, string pIATA, float pLatitude, float pLongitude) {
            this.getMETARAsync(pICAO, pIATA, pLatitude, pLongitude, null);
        }
        
        /// <summary>
        /// Shares one lazily created delegate across all getMETAR async calls. The userState given
        /// here comes back in the event args, so overlapping calls can be matched to their replies.
        /// </summary>
        public void getMETARAsync(string pICAO, string pIATA, float pLatitude, float pLongitude, object userState) {
            if ((this.getMETAROperationCompleted == null)) {
                this.getMETAROperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMETAROperationCompleted);
            }
            // Same four values in the same order as the blocking getMETAR, so both paths build an
            // identical request.
            this.InvokeAsync("getMETAR", new object[] {
                        pICAO,
                        pIATA,
                        pLatitude,
                        pLongitude}, this.getMETAROperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getMETARCompleted only when a handler is attached. Callers must read Error in the
        /// args, since the exception is not thrown on this path.
        /// </summary>
        private void OngetMETAROperationCompleted(object arg) {
            if ((this.getMETARCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMETARCompleted(this, new getMETARCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an alert id with free-text user details and comments under the session token. The
        /// reply is a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/setAlert", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setAlert(System.Guid pToken, int pAlertId, string pUserDetails, string pComments) {
            // The serializer maps array entries to parameters by position: token first, then alert
            // id, user details and comments. Reordering the array changes which element each value
            // is written into.
            object[] results = this.Invoke("setAlert", new object[] {
                        pToken,
                        pAlertId,
                        pUserDetails,
                        pComments});
            // Unboxing requires results[0] to hold a boxed bool. A null there makes this cast
            // throw NullReferenceException instead of returning false.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of setAlert. The asyncState comes back unchanged in the IAsyncResult
        /// for the callback to use.
        /// </summary>
        public System.IAsyncResult BeginsetAlert(System.Guid pToken, int pAlertId, string pUserDetails, string pComments, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setAlert", new object[] {
                        pToken,
                        pAlertId,
                        pUserDetails,
                        pComments}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the setAlert request and unboxes the bool reply the same way as
        /// the blocking call.
        /// </summary>
        public bool EndsetAlert(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload below.
        /// </summary>
        public void setAlertAsync(System.Guid pToken, int pAlertId, string pUserDetails, string pComments) {
            this.setAlertAsync(pToken, pAlertId, pUserDetails, pComments, null);
        }
        
        /// <summary>
        /// Creates the completion delegate the first time setAlert is sent this way and reuses it
        /// afterwards.
        /// </summary>
        public void setAlertAsync(System.Guid pToken, int pAlertId, string pUserDetails, string pComments, object userState) {
            if ((this.setAlertOperationCompleted == null)) {
                this.setAlertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAlertOperationCompleted);
            }
            // The argument order must stay the same as in setAlert and BeginsetAlert.
            this.InvokeAsync("setAlert", new object[] {
                        pToken,
                        pAlertId,
                        pUserDetails,
                        pComments}, this.setAlertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion args into setAlertCompletedEventArgs. The bool result
        /// is read from Results by that type, not here.
        /// </summary>
        private void OnsetAlertOperationCompleted(object arg) {
            if ((this.setAlertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAlertCompleted(this, new setAlertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service for updates for a given id, client and subscription. The whole reply
        /// arrives as one string, and any structure inside it is left for the caller to parse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getSQLUpdates", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getSQLUpdates(System.Guid pToken, int pId, int pClientId, int pSubscriptionId) {
            // pId, pClientId and pSubscriptionId are all int, so passing them in the wrong order
            // compiles and is sent without complaint.
            object[] results = this.Invoke("getSQLUpdates", new object[] {
                        pToken,
                        pId,
                        pClientId,
                        pSubscriptionId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begins getSQLUpdates without blocking. Pair each call with exactly one EndgetSQLUpdates
        /// on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BegingetSQLUpdates(System.Guid pToken, int pId, int pClientId, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSQLUpdates", new object[] {
                        pToken,
                        pId,
                        pClientId,
                        pSubscriptionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the getSQLUpdates reply is in, then returns the string from the first
        /// result slot.
        /// </summary>
        public string EndgetSQLUpdates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getSQLUpdatesAsync(System.Guid pToken, int pId, int pClientId, int pSubscriptionId) {
            this.getSQLUpdatesAsync(pToken, pId, pClientId, pSubscriptionId, null);
        }
        
        /// <summary>
        /// Lazily stores the completion delegate, then queues the request with the caller's
        /// userState attached.
        /// </summary>
        public void getSQLUpdatesAsync(System.Guid pToken, int pId, int pClientId, int pSubscriptionId, object userState) {
            if ((this.getSQLUpdatesOperationCompleted == null)) {
                this.getSQLUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSQLUpdatesOperationCompleted);
            }
            this.InvokeAsync("getSQLUpdates", new object[] {
                        pToken,
                        pId,
                        pClientId,
                        pSubscriptionId}, this.getSQLUpdatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips event creation entirely when nothing listens to getSQLUpdatesCompleted.
        /// </summary>
        private void OngetSQLUpdatesOperationCompleted(object arg) {
            if ((this.getSQLUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSQLUpdatesCompleted(this, new getSQLUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other subscription calls, this one sends no token, only a logon string, and
        /// returns the reply as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getSubscription", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getSubscription(string pLogon) {
            // The single logon value is wrapped in a one-entry array, because Invoke always takes
            // the parameter list as an array.
            object[] results = this.Invoke("getSubscription", new object[] {
                        pLogon});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of getSubscription. Only the logon travels in the request.
        /// </summary>
        public System.IAsyncResult BegingetSubscription(string pLogon, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSubscription", new object[] {
                        pLogon}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from getSubscription and returns results[0] as a string.
        /// </summary>
        public string EndgetSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getSubscriptionAsync(string pLogon) {
            this.getSubscriptionAsync(pLogon, null);
        }
        
        /// <summary>
        /// Reuses one delegate for all getSubscription async calls after the first.
        /// </summary>
        public void getSubscriptionAsync(string pLogon, object userState) {
            if ((this.getSubscriptionOperationCompleted == null)) {
                this.getSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSubscriptionOperationCompleted);
            }
            this.InvokeAsync("getSubscription", new object[] {
                        pLogon}, this.getSubscriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in getSubscriptionCompletedEventArgs before raising the event, so
        /// handlers get the typed result.
        /// </summary>
        private void OngetSubscriptionOperationCompleted(object arg) {
            if ((this.getSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSubscriptionCompleted(this, new getSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists subscriptions for the session identified by the token. The reply is one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getSubscriptions", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getSubscriptions(System.Guid pToken) {
            // The Guid is boxed as the only entry, and the serializer writes it in its standard
            // string form.
            object[] results = this.Invoke("getSubscriptions", new object[] {
                        pToken});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of getSubscriptions.
        /// </summary>
        public System.IAsyncResult BegingetSubscriptions(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSubscriptions", new object[] {
                        pToken}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends getSubscriptions and returns its string reply.
        /// </summary>
        public string EndgetSubscriptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getSubscriptionsAsync(System.Guid pToken) {
            this.getSubscriptionsAsync(pToken, null);
        }
        
        /// <summary>
        /// Builds the completion delegate once, then sends the token through InvokeAsync.
        /// </summary>
        public void getSubscriptionsAsync(System.Guid pToken, object userState) {
            if ((this.getSubscriptionsOperationCompleted == null)) {
                this.getSubscriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSubscriptionsOperationCompleted);
            }
            this.InvokeAsync("getSubscriptions", new object[] {
                        pToken}, this.getSubscriptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSubscriptionsCompleted with the results, error, cancellation flag and user
        /// state.
        /// </summary>
        private void OngetSubscriptionsOperationCompleted(object arg) {
            if ((this.getSubscriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSubscriptionsCompleted(this, new getSubscriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same idea as getSubscriptions but narrowed by a client id sent after the token.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/getSubscriptionsClient", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getSubscriptionsClient(System.Guid pToken, int pClientId) {
            // Order is token then pClientId, matching the declared parameters.
            object[] results = this.Invoke("getSubscriptionsClient", new object[] {
                        pToken,
                        pClientId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of getSubscriptionsClient.
        /// </summary>
        public System.IAsyncResult BegingetSubscriptionsClient(System.Guid pToken, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSubscriptionsClient", new object[] {
                        pToken,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends getSubscriptionsClient; the string reply is at index 0.
        /// </summary>
        public string EndgetSubscriptionsClient(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getSubscriptionsClientAsync(System.Guid pToken, int pClientId) {
            this.getSubscriptionsClientAsync(pToken, pClientId, null);
        }
        
        /// <summary>
        /// Lazily creates the delegate, then queues the two-argument request.
        /// </summary>
        public void getSubscriptionsClientAsync(System.Guid pToken, int pClientId, object userState) {
            if ((this.getSubscriptionsClientOperationCompleted == null)) {
                this.getSubscriptionsClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSubscriptionsClientOperationCompleted);
            }
            this.InvokeAsync("getSubscriptionsClient", new object[] {
                        pToken,
                        pClientId}, this.getSubscriptionsClientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is raised when getSubscriptionsClientCompleted has no subscriber.
        /// </summary>
        private void OngetSubscriptionsClientOperationCompleted(object arg) {
            if ((this.getSubscriptionsClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSubscriptionsClientCompleted(this, new getSubscriptionsClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the session token and returns the service's string reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/refreshSubscription", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string refreshSubscription(System.Guid pToken) {
            // One-entry array holding the token.
            object[] results = this.Invoke("refreshSubscription", new object[] {
                        pToken});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of refreshSubscription.
        /// </summary>
        public System.IAsyncResult BeginrefreshSubscription(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("refreshSubscription", new object[] {
                        pToken}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends refreshSubscription and returns its string.
        /// </summary>
        public string EndrefreshSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void refreshSubscriptionAsync(System.Guid pToken) {
            this.refreshSubscriptionAsync(pToken, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on first use and queues the request.
        /// </summary>
        public void refreshSubscriptionAsync(System.Guid pToken, object userState) {
            if ((this.refreshSubscriptionOperationCompleted == null)) {
                this.refreshSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrefreshSubscriptionOperationCompleted);
            }
            this.InvokeAsync("refreshSubscription", new object[] {
                        pToken}, this.refreshSubscriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Re-raises completion as refreshSubscriptionCompleted when a handler exists.
        /// </summary>
        private void OnrefreshSubscriptionOperationCompleted(object arg) {
            if ((this.refreshSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.refreshSubscriptionCompleted(this, new refreshSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The salt, logon and password are typed object, so the serializer writes each with an
        /// xsi:type naming the runtime type of the value passed. A value of a type the serializer
        /// does not know makes serialization throw InvalidOperationException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/setLoggedOnEncrypted", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setLoggedOnEncrypted(object logonSalt, object logon, object password, bool pDataService) {
            // Keep the order salt, logon, password, flag. Since the first three are object, even a
            // change of type among them goes unnoticed by the compiler.
            object[] results = this.Invoke("setLoggedOnEncrypted", new object[] {
                        logonSalt,
                        logon,
                        password,
                        pDataService});
            // The bool reply is unboxed from results[0]; a null there throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of setLoggedOnEncrypted, taking the same object-typed credentials.
        /// </summary>
        public System.IAsyncResult BeginsetLoggedOnEncrypted(object logonSalt, object logon, object password, bool pDataService, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setLoggedOnEncrypted", new object[] {
                        logonSalt,
                        logon,
                        password,
                        pDataService}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends setLoggedOnEncrypted and unboxes the bool reply.
        /// </summary>
        public bool EndsetLoggedOnEncrypted(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setLoggedOnEncryptedAsync(object logonSalt, object logon, object password, bool pDataService) {
            this.setLoggedOnEncryptedAsync(logonSalt, logon, password, pDataService, null);
        }
        
        /// <summary>
        /// Reuses one delegate for every async logon after the first and keeps the same four-value
        /// order.
        /// </summary>
        public void setLoggedOnEncryptedAsync(object logonSalt, object logon, object password, bool pDataService, object userState) {
            if ((this.setLoggedOnEncryptedOperationCompleted == null)) {
                this.setLoggedOnEncryptedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetLoggedOnEncryptedOperationCompleted);
            }
            this.InvokeAsync("setLoggedOnEncrypted", new object[] {
                        logonSalt,
                        logon,
                        password,
                        pDataService}, this.setLoggedOnEncryptedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds setLoggedOnEncryptedCompletedEventArgs from the protocol args and raises the
        /// event.
        /// </summary>
        private void OnsetLoggedOnEncryptedOperationCompleted(object arg) {
            if ((this.setLoggedOnEncryptedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setLoggedOnEncryptedCompleted(this, new setLoggedOnEncryptedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the logon as object, so like the logon call it is serialized with the runtime type
        /// of what is passed. Returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/setLoggedOff", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setLoggedOff(object logon) {
            // One-entry array holding the logon.
            object[] results = this.Invoke("setLoggedOff", new object[] {
                        logon});
            // Unboxing to bool requires a non-null boxed bool in the first slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of setLoggedOff.
        /// </summary>
        public System.IAsyncResult BeginsetLoggedOff(object logon, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setLoggedOff", new object[] {
                        logon}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends setLoggedOff and unboxes the bool reply.
        /// </summary>
        public bool EndsetLoggedOff(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setLoggedOffAsync(object logon) {
            this.setLoggedOffAsync(logon, null);
        }
        
        /// <summary>
        /// Lazily creates the delegate and sends the logon through InvokeAsync.
        /// </summary>
        public void setLoggedOffAsync(object logon, object userState) {
            if ((this.setLoggedOffOperationCompleted == null)) {
                this.setLoggedOffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetLoggedOffOperationCompleted);
            }
            this.InvokeAsync("setLoggedOff", new object[] {
                        logon}, this.setLoggedOffOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setLoggedOffCompleted only when a handler is attached.
        /// </summary>
        private void OnsetLoggedOffOperationCompleted(object arg) {
            if ((this.setLoggedOffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setLoggedOffCompleted(this, new setLoggedOffCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a full subscription record under the token and gets an int back. The two DateTime
        /// values go out as xs:dateTime. Every parameter name becomes an element name on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/setSubscription", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setSubscription(System.Guid pToken, int pId, int pClientId, string pName, System.DateTime pStartDate, System.DateTime pEndDate, string pLogon, string pPassword, string pEmail, string pPhone, string pFax, bool pSuspended, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, bool pIsDemo) {
            // Seventeen entries in declaration order. The four adjacent pSecurity ints and the id
            // pair can be swapped without any compile error, so edits here must follow the
            // parameter list exactly.
            object[] results = this.Invoke("setSubscription", new object[] {
                        pToken,
                        pId,
                        pClientId,
                        pName,
                        pStartDate,
                        pEndDate,
                        pLogon,
                        pPassword,
                        pEmail,
                        pPhone,
                        pFax,
                        pSuspended,
                        pSecurity1To30,
                        pSecurity31To60,
                        pSecurity61To90,
                        pSecurity91To120,
                        pIsDemo});
            // The int reply is unboxed from results[0]; a null or non-int value there makes the
            // cast throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form of setSubscription. The seventeen values are followed by callback and
        /// asyncState.
        /// </summary>
        public System.IAsyncResult BeginsetSubscription(System.Guid pToken, int pId, int pClientId, string pName, System.DateTime pStartDate, System.DateTime pEndDate, string pLogon, string pPassword, string pEmail, string pPhone, string pFax, bool pSuspended, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, bool pIsDemo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setSubscription", new object[] {
                        pToken,
                        pId,
                        pClientId,
                        pName,
                        pStartDate,
                        pEndDate,
                        pLogon,
                        pPassword,
                        pEmail,
                        pPhone,
                        pFax,
                        pSuspended,
                        pSecurity1To30,
                        pSecurity31To60,
                        pSecurity61To90,
                        pSecurity91To120,
                        pIsDemo}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends setSubscription and unboxes the int reply.
        /// </summary>
        public int EndsetSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seventeen values with a null userState.
        /// </summary>
        public void setSubscriptionAsync(System.Guid pToken, int pId, int pClientId, string pName, System.DateTime pStartDate, System.DateTime pEndDate, string pLogon, string pPassword, string pEmail, string pPhone, string pFax, bool pSuspended, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, bool pIsDemo) {
            this.setSubscriptionAsync(pToken, pId, pClientId, pName, pStartDate, pEndDate, pLogon, pPassword, pEmail, pPhone, pFax, pSuspended, pSecurity1To30, pSecurity31To60, pSecurity61To90, pSecurity91To120, pIsDemo, null);
        }
        
        /// <summary>
        /// Builds the completion delegate once and queues the seventeen-value request with the
        /// caller's userState.
        /// </summary>
        public void setSubscriptionAsync(System.Guid pToken, int pId, int pClientId, string pName, System.DateTime pStartDate, System.DateTime pEndDate, string pLogon, string pPassword, string pEmail, string pPhone, string pFax, bool pSuspended, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, bool pIsDemo, object userState) {
            if ((this.setSubscriptionOperationCompleted == null)) {
                this.setSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSubscriptionOperationCompleted);
            }
            this.InvokeAsync("setSubscription", new object[] {
                        pToken,
                        pId,
                        pClientId,
                        pName,
                        pStartDate,
                        pEndDate,
                        pLogon,
                        pPassword,
                        pEmail,
                        pPhone,
                        pFax,
                        pSuspended,
                        pSecurity1To30,
                        pSecurity31To60,
                        pSecurity61To90,
                        pSecurity91To120,
                        pIsDemo}, this.setSubscriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setSubscriptionCompleted, whose args read the int from Results.
        /// </summary>
        private void OnsetSubscriptionOperationCompleted(object arg) {
            if ((this.setSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setSubscriptionCompleted(this, new setSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sets a new password for the subscription with the given id under the token. Returns a
        /// bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/setSubscriptionPassword", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool setSubscriptionPassword(System.Guid pToken, int pId, string pPassword) {
            // Order is token, id, password.
            object[] results = this.Invoke("setSubscriptionPassword", new object[] {
                        pToken,
                        pId,
                        pPassword});
            // Unboxes the bool reply; a null in the slot throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of setSubscriptionPassword.
        /// </summary>
        public System.IAsyncResult BeginsetSubscriptionPassword(System.Guid pToken, int pId, string pPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setSubscriptionPassword", new object[] {
                        pToken,
                        pId,
                        pPassword}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends setSubscriptionPassword and unboxes its bool.
        /// </summary>
        public bool EndsetSubscriptionPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setSubscriptionPasswordAsync(System.Guid pToken, int pId, string pPassword) {
            this.setSubscriptionPasswordAsync(pToken, pId, pPassword, null);
        }
        
        /// <summary>
        /// Lazily creates the delegate and sends the three values.
        /// </summary>
        public void setSubscriptionPasswordAsync(System.Guid pToken, int pId, string pPassword, object userState) {
            if ((this.setSubscriptionPasswordOperationCompleted == null)) {
                this.setSubscriptionPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSubscriptionPasswordOperationCompleted);
            }
            this.InvokeAsync("setSubscriptionPassword", new object[] {
                        pToken,
                        pId,
                        pPassword}, this.setSubscriptionPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setSubscriptionPasswordCompleted only when a handler is subscribed.
        /// </summary>
        private void OnsetSubscriptionPasswordOperationCompleted(object arg) {
            if ((this.setSubscriptionPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setSubscriptionPasswordCompleted(this, new setSubscriptionPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the token and a subscription id and returns a bool reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/delSubscription", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool delSubscription(System.Guid pToken, int pId) {
            // Token first, then pId.
            object[] results = this.Invoke("delSubscription", new object[] {
                        pToken,
                        pId});
            // Unboxes the bool; the cast needs a boxed bool at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of delSubscription.
        /// </summary>
        public System.IAsyncResult BegindelSubscription(System.Guid pToken, int pId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("delSubscription", new object[] {
                        pToken,
                        pId}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends delSubscription and returns its bool.
        /// </summary>
        public bool EnddelSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void delSubscriptionAsync(System.Guid pToken, int pId) {
            this.delSubscriptionAsync(pToken, pId, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on first use and queues the two-value request.
        /// </summary>
        public void delSubscriptionAsync(System.Guid pToken, int pId, object userState) {
            if ((this.delSubscriptionOperationCompleted == null)) {
                this.delSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OndelSubscriptionOperationCompleted);
            }
            this.InvokeAsync("delSubscription", new object[] {
                        pToken,
                        pId}, this.delSubscriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the result in delSubscriptionCompletedEventArgs and raises
        /// delSubscriptionCompleted.
        /// </summary>
        private void OndelSubscriptionOperationCompleted(object arg) {
            if ((this.delSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.delSubscriptionCompleted(this, new delSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests aircraft data for a subscription id under the token. The whole answer comes
        /// back as one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/dsAircraft", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string dsAircraft(System.Guid pToken, int pSubscriptionID) {
            // The element for the second value is named pSubscriptionID, with a capital D, because
            // it follows the parameter name.
            object[] results = this.Invoke("dsAircraft", new object[] {
                        pToken,
                        pSubscriptionID});
            // The string reply is read from the first result slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of dsAircraft.
        /// </summary>
        public System.IAsyncResult BegindsAircraft(System.Guid pToken, int pSubscriptionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("dsAircraft", new object[] {
                        pToken,
                        pSubscriptionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any dsAircraft failure and returns its string reply.
        /// </summary>
        public string EnddsAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards the token and id with a null userState to the overload that takes a userState.
        /// </summary>
        public void dsAircraftAsync(System.Guid pToken, int pSubscriptionID) {
            this.dsAircraftAsync(pToken, pSubscriptionID, null);
        }
    }
}

#pragma warning restore 1591
