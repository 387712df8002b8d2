#pragma warning disable 1591

namespace DordaVia {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ApexServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// An event field is null until a handler is attached; the completion callbacks further
        /// down check for null before raising, so a call with no subscriber finishes without
        /// notice.
        /// </summary>
        public event eraseMessageCompletedEventHandler eraseMessageCompleted;
        
        public event transmitMessageCompletedEventHandler transmitMessageCompleted;
        
        public event transmitMessageMainCompletedEventHandler transmitMessageMainCompleted;
        
        public event transmitMessageBackupCompletedEventHandler transmitMessageBackupCompleted;
        
        public event SendFalconMessageCompletedEventHandler SendFalconMessageCompleted;
        
        public event SendFalconMessageNewCompletedEventHandler SendFalconMessageNewCompleted;
        
        public event SaveFalconMessageCompletedEventHandler SaveFalconMessageCompleted;
        
        public event fetchFlightFoliosCompletedEventHandler fetchFlightFoliosCompleted;
        
        public event fetchFlightFoliosNewCompletedEventHandler fetchFlightFoliosNewCompleted;
        
        public event fetchFlightFoliosExternalCompletedEventHandler fetchFlightFoliosExternalCompleted;
        
        public event fetchFlightFoliosAircraftDateCompletedEventHandler fetchFlightFoliosAircraftDateCompleted;
        
        public event fetchFlightFoliosRAWCompletedEventHandler fetchFlightFoliosRAWCompleted;
        
        public event maintFlightFolioCompletedEventHandler maintFlightFolioCompleted;
        
        public event maintFlightFolioNewCompletedEventHandler maintFlightFolioNewCompleted;
        
        public event fetchFlightQuarantineAircraftCompletedEventHandler fetchFlightQuarantineAircraftCompleted;
        
        public event fetchFlightQuarantineCompletedEventHandler fetchFlightQuarantineCompleted;
        
        public event maintFlightFolioRebuildCompletedEventHandler maintFlightFolioRebuildCompleted;
        
        public event maintFlightFolioReleaseCompletedEventHandler maintFlightFolioReleaseCompleted;
        
        public event fetchFlightSchedulesNewestCompletedEventHandler fetchFlightSchedulesNewestCompleted;
        
        public event fetchFlightSchedulesNewCompletedEventHandler fetchFlightSchedulesNewCompleted;
        
        public event fetchFlightSchedulesCompletedEventHandler fetchFlightSchedulesCompleted;
        
        public event maintFlightScheduleCompletedEventHandler maintFlightScheduleCompleted;
        
        public event maintFlightScheduleNewCompletedEventHandler maintFlightScheduleNewCompleted;
        
        public event maintFlightScheduleNewestCompletedEventHandler maintFlightScheduleNewestCompleted;
        
        public event eraseFlightScheduleNewCompletedEventHandler eraseFlightScheduleNewCompleted;
        
        public event eraseFlightScheduleCompletedEventHandler eraseFlightScheduleCompleted;
        
        public event fetchFlightScheduleWaypointCompletedEventHandler fetchFlightScheduleWaypointCompleted;
        
        public event maintFlightScheduleWaypointCompletedEventHandler maintFlightScheduleWaypointCompleted;
        
        public event eraseFlightScheduleWaypointCompletedEventHandler eraseFlightScheduleWaypointCompleted;
        
        public event fetchScheduleRoutesCompletedEventHandler fetchScheduleRoutesCompleted;
        
        public event maintScheduledRouteCompletedEventHandler maintScheduledRouteCompleted;
        
        public event eraseScheduledRouteCompletedEventHandler eraseScheduledRouteCompleted;
        
        public event fetchScheduleRouteLegsCompletedEventHandler fetchScheduleRouteLegsCompleted;
        
        public event maintScheduledRouteLegCompletedEventHandler maintScheduledRouteLegCompleted;
        
        public event eraseScheduledRouteLegCompletedEventHandler eraseScheduledRouteLegCompleted;
        
