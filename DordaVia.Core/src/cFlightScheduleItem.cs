/*
 * Holds one scheduled flight or voyage leg in memory (planned and actual times, crew, load, fuel
 * and crew-reported times) and turns those values into display strings through cGeneralFunctions,
 * using the origin or destination timezone and the stored preferences. Most setters move the
 * shared _state field to Dirty when a value really changes. Persist then reads _state to choose
 * between a server save or erase followed by a local cache write, a direct write to a given SQL
 * connection, or a server-only save in direct data mode. Waypoints and manual positions are loaded
 * lazily on first access. CompareTo gives the sort order used when schedule items are ordered in a
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DordaVia
{
	/// <summary>
	/// Marked serializable so whole schedule items can be serialized, and implements IComparable so
	/// that sorting a list of them uses CompareTo at the bottom of the class.
	/// </summary>
	[Serializable()]
	public class cFlightScheduleItem : System.Object, System.IComparable
	{
		/// <summary>
		/// Schedule id. Persist replaces it with the id returned by the server or the stored
		/// procedure. Persist erases on the server only when it is above -1, and skips the local
		/// cache write when it equals -1.
		/// </summary>
		private int _id;
		private DateTime _lastUpdated;
		/// <summary>
		/// Only set by the full constructor; LastPosition treats the default value (tick 0) as no
		/// position and returns an empty string for it.
		/// </summary>
		private DateTime _lastPosition = new DateTime();
		private string _lastUser;
		private DateTime _operationDate;
		private int _cycleNumber;
		private cAircraft _aircraft;
		private cKnownLocation _origin;
		private cKnownLocation _destination;
		private string _flightNumber = "";
		private string _description = "";
		/// <summary>
		/// One-letter time criteria code, "E", "B" or "F"; the Criteria property converts between
		/// these codes and the words shown to users.
		/// </summary>
		private string _criteria = "F";
		private DateTime _plannedDeparture;
		/// <summary>
		/// Stored and sent on save, but the time display properties do not read these fields; they
		/// take the offset from the origin or destination location instead.
		/// </summary>
		private float _plannedDepartureTZ;
		private DateTime _blockStart;
		private DateTime _actualDeparture;
		private DateTime _plannedArrival;
		private float _plannedArrivalTZ;
		private DateTime _actualArrival;
		private DateTime _blockEnd;
		private DateTime _lastRadioCall;
		private string _pilot = "";
		private string _copilot = "";
		private string _crew = "";
		private string _comments = "";
		/// <summary>
		/// Zero means no proximity warning: Warnings skips it and the local cache write stores it
		/// as null.
		/// </summary>
		private int _proximityTrigger;
		/// <summary>
		/// One-letter unit code, "T", "K" or "N", kept normalised by the ProximityType setter.
		/// </summary>
		private string _proximityType = "T";
		private int _etaLatenessTrigger;
		/// <summary>
		/// Drives most computed properties: ETA, TimeToDeparture, the radio call values and the
		/// various status columns all branch on it.
		/// </summary>
		private eFlightScheduleStatus _status;
		private string _email = "";
		private string _sms = "";
		private int _pax;
		private string _paxManifest = "";
		private float _cargo;
		private string _cargoManifest = "";
		/// <summary>
		/// -1 until assigned; both SQL saves store any value of 0 or below as null.
		/// </summary>
		private int _dalraRoId = -1;
		/// <summary>
		/// Display-only flag: its setter leaves _state alone and Persist never sends it.
		/// </summary>
		private bool _highlight;
		private DateTime _loadPortArrival;
		private DateTime _dischargePortDeparture;
		private bool _loadPortArrivalConfirmed;
		private bool _loadPortDepartureConfirmed;
		private bool _dischargePortArrivalConfirmed;
		private bool _dischargePortDepartureConfirmed;
		private bool _breakVoyage;
		/// <summary>
		/// Passed to GetFlightScheduleTime by every local-time display property to choose between
		/// local and UTC formatting.
		/// </summary>
		private bool _useLocalTime = true;
		private string _flightType = "";
		private int _actualPax;
		private float _actualCargo;
		private float _startingFuel;
		private float _fuelUplift;
		private float _fuelCost;
		private float _endingFuel;
		private string _referenceNumber = "";
		private string _captain = "";
		private string _firstOfficer = "";
		private string _cabinCrew = "";
		private string _actualPaxManifest = "";
		private string _actualCargoManifest = "";
		private string _fuelLogCompletedBy = "";
		private string _fuelReceipt = "";
		private string _upliftLocation = "";
		private string _aircraftUseCode = "";
		private DateTime _pilotBlockStart;
		private DateTime _pilotTakeoff;
		private DateTime _pilotLanding;
		private DateTime _pilotBlockEnd;
		private string _defectsReport = "";
		private string _flightReport = "";
		/// <summary>
		/// Waypoint count known before the waypoint collection is loaded. The Waypoints setter sets
		/// it to -1 when the collection is cleared, which makes the next Waypoints read load from
		/// storage again.
		/// </summary>
		private int _waypointCount;

		/// <summary>
		/// Null until Waypoints is first read or assigned; HasChanges and Persist only look at it
		/// once it exists.
		/// </summary>
		private cFlightScheduleWaypoints _waypoints;
		/// <summary>
		/// Null until ManualPositions is first read, then kept for the life of the object unless
		/// replaced through the setter.
		/// </summary>
		private cManualPositions _positions;

		/// <summary>
		/// Lifecycle state read by Persist. Setters only move it to Dirty from a state other than
		/// New or Delete, so a new record keeps being inserted and a record marked for deletion is
		/// not turned back into an update by later edits.
		/// </summary>
		private eState _state;

		/// <summary>
		/// A blank item starts as New, so its first Persist inserts it and takes the returned id.
		/// </summary>
		public cFlightScheduleItem()
		{
			_state = eState.New;
		}

		/// <summary>
		/// Load constructor that fills every persisted field from stored values. Most fields are
		/// assigned directly so nothing is marked Dirty. ProximityType and Status go through their
		/// setters; ProximityType normalises the code, so "K" or "kilometers" becomes "K" and
		/// anything else except "T" or "minutes" becomes "N". Any Dirty marking from those two
		/// setters is discarded because _state is assigned last from pState.
		/// </summary>
		public cFlightScheduleItem(int pId, DateTime pLastUpdated, string pLastUser, DateTime pOperationDate, int pCycleNumber,
			string pFlightNumber, string pFlightType, cAircraft pAircraft, cKnownLocation pOrigin, cKnownLocation pDestination, string pDescription, string pCriteria,
			DateTime pPlannedDeparture, float pPlannedDepartureTZ, DateTime pActualDeparture, DateTime pPlannedArrival, float pPlannedArrivalTZ, DateTime pActualArrival,
			string pCaptain, string pFirstOfficer, string pCrew, string pComments, int pProximityTrigger, string pProximityType, int pETALatenessTrigger,
			eFlightScheduleStatus pStatus, string pEmail, string pSMS, int pPax, string pPaxManifest, float pCargo, string pCargoManifest,
			bool pUseLocalTime, int pDalraRoId, DateTime pLastPosition, DateTime pLoadPortArrival, DateTime pDischargePortDeparture,
			bool pLoadPortArrivalConfirmed, bool pLoadPortDepartureConfirmed, bool pDischargePortArrivalConfirmed, bool pDischargePortDepartureConfirmed,
			bool pBreakVoyage, int pActualPax, string pActualPaxManifest, float pActualCargo, string pActualCargoManifest,
			float pStartingFuel, float pFuelUplift, string pUpliftLocation, float pFuelCost, float pEndingFuel,
			string pFuelReceipt, string pFuelLogCompletedBy, string pAircraftUseCode,
			DateTime pPilotBlockStart, DateTime pPilotTakeoff, DateTime pPilotLanding, DateTime pPilotBlockEnd,
			int pWaypointCount, eState pState)
		{
			_id = pId;
			_lastUpdated = pLastUpdated;
			_lastUser = pLastUser;
			_operationDate = pOperationDate;
			_cycleNumber = pCycleNumber;
			_flightNumber = pFlightNumber;
			_flightType = pFlightType;
			_aircraft = pAircraft;
			_origin = pOrigin;
			_destination = pDestination;
			_description = pDescription;
			_criteria = pCriteria;
			_plannedDeparture = pPlannedDeparture;
			_plannedDepartureTZ = pPlannedDepartureTZ;
			_actualDeparture = pActualDeparture;
			_plannedArrival = pPlannedArrival;
			_plannedArrivalTZ = pPlannedArrivalTZ;
			_actualArrival = pActualArrival;
			_captain = pCaptain;
			_firstOfficer = pFirstOfficer;
			_crew = pCrew;
			_comments = pComments;
			_proximityTrigger = pProximityTrigger;
			ProximityType = pProximityType;
			_etaLatenessTrigger = pETALatenessTrigger;
			Status = pStatus;
			_email = pEmail;
			_sms = pSMS;
			_pax = pPax;
			_paxManifest = pPaxManifest;
			_cargoManifest = pCargoManifest;
			_cargo = pCargo;
			_useLocalTime = pUseLocalTime;
			_dalraRoId = pDalraRoId;
			_lastPosition = pLastPosition;
			_loadPortArrival = pLoadPortArrival;
			_dischargePortDeparture = pDischargePortDeparture;
			_loadPortArrivalConfirmed = pLoadPortArrivalConfirmed;
			_loadPortDepartureConfirmed = pLoadPortDepartureConfirmed;
			_dischargePortArrivalConfirmed = pDischargePortArrivalConfirmed;
			_dischargePortDepartureConfirmed = pDischargePortDepartureConfirmed;
			_breakVoyage = pBreakVoyage;
			_actualPax = pActualPax;
			_actualPaxManifest = pActualPaxManifest;
			_actualCargo = pActualCargo;
			_actualCargoManifest = pActualCargoManifest;
			_startingFuel = pStartingFuel;
			_fuelUplift = pFuelUplift;
			_upliftLocation = pUpliftLocation;
			_fuelCost = pFuelCost;
			_fuelReceipt = pFuelReceipt;
			_fuelLogCompletedBy = pFuelLogCompletedBy;
			_endingFuel = pEndingFuel;
			_aircraftUseCode = pAircraftUseCode;
			_pilotBlockStart = pPilotBlockStart;
			_pilotTakeoff = pPilotTakeoff;
			_pilotLanding = pPilotLanding;
			_pilotBlockEnd = pPilotBlockEnd;
			_waypointCount = pWaypointCount;
			_state = pState;
		}

		/// <summary>
		/// Read-only for callers; only the constructor and Persist change the id.
		/// </summary>
		public int Id
		{
			get { return _id; }
		}

		/// <summary>
		/// Plain flag with no dirty tracking, used only for display.
		/// </summary>
		public bool Highlight
		{
			get { return _highlight; }
			set { _highlight = value; }
		}

		/// <summary>
		/// Like most setters in this class it marks the record Dirty only when the new value
		/// differs and the state is neither New nor Delete, and stores the value in every case.
		/// </summary>
		public int DalraRoId
		{
			get { return _dalraRoId; }
			set
			{
				if (_dalraRoId != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_dalraRoId = value;
			}
		}

		public DateTime LoadPortArrival
		{
			get { return _loadPortArrival; }
			set {
				if (_loadPortArrival != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_loadPortArrival = value; }
		}

		/// <summary>
		/// Dates before the fixed cutoff, including the default value of an unset date, show as an
		/// empty string instead of a year-one date.
		/// </summary>
		public string LoadPortArrivalShortStr
		{
			get { if (LoadPortArrival < new DateTime(2007, 1, 1)) return ""; else return LoadPortArrival.ToShortDateString(); }
		}

		public DateTime DischargePortDeparture
		{
			get { return _dischargePortDeparture; }
			set
			{
				if (_dischargePortDeparture != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_dischargePortDeparture = value;
			}
		}

		/// <summary>
		/// Same cutoff rule as LoadPortArrivalShortStr, applied to the discharge port departure.
		/// </summary>
		public string DischargePortDepartureShortStr
		{
			get { if (DischargePortDeparture < new DateTime(2007, 1, 1)) return ""; else return DischargePortDeparture.ToShortDateString(); }
		}

		public bool LoadPortArrivalConfirmed
		{
			get { return _loadPortArrivalConfirmed; }
			set {
				if (_loadPortArrivalConfirmed != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_loadPortArrivalConfirmed = value; }
		}

		public bool LoadPortDepartureConfirmed
		{
			get { return _loadPortDepartureConfirmed; }
			set {
				if (_loadPortDepartureConfirmed != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_loadPortDepartureConfirmed = value; }
		}

		public bool DischargePortArrivalConfirmed
		{
			get { return _dischargePortArrivalConfirmed; }
			set {
				if (_dischargePortArrivalConfirmed != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_dischargePortArrivalConfirmed = value; }
		}

		public bool DischargePortDepartureConfirmed
		{
			get { return _dischargePortDepartureConfirmed; }
			set {
				if (_dischargePortDepartureConfirmed != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_dischargePortDepartureConfirmed = value; }
		}

		public bool BreakVoyage
		{
			get { return _breakVoyage; }
			set {
				if (_breakVoyage != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_breakVoyage = value; }
		}

		/// <summary>
		/// Changing this flag marks the record Dirty because it is saved and changes how every
		/// local-time string is formatted.
		/// </summary>
		public bool UseLocalTime
		{
			get { return _useLocalTime; }
			set
			{
				if (_useLocalTime != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_useLocalTime = value;
			}
		}

		/// <summary>
		/// Setting this does not mark the record Dirty; Persist sends whatever value is held when
		/// it runs.
		/// </summary>
		public DateTime LastUpdated
		{
			get { return _lastUpdated; }
			set { _lastUpdated = value; }
		}

		/// <summary>
		/// Returns an empty string for the unset value and otherwise the culture-formatted date and
		/// time with a " UTC" label appended.
		/// </summary>
		public string LastPosition
		{
			get
			{
				if (_lastPosition == new DateTime(0))
					return "";
				return _lastPosition.ToString() + " UTC";
			}
		}

		/// <summary>
		/// Like LastUpdated, this is plain storage without dirty tracking, sent by Persist with the
		/// rest of the record.
		/// </summary>
		public string LastUser
		{
			get { return _lastUser; }
			set { _lastUser = value; }
		}

		public DateTime OperationDate
		{
			get { return _operationDate; }
			set
			{
				if (_operationDate != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_operationDate = value;
			}
		}

		/// <summary>
		/// Culture-dependent short date of the operation date, with no cutoff check, so an unset
		/// date shows as year one.
		/// </summary>
		public string OperationDateStr
		{
			get { return _operationDate.ToShortDateString(); }
		}

		public int CycleNumber
		{
			get { return _cycleNumber; }
			set
			{
				if (_cycleNumber != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_cycleNumber = value;
			}
		}

		public string FlightNumber
		{
			get { return _flightNumber; }
			set
			{
				if (_flightNumber != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_flightNumber = value;
			}
		}

		/// <summary>
		/// Compares aircraft by AircraftId rather than by reference, so assigning another instance
		/// of the same aircraft does not mark the record Dirty, while a change to or from null
		/// does.
		/// </summary>
		public cAircraft AircraftObj
		{
			get { return _aircraft; }
			set
			{
				if ((_state != eState.Delete && _state != eState.New) && (_aircraft == null && value != null || _aircraft != null && value == null || _aircraft != null && value != null && _aircraft.AircraftId != value.AircraftId))
					_state = eState.Dirty;
				_aircraft = value;
			}
		}

		/// <summary>
		/// With no aircraft set, reading ClientGroup throws NullReferenceException; it is caught,
		/// reported through ApplicationError, and an empty string is returned.
		/// </summary>
		public string ClientGroup
		{
			get {
				try
				{
					return _aircraft.ClientGroup;
				}
				catch (Exception ex)
				{
					cGeneralFunctions.ApplicationError(ex);
					return "";
				}
			}
		}

		/// <summary>
		/// Returns the aircraft's MapRegistration, with the same catch-and-report handling as
		/// ClientGroup when no aircraft is set.
		/// </summary>
		public string Aircraft
		{
			get
			{
				try
				{
					return _aircraft.MapRegistration;
				}
				catch (Exception ex)
				{
					cGeneralFunctions.ApplicationError(ex);
					return "";
				}
			}
		}

		/// <summary>
		/// Returns the aircraft's DisplayRegistration; a missing aircraft is reported through
		/// ApplicationError and yields an empty string.
		/// </summary>
		public string Registration
		{
			get
			{
				try
				{
					return _aircraft.DisplayRegistration;
				}
				catch (Exception ex)
				{
					cGeneralFunctions.ApplicationError(ex);
					return "";
				}
			}
		}

		/// <summary>
		/// Returns MapRegistration, the same value as the Aircraft property, but tests for null
		/// first, so a missing aircraft gives an empty string without an error being reported.
		/// </summary>
		public string DisplayRegistration
		{
			get {
				if (_aircraft == null)
					return "";
				return _aircraft.MapRegistration;
			}
		}

		/// <summary>
		/// Returns the aircraft's DisplayCallSign, with the same error reporting as ClientGroup
		/// when no aircraft is set.
		/// </summary>
		public string CallSign
		{
			get
			{
				try
				{
					return _aircraft.DisplayCallSign;
				}
				catch (Exception ex)
				{
					cGeneralFunctions.ApplicationError(ex);
					return "";
				}
			}
		}

		/// <summary>
		/// Locations are compared by Id, so replacing the origin with another object for the same
		/// location leaves the state unchanged.
		/// </summary>
		public cKnownLocation OriginObj
		{
			get { return _origin; }
			set
			{
				if ((_origin == null && value != null || _origin != null && value == null || _origin != null && value != null && _origin.Id != value.Id) && _state != eState.Delete && _state != eState.New)
					_state = eState.Dirty;
				_origin = value;
			}
		}

		/// <summary>
		/// A location with Id 0 is treated as no location. The ICAO prefix is added only when the
		/// code is not blank, e.g. code "XXXX" and description "Main Base" give "XXXX - Main Base",
		/// and a blank code gives just "Main Base".
		/// </summary>
		public string Origin
		{
			get {
				if (_origin == null || _origin.Id == 0)
					return "";
				return (_origin.ICAOCode.Trim() != "" ? _origin.ICAOCode + " - " : "") + _origin.Description;
			}
		}

		/// <summary>
		/// Same Id-based change test as OriginObj, applied to the destination.
		/// </summary>
		public cKnownLocation DestinationObj
		{
			get { return _destination; }
			set
			{
				if ((_destination == null && value != null || _destination != null && value == null || _destination != null && value != null && _destination.Id != value.Id) && _state != eState.Delete && _state != eState.New)
					_state = eState.Dirty;
				_destination = value;
			}
		}

		/// <summary>
		/// Same formatting as Origin, using the destination; Id 0 or null gives an empty string.
		/// </summary>
		public string Destination
		{
			get {
				if (_destination == null || _destination.Id == 0)
					return "";
				return (_destination.ICAOCode.Trim() != "" ? _destination.ICAOCode + " - " : "") + _destination.Description;
			}
		}

		/// <summary>
		/// Raw destination ICAO code; unlike Destination it does not treat Id 0 as empty, and it
		/// adds no description.
		/// </summary>
		public string ICAO
		{
			get {
				if (_destination == null)
					return "";
				return _destination.ICAOCode;
			}
		}

		/// <summary>
		/// Shows "-" unless the flight is InFlight and both a destination and the aircraft's latest
		/// position exist. The ETA is computed from that position's time, coordinates and TrueSpeed
		/// against the destination coordinates, using the current preferences.
		/// </summary>
		public string ETA
		{
			get
			{
				try
				{
					// Any exception while reading the aircraft position chain is reported and
					// turned into an empty string, so an ETA failure never breaks a grid row.
					if (_destination == null || _aircraft == null || _aircraft.Positions.EndPosition == null || _status != eFlightScheduleStatus.InFlight)
						return "-";
					return cGeneralFunctions.CalculateFullETA(_aircraft.Positions.EndPosition.PositionDateObj, _destination.Latitude, _destination.Longitude, _aircraft.Positions.EndPosition.Latitude, _aircraft.Positions.EndPosition.Longitude, _aircraft.Positions.EndPosition.TrueSpeed, cGeneralFunctions.Preferences);
				}
				catch (Exception ex)
				{
					cGeneralFunctions.ApplicationError(ex);
					return "";
				}
			}
		}

		/// <summary>
		/// Minutes of lateness before an ETA warning; zero disables it, and Warnings and the local
		/// cache write treat it the same way.
		/// </summary>
		public int ETALatenessTrigger
		{
			get { return _etaLatenessTrigger; }
			set
			{
				if (_etaLatenessTrigger != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_etaLatenessTrigger = value;
			}
		}

		/// <summary>
		/// Unlike ETA this is not limited to InFlight: any item whose aircraft has a latest
		/// position shows the distance to the destination, converted to the preferred unit by
		/// ConvertDistance.
		/// </summary>
		public string Distance
		{
			get
			{
				if (_destination == null || _aircraft == null || _aircraft.Positions.EndPosition == null)
					return "-";
				return cGeneralFunctions.ConvertDistance(cGeneralFunctions.Preferences, cGeneralFunctions.CalculateDistance(_destination.Latitude, _destination.Longitude, _aircraft.Positions.EndPosition.Latitude, _aircraft.Positions.EndPosition.Longitude), true);
			}
		}

		public string Description
		{
			get { return _description; }
			set
			{
				if (_description != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_description = value;
			}
		}
		/// <summary>
		/// The getter maps "E" to "Engine", "B" to "Block" and every other code to "Flight".
		/// </summary>
		public string Criteria
		{
			get
			{
				switch (_criteria)
				{
					case "E":
						return "Engine";
					case "B":
						return "Block";
					default:
						return "Flight";
				}
			}
			// The setter only recognises the display words: "Engine" stores "E", "Block" stores
			// "B", and any other input, including an empty string, stores "F".
			set
			{
				string newValue = "F";
				switch (value)
				{
					case "Engine":
						newValue = "E";
						break;
					case "Block":
						newValue = "B";
						break;
					default:
						newValue = "F";
						break;
				}
				if (_criteria != newValue)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_criteria = newValue;
			}
		}
		/// <summary>
		/// Shows "?" when either planned time is unset; otherwise the whole-minute span from
		/// planned departure to planned arrival goes to ConvertTimeSpan, e.g. 08:00 to 09:30 gives
		/// 90 minutes.
		/// </summary>
		public string FlightDuration
		{
			get {
				if (_plannedDeparture == DateTime.MinValue || _plannedArrival == DateTime.MinValue)
					return "?";
				else
					return cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32((_plannedArrival - _plannedDeparture).TotalMinutes), true);
			}
		}

		public DateTime PlannedDeparture
		{
			get { return _plannedDeparture; }
			set {
				if (_plannedDeparture != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_plannedDeparture = value; }
		}

		/// <summary>
		/// Full culture-formatted date and time, with the same cutoff rule that hides unset dates.
		/// </summary>
		public string PlannedDepartureStr
		{
			get { if (PlannedDeparture < new DateTime(2007, 1, 1)) return ""; else return PlannedDeparture.ToString(); }
		}

		public string PlannedDepartureShortStr
		{
			get { if (PlannedDeparture < new DateTime(2007, 1, 1)) return ""; else return PlannedDeparture.ToShortDateString(); }
		}

		/// <summary>
		/// Formats the planned departure with the origin location's timezone, falling back to
		/// offset 0 when no origin is set, in local or UTC form according to _useLocalTime.
		/// </summary>
		public string PlannedDepartureTimeStr
		{
			get
			{
				if (PlannedDeparture < new DateTime(2007, 1, 1)) return "";
				double origTZ = (_origin == null ? 0 : _origin.Timezone);
				return cGeneralFunctions.GetFlightScheduleTime(PlannedDeparture, origTZ, OperationDate, _useLocalTime, true);
			}
		}

		/// <summary>
		/// Same departure time forced to offset 0 with the local-time option off, giving the UTC
		/// form whatever UseLocalTime says.
		/// </summary>
		public string PlannedDepartureTimeStrZulu
		{
			get
			{
				if (PlannedDeparture < new DateTime(2007, 1, 1)) return "";
				return cGeneralFunctions.GetFlightScheduleTime(PlannedDeparture, 0, OperationDate, false, false);
			}
		}

		public float PlannedDepartureTZ
		{
			get { return _plannedDepartureTZ; }
			set
			{
				if (_plannedDepartureTZ != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_plannedDepartureTZ = value;
			}
		}

		/// <summary>
		/// Pending items show how far away the planned departure is. The planned time is treated as
		/// UTC: ts is now minus planned, so a positive value means it has passed. With FFMoveActive
		/// 15, planned 10:00 and now 10:20 give 20 minutes plus " overdue", while now 09:40 gives
		/// 20 minutes with no suffix. Non-pending items show the status text instead.
		/// </summary>
		public string TimeToDeparture
		{
			get
			{
				if (PlannedDeparture == DateTime.MinValue)
					return "unknown";
				else if (Status != eFlightScheduleStatus.Pending)
					return cGeneralFunctions.ConvertFlightScheduleStatus(Status, false);
				else
				{
					TimeSpan ts = DateTime.UtcNow - PlannedDeparture;
					string strTime = cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(Math.Abs(ts.TotalMinutes)), true);
					return strTime + (ts.TotalMinutes > Config.FFMoveActive ? " overdue" : "");
				}
			}
		}

		public DateTime ActualDeparture
		{
			get { return _actualDeparture; }
			set {
				if (_actualDeparture != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_actualDeparture = value; }
		}

		/// <summary>
		/// With no actual departure, a cancelled flight shows "n/a" and any other flight shows an
		/// empty string; DepartureDifference relies on that empty string to detect a missing time.
		/// </summary>
		public string ActualDepartureTimeStr
		{
			get
			{
				if (ActualDeparture < new DateTime(2007, 1, 1))
				{
					if (Status == eFlightScheduleStatus.Cancelled)
						return "n/a";
					return "";
				}
				// Actual departure is shown in the origin timezone, like the planned departure, so
				// both columns can be compared by eye.
				double origTZ = (_origin == null ? 0 : _origin.Timezone);
				return cGeneralFunctions.GetFlightScheduleTime(ActualDeparture, origTZ, OperationDate, _useLocalTime, true);
			}
			set
			{
				//empty set purely to allow preferences trigger to refresh
			}
		}

		/// <summary>
		/// Cancelled wins over everything else. Otherwise the rounded minute difference is worded,
		/// e.g. planned 10:00 and actual 10:07 give "7 min late", and actual 09:55 gives "5 min
		/// early".
		/// </summary>
		public string DepartureDifference
		{
			get
			{
				if (_status == eFlightScheduleStatus.Cancelled)
					return "Cancelled";
				if (PlannedDepartureTimeStr == "" || ActualDepartureTimeStr == "")
					return "";
				int diff = DepartureDifferenceObj;
				if (diff != 0)
					return Math.Abs(diff).ToString() + " min " + (diff > 0 ? "late" : "early");
				else
					return "on time";
			}
		}

		/// <summary>
		/// Returns 0 when either time is missing, the same as an on-time flight, so callers that
		/// need to tell those apart must check the string properties. The minutes come from the raw
		/// fields, not the timezone-adjusted strings.
		/// </summary>
		public int DepartureDifferenceObj
		{
			get
			{
				if (PlannedDepartureTimeStr == "" || ActualDepartureTimeStr == "")
					return 0;
				return (int)Math.Round((_actualDeparture - _plannedDeparture).TotalMinutes, 0);
			}
		}

		public DateTime PlannedArrival
		{
			get { return _plannedArrival; }
			set
			{
				if (_plannedArrival != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_plannedArrival = value;
			}
		}

		public string PlannedArrivalStr
		{
			get { if (PlannedArrival < new DateTime(2007, 1, 1)) return ""; else return PlannedArrival.ToString(); }
		}

		public string PlannedArrivalShortStr
		{
			get { if (PlannedArrival < new DateTime(2007, 1, 1)) return ""; else return PlannedArrival.ToShortDateString(); }
		}

		/// <summary>
		/// Arrival times use the destination timezone, falling back to offset 0 when no destination
		/// is set.
		/// </summary>
		public string PlannedArrivalTimeStr
		{
			get
			{
				if (PlannedArrival < new DateTime(2007, 1, 1)) return "";
				double destTZ = (_destination == null ? 0 : _destination.Timezone);
				return cGeneralFunctions.GetFlightScheduleTime(PlannedArrival, destTZ, OperationDate, _useLocalTime, true);
			}
		}

		/// <summary>
		/// UTC form of the planned arrival, independent of the UseLocalTime flag.
		/// </summary>
		public string PlannedArrivalTimeStrZulu
		{
			get
			{
				if (PlannedArrival < new DateTime(2007, 1, 1)) return "";
				return cGeneralFunctions.GetFlightScheduleTime(PlannedArrival, 0, OperationDate, false, false);
			}
		}

		public float PlannedArrivalTZ
		{
			get { return _plannedArrivalTZ; }
			set
			{
				if (_plannedArrivalTZ != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_plannedArrivalTZ = value;
			}
		}

		public DateTime ActualArrival
		{
			get { return _actualArrival; }
			set {
				if (_actualArrival != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_actualArrival = value; }
		}

		/// <summary>
		/// Same empty and "n/a" rules as ActualDepartureTimeStr, using the destination timezone.
		/// </summary>
		public string ActualArrivalTimeStr
		{
			get
			{
				if (ActualArrival < new DateTime(2007, 1, 1))
				{
					if (Status == eFlightScheduleStatus.Cancelled)
						return "n/a";
					return "";
				}
				double destTZ = (_destination == null ? 0 : _destination.Timezone);
				return cGeneralFunctions.GetFlightScheduleTime(ActualArrival, destTZ, OperationDate, _useLocalTime, true);
			}
			set
			{
				//empty set purely to allow preferences trigger to refresh
			}
		}

		/// <summary>
		/// Worded arrival difference, built the same way as DepartureDifference.
		/// </summary>
		public string ArrivalDifference
		{
			get
			{
				if (_status == eFlightScheduleStatus.Cancelled)
					return "Cancelled";
				if (PlannedArrivalTimeStr == "" || ActualArrivalTimeStr == "")
					return "";
				int diff = ArrivalDifferenceObj;
				if (diff != 0)
					return Math.Abs(diff).ToString() + " min " + (diff > 0 ? "late" : "early");
				else
					return "on time";
			}
		}

		/// <summary>
		/// Rounded minutes of actual minus planned arrival; positive means late, and 0 is also
		/// returned when either time is missing.
		/// </summary>
		public int ArrivalDifferenceObj
		{
			get
			{
				if (PlannedArrivalTimeStr == "" || ActualArrivalTimeStr == "")
					return 0;
				return (int)Math.Round((_actualArrival - _plannedArrival).TotalMinutes, 0);
			}
		}

		public string Email
		{
			get { return _email; }
			set {
				if (_email != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_email = value; }
		}

		public string SMS
		{
			get { return _sms; }
			set {
				if (_sms != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_sms = value; }
		}

		public int Pax
		{
			get { return _pax; }
			set {
				if (_pax != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_pax = value; }
		}

		/// <summary>
		/// Reading the manifest rewrites bare "\n" line breaks to "\r\n" when the text has no "\r"
		/// at all and its first "\n" is past the first character, e.g. "A\nB" becomes "A\r\nB". The
		/// rewrite is written back to the field without marking the record Dirty.
		/// </summary>
		public string PaxManifest
		{
			get
			{
				if (_paxManifest.IndexOf('\n') > 0 && _paxManifest.IndexOf('\r') < 0)
					_paxManifest = System.Text.RegularExpressions.Regex.Replace(_paxManifest, "\n", "\r\n");
				return _paxManifest;
			}
			set {
				if (_paxManifest != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_paxManifest = value; }
		}

		public float Cargo
		{
			get { return _cargo; }
			set {
				if (_cargo != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_cargo = value; }
		}

		/// <summary>
		/// The getter trims, but the setter compares against the untrimmed field, so writing back
		/// the trimmed text of a padded manifest counts as a change.
		/// </summary>
		public string CargoManifest
		{
			get { return _cargoManifest.Trim(); }
			set
			{
				if (_cargoManifest != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_cargoManifest = value;
			}
		}

		public string Crew
		{
			get { return _crew; }
			set
			{
				if (_crew != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_crew = value;
			}
		}

		public string Comments
		{
			get { return _comments; }
			set {
				if (_comments != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_comments = value; }
		}

		/// <summary>
		/// Returns 0 when either planned time is unset. Otherwise Convert.ToInt32 rounds the minute
		/// span to the nearest whole number, half values to even, and the result is negative when
		/// the arrival is before the departure.
		/// </summary>
		public int PlannedDuration
		{
			get {
				if (_plannedDeparture != new DateTime())
					if (_plannedArrival != new DateTime())
						return System.Convert.ToInt32((_plannedArrival - _plannedDeparture).TotalMinutes);
				return 0;
			}
		}

		/// <summary>
		/// Same calculation as PlannedDuration, applied to the actual departure and arrival times.
		/// </summary>
		public int ActualDuration
		{
			get
			{
				if (_actualDeparture != new DateTime())
					if (_actualArrival != new DateTime())
						return System.Convert.ToInt32((_actualArrival - _actualDeparture).TotalMinutes);
				return 0;
			}
		}

		public int ProximityTrigger
		{
			get { return _proximityTrigger; }
			set
			{
				if (_proximityTrigger != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_proximityTrigger = value;
			}
		}

		/// <summary>
		/// The getter turns the stored code into a unit word: "T" gives minutes, "K" gives
		/// kilometers, and anything else gives nautical miles.
		/// </summary>
		public string ProximityType
		{
			get
			{
				switch (_proximityType)
				{
					case "T":
						return "minutes";
					case "K":
						return "kilometers";
					default:
						return "nautical miles";
				}
			}
			// Accepts either the code or the unit word, so values from the database and from the
			// UI both work; any unrecognised input is stored as "N".
			set
			{
				string newValue = "T";
				switch (value)
				{
					case "T":
					case "minutes":
						newValue = "T";
						break;
					case "K":
					case "kilometers":
						newValue = "K";
						break;
					default:
						newValue = "N";
						break;
				}
				if (_proximityType != newValue)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_proximityType = newValue;
			}
		}

		/// <summary>
		/// A status change marks the record Dirty like any other field; many display properties
		/// below read _status directly.
		/// </summary>
		public eFlightScheduleStatus Status
		{
			get { return _status; }
			set
			{
				if (_status != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_status = value;
			}
		}

		public string FlightType
		{
			get { return _flightType; }
			set
			{
				if (_flightType != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_flightType = value;
			}
		}

		public string Captain
		{
			get { return _captain; }
			set
			{
				if (_captain != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_captain = value;
			}
		}

		public string FirstOfficer
		{
			get { return _firstOfficer; }
			set
			{
				if (_firstOfficer != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_firstOfficer = value;
			}
		}

		public string ActualPaxManifest
		{
			get { return _actualPaxManifest; }
			set
			{
				if (_actualPaxManifest != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_actualPaxManifest = value;
			}
		}

		public string ActualCargoManifest
		{
			get { return _actualCargoManifest; }
			set
			{
				if (_actualCargoManifest != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_actualCargoManifest = value;
			}
		}

		public string FuelReceipt
		{
			get { return _fuelReceipt; }
			set
			{
				if (_fuelReceipt != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_fuelReceipt = value;
			}
		}

		public string FuelLogCompletedBy
		{
			get { return _fuelLogCompletedBy; }
			set
			{
				if (_fuelLogCompletedBy != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_fuelLogCompletedBy = value;
			}
		}

		/// <summary>
		/// Empty unless the flight is InFlight, Closed or ClosedManual. Then "Missing" when the
		/// crew block start is unset and FFRequireCrewBlock is on, or the automatic block start is
		/// unset and FFRequireAutoBlock is on; otherwise "OK".
		/// </summary>
		public string OperationalStatus
		{
			get
			{
				if (_status != eFlightScheduleStatus.InFlight && _status != eFlightScheduleStatus.Closed && _status != eFlightScheduleStatus.ClosedManual)
					return "";
				if (_pilotBlockStart == DateTime.MinValue && Config.FFRequireCrewBlock)
					return "Missing";
				if (_blockStart == DateTime.MinValue && Config.FFRequireAutoBlock)
					return "Missing";
				return "OK";
			}
		}

		/// <summary>
		/// Same checks and results as OperationalStatus, exposed under its own name.
		/// </summary>
		public string BlockStatus
		{
			get
			{
				if (_status != eFlightScheduleStatus.InFlight && _status != eFlightScheduleStatus.Closed && _status != eFlightScheduleStatus.ClosedManual)
					return "";
				if (_pilotBlockStart == DateTime.MinValue && Config.FFRequireCrewBlock)
					return "Missing";
				if (_blockStart == DateTime.MinValue && Config.FFRequireAutoBlock)
					return "Missing";
				return "OK";
			}
		}

		/// <summary>
		/// Same checks and results as OperationalStatus.
		/// </summary>
		public string FlightStatus
		{
			get
			{
				if (_status != eFlightScheduleStatus.InFlight && _status != eFlightScheduleStatus.Closed && _status != eFlightScheduleStatus.ClosedManual)
					return "";
				if (_pilotBlockStart == DateTime.MinValue && Config.FFRequireCrewBlock)
					return "Missing";
				if (_blockStart == DateTime.MinValue && Config.FFRequireAutoBlock)
					return "Missing";
				return "OK";
			}
		}

		/// <summary>
		/// "100%" as soon as either planned time is set, and "0%" when both are unset.
		/// </summary>
		public string PlannedStatus
		{
			get
			{
				if (_plannedDeparture != DateTime.MinValue || _plannedArrival != DateTime.MinValue)
					return "100%";
				return "0%";
			}
		}

		/// <summary>
		/// Same block start checks as OperationalStatus.
		/// </summary>
		public string BlockStartStatus
		{
			get
			{
				if (_status != eFlightScheduleStatus.InFlight && _status != eFlightScheduleStatus.Closed && _status != eFlightScheduleStatus.ClosedManual)
					return "";
				if (_pilotBlockStart == DateTime.MinValue && Config.FFRequireCrewBlock)
					return "Missing";
				if (_blockStart == DateTime.MinValue && Config.FFRequireAutoBlock)
					return "Missing";
				return "OK";
			}
		}

		/// <summary>
		/// For InFlight or closed flights the crew takeoff is required only when
		/// FFRequireCrewFlight is on, but a missing actual departure always gives "Missing".
		/// </summary>
		public string TakeoffStatus
		{
			get
			{
				if (_status != eFlightScheduleStatus.InFlight && _status != eFlightScheduleStatus.Closed && _status != eFlightScheduleStatus.ClosedManual)
					return "";
				if (_pilotTakeoff == DateTime.MinValue && Config.FFRequireCrewFlight)
					return "Missing";
				if (_actualDeparture == DateTime.MinValue)
					return "Missing";
				return "OK";
			}
		}

		/// <summary>
		/// Only closed flights are checked, since an InFlight flight has not landed; a missing
		/// actual arrival always gives "Missing", and a missing crew landing does so only when
		/// FFRequireCrewFlight is on.
		/// </summary>
		public string LandingStatus
		{
			get
			{
				if (_status != eFlightScheduleStatus.Closed && _status != eFlightScheduleStatus.ClosedManual)
					return "";
				if (_pilotLanding == DateTime.MinValue && Config.FFRequireCrewFlight)
					return "Missing";
				if (_actualArrival == DateTime.MinValue)
					return "Missing";
				return "OK";
			}
		}

		/// <summary>
		/// Closed flights only; the crew block end and the automatic block end are checked under
		/// the same configuration switches as the block start.
		/// </summary>
		public string BlockEndStatus
		{
			get
			{
				if (_status != eFlightScheduleStatus.Closed && _status != eFlightScheduleStatus.ClosedManual)
					return "";
				if (_pilotBlockEnd == DateTime.MinValue && Config.FFRequireCrewBlock)
					return "Missing";
				if (_blockEnd == DateTime.MinValue && Config.FFRequireAutoBlock)
					return "Missing";
				return "OK";
			}
		}

		/// <summary>
		/// An FFRadioCallInterval of 0 turns radio calls off and returns the unset date. Otherwise
		/// the interval is added to the last radio call, or to the actual departure when no call
		/// exists, e.g. interval 30 and last call 10:15 give 10:45.
		/// </summary>
		public DateTime NextRadioCall
		{
			get {
				if (Config.FFRadioCallInterval == 0)
					return new DateTime();
				if (LastRadioCall != DateTime.MinValue)
					return LastRadioCall.AddMinutes(Config.FFRadioCallInterval);
				else if (_actualDeparture != DateTime.MinValue)
					return _actualDeparture.AddMinutes(Config.FFRadioCallInterval);
				return new DateTime();
			}
		}

		/// <summary>
		/// Shifts the next call by the preference TimezoneAdjustment hours for display, and leaves
		/// an unset date unset instead of shifting it.
		/// </summary>
		public DateTime NextRadioCallAdj
		{
			get
			{
				if (NextRadioCall == DateTime.MinValue)
					return new DateTime();
				return NextRadioCall.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);
			}
		}

		/// <summary>
		/// Only InFlight flights have a last radio call. Reading ManualPositions here triggers the
		/// lazy load, and the call time is taken from the last entry in that collection.
		/// </summary>
		public DateTime LastRadioCall
		{
			get
			{
				if (_status != eFlightScheduleStatus.InFlight || ManualPositions == null || _positions.Count == 0)
					return DateTime.MinValue;
				return ((cManualPosition)_positions[_positions.Count - 1]).PositionDateObj;
			}
		}

		/// <summary>
		/// Empty unless InFlight. Shows whole minutes until the next call while it is in the
		/// future, and "NOW" otherwise; an unset next call is never in the future, so it also gives
		/// "NOW".
		/// </summary>
		public string RadioCallDue
		{
			get {
				if (_status != eFlightScheduleStatus.InFlight)
					return "";
				if (NextRadioCall > DateTime.UtcNow)
					return (Convert.ToInt32((NextRadioCall - DateTime.UtcNow).TotalMinutes)).ToString() + " min";
				return "NOW";
			}
		}

		/// <summary>
		/// Only the starting fuel figure is shown, in the default float format.
		/// </summary>
		public string FuelDetails
		{
			get {
				return _startingFuel.ToString();
			}
		}

		/// <summary>
		/// Starts from the status text; for Pending items it inspects the wording of
		/// TimeToDeparture, e.g. "Pending - departure in 20 min" or "... - departure is 20 min
		/// overdue", with the exact words coming from the conversion functions.
		/// </summary>
		public string StatusSummary
		{
			get {
				string rtn = cGeneralFunctions.ConvertFlightScheduleStatus(Status, false);
				if (Status == eFlightScheduleStatus.Pending)
				{
					if (TimeToDeparture.IndexOf("overdue") > -1)
						rtn += " - departure is " + TimeToDeparture;
					else if (TimeToDeparture.IndexOf("unknown") > -1)
						rtn += " - unknown departure time.";
					else
						rtn += " - departure in " + TimeToDeparture;
				}
				return rtn;
			}
		}

		/// <summary>
		/// Raw access to the lifecycle state with no rules, so callers can mark an item Delete or
		/// Clean directly before or after Persist.
		/// </summary>
		public eState State
		{
			get
			{
				return _state;
			}
			set
			{
				_state = value;
			}
		}

		/// <summary>
		/// Before the waypoints are loaded this reports the stored count, turning the cleared
		/// marker -1 into 0; after loading it reports the live collection count, so unsaved
		/// additions are included.
		/// </summary>
		public int WaypointCount
		{
			get
			{
				if (_waypoints == null)
				{
					if (_waypointCount != -1)
						return _waypointCount;
					else
						return 0;
				}
				else
					return Waypoints.Count;
			}
		}

		/// <summary>
		/// Builds a comma-separated warning list, e.g. proximity 10 with type "K" and lateness 15
		/// give "10 kilometers proximity, 15 minutes overtime"; zero triggers are left out, and
		/// both zero give an empty string.
		/// </summary>
		public string Warnings
		{
			get {
				string proximityStr = "";
				if (_proximityTrigger > 0)
					proximityStr = _proximityTrigger.ToString() + " " + ProximityType + " proximity";
				if (_etaLatenessTrigger > 0)
					proximityStr = proximityStr + (proximityStr == "" ? "" : ", ") + _etaLatenessTrigger.ToString() + " minutes overtime";
				return proximityStr;
			}
		}

		/// <summary>
		/// Actual load and fuel figures use the same dirty rule as the other setters; the saves
		/// store values of 0 or below as null.
		/// </summary>
		public int ActualPax
		{
			get { return _actualPax; }
			set {
				if (_actualPax != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_actualPax = value; }
		}

		public float ActualCargo
		{
			get { return _actualCargo; }
			set {
				if (_actualCargo != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_actualCargo = value; }
		}

		public float StartingFuel
		{
			get { return _startingFuel; }
			set {
				if (_startingFuel != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_startingFuel = value; }
		}

		public float FuelUplift
		{
			get { return _fuelUplift; }
			set {
				if (_fuelUplift != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_fuelUplift = value; }
		}

		public string UpliftLocation
		{
			get { return _upliftLocation; }
			set
			{
				if (_upliftLocation != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_upliftLocation = value;
			}
		}

		public float FuelCost
		{
			get { return _fuelCost; }
			set {
				if (_fuelCost != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_fuelCost = value; }
		}

		public float EndingFuel
		{
			get { return _endingFuel; }
			set
			{
				if (_endingFuel != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_endingFuel = value;
			}
		}

		/// <summary>
		/// Stored and sent with every save; an empty string is stored as null in both SQL paths.
		/// </summary>
		public string AircraftUseCode
		{
			get { return _aircraftUseCode; }
			set
			{
				if (_aircraftUseCode != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_aircraftUseCode = value;
			}
		}

		/// <summary>
		/// Crew-reported block start; OperationalStatus and the block status properties check it
		/// when FFRequireCrewBlock is on.
		/// </summary>
		public DateTime PilotBlockStart
		{
			get { return _pilotBlockStart; }
			set {
				if (_pilotBlockStart != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_pilotBlockStart = value; }
		}

		/// <summary>
		/// Crew departure-side times (block start and takeoff) are formatted in the origin
		/// timezone; an unset time shows "n/a" for cancelled flights and an empty string otherwise.
		/// </summary>
		public string PilotBlockStartStr
		{
			get
			{
				if (PilotBlockStart < new System.DateTime(2007, 1, 1))
				{
					if (Status == eFlightScheduleStatus.Cancelled)
						return "n/a";
					return "";
				}
				double origTZ = (_origin == null ? 0 : _origin.Timezone);
				return cGeneralFunctions.GetFlightScheduleTime(PilotBlockStart, origTZ, OperationDate, _useLocalTime, true);
			}
			set
			{
				//empty set purely to allow preferences trigger to refresh
			}
		}

		/// <summary>
		/// Crew-reported takeoff; besides TakeoffStatus it is the first choice for the start of the
		/// ManualPositions window.
		/// </summary>
		public DateTime PilotTakeoff
		{
			get { return _pilotTakeoff; }
			set {
				if (_pilotTakeoff != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_pilotTakeoff = value; }
		}

		/// <summary>
		/// Formatted like PilotBlockStartStr, using the origin timezone.
		/// </summary>
		public string PilotTakeoffStr
		{
			get
			{
				if (PilotTakeoff < new System.DateTime(2007, 1, 1))
				{
					if (Status == eFlightScheduleStatus.Cancelled)
						return "n/a";
					return "";
				}
				double origTZ = (_origin == null ? 0 : _origin.Timezone);
				return cGeneralFunctions.GetFlightScheduleTime(PilotTakeoff, origTZ, OperationDate, _useLocalTime, true);
			}
			set
			{
				//empty set purely to allow preferences trigger to refresh
			}
		}

		/// <summary>
		/// Crew-reported landing; it is also the first choice for the end of the ManualPositions
		/// window.
		/// </summary>
		public DateTime PilotLanding
		{
			get { return _pilotLanding; }
			set {
				if (_pilotLanding != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_pilotLanding = value; }
		}

		/// <summary>
		/// Crew arrival-side times (landing and block end) are formatted in the destination
		/// timezone instead of the origin.
		/// </summary>
		public string PilotLandingStr
		{
			get
			{
				if (PilotLanding < new System.DateTime(2007, 1, 1))
				{
					if (Status == eFlightScheduleStatus.Cancelled)
						return "n/a";
					return "";
				}
				double destTZ = (_destination == null ? 0 : _destination.Timezone);
				return cGeneralFunctions.GetFlightScheduleTime(PilotLanding, destTZ, OperationDate, _useLocalTime, true);
			}
			set
			{
				//empty set purely to allow preferences trigger to refresh
			}
		}

		public DateTime PilotBlockEnd
		{
			get { return _pilotBlockEnd; }
			set {
				if (_pilotBlockEnd != value)
				{
					if (_state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
				}
				_pilotBlockEnd = value; }
		}

		/// <summary>
		/// Formatted like PilotLandingStr, using the destination timezone.
		/// </summary>
		public string PilotBlockEndStr
		{
			get
			{
				if (PilotBlockEnd < new System.DateTime(2007, 1, 1))
				{
					if (Status == eFlightScheduleStatus.Cancelled)
						return "n/a";
					return "";
				}
				double destTZ = (_destination == null ? 0 : _destination.Timezone);
				return cGeneralFunctions.GetFlightScheduleTime(PilotBlockEnd, destTZ, OperationDate, _useLocalTime, true);
			}
			set
			{
				//empty set purely to allow preferences trigger to refresh
			}
		}

		/// <summary>
		/// Builds the position list on first read. The window starts at the crew takeoff, else the
		/// actual departure, else 30 minutes before the planned departure, and ends at the crew
		/// landing, else the actual arrival, else the current UTC time. With only a planned
		/// departure of 08:00 the window runs from 07:30 until now. The list is kept afterwards, so
		/// later time edits do not widen it unless it is replaced through the setter.
		/// </summary>
		public cManualPositions ManualPositions
		{
			get
			{
				if (_positions == null)
				{
					DateTime start = (_pilotTakeoff == DateTime.MinValue ? (_actualDeparture == DateTime.MinValue ? (_plannedDeparture == DateTime.MinValue ? _plannedDeparture : _plannedDeparture.AddMinutes(-30)) : _actualDeparture) : _pilotTakeoff);
					DateTime end = (_pilotLanding == DateTime.MinValue ? (_actualArrival == DateTime.MinValue ? DateTime.UtcNow : _actualArrival) : _pilotLanding);
					// With no usable start time an empty collection is created, so LastRadioCall
					// sees Count 0 instead of a null.
					if (start != DateTime.MinValue && end != DateTime.MinValue)
						_positions = new cManualPositions("", _aircraft, start, end);
					else
						_positions = new cManualPositions();
				}
				return _positions;
			}
			set { _positions = value; }
		}

		/// <summary>
		/// On first read, a non-zero stored count loads the waypoints for this item from storage
		/// using the shared location list; a count of 0 gives an empty collection without any load.
		/// Because a cleared collection sets the count to -1, the next read loads again.
		/// </summary>
		public cFlightScheduleWaypoints Waypoints
		{
			get
			{
				if (_waypoints == null)
				{
					if (_waypointCount != 0)
						_waypoints = new cFlightScheduleWaypoints(this, cGeneralFunctions.Locations, "");
					else
						_waypoints = new cFlightScheduleWaypoints();
				}
				return _waypoints;
			}
			set
			{
				_waypoints = value;
				if (_waypoints == null)
					_waypointCount = -1;
			}
		}

		/// <summary>
		/// True when this item is not Clean or when its loaded waypoint collection reports changes;
		/// waypoints that were never loaded are not checked.
		/// </summary>
		public bool HasChanges()
		{
			bool rtn = _state != eState.Clean;
			if (_waypoints != null)
				rtn |= _waypoints.HasChanges();
			if (_state != eState.Clean)
				return true;
			return rtn;
		}

		/// <summary>
		/// Saves the item according to _state. It returns false on key violations, or when the
		/// local cache step finds the id still -1; other exceptions are logged and rethrown. The
		/// web paths read _aircraft.AircraftId, so an aircraft must be set before saving a new or
		/// changed record.
		/// </summary>
		public bool Persist(bool pUpdateServer = true, string pSQLConnection = "")
		{
			bool success = false;

			try
			{
				// Outside direct data mode a Clean item is skipped and the call still returns
				// true; an empty connection string selects the server and local cache path, while
				// any other value writes straight to that database.
				if (!Config.DirectDataMode)
				{

					if (_state != eState.Clean)
					{
						if (pSQLConnection == "")
						{
							//save to web server
							if (pUpdateServer)
							{
								// With pUpdateServer false the server step is skipped entirely,
								// and only the local cache is written, using the current id.
								if (_state == eState.Delete)
								{
									try
									{
										// An id of -1 or below was never stored on the server, so
										// there is nothing to erase there.
										if (_id > -1)
											ApexServices.WS.eraseFlightScheduleNew(cGeneralFunctions.Subscription.Key, _id, cGeneralFunctions.Subscription.Id);
									}
									catch (Exception ex)
									{
										// When the failure text contains "Unable to find",
										// maintLoggedOnEncrypted is called with the subscription
										// credentials and the erase is repeated once; a second
										// failure goes to the outer catch blocks.
										if (ex.ToString().IndexOf("Unable to find") > -1)
										{
											ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
											ApexServices.WS.eraseFlightScheduleNew(cGeneralFunctions.Subscription.Key, _id, cGeneralFunctions.Subscription.Id);
										}
										else
											throw ex;
									}
								}
								else
								{
									try
									{
										// The server returns the schedule id, so a New item gets
										// its real id here before the local cache write below uses
										// it. A null origin is sent as -1, and a null destination
										// or one with Id 0 is also sent as -1.
										_id = ApexServices.WS.maintFlightScheduleNewest(cGeneralFunctions.Subscription.Key, _id, _state == eState.Delete, _operationDate, _lastUpdated, _lastUser, _aircraft.AircraftId, _cycleNumber,
											_origin == null ? -1 : _origin.Id, (_destination == null || _destination.Id == 0 ? -1 : _destination.Id), _flightNumber, _flightType, _description, _criteria, _plannedDeparture, _plannedDepartureTZ, _actualDeparture,
											_plannedArrival, _plannedArrivalTZ, _actualArrival, _captain, _firstOfficer, _crew, _comments, _proximityTrigger, _proximityType, _etaLatenessTrigger, cGeneralFunctions.ConvertFlightScheduleStatus(_status, true),
											_email, _sms, _pax, _paxManifest, _cargo, _cargoManifest, _dalraRoId, _loadPortArrival, _dischargePortDeparture, _loadPortArrivalConfirmed, _loadPortDepartureConfirmed, _dischargePortArrivalConfirmed,
											_dischargePortDepartureConfirmed, _breakVoyage, _useLocalTime, _actualPax, _actualPaxManifest, _actualCargo, _actualCargoManifest,
											_startingFuel, _fuelUplift, _upliftLocation, _fuelCost, _endingFuel, _fuelReceipt, _fuelLogCompletedBy, _aircraftUseCode,
											_pilotBlockStart, _pilotTakeoff, _pilotLanding, _pilotBlockEnd);

										// Waypoints are saved after the item so they see the id
										// just returned; only a loaded collection with changes is
										// sent.
										if (_waypoints != null && _waypoints.HasChanges())
										{
											_waypoints.Parent = this;
											_waypoints.Persist(pUpdateServer, pSQLConnection);
										}
									}
									catch (Exception ex)
									{
										if (ex.ToString().IndexOf("Unable to find") > -1)
										{
											// Same "Unable to find" recovery as the erase:
											// maintLoggedOnEncrypted is called and the full save,
											// including waypoints, is repeated once.
											ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
											_id = ApexServices.WS.maintFlightScheduleNewest(cGeneralFunctions.Subscription.Key, _id, _state == eState.Delete, _operationDate, _lastUpdated, _lastUser, _aircraft.AircraftId, _cycleNumber,
											_origin == null ? -1 : _origin.Id, (_destination == null || _destination.Id == 0 ? -1 : _destination.Id), _flightNumber, _flightType, _description, _criteria, _plannedDeparture, _plannedDepartureTZ, _actualDeparture,
											_plannedArrival, _plannedArrivalTZ, _actualArrival, _captain, _firstOfficer, _crew, _comments, _proximityTrigger, _proximityType, _etaLatenessTrigger, cGeneralFunctions.ConvertFlightScheduleStatus(_status, true),
											_email, _sms, _pax, _paxManifest, _cargo, _cargoManifest, _dalraRoId, _loadPortArrival, _dischargePortDeparture, _loadPortArrivalConfirmed, _loadPortDepartureConfirmed, _dischargePortArrivalConfirmed,
											_dischargePortDepartureConfirmed, _breakVoyage, _useLocalTime, _actualPax, _actualPaxManifest, _actualCargo, _actualCargoManifest,
											_startingFuel, _fuelUplift, _upliftLocation, _fuelCost, _endingFuel, _fuelReceipt, _fuelLogCompletedBy, _aircraftUseCode,
											_pilotBlockStart, _pilotTakeoff, _pilotLanding, _pilotBlockEnd);
											if (_waypoints != null && _waypoints.HasChanges())
											{
												_waypoints.Parent = this;
												_waypoints.Persist(pUpdateServer, pSQLConnection);
											}
										}
										else
											throw ex;
									}
								}
							}

							//save to local cache
							if (_id != -1)
							{
								// The local cache mirrors the server row under the same id. New
								// and Dirty items are upserted through pFlightScheduleMaint, and a
								// Delete removes the row; a Clean item never gets this far.
								switch (_state)
								{
									case eState.New:
									case eState.Dirty:
										// Empty strings, unset dates and non-positive counts or
										// amounts are sent as DBNull, while the two manifests and
										// the boolean flags are sent as they are, even when empty.
										IndigoTrackDataAccess.DB.ExecuteSpNonQuery("pFlightScheduleMaint",
											new SqlParameter("@ScheduleID", _id),
											IndigoTrackDataAccess.DB.NewDateParam("@OperationalDate", _operationDate),
											IndigoTrackDataAccess.DB.NewDateParam("@LastUpdated", _lastUpdated),
											new SqlParameter("@LastUser", _lastUser),
											new SqlParameter("@AircraftID", _aircraft.AircraftId),
											new SqlParameter("@CycleNumber", (_cycleNumber < 0 ? DBNull.Value : (object)_cycleNumber)), 
											new SqlParameter("@OriginLocationID", (_origin == null ? DBNull.Value : (object)_origin.Id)), 
											new SqlParameter("@LocationID", (_destination == null ? DBNull.Value : (object)_destination.Id)), 
											new SqlParameter("@FlightNumber", _flightNumber == "" ? DBNull.Value : (object)_flightNumber), 
											new SqlParameter("@Description", _description == "" ? DBNull.Value : (object)_description), 
											new SqlParameter("@ScheduleTimeCriteria", _criteria == "" ? DBNull.Value : (object)_criteria),
											IndigoTrackDataAccess.DB.NewDateParam("@PlannedDeparture", _plannedDeparture == new DateTime() ? DBNull.Value : (object)_plannedDeparture), 
											new SqlParameter("@PlannedDepartureTZ", _plannedDepartureTZ),
											IndigoTrackDataAccess.DB.NewDateParam("@ActualDeparture", _actualDeparture == new DateTime() ? DBNull.Value : (object)_actualDeparture),
											IndigoTrackDataAccess.DB.NewDateParam("@PlannedArrival", _plannedArrival == new DateTime() ? DBNull.Value : (object)_plannedArrival),
											new SqlParameter("@PlannedArrivalTZ", _plannedArrivalTZ),
											IndigoTrackDataAccess.DB.NewDateParam("@ActualArrival", _actualArrival == new DateTime() ? DBNull.Value : (object)_actualArrival),
											new SqlParameter("@Crew", _crew == "" ? DBNull.Value : (object)_crew),
											new SqlParameter("@Comments", _comments == "" ? DBNull.Value : (object)_comments),
											new SqlParameter("@ProximityTrigger", _proximityTrigger == 0 ? DBNull.Value : (object)_proximityTrigger),
											new SqlParameter("@ProximityType", _proximityType == "" ? DBNull.Value : (object)_proximityType),
											new SqlParameter("@ETALatenessTrigger", _etaLatenessTrigger == 0 ? DBNull.Value : (object)_etaLatenessTrigger),
											new SqlParameter("@Status", cGeneralFunctions.ConvertFlightScheduleStatus(_status, true)),
											new SqlParameter("@Email", _email == "" ? DBNull.Value : (object)_email), 
											new SqlParameter("@SMS", _sms == "" ? DBNull.Value : (object)_sms),
											new SqlParameter("@Pax", _pax <= 0 ? DBNull.Value : (object)_pax), 
											new SqlParameter("@Cargo", _cargo <= 0 ? DBNull.Value : (object)_cargo),
											new SqlParameter("@DalraRoID", (_dalraRoId <= 0 ? DBNull.Value : (object)_dalraRoId)),
											IndigoTrackDataAccess.DB.NewDateParam("@LoadPortArrival", _loadPortArrival == new DateTime() ? DBNull.Value : (object)_loadPortArrival),
											IndigoTrackDataAccess.DB.NewDateParam("@DischargePortDeparture", _dischargePortDeparture == new DateTime() ? DBNull.Value : (object)_dischargePortDeparture),
											new SqlParameter("@LoadPortArrivalConfirmed", _loadPortArrivalConfirmed),
											new SqlParameter("@LoadPortDepartureConfirmed", _loadPortDepartureConfirmed),
											new SqlParameter("@DischargePortArrivalConfirmed", _dischargePortArrivalConfirmed),
											new SqlParameter("@DischargePortDepartureConfirmed", _dischargePortDepartureConfirmed),
											new SqlParameter("@BreakVoyage", _breakVoyage),
											new SqlParameter("@PaxManifest", _paxManifest),
											new SqlParameter("@CargoManifest", _cargoManifest),
											new SqlParameter("@UseLocalTime", _useLocalTime),
											new SqlParameter("@ActualPax", (_actualPax <= 0 ? DBNull.Value : (object)_actualPax)),
											new SqlParameter("@ActualCargo", (_actualCargo <= 0 ? DBNull.Value : (object)_actualCargo)), 
											new SqlParameter("@StartingFuel", _startingFuel <= 0 ? DBNull.Value : (object)_startingFuel), 
											new SqlParameter("@FuelUplift", _fuelUplift <= 0 ? DBNull.Value : (object)_fuelUplift), 
											new SqlParameter("@UpliftLocation", _upliftLocation == "" ? DBNull.Value : (object)_upliftLocation), 
											new SqlParameter("@FuelCost", (_fuelCost <= 0 ? DBNull.Value : (object)_fuelCost)), 
											new SqlParameter("@EndingFuel", (_endingFuel <= 0 ? DBNull.Value : (object)_endingFuel)), 
											new SqlParameter("@AircraftUseCode", (_aircraftUseCode == "" ? DBNull.Value : (object)_aircraftUseCode)), 
											new SqlParameter("@PilotBlockStart", _pilotBlockStart == new DateTime() ? DBNull.Value : (object)_pilotBlockStart),
											new SqlParameter("@PilotTakeoff", _pilotTakeoff == new DateTime() ? DBNull.Value : (object)_pilotTakeoff),
											new SqlParameter("@PilotLanding", _pilotLanding == new DateTime() ? DBNull.Value : (object)_pilotLanding),
											new SqlParameter("@PilotBlockEnd", _pilotBlockEnd == new DateTime() ? DBNull.Value : (object)_pilotBlockEnd),
											new SqlParameter("@FlightType", (_flightType == "" ? DBNull.Value : (object)_flightType)),
											new SqlParameter("@Captain", (_captain == "" ? DBNull.Value : (object)_captain)),
											new SqlParameter("@FirstOfficer", (_firstOfficer == "" ? DBNull.Value : (object)_firstOfficer)),
											new SqlParameter("@ActualPaxManifest", (_actualPaxManifest == "" ? DBNull.Value : (object)_actualPaxManifest)),
											new SqlParameter("@ActualCargoManifest", (_actualCargoManifest == "" ? DBNull.Value : (object)_actualCargoManifest)),
											new SqlParameter("@FuelReceipt", (_fuelReceipt == "" ? DBNull.Value : (object)_fuelReceipt)),
											new SqlParameter("@FuelLogCompletedBy", (_fuelLogCompletedBy == "" ? DBNull.Value : (object)_fuelLogCompletedBy))
										);
										// The item only becomes Clean after both the server save
										// and the cache write have succeeded, so an exception in
										// either leaves it Dirty for a later retry.
										_state = eState.Clean;
										break;
									case eState.Delete:
										// The state is left as Delete after the row is removed.
										IndigoTrackDataAccess.DB.ExecuteNonQuery("DELETE FROM FlightSchedule WHERE Schedule_ID = @ScheduleID", new SqlParameter("@ScheduleID", _id));
										break;
								}
							}
							else
								return false;
						}
						else
						{
							// Direct database path: no server call is made, and the id comes back
							// from the stored procedure instead.
							SqlDataAccess db = new SqlDataAccess(pSQLConnection);

							switch (_state)
							{
								case eState.New:
								case eState.Dirty:
									// Unlike the cache write, origin and destination ids below
									// zero are sent as null, and Email, SMS and both planned
									// manifests are sent as they are even when empty.
									List<SqlParameter> parameters = new List<SqlParameter>();
									parameters.Add(new SqlParameter("@ScheduleID", _id));
									parameters.Add(new SqlParameter("@Deleted", _state == eState.Delete));
									parameters.Add(new SqlParameter("@OperationalDate", _operationDate));
									parameters.Add(new SqlParameter("@LastUpdated", _lastUpdated));
									parameters.Add(new SqlParameter("@LastUser", _lastUser));
									parameters.Add(new SqlParameter("@AircraftID", _aircraft.AircraftId));
									parameters.Add(new SqlParameter("@CycleNumber", (_cycleNumber < 0 ? DBNull.Value : (object)_cycleNumber)));
									parameters.Add(new SqlParameter("@OriginLocationID", (_origin == null || _origin.Id < 0 ? DBNull.Value : (object)_origin.Id)));
									parameters.Add(new SqlParameter("@LocationID", (_destination == null || _destination.Id < 0 ? DBNull.Value : (object)_destination.Id)));
									parameters.Add(new SqlParameter("@FlightNumber", _flightNumber == "" ? DBNull.Value : (object)_flightNumber));
									parameters.Add(new SqlParameter("@FlightType", _flightType == "" ? DBNull.Value : (object)_flightType));
									parameters.Add(new SqlParameter("@Description", _description == "" ? DBNull.Value : (object)_description));
									parameters.Add(new SqlParameter("@ScheduleTimeCriteria", _criteria));
									parameters.Add(new SqlParameter("@PlannedDeparture", (_plannedDeparture == new DateTime() ? DBNull.Value : (object)_plannedDeparture)));
									parameters.Add(new SqlParameter("@PlannedDepartureTZ", _plannedDepartureTZ));
									parameters.Add(new SqlParameter("@ActualDeparture", (_actualDeparture == new DateTime() ? DBNull.Value : (object)_actualDeparture)));
									parameters.Add(new SqlParameter("@PlannedArrival", (_plannedArrival == new DateTime() ? DBNull.Value : (object)_plannedArrival)));
									parameters.Add(new SqlParameter("@PlannedArrivalTZ", _plannedArrivalTZ));
									parameters.Add(new SqlParameter("@ActualArrival", (_actualArrival == new DateTime() ? DBNull.Value : (object)_actualArrival)));
									parameters.Add(new SqlParameter("@Captain", _captain == "" ? DBNull.Value : (object)_captain));
									parameters.Add(new SqlParameter("@FirstOfficer", _firstOfficer == "" ? DBNull.Value : (object)_firstOfficer));
									parameters.Add(new SqlParameter("@Crew", _crew == "" ? DBNull.Value : (object)_crew));
									parameters.Add(new SqlParameter("@Comments", _comments == "" ? DBNull.Value : (object)_comments));
									parameters.Add(new SqlParameter("@ProximityTrigger", _proximityTrigger == 0 ? DBNull.Value : (object)_proximityTrigger));
									parameters.Add(new SqlParameter("@ProximityType", _proximityType == "" ? DBNull.Value : (object)_proximityType));
									parameters.Add(new SqlParameter("@ETALatenessTrigger", _etaLatenessTrigger == 0 ? DBNull.Value : (object)_etaLatenessTrigger));
									parameters.Add(new SqlParameter("@Status", cGeneralFunctions.ConvertFlightScheduleStatus(_status, true)));
									parameters.Add(new SqlParameter("@Email", _email));
									parameters.Add(new SqlParameter("@SMS", _sms));
									parameters.Add(new SqlParameter("@Pax", _pax <= 0 ? DBNull.Value : (object)_pax));
									parameters.Add(new SqlParameter("@PaxManifest", _paxManifest));
									parameters.Add(new SqlParameter("@Cargo", (_cargo <= 0 ? DBNull.Value : (object)_cargo)));
									parameters.Add(new SqlParameter("@CargoManifest", _cargoManifest));
									parameters.Add(new SqlParameter("@DalraRoID", (_dalraRoId <= 0 ? DBNull.Value : (object)_dalraRoId)));
									parameters.Add(new SqlParameter("@LoadPortArrival", (_loadPortArrival == new DateTime() ? DBNull.Value : (object)_loadPortArrival)));
									parameters.Add(new SqlParameter("@DischargePortDeparture", (_dischargePortDeparture == new DateTime() ? DBNull.Value : (object)_dischargePortDeparture)));
									parameters.Add(new SqlParameter("@LoadPortArrivalConfirmed", _loadPortArrivalConfirmed));
									parameters.Add(new SqlParameter("@LoadPortDepartureConfirmed", _loadPortDepartureConfirmed));
									parameters.Add(new SqlParameter("@DischargePortArrivalConfirmed", _dischargePortArrivalConfirmed));
									parameters.Add(new SqlParameter("@DischargePortDepartureConfirmed", _dischargePortDepartureConfirmed));
									parameters.Add(new SqlParameter("@BreakVoyage", _breakVoyage));
									parameters.Add(new SqlParameter("@UseLocalTime", _useLocalTime));
									parameters.Add(new SqlParameter("@ActualPax", (_actualPax <= 0 ? DBNull.Value : (object)_actualPax)));
									parameters.Add(new SqlParameter("@ActualPaxManifest", (_actualPaxManifest == "" ? DBNull.Value : (object)_actualPaxManifest)));
									parameters.Add(new SqlParameter("@ActualCargo", (_actualCargo <= 0 ? DBNull.Value : (object)_actualCargo)));
									parameters.Add(new SqlParameter("@ActualCargoManifest", (_actualCargoManifest == "" ? DBNull.Value : (object)_actualCargoManifest)));
									parameters.Add(new SqlParameter("@StartingFuel", (_startingFuel <= 0 ? DBNull.Value : (object)_startingFuel)));
									parameters.Add(new SqlParameter("@FuelUplift", (_fuelUplift <= 0 ? DBNull.Value : (object)_fuelUplift)));
									parameters.Add(new SqlParameter("@RefuelLocation", (_upliftLocation == "" ? DBNull.Value : (object)_upliftLocation)));
									parameters.Add(new SqlParameter("@FuelCost", (_fuelCost <= 0 ? DBNull.Value : (object)_fuelCost)));
									parameters.Add(new SqlParameter("@EndingFuel", (_endingFuel <= 0 ? DBNull.Value : (object)_endingFuel)));
									parameters.Add(new SqlParameter("@FuelReceipt", (_fuelReceipt == "" ? DBNull.Value : (object)_fuelReceipt)));
									parameters.Add(new SqlParameter("@FuelLogCompletedBy", (_fuelLogCompletedBy == "" ? DBNull.Value : (object)_fuelLogCompletedBy)));
									parameters.Add(new SqlParameter("@AircraftUseCode", (_aircraftUseCode == "" ? DBNull.Value : (object)_aircraftUseCode)));
									parameters.Add(new SqlParameter("@PilotBlockStart", (_pilotBlockStart == new DateTime() ? DBNull.Value : (object)_pilotBlockStart)));
									parameters.Add(new SqlParameter("@PilotTakeoff", (_pilotTakeoff == new DateTime() ? DBNull.Value : (object)_pilotTakeoff)));
									parameters.Add(new SqlParameter("@PilotLanding", (_pilotLanding == new DateTime() ? DBNull.Value : (object)_pilotLanding)));
									parameters.Add(new SqlParameter("@PilotBlockEnd", (_pilotBlockEnd == new DateTime() ? DBNull.Value : (object)_pilotBlockEnd)));
									// The scalar result of pFlightScheduleMaint becomes the item's
									// id, which gives a New item its database id.
									_id = Convert.ToInt32(db.ExecuteSpScalar("pFlightScheduleMaint", parameters.ToArray()));
									break;
								case eState.Delete:
									// Deletion goes through pFlightScheduleDel and passes the
									// subscription logon as the user.
									db.ExecuteSpNonQuery("pFlightScheduleDel", new SqlParameter("@ScheduleID", _id), new SqlParameter("@User", cGeneralFunctions.Subscription.Logon));
									break;
							}
						}
					}
				}
				else
				{
					//save to web server
					if (_state == eState.Delete)
					{
						// Direct data mode talks only to the server. This branch has no Clean
						// check, so the record is sent whatever its state, and the local cache is
						// not touched.
						try
						{
							if (_id > -1)
								ApexServices.WS.eraseFlightScheduleNew(cGeneralFunctions.Subscription.Key, _id, cGeneralFunctions.Subscription.Id);
						}
						catch (Exception ex)
						{
							if (ex.ToString().IndexOf("Unable to find") > -1)
							{
								ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
								ApexServices.WS.eraseFlightScheduleNew(cGeneralFunctions.Subscription.Key, _id, cGeneralFunctions.Subscription.Id);
							}
							else
								throw ex;
						}
					}
					else
					{
						try
						{
							// Same save call and id update as the server path above, with
							// waypoints following the item.
							_id = ApexServices.WS.maintFlightScheduleNewest(cGeneralFunctions.Subscription.Key, _id, _state == eState.Delete, _operationDate, _lastUpdated, _lastUser, _aircraft.AircraftId, _cycleNumber,
								_origin == null ? -1 : _origin.Id, (_destination == null || _destination.Id == 0 ? -1 : _destination.Id), _flightNumber, _flightType, _description, _criteria, _plannedDeparture, _plannedDepartureTZ, _actualDeparture,
								_plannedArrival, _plannedArrivalTZ, _actualArrival, _captain, _firstOfficer, _crew, _comments, _proximityTrigger, _proximityType, _etaLatenessTrigger, cGeneralFunctions.ConvertFlightScheduleStatus(_status, true),
								_email, _sms, _pax, _paxManifest, _cargo, _cargoManifest, _dalraRoId, _loadPortArrival, _dischargePortDeparture, _loadPortArrivalConfirmed, _loadPortDepartureConfirmed, _dischargePortArrivalConfirmed,
								_dischargePortDepartureConfirmed, _breakVoyage, _useLocalTime, _actualPax, _actualPaxManifest, _actualCargo, _actualCargoManifest,
								_startingFuel, _fuelUplift, _upliftLocation, _fuelCost, _endingFuel, _fuelReceipt, _fuelLogCompletedBy, _aircraftUseCode,
								_pilotBlockStart, _pilotTakeoff, _pilotLanding, _pilotBlockEnd);

							if (_waypoints != null && _waypoints.HasChanges())
							{
								_waypoints.Parent = this;
								_waypoints.Persist(pUpdateServer, pSQLConnection);
							}
						}
						catch (Exception ex)
						{
							// Same single "Unable to find" recovery: maintLoggedOnEncrypted is
							// called and the save is repeated once.
							if (ex.ToString().IndexOf("Unable to find") > -1)
							{
								ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
								_id = ApexServices.WS.maintFlightScheduleNewest(cGeneralFunctions.Subscription.Key, _id, _state == eState.Delete, _operationDate, _lastUpdated, _lastUser, _aircraft.AircraftId, _cycleNumber,
								_origin == null ? -1 : _origin.Id, (_destination == null || _destination.Id == 0 ? -1 : _destination.Id), _flightNumber, _flightType, _description, _criteria, _plannedDeparture, _plannedDepartureTZ, _actualDeparture,
								_plannedArrival, _plannedArrivalTZ, _actualArrival, _captain, _firstOfficer, _crew, _comments, _proximityTrigger, _proximityType, _etaLatenessTrigger, cGeneralFunctions.ConvertFlightScheduleStatus(_status, true),
								_email, _sms, _pax, _paxManifest, _cargo, _cargoManifest, _dalraRoId, _loadPortArrival, _dischargePortDeparture, _loadPortArrivalConfirmed, _loadPortDepartureConfirmed, _dischargePortArrivalConfirmed,
								_dischargePortDepartureConfirmed, _breakVoyage, _useLocalTime, _actualPax, _actualPaxManifest, _actualCargo, _actualCargoManifest,
								_startingFuel, _fuelUplift, _upliftLocation, _fuelCost, _endingFuel, _fuelReceipt, _fuelLogCompletedBy, _aircraftUseCode,
								_pilotBlockStart, _pilotTakeoff, _pilotLanding, _pilotBlockEnd);
								if (_waypoints != null && _waypoints.HasChanges())
								{
									_waypoints.Parent = this;
									_waypoints.Persist(pUpdateServer, pSQLConnection);
								}
							}
							else
								throw ex;
						}
					}
				}

				// Reached only when no exception escaped, including the Clean case where nothing
				// was written.
				success = true;

			}
			catch (PrimaryKeyViolationException pkEx)
			{
				// Key violations are logged and reported as false rather than thrown, so callers
				// must check the return value.
				cGeneralFunctions.WriteError("Error in cFlightScheduleItem.Persist - {0}", pkEx.ToString());
				success = false;
			}
			catch (ForeignKeyViolationException foreignKeyEx)
			{
				cGeneralFunctions.WriteError("Error in cFlightScheduleItem.Persist - {0}", foreignKeyEx.ToString());
				success = false;
			}
			catch (Exception ex)
			{
				// Any other failure is logged and rethrown with its original stack, so it reaches
				// the caller.
				cGeneralFunctions.WriteError("Error in cFlightScheduleItem.Persist - {0}", ex.ToString());
				throw;
			}
			return success;
		}

		#region IComparable Members

		/// <summary>
		/// Sorts by operation date first. For an aircraft with an empty VesselName, ties are broken
		/// by cycle number ascending, then by load port arrival when both are set and differ, then
		/// planned departure, planned arrival, and discharge port departure when both are set. For
		/// vessels only the cycle number is used after the date. For example, items on the same
		/// date with cycles 2 and 3 put 2 first for an aircraft and 3 first for a ship. obj must be
		/// a cFlightScheduleItem and this item must have an aircraft.
		/// </summary>
		public int CompareTo(object obj)
		{
			if (this.OperationDate.CompareTo(((cFlightScheduleItem)obj).OperationDate) == 0)
			{
				if (this._aircraft.VesselName == "")  //do not use cycle rules is a ship
				{
					if (this.CycleNumber.CompareTo(((cFlightScheduleItem)obj).CycleNumber) == 0)
					{
						// An unset load port arrival on either side counts as equal, so only two
						// set and different dates decide the order at this step.
						if (this.LoadPortArrival == new DateTime() || ((cFlightScheduleItem)obj).LoadPortArrival == new DateTime() || this.LoadPortArrival != new DateTime() && LoadPortArrival.CompareTo(((cFlightScheduleItem)obj).LoadPortArrival) == 0)
						{
							if (this.PlannedDeparture.CompareTo(((cFlightScheduleItem)obj).PlannedDeparture) == 0)
							{
								if (this.PlannedArrival.CompareTo(((cFlightScheduleItem)obj).PlannedArrival) == 0)
								{
									// When the planned arrivals are equal, this returns 0 unless
									// both discharge port departures are set and differ, in which
									// case that date decides.
									if (this.DischargePortDeparture == new DateTime() || ((cFlightScheduleItem)obj).DischargePortDeparture == new DateTime() || this.DischargePortDeparture != new DateTime() && this.DischargePortDeparture.CompareTo(((cFlightScheduleItem)obj).DischargePortDeparture) == 0)
										return this.PlannedArrival.CompareTo(((cFlightScheduleItem)obj).PlannedArrival);
									return this.DischargePortDeparture.CompareTo(((cFlightScheduleItem)obj).DischargePortDeparture);
								}
								return this.PlannedArrival.CompareTo(((cFlightScheduleItem)obj).PlannedArrival);
							}
							return this.PlannedDeparture.CompareTo(((cFlightScheduleItem)obj).PlannedDeparture);
						}
						return this.LoadPortArrival.CompareTo(((cFlightScheduleItem)obj).LoadPortArrival);
					}
					return this.CycleNumber.CompareTo(((cFlightScheduleItem)obj).CycleNumber);
				}
				return ((cFlightScheduleItem)obj).CycleNumber.CompareTo(this.CycleNumber);	//cycles sorted in reverse order for ships
			}
			return this.OperationDate.CompareTo(((cFlightScheduleItem)obj).OperationDate);
		}

		#endregion
	}
}
