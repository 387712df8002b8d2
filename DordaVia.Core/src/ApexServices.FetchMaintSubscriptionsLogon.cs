#pragma warning disable 1591

namespace DordaVia {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Blocking call. The attribute fixes the SOAPAction header and the request and response
        /// namespaces. With Literal use and Wrapped style, the sKey value and the integer travel as
        /// child elements of one wrapper element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.subscriptionservice.example/fetchSubscriptionsNew", RequestNamespace="http://www.subscriptionservice.example", ResponseNamespace="http://www.subscriptionservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchSubscriptionsNew(sKey pKey, int pSubscriptionId) {
            // Invoke sends the request and waits for the reply. The base class matches array slots
            // to the method's parameters by position, so the order here must follow the signature.
            // A SOAP fault returned by the server is thrown here as a SoapException.
            object[] results = this.Invoke("fetchSubscriptionsNew", new object[] {
                        pKey,
                        pSubscriptionId});
            // The reply array carries the return value in slot zero. A string cast passes a null
            // element through as null instead of throwing.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Starts the same operation without blocking and returns the IAsyncResult that
        /// EndfetchSubscriptionsNew later needs. The callback runs when the reply arrives, and
        /// asyncState is exposed on the IAsyncResult for that callback to read.
        /// </summary>
        public System.IAsyncResult BeginfetchSubscriptionsNew(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchSubscriptionsNew", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }
        
        public string EndfetchSubscriptionsNew(System.IAsyncResult asyncResult) {
            // EndInvoke waits until the call begun with this IAsyncResult finishes. It then
            // returns the outputs or throws the error that call ended with, so a fault shows up
            // here rather than in the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shorter overload that passes a null userState, so subscribers see null as UserState and
        /// cannot tell two concurrent calls apart by state.
        /// </summary>
        public void fetchSubscriptionsNewAsync(sKey pKey, int pSubscriptionId) {
            this.fetchSubscriptionsNewAsync(pKey, pSubscriptionId, null);
        }
        
        /// <summary>
        /// Event-based form: it returns at once and reports the outcome only through the
        /// fetchSubscriptionsNewCompleted event, never through a return value.
        /// </summary>
        public void fetchSubscriptionsNewAsync(sKey pKey, int pSubscriptionId, object userState) {
            // The SendOrPostCallback is created on the first async call and kept in the field.
            // Every later async call of this operation on the same proxy reuses it, so all of them
            // end in the same handler.
            if ((this.fetchSubscriptionsNewOperationCompleted == null)) {
                this.fetchSubscriptionsNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchSubscriptionsNewOperationCompleted);
            }
            // InvokeAsync hands userState on to the completion arguments and uses it to identify
            // the pending call. CancelAsync on the base class takes the same object to find the
            // call to cancel.
            this.InvokeAsync("fetchSubscriptionsNew", new object[] {
                        pKey,
                        pSubscriptionId}, this.fetchSubscriptionsNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that InvokeAsync posts to the synchronization context captured when
        /// the call started, for example the UI thread of a forms application. Its argument is the
        /// base class's InvokeCompletedEventArgs.
        /// </summary>
        private void OnfetchSubscriptionsNewOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice.
            if ((this.fetchSubscriptionsNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages results, error, cancellation flag and user state into the
                // operation-specific arguments and raises the event with this proxy as sender.
                this.fetchSubscriptionsNewCompleted(this, new fetchSubscriptionsNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the previous operation, but the integer goes on the wire under the element
        /// name pClientId, so renaming the parameter changes the request the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.subscriptionservice.example/fetchSubscriptionsClient", RequestNamespace="http://www.subscriptionservice.example", ResponseNamespace="http://www.subscriptionservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchSubscriptionsClient(sKey pKey, int pClientId) {
            // Two values in signature order: the sKey first, then the client number.
            object[] results = this.Invoke("fetchSubscriptionsClient", new object[] {
                        pKey,
                        pClientId});
            // A null string in slot zero comes back as null, so callers must handle that case
            // themselves.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the pair; the returned IAsyncResult must be passed to
        /// EndfetchSubscriptionsClient and not to the End method of another operation.
        /// </summary>
        public System.IAsyncResult BeginfetchSubscriptionsClient(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchSubscriptionsClient", new object[] {
                        pKey,
                        pClientId}, callback, asyncState);
        }
        
        public string EndfetchSubscriptionsClient(System.IAsyncResult asyncResult) {
            // Any error from the call, whether a SOAP fault or a transport failure, is thrown here
            // when the result is collected.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Defaults userState to null and forwards to the full overload.
        /// </summary>
        public void fetchSubscriptionsClientAsync(sKey pKey, int pClientId) {
            this.fetchSubscriptionsClientAsync(pKey, pClientId, null);
        }
        
        public void fetchSubscriptionsClientAsync(sKey pKey, int pClientId, object userState) {
            // Lazy creation of the delegate shared by every async fetchSubscriptionsClient call on
            // this instance.
            if ((this.fetchSubscriptionsClientOperationCompleted == null)) {
                this.fetchSubscriptionsClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchSubscriptionsClientOperationCompleted);
            }
            // Same argument order as the blocking form, followed by the shared completion delegate
            // and the caller's state object.
            this.InvokeAsync("fetchSubscriptionsClient", new object[] {
                        pKey,
                        pClientId}, this.fetchSubscriptionsClientOperationCompleted, userState);
        }
        
        private void OnfetchSubscriptionsClientOperationCompleted(object arg) {
            // Raises fetchSubscriptionsClientCompleted only when a handler is attached.
            if ((this.fetchSubscriptionsClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchSubscriptionsClientCompleted(this, new fetchSubscriptionsClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the sKey value is sent, as the single child of the wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.subscriptionservice.example/reloadSubscription", RequestNamespace="http://www.subscriptionservice.example", ResponseNamespace="http://www.subscriptionservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reloadSubscription(sKey pKey) {
            // One-element argument array; leaving out the key would give the base class fewer
            // values than the method has parameters.
            object[] results = this.Invoke("reloadSubscription", new object[] {
                        pKey});
            // Result is the string in slot zero of the reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; the caller's callback and asyncState go straight to BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginreloadSubscription(sKey pKey, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reloadSubscription", new object[] {
                        pKey}, callback, asyncState);
        }
        
        public string EndreloadSubscription(System.IAsyncResult asyncResult) {
            // Blocks until the reloadSubscription call tied to this IAsyncResult has completed.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void reloadSubscriptionAsync(sKey pKey) {
            this.reloadSubscriptionAsync(pKey, null);
        }
        
        public void reloadSubscriptionAsync(sKey pKey, object userState) {
            // First async reloadSubscription call builds the delegate, and later calls reuse it.
            if ((this.reloadSubscriptionOperationCompleted == null)) {
                this.reloadSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreloadSubscriptionOperationCompleted);
            }
            // Starts the call and returns immediately; the result arrives through
            // reloadSubscriptionCompleted.
            this.InvokeAsync("reloadSubscription", new object[] {
                        pKey}, this.reloadSubscriptionOperationCompleted, userState);
        }
        
        private void OnreloadSubscriptionOperationCompleted(object arg) {
            // The cast in the next line assumes InvokeAsync passed its own completion arguments,
            // which is the only way this handler is reached.
            if ((this.reloadSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reloadSubscriptionCompleted(this, new reloadSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same operation shape as reloadSubscription with a second integer sent under the element
        /// name pSubscriptionId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.subscriptionservice.example/reloadSubscriptionNew", RequestNamespace="http://www.subscriptionservice.example", ResponseNamespace="http://www.subscriptionservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string reloadSubscriptionNew(sKey pKey, int pSubscriptionId) {
            // Argument order is the sKey value, then the subscription number.
            object[] results = this.Invoke("reloadSubscriptionNew", new object[] {
                        pKey,
                        pSubscriptionId});
            // String result taken from slot zero.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half for reloadSubscriptionNew; pair it with EndreloadSubscriptionNew.
        /// </summary>
        public System.IAsyncResult BeginreloadSubscriptionNew(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("reloadSubscriptionNew", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }
        
        public string EndreloadSubscriptionNew(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the asynchronous call when the result is collected.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void reloadSubscriptionNewAsync(sKey pKey, int pSubscriptionId) {
            this.reloadSubscriptionNewAsync(pKey, pSubscriptionId, null);
        }
        
        public void reloadSubscriptionNewAsync(sKey pKey, int pSubscriptionId, object userState) {
            // Delegate field is filled on the first async use only.
            if ((this.reloadSubscriptionNewOperationCompleted == null)) {
                this.reloadSubscriptionNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreloadSubscriptionNewOperationCompleted);
            }
            // The two values are followed by the completion delegate and the caller's state.
            this.InvokeAsync("reloadSubscriptionNew", new object[] {
                        pKey,
                        pSubscriptionId}, this.reloadSubscriptionNewOperationCompleted, userState);
        }
        
        private void OnreloadSubscriptionNewOperationCompleted(object arg) {
            // No subscriber means the result is discarded.
            if ((this.reloadSubscriptionNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.reloadSubscriptionNewCompleted(this, new reloadSubscriptionNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wire element names come from the parameter names; bEncrypted goes on the wire as
        /// pDataService.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.subscriptionservice.example/maintLoggedOnEncrypted", RequestNamespace="http://www.subscriptionservice.example", ResponseNamespace="http://www.subscriptionservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintLoggedOnEncrypted(int pSubscriptionId, System.Guid pToken, string pPhrase, [System.Xml.Serialization.XmlElementAttribute("pDataService")] bool bEncrypted = false) {
            // There are four arguments in this order, and pDataService (bEncrypted) is always last.
            object[] results = this.Invoke("maintLoggedOnEncrypted", new object[] {
                        pSubscriptionId,
                        pToken,
                        pPhrase,
                        bEncrypted});
            // Unboxing to bool: a null slot would throw NullReferenceException, and a value of
            // another type would throw InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Unlike the blocking call, this form and the Async forms take the flag as a required
        /// parameter already named pDataService, with no default. Callers must pass it explicitly,
        /// and it fills the same last slot that the blocking call fills from bEncrypted.
        /// </summary>
        public System.IAsyncResult BeginmaintLoggedOnEncrypted(int pSubscriptionId, System.Guid pToken, string pPhrase, bool pDataService, System.AsyncCallback callback, object asyncState) {
            // Slot order must match the blocking method's four parameters, because the base class
            // maps the values to elements by position.
            return this.BeginInvoke("maintLoggedOnEncrypted", new object[] {
                        pSubscriptionId,
                        pToken,
                        pPhrase,
                        pDataService}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the boolean answer of a call started with BeginmaintLoggedOnEncrypted.
        /// </summary>
        public bool EndmaintLoggedOnEncrypted(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four values with a null userState.
        /// </summary>
        public void maintLoggedOnEncryptedAsync(int pSubscriptionId, System.Guid pToken, string pPhrase, bool pDataService) {
            this.maintLoggedOnEncryptedAsync(pSubscriptionId, pToken, pPhrase, pDataService, null);
        }
        
        public void maintLoggedOnEncryptedAsync(int pSubscriptionId, System.Guid pToken, string pPhrase, bool pDataService, object userState) {
            // Creates the shared completion delegate on the first async call of this operation.
            if ((this.maintLoggedOnEncryptedOperationCompleted == null)) {
                this.maintLoggedOnEncryptedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintLoggedOnEncryptedOperationCompleted);
            }
            // pDataService goes into the fourth slot, mirroring the layout of the blocking call.
            this.InvokeAsync("maintLoggedOnEncrypted", new object[] {
                        pSubscriptionId,
                        pToken,
                        pPhrase,
                        pDataService}, this.maintLoggedOnEncryptedOperationCompleted, userState);
        }
        
        private void OnmaintLoggedOnEncryptedOperationCompleted(object arg) {
            // Raises maintLoggedOnEncryptedCompleted only when a handler is attached.
            if ((this.maintLoggedOnEncryptedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintLoggedOnEncryptedCompleted(this, new maintLoggedOnEncryptedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes the session token.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.subscriptionservice.example/maintLoggedOff", RequestNamespace="http://www.subscriptionservice.example", ResponseNamespace="http://www.subscriptionservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintLoggedOff(System.Guid pToken) {
            // The Guid is the only argument; unlike most operations here, no sKey value is sent.
            object[] results = this.Invoke("maintLoggedOff", new object[] {
                        pToken});
            // Unboxes the boolean answer; a null or non-bool slot throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half for maintLoggedOff, taking just the token plus callback and state.
        /// </summary>
        public System.IAsyncResult BeginmaintLoggedOff(System.Guid pToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintLoggedOff", new object[] {
                        pToken}, callback, asyncState);
        }
        
        public bool EndmaintLoggedOff(System.IAsyncResult asyncResult) {
            // Waits for and returns the outcome of the logoff call started by BeginmaintLoggedOff.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void maintLoggedOffAsync(System.Guid pToken) {
            this.maintLoggedOffAsync(pToken, null);
        }
        
        public void maintLoggedOffAsync(System.Guid pToken, object userState) {
            // Lazily builds the logoff completion delegate.
            if ((this.maintLoggedOffOperationCompleted == null)) {
                this.maintLoggedOffOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintLoggedOffOperationCompleted);
            }
            // Starts the logoff without waiting; maintLoggedOffCompleted reports the result.
            this.InvokeAsync("maintLoggedOff", new object[] {
                        pToken}, this.maintLoggedOffOperationCompleted, userState);
        }
        
        private void OnmaintLoggedOffOperationCompleted(object arg) {
            // The event fires only if someone has subscribed.
            if ((this.maintLoggedOffCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintLoggedOffCompleted(this, new maintLoggedOffCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eighteen arguments go out as eighteen child elements, named exactly as the parameters,
        /// and the reply is an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.subscriptionservice.example/maintSubscription", RequestNamespace="http://www.subscriptionservice.example", ResponseNamespace="http://www.subscriptionservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintSubscription(sKey pKey, int pId, int pClientId, string pClientGroup, string pName, System.DateTime pStartDate, System.DateTime pEndDate, string pLogon, string pPassword, string pEmail, string pPhone, string pFax, bool pSuspended, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, bool pIsDemo) {
            // Values must stay in signature order. Swapping two same-typed entries, for example
            // pSecurity31To60 and pSecurity61To90, still compiles but sends each number under the
            // other's element name. The DateTime values are serialized by XmlSerializer as
            // xsd:dateTime.
            object[] results = this.Invoke("maintSubscription", new object[] {
                        pKey,
                        pId,
                        pClientId,
                        pClientGroup,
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
            // Unboxes the int result. A null slot throws NullReferenceException rather than giving
            // zero.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same eighteen values, followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginmaintSubscription(sKey pKey, int pId, int pClientId, string pClientGroup, string pName, System.DateTime pStartDate, System.DateTime pEndDate, string pLogon, string pPassword, string pEmail, string pPhone, string pFax, bool pSuspended, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, bool pIsDemo, System.AsyncCallback callback, object asyncState) {
            // Must list the eighteen values in the same order as the blocking call, or elements
            // are mislabelled in the same way.
            return this.BeginInvoke("maintSubscription", new object[] {
                        pKey,
                        pId,
                        pClientId,
                        pClientGroup,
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
        /// Returns the int produced by the call that BeginmaintSubscription started.
        /// </summary>
        public int EndmaintSubscription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eighteen values plus a null userState to the full overload.
        /// </summary>
        public void maintSubscriptionAsync(sKey pKey, int pId, int pClientId, string pClientGroup, string pName, System.DateTime pStartDate, System.DateTime pEndDate, string pLogon, string pPassword, string pEmail, string pPhone, string pFax, bool pSuspended, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, bool pIsDemo) {
            this.maintSubscriptionAsync(pKey, pId, pClientId, pClientGroup, pName, pStartDate, pEndDate, pLogon, pPassword, pEmail, pPhone, pFax, pSuspended, pSecurity1To30, pSecurity31To60, pSecurity61To90, pSecurity91To120, pIsDemo, null);
        }
        
        public void maintSubscriptionAsync(sKey pKey, int pId, int pClientId, string pClientGroup, string pName, System.DateTime pStartDate, System.DateTime pEndDate, string pLogon, string pPassword, string pEmail, string pPhone, string pFax, bool pSuspended, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, bool pIsDemo, object userState) {
            // The maintSubscription completion delegate is built once and then reused.
            if ((this.maintSubscriptionOperationCompleted == null)) {
                this.maintSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintSubscriptionOperationCompleted);
            }
            // The same eighteen-slot order again, then the shared delegate and the caller's state.
            this.InvokeAsync("maintSubscription", new object[] {
                        pKey,
                        pId,
                        pClientId,
                        pClientGroup,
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
                        pIsDemo}, this.maintSubscriptionOperationCompleted, userState);
        }
        
        private void OnmaintSubscriptionOperationCompleted(object arg) {
            // Raises maintSubscriptionCompleted only when a handler is attached.
            if ((this.maintSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintSubscriptionCompleted(this, new maintSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from maintSubscription only by two more integers, pSecurity121To150 and
        /// pSecurity151To180, placed after pSecurity91To120 and before pIsDemo, giving twenty
        /// arguments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.subscriptionservice.example/maintSubscriptionNew", RequestNamespace="http://www.subscriptionservice.example", ResponseNamespace="http://www.subscriptionservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintSubscriptionNew(sKey pKey, int pId, int pClientId, string pClientGroup, string pName, System.DateTime pStartDate, System.DateTime pEndDate, string pLogon, string pPassword, string pEmail, string pPhone, string pFax, bool pSuspended, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, int pSecurity121To150, int pSecurity151To180, bool pIsDemo) {
            // The twenty values follow the signature. Inserting the two extra integers anywhere
            // else would shift pIsDemo and the later values into the wrong elements.
            object[] results = this.Invoke("maintSubscriptionNew", new object[] {
                        pKey,
                        pId,
                        pClientId,
                        pClientGroup,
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
                        pSecurity121To150,
                        pSecurity151To180,
                        pIsDemo});
            // Int result from slot zero; a null slot throws when unboxed.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the twenty-argument operation.
        /// </summary>
        public System.IAsyncResult BeginmaintSubscriptionNew(sKey pKey, int pId, int pClientId, string pClientGroup, string pName, System.DateTime pStartDate, System.DateTime pEndDate, string pLogon, string pPassword, string pEmail, string pPhone, string pFax, bool pSuspended, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, int pSecurity121To150, int pSecurity151To180, bool pIsDemo, System.AsyncCallback callback, object asyncState) {
            // Same twenty-slot order as the blocking call.
            return this.BeginInvoke("maintSubscriptionNew", new object[] {
                        pKey,
                        pId,
                        pClientId,
                        pClientGroup,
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
                        pSecurity121To150,
                        pSecurity151To180,
                        pIsDemo}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the int result of maintSubscriptionNew.
        /// </summary>
        public int EndmaintSubscriptionNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload forwarding all twenty values.
        /// </summary>
        public void maintSubscriptionNewAsync(sKey pKey, int pId, int pClientId, string pClientGroup, string pName, System.DateTime pStartDate, System.DateTime pEndDate, string pLogon, string pPassword, string pEmail, string pPhone, string pFax, bool pSuspended, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, int pSecurity121To150, int pSecurity151To180, bool pIsDemo) {
            this.maintSubscriptionNewAsync(pKey, pId, pClientId, pClientGroup, pName, pStartDate, pEndDate, pLogon, pPassword, pEmail, pPhone, pFax, pSuspended, pSecurity1To30, pSecurity31To60, pSecurity61To90, pSecurity91To120, pSecurity121To150, pSecurity151To180, pIsDemo, null);
        }
        
        public void maintSubscriptionNewAsync(sKey pKey, int pId, int pClientId, string pClientGroup, string pName, System.DateTime pStartDate, System.DateTime pEndDate, string pLogon, string pPassword, string pEmail, string pPhone, string pFax, bool pSuspended, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, int pSecurity121To150, int pSecurity151To180, bool pIsDemo, object userState) {
            // Builds the maintSubscriptionNew completion delegate on first use.
            if ((this.maintSubscriptionNewOperationCompleted == null)) {
                this.maintSubscriptionNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintSubscriptionNewOperationCompleted);
            }
            // Twenty values, then the shared delegate and the caller's state.
            this.InvokeAsync("maintSubscriptionNew", new object[] {
                        pKey,
                        pId,
                        pClientId,
                        pClientGroup,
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
                        pSecurity121To150,
                        pSecurity151To180,
                        pIsDemo}, this.maintSubscriptionNewOperationCompleted, userState);
        }
        
        private void OnmaintSubscriptionNewOperationCompleted(object arg) {
            // Skips the event when nothing is subscribed.
            if ((this.maintSubscriptionNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintSubscriptionNewCompleted(this, new maintSubscriptionNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three values: the sKey, the record number and the new string value; the reply is a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.subscriptionservice.example/maintSubscriptionPassword", RequestNamespace="http://www.subscriptionservice.example", ResponseNamespace="http://www.subscriptionservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintSubscriptionPassword(sKey pKey, int pId, string pPassword) {
            // Order is key, id, password, matching the signature.
            object[] results = this.Invoke("maintSubscriptionPassword", new object[] {
                        pKey,
                        pId,
                        pPassword});
            // Unboxes the bool answer; a missing value in slot zero throws.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form for maintSubscriptionPassword.
        /// </summary>
        public System.IAsyncResult BeginmaintSubscriptionPassword(sKey pKey, int pId, string pPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintSubscriptionPassword", new object[] {
                        pKey,
                        pId,
                        pPassword}, callback, asyncState);
        }
        
        public bool EndmaintSubscriptionPassword(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the asynchronous password call.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void maintSubscriptionPasswordAsync(sKey pKey, int pId, string pPassword) {
            this.maintSubscriptionPasswordAsync(pKey, pId, pPassword, null);
        }
        
        public void maintSubscriptionPasswordAsync(sKey pKey, int pId, string pPassword, object userState) {
            // Lazily builds the completion delegate for this operation.
            if ((this.maintSubscriptionPasswordOperationCompleted == null)) {
                this.maintSubscriptionPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintSubscriptionPasswordOperationCompleted);
            }
            // Starts the call; maintSubscriptionPasswordCompleted carries the bool outcome.
            this.InvokeAsync("maintSubscriptionPassword", new object[] {
                        pKey,
                        pId,
                        pPassword}, this.maintSubscriptionPasswordOperationCompleted, userState);
        }
        
        private void OnmaintSubscriptionPasswordOperationCompleted(object arg) {
            // Raises the event only for attached handlers.
            if ((this.maintSubscriptionPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintSubscriptionPasswordCompleted(this, new maintSubscriptionPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the sKey value and one integer, and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.subscriptionservice.example/eraseSubscription", RequestNamespace="http://www.subscriptionservice.example", ResponseNamespace="http://www.subscriptionservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool eraseSubscription(sKey pKey, int pId) {
            // Two-slot array in signature order.
            object[] results = this.Invoke("eraseSubscription", new object[] {
                        pKey,
                        pId});
            // Bool result; a null slot throws on unboxing.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form for eraseSubscription.
        /// </summary>
        public System.IAsyncResult BegineraseSubscription(sKey pKey, int pId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseSubscription", new object[] {
                        pKey,
                        pId}, callback, asyncState);
        }
        
        public bool EnderaseSubscription(System.IAsyncResult asyncResult) {
            // Returns the bool outcome of the call begun with this IAsyncResult.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void eraseSubscriptionAsync(sKey pKey, int pId) {
            this.eraseSubscriptionAsync(pKey, pId, null);
        }
        
        public void eraseSubscriptionAsync(sKey pKey, int pId, object userState) {
            // Creates the eraseSubscription completion delegate on the first async call.
            if ((this.eraseSubscriptionOperationCompleted == null)) {
                this.eraseSubscriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseSubscriptionOperationCompleted);
            }
            // Starts the call without waiting for the reply.
            this.InvokeAsync("eraseSubscription", new object[] {
                        pKey,
                        pId}, this.eraseSubscriptionOperationCompleted, userState);
        }
        
        private void OneraseSubscriptionOperationCompleted(object arg) {
            // No subscriber means the outcome is dropped.
            if ((this.eraseSubscriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.eraseSubscriptionCompleted(this, new eraseSubscriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The integer goes on the wire as pSubscriptionID, with a capital D, unlike
        /// pSubscriptionId in other operations. XML names are case-sensitive, so this spelling must
        /// match what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.subscriptionservice.example/fetchAircraft", RequestNamespace="http://www.subscriptionservice.example", ResponseNamespace="http://www.subscriptionservice.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchAircraft(sKey pKey, int pSubscriptionID, bool pGetAllData) {
            // Order is key, subscription number, then the boolean flag.
            object[] results = this.Invoke("fetchAircraft", new object[] {
                        pKey,
                        pSubscriptionID,
                        pGetAllData});
            // String result from slot zero; null passes through.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form for fetchAircraft, with the same three values.
        /// </summary>
        public System.IAsyncResult BeginfetchAircraft(sKey pKey, int pSubscriptionID, bool pGetAllData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchAircraft", new object[] {
                        pKey,
                        pSubscriptionID,
                        pGetAllData}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the string result, or throws the call's error.
        /// </summary>
        public string EndfetchAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void fetchAircraftAsync(sKey pKey, int pSubscriptionID, bool pGetAllData) {
            this.fetchAircraftAsync(pKey, pSubscriptionID, pGetAllData, null);
        }
        
        public void fetchAircraftAsync(sKey pKey, int pSubscriptionID, bool pGetAllData, object userState) {
            // Builds the fetchAircraft completion delegate on first use.
            if ((this.fetchAircraftOperationCompleted == null)) {
                this.fetchAircraftOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchAircraftOperationCompleted);
            }
            // Three values in signature order, then the shared delegate and the caller's state.
            this.InvokeAsync("fetchAircraft", new object[] {
                        pKey,
                        pSubscriptionID,
                        pGetAllData}, this.fetchAircraftOperationCompleted, userState);
        }
        
        private void OnfetchAircraftOperationCompleted(object arg) {
            // Raises fetchAircraftCompleted only when at least one handler is attached.
            if ((this.fetchAircraftCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchAircraftCompleted(this, new fetchAircraftCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
