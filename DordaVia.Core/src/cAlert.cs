/*
 * Represents one aircraft alert and tracks its edit state so it can be written back. The editable
 * setters mark the alert Dirty when a value changes, unless it is already New or marked for
 * delete. Persist saves New or Dirty alerts and then marks them Clean. In direct data mode it
 * saves through the web service alone; otherwise it saves through the pAlertMaint stored
 * procedure. The display properties turn the aircraft id into a registration from the current
 * subscription's fleet and format the stored times through the user preferences.
 */
using System;

namespace DordaVia
{
	[Serializable]
	public class cAlert
	{
		public cAlert()
		{ }

		/// <summary>
		/// State is taken as given: cAlerts passes Clean for database rows and New for web service
		/// rows.
		/// </summary>
		public cAlert(int pAlertId, string pOrigin, int pAircraftId, DateTime pTriggered, DateTime pLastUpdated, DateTime pAcknowledged, int pSubscriptionId, string pUserDetails, string pComments, eState pState)
		{
			_alertId = pAlertId;
			_origin = pOrigin;
			_aircraftId = pAircraftId;
			_triggered = pTriggered;
			_lastUpdated = pLastUpdated;
			_acknowledged = pAcknowledged;
			_subscriptionId = pSubscriptionId;
			_userDetails = pUserDetails;
			_comments = pComments;
			_state = pState;
		}

		#region " Properties "
		private int _alertId;
		public int AlertId
		{
			get { return _alertId; }
		}

		private string _origin;
		public string Origin
		{
			get { return _origin; }
		}

		private int _aircraftId;
		public int AircraftId
		{
			get { return _aircraftId; }
		}
		public string Aircraft
		{
			get
			{
				// Without a subscription there is no fleet to search.
				if (cGeneralFunctions.Subscription == null)
					return "UNKNOWN";

				cAircraft lAircraft = cGeneralFunctions.Subscription.Fleet[_aircraftId.ToString(), eAircraftLookup.AircraftID];
				// An aircraft that is missing or has id 0 both show as UNKNOWN.
				if ((lAircraft != null) && (lAircraft.AircraftId != 0))
					return lAircraft.MapRegistration;
				else
					return "UNKNOWN";
			}
		}

		private DateTime _triggered;
		public DateTime Triggered
		{
			get { return _triggered; }
		}
		public string TriggeredDate
		{
			// Each Date property passes its field and the preferences to ConvertUTC with the
			// "DateTime" format type. The raw DateTime properties are returned unconverted.
			get { return cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _triggered, "DateTime"); }
		}

		private DateTime _lastUpdated;
		public DateTime LastUpdated
		{
			get { return _lastUpdated; }
		}
		public string LastUpdatedDate
		{
			get { return cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _lastUpdated, "DateTime"); }
		}

		private DateTime _acknowledged;
		public DateTime Acknowledged
		{
			get { return _acknowledged; }
			// A change moves the state to Dirty only from states other than Delete and New. A New
			// alert therefore stays New, and one marked for delete is not revived. Setting the
			// same value leaves the state untouched.
			set 
			{
				if ((_acknowledged != value) && (State != eState.Delete) && (State != eState.New))
					State = eState.Dirty;
				_acknowledged = value; 
			}
		}
		public string AcknowledgedDate
		{
			get { return cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _acknowledged, "DateTime"); }
		}

		private int _subscriptionId;
		public int SubscriptionId
		{
			get { return _subscriptionId; }
			set 
			{
				if ((_subscriptionId != value) && (State != eState.Delete) && (State != eState.New))
					State = eState.Dirty;
				_subscriptionId = value; 
			}
		}
		public string Subscription
		{
			get { return "Getting there..."; }
		}

		private string _userDetails = "";
		public string UserDetails
		{
			get { return _userDetails; }
			set
			{
				if ((_userDetails != value) && (State != eState.Delete) && (State != eState.New))
					State = eState.Dirty;
				_userDetails = value;
			}
		}

		private string _comments = "";
		public string Comments
		{
			get { return _comments; }
			set
			{
				if ((_comments != value) && (State != eState.Delete) && (State != eState.New))
					State = eState.Dirty;
				_comments = value;
			}
		}

		private eState _state;
		public eState State
		{
			get { return _state; }
			set { _state = value; }
		}
		#endregion " Properties "
		#region " Methods "
		/// <summary>
		/// pFromService true means the data came from the web service, so in local mode a Dirty
		/// alert is not sent back to it.
		/// </summary>
		public void Persist(bool pFromService)
		{
			try
			{
				switch (_state)
				{
					case eState.New:
					case eState.Dirty:
						// In direct data mode the web service is the only store. New and Dirty
						// alerts both go to maintAlertNew, and nothing is written locally.
						if (Config.DirectDataMode)
						{
							// Call the web service
							ApexServices.WS.maintAlertNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, _alertId, _userDetails, _comments);

						}
						else
						{
							// The connection from GetConnection is disposed when this block ends.
							using (System.Data.SqlClient.SqlConnection lConnection = DordaViaDataAccess.DB.GetConnection())
							{
								// Only Dirty alerts edited locally are also pushed to the web
								// service. New alerts and alerts saved with pFromService true are
								// written locally only.
								if ((_state == eState.Dirty) && (pFromService == false))
									ApexServices.WS.maintAlertNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, _alertId, _userDetails, _comments);

								// insert/update Alert depending on state
								DordaViaDataAccess.DB.ExecuteSpNonQuery("pAlertMaint"
									, new System.Data.SqlClient.SqlParameter("@AlertID", _alertId)
									, new System.Data.SqlClient.SqlParameter("@Origin", _origin)
									, new System.Data.SqlClient.SqlParameter("@AircraftID", _aircraftId)
									, DordaViaDataAccess.DB.NewDateParam("@Triggered", _triggered)
									, DordaViaDataAccess.DB.NewDateParam("@LastUpdated", _lastUpdated)
									, DordaViaDataAccess.DB.NewDateParam("@Acknowledged", (_acknowledged == new DateTime() ? System.DBNull.Value : (object)_acknowledged))
									, new System.Data.SqlClient.SqlParameter("@SubscriptionID", (_subscriptionId == 0 ? System.DBNull.Value : (object)_subscriptionId))
									, new System.Data.SqlClient.SqlParameter("@UserDetails", _userDetails)
									, new System.Data.SqlClient.SqlParameter("@Comments", _comments)
								);
							}
						}

						break;

					case eState.Delete:
						// Deleting is refused, and the catch below wraps this exception like any
						// other failure.
						throw new Exception("Now you shouldn't be trying to delete an alert record...");

					default:
						// Clean and any other state need no save and keep their current state.
						return;
				}

				// Reached only after a successful save, so a failure leaves the alert New or Dirty
				// for a later attempt.
				_state = eState.Clean;
			}
			catch (Exception ex)
			{
				// Any failure, from the web service or the database, is rethrown with the alert id
				// and the original exception as its inner exception.
				throw new Exception("Error in cAlert.Persist [Alert " + _alertId.ToString() + "] - ", ex);
			}
		}
		#endregion " Methods "
	}
}
