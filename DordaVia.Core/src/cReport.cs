/*
 * Holds one report definition (its owner, report type, schedule and display options) and uses an
 * eState value to track whether it needs saving. The tracked setters compare the incoming value
 * with the stored one. They set the state to Dirty only when the value really changes and the
 * report is neither New nor Delete, so an unsaved report stays New and a pending delete is not
 * turned into an update. Persist then writes the fields through the pReportMaint and pReportDel
 * stored procedures when given a connection string, or through the ApexServices web service
 * otherwise, and marks the report Clean. Several read-only properties build display text from the
 * same fields.
 */
using System;

namespace DordaVia
{
	[Serializable()]
	public class cReport
	{
		/// <summary>
		/// Set only by the full constructor or, after an insert, from the id Persist gets back; the
		/// ReportId property has no setter.
		/// </summary>
		private int _reportId;
		private int _subscriptionId;
		private string _subscription;
		private string _logoURL;

		private int _clientId;
		private int _userId;
		private string _client;
		private string _user;
		private string _description;
		private int _startHour;
        private bool _decimalTime;
        private string _reportType;
        private string _frequency;
		private int _aircraftId;
		private string _aircraftRegistration;
		private bool _active;
        private bool _scheduled;
        private int _numberOfDays;
		private DateTime _runDate;
        private DateTime _reportStartDate;
        private DateTime _reportEndDate;
		private DateTime _startDate;
		/// <summary>
		/// The default DateTime means no run yet: the LastRun getter shows it as empty text and
		/// Persist sends it as NULL, because it falls before the year 2000.
		/// </summary>
		private DateTime _lastRun = new DateTime ();
		private string _lastResult = "";
		private DateTime _nextRun;
		private string _recipients;
		/// <summary>
		/// These initial values only survive in the parameterless constructor, which does not touch
		/// the display flags; the full constructor overwrites every one of them.
		/// </summary>
		private bool _useStartDate = true;
		private bool _showMaster = true;
		private bool _showDoors;
		private bool _showEngine;
		private bool _showBlock;
		private bool _showFlight = true;
		private bool _showEngineCycles;
		private bool _showAirframeCycles;
		private bool _showGPS = true;
		private bool _showLocations = true;
		private bool _showMap;
		private double _timeZone;
		/// <summary>
		/// One-letter code that DistanceUnitDesc turns into text: N, M or K.
		/// </summary>
		private string _distanceUnit = "N";
		/// <summary>
		/// An empty string means no ops group. ReportLevel tests against "" exactly, so a null here
		/// would count as a group.
		/// </summary>
		private string _clientGroup = "";
		private bool _useLocalTime = true;
		/// <summary>
		/// Save state read by Persist and HasChanges and moved to Dirty by the tracked setters.
		/// </summary>
		private DordaVia.eState _state;
		
