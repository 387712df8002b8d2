// Data classes and async completion types of the IGWS proxy (wsdl.exe pattern). The data classes carry
// no members: the program uses none of them (IGWS is not called).
namespace DordaVia {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class ForwardMessage {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class SubmitMessagesResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class StreamInfo {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class StreamRequest {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class StreamOpenResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class StreamCloseResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class ReturnMessageFilter {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class ForwardStatusFilter {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class ErrorInfo {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class GetReturnMessagesResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class GetStreamInformationResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class GetStreamedDataResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class GetForwardStatusesResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class GetForwardMessagesResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class GetMobileInfosResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class GetMobilesPagedResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class GetBroadcastIDsResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class GetBroadcastInfosResult {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="IGWS")]
    public partial class GetSubaccountInfosResult {
    }

    public delegate void GetBroadcastIDsCompletedEventHandler(object sender, GetBroadcastIDsCompletedEventArgs e);
    public delegate void GetBroadcastInfosCompletedEventHandler(object sender, GetBroadcastInfosCompletedEventArgs e);
    public delegate void GetForwardMessagesCompletedEventHandler(object sender, GetForwardMessagesCompletedEventArgs e);
    public delegate void GetForwardStatusesCompletedEventHandler(object sender, GetForwardStatusesCompletedEventArgs e);
    public delegate void GetMobileInfosCompletedEventHandler(object sender, GetMobileInfosCompletedEventArgs e);
    public delegate void GetMobilesPagedCompletedEventHandler(object sender, GetMobilesPagedCompletedEventArgs e);
    public delegate void GetReturnMessagesCompletedEventHandler(object sender, GetReturnMessagesCompletedEventArgs e);
    public delegate void GetStreamInformationCompletedEventHandler(object sender, GetStreamInformationCompletedEventArgs e);
    public delegate void GetStreamedDataCompletedEventHandler(object sender, GetStreamedDataCompletedEventArgs e);
    public delegate void GetSubaccountInfosCompletedEventHandler(object sender, GetSubaccountInfosCompletedEventArgs e);
    public delegate void InfoErrorInfosCompletedEventHandler(object sender, InfoErrorInfosCompletedEventArgs e);
    public delegate void InfoUTCCompletedEventHandler(object sender, InfoUTCCompletedEventArgs e);
    public delegate void InfoVersionCompletedEventHandler(object sender, InfoVersionCompletedEventArgs e);
    public delegate void StreamCloseCompletedEventHandler(object sender, StreamCloseCompletedEventArgs e);
    public delegate void StreamOpenCompletedEventHandler(object sender, StreamOpenCompletedEventArgs e);
    public delegate void SubmitForwardMessageToMultipleDestinationsCompletedEventHandler(object sender, SubmitForwardMessageToMultipleDestinationsCompletedEventArgs e);
    public delegate void SubmitForwardMessagesCompletedEventHandler(object sender, SubmitForwardMessagesCompletedEventArgs e);
    public delegate void SubmitMessageCancelationsCompletedEventHandler(object sender, SubmitMessageCancelationsCompletedEventArgs e);
    public delegate void SubmitStreamMessagesCompletedEventHandler(object sender, SubmitStreamMessagesCompletedEventArgs e);

    public partial class GetBroadcastIDsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetBroadcastIDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public GetBroadcastIDsResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetBroadcastIDsResult)(this.results[0])); } } }
    public partial class GetBroadcastInfosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetBroadcastInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public GetBroadcastInfosResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetBroadcastInfosResult)(this.results[0])); } } }
    public partial class GetForwardMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetForwardMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public GetForwardMessagesResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetForwardMessagesResult)(this.results[0])); } } }
    public partial class GetForwardStatusesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetForwardStatusesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public GetForwardStatusesResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetForwardStatusesResult)(this.results[0])); } } }
    public partial class GetMobileInfosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetMobileInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public GetMobileInfosResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetMobileInfosResult)(this.results[0])); } } }
    public partial class GetMobilesPagedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetMobilesPagedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public GetMobilesPagedResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetMobilesPagedResult)(this.results[0])); } } }
    public partial class GetReturnMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetReturnMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public GetReturnMessagesResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetReturnMessagesResult)(this.results[0])); } } }
    public partial class GetStreamInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetStreamInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public GetStreamInformationResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetStreamInformationResult)(this.results[0])); } } }
    public partial class GetStreamedDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetStreamedDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public GetStreamedDataResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetStreamedDataResult)(this.results[0])); } } }
    public partial class GetSubaccountInfosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetSubaccountInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public GetSubaccountInfosResult Result { get { this.RaiseExceptionIfNecessary(); return ((GetSubaccountInfosResult)(this.results[0])); } } }
    public partial class InfoErrorInfosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal InfoErrorInfosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public ErrorInfo[] Result { get { this.RaiseExceptionIfNecessary(); return ((ErrorInfo[])(this.results[0])); } } }
    public partial class InfoUTCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal InfoUTCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } } }
    public partial class InfoVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal InfoVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } } }
    public partial class StreamCloseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal StreamCloseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public StreamCloseResult Result { get { this.RaiseExceptionIfNecessary(); return ((StreamCloseResult)(this.results[0])); } } }
    public partial class StreamOpenCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal StreamOpenCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public StreamOpenResult Result { get { this.RaiseExceptionIfNecessary(); return ((StreamOpenResult)(this.results[0])); } } }
    public partial class SubmitForwardMessageToMultipleDestinationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal SubmitForwardMessageToMultipleDestinationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public SubmitMessagesResult Result { get { this.RaiseExceptionIfNecessary(); return ((SubmitMessagesResult)(this.results[0])); } } }
    public partial class SubmitForwardMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal SubmitForwardMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public SubmitMessagesResult Result { get { this.RaiseExceptionIfNecessary(); return ((SubmitMessagesResult)(this.results[0])); } } }
    public partial class SubmitMessageCancelationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal SubmitMessageCancelationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public SubmitMessagesResult Result { get { this.RaiseExceptionIfNecessary(); return ((SubmitMessagesResult)(this.results[0])); } } }
    public partial class SubmitStreamMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal SubmitStreamMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public SubmitMessagesResult Result { get { this.RaiseExceptionIfNecessary(); return ((SubmitMessagesResult)(this.results[0])); } } }
}
