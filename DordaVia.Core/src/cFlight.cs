/*
 * Holds one flight record for an aircraft: crew, load and fuel text, ten event timestamps with
 * flags marking computed ones, pilot-entered block and air times, and the GPS track bounds used to
 * frame a route map. Editable properties drive a small state machine in _state. A record made with
 * the short constructor starts New, a loaded record takes the state it is given, and a changed
 * value marks any record that is neither New nor Delete as Dirty. Read-only string properties
 * format times and distances through cGeneralFunctions with the current preferences, and the
 * length properties compute durations between paired events. Position data is cached on the parent
 * aircraft and loaded lazily over the power-on window; it feeds the lazily computed bounds and
 * route map. Persist writes the record and links matching position rows in one SQL transaction,
 * optionally notifies a web service, then marks the record Clean.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Utils;

namespace DordaVia
{
	/// <summary>
	/// Marked Serializable, so binary serialization takes in every field of an instance, including
	/// the _parent aircraft and any cached _routeMap.
	/// </summary>
	[Serializable]
	public class cFlight
	{
        #region Member Variables...

        /// <summary>
        /// Key sent to the stored procedure and written onto position rows; the short constructor
        /// never assigns it, so a New record built that way keeps 0.
        /// </summary>
        private int _flightId;
        /// <summary>
        /// Stored registration as loaded; the Registration property can return a different value in
        /// demo mode.
        /// </summary>
        private string _registration = "";
        private DateTime _flightDate = DateTime.MinValue;
        private DateTime _flightGenerated = DateTime.MinValue;
        private DateTime _lastUpdated = DateTime.MinValue;
        /// <summary>
        /// Read only by Persist: in the Delete state the SQL statements run only when this is true,
        /// and only the full constructor sets it.
        /// </summary>
        private bool _deleted;
        private bool _hasLogData;

        /// <summary>
        /// Crew, load, fuel and price values are kept as free text, start empty, and are passed to
        /// the database unchanged, with no parsing or validation.
        /// </summary>
        private string _flightType = "";
        private string _referenceNumber = "";
        private string _captain = "";
        private string _firstOfficer = "";
        private string _cabinCrew = "";
        private string _passengers = "";
        private string _cargo = "";
        private string _startingFuel = "";
        private string _fuelUplift = "";
        private string _upliftLocation = "";
        private string _receiptNumber = "";
        private string _price = "";
        private string _endingFuel = "";
        private string _aircraftUseCode = "";
        private string _flightReport = "";
        private string _defectsReport = "";

        /// <summary>
        /// Owning aircraft; it supplies AircraftId for persistence and holds the shared Positions
        /// cache, so it must be non-null before the full constructor, Positions, the bounds,
        /// RouteMap or Persist is used.
        /// </summary>
        private cAircraft _parent;

        /// <summary>
        /// Event times in flight order; DateTime.MinValue means not recorded. The display strings
        /// blank years before 2007, and the length properties need years after 2007.
        /// </summary>
        private DateTime _powerStart = DateTime.MinValue;
        private DateTime _doorsClosed = DateTime.MinValue;
        private DateTime _engineOn = DateTime.MinValue;
        private DateTime _blockStart = DateTime.MinValue;
        private DateTime _takeoff = DateTime.MinValue;
        private DateTime _landing = DateTime.MinValue;
        private DateTime _blockEnd = DateTime.MinValue;
        private DateTime _engineOff = DateTime.MinValue;
        private DateTime _doorsOpened = DateTime.MinValue;
        private DateTime _powerEnd = DateTime.MinValue;
        private double _gpsDistance;
        private string _startLocation = "";
        private string _endLocation = "";

        /// <summary>
        /// Cycle counts are set only by the full constructor and are written back unchanged by
        /// Persist.
        /// </summary>
        private int _airframeCycles;
        private int _engineCycles;

        /// <summary>
        /// Each flag pairs with the timestamp of the same name; when true, the formatted time gets
        /// a trailing asterisk. Only the full constructor sets them.
        /// </summary>
        private bool _powerStartCalc;
        private bool _doorsClosedCalc;
        private bool _engineOnCalc;
        private bool _blockStartCalc;
        private bool _takeoffCalc;
        private bool _landingCalc;
        private bool _blockEndCalc;
        private bool _engineOffCalc;
        private bool _doorsOpenedCalc;
        private bool _powerEndCalc;

        /// <summary>
        /// No initialiser, so these start as default(DateTime); Persist sends that value as DBNull
        /// rather than as a date.
        /// </summary>
        private DateTime _pilotBlockStart;
        private DateTime _pilotTakeoff;
        private DateTime _pilotLanding;
        private DateTime _pilotBlockEnd;

        /// <summary>
        /// Bounds start inverted, with top at the southern limit and left at the eastern limit, so
        /// the first real position replaces every edge; top -90 together with bottom 90 is the
        /// not-yet-computed marker.
        /// </summary>
        private float _flighttop = -90;
        private float _flightbottom = 90;
        private float _flightleft = 180;
        private float _flightright = -180;

        /// <summary>
        /// Built on first RouteMap read and kept until reassigned.
        /// </summary>
        private cRouteMap _routeMap;
        /// <summary>
        /// Passed to the route map; the short constructor leaves it empty, and Persist uses its own
        /// connection argument instead.
        /// </summary>
        private string _sqlConnection = "";
        /// <summary>
        /// New, Dirty, Delete or Clean; decides whether setters mark changes and which branch
        /// Persist takes.
        /// </summary>
        private eState _state;

        #endregion

        /// <summary>
        /// Creates an unsaved record tied to an aircraft. Other fields keep their initialisers and
        /// the state is New, so setters never turn it Dirty; Persist takes the save branch but
        /// skips the web service call.
        /// </summary>
        public cFlight(cAircraft pParent)
        {
            _parent = pParent;
            _state = eState.New;
        }

        /// <summary>
        /// Rebuilds a record from stored values, copying each parameter straight into its field
        /// with no checks, and keeps the caller's state rather than forcing Clean.
        /// </summary>
        public cFlight(string pSQLConnection, int pFlightId, cAircraft pAircraft, string pRegistration, DateTime pFlightDate, 
                        DateTime pFlightGenerated, DateTime pLastUpdated, bool pDeleted, bool pHasLogData, string pFlightType, 
                        string pReferenceNumber, string pCaptain, string pFirstOfficer, string pCabinCrew, string pPassengers, 
                        string pCargo, string pStartingFuel, string pFuelUplift, string pUpliftLocation, string pReceiptNumber, 
                        string pPrice, string pEndingFuel, string pAircraftUseCode, string pFlightReport, string pDefectsReport, 
                        DateTime pPowerStart, DateTime pDoorsClosed, DateTime pEngineOn, DateTime pBlockStart, DateTime pTakeoff, 
                        DateTime pLanding, DateTime pBlockEnd, DateTime pEngineOff, DateTime pDoorsOpened, DateTime pPowerEnd, 
                        double pGPSDistance, string pStartLocation, string pEndLocation, int pAirframeCycles, int pEngineCycles, 
                        bool pPowerStartCalc, bool pDoorsClosedCalc, bool pEngineOnCalc, bool pBlockStartCalc, bool pTakeoffCalc, 
                        bool pLandingCalc, bool pBlockEndCalc, bool pEngineOffCalc, bool pDoorsOpenedCalc, bool pPowerEndCalc, DateTime pPilotBlockStart, DateTime pPilotTakeoff, DateTime pPilotLanding, DateTime pPilotBlockEnd, eState pState)
        {
            _sqlConnection = pSQLConnection;
            _flightId = pFlightId;
            _parent = pAircraft;
            _registration = pRegistration;
            _flightDate = pFlightDate;
            _flightGenerated = pFlightGenerated;
            _lastUpdated = pLastUpdated;
            _deleted = pDeleted;
            _hasLogData = pHasLogData;
            _flightType = pFlightType;
            _referenceNumber = pReferenceNumber;
            _captain = pCaptain;
            _firstOfficer = pFirstOfficer;
            _cabinCrew = pCabinCrew;
            _passengers = pPassengers;
            _cargo = pCargo;
            _startingFuel = pStartingFuel;
            _fuelUplift = pFuelUplift;
            _upliftLocation = pUpliftLocation;
            _receiptNumber = pReceiptNumber;
            _price = pPrice;
            _endingFuel = pEndingFuel;
            _aircraftUseCode = pAircraftUseCode;
            _flightReport = pFlightReport;
            _defectsReport = pDefectsReport;

            _powerStart = pPowerStart;
            _doorsClosed = pDoorsClosed;
            _engineOn = pEngineOn;
            _blockStart = pBlockStart;
            _takeoff = pTakeoff;
            _landing = pLanding;
            _blockEnd = pBlockEnd;
            _engineOff = pEngineOff;
            _doorsOpened = pDoorsOpened;
            _powerEnd = pPowerEnd;
            _gpsDistance = pGPSDistance;
            // Clears the aircraft's cached track so the next Positions read loads it for this
            // flight's power window; this dereferences pAircraft, which must not be null.
            _parent.Positions = null;
            _startLocation = pStartLocation;
            _endLocation = pEndLocation;
            _airframeCycles = pAirframeCycles;
            _engineCycles = pEngineCycles;
            _powerStartCalc = pPowerStartCalc;
            _doorsClosedCalc = pDoorsClosedCalc;
            _engineOnCalc = pEngineOnCalc;
            _blockStartCalc = pBlockStartCalc;
            _takeoffCalc = pTakeoffCalc;
            _landingCalc = pLandingCalc;
            _blockEndCalc = pBlockEndCalc;
            _engineOffCalc = pEngineOffCalc;
            _doorsOpenedCalc = pDoorsOpenedCalc;
            _powerEndCalc = pPowerEndCalc;
            _pilotBlockStart = pPilotBlockStart;
            _pilotTakeoff = pPilotTakeoff;
            _pilotLanding = pPilotLanding;
            _pilotBlockEnd = pPilotBlockEnd;
            _state = pState;
        }
		#region Public and Friend Properties...

        /// <summary>
        /// Read-only, so a record's id can only come from the full constructor.
        /// </summary>
        public int FlightId
        {
            get { return _flightId; }
        }

        public cAircraft Parent
        {
            get { return _parent; }
        }

        /// <summary>
        /// In demo mode the fleet is searched by the stored registration, and that aircraft's
        /// MapRegistration is returned instead; the cast assumes the lookup yields a cAircraft.
        /// Otherwise the stored value is returned as is.
        /// </summary>
        public string Registration
        {
            get
            {
                if (cGeneralFunctions.DemoMode)
                {
                    cAircraft acft = (cAircraft)cGeneralFunctions.Subscription.Fleet[ _registration, eAircraftLookup.Registration];
                    return acft.MapRegistration;
                }
                return _registration;
            }
        }

        public DateTime FlightDate
        {
            get { return _flightDate; }
        }

        /// <summary>
        /// Built from _powerStart, not _flightDate, converted from UTC to a short date with the
        /// current preferences; there is no blank check, so an unset power start is formatted as
        /// well.
        /// </summary>
        public string FlightDateStr
        {
            get { return cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _powerStart, "ShortDate"); }
        }

        public DateTime FlightGenerated
        {
            get { return _flightGenerated; }
        }

        public DateTime LastUpdated
        {
            get { return _lastUpdated; }
        }

        public bool HasLogData
        {
            get { return _hasLogData; }
        }

        /// <summary>
        /// Every editable property follows this rule: a different value marks the record Dirty only
        /// when it is neither New nor Delete, so a pending delete is not downgraded and a new
        /// record stays New. The value is stored in every case, even unchanged.
        /// </summary>
        public DateTime PilotBlockStart
        {
            get { return _pilotBlockStart; }
            set
            {
                if ((_pilotBlockStart != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _pilotBlockStart = value;
            }
        }

        public DateTime PilotTakeoff
        {
            get { return _pilotTakeoff; }
            set
            {
                if ((_pilotTakeoff != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _pilotTakeoff = value;
            }
        }

        public DateTime PilotLanding
        {
            get { return _pilotLanding; }
            set
            {
                if ((_pilotLanding != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _pilotLanding = value;
            }
        }

        public DateTime PilotBlockEnd
        {
            get { return _pilotBlockEnd; }
            set
            {
                if ((_pilotBlockEnd != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _pilotBlockEnd = value;
            }
        }

        public string FlightType
        {
            get { return _flightType; }
            set
            {
                if ((_flightType != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _flightType = value;
            }
        }

        public string Captain
        {
            get { return _captain; }
            set
            {
                if ((_captain != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _captain = value;
            }
        }

        public string FirstOfficer
        {
            get { return _firstOfficer; }
            set
            {
                if ((_firstOfficer != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _firstOfficer = value;
            }
        }

        public string CabinCrew
        {
            get { return _cabinCrew; }
            set
            {
                if ((_cabinCrew != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _cabinCrew = value;
            }
        }

        public string ActualPax
        {
            get { return _passengers; }
            set
            {
                if ((_passengers != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _passengers = value;
            }
        }

        /// <summary>
        /// Backed by _cargo; saved to the database but not included in the web service call.
        /// </summary>
        public string ActualCargo
        {
            get { return _cargo; }
            set
            {
                if ((_cargo != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _cargo = value;
            }
        }

        public string StartingFuel
        {
            get { return _startingFuel; }
            set
            {
                if ((_startingFuel != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _startingFuel = value;
            }
        }

        public string FuelUplift
        {
            get { return _fuelUplift; }
            set
            {
                if ((_fuelUplift != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _fuelUplift = value;
            }
        }

        /// <summary>
        /// Saved to the database but, like ending fuel and the use code, left out of the web
        /// service call.
        /// </summary>
        public string UpliftLocation
        {
            get { return _upliftLocation; }
            set
            {
                if ((_upliftLocation != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _upliftLocation = value;
            }
        }

        public string ReceiptNumber
        {
            get { return _receiptNumber; }
            set
            {
                if ((_receiptNumber != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _receiptNumber = value;
            }
        }

        public string FuelCost
        {
            get { return _price; }
            set
            {
                if ((_price != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _price = value;
            }
        }

        public string EndingFuel
        {
            get { return _endingFuel; }
            set
            {
                if ((_endingFuel != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _endingFuel = value;
            }
        }

        public string AircraftUseCode
        {
            get { return _aircraftUseCode; }
            set
            {
                if ((_aircraftUseCode != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _aircraftUseCode = value;
            }
        }

        public string FlightReport
        {
            get { return _flightReport; }
            set
            {
                if ((_flightReport != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _flightReport = value;
            }
        }

        public string DefectsReport
        {
            get { return _defectsReport; }
            set
            {
                if ((_defectsReport != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _defectsReport = value;
            }
        }

        public string ReferenceNumber
        {
            get { return _referenceNumber; }
            set
            {
                if ((_referenceNumber != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _referenceNumber = value;
            }
        }

        /// <summary>
        /// Raw power-on time; it is also the lower limit of the window that Positions loads and
        /// that Persist tags. Changing it does not reload positions that are already cached.
        /// </summary>
        public DateTime PowerStartDT
        {
            get { return _powerStart; }
            set
            {
                if ((_powerStart != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _powerStart = value;
            }
        }

        /// <summary>
        /// Reads and writes _takeoff, the same field TakeoffObj and FlightLength use.
        /// </summary>
        public DateTime FlightStartDT
        {
            get { return _takeoff; }
            set
            {
                if ((_takeoff != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _takeoff = value;
            }
        }

        /// <summary>
        /// Reads and writes _landing, the same field LandingObj and FlightLength use.
        /// </summary>
        public DateTime FlightEndDT
        {
            get { return _landing; }
            set
            {
                if ((_landing != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _landing = value;
            }
        }

        /// <summary>
        /// Raw power-off time; it is the upper limit of the position window loaded and tagged.
        /// </summary>
        public DateTime PowerEndDT
        {
            get { return _powerEnd; }
            set
            {
                if ((_powerEnd != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _powerEnd = value;
            }
        }

        /// <summary>
        /// Unlike most event strings, this one has no blank or pre-2007 check: the value always
        /// goes through ConvertUTC, with an asterisk appended when it was computed.
        /// </summary>
        public string PowerStart
        {
            get { return cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _powerStart, "ShortTime") + (_powerStartCalc ? "*" : ""); }
        }

        public string DoorsClosed
        {
            // Blank when unset (MinValue) or dated before 2007; otherwise it is converted from UTC
            // to a short time, with an asterisk when the flag is set. The other event strings
            // below follow the same rule, except PowerEnd.
            get { return _doorsClosed == default(DateTime) || _doorsClosed.Year < 2007 ? "" : cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _doorsClosed, "ShortTime") + (_doorsClosedCalc ? "*" : ""); }
        }

        public string EngineOn
        {
            get { return _engineOn == default(DateTime) || _engineOn.Year < 2007 ? "" : cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _engineOn, "ShortTime") + (_engineOnCalc ? "*" : ""); }
        }

        public string BlockStart
        {
            get { return _blockStart == default(DateTime) || _blockStart.Year < 2007 ? "" : cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _blockStart, "ShortTime") + (_blockStartCalc ? "*" : ""); }
        }

        public string Takeoff
        {
            get { return _takeoff == default(DateTime) || _takeoff.Year < 2007 ? "" : cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _takeoff, "ShortTime") + (_takeoffCalc ? "*" : ""); }
        }

        /// <summary>
        /// Unformatted takeoff time for callers that need the DateTime itself.
        /// </summary>
        public DateTime TakeoffObj
        {
            get { return _takeoff; }
        }

        public string Landing
        {
            get { return _landing == default(DateTime) || _landing.Year < 2007 ? "" : cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _landing, "ShortTime") + (_landingCalc ? "*" : ""); }
        }

        public DateTime LandingObj
        {
            get { return _landing; }
        }

        public string BlockEnd
        {
            get { return _blockEnd == default(DateTime) || _blockEnd.Year < 2007 ? "" : cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _blockEnd, "ShortTime") + (_blockEndCalc ? "*" : ""); }
        }

        public string EngineOff
        {
            get { return _engineOff == default(DateTime) || _engineOff.Year < 2007 ? "" : cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _engineOff, "ShortTime") + (_engineOffCalc ? "*" : ""); }
        }

        public string DoorsOpened
        {
            get { return _doorsOpened == default(DateTime) || _doorsOpened.Year < 2007 ? "" : cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _doorsOpened, "ShortTime") + (_doorsOpenedCalc ? "*" : ""); }
        }

        /// <summary>
        /// Like PowerStart, it is formatted without a blank check.
        /// </summary>
        public string PowerEnd
        {
            get { return cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _powerEnd, "ShortTime") + (_powerEndCalc ? "*" : ""); }
        }

        /// <summary>
        /// Formats with the last ConvertDistance argument false; that is the only difference from
        /// DistanceStr.
        /// </summary>
        public string GPSDistance
        {
            get { return cGeneralFunctions.ConvertDistance(cGeneralFunctions.Preferences, _gpsDistance, false); }
        }

        public string StartLocation
        {
            get { return _startLocation; }
        }

        public string EndLocation
        {
            get { return _endLocation; }
        }

        /// <summary>
        /// The Calc getters are read-only; the flags change only by building a new instance.
        /// </summary>
        public bool PowerStartCalc
        {
            get { return _powerStartCalc; }
        }

        public bool DoorsClosedCalc
        {
            get { return _doorsClosedCalc; }
        }

        public bool EngineOnCalc
        {
            get { return _engineOnCalc; }
        }

        public bool BlockStartCalc
        {
            get { return _blockStartCalc; }
        }

        public bool TakeoffCalc
        {
            get { return _takeoffCalc; }
        }

        public bool LandingCalc
        {
            get { return _landingCalc; }
        }

        public bool BlockEndCalc
        {
            get { return _blockEndCalc; }
        }

        public bool EngineOffCalc
        {
            get { return _engineOffCalc; }
        }

        public bool DoorsOpenedCalc
        {
            get { return _doorsOpenedCalc; }
        }

        public bool PowerEndCalc
        {
            get { return _powerEndCalc; }
        }

        /// <summary>
        /// Returns end minus start only when end is later than start, both are set, and both years
        /// are 2008 or later; any other pair gives a zero TimeSpan. Example: 08:00 to 09:45 on the
        /// same 2010 day gives 1h45m, and a reversed pair gives zero.
        /// </summary>
        public TimeSpan PowerLength
        {
            get 
            {
                if (_powerEnd > _powerStart)
                {
                    if (_powerEnd != default(DateTime))
                    {
                        if (_powerStart != default(DateTime))
                        {
                            if (_powerEnd.Year > 2007 && _powerStart.Year > 2007)
                            {
                                return _powerEnd - _powerStart;
                            }
                        }
                    }
                }
                return new TimeSpan(0);
            }
        }

        /// <summary>
        /// Same rule as PowerLength, measured from doors closed to doors opened.
        /// </summary>
        public TimeSpan DoorLength
        {
            get
            {
                if (_doorsOpened > _doorsClosed)
                {
                    if (_doorsOpened != default(DateTime))
                    {
                        if (_doorsClosed != default(DateTime))
                        {
                            if (_doorsOpened.Year > 2007 && _doorsClosed.Year > 2007)
                            {
                                return _doorsOpened - _doorsClosed;
                            }
                        }
                    }
                }
                return new TimeSpan(0);
            }
        }

        /// <summary>
        /// Same rule, measured from engine on to engine off.
        /// </summary>
        public TimeSpan EngineLength
        {
            get
            {
                if (_engineOff > _engineOn)
                {
                    if (_engineOff != default(DateTime))
                    {
                        if (_engineOn != default(DateTime) )
                        {
                            if (_engineOn.Year > 2007 && _engineOff.Year > 2007)
                            {
                                return _engineOff - _engineOn;
                            }
                        }
                    }
                }
                return new TimeSpan(0);
            }
        }

        /// <summary>
        /// Same rule, measured from block start to block end.
        /// </summary>
        public TimeSpan BlockLength
        {
            get
            {
                if (_blockEnd > _blockStart)
                {
                    if ( _blockEnd != default(DateTime) )
                    {
                        if ( _blockStart != default(DateTime) )
                        {
                            if ( _blockEnd.Year > 2007 && _blockStart.Year > 2007 )
                            {
                                return _blockEnd - _blockStart;
                            }
                        }
                    }
                }
                return new TimeSpan(0);
            }
        }

        /// <summary>
        /// Same rule, measured from takeoff to landing; FlightLengthStr treats the zero result as
        /// no data.
        /// </summary>
        public TimeSpan FlightLength
        {
            get
            {
                if (_landing > _takeoff)
                {
                    if (_landing != default(DateTime))
                    {
                        if (_takeoff != default(DateTime) )
                        {
                            if (_landing.Year > 2007 && _takeoff.Year > 2007)
                            {
                                return _landing - _takeoff;
                            }
                        }
                    }
                }
                return new TimeSpan(0);
            }
        }

        /// <summary>
        /// A zero length, real or caused by a failed check, shows as blank. Otherwise total minutes
        /// are rounded by Convert.ToInt32, which rounds halves to even: 90.5 becomes 90 and 91.5
        /// becomes 92, before ConvertTimeSpan formats them.
        /// </summary>
        public string FlightLengthStr
        {
            get
            {
                if (FlightLength == new TimeSpan(0))
                {
                    return "";
                }
                else
                {
                    return cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(FlightLength.TotalMinutes), false);
                }
            }
        }

        /// <summary>
        /// Raw distance with the usual dirty rule; a change does not update the formatted strings'
        /// source elsewhere because they read the same field.
        /// </summary>
        public double Distance
        {
            get { return _gpsDistance; }
            set
            {
                if ((_gpsDistance != value) && (_state != eState.Delete) && (_state != eState.New)) _state = eState.Dirty;
                _gpsDistance = value;
            }
        }

        public string DistanceStr
        {
            get { return cGeneralFunctions.ConvertDistance(cGeneralFunctions.Preferences, _gpsDistance, true); }
        }

        /// <summary>
        /// Positions live on the parent aircraft, so every flight of that aircraft shares one
        /// cache, holding whichever window was loaded last. A new collection for this flight's
        /// power window is built when the cache is null or empty, so an empty result is requested
        /// again on every read.
        /// </summary>
        public cAircraftPositions Positions
        {
            get
            {
                if ( _parent.Positions == null || _parent.Positions.Count == 0 )
                {
                    _parent.Positions = new cAircraftPositions( "", _parent, _powerStart, _powerEnd, null);
                }
                return _parent.Positions;
            }
            // Assigning null clears the aircraft cache and restores the bound sentinels so the
            // next bounds read recomputes them; a non-null value keeps any bounds already
            // computed.
            set 
            { 
                _parent.Positions = value;
                if ( value == null )
                {
                    _flighttop = -90;
                    _flightbottom = 90;
                    _flightleft = 180;
                    _flightright = -180;
                }
            }
        }

        /// <summary>
        /// Bounds are computed on first use, found by top still -90 and bottom still 90; the other
        /// three bound getters use the same test. If no usable position exists, the sentinels
        /// remain and every read scans again.
        /// </summary>
        public System.Single FlightTop
        {
            get
            {
                if ( _flighttop == -90 && _flightbottom == 90 )
                {
                    CalculateBounds();
                }
                return _flighttop;
            }
        }

        public System.Single FlightLeft
        {
            get
            {
                if (_flighttop == -90 && _flightbottom == 90)
                {
                    CalculateBounds();
                }
                return _flightleft;
            }
        }

        public System.Single FlightBottom
        {
            get
            {
                if (_flighttop == -90 && _flightbottom == 90)
                {
                    CalculateBounds();
                }
                return _flightbottom;
            }
        }

        public System.Single FlightRight
        {
            get
            {
                if (_flighttop == -90 && _flightbottom == 90 )
                {
                    CalculateBounds();
                }
                return _flightright;
            }
        }

        /// <summary>
        /// Widens the bounds to take in each position, skipping those whose longitude plus latitude
        /// is zero, such as 0,0 fixes. Reading Positions here may load positions, and the method
        /// never resets first, so it depends on starting from the sentinels. Example: points (lon
        /// 10, lat 50) and (lon 12, lat 48) give left 10, right 12, top 50, bottom 48.
        /// </summary>
        private void CalculateBounds()
        {
            foreach ( cAircraftPosition pos in Positions)
            {
                if (pos.Longitude + pos.Latitude != 0)
                {
                    if (pos.Longitude < _flightleft ) _flightleft = pos.Longitude;
                    if (pos.Longitude > _flightright) _flightright = pos.Longitude;
                    if (pos.Latitude > _flighttop ) _flighttop = pos.Latitude;
                    if (pos.Latitude < _flightbottom) _flightbottom = pos.Latitude;
                }
            }
        }

        /// <summary>
        /// Built once on first read from the stored connection string and this flight's bounds,
        /// which may load positions; only the parent aircraft is shown, with registration and
        /// destination labels hidden. Later bound changes do not alter an existing map, and
        /// assigning null makes the next read build a new one.
        /// </summary>
        public cRouteMap RouteMap
        {
            get 
            {
                if ( _routeMap == null )
                {
                    _routeMap = new cRouteMap(_sqlConnection, FlightTop, FlightLeft, FlightBottom, FlightRight);
                    _routeMap.AddAircraft(_parent);
                    _routeMap.ShowRegistration = false;
                    _routeMap.ShowDestination = false;
                }
                return _routeMap; 
            }
            set { _routeMap = value; }
        }

        /// <summary>
        /// Read-only; only the constructors and Persist change the state directly.
        /// </summary>
        public eState State
        {
            get { return _state; }
        }

        #endregion

        #region Public Functions...

        /// <summary>
        /// Anything but Clean counts as a change, so New and Delete records also report true.
        /// </summary>
        public bool HasChanges()
        {
            if (_state != eState.Clean) return true;
            return false;
        }

        /// <summary>
        /// Saves pending changes and returns the stored procedure's scalar as an int, or 0 for
        /// deletes and for clean records. An empty pSQLConnection uses the shared connection, and
        /// pFromService suppresses the web service notification. Failures inside are rethrown
        /// wrapped with the flight id.
        /// </summary>
        public int Persist(bool pFromService, string pSQLConnection)
        {
            // This check sits outside the try, so its exception reaches the caller without the
            // flight-id wrapper.
            if (Config.DirectDataMode)
            {
                throw (new Exception("Call to cFlights.Persist in DirectData mode."));
            }

            int newFlightFolioId = 0;

            try
            {
                switch (_state)
                {
                    case eState.New:
                    case eState.Dirty:
                        SqlConnection c;
                        SqlTransaction transaction;
                        // An empty string takes the shared connection from DB.GetConnection, which
                        // is used without opening it here; otherwise a new connection is opened
                        // with the given string.
                        if (pSQLConnection == "")
                        {
                            c = IndigoTrackDataAccess.DB.GetConnection();
                        }
                        else
                        {
                            c = new SqlConnection(pSQLConnection);
                            c.Open();
                        }
                        // The using block disposes the connection on every exit, including after
                        // the web service call below.
                        using (c)
                        {
                            // One transaction covers the stored procedure and both position
                            // updates, so they commit or roll back together.
                            transaction = c.BeginTransaction();

                            try
                            {
                                // Sends every field. Most dates go through NewDateParam, while the
                                // four pilot times are sent as DBNull when they hold
                                // default(DateTime); the scalar result becomes the return value.
                                newFlightFolioId = Convert.ToInt32(IndigoTrackDataAccess.DB.ExecuteSpScalar(transaction,
                                                                    "pFlightFolioMaintNew", new SqlParameter("@FlightID", _flightId),
                                                                                            new SqlParameter("@AircraftID", _parent.AircraftId),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@FlightDate", _flightDate),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@GeneratedDate", _flightGenerated),
                                                                                            new SqlParameter("@Registration", _registration),
                                                                                            new SqlParameter("@FlightType", _flightType),
                                                                                            new SqlParameter("@ReferenceNumber", _referenceNumber),
                                                                                            new SqlParameter("@Captain", _captain),
                                                                                            new SqlParameter("@FirstOfficer", _firstOfficer),
                                                                                            new SqlParameter("@CabinCrew", _cabinCrew),
                                                                                            new SqlParameter("@Passengers", _passengers),
                                                                                            new SqlParameter("@Cargo", _cargo),
                                                                                            new SqlParameter("@StartingFuel", _startingFuel),
                                                                                            new SqlParameter("@FuelUplift", _fuelUplift),
                                                                                            new SqlParameter("@UpliftLocation", _upliftLocation),
                                                                                            new SqlParameter("@ReceiptNumber", _receiptNumber),
                                                                                            new SqlParameter("@Price", _price),
                                                                                            new SqlParameter("@EndingFuel", _endingFuel),
                                                                                            new SqlParameter("@AircraftUseCode", _aircraftUseCode),
                                                                                            new SqlParameter("@FlightReport", _flightReport),
                                                                                            new SqlParameter("@DefectsReport", _defectsReport),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@PowerStart", _powerStart),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@DoorsClosed", _doorsClosed),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@EngineOn", _engineOn),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@BlockStart", _blockStart),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@Takeoff", _takeoff),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@Landing", _landing),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@BlockEnd", _blockEnd),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@EngineOff", _engineOff),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@DoorsOpened", _doorsOpened),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@PowerEnd", _powerEnd),
                                                                                            new SqlParameter("@GPSDistance", _gpsDistance),
                                                                                            new SqlParameter("@StartLocation", _startLocation),
                                                                                            new SqlParameter("@EndLocation", _endLocation),
                                                                                            new SqlParameter("@AirframeCycles", _airframeCycles),
                                                                                            new SqlParameter("@EngineCycles", _engineCycles),
                                                                                            new SqlParameter("@PowerStartCalc", _powerStartCalc),
                                                                                            new SqlParameter("@BlockStartCalc", _blockStartCalc),
                                                                                            new SqlParameter("@TakeoffCalc", _takeoffCalc),
                                                                                            new SqlParameter("@LandingCalc", _landingCalc),
                                                                                            new SqlParameter("@BlockEndCalc", _blockEndCalc),
                                                                                            new SqlParameter("@PowerEndCalc", _powerEndCalc),
                                                                                            new SqlParameter("@DoorsClosedCalc", _doorsClosedCalc),
                                                                                            new SqlParameter("@EngineOnCalc", _engineOnCalc),
                                                                                            new SqlParameter("@EngineOffCalc", _engineOffCalc),
                                                                                            new SqlParameter("@DoorsOpenedCalc", _doorsOpenedCalc),
                                                                                            IndigoTrackDataAccess.DB.NewDateParam("@LastUpdated", _lastUpdated),
                                                                                            new SqlParameter("@HasLogData", _hasLogData),
                                                                                            new SqlParameter("@PilotBlockStart", _pilotBlockStart == default(DateTime) ? (object)DBNull.Value : _pilotBlockStart ),
                                                                                            new SqlParameter("@PilotTakeoff", _pilotTakeoff == default(DateTime) ? (object)DBNull.Value : _pilotTakeoff),
                                                                                            new SqlParameter("@PilotLanding", _pilotLanding == default(DateTime) ? (object)DBNull.Value : _pilotLanding),
                                                                                            new SqlParameter("@PilotBlockEnd", _pilotBlockEnd == default(DateTime) ? (object)DBNull.Value : _pilotBlockEnd)
                                                                                          ));

                                cGeneralFunctions.WriteDebug(String.Format("Persisted flight record: {0}", _flightId.ToString()));

                                // Tags this aircraft's CurrentPosition rows dated inside the power
                                // window with _flightId, not with the returned value; BETWEEN
                                // includes both ends.
                                IndigoTrackDataAccess.DB.ExecuteNonQuery(transaction, "UPDATE CurrentPosition SET Flight_ID = @FlightID " +
                                                                                " WHERE Aircraft_ID = @AircraftID AND Position_Date BETWEEN @StartDate AND @EndDate",
                                                                                new SqlParameter("@FlightID", _flightId),
                                                                                new SqlParameter("@AircraftID", _parent.AircraftId),
                                                                                IndigoTrackDataAccess.DB.NewDateParam("@StartDate", _powerStart),
                                                                                IndigoTrackDataAccess.DB.NewDateParam("@EndDate", _powerEnd));

                                cGeneralFunctions.WriteDebug(String.Format("Updated CurrentPosition for flight record: {0}", _flightId.ToString()));

                                // Applies the same window and tagging to the AircraftPosition
                                // rows.
                                IndigoTrackDataAccess.DB.ExecuteNonQuery(transaction, "UPDATE AircraftPosition SET Flight_ID = @FlightID " +
                                                                " WHERE Aircraft_ID = @AircraftID AND Position_Date BETWEEN @StartDate AND @EndDate",
                                                                new SqlParameter("@FlightID", _flightId),
                                                                new SqlParameter("@AircraftID", _parent.AircraftId),
                                                                IndigoTrackDataAccess.DB.NewDateParam("@StartDate", _powerStart),
                                                                IndigoTrackDataAccess.DB.NewDateParam("@EndDate", _powerEnd));

                                cGeneralFunctions.WriteDebug(String.Format("Persisted AircraftPosition for flight record: {0}", _flightId.ToString()));

                                // Reached only when all three statements succeed.
                                transaction.Commit();
                            }
                            catch (ConstraintViolationException constraintError)
                            {
                                // The constraint case differs only in its log text; both catches
                                // roll back and rethrow, and the outer catch then wraps the error.
                                cGeneralFunctions.WriteDebugError(String.Format("Constraint error persisting a FlightFolio record: {0}", constraintError.ToString()));

                                transaction.Rollback();
                                throw;
                            }
                            catch (Exception ex)
                            {
                                cGeneralFunctions.WriteDebugError(String.Format("Error persisting a FlightFolio record: {0}", ex.ToString()));

                                transaction.Rollback();
                                throw;
                            }
                            finally
                            {
                                // Runs after either commit or rollback, so the transaction is
                                // always released before the connection.
                                transaction.Dispose();
                            }

                            // Runs after the commit and outside the transaction, only for Dirty
                            // records not saved from the service, and sends a subset of fields. If
                            // it throws, the database changes stay committed but the state remains
                            // Dirty because the Clean assignment is skipped.
                            if (_state == eState.Dirty && !pFromService)
                            {
                                ApexServices.WS.maintFlightFolioNew(cGeneralFunctions.Subscription.Key, _flightId, _flightType, _referenceNumber, _captain, _firstOfficer, _cabinCrew,
                                                     _passengers, _startingFuel, _fuelUplift, _receiptNumber, _price, _flightReport, _defectsReport, _pilotBlockStart, _pilotTakeoff, _pilotLanding, _pilotBlockEnd);
                            }
                        }
                        break;

                    // Writes only when _deleted is set, with no transaction and always through the
                    // shared DB helper, so pSQLConnection is ignored. When _deleted is false
                    // nothing is written, but the record still becomes Clean.
                    case eState.Delete:
                        try
                        {
                            if (_deleted)
                            {
                                IndigoTrackDataAccess.DB.ExecuteNonQuery("DELETE FlightFolio WHERE Flight_ID = @FlightID",
                                                                        new SqlParameter("@FlightID", _flightId));

                                // The UPDATE has no WHERE clause, so it sets Last_Deleted and
                                // Flight_ID on every row of FlightFolioDeleted; Last_Deleted takes
                                // _lastUpdated.
                                IndigoTrackDataAccess.DB.ExecuteNonQuery("UPDATE FlightFolioDeleted SET Last_Deleted = @LastDeleted, Flight_ID = @FlightID",
                                                                        new SqlParameter("@LastDeleted", _lastUpdated),
                                                                        new SqlParameter("@FlightID", _flightId));
                            }
                        }
                        catch (ConstraintViolationException )
                        {
                            // Flights deleted from the Flight Folio are available for automatic generation and will
                            // therefore never constrain
                        }
                        break;

                    // Clean, and any other state, returns 0 at once and leaves the state
                    // unchanged.
                    default:
                        return 0;
                }

                // Reached only after the save or delete branch finishes; a later setter change can
                // make the record Dirty again.
                _state = eState.Clean;

            }
            catch (Exception ex)
            {
                // Every failure inside the try, including rethrown SQL errors and web service
                // errors, arrives here wrapped with the flight id.
                throw new Exception("Error in cFlight.Persist [Flight " + _flightId.ToString() + "] - ", ex);
            }
            // Still 0 when the Delete branch ran, because only the save branch assigns it.
            return newFlightFolioId;
        }

        #endregion
    }
}
