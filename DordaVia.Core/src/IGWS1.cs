#pragma warning disable 1591

namespace DordaVia {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IGWS1", Namespace="IGWS")]
    public class IGWS1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetReturnMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStreamInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStreamedDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitForwardMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitForwardMessageToMultipleDestinationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitMessageCancelationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback StreamOpenOperationCompleted;
        
        private System.Threading.SendOrPostCallback StreamCloseOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitStreamMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetForwardStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetForwardMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback InfoUTCOperationCompleted;
        
        private System.Threading.SendOrPostCallback InfoVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback InfoErrorInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMobileInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMobilesPagedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBroadcastIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBroadcastInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubaccountInfosOperationCompleted;
        
        /// <remarks/>
        public IGWS1() {
            this.Url = "https://isatdatapro.skywave.com/GLGW/GWServices_v1/Messages.svc";
        }
        
        /// <remarks/>
        public event GetReturnMessagesCompletedEventHandler GetReturnMessagesCompleted;
        
        /// <remarks/>
        public event GetStreamInformationCompletedEventHandler GetStreamInformationCompleted;
        
        /// <remarks/>
        public event GetStreamedDataCompletedEventHandler GetStreamedDataCompleted;
        
        /// <remarks/>
        public event SubmitForwardMessagesCompletedEventHandler SubmitForwardMessagesCompleted;
        
        /// <remarks/>
        public event SubmitForwardMessageToMultipleDestinationsCompletedEventHandler SubmitForwardMessageToMultipleDestinationsCompleted;
        
        /// <remarks/>
        public event SubmitMessageCancelationsCompletedEventHandler SubmitMessageCancelationsCompleted;
        
        /// <remarks/>
        public event StreamOpenCompletedEventHandler StreamOpenCompleted;
        
        /// <remarks/>
        public event StreamCloseCompletedEventHandler StreamCloseCompleted;
        
        /// <remarks/>
        public event SubmitStreamMessagesCompletedEventHandler SubmitStreamMessagesCompleted;
        
        /// <remarks/>
        public event GetForwardStatusesCompletedEventHandler GetForwardStatusesCompleted;
        
        /// <remarks/>
        public event GetForwardMessagesCompletedEventHandler GetForwardMessagesCompleted;
        
        /// <remarks/>
        public event InfoUTCCompletedEventHandler InfoUTCCompleted;
        
        /// <remarks/>
        public event InfoVersionCompletedEventHandler InfoVersionCompleted;
        
        /// <remarks/>
        public event InfoErrorInfosCompletedEventHandler InfoErrorInfosCompleted;
        
        /// <remarks/>
        public event GetMobileInfosCompletedEventHandler GetMobileInfosCompleted;
        
        /// <remarks/>
        public event GetMobilesPagedCompletedEventHandler GetMobilesPagedCompleted;
        
        /// <remarks/>
        public event GetBroadcastIDsCompletedEventHandler GetBroadcastIDsCompleted;
        
        /// <remarks/>
        public event GetBroadcastInfosCompletedEventHandler GetBroadcastInfosCompleted;
        
