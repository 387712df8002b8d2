/*
 * Wraps a remote SOAP web service as a client proxy. Each remote operation can be reached three
 * ways: a blocking call, a Begin/End pair built on IAsyncResult, and an event-based Async call
 * that reports back through a Completed event. All three hand the operation name and an argument
 * array to the base SoapHttpClientProtocol. The base class serializes them into a document/literal
 * wrapped request sent to the Url chosen in the constructor, and returns the reply as an object
 * array whose first element is the typed result. The event path caches one SendOrPostCallback per
 * operation in a private field, and that callback turns the base class's InvokeCompletedEventArgs
 * into operation-specific event arguments. A Begin call must be finished by the matching End call
 * on the same IAsyncResult.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Web.Services.Protocols;

namespace DalraRo
{
	/// <summary>
	/// The binding namespace here is the same one each SoapDocumentMethod attribute below uses for
	/// its request and response elements, so the two must change together. One instance carries the
	/// endpoint Url, the cached completion callbacks and the event subscriptions. Settings made on
	/// the base class, such as Url, Timeout or Credentials, therefore apply to every operation
	/// called through that instance.
	/// </summary>
	[DesignerCategory("code"), GeneratedCodeAttribute("wsdl", "2.0.50727.42"), DebuggerStepThroughAttribute(), System.Web.Services.WebServiceBindingAttribute(Name = "DalraRoPublicServicesSoap", Namespace = "https://apps.vendor.example/DalraRoPublicService/")]
	public class DalraRoPublicServices: System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		/// <summary>
		/// Completion callback for AATestServiceAsync. It stays null until the first Async call
		/// creates it, and every later Async call of this operation reuses the same delegate. Each
		/// field below plays the same role for the operation named in it.
		/// </summary>
		private System.Threading.SendOrPostCallback AATestServiceOperationCompleted;
		
		/// <summary>
		/// Cached callback for BeginFlightTrackingAsync, created on its first use and handed to
		/// InvokeAsync on every call after that.
		/// </summary>
		private System.Threading.SendOrPostCallback BeginFlightTrackingOperationCompleted;
		
		private System.Threading.SendOrPostCallback GetTrackedAircraftListOperationCompleted;
		
		private System.Threading.SendOrPostCallback AddBookingOperationCompleted;
		
		private System.Threading.SendOrPostCallback PerformSearchOperationCompleted;
		
		private System.Threading.SendOrPostCallback GetBookingInformationOperationCompleted;
		
		private System.Threading.SendOrPostCallback GetRoutesOperationCompleted;
		
		private System.Threading.SendOrPostCallback GetPickupsOperationCompleted;
		
		private System.Threading.SendOrPostCallback ConfirmBookingOperationCompleted;

        /// <summary>
        /// Cached callback for AddFlightLogDataAsync. It follows the same lazy rule as its
        /// neighbours despite the different indentation.
        /// </summary>
        private System.Threading.SendOrPostCallback AddFlightLogDataOperationCompleted;
		
		private System.Threading.SendOrPostCallback AddETAOperationCompleted;
		
		private System.Threading.SendOrPostCallback GetFlightPaxInfoOperationCompleted;
		
		private System.Threading.SendOrPostCallback GetFlightLogCountOperationCompleted;
		
		private System.Threading.SendOrPostCallback GetVersionOperationCompleted;
		
		private System.Threading.SendOrPostCallback GetPilotsOperationCompleted;
		
		/// <summary>
		/// Cached callback for GetSiteInformationAsync, the last of the per-operation callbacks;
		/// each Async method only ever touches its own field.
		/// </summary>
		private System.Threading.SendOrPostCallback GetSiteInformationOperationCompleted;
        /// <summary>
        /// This constructor only sets Url. Every other base-class setting keeps its default until
        /// the caller changes it. Both branches point at the same service page on two different
        /// hosts, so the flag picks a host, not a different service.
        /// </summary>
        public DalraRoPublicServices(bool pWFPServer)
		{
			// With true, every later request goes to the host in the first branch; with false it
			// goes to the host in the else branch. Url can still be reassigned after construction,
			// and the next call of any kind uses the new value.
			if (pWFPServer)
			{
				this.Url = "https://apps3.hosting.example/DalraRoPublicServiceT/DalraRoPublicServices.asmx";
			} else {
				this.Url = "https://apps1.hosting.example/DalraRoPublicServiceT/DalraRoPublicServices.asmx";
			}
		}

        /// <summary>
        /// Raised by OnAATestServiceOperationCompleted through the synchronization context captured
        /// when AATestServiceAsync ran. Subscribe before calling the Async method, because a reply
        /// that arrives with no handler attached is dropped.
        /// </summary>
        public event AATestServiceCompletedEventHandler AATestServiceCompleted;

        /// <summary>
        /// Fires only for calls started through BeginFlightTrackingAsync. The
        /// BeginBeginFlightTracking/EndBeginFlightTracking pair reports through its AsyncCallback
        /// instead and never raises this event.
        /// </summary>
        public event BeginFlightTrackingCompletedEventHandler BeginFlightTrackingCompleted;
        
        public event GetTrackedAircraftListCompletedEventHandler GetTrackedAircraftListCompleted;
        
        /// <summary>
        /// Raised once per AddBookingAsync call, whether the call succeeded, failed or was
        /// cancelled. Handlers must check Error and Cancelled in the event arguments before reading
        /// the result.
        /// </summary>
        public event AddBookingCompletedEventHandler AddBookingCompleted;
        
        public event PerformSearchCompletedEventHandler PerformSearchCompleted;
        
        public event GetBookingInformationCompletedEventHandler GetBookingInformationCompleted;
        
        public event GetRoutesCompletedEventHandler GetRoutesCompleted;
        
        public event GetPickupsCompletedEventHandler GetPickupsCompleted;
        
        /// <summary>
        /// ConfirmBookingCompleted has the same single-raise contract as the other Completed events
        /// and is fed only by ConfirmBookingAsync.
        /// </summary>
        public event ConfirmBookingCompletedEventHandler ConfirmBookingCompleted;

        public event AddFlightLogDataCompletedEventHandler AddFlightLogDataCompleted;
        
        public event AddETACompletedEventHandler AddETACompleted;
        
        public event GetFlightPaxInfoCompletedEventHandler GetFlightPaxInfoCompleted;
        
        public event GetFlightLogCountCompletedEventHandler GetFlightLogCountCompleted;
        
        public event GetVersionCompletedEventHandler GetVersionCompleted;
        
        public event GetPilotsCompletedEventHandler GetPilotsCompleted;
        
        /// <summary>
        /// Last of the Completed events; like the rest, it is raised on the captured context rather
        /// than on the thread that received the reply.
        /// </summary>
        public event GetSiteInformationCompletedEventHandler GetSiteInformationCompleted;
        
		/// <summary>
		/// Blocking call with no arguments: an empty array is sent, so the request body is just the
		/// empty wrapper element for the operation. The first reply element is cast to FareEngine.
		/// A SOAP fault from the server surfaces as an exception thrown from Invoke, not as a
		/// result.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/AATestService", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public FareEngine AATestService() {
			// Invoke looks up this name among the proxy's own methods to read its SOAP attribute
			// and parameter layout, so the string must stay equal to the C# method name if the
			// method is ever renamed.
			object[] results = this.Invoke("AATestService", new object[0]);
			// results holds the values of the wrapped reply in order. This operation declares only
			// a return value, so the result sits at index 0.
			return ((FareEngine)(results[0]));
		}
		
		/// <summary>
		/// Sends the same request without blocking and returns the IAsyncResult that
		/// EndAATestService needs. callback runs when the reply is in, and asyncState comes back
		/// through IAsyncResult.AsyncState.
		/// </summary>
		public System.IAsyncResult BeginAATestService(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AATestService", new object[0], callback, asyncState);
		}
		
		public FareEngine EndAATestService(System.IAsyncResult asyncResult) {
			// EndInvoke blocks until the reply has arrived if it has not yet, and any failure of
			// the call is thrown here rather than from the Begin method.
			object[] results = this.EndInvoke(asyncResult);
			return ((FareEngine)(results[0]));
		}
		
		/// <summary>
		/// Forwards with a null userState, so the UserState seen by the Completed event handler is
		/// null.
		/// </summary>
		public void AATestServiceAsync() {
			this.AATestServiceAsync(null);
		}
		
		/// <summary>
		/// On first use this creates the callback and stores it for reuse. InvokeAsync then sends
		/// the request without blocking and later runs the callback through the synchronization
		/// context current at this moment.
		/// </summary>
		public void AATestServiceAsync(object userState) {
			if ((this.AATestServiceOperationCompleted == null)) {
				this.AATestServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAATestServiceOperationCompleted);
			}
			this.InvokeAsync("AATestService", new object[0], this.AATestServiceOperationCompleted, userState);
		}
		
		/// <summary>
		/// Receives the InvokeCompletedEventArgs produced by the base class. Its Results, Error,
		/// Cancelled and UserState go into the operation's own event arguments. With no subscriber
		/// the outcome, including any Error, is discarded and nothing is thrown.
		/// </summary>
		private void OnAATestServiceOperationCompleted(object arg) {
			if ((this.AATestServiceCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AATestServiceCompleted(this, new AATestServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends RequestDetails, SiteName and Passkey as three wrapped request elements and returns
		/// the first reply element as a FlightTrackResult. The operation's own name starts with
		/// Begin, which is why its asynchronous starter is named BeginBeginFlightTracking and its
		/// finisher EndBeginFlightTracking.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/BeginFlightTracking", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public FlightTrackResult BeginFlightTracking(FlightTrackRequest RequestDetails, string SiteName, string Passkey) {
			// The array order must match this method's parameter order, because the base class
			// pairs array items with the declared parameters by position when it builds the
			// request.
			object[] results = this.Invoke("BeginFlightTracking", new object[] {
						RequestDetails,
						SiteName,
						Passkey});
			return ((FlightTrackResult)(results[0]));
		}
		
		/// <summary>
		/// The asynchronous starter for the BeginFlightTracking operation. Its result must be
		/// passed to EndBeginFlightTracking, not to any other End method, since each End casts the
		/// reply to its own type.
		/// </summary>
		public System.IAsyncResult BeginBeginFlightTracking(FlightTrackRequest RequestDetails, string SiteName, string Passkey, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("BeginFlightTracking", new object[] {
						RequestDetails,
						SiteName,
						Passkey}, callback, asyncState);
		}
		
		/// <summary>
		/// Finishes a call started by BeginBeginFlightTracking. If the call failed, the exception
		/// comes from EndInvoke here.
		/// </summary>
		public FlightTrackResult EndBeginFlightTracking(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((FlightTrackResult)(results[0]));
		}
		
		public void BeginFlightTrackingAsync(FlightTrackRequest RequestDetails, string SiteName, string Passkey) {
			this.BeginFlightTrackingAsync(RequestDetails, SiteName, Passkey, null);
		}
		
		/// <summary>
		/// The callback field is filled on the first call only. The argument array is built in the
		/// same order as in the blocking method so the request is identical.
		/// </summary>
		public void BeginFlightTrackingAsync(FlightTrackRequest RequestDetails, string SiteName, string Passkey, object userState) {
			if ((this.BeginFlightTrackingOperationCompleted == null)) {
				this.BeginFlightTrackingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBeginFlightTrackingOperationCompleted);
			}
			this.InvokeAsync("BeginFlightTracking", new object[] {
						RequestDetails,
						SiteName,
						Passkey}, this.BeginFlightTrackingOperationCompleted, userState);
		}
		
		/// <summary>
		/// Converts the base-class completion data into BeginFlightTrackingCompletedEventArgs and
		/// raises the event; without subscribers it does nothing.
		/// </summary>
		private void OnBeginFlightTrackingOperationCompleted(object arg) {
			if ((this.BeginFlightTrackingCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.BeginFlightTrackingCompleted(this, new BeginFlightTrackingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes only SiteName and Passkey and returns the reply as a TrackedAircraft array. A null
		/// results[0] passes the cast unchanged, so callers should be ready for null as well as an
		/// empty array.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/GetTrackedAircraftList", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public TrackedAircraft[] GetTrackedAircraftList(string SiteName, string Passkey) {
			object[] results = this.Invoke("GetTrackedAircraftList", new object[] {
						SiteName,
						Passkey});
			return ((TrackedAircraft[])(results[0]));
		}
		
		/// <summary>
		/// Non-blocking form of GetTrackedAircraftList; pass the returned IAsyncResult to
		/// EndGetTrackedAircraftList exactly once to collect the array.
		/// </summary>
		public System.IAsyncResult BeginGetTrackedAircraftList(string SiteName, string Passkey, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetTrackedAircraftList", new object[] {
						SiteName,
						Passkey}, callback, asyncState);
		}
		
		public TrackedAircraft[] EndGetTrackedAircraftList(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((TrackedAircraft[])(results[0]));
		}
		
		/// <summary>
		/// Shorthand that starts the call with a null userState.
		/// </summary>
		public void GetTrackedAircraftListAsync(string SiteName, string Passkey) {
			this.GetTrackedAircraftListAsync(SiteName, Passkey, null);
		}
		
		/// <summary>
		/// Two arguments are sent in the same order as in the blocking call. The completion
		/// callback is created once and then shared by every later GetTrackedAircraftListAsync call
		/// on this instance.
		/// </summary>
		public void GetTrackedAircraftListAsync(string SiteName, string Passkey, object userState) {
			if ((this.GetTrackedAircraftListOperationCompleted == null)) {
				this.GetTrackedAircraftListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrackedAircraftListOperationCompleted);
			}
			this.InvokeAsync("GetTrackedAircraftList", new object[] {
						SiteName,
						Passkey}, this.GetTrackedAircraftListOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetTrackedAircraftListCompleted with the reply, error, cancellation flag and
		/// userState of the finished call.
		/// </summary>
		private void OnGetTrackedAircraftListOperationCompleted(object arg) {
			if ((this.GetTrackedAircraftListCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetTrackedAircraftListCompleted(this, new GetTrackedAircraftListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends the ScheduledBooking object and three strings and returns the server's reply as a
		/// string. The ScheduledBooking is serialized into XML through its public members when the
		/// request is built, so later changes to the object do not affect a request already sent.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/AddBooking", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string AddBooking(ScheduledBooking Booking, string SiteName, string AgentLogin, string AgentPassword) {
			// Four items, in the order the method declares its parameters: Booking, SiteName,
			// AgentLogin, AgentPassword.
			object[] results = this.Invoke("AddBooking", new object[] {
						Booking,
						SiteName,
						AgentLogin,
						AgentPassword});
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Same four arguments as AddBooking plus the usual callback and state; the request goes
		/// out without waiting for the reply.
		/// </summary>
		public System.IAsyncResult BeginAddBooking(ScheduledBooking Booking, string SiteName, string AgentLogin, string AgentPassword, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AddBooking", new object[] {
						Booking,
						SiteName,
						AgentLogin,
						AgentPassword}, callback, asyncState);
		}
		
		/// <summary>
		/// Casts the first reply element to string. A call that failed throws here instead of
		/// returning.
		/// </summary>
		public string EndAddBooking(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void AddBookingAsync(ScheduledBooking Booking, string SiteName, string AgentLogin, string AgentPassword) {
			this.AddBookingAsync(Booking, SiteName, AgentLogin, AgentPassword, null);
		}
		
		/// <summary>
		/// userState is passed through unchanged to the Completed event, which lets a handler tell
		/// concurrent AddBookingAsync calls apart.
		/// </summary>
		public void AddBookingAsync(ScheduledBooking Booking, string SiteName, string AgentLogin, string AgentPassword, object userState) {
			if ((this.AddBookingOperationCompleted == null)) {
				this.AddBookingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddBookingOperationCompleted);
			}
			this.InvokeAsync("AddBooking", new object[] {
						Booking,
						SiteName,
						AgentLogin,
						AgentPassword}, this.AddBookingOperationCompleted, userState);
		}
		
		/// <summary>
		/// Builds AddBookingCompletedEventArgs from the base-class data and raises
		/// AddBookingCompleted if any handler is attached.
		/// </summary>
		private void OnAddBookingOperationCompleted(object arg) {
			if ((this.AddBookingCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddBookingCompleted(this, new AddBookingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

        /// <summary>
        /// Sends a SearchInfo instance with an agent login and password, and returns the reply as a
        /// FareEngine, the same result type as AATestService.
        /// </summary>
        [SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/PerformSearch", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public FareEngine PerformSearch(SearchInfo SearchClassInstance, string AgentLogin, string AgentPassword) {
			object[] results = this.Invoke("PerformSearch", new object[] {
						SearchClassInstance,
						AgentLogin,
						AgentPassword});
			return ((FareEngine)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of PerformSearch; the IAsyncResult it returns is what
		/// EndPerformSearch expects.
		/// </summary>
		public System.IAsyncResult BeginPerformSearch(SearchInfo SearchClassInstance, string AgentLogin, string AgentPassword, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("PerformSearch", new object[] {
						SearchClassInstance,
						AgentLogin,
						AgentPassword}, callback, asyncState);
		}
		
		/// <summary>
		/// Blocks if the search reply has not arrived yet, then casts its first element to
		/// FareEngine.
		/// </summary>
		public FareEngine EndPerformSearch(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((FareEngine)(results[0]));
		}
		
		public void PerformSearchAsync(SearchInfo SearchClassInstance, string AgentLogin, string AgentPassword) {
			this.PerformSearchAsync(SearchClassInstance, AgentLogin, AgentPassword, null);
		}
		
		/// <summary>
		/// Reuses the cached PerformSearch callback after the first call. The argument order is the
		/// same as in the blocking PerformSearch.
		/// </summary>
		public void PerformSearchAsync(SearchInfo SearchClassInstance, string AgentLogin, string AgentPassword, object userState) {
			if ((this.PerformSearchOperationCompleted == null)) {
				this.PerformSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformSearchOperationCompleted);
			}
			this.InvokeAsync("PerformSearch", new object[] {
						SearchClassInstance,
						AgentLogin,
						AgentPassword}, this.PerformSearchOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises PerformSearchCompleted with the finished call's data; without subscribers the
		/// result is dropped.
		/// </summary>
		private void OnPerformSearchOperationCompleted(object arg) {
			if ((this.PerformSearchCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.PerformSearchCompleted(this, new PerformSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends a booking number as a string together with the site name and agent credentials.
		/// The reply element is deserialized into a System.Data.DataSet, which is why System.Data
		/// is imported. Its tables and columns are whatever the server sends, so callers must check
		/// for the tables they expect.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/GetBookingInformation", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public System.Data.DataSet GetBookingInformation(string BookingNumber, string Sitename, string AgentLogin, string AgentPassword) {
			object[] results = this.Invoke("GetBookingInformation", new object[] {
						BookingNumber,
						Sitename,
						AgentLogin,
						AgentPassword});
			return ((System.Data.DataSet)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of GetBookingInformation with the same four string arguments.
		/// </summary>
		public System.IAsyncResult BeginGetBookingInformation(string BookingNumber, string Sitename, string AgentLogin, string AgentPassword, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetBookingInformation", new object[] {
						BookingNumber,
						Sitename,
						AgentLogin,
						AgentPassword}, callback, asyncState);
		}
		
		/// <summary>
		/// Casts the first reply element to DataSet; a null element passes through as null.
		/// </summary>
		public System.Data.DataSet EndGetBookingInformation(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((System.Data.DataSet)(results[0]));
		}
		
		public void GetBookingInformationAsync(string BookingNumber, string Sitename, string AgentLogin, string AgentPassword) {
			this.GetBookingInformationAsync(BookingNumber, Sitename, AgentLogin, AgentPassword, null);
		}
		
		/// <summary>
		/// Creates the completion callback on first use, then queues the four-argument request.
		/// </summary>
		public void GetBookingInformationAsync(string BookingNumber, string Sitename, string AgentLogin, string AgentPassword, object userState) {
			if ((this.GetBookingInformationOperationCompleted == null)) {
				this.GetBookingInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBookingInformationOperationCompleted);
			}
			this.InvokeAsync("GetBookingInformation", new object[] {
						BookingNumber,
						Sitename,
						AgentLogin,
						AgentPassword}, this.GetBookingInformationOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetBookingInformationCompleted; the DataSet travels inside the Results array
		/// handed to the event arguments.
		/// </summary>
		private void OnGetBookingInformationOperationCompleted(object arg) {
			if ((this.GetBookingInformationCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetBookingInformationCompleted(this, new GetBookingInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends a site name and agent credentials and returns the reply as a Route array. As with
		/// the other array results, a null first element comes back as null rather than as an empty
		/// array.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/GetRoutes", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public Route[] GetRoutes(string Sitename, string AgentLogin, string AgentPassword) {
			object[] results = this.Invoke("GetRoutes", new object[] {
						Sitename,
						AgentLogin,
						AgentPassword});
			return ((Route[])(results[0]));
		}
		
		/// <summary>
		/// Non-blocking form of GetRoutes; finish it with EndGetRoutes.
		/// </summary>
		public System.IAsyncResult BeginGetRoutes(string Sitename, string AgentLogin, string AgentPassword, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetRoutes", new object[] {
						Sitename,
						AgentLogin,
						AgentPassword}, callback, asyncState);
		}
		
		/// <summary>
		/// Reads the reply and casts index 0 to Route[].
		/// </summary>
		public Route[] EndGetRoutes(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((Route[])(results[0]));
		}
		
		public void GetRoutesAsync(string Sitename, string AgentLogin, string AgentPassword) {
			this.GetRoutesAsync(Sitename, AgentLogin, AgentPassword, null);
		}
		
		/// <summary>
		/// Caches the GetRoutes callback on its first use and sends the three arguments in declared
		/// order.
		/// </summary>
		public void GetRoutesAsync(string Sitename, string AgentLogin, string AgentPassword, object userState) {
			if ((this.GetRoutesOperationCompleted == null)) {
				this.GetRoutesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRoutesOperationCompleted);
			}
			this.InvokeAsync("GetRoutes", new object[] {
						Sitename,
						AgentLogin,
						AgentPassword}, this.GetRoutesOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetRoutesCompleted with the outcome of the finished call.
		/// </summary>
		private void OnGetRoutesOperationCompleted(object arg) {
			if ((this.GetRoutesCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetRoutesCompleted(this, new GetRoutesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Carries the most arguments of any operation here: From, To, the Returning flag, the site
		/// name and agent credentials. Returning is a bool and is serialized as an XML boolean
		/// element. The reply comes back as a single PickupInformation object.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/GetPickups", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public PickupInformation GetPickups(string From, string To, bool Returning, string Sitename, string AgentLogin, string AgentPassword) {
			// The six items must stay in this order; swapping From and To would still serialize
			// without error, because both are strings, but the values would be sent under each
			// other's element names.
			object[] results = this.Invoke("GetPickups", new object[] {
						From,
						To,
						Returning,
						Sitename,
						AgentLogin,
						AgentPassword});
			return ((PickupInformation)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of GetPickups with the same six arguments, then callback and state.
		/// </summary>
		public System.IAsyncResult BeginGetPickups(string From, string To, bool Returning, string Sitename, string AgentLogin, string AgentPassword, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetPickups", new object[] {
						From,
						To,
						Returning,
						Sitename,
						AgentLogin,
						AgentPassword}, callback, asyncState);
		}
		
		/// <summary>
		/// Casts the first reply element to PickupInformation.
		/// </summary>
		public PickupInformation EndGetPickups(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((PickupInformation)(results[0]));
		}
		
		public void GetPickupsAsync(string From, string To, bool Returning, string Sitename, string AgentLogin, string AgentPassword) {
			this.GetPickupsAsync(From, To, Returning, Sitename, AgentLogin, AgentPassword, null);
		}
		
		/// <summary>
		/// Same six arguments in the same order as the blocking GetPickups, plus userState for the
		/// Completed event.
		/// </summary>
		public void GetPickupsAsync(string From, string To, bool Returning, string Sitename, string AgentLogin, string AgentPassword, object userState) {
			if ((this.GetPickupsOperationCompleted == null)) {
				this.GetPickupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPickupsOperationCompleted);
			}
			this.InvokeAsync("GetPickups", new object[] {
						From,
						To,
						Returning,
						Sitename,
						AgentLogin,
						AgentPassword}, this.GetPickupsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetPickupsCompleted if a handler is attached.
		/// </summary>
		private void OnGetPickupsOperationCompleted(object arg) {
			if ((this.GetPickupsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetPickupsCompleted(this, new GetPickupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// BookingNumber is an int here but a string in GetBookingInformation. Each value is
		/// serialized according to its own method's declared type. The reply is returned as a
		/// string.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/ConfirmBooking", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string ConfirmBooking(int BookingNumber, string SiteName, string AgentLogin, string AgentPassword) {
			object[] results = this.Invoke("ConfirmBooking", new object[] {
						BookingNumber,
						SiteName,
						AgentLogin,
						AgentPassword});
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of ConfirmBooking. The int is boxed into the argument array like
		/// every other value type passed through Invoke.
		/// </summary>
		public System.IAsyncResult BeginConfirmBooking(int BookingNumber, string SiteName, string AgentLogin, string AgentPassword, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("ConfirmBooking", new object[] {
						BookingNumber,
						SiteName,
						AgentLogin,
						AgentPassword}, callback, asyncState);
		}
		
		/// <summary>
		/// Casts the first reply element to string; a failed call throws here.
		/// </summary>
		public string EndConfirmBooking(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void ConfirmBookingAsync(int BookingNumber, string SiteName, string AgentLogin, string AgentPassword) {
			this.ConfirmBookingAsync(BookingNumber, SiteName, AgentLogin, AgentPassword, null);
		}
		
		/// <summary>
		/// Lazily creates the ConfirmBooking callback, then sends the four arguments.
		/// </summary>
		public void ConfirmBookingAsync(int BookingNumber, string SiteName, string AgentLogin, string AgentPassword, object userState) {
			if ((this.ConfirmBookingOperationCompleted == null)) {
				this.ConfirmBookingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmBookingOperationCompleted);
			}
			this.InvokeAsync("ConfirmBooking", new object[] {
						BookingNumber,
						SiteName,
						AgentLogin,
						AgentPassword}, this.ConfirmBookingOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises ConfirmBookingCompleted with the reply string inside Results.
		/// </summary>
		private void OnConfirmBookingOperationCompleted(object arg) {
			if ((this.ConfirmBookingCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.ConfirmBookingCompleted(this, new ConfirmBookingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

        /// <summary>
        /// Sends a FlightLogs object with SiteName and Passkey. Like the flight-tracking and
        /// flight-data operations, it takes a Passkey, not an agent login and password. The reply
        /// is returned as a string.
        /// </summary>
        [SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/AddFlightLogData", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string AddFlightLogData(FlightLogs FlightLog, string SiteName, string Passkey) {
			object[] results = this.Invoke("AddFlightLogData", new object[] {
						FlightLog,
						SiteName,
						Passkey});
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Non-blocking form of AddFlightLogData; finish it with EndAddFlightLogData.
		/// </summary>
		public System.IAsyncResult BeginAddFlightLogData(FlightLogs FlightLog, string SiteName, string Passkey, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AddFlightLogData", new object[] {
						FlightLog,
						SiteName,
						Passkey}, callback, asyncState);
		}
		
		/// <summary>
		/// Casts the first reply element to string.
		/// </summary>
		public string EndAddFlightLogData(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void AddFlightLogDataAsync(FlightLogs FlightLog, string SiteName, string Passkey) {
			this.AddFlightLogDataAsync(FlightLog, SiteName, Passkey, null);
		}
		
		/// <summary>
		/// Caches the AddFlightLogData callback on first use and sends FlightLog, SiteName and
		/// Passkey in that order.
		/// </summary>
		public void AddFlightLogDataAsync(FlightLogs FlightLog, string SiteName, string Passkey, object userState) {
			if ((this.AddFlightLogDataOperationCompleted == null)) {
				this.AddFlightLogDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFlightLogDataOperationCompleted);
			}
			this.InvokeAsync("AddFlightLogData", new object[] {
						FlightLog,
						SiteName,
						Passkey}, this.AddFlightLogDataOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises AddFlightLogDataCompleted for the finished call.
		/// </summary>
		private void OnAddFlightLogDataOperationCompleted(object arg) {
			if ((this.AddFlightLogDataCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddFlightLogDataCompleted(this, new AddFlightLogDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes a FlightLogETA, also under the parameter name FlightLog, plus SiteName and
		/// Passkey, and returns a string. The parameter name, not the type name, is what Invoke
		/// pairs the argument with.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/AddETA", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string AddETA(FlightLogETA FlightLog, string SiteName, string Passkey) {
			object[] results = this.Invoke("AddETA", new object[] {
						FlightLog,
						SiteName,
						Passkey});
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of AddETA.
		/// </summary>
		public System.IAsyncResult BeginAddETA(FlightLogETA FlightLog, string SiteName, string Passkey, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AddETA", new object[] {
						FlightLog,
						SiteName,
						Passkey}, callback, asyncState);
		}
		
		/// <summary>
		/// Casts the first reply element to string.
		/// </summary>
		public string EndAddETA(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void AddETAAsync(FlightLogETA FlightLog, string SiteName, string Passkey) {
			this.AddETAAsync(FlightLog, SiteName, Passkey, null);
		}
		
		/// <summary>
		/// Lazily creates the AddETA callback, then queues the request.
		/// </summary>
		public void AddETAAsync(FlightLogETA FlightLog, string SiteName, string Passkey, object userState) {
			if ((this.AddETAOperationCompleted == null)) {
				this.AddETAOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddETAOperationCompleted);
			}
			this.InvokeAsync("AddETA", new object[] {
						FlightLog,
						SiteName,
						Passkey}, this.AddETAOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises AddETACompleted with the outcome.
		/// </summary>
		private void OnAddETAOperationCompleted(object arg) {
			if ((this.AddETACompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddETACompleted(this, new AddETACompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends a DateTime along with four strings and returns a FlightPax array. Date is
		/// serialized as an XML date-time value, so the DateTime Kind the caller passes decides how
		/// the time zone is written.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/GetFlightPaxInfo", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public FlightPax[] GetFlightPaxInfo(System.DateTime Date, string Sitename, string Flight, string AircraftRegistration, string Passkey) {
			// Order matters: Date, Sitename, Flight, AircraftRegistration, Passkey, matching the
			// declared parameters.
			object[] results = this.Invoke("GetFlightPaxInfo", new object[] {
						Date,
						Sitename,
						Flight,
						AircraftRegistration,
						Passkey});
			return ((FlightPax[])(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of GetFlightPaxInfo with the same five arguments.
		/// </summary>
		public System.IAsyncResult BeginGetFlightPaxInfo(System.DateTime Date, string Sitename, string Flight, string AircraftRegistration, string Passkey, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetFlightPaxInfo", new object[] {
						Date,
						Sitename,
						Flight,
						AircraftRegistration,
						Passkey}, callback, asyncState);
		}
		
		/// <summary>
		/// Casts index 0 to FlightPax[]; null is passed through unchanged.
		/// </summary>
		public FlightPax[] EndGetFlightPaxInfo(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((FlightPax[])(results[0]));
		}
		
		public void GetFlightPaxInfoAsync(System.DateTime Date, string Sitename, string Flight, string AircraftRegistration, string Passkey) {
			this.GetFlightPaxInfoAsync(Date, Sitename, Flight, AircraftRegistration, Passkey, null);
		}
		
		/// <summary>
		/// Uses the cached GetFlightPaxInfo callback after the first call and sends the five
		/// arguments in declared order.
		/// </summary>
		public void GetFlightPaxInfoAsync(System.DateTime Date, string Sitename, string Flight, string AircraftRegistration, string Passkey, object userState) {
			if ((this.GetFlightPaxInfoOperationCompleted == null)) {
				this.GetFlightPaxInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFlightPaxInfoOperationCompleted);
			}
			this.InvokeAsync("GetFlightPaxInfo", new object[] {
						Date,
						Sitename,
						Flight,
						AircraftRegistration,
						Passkey}, this.GetFlightPaxInfoOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetFlightPaxInfoCompleted if anyone listens.
		/// </summary>
		private void OnGetFlightPaxInfoOperationCompleted(object arg) {
			if ((this.GetFlightPaxInfoCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetFlightPaxInfoCompleted(this, new GetFlightPaxInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Returns a long. Unlike the reference-type results elsewhere, unboxing results[0] to long
		/// throws if the element is null, so a missing value surfaces as an exception, not as zero.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/GetFlightLogCount", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public long GetFlightLogCount(string Sitename, string Passkey) {
			object[] results = this.Invoke("GetFlightLogCount", new object[] {
						Sitename,
						Passkey});
			return ((long)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of GetFlightLogCount.
		/// </summary>
		public System.IAsyncResult BeginGetFlightLogCount(string Sitename, string Passkey, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetFlightLogCount", new object[] {
						Sitename,
						Passkey}, callback, asyncState);
		}
		
		/// <summary>
		/// Unboxes the first reply element to long with the same null rule as the blocking call.
		/// </summary>
		public long EndGetFlightLogCount(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((long)(results[0]));
		}
		
		public void GetFlightLogCountAsync(string Sitename, string Passkey) {
			this.GetFlightLogCountAsync(Sitename, Passkey, null);
		}
		
		/// <summary>
		/// Lazily creates the GetFlightLogCount callback, then sends the two arguments.
		/// </summary>
		public void GetFlightLogCountAsync(string Sitename, string Passkey, object userState) {
			if ((this.GetFlightLogCountOperationCompleted == null)) {
				this.GetFlightLogCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFlightLogCountOperationCompleted);
			}
			this.InvokeAsync("GetFlightLogCount", new object[] {
						Sitename,
						Passkey}, this.GetFlightLogCountOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetFlightLogCountCompleted. The count stays boxed inside Results until the event
		/// arguments read it.
		/// </summary>
		private void OnGetFlightLogCountOperationCompleted(object arg) {
			if ((this.GetFlightLogCountCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetFlightLogCountCompleted(this, new GetFlightLogCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes no arguments and needs no site name or credentials. Like AATestService, it sends
		/// an empty array, and the reply is returned as a string.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/GetVersion", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string GetVersion() {
			object[] results = this.Invoke("GetVersion", new object[0]);
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of GetVersion with no operation arguments.
		/// </summary>
		public System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetVersion", new object[0], callback, asyncState);
		}
		
		/// <summary>
		/// Casts the first reply element to string.
		/// </summary>
		public string EndGetVersion(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void GetVersionAsync() {
			this.GetVersionAsync(null);
		}
		
		/// <summary>
		/// Caches the GetVersion callback on its first use and sends an empty argument array.
		/// </summary>
		public void GetVersionAsync(object userState) {
			if ((this.GetVersionOperationCompleted == null)) {
				this.GetVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionOperationCompleted);
			}
			this.InvokeAsync("GetVersion", new object[0], this.GetVersionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetVersionCompleted with the outcome.
		/// </summary>
		private void OnGetVersionOperationCompleted(object arg) {
			if ((this.GetVersionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetVersionCompleted(this, new GetVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends Sitename and Passkey, and the reply comes back as one string, not as a typed list.
		/// Any structure inside that string is for the caller to parse.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/GetPilots", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string GetPilots(string Sitename, string Passkey) {
			object[] results = this.Invoke("GetPilots", new object[] {
						Sitename,
						Passkey});
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of GetPilots.
		/// </summary>
		public System.IAsyncResult BeginGetPilots(string Sitename, string Passkey, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetPilots", new object[] {
						Sitename,
						Passkey}, callback, asyncState);
		}
		
		/// <summary>
		/// Casts the first reply element to string.
		/// </summary>
		public string EndGetPilots(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void GetPilotsAsync(string Sitename, string Passkey) {
			this.GetPilotsAsync(Sitename, Passkey, null);
		}
		
		/// <summary>
		/// Lazily creates the GetPilots callback, then queues the two-argument request.
		/// </summary>
		public void GetPilotsAsync(string Sitename, string Passkey, object userState) {
			if ((this.GetPilotsOperationCompleted == null)) {
				this.GetPilotsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPilotsOperationCompleted);
			}
			this.InvokeAsync("GetPilots", new object[] {
						Sitename,
						Passkey}, this.GetPilotsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetPilotsCompleted if a handler is attached.
		/// </summary>
		private void OnGetPilotsOperationCompleted(object arg) {
			if ((this.GetPilotsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetPilotsCompleted(this, new GetPilotsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends a site name with agent credentials and returns one SiteInformation object taken
		/// from the first reply element.
		/// </summary>
		[SoapDocumentMethodAttribute("https://apps.vendor.example/DalraRoPublicService/GetSiteInformation", RequestNamespace = "https://apps.vendor.example/DalraRoPublicService/", ResponseNamespace = "https://apps.vendor.example/DalraRoPublicService/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public SiteInformation GetSiteInformation(string Sitename, string AgentLogin, string AgentPassword) {
			object[] results = this.Invoke("GetSiteInformation", new object[] {
						Sitename,
						AgentLogin,
						AgentPassword});
			return ((SiteInformation)(results[0]));
		}
		
		/// <summary>
		/// Asynchronous start of GetSiteInformation.
		/// </summary>
		public System.IAsyncResult BeginGetSiteInformation(string Sitename, string AgentLogin, string AgentPassword, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetSiteInformation", new object[] {
						Sitename,
						AgentLogin,
						AgentPassword}, callback, asyncState);
		}
		
		/// <summary>
		/// Casts the first reply element to SiteInformation.
		/// </summary>
		public SiteInformation EndGetSiteInformation(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((SiteInformation)(results[0]));
		}
		
		public void GetSiteInformationAsync(string Sitename, string AgentLogin, string AgentPassword) {
			this.GetSiteInformationAsync(Sitename, AgentLogin, AgentPassword, null);
		}
		
		/// <summary>
		/// Caches the GetSiteInformation callback on first use and sends the three arguments in
		/// declared order.
		/// </summary>
		public void GetSiteInformationAsync(string Sitename, string AgentLogin, string AgentPassword, object userState) {
			if ((this.GetSiteInformationOperationCompleted == null)) {
				this.GetSiteInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSiteInformationOperationCompleted);
			}
			this.InvokeAsync("GetSiteInformation", new object[] {
						Sitename,
						AgentLogin,
						AgentPassword}, this.GetSiteInformationOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetSiteInformationCompleted with the finished call's data.
		/// </summary>
		private void OnGetSiteInformationOperationCompleted(object arg) {
			if ((this.GetSiteInformationCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetSiteInformationCompleted(this, new GetSiteInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

        /// <summary>
        /// Exposes the base class's protected CancelAsync as public, so callers can stop an
        /// event-based call by passing the same userState object they gave its Async method. The
        /// matching Completed event then reports the call as cancelled.
        /// </summary>
        new public void CancelAsync(object userState)
		{
			base.CancelAsync(userState);
		}
	}
}
