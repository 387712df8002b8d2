/*
 * Client-side calls to a SOAP web service for client groups, client file records and their binary
 * contents, and subscription aircraft, built on SoapHttpClientProtocol. Each service operation is
 * offered in three calling styles that send the same request. The first is a blocking method that
 * calls Invoke and casts the first element of the returned array. The second is a Begin/End pair
 * over BeginInvoke and EndInvoke. The third is an event-based Async method that calls InvokeAsync
 * and later raises a Completed event through a private On…OperationCompleted handler. The string
 * passed to Invoke, BeginInvoke and InvokeAsync must match the name of the attributed method, and
 * the object array must follow that method's parameter order, because the base class reads the
 * SOAP action, namespaces and parameter layout from that method's metadata.
 */
namespace DordaVia {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the event-based fetchClientGroups call. InvokeAsync passes it the
        /// InvokeCompletedEventArgs as a plain object. When nothing is subscribed to
        /// fetchClientGroupsCompleted, the finished call's outcome, including any error, is not
        /// reported anywhere.
        /// </summary>
        private void OnfetchClientGroupsOperationCompleted(object arg) {
            if ((this.fetchClientGroupsCompleted != null)) {
                // The cast holds because this handler is only reached through the delegate that
                // the fetchClientGroups Async method hands to InvokeAsync, and that delegate
                // always receives InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are carried along with the results instead of being thrown,
                // so subscribers must check them before they use the outcome.
                this.fetchClientGroupsCompleted(this, new fetchClientGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking maintClientGroup call. The attribute fixes the SOAP action, the request and
        /// response namespaces, literal use and wrapped style, so the eleven arguments go out as
        /// child elements of one wrapper element named after the operation. The calling thread
        /// waits for the response, and transport errors and SOAP faults surface as exceptions from
        /// Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintClientGroup", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintClientGroup(sKey pKey, int pClientGroupId, int pClientId, string pName, string pDescription, string pScheduleHeader, string pScheduleFooter, string pSignatory1, string pSignatory2, string pSignatory3, bool pRemove) {
            // Array positions are matched to this method's parameters in declaration order, so
            // pKey comes first and pRemove last. Reordering the array without reordering the
            // signature would pair values with the wrong elements.
            object[] results = this.Invoke("maintClientGroup", new object[] {
                        pKey,
                        pClientGroupId,
                        pClientId,
                        pName,
                        pDescription,
                        pScheduleHeader,
                        pScheduleFooter,
                        pSignatory1,
                        pSignatory2,
                        pSignatory3,
                        pRemove});
            // Invoke returns the deserialized reply values with the return value at index 0, so
            // the service's boolean is unboxed from there.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when the exchange finishes,
        /// and asyncState comes back as AsyncState on the returned IAsyncResult, which must then be
        /// passed to EndmaintClientGroup.
        /// </summary>
        public System.IAsyncResult BeginmaintClientGroup(sKey pKey, int pClientGroupId, int pClientId, string pName, string pDescription, string pScheduleHeader, string pScheduleFooter, string pSignatory1, string pSignatory2, string pSignatory3, bool pRemove, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintClientGroup", new object[] {
                        pKey,
                        pClientGroupId,
                        pClientId,
                        pName,
                        pDescription,
                        pScheduleHeader,
                        pScheduleFooter,
                        pSignatory1,
                        pSignatory2,
                        pSignatory3,
                        pRemove}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the call begun by BeginmaintClientGroup is still running. Any failure of the
        /// exchange is rethrown here, not inside the callback.
        /// </summary>
        public bool EndmaintClientGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based call with a null userState, so handlers cannot tell several such
        /// calls apart by their state.
        /// </summary>
        public void maintClientGroupAsync(sKey pKey, int pClientGroupId, int pClientId, string pName, string pDescription, string pScheduleHeader, string pScheduleFooter, string pSignatory1, string pSignatory2, string pSignatory3, bool pRemove) {
            this.maintClientGroupAsync(pKey, pClientGroupId, pClientId, pName, pDescription, pScheduleHeader, pScheduleFooter, pSignatory1, pSignatory2, pSignatory3, pRemove, null);
        }
        
        /// <summary>
        /// Queues the request and returns at once. The outcome arrives later through
        /// maintClientGroupCompleted, raised by OnmaintClientGroupOperationCompleted.
        /// </summary>
        public void maintClientGroupAsync(sKey pKey, int pClientGroupId, int pClientId, string pName, string pDescription, string pScheduleHeader, string pScheduleFooter, string pSignatory1, string pSignatory2, string pSignatory3, bool pRemove, object userState) {
            // The completion delegate is built on first use and stored in the field, so later
            // calls reuse the same instance.
            if ((this.maintClientGroupOperationCompleted == null)) {
                this.maintClientGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintClientGroupOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion handler
            // runs on that context (for example a forms UI thread) rather than on a pool thread.
            // userState is handed back unchanged in the completion arguments.
            this.InvokeAsync("maintClientGroup", new object[] {
                        pKey,
                        pClientGroupId,
                        pClientId,
                        pName,
                        pDescription,
                        pScheduleHeader,
                        pScheduleFooter,
                        pSignatory1,
                        pSignatory2,
                        pSignatory3,
                        pRemove}, this.maintClientGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync and passes the finished maintClientGroup
        /// outcome to any subscribers.
        /// </summary>
        private void OnmaintClientGroupOperationCompleted(object arg) {
            if ((this.maintClientGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boolean reply sits at index 0 of Results, the same position the blocking
                // method unboxes.
                this.maintClientGroupCompleted(this, new maintClientGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Works like maintClientGroup but uses its own SOAP action and sends thirteen arguments,
        /// with pSMSList and pEmailList placed after pSignatory3 and before pRemove. It has its own
        /// Begin/End pair, Async methods, delegate field and completion event, and shares no state
        /// with maintClientGroup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintClientGroupNew", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintClientGroupNew(sKey pKey, int pClientGroupId, int pClientId, string pName, string pDescription, string pScheduleHeader, string pScheduleFooter, string pSignatory1, string pSignatory2, string pSignatory3, string pSMSList, string pEmailList, bool pRemove) {
            // Element order on the wire follows this array. For example, pSMSList is the eleventh
            // value (index 10) and pRemove the thirteenth (index 12).
            object[] results = this.Invoke("maintClientGroupNew", new object[] {
                        pKey,
                        pClientGroupId,
                        pClientId,
                        pName,
                        pDescription,
                        pScheduleHeader,
                        pScheduleFooter,
                        pSignatory1,
                        pSignatory2,
                        pSignatory3,
                        pSMSList,
                        pEmailList,
                        pRemove});
            // Unboxing requires a boolean to be present at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The trailing callback and asyncState follow the thirteen service arguments and are not
        /// part of the request sent to the service.
        /// </summary>
        public System.IAsyncResult BeginmaintClientGroupNew(sKey pKey, int pClientGroupId, int pClientId, string pName, string pDescription, string pScheduleHeader, string pScheduleFooter, string pSignatory1, string pSignatory2, string pSignatory3, string pSMSList, string pEmailList, bool pRemove, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintClientGroupNew", new object[] {
                        pKey,
                        pClientGroupId,
                        pClientId,
                        pName,
                        pDescription,
                        pScheduleHeader,
                        pScheduleFooter,
                        pSignatory1,
                        pSignatory2,
                        pSignatory3,
                        pSMSList,
                        pEmailList,
                        pRemove}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call begun by BeginmaintClientGroupNew finishes, then returns its
        /// boolean reply or rethrows the failure.
        /// </summary>
        public bool EndmaintClientGroupNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument in the same order and adds a null userState.
        /// </summary>
        public void maintClientGroupNewAsync(sKey pKey, int pClientGroupId, int pClientId, string pName, string pDescription, string pScheduleHeader, string pScheduleFooter, string pSignatory1, string pSignatory2, string pSignatory3, string pSMSList, string pEmailList, bool pRemove) {
            this.maintClientGroupNewAsync(pKey, pClientGroupId, pClientId, pName, pDescription, pScheduleHeader, pScheduleFooter, pSignatory1, pSignatory2, pSignatory3, pSMSList, pEmailList, pRemove, null);
        }
        
        public void maintClientGroupNewAsync(sKey pKey, int pClientGroupId, int pClientId, string pName, string pDescription, string pScheduleHeader, string pScheduleFooter, string pSignatory1, string pSignatory2, string pSignatory3, string pSMSList, string pEmailList, bool pRemove, object userState) {
            // Each operation keeps its own delegate field, so a completion is routed only to that
            // operation's event.
            if ((this.maintClientGroupNewOperationCompleted == null)) {
                this.maintClientGroupNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintClientGroupNewOperationCompleted);
            }
            // Sends the thirteen values. The delegate and userState are kept for the completion
            // step and are not serialized.
            this.InvokeAsync("maintClientGroupNew", new object[] {
                        pKey,
                        pClientGroupId,
                        pClientId,
                        pName,
                        pDescription,
                        pScheduleHeader,
                        pScheduleFooter,
                        pSignatory1,
                        pSignatory2,
                        pSignatory3,
                        pSMSList,
                        pEmailList,
                        pRemove}, this.maintClientGroupNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises maintClientGroupNewCompleted, which is separate from maintClientGroupCompleted,
        /// so subscribers to one are not told about calls to the other.
        /// </summary>
        private void OnmaintClientGroupNewOperationCompleted(object arg) {
            if ((this.maintClientGroupNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.maintClientGroupNewCompleted(this, new maintClientGroupNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests data for one client id. The service answers with a single string rather than a
        /// typed object, so interpreting its content is left to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchClientFiles", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchClientFiles(sKey pKey, int pClientId) {
            // Only two values are sent: the key object and the client id.
            object[] results = this.Invoke("fetchClientFiles", new object[] {
                        pKey,
                        pClientId});
            // If index 0 holds null, the cast to string yields null instead of throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The non-blocking form of fetchClientFiles. The callback and asyncState are returned
        /// through the IAsyncResult, not sent.
        /// </summary>
        public System.IAsyncResult BeginfetchClientFiles(sKey pKey, int pClientId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchClientFiles", new object[] {
                        pKey,
                        pClientId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same string the blocking call would, after waiting for completion. Failures
        /// are rethrown here.
        /// </summary>
        public string EndfetchClientFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based call with no userState.
        /// </summary>
        public void fetchClientFilesAsync(sKey pKey, int pClientId) {
            this.fetchClientFilesAsync(pKey, pClientId, null);
        }
        
        public void fetchClientFilesAsync(sKey pKey, int pClientId, object userState) {
            // Creates the fetchClientFiles completion delegate once and keeps it for reuse.
            if ((this.fetchClientFilesOperationCompleted == null)) {
                this.fetchClientFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchClientFilesOperationCompleted);
            }
            // Returns immediately. The string result reaches subscribers later through
            // fetchClientFilesCompleted.
            this.InvokeAsync("fetchClientFiles", new object[] {
                        pKey,
                        pClientId}, this.fetchClientFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the fetchClientFiles outcome to subscribers, or does nothing when there are none.
        /// </summary>
        private void OnfetchClientFilesOperationCompleted(object arg) {
            if ((this.fetchClientFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the string reply at index 0, and Error is set instead if the
                // exchange failed.
                this.fetchClientFilesCompleted(this, new fetchClientFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a single record by the integer pFileId, again answered as a string. This
        /// differs from fetchClientFileContents, which is keyed by a file name string and returns
        /// raw bytes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchClientFile", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchClientFile(sKey pKey, int pFileId) {
            // Sends the key and the file id, in that order.
            object[] results = this.Invoke("fetchClientFile", new object[] {
                        pKey,
                        pFileId});
            // A null at index 0 comes back as a null string, not an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begins the fetchClientFile request. The result must be collected with EndfetchClientFile
        /// on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginfetchClientFile(sKey pKey, int pFileId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchClientFile", new object[] {
                        pKey,
                        pFileId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call begun by BeginfetchClientFile and casts its string reply, rethrowing
        /// any failure.
        /// </summary>
        public string EndfetchClientFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void fetchClientFileAsync(sKey pKey, int pFileId) {
            this.fetchClientFileAsync(pKey, pFileId, null);
        }
        
        public void fetchClientFileAsync(sKey pKey, int pFileId, object userState) {
            // Builds the fetchClientFile completion delegate only the first time it is needed.
            if ((this.fetchClientFileOperationCompleted == null)) {
                this.fetchClientFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchClientFileOperationCompleted);
            }
            // Queues the request. The reply is delivered on the caller's captured context through
            // fetchClientFileCompleted.
            this.InvokeAsync("fetchClientFile", new object[] {
                        pKey,
                        pFileId}, this.fetchClientFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises fetchClientFileCompleted when it has subscribers; otherwise the finished call is
        /// not reported.
        /// </summary>
        private void OnfetchClientFileOperationCompleted(object arg) {
            if ((this.fetchClientFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fetchClientFileCompleted(this, new fetchClientFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute tells XmlSerializer to read the response element as base64 text and
        /// decode it to bytes. The payload is therefore about four thirds the file's size on the
        /// wire: a 3,000-byte file arrives as 4,000 base64 characters. The whole decoded array is
        /// held in memory at once.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchClientFileContents", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] fetchClientFileContents(sKey pKey, string pFileName) {
            // The file is identified by a name string here, not by the integer id that
            // fetchClientFile uses.
            object[] results = this.Invoke("fetchClientFileContents", new object[] {
                        pKey,
                        pFileName});
            // The decoded array is returned as is. A null at index 0 yields null, not an empty
            // array.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// The non-blocking form of the byte download. The callback and asyncState are returned
        /// through the IAsyncResult, not sent.
        /// </summary>
        public System.IAsyncResult BeginfetchClientFileContents(sKey pKey, string pFileName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchClientFileContents", new object[] {
                        pKey,
                        pFileName}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and returns the decoded bytes, or rethrows the failure of the
        /// exchange.
        /// </summary>
        public byte[] EndfetchClientFileContents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts the download with a null userState.
        /// </summary>
        public void fetchClientFileContentsAsync(sKey pKey, string pFileName) {
            this.fetchClientFileContentsAsync(pKey, pFileName, null);
        }
        
        public void fetchClientFileContentsAsync(sKey pKey, string pFileName, object userState) {
            if ((this.fetchClientFileContentsOperationCompleted == null)) {
                // Creates the download's completion delegate once and reuses it for later calls.
                this.fetchClientFileContentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchClientFileContentsOperationCompleted);
            }
            // Returns at once. The bytes reach subscribers later through
            // fetchClientFileContentsCompleted.
            this.InvokeAsync("fetchClientFileContents", new object[] {
                        pKey,
                        pFileName}, this.fetchClientFileContentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the finished download to fetchClientFileContentsCompleted, or drops it when there
        /// are no subscribers.
        /// </summary>
        private void OnfetchClientFileContentsOperationCompleted(object arg) {
            if ((this.fetchClientFileContentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the decoded byte array at index 0 for the typed arguments.
                this.fetchClientFileContentsCompleted(this, new fetchClientFileContentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a file record's metadata (file id, client id, file type id, internal and external
        /// names, uploader, upload time and the remove flag) and returns the service's integer
        /// reply. No file bytes are part of this request; maintClientFileContents is the operation
        /// here that carries them. pDateUploaded is a non-nullable DateTime, so a value is always
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintClientFile", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintClientFile(sKey pKey, int pFileId, int pClientId, int pFileTypeID, string pInternalName, string pExternalName, string pUploadedBy, System.DateTime pDateUploaded, bool pRemove) {
            // Nine values in signature order. pFileTypeID is the fourth (index 3), between
            // pClientId and pInternalName.
            object[] results = this.Invoke("maintClientFile", new object[] {
                        pKey,
                        pFileId,
                        pClientId,
                        pFileTypeID,
                        pInternalName,
                        pExternalName,
                        pUploadedBy,
                        pDateUploaded,
                        pRemove});
            // The integer is unboxed from index 0, so a value must be present there.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begins the maintClientFile request. The trailing callback and asyncState are not
        /// serialized.
        /// </summary>
        public System.IAsyncResult BeginmaintClientFile(sKey pKey, int pFileId, int pClientId, int pFileTypeID, string pInternalName, string pExternalName, string pUploadedBy, System.DateTime pDateUploaded, bool pRemove, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintClientFile", new object[] {
                        pKey,
                        pFileId,
                        pClientId,
                        pFileTypeID,
                        pInternalName,
                        pExternalName,
                        pUploadedBy,
                        pDateUploaded,
                        pRemove}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call begun by BeginmaintClientFile and returns its integer, rethrowing any
        /// failure.
        /// </summary>
        public int EndmaintClientFile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void maintClientFileAsync(sKey pKey, int pFileId, int pClientId, int pFileTypeID, string pInternalName, string pExternalName, string pUploadedBy, System.DateTime pDateUploaded, bool pRemove) {
            this.maintClientFileAsync(pKey, pFileId, pClientId, pFileTypeID, pInternalName, pExternalName, pUploadedBy, pDateUploaded, pRemove, null);
        }
        
        public void maintClientFileAsync(sKey pKey, int pFileId, int pClientId, int pFileTypeID, string pInternalName, string pExternalName, string pUploadedBy, System.DateTime pDateUploaded, bool pRemove, object userState) {
            // The maintClientFile completion delegate is created lazily and then reused.
            if ((this.maintClientFileOperationCompleted == null)) {
                this.maintClientFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintClientFileOperationCompleted);
            }
            // Queues the nine values. The integer reply arrives through maintClientFileCompleted.
            this.InvokeAsync("maintClientFile", new object[] {
                        pKey,
                        pFileId,
                        pClientId,
                        pFileTypeID,
                        pInternalName,
                        pExternalName,
                        pUploadedBy,
                        pDateUploaded,
                        pRemove}, this.maintClientFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the maintClientFile outcome to subscribers when any are attached.
        /// </summary>
        private void OnmaintClientFileOperationCompleted(object arg) {
            if ((this.maintClientFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The integer reply is at index 0 of Results unless Error is set.
                this.maintClientFileCompleted(this, new maintClientFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Variant of maintClientFile that adds pExpiryDate right after pFileTypeID, giving ten
        /// service arguments with two DateTime values. It has its own SOAP action and completion
        /// event and returns an integer in the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintClientFileNew", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int maintClientFileNew(sKey pKey, int pFileId, int pClientId, int pFileTypeID, System.DateTime pExpiryDate, string pInternalName, string pExternalName, string pUploadedBy, System.DateTime pDateUploaded, bool pRemove) {
            // pExpiryDate is at index 4 and pDateUploaded at index 8. Swapping the two DateTime
            // arguments still compiles, so callers must keep them apart themselves.
            object[] results = this.Invoke("maintClientFileNew", new object[] {
                        pKey,
                        pFileId,
                        pClientId,
                        pFileTypeID,
                        pExpiryDate,
                        pInternalName,
                        pExternalName,
                        pUploadedBy,
                        pDateUploaded,
                        pRemove});
            // Unboxes the integer reply at index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Begins the ten-argument request without blocking. The callback and asyncState are not
        /// sent.
        /// </summary>
        public System.IAsyncResult BeginmaintClientFileNew(sKey pKey, int pFileId, int pClientId, int pFileTypeID, System.DateTime pExpiryDate, string pInternalName, string pExternalName, string pUploadedBy, System.DateTime pDateUploaded, bool pRemove, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintClientFileNew", new object[] {
                        pKey,
                        pFileId,
                        pClientId,
                        pFileTypeID,
                        pExpiryDate,
                        pInternalName,
                        pExternalName,
                        pUploadedBy,
                        pDateUploaded,
                        pRemove}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call begun by BeginmaintClientFileNew and returns its integer, rethrowing
        /// any failure.
        /// </summary>
        public int EndmaintClientFileNew(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards the ten arguments with a null userState.
        /// </summary>
        public void maintClientFileNewAsync(sKey pKey, int pFileId, int pClientId, int pFileTypeID, System.DateTime pExpiryDate, string pInternalName, string pExternalName, string pUploadedBy, System.DateTime pDateUploaded, bool pRemove) {
            this.maintClientFileNewAsync(pKey, pFileId, pClientId, pFileTypeID, pExpiryDate, pInternalName, pExternalName, pUploadedBy, pDateUploaded, pRemove, null);
        }
        
        public void maintClientFileNewAsync(sKey pKey, int pFileId, int pClientId, int pFileTypeID, System.DateTime pExpiryDate, string pInternalName, string pExternalName, string pUploadedBy, System.DateTime pDateUploaded, bool pRemove, object userState) {
            // Builds this operation's delegate on first use, independent of the maintClientFile
            // delegate.
            if ((this.maintClientFileNewOperationCompleted == null)) {
                this.maintClientFileNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintClientFileNewOperationCompleted);
            }
            // Queues the request. The result arrives through maintClientFileNewCompleted on the
            // captured context.
            this.InvokeAsync("maintClientFileNew", new object[] {
                        pKey,
                        pFileId,
                        pClientId,
                        pFileTypeID,
                        pExpiryDate,
                        pInternalName,
                        pExternalName,
                        pUploadedBy,
                        pDateUploaded,
                        pRemove}, this.maintClientFileNewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises maintClientFileNewCompleted when it has subscribers.
        /// </summary>
        private void OnmaintClientFileNewOperationCompleted(object arg) {
            if ((this.maintClientFileNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the integer reply at index 0 for the typed arguments.
                this.maintClientFileNewCompleted(this, new maintClientFileNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uploads raw bytes under a file name and returns nothing. The parameter attribute makes
        /// XmlSerializer write pFileContents as base64 text, so the request grows by about a third
        /// (6 bytes become 8 characters), and the whole array is serialized into one request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintClientFileContents", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void maintClientFileContents(sKey pKey, string pFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] pFileContents) {
            // The array Invoke returns is ignored because the operation has no return value. A
            // failure still throws.
            this.Invoke("maintClientFileContents", new object[] {
                        pKey,
                        pFileName,
                        pFileContents});
        }
        
        /// <summary>
        /// Begins the upload. The byte array is serialized when the request is written, so callers
        /// should not change it before the call completes.
        /// </summary>
        public System.IAsyncResult BeginmaintClientFileContents(sKey pKey, string pFileName, byte[] pFileContents, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintClientFileContents", new object[] {
                        pKey,
                        pFileName,
                        pFileContents}, callback, asyncState);
        }
        
        /// <summary>
        /// Has nothing to return, but it is the only place in the Begin/End style where a failed
        /// upload shows up as an exception.
        /// </summary>
        public void EndmaintClientFileContents(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Starts the upload with a null userState.
        /// </summary>
        public void maintClientFileContentsAsync(sKey pKey, string pFileName, byte[] pFileContents) {
            this.maintClientFileContentsAsync(pKey, pFileName, pFileContents, null);
        }
        
        public void maintClientFileContentsAsync(sKey pKey, string pFileName, byte[] pFileContents, object userState) {
            // The upload's completion delegate is created once and then kept.
            if ((this.maintClientFileContentsOperationCompleted == null)) {
                this.maintClientFileContentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmaintClientFileContentsOperationCompleted);
            }
            // Returns immediately. The outcome of the upload is reported through
            // maintClientFileContentsCompleted.
            this.InvokeAsync("maintClientFileContents", new object[] {
                        pKey,
                        pFileName,
                        pFileContents}, this.maintClientFileContentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports upload completion to subscribers, or does nothing without them.
        /// </summary>
        private void OnmaintClientFileContentsOperationCompleted(object arg) {
            if ((this.maintClientFileContentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry, so the plain AsyncCompletedEventArgs is used,
                // holding only Error, Cancelled and UserState.
                this.maintClientFileContentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends both a file id and a file name in one request, the two identifiers that
        /// fetchClientFile and fetchClientFileContents use separately. Nothing is returned, so
        /// success shows only as the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/eraseClientFile", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void eraseClientFile(sKey pKey, int pFileId, string pFileName) {
            // The reply array is discarded because the operation has no return value.
            this.Invoke("eraseClientFile", new object[] {
                        pKey,
                        pFileId,
                        pFileName});
        }
        
        /// <summary>
        /// Begins the erase request. The callback and asyncState are not sent.
        /// </summary>
        public System.IAsyncResult BegineraseClientFile(sKey pKey, int pFileId, string pFileName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("eraseClientFile", new object[] {
                        pKey,
                        pFileId,
                        pFileName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but must be called to see whether the erase failed.
        /// </summary>
        public void EnderaseClientFile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void eraseClientFileAsync(sKey pKey, int pFileId, string pFileName) {
            this.eraseClientFileAsync(pKey, pFileId, pFileName, null);
        }
        
        public void eraseClientFileAsync(sKey pKey, int pFileId, string pFileName, object userState) {
            // The erase completion delegate is created on first use.
            if ((this.eraseClientFileOperationCompleted == null)) {
                this.eraseClientFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OneraseClientFileOperationCompleted);
            }
            // Queues the erase request. Completion is reported through eraseClientFileCompleted.
            this.InvokeAsync("eraseClientFile", new object[] {
                        pKey,
                        pFileId,
                        pFileName}, this.eraseClientFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Notifies subscribers that the erase finished, if there are any.
        /// </summary>
        private void OneraseClientFileOperationCompleted(object arg) {
            if ((this.eraseClientFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are reported, because the operation has no
                // result.
                this.eraseClientFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches data for one subscription id, answered as a single string in the same shape as
        /// fetchClientFiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/fetchSubscriptionAircrafts", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string fetchSubscriptionAircrafts(sKey pKey, int pSubscriptionId) {
            // Sends the key and the subscription id.
            object[] results = this.Invoke("fetchSubscriptionAircrafts", new object[] {
                        pKey,
                        pSubscriptionId});
            // A null at index 0 is returned as a null string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begins the request without blocking. The result is collected through
        /// EndfetchSubscriptionAircrafts.
        /// </summary>
        public System.IAsyncResult BeginfetchSubscriptionAircrafts(sKey pKey, int pSubscriptionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("fetchSubscriptionAircrafts", new object[] {
                        pKey,
                        pSubscriptionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and returns the string reply, rethrowing any failure.
        /// </summary>
        public string EndfetchSubscriptionAircrafts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based call with a null userState.
        /// </summary>
        public void fetchSubscriptionAircraftsAsync(sKey pKey, int pSubscriptionId) {
            this.fetchSubscriptionAircraftsAsync(pKey, pSubscriptionId, null);
        }
        
        public void fetchSubscriptionAircraftsAsync(sKey pKey, int pSubscriptionId, object userState) {
            // Lazily creates the completion delegate for this operation.
            if ((this.fetchSubscriptionAircraftsOperationCompleted == null)) {
                this.fetchSubscriptionAircraftsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfetchSubscriptionAircraftsOperationCompleted);
            }
            // Queues the request. The string reply arrives through
            // fetchSubscriptionAircraftsCompleted.
            this.InvokeAsync("fetchSubscriptionAircrafts", new object[] {
                        pKey,
                        pSubscriptionId}, this.fetchSubscriptionAircraftsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises fetchSubscriptionAircraftsCompleted when it has subscribers.
        /// </summary>
        private void OnfetchSubscriptionAircraftsOperationCompleted(object arg) {
            if ((this.fetchSubscriptionAircraftsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string reply is at index 0 of Results for the typed arguments.
                this.fetchSubscriptionAircraftsCompleted(this, new fetchSubscriptionAircraftsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a subscription id, an aircraft id, start and end dates and the remove flag, and
        /// returns the service's boolean reply. Nothing here compares pStartDate with pEndDate, so
        /// an end date before the start date is sent as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.rendara.com/maintSubscriptionAircraft", RequestNamespace="http://www.rendara.com", ResponseNamespace="http://www.rendara.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool maintSubscriptionAircraft(sKey pKey, int pSubscriptionId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, bool pRemove) {
            // Six values in signature order, with pStartDate at index 3 and pEndDate at index 4.
            object[] results = this.Invoke("maintSubscriptionAircraft", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId,
                        pStartDate,
                        pEndDate,
                        pRemove});
            // Unboxes the boolean reply at index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begins the six-argument request. The callback and asyncState travel only in the
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginmaintSubscriptionAircraft(sKey pKey, int pSubscriptionId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, bool pRemove, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("maintSubscriptionAircraft", new object[] {
                        pKey,
                        pSubscriptionId,
                        pAircraftId,
                        pStartDate,
                        pEndDate,
                        pRemove}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call begun by BeginmaintSubscriptionAircraft and returns its boolean,
        /// rethrowing any failure.
        /// </summary>
        public bool EndmaintSubscriptionAircraft(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all six arguments with a null userState to the userState overload.
        /// </summary>
        public void maintSubscriptionAircraftAsync(sKey pKey, int pSubscriptionId, int pAircraftId, System.DateTime pStartDate, System.DateTime pEndDate, bool pRemove) {
            this.maintSubscriptionAircraftAsync(pKey, pSubscriptionId, pAircraftId, pStartDate, pEndDate, pRemove, null);
        }
    }
}