        /// <remarks/>
        public event GetSubaccountInfosCompletedEventHandler GetSubaccountInfosCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/GetReturnMessages", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetReturnMessagesResult GetReturnMessages(string accessID, string password, ReturnMessageFilter filter) {
            object[] results = this.Invoke("GetReturnMessages", new object[] {
                        accessID,
                        password,
                        filter});
            return ((GetReturnMessagesResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetReturnMessages(string accessID, string password, ReturnMessageFilter filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReturnMessages", new object[] {
                        accessID,
                        password,
                        filter}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetReturnMessagesResult EndGetReturnMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetReturnMessagesResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetReturnMessagesAsync(string accessID, string password, ReturnMessageFilter filter) {
            this.GetReturnMessagesAsync(accessID, password, filter, null);
        }
        
        /// <remarks/>
        public void GetReturnMessagesAsync(string accessID, string password, ReturnMessageFilter filter, object userState) {
            if ((this.GetReturnMessagesOperationCompleted == null)) {
                this.GetReturnMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReturnMessagesOperationCompleted);
            }
            this.InvokeAsync("GetReturnMessages", new object[] {
                        accessID,
                        password,
                        filter}, this.GetReturnMessagesOperationCompleted, userState);
        }
        
        private void OnGetReturnMessagesOperationCompleted(object arg) {
            if ((this.GetReturnMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReturnMessagesCompleted(this, new GetReturnMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/GetStreamInformation", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetStreamInformationResult GetStreamInformation(string accessID, string password, StreamInfo[] streamInfos) {
            object[] results = this.Invoke("GetStreamInformation", new object[] {
                        accessID,
                        password,
                        streamInfos});
            return ((GetStreamInformationResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetStreamInformation(string accessID, string password, StreamInfo[] streamInfos, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStreamInformation", new object[] {
                        accessID,
                        password,
                        streamInfos}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetStreamInformationResult EndGetStreamInformation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetStreamInformationResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetStreamInformationAsync(string accessID, string password, StreamInfo[] streamInfos) {
            this.GetStreamInformationAsync(accessID, password, streamInfos, null);
        }
        
        /// <remarks/>
        public void GetStreamInformationAsync(string accessID, string password, StreamInfo[] streamInfos, object userState) {
            if ((this.GetStreamInformationOperationCompleted == null)) {
                this.GetStreamInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStreamInformationOperationCompleted);
            }
            this.InvokeAsync("GetStreamInformation", new object[] {
                        accessID,
                        password,
                        streamInfos}, this.GetStreamInformationOperationCompleted, userState);
        }
        
        private void OnGetStreamInformationOperationCompleted(object arg) {
            if ((this.GetStreamInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStreamInformationCompleted(this, new GetStreamInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/GetStreamedData", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetStreamedDataResult GetStreamedData(string accessID, string password, string subAccountID, string dataID, bool includeRawPayload) {
            object[] results = this.Invoke("GetStreamedData", new object[] {
                        accessID,
                        password,
                        subAccountID,
                        dataID,
                        includeRawPayload});
            return ((GetStreamedDataResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetStreamedData(string accessID, string password, string subAccountID, string dataID, bool includeRawPayload, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetStreamedData", new object[] {
                        accessID,
                        password,
                        subAccountID,
                        dataID,
                        includeRawPayload}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetStreamedDataResult EndGetStreamedData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetStreamedDataResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetStreamedDataAsync(string accessID, string password, string subAccountID, string dataID, bool includeRawPayload) {
            this.GetStreamedDataAsync(accessID, password, subAccountID, dataID, includeRawPayload, null);
        }
        
        /// <remarks/>
        public void GetStreamedDataAsync(string accessID, string password, string subAccountID, string dataID, bool includeRawPayload, object userState) {
            if ((this.GetStreamedDataOperationCompleted == null)) {
                this.GetStreamedDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetStreamedDataOperationCompleted);
            }
            this.InvokeAsync("GetStreamedData", new object[] {
                        accessID,
                        password,
                        subAccountID,
                        dataID,
                        includeRawPayload}, this.GetStreamedDataOperationCompleted, userState);
        }
        
        private void OnGetStreamedDataOperationCompleted(object arg) {
            if ((this.GetStreamedDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetStreamedDataCompleted(this, new GetStreamedDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/SubmitForwardMessages", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SubmitMessagesResult SubmitForwardMessages(string accessID, string password, ForwardMessage[] messages) {
            object[] results = this.Invoke("SubmitForwardMessages", new object[] {
                        accessID,
                        password,
                        messages});
            return ((SubmitMessagesResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubmitForwardMessages(string accessID, string password, ForwardMessage[] messages, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitForwardMessages", new object[] {
                        accessID,
                        password,
                        messages}, callback, asyncState);
        }
        
        /// <remarks/>
        public SubmitMessagesResult EndSubmitForwardMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SubmitMessagesResult)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitForwardMessagesAsync(string accessID, string password, ForwardMessage[] messages) {
            this.SubmitForwardMessagesAsync(accessID, password, messages, null);
        }
        
        /// <remarks/>
        public void SubmitForwardMessagesAsync(string accessID, string password, ForwardMessage[] messages, object userState) {
            if ((this.SubmitForwardMessagesOperationCompleted == null)) {
                this.SubmitForwardMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitForwardMessagesOperationCompleted);
            }
            this.InvokeAsync("SubmitForwardMessages", new object[] {
                        accessID,
                        password,
                        messages}, this.SubmitForwardMessagesOperationCompleted, userState);
        }
        
        private void OnSubmitForwardMessagesOperationCompleted(object arg) {
            if ((this.SubmitForwardMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitForwardMessagesCompleted(this, new SubmitForwardMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/SubmitForwardMessageToMultipleDestinations", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SubmitMessagesResult SubmitForwardMessageToMultipleDestinations(string accessID, string password, ForwardMessage message, string[] destinations) {
            object[] results = this.Invoke("SubmitForwardMessageToMultipleDestinations", new object[] {
                        accessID,
                        password,
                        message,
                        destinations});
            return ((SubmitMessagesResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubmitForwardMessageToMultipleDestinations(string accessID, string password, ForwardMessage message, string[] destinations, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitForwardMessageToMultipleDestinations", new object[] {
                        accessID,
                        password,
                        message,
                        destinations}, callback, asyncState);
        }
        
        /// <remarks/>
        public SubmitMessagesResult EndSubmitForwardMessageToMultipleDestinations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SubmitMessagesResult)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitForwardMessageToMultipleDestinationsAsync(string accessID, string password, ForwardMessage message, string[] destinations) {
            this.SubmitForwardMessageToMultipleDestinationsAsync(accessID, password, message, destinations, null);
        }
        
        /// <remarks/>
        public void SubmitForwardMessageToMultipleDestinationsAsync(string accessID, string password, ForwardMessage message, string[] destinations, object userState) {
            if ((this.SubmitForwardMessageToMultipleDestinationsOperationCompleted == null)) {
                this.SubmitForwardMessageToMultipleDestinationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitForwardMessageToMultipleDestinationsOperationCompleted);
            }
            this.InvokeAsync("SubmitForwardMessageToMultipleDestinations", new object[] {
                        accessID,
                        password,
                        message,
                        destinations}, this.SubmitForwardMessageToMultipleDestinationsOperationCompleted, userState);
        }
        
        private void OnSubmitForwardMessageToMultipleDestinationsOperationCompleted(object arg) {
            if ((this.SubmitForwardMessageToMultipleDestinationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitForwardMessageToMultipleDestinationsCompleted(this, new SubmitForwardMessageToMultipleDestinationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/SubmitMessageCancelations", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SubmitMessagesResult SubmitMessageCancelations(string accessID, string password, int[] fwMessageIDs) {
            object[] results = this.Invoke("SubmitMessageCancelations", new object[] {
                        accessID,
                        password,
                        fwMessageIDs});
            return ((SubmitMessagesResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubmitMessageCancelations(string accessID, string password, int[] fwMessageIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitMessageCancelations", new object[] {
                        accessID,
                        password,
                        fwMessageIDs}, callback, asyncState);
        }
        
        /// <remarks/>
        public SubmitMessagesResult EndSubmitMessageCancelations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SubmitMessagesResult)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitMessageCancelationsAsync(string accessID, string password, int[] fwMessageIDs) {
            this.SubmitMessageCancelationsAsync(accessID, password, fwMessageIDs, null);
        }
        
        /// <remarks/>
        public void SubmitMessageCancelationsAsync(string accessID, string password, int[] fwMessageIDs, object userState) {
            if ((this.SubmitMessageCancelationsOperationCompleted == null)) {
                this.SubmitMessageCancelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitMessageCancelationsOperationCompleted);
            }
            this.InvokeAsync("SubmitMessageCancelations", new object[] {
                        accessID,
                        password,
                        fwMessageIDs}, this.SubmitMessageCancelationsOperationCompleted, userState);
        }
        
        private void OnSubmitMessageCancelationsOperationCompleted(object arg) {
            if ((this.SubmitMessageCancelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitMessageCancelationsCompleted(this, new SubmitMessageCancelationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/StreamOpen", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StreamOpenResult StreamOpen(string accessID, string password, StreamRequest[] streamInfoList) {
            object[] results = this.Invoke("StreamOpen", new object[] {
                        accessID,
                        password,
                        streamInfoList});
            return ((StreamOpenResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStreamOpen(string accessID, string password, StreamRequest[] streamInfoList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StreamOpen", new object[] {
                        accessID,
                        password,
                        streamInfoList}, callback, asyncState);
        }
        
        /// <remarks/>
        public StreamOpenResult EndStreamOpen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StreamOpenResult)(results[0]));
        }
        
        /// <remarks/>
        public void StreamOpenAsync(string accessID, string password, StreamRequest[] streamInfoList) {
            this.StreamOpenAsync(accessID, password, streamInfoList, null);
        }
        
        /// <remarks/>
        public void StreamOpenAsync(string accessID, string password, StreamRequest[] streamInfoList, object userState) {
            if ((this.StreamOpenOperationCompleted == null)) {
                this.StreamOpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStreamOpenOperationCompleted);
            }
            this.InvokeAsync("StreamOpen", new object[] {
                        accessID,
                        password,
                        streamInfoList}, this.StreamOpenOperationCompleted, userState);
        }
        
        private void OnStreamOpenOperationCompleted(object arg) {
            if ((this.StreamOpenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StreamOpenCompleted(this, new StreamOpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/StreamClose", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public StreamCloseResult StreamClose(string accessID, string password, StreamInfo[] streamHandles) {
            object[] results = this.Invoke("StreamClose", new object[] {
                        accessID,
                        password,
                        streamHandles});
            return ((StreamCloseResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginStreamClose(string accessID, string password, StreamInfo[] streamHandles, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StreamClose", new object[] {
                        accessID,
                        password,
                        streamHandles}, callback, asyncState);
        }
        
        /// <remarks/>
        public StreamCloseResult EndStreamClose(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((StreamCloseResult)(results[0]));
        }
        
        /// <remarks/>
        public void StreamCloseAsync(string accessID, string password, StreamInfo[] streamHandles) {
            this.StreamCloseAsync(accessID, password, streamHandles, null);
        }
        
        /// <remarks/>
        public void StreamCloseAsync(string accessID, string password, StreamInfo[] streamHandles, object userState) {
            if ((this.StreamCloseOperationCompleted == null)) {
                this.StreamCloseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStreamCloseOperationCompleted);
            }
            this.InvokeAsync("StreamClose", new object[] {
                        accessID,
                        password,
                        streamHandles}, this.StreamCloseOperationCompleted, userState);
        }
        
        private void OnStreamCloseOperationCompleted(object arg) {
            if ((this.StreamCloseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StreamCloseCompleted(this, new StreamCloseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/SubmitStreamMessages", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SubmitMessagesResult SubmitStreamMessages(string accessID, string password, ForwardMessage[] messages) {
            object[] results = this.Invoke("SubmitStreamMessages", new object[] {
                        accessID,
                        password,
                        messages});
            return ((SubmitMessagesResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSubmitStreamMessages(string accessID, string password, ForwardMessage[] messages, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SubmitStreamMessages", new object[] {
                        accessID,
                        password,
                        messages}, callback, asyncState);
        }
        
        /// <remarks/>
        public SubmitMessagesResult EndSubmitStreamMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SubmitMessagesResult)(results[0]));
        }
        
        /// <remarks/>
        public void SubmitStreamMessagesAsync(string accessID, string password, ForwardMessage[] messages) {
            this.SubmitStreamMessagesAsync(accessID, password, messages, null);
        }
        
        /// <remarks/>
        public void SubmitStreamMessagesAsync(string accessID, string password, ForwardMessage[] messages, object userState) {
            if ((this.SubmitStreamMessagesOperationCompleted == null)) {
                this.SubmitStreamMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSubmitStreamMessagesOperationCompleted);
            }
            this.InvokeAsync("SubmitStreamMessages", new object[] {
                        accessID,
                        password,
                        messages}, this.SubmitStreamMessagesOperationCompleted, userState);
        }
        
        private void OnSubmitStreamMessagesOperationCompleted(object arg) {
            if ((this.SubmitStreamMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SubmitStreamMessagesCompleted(this, new SubmitStreamMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/GetForwardStatuses", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetForwardStatusesResult GetForwardStatuses(string accessID, string password, ForwardStatusFilter filter) {
            object[] results = this.Invoke("GetForwardStatuses", new object[] {
                        accessID,
                        password,
                        filter});
            return ((GetForwardStatusesResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetForwardStatuses(string accessID, string password, ForwardStatusFilter filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetForwardStatuses", new object[] {
                        accessID,
                        password,
                        filter}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetForwardStatusesResult EndGetForwardStatuses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetForwardStatusesResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetForwardStatusesAsync(string accessID, string password, ForwardStatusFilter filter) {
            this.GetForwardStatusesAsync(accessID, password, filter, null);
        }
        
        /// <remarks/>
        public void GetForwardStatusesAsync(string accessID, string password, ForwardStatusFilter filter, object userState) {
            if ((this.GetForwardStatusesOperationCompleted == null)) {
                this.GetForwardStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetForwardStatusesOperationCompleted);
            }
            this.InvokeAsync("GetForwardStatuses", new object[] {
                        accessID,
                        password,
                        filter}, this.GetForwardStatusesOperationCompleted, userState);
        }
        
        private void OnGetForwardStatusesOperationCompleted(object arg) {
            if ((this.GetForwardStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetForwardStatusesCompleted(this, new GetForwardStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/GetForwardMessages", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetForwardMessagesResult GetForwardMessages(string accessID, string password, int[] fwMessageIDs, string subaccountID) {
            object[] results = this.Invoke("GetForwardMessages", new object[] {
                        accessID,
                        password,
                        fwMessageIDs,
                        subaccountID});
            return ((GetForwardMessagesResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetForwardMessages(string accessID, string password, int[] fwMessageIDs, string subaccountID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetForwardMessages", new object[] {
                        accessID,
                        password,
                        fwMessageIDs,
                        subaccountID}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetForwardMessagesResult EndGetForwardMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetForwardMessagesResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetForwardMessagesAsync(string accessID, string password, int[] fwMessageIDs, string subaccountID) {
            this.GetForwardMessagesAsync(accessID, password, fwMessageIDs, subaccountID, null);
        }
        
        /// <remarks/>
        public void GetForwardMessagesAsync(string accessID, string password, int[] fwMessageIDs, string subaccountID, object userState) {
            if ((this.GetForwardMessagesOperationCompleted == null)) {
                this.GetForwardMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetForwardMessagesOperationCompleted);
            }
            this.InvokeAsync("GetForwardMessages", new object[] {
                        accessID,
                        password,
                        fwMessageIDs,
                        subaccountID}, this.GetForwardMessagesOperationCompleted, userState);
        }
        
        private void OnGetForwardMessagesOperationCompleted(object arg) {
            if ((this.GetForwardMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetForwardMessagesCompleted(this, new GetForwardMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/InfoUTC", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InfoUTC() {
            object[] results = this.Invoke("InfoUTC", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInfoUTC(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InfoUTC", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndInfoUTC(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InfoUTCAsync() {
            this.InfoUTCAsync(null);
        }
        
        /// <remarks/>
        public void InfoUTCAsync(object userState) {
            if ((this.InfoUTCOperationCompleted == null)) {
                this.InfoUTCOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfoUTCOperationCompleted);
            }
            this.InvokeAsync("InfoUTC", new object[0], this.InfoUTCOperationCompleted, userState);
        }
        
        private void OnInfoUTCOperationCompleted(object arg) {
            if ((this.InfoUTCCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InfoUTCCompleted(this, new InfoUTCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/InfoVersion", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InfoVersion() {
            object[] results = this.Invoke("InfoVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInfoVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InfoVersion", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndInfoVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InfoVersionAsync() {
            this.InfoVersionAsync(null);
        }
        
        /// <remarks/>
        public void InfoVersionAsync(object userState) {
            if ((this.InfoVersionOperationCompleted == null)) {
                this.InfoVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfoVersionOperationCompleted);
            }
            this.InvokeAsync("InfoVersion", new object[0], this.InfoVersionOperationCompleted, userState);
        }
        
        private void OnInfoVersionOperationCompleted(object arg) {
            if ((this.InfoVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InfoVersionCompleted(this, new InfoVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/InfoErrorInfos", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ErrorInfo[] InfoErrorInfos() {
            object[] results = this.Invoke("InfoErrorInfos", new object[0]);
            return ((ErrorInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInfoErrorInfos(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InfoErrorInfos", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public ErrorInfo[] EndInfoErrorInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ErrorInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void InfoErrorInfosAsync() {
            this.InfoErrorInfosAsync(null);
        }
        
        /// <remarks/>
        public void InfoErrorInfosAsync(object userState) {
            if ((this.InfoErrorInfosOperationCompleted == null)) {
                this.InfoErrorInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfoErrorInfosOperationCompleted);
            }
            this.InvokeAsync("InfoErrorInfos", new object[0], this.InfoErrorInfosOperationCompleted, userState);
        }
        
        private void OnInfoErrorInfosOperationCompleted(object arg) {
            if ((this.InfoErrorInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InfoErrorInfosCompleted(this, new InfoErrorInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/GetMobileInfos", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetMobileInfosResult GetMobileInfos(string accessID, string password, string subaccountID) {
            object[] results = this.Invoke("GetMobileInfos", new object[] {
                        accessID,
                        password,
                        subaccountID});
            return ((GetMobileInfosResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMobileInfos(string accessID, string password, string subaccountID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMobileInfos", new object[] {
                        accessID,
                        password,
                        subaccountID}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetMobileInfosResult EndGetMobileInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetMobileInfosResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetMobileInfosAsync(string accessID, string password, string subaccountID) {
            this.GetMobileInfosAsync(accessID, password, subaccountID, null);
        }
        
        /// <remarks/>
        public void GetMobileInfosAsync(string accessID, string password, string subaccountID, object userState) {
            if ((this.GetMobileInfosOperationCompleted == null)) {
                this.GetMobileInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMobileInfosOperationCompleted);
            }
            this.InvokeAsync("GetMobileInfos", new object[] {
                        accessID,
                        password,
                        subaccountID}, this.GetMobileInfosOperationCompleted, userState);
        }
        
        private void OnGetMobileInfosOperationCompleted(object arg) {
            if ((this.GetMobileInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMobileInfosCompleted(this, new GetMobileInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/GetMobilesPaged", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetMobilesPagedResult GetMobilesPaged(string accessID, string password, string subaccountID, string sinceMobile, int pageSize) {
            object[] results = this.Invoke("GetMobilesPaged", new object[] {
                        accessID,
                        password,
                        subaccountID,
                        sinceMobile,
                        pageSize});
            return ((GetMobilesPagedResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMobilesPaged(string accessID, string password, string subaccountID, string sinceMobile, int pageSize, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMobilesPaged", new object[] {
                        accessID,
                        password,
                        subaccountID,
                        sinceMobile,
                        pageSize}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetMobilesPagedResult EndGetMobilesPaged(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetMobilesPagedResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetMobilesPagedAsync(string accessID, string password, string subaccountID, string sinceMobile, int pageSize) {
            this.GetMobilesPagedAsync(accessID, password, subaccountID, sinceMobile, pageSize, null);
        }
        
        /// <remarks/>
        public void GetMobilesPagedAsync(string accessID, string password, string subaccountID, string sinceMobile, int pageSize, object userState) {
            if ((this.GetMobilesPagedOperationCompleted == null)) {
                this.GetMobilesPagedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMobilesPagedOperationCompleted);
            }
            this.InvokeAsync("GetMobilesPaged", new object[] {
                        accessID,
                        password,
                        subaccountID,
                        sinceMobile,
                        pageSize}, this.GetMobilesPagedOperationCompleted, userState);
        }
        
        private void OnGetMobilesPagedOperationCompleted(object arg) {
            if ((this.GetMobilesPagedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMobilesPagedCompleted(this, new GetMobilesPagedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/GetBroadcastIDs", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetBroadcastIDsResult GetBroadcastIDs(string accessID, string password, string subaccountID) {
            object[] results = this.Invoke("GetBroadcastIDs", new object[] {
                        accessID,
                        password,
                        subaccountID});
            return ((GetBroadcastIDsResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetBroadcastIDs(string accessID, string password, string subaccountID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBroadcastIDs", new object[] {
                        accessID,
                        password,
                        subaccountID}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetBroadcastIDsResult EndGetBroadcastIDs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetBroadcastIDsResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetBroadcastIDsAsync(string accessID, string password, string subaccountID) {
            this.GetBroadcastIDsAsync(accessID, password, subaccountID, null);
        }
        
        /// <remarks/>
        public void GetBroadcastIDsAsync(string accessID, string password, string subaccountID, object userState) {
            if ((this.GetBroadcastIDsOperationCompleted == null)) {
                this.GetBroadcastIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBroadcastIDsOperationCompleted);
            }
            this.InvokeAsync("GetBroadcastIDs", new object[] {
                        accessID,
                        password,
                        subaccountID}, this.GetBroadcastIDsOperationCompleted, userState);
        }
        
        private void OnGetBroadcastIDsOperationCompleted(object arg) {
            if ((this.GetBroadcastIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBroadcastIDsCompleted(this, new GetBroadcastIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/GetBroadcastInfos", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetBroadcastInfosResult GetBroadcastInfos(string accessID, string password, string subaccountID) {
            object[] results = this.Invoke("GetBroadcastInfos", new object[] {
                        accessID,
                        password,
                        subaccountID});
            return ((GetBroadcastInfosResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetBroadcastInfos(string accessID, string password, string subaccountID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBroadcastInfos", new object[] {
                        accessID,
                        password,
                        subaccountID}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetBroadcastInfosResult EndGetBroadcastInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetBroadcastInfosResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetBroadcastInfosAsync(string accessID, string password, string subaccountID) {
            this.GetBroadcastInfosAsync(accessID, password, subaccountID, null);
        }
        
        /// <remarks/>
        public void GetBroadcastInfosAsync(string accessID, string password, string subaccountID, object userState) {
            if ((this.GetBroadcastInfosOperationCompleted == null)) {
                this.GetBroadcastInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBroadcastInfosOperationCompleted);
            }
            this.InvokeAsync("GetBroadcastInfos", new object[] {
                        accessID,
                        password,
                        subaccountID}, this.GetBroadcastInfosOperationCompleted, userState);
        }
        
        private void OnGetBroadcastInfosOperationCompleted(object arg) {
            if ((this.GetBroadcastInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBroadcastInfosCompleted(this, new GetBroadcastInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("IGWS/IMessages/GetSubaccountInfos", RequestNamespace="IGWS", ResponseNamespace="IGWS", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSubaccountInfosResult GetSubaccountInfos(string accessID, string password) {
            object[] results = this.Invoke("GetSubaccountInfos", new object[] {
                        accessID,
                        password});
            return ((GetSubaccountInfosResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSubaccountInfos(string accessID, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSubaccountInfos", new object[] {
                        accessID,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public GetSubaccountInfosResult EndGetSubaccountInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((GetSubaccountInfosResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSubaccountInfosAsync(string accessID, string password) {
            this.GetSubaccountInfosAsync(accessID, password, null);
        }
        
        /// <remarks/>
        public void GetSubaccountInfosAsync(string accessID, string password, object userState) {
            if ((this.GetSubaccountInfosOperationCompleted == null)) {
                this.GetSubaccountInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubaccountInfosOperationCompleted);
            }
            this.InvokeAsync("GetSubaccountInfos", new object[] {
                        accessID,
                        password}, this.GetSubaccountInfosOperationCompleted, userState);
        }
        
        private void OnGetSubaccountInfosOperationCompleted(object arg) {
            if ((this.GetSubaccountInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSubaccountInfosCompleted(this, new GetSubaccountInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