		/// <summary>
		/// Builds an unsaved report in State New, so the first Persist inserts it. The ids stay 0,
		/// and Persist sends them as 0 rather than NULL because only values below zero become NULL.
		/// </summary>
		public cReport()
		{
			_active = true;
			_scheduled = false;
			// Today's UTC date at 23:59:00. For example, a report created at 10:15 UTC gets
			// StartDate, and NextRun below, at 23:59 of that same UTC day.
			_startDate = new DateTime (DateTime.UtcNow.Year, DateTime.UtcNow.Month, DateTime.UtcNow.Day, 23, 59, 00);
            _numberOfDays = 7;
            _description = "New Report";
            _startHour = 00;
			_nextRun = _startDate;
			_state = eState.New;
			_frequency = "Daily";
            _recipients = "";
            _reportType = "Flight Summary Report";
		}
		/// <summary>
		/// Rebuilds a stored report without checking any argument. The given pState is kept as is,
		/// so a report loaded as Clean is not written until a tracked setter changes a value.
		/// </summary>
		public cReport(int pReportId, int pSubscriptionId, string pSubscription, string pLogoURL, int pClientId, string pClient, string pDescription, string pReportType, int pStartHour, bool pUseStartDate, bool pDecimalTime, string pFrequency, int pAircraftId, string pAircraftRegistration, int pNumberOfDays, DateTime pRunDate, DateTime pReportStartDate, DateTime pReportEndDate, bool pActive, bool pScheduled, DateTime pStartDate, DateTime pLastRun, string pLastResult, DateTime pNextRun, string pRecipients, bool pShowMaster, bool pShowDoors, bool pShowEngine, bool pShowBlock, bool pShowFlight, bool pShowEngineCycles, bool pShowAirframeCycles, bool pShowGPS, bool pShowLocations, bool pShowMap, double pTimeZone, string pDistanceUnit, string pClientGroup, bool pUseLocalTime, int pUserId, string pUser, DordaVia.eState pState)
		{
			_reportId					= pReportId;
			_subscriptionId				= pSubscriptionId;
			_subscription				= pSubscription;
			_logoURL					= pLogoURL;
			_clientId					= pClientId;
			_client						= pClient;
            _userId						= pUserId;
            _user						= pUser;
			_description				= pDescription;
			_aircraftId                 = pAircraftId;
            _aircraftRegistration       = pAircraftRegistration;
			_startHour					= pStartHour;
			_useStartDate				= pUseStartDate;
			_decimalTime				= pDecimalTime;
            _numberOfDays               = pNumberOfDays;
            _runDate                    = pRunDate;
            _reportStartDate            = pReportStartDate;
            _reportEndDate              = pReportEndDate;
            _active                     = pActive;
            _scheduled                  = pScheduled;
			_startDate					= pStartDate;
			_lastRun					= pLastRun;
			_lastResult					= pLastResult;
			_nextRun					= pNextRun;
			_recipients					= pRecipients;
            // Two type names are renamed on load: "Planned Flight Schedule" becomes "Fleet Planned
            // Flight Schedule" and "Completed Flight Schedule" becomes "Fleet Completed Flight
            // Schedule". Any other name passes through unchanged. Only the renamed forms appear in
            // OptionsDescription's time-zone-only list, so the old names would fall to its default
            // branch.
            _reportType = pReportType == "Planned Flight Schedule" ? "Fleet Planned Flight Schedule" : pReportType == "Completed Flight Schedule" ? "Fleet Completed Flight Schedule" : pReportType;
			_frequency					= pFrequency;
			_showMaster					= pShowMaster;
			_showDoors					= pShowDoors;
			_showEngine					= pShowEngine;
			_showBlock					= pShowBlock;
			_showFlight					= pShowFlight;
			_showEngineCycles			= pShowEngineCycles;
			_showAirframeCycles			= pShowAirframeCycles;
			_showGPS					= pShowGPS;
			_showLocations				= pShowLocations;
			_showMap					= pShowMap;
			_timeZone					= pTimeZone;
			_distanceUnit				= pDistanceUnit;
			_clientGroup				= pClientGroup;
			_useLocalTime				= pUseLocalTime;
			_state						= pState;
		}

		public int ReportId 
		{ 
			get {return _reportId;} 
		} 