        public event fetchMapTilesCompletedEventHandler fetchMapTilesCompleted;
        
        public event maintMapTileCompletedEventHandler maintMapTileCompleted;
        
        public event fetchMapTileImageCompletedEventHandler fetchMapTileImageCompleted;
        
        public event fetchMapArchiveSizeCompletedEventHandler fetchMapArchiveSizeCompleted;
        
        public event fetchKnownLocationsCompletedEventHandler fetchKnownLocationsCompleted;
        
        public event fetchKnownLocationsNewCompletedEventHandler fetchKnownLocationsNewCompleted;
        
        public event fetchKnownLocationsNewestCompletedEventHandler fetchKnownLocationsNewestCompleted;
        
        public event maintKnownLocationCompletedEventHandler maintKnownLocationCompleted;
        
        public event maintKnownLocationNewCompletedEventHandler maintKnownLocationNewCompleted;
        
        public event maintKnownLocationNewestCompletedEventHandler maintKnownLocationNewestCompleted;
        
        public event fetchKnownLocationFuelProvidersCompletedEventHandler fetchKnownLocationFuelProvidersCompleted;
        
        public event maintKnownLocationFuelProviderCompletedEventHandler maintKnownLocationFuelProviderCompleted;
        
        public event eraseKnownLocationFuelProviderCompletedEventHandler eraseKnownLocationFuelProviderCompleted;
        
        public event fetchClientsCompletedEventHandler fetchClientsCompleted;
        
        public event fetchClientsNewCompletedEventHandler fetchClientsNewCompleted;
        
        public event fetchClientCompletedEventHandler fetchClientCompleted;
        
        public event maintClientCompletedEventHandler maintClientCompleted;

		/// <summary>
		/// With the wrapped literal style, the request body is one element named after the
		/// operation in the request namespace, with one child per parameter named after the C#
		/// parameter. Renaming a parameter or reordering the signature changes the message the
		/// service receives. The first string is sent as the SOAP action.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviation-services.example/pollAircraftBackup", RequestNamespace="http://www.aviation-services.example", ResponseNamespace="http://www.aviation-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool pollAircraftBackup(System.Guid pToken, int pAircraftId)
		{
				// Invoke finds the attribute metadata by this method name, so the string must
				// match the name of the method carrying the attribute. The array must list the
				// arguments in parameter order. A SOAP fault or transport failure surfaces as an
				// exception from this call.
				object[] results = this.Invoke("pollAircraftBackup", new object[] {pToken,
						pAircraftId});
				// For wrapped responses the return value comes first in the results array,
				// followed by any out or ref values.
				return ((bool)(results[0]));
		}

		/// <summary>
		/// Starts the same request without blocking; callback runs when it finishes, and asyncState
		/// is handed back through the IAsyncResult. The caller must pass that IAsyncResult to
		/// EndpollAircraftBackup to get the value.
		/// </summary>
		public System.IAsyncResult BeginpollAircraftBackup(System.Guid pToken, int pAircraftId, System.AsyncCallback callback, object asyncState)
		{
				return this.BeginInvoke("pollAircraftBackup", new object[] {pToken,
						pAircraftId}, callback, asyncState);
		}

		public bool EndpollAircraftBackup(System.IAsyncResult asyncResult)
		{
				// EndInvoke waits for the request if it is still running and rethrows any failure,
				// so exceptions appear here rather than in BeginpollAircraftBackup.
				object[] results = this.EndInvoke(asyncResult);
				return ((bool)(results[0]));
		}

        /// <summary>
        /// Passes a null user state, so a handler cannot tell this call apart from other calls that
        /// also passed null.
        /// </summary>
        public void pollAircraftBackupAsync(System.Guid pToken, int pAircraftId) {
            this.pollAircraftBackupAsync(pToken, pAircraftId, null);
        }
        
