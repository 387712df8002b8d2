// Data classes and async completion types of the DalraRo proxies (wsdl.exe pattern). EarlyBirdInfo and
// ThroughFareInfo carry no members: the program reads none of them.
namespace DalraRo {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.faresvendor.example/FaresEngineService/")]
    public partial class EarlyBirdInfo {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://apps.faresvendor.example/FaresEngineService/")]
    public partial class ThroughFareInfo {
    }

    public delegate void AATestServiceCompletedEventHandler(object sender, AATestServiceCompletedEventArgs e);
    public delegate void AddBookingCompletedEventHandler(object sender, AddBookingCompletedEventArgs e);
    public delegate void AddETACompletedEventHandler(object sender, AddETACompletedEventArgs e);
    public delegate void AddFlightLogDataCompletedEventHandler(object sender, AddFlightLogDataCompletedEventArgs e);
    public delegate void BeginFlightTrackingCompletedEventHandler(object sender, BeginFlightTrackingCompletedEventArgs e);
    public delegate void ConfirmBookingCompletedEventHandler(object sender, ConfirmBookingCompletedEventArgs e);
    public delegate void GetBookingInformationCompletedEventHandler(object sender, GetBookingInformationCompletedEventArgs e);
    public delegate void GetFlightLogCountCompletedEventHandler(object sender, GetFlightLogCountCompletedEventArgs e);
    public delegate void GetFlightPaxInfoCompletedEventHandler(object sender, GetFlightPaxInfoCompletedEventArgs e);
    public delegate void GetPickupsCompletedEventHandler(object sender, GetPickupsCompletedEventArgs e);
    public delegate void GetPilotsCompletedEventHandler(object sender, GetPilotsCompletedEventArgs e);
    public delegate void GetRoutesCompletedEventHandler(object sender, GetRoutesCompletedEventArgs e);
    public delegate void GetSiteInformationCompletedEventHandler(object sender, GetSiteInformationCompletedEventArgs e);
    public delegate void GetTrackedAircraftListCompletedEventHandler(object sender, GetTrackedAircraftListCompletedEventArgs e);
    public delegate void GetVersionCompletedEventHandler(object sender, GetVersionCompletedEventArgs e);

    public partial class AATestServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal AATestServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public FareEngine Result { get { this.RaiseExceptionIfNecessary(); return ((FareEngine)(this.results[0])); } } }
    public partial class AddBookingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal AddBookingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } } }
    public partial class AddETACompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal AddETACompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } } }
    public partial class AddFlightLogDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal AddFlightLogDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } } }
    public partial class BeginFlightTrackingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal BeginFlightTrackingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public FlightTrackResult Result { get { this.RaiseExceptionIfNecessary(); return ((FlightTrackResult)(this.results[0])); } } }
    public partial class ConfirmBookingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal ConfirmBookingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } } }
    public partial class GetBookingInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetBookingInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public System.Data.DataSet Result { get { this.RaiseExceptionIfNecessary(); return ((System.Data.DataSet)(this.results[0])); } } }
    public partial class GetFlightLogCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetFlightLogCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public long Result { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[0])); } } }
    public partial class GetFlightPaxInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetFlightPaxInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public FlightPax[] Result { get { this.RaiseExceptionIfNecessary(); return ((FlightPax[])(this.results[0])); } } }
    public partial class GetPickupsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetPickupsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public PickupInformation Result { get { this.RaiseExceptionIfNecessary(); return ((PickupInformation)(this.results[0])); } } }
    public partial class GetPilotsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetPilotsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } } }
    public partial class GetRoutesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetRoutesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public Route[] Result { get { this.RaiseExceptionIfNecessary(); return ((Route[])(this.results[0])); } } }
    public partial class GetSiteInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetSiteInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public SiteInformation Result { get { this.RaiseExceptionIfNecessary(); return ((SiteInformation)(this.results[0])); } } }
    public partial class GetTrackedAircraftListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetTrackedAircraftListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public TrackedAircraft[] Result { get { this.RaiseExceptionIfNecessary(); return ((TrackedAircraft[])(this.results[0])); } } }
    public partial class GetVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal GetVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } } }
    public partial class PerformSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal PerformSearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public FareEngine Result { get { this.RaiseExceptionIfNecessary(); return ((FareEngine)(this.results[0])); } } }
}