		/// <summary>
		/// Same change rule as every tracked setter below: an equal value leaves State alone, and a
		/// different value turns Clean, Empty or any other state into Dirty, while New and Delete
		/// are kept.
		/// </summary>
		public int SubscriptionId 
		{ 
			get {return _subscriptionId;} 
			set 
			{
				if (_subscriptionId != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_subscriptionId = value;
			} 
		} 

		/// <summary>
		/// Subscription and LogoURL are untracked: setting them leaves State alone, and Persist
		/// sends neither value.
		/// </summary>
		public string Subscription 
		{ 
			get {return _subscription;} 
			set {_subscription = value;} 
		} 

		public string LogoURL 
		{ 
			get {return _logoURL;} 
			set {_logoURL = value;} 
		} 

		/// <summary>
		/// Picks the most specific owner, and the first match wins: aircraft id above zero, then
		/// user id above zero, then a non-empty ops group, then client id above zero. For example,
		/// aircraftId 0, userId 12 and clientId 4 give "User (…)" with the stored user name.
		/// </summary>
		public string ReportLevel 
		{ 
			get 
			{
				if (_aircraftId > 0) {return "Aircraft (" + _aircraftRegistration + ")";}

				if (_userId > 0) {return "User (" + _user + ")";}

				if (_clientGroup != "") {return "Ops Group (" + _clientGroup + " - " + _client + ")";}

				if (_clientId > 0) {return "Client (" + _client + ")";}

				return "Unknown";
			} 
		} 

		/// <summary>
		/// ClientId, Client, UserId and User are set without touching State. On a Clean report,
		/// changing only these does not make Persist write, even though ClientId and UserId are
		/// among the values it sends.
		/// </summary>
		public int ClientId 
		{ 
			get {return _clientId;} 
			set {_clientId = value;} 
		} 

		public string Client 
		{ 
			get {return _client;} 
			set {_client = value;} 
		} 

		public int UserId 
		{ 
			get {return _userId;} 
			set {_userId = value;} 
		} 

		public string User 
		{ 
			get {return _user;} 
			set {_user = value;} 
		} 

		public string Description 
		{ 
			get {return _description;} 
			set 
			{
				if (_description != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_description = value;
			} 
		} 

        public string ReportType
        {
            get { return _reportType; }
            set
            {
                if (_reportType != value)
                {
                    if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
                    {
                        _state = DordaVia.eState.Dirty;
                    }
                }
                _reportType = value;
            }
        }

        public int StartHour 
		{ 
			get {return _startHour;} 
			set 
			{
				if (_startHour != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_startHour = value;
			} 
		}

		public bool UseStartDate 
		{ 
			get {return _useStartDate;} 
			set 
			{
				if (_useStartDate != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_useStartDate = value;
			} 
		}
		
		public bool DecimalTime 
		{ 
			get {return _decimalTime;} 
			set 
			{
				if (_decimalTime != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_decimalTime = value;
			} 
		} 

		public string Frequency 
		{ 
			get {return _frequency;} 
			set 
			{
				if (_frequency != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_frequency = value;
			} 
		}
		
		public int AircraftId 
		{ 
			get {return _aircraftId;} 
			set 
			{
				if (_aircraftId != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_aircraftId = value;
			} 
		} 
		
		/// <summary>
		/// Only takes effect while State is New; for any other state the assignment is ignored. It
		/// stores the registration and then sets AircraftId from the current subscription's fleet
		/// entry for that registration. AircraftId does not change State either, because the report
		/// is still New.
		/// </summary>
		public string Aircraft
		{
			get {return _aircraftRegistration;} 
			set 
			{
				if (_state == DordaVia.eState.New)
				{
					if (_aircraftRegistration != value)
					{
						if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
						{
							_state = DordaVia.eState.Dirty;
						}
					}
					_aircraftRegistration = value;
					this.AircraftId = DordaVia.cGeneralFunctions.Subscription.Fleet[value, eAircraftLookup.Registration].AircraftId;
				}
			} 
		} 

		public string ScheduleDescription 
		{ 
			// When scheduled, it shows NextRun in the current culture's default format. The setter
			// discards any value.
			get {return _scheduled == false ? ("Not scheduled"):("Scheduled next run " + this._nextRun.ToString ());} 
			set {} 
		} 

		public int NumberOfDays
		{
			get { return _numberOfDays; }
			set
			{
				if (_numberOfDays != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_numberOfDays = value;
			}
		} 
		
		public System.DateTime RunDate 
		{ 
			get {return _runDate;} 
			set 
			{
				if (_runDate != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_runDate = value;
			} 
		}
			
		public System.DateTime ReportStartDate
		{
			get { return _reportStartDate; }
			set
			{
				if (_reportStartDate != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_reportStartDate = value;
			}
		}

		public System.DateTime ReportEndDate
		{
			get { return _reportEndDate; }
			set
			{
				if (_reportEndDate != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_reportEndDate = value;
			}
		}

		public bool Active 
		{ 
			get {return _active;} 
			set 
			{
				if (_active != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_active = value;
			} 
		} 

		public string ActiveStr 
		{ 
			get { return _active == false ? ("Inactive") : ("Active");} 
		} 

		public bool Scheduled 
		{ 
			get {return _scheduled;} 
			set 
			{
				if (_scheduled != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_scheduled = value;
			} 
		} 

		public System.DateTime StartDate 
		{ 
			get {return _startDate;} 
			set 
			{
				if (_startDate != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_startDate = value;
			} 
		} 

		/// <summary>
		/// Exposes only the time of day of StartDate as short-time text, or empty text when
		/// StartDate is the default DateTime.
		/// </summary>
		public string StartTime 
		{ 
			get {return _startDate == new System.DateTime () ? "" : _startDate.ToShortTimeString ();} 
			set 
			{
				// The change check compares text, so the same time written in a different format
				// from ToShortTimeString still marks the report Dirty.
				if (_startDate.ToShortTimeString () != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}

				DateTime time = DordaVia.cGeneralFunctions.ConvertCultureDateTime (value);
				// Only the hour and minute of the parsed value are kept, on StartDate's existing
				// day, with seconds set to 0.
				_startDate = new DateTime (_startDate.Year, _startDate.Month, _startDate.Day, time.Hour, time.Minute, 0);
				// The same time is copied onto NextRun's current day through NextRunObj, so that
				// setter's change rule applies too. For example, StartTime "06:30" moves a NextRun
				// at 23:59 to 06:30 of the same day.
				this.NextRunObj = new DateTime (_nextRun.Year, _nextRun.Month, _nextRun.Day, time.Hour, time.Minute, 0);
			} 
		} 

		public string LastRun 
		{ 
			// Text view of _lastRun, where the default DateTime reads as empty. The setter parses
			// its text through ConvertCultureDateTime.
			get {return _lastRun == new System.DateTime () ? "" : _lastRun.ToString ();} 
			set 
			{
                if (_lastRun.ToString() != value)
                {
                    if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
                    {
                        _state = DordaVia.eState.Dirty;
                    }
                }

                _lastRun = DordaVia.cGeneralFunctions.ConvertCultureDateTime (value);
			} 
		} 

		public string LastResult 
		{ 
			get {return _lastResult;} 
			set 
			{
				if (_lastResult != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_lastResult = value;
			} 
		} 

		/// <summary>
		/// NextRun is the text view and NextRunObj the DateTime view of the same _nextRun field,
		/// and both follow the change rule.
		/// </summary>
		public string NextRun 
		{ 
			get {return _nextRun == new System.DateTime () ? "" : _nextRun.ToString ();} 
			set 
			{
                if (_nextRun.ToString() != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}

                _nextRun = DordaVia.cGeneralFunctions.ConvertCultureDateTime(value);
			} 
		}

		public System.DateTime NextRunObj
		{
			get { return _nextRun; }
			set
			{
				if (_nextRun != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_nextRun = value;
			}
		}

		public string Recipients 
		{ 
			get {return _recipients;} 
			set 
			{
				if (_recipients != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_recipients = value;
			} 
		}

		/// <summary>
		/// Builds the options summary according to the report type. Listed types show only the time
		/// zone, the inactive aircraft report shows nothing, and every other type shows the time
		/// zone, the distance unit and the enabled columns.
		/// </summary>
		public string OptionsDescription
		{
			get
			{
				string result = "";

				switch (_reportType)
				{
					case "Airtime Purchase Summary Report": case "License Purchase Summary Report": case "Daily Service Summary Report":
					case "Aircraft Planned Flight Schedule": case "Aircraft Completed Flight Schedule": case "UN Air Tasking Order":
					case "UN Aircraft Usage": case "Fleet Planned Flight Schedule": case "Fleet Completed Flight Schedule":
					case "Airtime Summary Report": case "Airtime Statement Report": case "Airtime Itemized Report":
                    case "Alert Report": case "Geofence Report":
						// The sign comes from the number itself when negative. For example, -3
						// gives "Timezone UTC-3", 2 gives "Timezone UTC+2" and 0 gives "Timezone
						// UTC+0".
						result = "Timezone UTC" + (this._timeZone >= 0 ? "+" : "") + this._timeZone;
						break;
					case "Inactive Aircraft Report":
						break;
					default:
						result = this._showMaster ? "Master Time" : "";
						// Each enabled flag appends its label, with ", " before it only once
						// result already holds text.
						result += this._showDoors ? (result == "" ? "":", ") + "Door Time" : "";
						result += this._showEngine ? (result == "" ? "":", ") + "Engine Time" : "";
						result += this._showBlock ? (result == "" ? "":", ") + "Block Time" : "";
						result += this._showFlight ? (result == "" ? "":", ") + "Flight Time" : "";
						result += this._showEngineCycles ? (result == "" ? "":", ") + "Engine Cycles" : "";
						result += this._showAirframeCycles ? (result == "" ? "":", ") + "Airframe Cycles" : "";
						result += this._showGPS ? (result == "" ? "":", ") + "GPS Distance" : "";
						result += this._showLocations ? (result == "" ? "":", ") + "Start and End Locations" : "";
						result += this._showMap ? (result == "" ? "":", ") + "Route Map" : "";

						// With the parameterless constructor's defaults this reads "Timezone
						// UTC+0, nautical miles, showing Master Time, Flight Time, GPS Distance,
						// Start and End Locations". With every flag off, it ends in "showing ".
						result = "Timezone UTC" + (this._timeZone >= 0 ? "+" : "") + this._timeZone + ", " + this.DistanceUnitDesc + ", showing " + result;
						break;
				}

				return result;
			}
			// Assignments are discarded; the value is always derived.
			set {}
		}

        public bool ShowMaster
        {
            get { return this._showMaster; }
            set
            {
                if (_showMaster != value)
                {
                    if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
                    {
                        _state = DordaVia.eState.Dirty;
                    }
                }
                _showMaster = value;
            }
        }
        
        public bool ShowDoors 
		{ 
			get {return _showDoors;} 
			set 
			{
				if (_showDoors != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_showDoors = value;
			} 
		} 
		
		public bool ShowEngine 
		{ 
			get {return _showEngine;} 
			set 
			{
				if (_showEngine != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_showEngine = value;
			} 
		} 

		public bool ShowBlock 
		{ 
			get {return _showBlock;} 
			set 
			{
				if (_showBlock != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_showBlock = value;
			} 
		} 

		public bool ShowFlight 
		{ 
			get {return _showFlight;} 
			set 
			{
				if (_showFlight != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_showFlight = value;
			} 
		} 

		public bool ShowEngineCycles 
		{ 
			get {return _showEngineCycles;} 
			set 
			{
				if (_showEngineCycles != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_showEngineCycles = value;
			} 
		} 
		
		public bool ShowAirframeCycles 
		{ 
			get {return _showAirframeCycles;} 
			set 
			{
				if (_showAirframeCycles != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_showAirframeCycles = value;
			} 
		} 
		
		public bool ShowGPS 
		{ 
			get {return _showGPS;} 
			set 
			{
				if (_showGPS != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_showGPS = value;
			} 
		} 
		
		public bool ShowLocations 
		{ 
			get {return _showLocations;} 
			set 
			{
				if (_showLocations != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_showLocations = value;
			} 
		} 
		
		public bool ShowMap 
		{ 
			get {return _showMap;} 
			set 
			{
				if (_showMap != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_showMap = value;
			} 
		} 

		/// <summary>
		/// Offset from UTC in hours, as printed by OptionsDescription; being a double, it can hold
		/// fractional offsets.
		/// </summary>
		public double Timezone 
		{ 
			get {return _timeZone;} 
			set 
			{
				if (_timeZone != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_timeZone = value;
			} 
		} 

		public bool UseLocalTime 
		{ 
			get {return _useLocalTime;} 
			set 
			{
				if (_useLocalTime != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_useLocalTime = value;
			} 
		} 

		public string DistanceUnit 
		{ 
			get {return _distanceUnit;} 
			set 
			{
				if (_distanceUnit != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_distanceUnit = value;
			} 
		}

		/// <summary>
		/// The mapping is case-sensitive, so a lowercase "n" gives "unknown units".
		/// </summary>
		public string DistanceUnitDesc 
		{ 
			get 
			{
				switch (DistanceUnit)
				{
					case "N" : return "nautical miles";
					case "M" : return "statute miles";
					case "K" : return "kilometers";
					default: return "unknown units";
				}
			} 
		}

		public string ClientGroup 
		{ 
			get {return _clientGroup;} 
			set 
			{
				if (_clientGroup != value)
				{
					if (_state != DordaVia.eState.Delete && _state != DordaVia.eState.New)
					{
						_state = DordaVia.eState.Dirty;
					}
				}
				_clientGroup = value;
			} 
		}

		/// <summary>
		/// Sets the state directly and skips the change rule. Assigning Delete here is what sends
		/// Persist down its delete path.
		/// </summary>
		public DordaVia.eState State { get {return _state;} set {_state = value;} }
		
		/// <summary>
		/// True for every state except Clean, so New, Dirty, Delete and Empty all count as changes.
		/// </summary>
		public bool HasChanges()
		{
			return _state == eState.Clean ? false : true;
		}

		/// <summary>
		/// Writes the report once and marks it Clean, and does nothing when State is Clean or the
		/// enum's zero value. A non-empty connection string selects the SQL path, and an empty one
		/// selects the web service. Any other non-zero state matches no case and still becomes
		/// Clean without a write. If a call throws, State is not reset, so a later Persist tries
		/// again.
		/// </summary>
		public void Persist(string pSQLConnection)
		{
			if (_state != DordaVia.eState.Clean && _state != 0)
			{
				if (pSQLConnection != "")
				{
					SqlDataAccess sqlDataAccess = new SqlDataAccess(pSQLConnection);
					switch (_state)
					{
						case DordaVia.eState.New : 
						case DordaVia.eState.Dirty : 
							// Insert and update share pReportMaint. The current _reportId goes in
							// as @ReportID, and the returned scalar becomes _reportId, which is
							// how a New report gets its id. Ids below zero, dates before the year
							// 2000 (for ReportStartDate, only the default DateTime) and an empty
							// LastResult or recipient list are sent as NULL. NumberOfDays is sent
							// only for "Inactive Aircraft Report".
							_reportId 			= System.Convert.ToInt32(sqlDataAccess.ExecuteSpScalar ("pReportMaint", new System.Data.SqlClient.SqlParameter ("@ReportID"				, _reportId),
								new System.Data.SqlClient.SqlParameter ("@SubscriptionID"			, _subscriptionId),
								new System.Data.SqlClient.SqlParameter ("@Description"				, _description),
								new System.Data.SqlClient.SqlParameter ("@ReportType"				, _reportType),
								new System.Data.SqlClient.SqlParameter ("@Frequency"				, _frequency),
								new System.Data.SqlClient.SqlParameter ("@AircraftID"				, _aircraftId > -1 ? (object) _aircraftId : System.DBNull.Value),
								new System.Data.SqlClient.SqlParameter ("@ClientID"					, _clientId > -1 ? (object) _clientId : System.DBNull.Value),
								new System.Data.SqlClient.SqlParameter ("@ClientGroup"				, _clientGroup),
								new System.Data.SqlClient.SqlParameter ("@UserID"					, _userId > -1 ? (object) _userId : System.DBNull.Value),
								new System.Data.SqlClient.SqlParameter ("@Scheduled"				, _scheduled),
								new System.Data.SqlClient.SqlParameter ("@Active"					, _active),
								new System.Data.SqlClient.SqlParameter ("@NumberOfDays"				, _reportType == "Inactive Aircraft Report" ? (object) _numberOfDays : System.DBNull.Value),
								new System.Data.SqlClient.SqlParameter ("@RunDate"					, _runDate < new DateTime (2000, 1, 1) ? System.DBNull.Value : (object) _runDate),
								new System.Data.SqlClient.SqlParameter ("@StartDate"				, _startDate),
								new System.Data.SqlClient.SqlParameter ("@LastRun"					, _lastRun < new DateTime (2000, 1, 1) ? System.DBNull.Value : (object) _lastRun),
								new System.Data.SqlClient.SqlParameter ("@LastResult"				, _lastResult == "" ? System.DBNull.Value : (object) _lastResult),
								new System.Data.SqlClient.SqlParameter ("@NextRun"					, _nextRun < new DateTime (2000, 1, 1) ? System.DBNull.Value : (object) _nextRun),
								new System.Data.SqlClient.SqlParameter ("@EmailRecipients"			, _recipients == "" ? System.DBNull.Value : (object) _recipients),
								new System.Data.SqlClient.SqlParameter ("@ReportStartDate"			, _reportStartDate == new DateTime () ? System.DBNull.Value : (object) _reportStartDate),
								new System.Data.SqlClient.SqlParameter ("@ReportEndDate"			, _reportEndDate < new DateTime (2000, 1, 1) ? System.DBNull.Value : (object) _reportEndDate),
								new System.Data.SqlClient.SqlParameter ("@StartHour"				, _startHour),
								new System.Data.SqlClient.SqlParameter ("@UseStartDate"				, _useStartDate),
								new System.Data.SqlClient.SqlParameter ("@DecimalTime"				, _decimalTime),
								new System.Data.SqlClient.SqlParameter ("@ShowMaster"				, _showMaster),
								new System.Data.SqlClient.SqlParameter ("@ShowDoors"				, _showDoors),
								new System.Data.SqlClient.SqlParameter ("@ShowEngine"				, _showEngine),
								new System.Data.SqlClient.SqlParameter ("@ShowBlock"				, _showBlock),
								new System.Data.SqlClient.SqlParameter ("@ShowFlight"				, _showFlight),
								new System.Data.SqlClient.SqlParameter ("@ShowEngineCycles"			, _showEngineCycles),
								new System.Data.SqlClient.SqlParameter ("@ShowAirframeCycles"		, _showAirframeCycles),
								new System.Data.SqlClient.SqlParameter ("@ShowGPS"					, _showGPS),
								new System.Data.SqlClient.SqlParameter ("@ShowLocations"			, _showLocations),
								new System.Data.SqlClient.SqlParameter ("@ShowMap"					, _showMap),
								new System.Data.SqlClient.SqlParameter ("@Timezone"					, _timeZone),
								new System.Data.SqlClient.SqlParameter ("@DistanceUnit"				, _distanceUnit),
								new System.Data.SqlClient.SqlParameter ("@UseLocalTime"				, _useLocalTime)));
							break;
						case DordaVia.eState.Delete : 
							sqlDataAccess.ExecuteSpNonQuery ("pReportDel", new System.Data.SqlClient.SqlParameter ("@ReportID"				, _reportId));
							break;
					}
				}
				else
				{
					switch (_state)
					{
						case DordaVia.eState.New : 
							// The web service insert passes -1 as the id and keeps the id it
							// returns. Unlike the SQL path, every value goes as it is, with no
							// NULL mapping.
							this._reportId = ApexServices.WS.maintReport (cGeneralFunctions.Subscription.Key, -1, _subscriptionId, _description, _reportType, _startHour,
								_useStartDate, _decimalTime, _frequency, _aircraftId, _clientId, _numberOfDays, _runDate, _active, _scheduled, _startDate, _lastRun, _lastResult, 
								_nextRun, _reportStartDate, _reportEndDate, _recipients, _showMaster, _showDoors, _showEngine, _showBlock, _showFlight, _showEngineCycles, _showAirframeCycles, 
								_showGPS, _showLocations, _showMap, _timeZone, _distanceUnit, _clientGroup, _useLocalTime, _userId);
							break;
						case DordaVia.eState.Dirty : 
							// An update passes the existing id and ignores the return value.
							ApexServices.WS.maintReport (cGeneralFunctions.Subscription.Key, this._reportId, _subscriptionId, _description, _reportType, _startHour,
														 _useStartDate, _decimalTime, _frequency, _aircraftId, _clientId, _numberOfDays, _runDate, _active, _scheduled, _startDate, _lastRun, _lastResult, 
														 _nextRun, _reportStartDate, _reportEndDate,_recipients, _showMaster, _showDoors, _showEngine, _showBlock, _showFlight, _showEngineCycles, _showAirframeCycles, 
														 _showGPS, _showLocations, _showMap, _timeZone, _distanceUnit, _clientGroup, _useLocalTime, _userId);
							break;
						case DordaVia.eState.Delete : 
                            ApexServices.WS.eraseReport(cGeneralFunctions.Subscription.Key, this._reportId);
							break;
					}
				}

				// Setting Clean here means a second Persist with no further changes makes no call.
				_state = DordaVia.eState.Clean;
			}
		}
	}
}