        public void pollAircraftBackupAsync(System.Guid pToken, int pAircraftId, object userState) {
            // The callback delegate is built on first use and then reused for every later call of
            // this operation.
            if ((this.pollAircraftBackupOperationCompleted == null)) {
                this.pollAircraftBackupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpollAircraftBackupOperationCompleted);
            }
            // Returns at once. On completion the base class posts the callback through the
            // synchronization context captured when the call began, so in a UI app the Completed
            // event runs on the UI thread.
            this.InvokeAsync("pollAircraftBackup", new object[] {pToken,
                        pAircraftId}, this.pollAircraftBackupOperationCompleted, userState);
        }
        
        private void OnpollAircraftBackupOperationCompleted(object arg) {
            if ((this.pollAircraftBackupCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs to this callback, which
                // carries the results array, the error, the cancelled flag and the caller's user
                // state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error and cancelled flag are passed along unchanged, so the handler must
                // check them before it reads the result.
                this.pollAircraftBackupCompleted(this, new pollAircraftBackupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <summary>
		/// Same request layout as pollAircraftBackup. Here the integer names a client, and the
		/// reply is a single string whose format the service defines.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviation-services.example/getGeofences", RequestNamespace="http://www.aviation-services.example", ResponseNamespace="http://www.aviation-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string getGeofences(System.Guid pToken, int pClientId)
		{
				// pToken and pClientId are serialized as the two child elements of the
				// getGeofences request, in this order.
				object[] results = this.Invoke("getGeofences", new object[] {pToken,
						pClientId});
				return ((string)(results[0]));
		}

		/// <summary>
		/// Pair with EndgetGeofences; asyncState comes back on the IAsyncResult for matching calls
		/// to callbacks.
		/// </summary>
		public System.IAsyncResult BegingetGeofences(System.Guid pToken, int pClientId, System.AsyncCallback callback, object asyncState)
		{
				return this.BeginInvoke("getGeofences", new object[] {pToken,
						pClientId}, callback, asyncState);
		}

		public string EndgetGeofences(System.IAsyncResult asyncResult)
		{
				// Blocks until the reply arrives if it has not already, then rethrows any failure
				// or returns the string.
				object[] results = this.EndInvoke(asyncResult);
				return ((string)(results[0]));
		}

        /// <summary>
        /// Convenience overload that passes a null user state to the full overload.
        /// </summary>
        public void getGeofencesAsync(System.Guid pToken, int pClientId) {
            this.getGeofencesAsync(pToken, pClientId, null);
        }
        
        public void getGeofencesAsync(System.Guid pToken, int pClientId, object userState) {
            // Built on first use only, so repeated getGeofencesAsync calls share one delegate.
            if ((this.getGeofencesOperationCompleted == null)) {
                this.getGeofencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGeofencesOperationCompleted);
            }
            // The caller's thread is not held up; the result reaches getGeofencesCompleted through
            // the callback below.
            this.InvokeAsync("getGeofences", new object[] {pToken,
                        pClientId}, this.getGeofencesOperationCompleted, userState);
        }
        
        private void OngetGeofencesOperationCompleted(object arg) {
            if ((this.getGeofencesCompleted != null)) {
                // The cast is safe for any object the base class passes to this callback, since it
                // always supplies this type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the raw results array; with no subscriber the reply is
                // discarded.
                this.getGeofencesCompleted(this, new getGeofencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <summary>
		/// Sends twelve values as twelve child elements. Four doubles are named top, left, height
		/// and width and two are named minimum and maximum altitude; colour and points travel as
		/// strings the service must parse. The token is first and the client ID last.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviation-services.example/setGeofence", RequestNamespace="http://www.aviation-services.example", ResponseNamespace="http://www.aviation-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public int setGeofence(System.Guid pToken, int pGeofenceId, string pDescription, double pTop, double pLeft, double pHeight, double pWidth, double pMinAltitude, double pMaxAltitude, string pFillColour, string pPoints, int pClientID)
		{
				// The array order must match the signature exactly, because each array slot is
				// serialized under the parameter name at the same position.
				object[] results = this.Invoke("setGeofence", new object[] {pToken,
						pGeofenceId,
						pDescription,
						pTop,
						pLeft,
						pHeight,
						pWidth,
						pMinAltitude,
						pMaxAltitude,
						pFillColour,
						pPoints,
						pClientID});
				// The service answers with an integer, returned here as it arrives; this method
				// does not check it.
				return ((int)(results[0]));
		}

		/// <summary>
		/// Takes the same twelve arguments as setGeofence, followed by the callback and state. Any
		/// change to the signature must be made here, in setGeofence and in both setGeofenceAsync
		/// overloads.
		/// </summary>
		public System.IAsyncResult BeginsetGeofence(System.Guid pToken, int pGeofenceId, string pDescription, double pTop, double pLeft, double pHeight, double pWidth, double pMinAltitude, double pMaxAltitude, string pFillColour, string pPoints, int pClientID, System.AsyncCallback callback, object asyncState)
		{
				return this.BeginInvoke("setGeofence", new object[] {pToken,
						pGeofenceId,
						pDescription,
						pTop,
						pLeft,
						pHeight,
						pWidth,
						pMinAltitude,
						pMaxAltitude,
						pFillColour,
						pPoints,
						pClientID}, callback, asyncState);
		}

		public int EndsetGeofence(System.IAsyncResult asyncResult)
		{
				// Waits for completion and rethrows any failure raised while the request ran.
				object[] results = this.EndInvoke(asyncResult);
				return ((int)(results[0]));
		}

        /// <summary>
        /// Forwards all twelve arguments with a null user state.
        /// </summary>
        public void setGeofenceAsync(System.Guid pToken, int pGeofenceId, string pDescription, double pTop, double pLeft, double pHeight, double pWidth, double pMinAltitude, double pMaxAltitude, string pFillColour, string pPoints, int pClientID) {
            this.setGeofenceAsync(pToken, pGeofenceId, pDescription, pTop, pLeft, pHeight, pWidth, pMinAltitude, pMaxAltitude, pFillColour, pPoints, pClientID, null);
        }
        
        public void setGeofenceAsync(System.Guid pToken, int pGeofenceId, string pDescription, double pTop, double pLeft, double pHeight, double pWidth, double pMinAltitude, double pMaxAltitude, string pFillColour, string pPoints, int pClientID, object userState) {
            // Lazily creates the completion delegate once for all setGeofence async calls on this
            // instance.
            if ((this.setGeofenceOperationCompleted == null)) {
                this.setGeofenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGeofenceOperationCompleted);
            }
            // Argument order matches setGeofence so that both forms produce the same request body.
            this.InvokeAsync("setGeofence", new object[] {pToken,
                        pGeofenceId,
                        pDescription,
                        pTop,
                        pLeft,
                        pHeight,
                        pWidth,
                        pMinAltitude,
                        pMaxAltitude,
                        pFillColour,
                        pPoints,
                        pClientID}, this.setGeofenceOperationCompleted, userState);
        }
        
        private void OnsetGeofenceOperationCompleted(object arg) {
            // Without a subscriber the reply, including any error it carries, is dropped silently.
            if ((this.setGeofenceCompleted != null)) {
                // Unpacks the base class completion data before it is rewrapped in the event type
                // for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results array, error, cancelled flag and user state through
                // unchanged.
                this.setGeofenceCompleted(this, new setGeofenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <summary>
		/// Same SOAP layout as the others; the request carries the token and the ID of the geofence
		/// to remove.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.aviation-services.example/delGeofence", RequestNamespace="http://www.aviation-services.example", ResponseNamespace="http://www.aviation-services.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public bool delGeofence(System.Guid pToken, int pGeofenceId)
		{
				// Blocks the calling thread until the service replies or the request fails.
				object[] results = this.Invoke("delGeofence", new object[] {pToken,
						pGeofenceId});
				// Returns the service's boolean reply as it arrives.
				return ((bool)(results[0]));
		}


    }

}

#pragma warning restore 1591
