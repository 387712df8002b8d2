// Async completion types of the MITARIX proxy (wsdl.exe pattern).
namespace MITARIX {
    /// <summary>
    /// Completion callback type and event args for the asynchronous flightlog call. Result calls
    /// RaiseExceptionIfNecessary, which throws if the call failed or was cancelled, and only then
    /// casts the first element of the results array to string.
    /// </summary>
    public delegate void flightlogCompletedEventHandler(object sender, flightlogCompletedEventArgs e);

    public partial class flightlogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs { private object[] results; internal flightlogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; } public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } } }
}
