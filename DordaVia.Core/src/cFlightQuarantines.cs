/*
 * Loads the quarantined flight records for one aircraft and flight date from a web service as XML,
 * and exposes them to data-bound grids. The cFlightQuarantines constructor calls
 * fetchFlightQuarantine. When the reply says "Unable to find", it logs on again and fetches a
 * second time, then turns each "row" element into a cFlightQuarantine in the Clean state. Each
 * record holds the timestamps of a flight's phases, a flag per timestamp that adds a "*" when
 * displayed, and an edit state that some setters move to Dirty. Read-only strings format those
 * timestamps for display, and TimeSpan properties work out phase durations from start/end pairs.
 * Release sends the aircraft and date back to the service in a separate call that leaves the list
 * untouched.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;


namespace DordaVia 
{
	/// <summary>
	/// One flight's phase timestamps, GPS distance, cycle counts and per-timestamp flags, plus an
	/// edit state. Because the class is marked Serializable, binary serialization walks every
	/// field, so the type held in _parent must be serializable too.
	/// </summary>
	[Serializable()]
	public class cFlightQuarantine 
	{
		
		/// <summary>
		/// Builds an empty record in the New state with only the parent set. Every timestamp is
		/// DateTime's default, strings are null and numbers are zero. The collection's string
		/// indexer and AddNew both call this with a null parent.
		/// </summary>
		public cFlightQuarantine(cAircraftMaint pParent)
		{
            _parent = pParent;
            _state = eState.New;

		} // end of constructor

        /// <summary>
        /// Copies every field from values that are already parsed. The collection constructor calls
        /// this once per XML row and passes eState.Clean, so loaded records start out unchanged.
        /// Nothing here checks that the timestamps are in order.
        /// </summary>
        public cFlightQuarantine(cAircraftMaint pAircraft, string pRegistration, DateTime pFlightDate, DateTime pFlightGenerated, bool pHasLogData, string pPilotPIN,
            DateTime pPowerStart, DateTime pDoorsClosed, DateTime pEngineOn, DateTime pBlockStart, DateTime pTakeoff, DateTime pLanding,
            DateTime pBlockEnd, DateTime pEngineOff, DateTime pDoorsOpened, DateTime pPowerEnd, double pGPSDistance, string pStartLocation,
            string pEndLocation, int pAirframeCycles, int pEngineCycles, bool pPowerStartCalc, bool pDoorsClosedCalc, bool pEngineOnCalc, 
            bool pBlockStartCalc, bool pTakeoffCalc, bool pLandingCalc, bool pBlockEndCalc, bool pEngineOffCalc, bool pDoorsOpenedCalc,
            bool pPowerEndCalc, eState pState)
        {
            _parent = pAircraft;

            _registration = pRegistration;
            _flightDate = pFlightDate;
            _flightGenerated = pFlightGenerated;
            _hasLogData = pHasLogData;
            _pilotPIN = pPilotPIN;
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
            _state = pState;

        }

        #region private members

        private cAircraftMaint _parent;
        private string _registration;
        private DateTime _flightDate;
        private DateTime _flightGenerated;
        private bool _hasLogData;
        private string _pilotPIN;
        private DateTime _powerStart;
        private DateTime _doorsClosed;
        private DateTime _engineOn;
        private DateTime _blockStart;
        private DateTime _takeoff;
        private DateTime _landing;
        private DateTime _blockEnd;
        private DateTime _engineOff;
        private DateTime _doorsOpened;
        private DateTime _powerEnd;
        private double _gpsDistance;
        private string _startLocation;
        private string _endLocation;
        private int _airframeCycles;
        private int _engineCycles;
        /// <summary>
        /// Each flag only decides whether the matching display string gets a trailing "*". None of
        /// the setters change these flags.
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
        /// Starts as New from the short constructor, or as whatever the long constructor is given.
        /// Only the four DateTime setters and Distance move it, and only to Dirty.
        /// </summary>
        private eState _state;

        #endregion
        
        public cAircraftMaint Parent { get { return _parent; } }
        public string Registration { get { return _registration; } }
        public DateTime FlightDate { get { return _flightDate; } }
        public DateTime FlightGenerated { get { return _flightGenerated; } }
        public bool HasLogData { get { return _hasLogData; } }
        public string PilotPIN { get { return _pilotPIN; } }
        /// <summary>
        /// The setter marks the record Dirty only when the value really differs and the state is
        /// neither New nor Delete; it then stores the value in every case. For example, a Clean
        /// record given a new time becomes Dirty, a New record stays New, and setting the same time
        /// leaves a Clean record Clean.
        /// </summary>
        public DateTime PowerStartDT { 
            get { return _powerStart; }
            set {
                if (_powerStart != value) 
                    if (_state != eState.Delete && _state != eState.New)
                        _state = eState.Dirty;
                _powerStart = value;
            }
        }
        /// <summary>
        /// Reads and writes the takeoff timestamp under another name, with the same Dirty rule as
        /// PowerStartDT. Changing it also changes Takeoff, FlightLength and FlightLengthStr.
        /// </summary>
        public DateTime FlightStartDT { 
            get { return _takeoff; }
            set {
                if (_takeoff != value)
                    if (_state != eState.Delete && _state != eState.New)
                        _state = eState.Dirty;
                _takeoff = value;
            }
        }
        /// <summary>
        /// Reads and writes the landing timestamp under another name, with the same Dirty rule. It
        /// feeds Landing, FlightLength and FlightLengthStr.
        /// </summary>
        public DateTime FlightEndDT { 
            get { return _landing; }
            set {
                if (_landing != value) 
                    if (_state != eState.Delete && _state != eState.New)
                        _state = eState.Dirty;
                _landing = value;
            }
        }
        /// <summary>
        /// Raw power-end timestamp, with the same Dirty rule as PowerStartDT. It feeds PowerEnd and
        /// PowerLength.
        /// </summary>
        public DateTime PowerEndDT { 
            get { return _powerEnd; }
            set {
                if (_powerEnd != value)
                    if (_state != eState.Delete && _state != eState.New)
                        _state = eState.Dirty;
                _powerEnd = value;
            }
        }
        /// <summary>
        /// Unlike most display strings, this one has no check for an unset or pre-2007 timestamp.
        /// It always passes _powerStart to ConvertUTC and appends "*" when the flag is set.
        /// </summary>
        public string PowerStart { 
            get {
                return (cGeneralFunctions.ConvertUTC(0, true, _powerStart, "ShortTime") + (_powerStartCalc ? "*" : "")); 
            }
        }

        /// <summary>
        /// Returns an empty string when the timestamp is DateTime's default or earlier than 2007,
        /// so placeholder dates show as blank cells. Otherwise it returns the ConvertUTC short-time
        /// text, with "*" appended when the matching flag is set. EngineOn, BlockStart, Takeoff,
        /// Landing, BlockEnd, EngineOff and DoorsOpened follow the same pattern.
        /// </summary>
        public string DoorsClosed
        {
            get
            {
                if ((_doorsClosed == new DateTime()) || (_doorsClosed.Year < 2007))
                    return "";
                else
                    return (cGeneralFunctions.ConvertUTC(0, true, _doorsClosed, "ShortTime") + (_doorsClosedCalc ? "*" : ""));
            }
        }
        /// <summary>
        /// Raw value, returned even when it is unset or before 2007, unlike the DoorsClosed string.
        /// </summary>
        public DateTime DoorsClosedDT { get { return _doorsClosed; } }

        public string EngineOn
        {
            get
            {
                if ((_engineOn == new DateTime()) || (_engineOn.Year < 2007))
                    return "";
                else
                    return (cGeneralFunctions.ConvertUTC(0, true, _engineOn, "ShortTime") + (_engineOnCalc ? "*" : ""));
            }
        }
        public DateTime EngineOnDT { get { return _engineOn; } }
        public string BlockStart {
            get
            {
                if ((_blockStart == new DateTime()) || (_blockStart.Year < 2007))
                    return "";
                else
                    return (cGeneralFunctions.ConvertUTC(0, true, _blockStart, "ShortTime") + (_blockStartCalc ? "*" : ""));
            }
        }
        public DateTime BlockStartDT { get { return _blockStart; } }

        public string Takeoff
        {
            get
            {
                if ((_takeoff == new DateTime()) || (_takeoff.Year < 2007))
                    return "";
                else
                    return (cGeneralFunctions.ConvertUTC(0, true, _takeoff, "ShortTime") + (_takeoffCalc ? "*" : ""));

            }
        }

        public string Landing
        {
            get
            {
                if ((_landing == new DateTime()) || (_landing.Year < 2007))
                    return "";
                else
                    return (cGeneralFunctions.ConvertUTC(0, true, _landing, "ShortTime") + (_landingCalc ? "*" : ""));

            }
        }

        public string BlockEnd
        {
            get
            {
                if ((_blockEnd == new DateTime()) || (_blockEnd.Year < 2007))
                    return "";
                else
                    return (cGeneralFunctions.ConvertUTC(0, true, _blockEnd, "ShortTime") + (_blockEndCalc ? "*" : ""));
            }
        }
        public DateTime BlockEndDT { get { return _blockEnd; } }

        public string EngineOff
        {
            get
            {
                if ((_engineOff == new DateTime()) || (_engineOff.Year < 2007))
                    return "";
                else
                    return (cGeneralFunctions.ConvertUTC(0, true, _engineOff, "ShortTime") + (_engineOffCalc ? "*" : ""));

            }
        }
        public DateTime EngineOffDT { get { return _engineOff; } }

        public string DoorsOpened
        {
            get
            {
                if ((_doorsOpened == new DateTime()) || (_doorsOpened.Year < 2007))
                    return "";
                else
                    return (cGeneralFunctions.ConvertUTC(0, true, _doorsOpened, "ShortTime") + (_doorsOpenedCalc ? "*" : ""));

            }
        }
        public DateTime DoorsOpenedDT { get { return _doorsOpened; } }

        /// <summary>
        /// Like PowerStart, this formats the value without the unset/2007 check.
        /// </summary>
        public string PowerEnd { 
            get {
                return (cGeneralFunctions.ConvertUTC(0, true, _powerEnd, "ShortTime") + (_powerEndCalc ? "*" : "")); 
            }
        }
        /// <summary>
        /// GPSDistance and DistanceStr both format _gpsDistance through ConvertDistance with the
        /// current Preferences. They differ only in the final boolean argument.
        /// </summary>
        public string GPSDistance { get { return cGeneralFunctions.ConvertDistance(cGeneralFunctions.Preferences, _gpsDistance, false); } }
        public string StartLocation { get { return _startLocation; } }
        public string EndLocation { get { return _endLocation; } }

        public bool PowerStartCalc { get { return _powerStartCalc; } }
        public bool DoorsClosedCalc { get { return _doorsClosedCalc; } }
        public bool EngineOnCalc { get { return _engineOnCalc; } }
        public bool BlockStartCalc { get { return _blockStartCalc; } }
        public bool TakeoffCalc { get { return _takeoffCalc; } }
        public bool LandingCalc { get { return _landingCalc; } }
        public bool BlockEndCalc { get { return _blockEndCalc; } }
        public bool EngineOffCalc { get { return _engineOffCalc; } }
        public bool DoorsOpenedCalc { get { return _doorsOpenedCalc; } }
        public bool PowerEndCalc { get { return _powerEndCalc; } }
        
        /// <summary>
        /// Returns end minus start only when end is strictly later, neither value is DateTime's
        /// default, and both fall in years after 2007. Any other case gives a zero TimeSpan, so
        /// missing or reversed data reads as no duration rather than a negative one. DoorLength,
        /// EngineLength and BlockLength apply the same test to their own pairs.
        /// </summary>
        public TimeSpan PowerLength
        {
            get
            {
                if (_powerEnd > _powerStart)
                    if (_powerEnd != new DateTime())
                        if (_powerStart != new DateTime())
                            if ((_powerEnd.Year > 2007) && (_powerStart.Year > 2007))
                                return _powerEnd - _powerStart;
                return new TimeSpan(0);
            }
        }
        public TimeSpan DoorLength
        {
            get
            {
                if (_doorsOpened > _doorsClosed)
                    if (_doorsOpened != new DateTime())
                        if (_doorsClosed != new DateTime())
                            if ((_doorsOpened.Year > 2007) && (_doorsClosed.Year > 2007))
                                return _doorsOpened - _doorsClosed;
                return new TimeSpan(0);
            }
        }
        public TimeSpan EngineLength
        {
            get
            {
                if (_engineOff > _engineOn)
                    if (_engineOff != new DateTime())
                        if (_engineOn != new DateTime())
                            if ((_engineOn.Year > 2007) && (_engineOff.Year > 2007))
                                return _engineOff - _engineOn;
                return new TimeSpan(0);

            }
        }

        public TimeSpan BlockLength
        {
            get
            {
                if (_blockEnd > _blockStart)
                    if (_blockEnd != new DateTime())
                        if (_blockStart != new DateTime())
                            if ((_blockEnd.Year > 2007) && (_blockStart.Year > 2007))
                                return _blockEnd - _blockStart;
                return new TimeSpan(0);

            }
        }
        /// <summary>
        /// Works from takeoff and landing. With takeoff at 10:15 and landing at 11:45 on the same
        /// day it returns 1:30:00; if landing is at 10:00 it returns zero.
        /// </summary>
        public TimeSpan FlightLength
        {
            get
            {
                if (_landing > _takeoff)
                    if (_landing != new DateTime())
                        if (_takeoff != new DateTime())
                            if ((_landing.Year > 2007) && (_takeoff.Year > 2007))
                                return _landing - _takeoff;
                return new TimeSpan(0);
            }
        }

        /// <summary>
        /// A zero FlightLength shows as an empty string, and that covers every case FlightLength
        /// rejects. Otherwise Convert.ToInt32 turns total minutes into an integer, rounding to the
        /// nearest value with ties going to even. So 90.5 minutes becomes 90 and 90.6 becomes 91
        /// before ConvertTimeSpan formats it.
        /// </summary>
        public string FlightLengthStr
        {
            get
            {
                if (this.FlightLength == new TimeSpan(0))
                    return "";
                else
                {
                    return cGeneralFunctions.ConvertTimeSpan(System.Convert.ToInt32(this.FlightLength.TotalMinutes), false);
                }
            }
        }

        /// <summary>
        /// Raw GPS distance. The setter follows the same Dirty rule as the DateTime setters.
        /// </summary>
        public double Distance
        {
            get
            {
                return _gpsDistance;
            }
            set
            {
                if (_gpsDistance != value)
                    if (_state != eState.Delete && _state != eState.New)
                        _state = eState.Dirty;
                _gpsDistance = value;
            }
        }
       
        public string DistanceStr { get { return cGeneralFunctions.ConvertDistance(cGeneralFunctions.Preferences, _gpsDistance, true); } }

        /// <summary>
        /// Read-only, so code outside this class cannot set a record back to Clean.
        /// </summary>
        public eState State { get { return _state; } }

	} // end of class

	/// <summary>
	/// Binding list of cFlightQuarantine records for one aircraft, built on ArrayList, so items are
	/// stored as object and cast when read. It reports edit, add, remove and change notification as
	/// supported, but not sorting or searching.
	/// </summary>
	[Serializable()]
	public class cFlightQuarantines : ArrayList, System.ComponentModel.IBindingList, DevExpress.Data.IRelationList
	{
		/// <summary>
		/// Leaves the list empty and _parent null, and fetches nothing.
		/// </summary>
		public cFlightQuarantines(){}

        public cFlightQuarantines(cAircraftMaint pAircraft, DateTime pFlightDate)
		{
			// Any exception raised in this block is rethrown wrapped with the aircraft id and
			// date. That includes the explicit one for service errors and any XML or conversion
			// failure, so callers see a single exception type for every failure.
			try 
			{
                _parent = pAircraft;

                // The reply is an XML string. A null reply ends the constructor with an empty list
                // and no error.
                string strResponse = ApexServices.WS.fetchFlightQuarantine(cGeneralFunctions.Subscription.Key, pAircraft.Id, pFlightDate);

                if (strResponse == null) return;	
                    // Subscription expired
				else if ((strResponse.IndexOf("ERROR:") != -1) || (strResponse.IndexOf("Security Failure") != -1))
				{
					// When a reply containing "ERROR:" or "Security Failure" also contains "Unable
					// to find", the code logs on again and fetches a second time. That second
					// reply goes straight to parsing without these checks, so error text there
					// fails in LoadXml and is wrapped below.
					if (strResponse.IndexOf("Unable to find") != -1)
					{
						ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

						strResponse = ApexServices.WS.fetchFlightQuarantine(cGeneralFunctions.Subscription.Key, pAircraft.Id, pFlightDate);

					}
					else 
					{  if ((strResponse.IndexOf("timeout") == -1) && (strResponse.IndexOf("Security Failure") == -1))
						throw new Exception("Error in cFlightQuarantines.ProcessWebservice - " + strResponse);
						// Reached only for a reply that mentions "timeout" or "Security Failure"
						// and not "Unable to find". Every other error reply throws instead, while
						// this path ends the constructor with an empty list.
						return;
					}
				}

				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				// Setting the resolver to null stops XmlDocument from fetching any external DTDs
				// or entities the reply refers to.
				doc.XmlResolver = null;

				doc.LoadXml(strResponse);
                // Only direct "row" children of the root element become records. Every named
                // attribute must be present, because a missing one makes the Attributes lookup
                // null and reading .Value then throws. An empty value becomes DateTime's default,
                // false, 0, or true for the *_Calc flags, so a blank flag still adds "*". Dates
                // are parsed with the current culture.
                foreach (XmlNode xmlReport in doc.DocumentElement.SelectNodes("row"))
                {
                    Add(new cFlightQuarantine(pAircraft,
                        xmlReport.Attributes["Registration"].Value,
                        (xmlReport.Attributes["Flight_Date"].Value == "" ? new DateTime() : Convert.ToDateTime(xmlReport.Attributes["Flight_Date"].Value)),
                        (xmlReport.Attributes["Generated_Date"].Value == "" ? new DateTime() : Convert.ToDateTime(xmlReport.Attributes["Generated_Date"].Value)),
                        (xmlReport.Attributes["Has_Log_Data"].Value == "" ? false : Convert.ToBoolean(xmlReport.Attributes["Has_Log_Data"].Value)),
                        (xmlReport.Attributes["Pilot_PIN"].Value),
                        (xmlReport.Attributes["Power_Start"].Value == "" ? new DateTime() : Convert.ToDateTime(xmlReport.Attributes["Power_Start"].Value)),
                        (xmlReport.Attributes["Doors_Closed"].Value == "" ? new DateTime() : Convert.ToDateTime(xmlReport.Attributes["Doors_Closed"].Value)),
                        (xmlReport.Attributes["Engine_On"].Value == "" ? new DateTime() : Convert.ToDateTime(xmlReport.Attributes["Engine_On"].Value)),
                        (xmlReport.Attributes["Block_Start"].Value == "" ? new DateTime() : Convert.ToDateTime(xmlReport.Attributes["Block_Start"].Value)),
                        (xmlReport.Attributes["Takeoff"].Value == "" ? new DateTime() : Convert.ToDateTime(xmlReport.Attributes["Takeoff"].Value)),
                        (xmlReport.Attributes["Landing"].Value == "" ? new DateTime() : Convert.ToDateTime(xmlReport.Attributes["Landing"].Value)),
                        (xmlReport.Attributes["Block_End"].Value == "" ? new DateTime() : Convert.ToDateTime(xmlReport.Attributes["Block_End"].Value)),
                        (xmlReport.Attributes["Engine_Off"].Value == "" ? new DateTime() : Convert.ToDateTime(xmlReport.Attributes["Engine_Off"].Value)),
                        (xmlReport.Attributes["Doors_Opened"].Value == "" ? new DateTime() : Convert.ToDateTime(xmlReport.Attributes["Doors_Opened"].Value)),
                        (xmlReport.Attributes["Power_End"].Value == "" ? new DateTime() : Convert.ToDateTime(xmlReport.Attributes["Power_End"].Value)),
                        (xmlReport.Attributes["GPS_Distance"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureDouble(xmlReport.Attributes["GPS_Distance"].Value)),
                        (xmlReport.Attributes["Start_Location"].Value),
                        (xmlReport.Attributes["End_Location"].Value),
                        (xmlReport.Attributes["Airframe_Cycles"].Value == "" ? 0 : Convert.ToInt32(xmlReport.Attributes["Airframe_Cycles"].Value)),
                        (xmlReport.Attributes["Engine_Cycles"].Value == "" ? 0 :Convert.ToInt32(xmlReport.Attributes["Engine_Cycles"].Value)),
                        (xmlReport.Attributes["Power_Start_Calc"].Value == "" ? true : Convert.ToBoolean(xmlReport.Attributes["Power_Start_Calc"].Value)),
                        (xmlReport.Attributes["Doors_Closed_Calc"].Value == "" ? true : Convert.ToBoolean(xmlReport.Attributes["Doors_Closed_Calc"].Value)),
                        (xmlReport.Attributes["Engine_On_Calc"].Value == "" ? true : Convert.ToBoolean(xmlReport.Attributes["Engine_On_Calc"].Value)),
                        (xmlReport.Attributes["Block_Start_Calc"].Value == "" ? true : Convert.ToBoolean(xmlReport.Attributes["Block_Start_Calc"].Value)),
                        (xmlReport.Attributes["Takeoff_Calc"].Value == "" ? true : Convert.ToBoolean(xmlReport.Attributes["Takeoff_Calc"].Value)),
                        (xmlReport.Attributes["Landing_Calc"].Value == "" ? true : Convert.ToBoolean(xmlReport.Attributes["Landing_Calc"].Value)),
                        (xmlReport.Attributes["Block_End_Calc"].Value == "" ? true : Convert.ToBoolean(xmlReport.Attributes["Block_End_Calc"].Value)),
                        (xmlReport.Attributes["Engine_Off_Calc"].Value == "" ? true : Convert.ToBoolean(xmlReport.Attributes["Engine_Off_Calc"].Value)),
                        (xmlReport.Attributes["Doors_Opened_Calc"].Value == "" ? true : Convert.ToBoolean(xmlReport.Attributes["Doors_Opened_Calc"].Value)),
                        (xmlReport.Attributes["Power_End_Calc"].Value == "" ? true : Convert.ToBoolean(xmlReport.Attributes["Power_End_Calc"].Value)),
                        eState.Clean));
                                            
				}
                   
			}
			catch (Exception ex)
			{
				throw new Exception("Exception in cFlightQuarantines constructor for aircraft " + pAircraft.Id.ToString() + " for" + pFlightDate.ToString(), ex);
			}
			
		}
				
		/// <summary>
		/// Sends the aircraft id, flight date and current logon to maintFlightFolioRelease. It
		/// returns true whenever the call completes and throws a wrapped exception otherwise, so it
		/// never returns false. It neither reads nor changes the list's items or _parent.
		/// </summary>
		public bool Release(cAircraftMaint pAircraft, DateTime pFlightDate)
		{

			try 
			{
                ApexServices.WS.maintFlightFolioRelease(cGeneralFunctions.Subscription.Key, pAircraft.Id, pFlightDate, cGeneralFunctions.Subscription.Logon);
                
				return true;
			}
			catch (Exception ex)
			{
                throw new Exception("Error in cFlightQuarantine.Release [Aircraft " + pAircraft.Id.ToString() + "] - ", ex);
			}
		}

        /// <summary>
        /// Backing delegate for the ListChanged event; the event's add and remove accessors attach
        /// and detach handlers here.
        /// </summary>
        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// The aircraft given to the fetching constructor, which is also passed to each loaded
        /// record as its parent.
        /// </summary>
        private cAircraftMaint _parent;
        public cAircraftMaint Parent
        {
            get { return _parent; }
        }

        /// <summary>
        /// Finds a record by comparing each FlightDate.ToString() with the key, so the key must use
        /// the same current-culture format that DateTime.ToString produces. It scans in list order
        /// and returns the first match. With no match it returns a new empty record with a null
        /// parent and the New state, not null, and does not add it to the list.
        /// </summary>
        public cFlightQuarantine this[string itemKey]
        {
            get
            {
               for (int posn = 0; posn < this.Count; posn++)
               {
                   if (((cFlightQuarantine)this[posn]).FlightDate.ToString() == itemKey)
                       return (cFlightQuarantine)this[posn];
               }
               return new cFlightQuarantine(null);
            }
        }

        #region IBindingList Members

        bool System.ComponentModel.IBindingList.AllowEdit
        {
            get { return true; }
        }

        bool System.ComponentModel.IBindingList.AllowNew
        {
            get { return true; }
        }

        bool System.ComponentModel.IBindingList.AllowRemove
        {
            get { return true; }
        }

        public event System.ComponentModel.ListChangedEventHandler ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>
        /// Appends and returns a blank New record with a null parent, which a bound grid can then
        /// edit. Its timestamps are unset, so most of its display strings are empty and all its
        /// lengths are zero.
        /// </summary>
        object System.ComponentModel.IBindingList.AddNew()
        {
            cFlightQuarantine obj = new cFlightQuarantine(null);
            this.Add(obj);
            return obj;
        }

        /// <summary>
        /// The sort members throw NotSupportedException. SupportsSorting and SupportsSearching
        /// report false, which tells binders not to call them.
        /// </summary>
        bool System.ComponentModel.IBindingList.IsSorted
        {
            get { throw new NotSupportedException(); }
        }

        System.ComponentModel.ListSortDirection System.ComponentModel.IBindingList.SortDirection
        {
            get { throw new NotSupportedException(); }
        }

        System.ComponentModel.PropertyDescriptor System.ComponentModel.IBindingList.SortProperty
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Reports true, so binders subscribe to ListChanged.
        /// </summary>
        bool System.ComponentModel.IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }

        bool System.ComponentModel.IBindingList.SupportsSearching
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.SupportsSorting
        {
            get { return false; }
        }


        void System.ComponentModel.IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void System.ComponentModel.IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        int System.ComponentModel.IBindingList.Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        void System.ComponentModel.IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void System.ComponentModel.IBindingList.RemoveSort()
        {
            throw new NotSupportedException();
        }


        #endregion

        #region IRelationList Members

        /// <summary>
        /// The list has no master-detail relations: RelationCount is zero, relation names are
        /// empty, detail lists are null and every master row reads as empty.
        /// </summary>
        string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        int DevExpress.Data.IRelationList.RelationCount
        {
            get { return 0; }
        }

        System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }

        #endregion

	} // end of class

} // end of namespace
