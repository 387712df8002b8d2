/*
 * Holds one leg of a scheduled route and tracks whether it needs saving. Each setter compares the
 * new value with the stored one and, when it differs, moves a Clean leg to Dirty; legs in New or
 * Delete keep their state. Persist then reads that state to send the leg to the remote service
 * through ApexServices.WS, erase it, or do nothing, and resets the state to Clean after a save.
 * Display properties turn stored one-letter codes and times into text, and CompareTo orders legs
 * by day-adjusted departure or by cycle number.
 */
using System;

namespace DordaVia
{
 [Serializable]
	public class cScheduledRouteLeg : IComparable
	{
		#region fields

		/// <summary>
		/// Server-side key of the leg. Persist overwrites it with the value the save call returns,
		/// and a value of -1 stops Persist from sending anything.
		/// </summary>
		private int _routeLegId;
		private cScheduledRoute _parent;
		private int _cycleNumber;
		private string _flightNumber = "";
		private cKnownLocation _origin;
		private cKnownLocation _destination;
		private string _description = "";
		/// <summary>
		/// Stored as a one-letter code (F, E or B); the Criteria property converts to and from the
		/// display words.
		/// </summary>
		private string _criteria = "F";
		/// <summary>
		/// The default DateTime value means no time is set; CompareTo falls back to CycleNumber
		/// when either leg still has it.
		/// </summary>
		private DateTime _plannedDeparture = new DateTime();
		private bool _departurePreviousDay;
		private bool _departureNextDay;
		private float _plannedDepartureTZ;
		private DateTime _plannedArrival = new DateTime();
		private bool _arrivalPreviousDay;
		private bool _arrivalNextDay;
		private float _plannedArrivalTZ;
		private string _crew = "";
		private int _proximityTrigger;
		/// <summary>
		/// One-letter code (T, K or N) behind the ProximityType display text.
		/// </summary>
		private string _proximityType = "T";
		private int _etaLatenessTrigger;
		private string _email = "";
		private string _sms = "";
		private int _pax;
		private float _cargo;
		private bool _useLocalTime = true;
		/// <summary>
		/// Change-tracking state read by HasChanges and Persist. Setters only move it to Dirty when
		/// it is neither New nor Delete.
		/// </summary>
		private eState _state;
		
	#endregion

		#region constructors

		/// <summary>
		/// Creates an empty leg in the New state, so later property changes leave it New until
		/// Persist saves it.
		/// </summary>
		public cScheduledRouteLeg(cScheduledRoute pParent)
		{
			_parent = pParent;
			_state = eState.New;
		}

    /// <summary>
    /// Loads every field exactly as given, with no code mapping or validation. Criteria and
    /// proximity type must already be one-letter codes, and the caller chooses the starting state;
    /// the loader in cScheduledRouteLegs passes Clean.
    /// </summary>
    public cScheduledRouteLeg(int pRouteLegId, cScheduledRoute pParent, int pCycleNumber, string pFlightNumber, cKnownLocation pOrigin, cKnownLocation pDestination, string pDescription, string pCriteria, DateTime pPlannedDeparture, bool pDeparturePreviousDay, bool pDepartureNextDay, float pPlannedDepartureTZ, 
      DateTime pPlannedArrival, bool pArrivalPreviousDay, bool pArrivalNextDay, float pPlannedArrivalTZ, string pCrew, int pProximityTrigger, string pProximityType, int pETALatenessTrigger, string pEmail, string pSMS, int pPax, float pCargo, 
      bool pUseLocalTime, eState pState)
    {
      _routeLegId = pRouteLegId;
      _parent = pParent;
      _cycleNumber = pCycleNumber;
      _flightNumber = pFlightNumber;
      _origin = pOrigin;
      _destination = pDestination;
      _description = pDescription;
      _criteria = pCriteria;
      _plannedDeparture = pPlannedDeparture;
      _departurePreviousDay = pDeparturePreviousDay;
      _departureNextDay = pDepartureNextDay;
      _plannedDepartureTZ = pPlannedDepartureTZ;
      _plannedArrival = pPlannedArrival;
      _arrivalPreviousDay = pArrivalPreviousDay;
      _arrivalNextDay = pArrivalNextDay;
      _plannedArrivalTZ = pPlannedArrivalTZ;
      _crew = pCrew;
      _proximityTrigger = pProximityTrigger;
      _proximityType = pProximityType;
      _etaLatenessTrigger = pETALatenessTrigger;
      _email = pEmail;
      _sms = pSMS;
      _pax = pPax;
      _cargo = pCargo;
      _useLocalTime = pUseLocalTime;
      _state = pState;
    }

	#endregion

		#region properties

    public int RouteLegId
    {
      get { return _routeLegId; }
    }

		public cScheduledRoute Parent
		{
			get {return _parent;}
			set {_parent = value;}
		}

		public int CycleNumber
		{
			get {return _cycleNumber;}
			set 
      {
        // A changed value marks a Clean or Dirty leg as Dirty. New and Delete are kept, so Persist
        // still inserts or erases the leg. The other plain setters follow the same rule.
        if (_cycleNumber != value && _state != eState.Delete && _state != eState.New)
        {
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
        if (_flightNumber != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _flightNumber = value; 
      }
    }

		public cKnownLocation OriginObj
		{
			get {return _origin;}
			set 
      {
        // Locations count as changed when one side is null and the other is not, or when both
        // exist with different Id values. Assigning a different object with the same Id leaves the
        // state alone.
        if ((_origin == null && value != null) || 
          (_origin != null && value == null) || 
          (_origin != null && value != null && _origin.Id != value.Id))
        {
          if (_state != eState.Delete && _state != eState.New)
          {
            _state = eState.Dirty;
          }
        }
        _origin = value;
      }
    }

    public string Origin
    {
      get
      {
        // Returns an empty string rather than null when no origin is set.
        if (_origin == null)
        {
          return "";
        }
        else
        {
          return _origin.Description;
        }
      }
    }

    public cKnownLocation DestinationObj
		{
			get {return _destination;}
			set 
      {
        if ((_destination == null && value != null) ||
          (_destination != null && value == null) ||
          (_destination != null && value != null && _destination.Id != value.Id))
        {
          if (_state != eState.Delete && _state != eState.New)
          {
            _state = eState.Dirty;
          }
        }
        _destination = value;
      }
    }

    public string Destination
    {
      get
      {
        if (_destination == null)
        {
          return "";
        }
        else
        {
          return _destination.Description;
        }
      }
    }

    /// <summary>
    /// Taken from the destination, not the origin; empty when no destination is set.
    /// </summary>
    public string ICAO
    {
      get
      {
        if (_destination == null)
        {
          return "";
        }
        else
        {
          return _destination.ICAOCode;
        }
      }
    }

    public int ETALatenessTrigger
    {
      get {return _etaLatenessTrigger;}
      set 
      {
        if (_etaLatenessTrigger != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _etaLatenessTrigger = value;
      }
    }

    public string Description
		{
			get {return _description;}
			set 
      {
        if (_description != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _description = value;
      }
    }

    public string Criteria
    {
      get 
      {
        // Any code other than E or B, including the default F, reads as Flight.
        switch(_criteria)
        {
          case "E":
            return "Engine";
          case "B":
            return "Block";
        }
        return "Flight";
      }
      set 
      {
        // Text other than Engine or Block is stored as F, so an unknown word such as Cruise
        // becomes Flight. The Dirty check compares codes, so setting Flight on an F leg changes
        // nothing.
        string val = "F";
        switch (value)
        {
          case "Engine":
            val = "E";
            break;
          case "Block":
            val = "B";
            break;
        }
        if (_criteria != val && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _criteria = val; 
      }
    }
		
		public DateTime PlannedDeparture
		{
			get {return _plannedDeparture;}
			set
      {
        if (_plannedDeparture != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _plannedDeparture = value;
      }
		}

    public string PlannedDepartureTimeStr
    {
      get 
      {
        // Times before a fixed cutoff year, including the default DateTime, are treated as unset
        // and shown as an empty string.
        if (PlannedDeparture < new DateTime(2007,1,1))
        {
          return "";
        }
        // Builds the hour and minute, the zone offset and a day marker. For 14:30 with offset 2
        // and DepartureNextDay set, this gives 14:30 UTC+2 (+24). If both day flags are set,
        // DeparturePreviousDay wins.
        return PlannedDeparture.ToString("HH:mm") + " UTC" + (_plannedDepartureTZ < 0 ? "-" : "+") + _plannedDepartureTZ.ToString() +
          (_departurePreviousDay ? " (-24)" : 
          (_departureNextDay ? " (+24)" : "")); 
      }
    }

    public bool DeparturePreviousDay
    {
      get {return _departurePreviousDay;}
      set
      {
        if (_departurePreviousDay != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _departurePreviousDay = value;
      }
    }
    
    public bool DepartureNextDay
    {
      get {return _departureNextDay;}
      set
      {
        if (_departureNextDay != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _departureNextDay = value;
      }
    }

    public float PlannedDepartureTZ
    {
      get { return _plannedDepartureTZ; }
      set 
      {
        if (_plannedDepartureTZ != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _plannedDepartureTZ = value; 
      }
    }
		
		public DateTime PlannedArrival
		{
			get {return _plannedArrival;}
			set
      {
        if (_plannedArrival != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _plannedArrival = value;
      }
    }

    public string PlannedArrivalTimeStr
    {
      get
      {
        // Same cutoff and format as PlannedDepartureTimeStr, built from the arrival fields.
        if (PlannedArrival < new DateTime(2007, 1, 1))
        {
          return "";
        }
        return PlannedArrival.ToString("HH:mm") + " UTC" + (_plannedArrivalTZ < 0 ? "-" : "+") + _plannedArrivalTZ.ToString() + 
          (_arrivalPreviousDay ? " (-24)" : 
          (_arrivalNextDay ? " (+24)" : "")); 
      }
    }

    public bool ArrivalPreviousDay
    {
      get {return _arrivalPreviousDay;}
      set
      {
        if (_arrivalPreviousDay != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _arrivalPreviousDay = value;
      }
    }
    
    public bool ArrivalNextDay
    {
      get {return _arrivalNextDay;}
      set
      {
        if (_arrivalNextDay != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _arrivalNextDay = value;
      }
    }

    public float PlannedArrivalTZ
    {
      get { return _plannedArrivalTZ; }
      set 
      {
        if (_plannedArrivalTZ != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _plannedArrivalTZ = value; 
      }
    }
    
    public bool UseLocalTime
		{
			get {return _useLocalTime;}
			set 
      {
        if (_useLocalTime != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _useLocalTime = value;
      }
		}

    public string Email
		{
			get {return _email;}
			set 
      {
        if (_email != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _email = value;
      }
    }

    public string SMS
		{
			get {return _sms;}
			set 
      {
        if (_sms != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _sms = value;
      }
    }

    public int Pax
    {
      get { return _pax; }
      set 
      {
        if (_pax != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _pax = value; 
      }
    }

    public float Cargo
    {
      get { return _cargo; }
      set 
      {
        if (_cargo != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _cargo = value;
      }
    }

    public string Crew
    {
      get {return _crew;}
      set 
      {
        if (_crew != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _crew = value;
      }
    }

    public int ProximityTrigger
    {
      get {return _proximityTrigger;}
      set 
      {
        if (_proximityTrigger != value && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _proximityTrigger = value;
      }
    }

    public string ProximityType
    {
      get 
      {
        // T and K map to minutes and kilometers; every other code reads as nautical miles.
        switch(_proximityType)
        {
          case "T":
            return "minutes";
          case "K":
            return "kilometers";
        }
        return "nautical miles";
      }
      set 
      {
        // Unlike Criteria, unknown text falls to the default branch and is stored as N. Any word
        // other than minutes or kilometers therefore means nautical miles.
        string val = "T";
        switch (value)
        {
          case "minutes":
            val = "T";
            break;
          case "kilometers":
            val = "K";
            break;
          default:
            val = "N";
            break;
        }
        if (_proximityType != val && _state != eState.Delete && _state != eState.New)
        {
          _state = eState.Dirty;
        }
        _proximityType = val; 
      }
    }
		
    public eState State
    {
      get{return _state;}
      // Bypasses change tracking. Setting Delete here makes the next Persist erase the leg.
      set{_state = value;}
    }

    public string Warnings
    {
      get 
      {
        // Joins the active triggers. With a proximity trigger of 30 in minutes and a lateness
        // trigger of 15, the text is 30 minutes proximity, 15 minutes overtime. Triggers of zero
        // or less are left out, and with none active the result is an empty string.
        string val = "";
        if (_proximityTrigger > 0)
        {
          val = _proximityTrigger.ToString() + " " + ProximityType + " proximity";
        }
        if (_etaLatenessTrigger > 0)
        {
          val = val + (val == "" ? "" : ", " ) + _etaLatenessTrigger.ToString() + " minutes overtime";
        }
        return val;
      }
    }
    #endregion

    #region data methods

    public bool HasChanges()
    {
      // Any state other than Clean, including New and Delete, counts as a change.
      if (_state != eState.Clean)
      {
        return true;
      }
      return false;
    }

    public bool Persist()
		{
			if (this._state != eState.Clean)
			{
        // A leg with id -1 is not sent and reports failure. A Clean leg skips this block and
        // returns true without a call.
        if (this._routeLegId == -1)
        {
          return false;
        }
				// Check its state and either Save, Update or Delete
        switch (this._state)
				{
					case eState.New:
					case eState.Dirty:
            try
            {
              // One call serves both inserts and updates. A missing origin is sent as -1, and the
              // destination is sent as -1 when missing or when its Id is 0. The returned id
              // replaces _routeLegId.
              _routeLegId = ApexServices.WS.maintScheduledRouteLeg(cGeneralFunctions.Subscription.Key, _routeLegId, _parent.RouteId, _cycleNumber,
              _origin == null ? -1 : _origin.Id, _destination == null || _destination.Id == 0 ? -1 : _destination.Id, _flightNumber, _description,
              _criteria, _plannedDeparture, _departurePreviousDay, _departureNextDay, _plannedDepartureTZ, _plannedArrival, _arrivalNextDay, _arrivalPreviousDay, _plannedArrivalTZ,
              _useLocalTime, _crew, _proximityTrigger, _proximityType, _etaLatenessTrigger, _email, _sms, _pax, _cargo);
            }
            catch (Exception ex)
            {
              // When the exception text contains Unable to find, the same call is repeated once.
              // An exception from the retry, or any other exception, propagates and leaves the
              // state unchanged.
              if (ex.ToString().IndexOf("Unable to find") != -1)
              {
                _routeLegId = ApexServices.WS.maintScheduledRouteLeg(cGeneralFunctions.Subscription.Key, _routeLegId, _parent.RouteId, _cycleNumber,
                _origin == null ? -1 : _origin.Id, _destination == null || _destination.Id == 0 ? -1 : _destination.Id, _flightNumber, _description,
                _criteria, _plannedDeparture, _departurePreviousDay, _departureNextDay, _plannedDepartureTZ, _plannedArrival, _arrivalNextDay, _arrivalPreviousDay, _plannedArrivalTZ,
                _useLocalTime, _crew, _proximityTrigger, _proximityType, _etaLatenessTrigger, _email, _sms, _pax, _cargo);
              }
              else
              {
                throw ex;
              }
            }
            // Reached only after a successful save, so a failed call leaves the leg New or Dirty
            // for a later attempt.
            _state = eState.Clean;
        		break;
					case eState.Delete:
						// An id of 0 skips the remote erase. Either way the state stays Delete,
						// and cScheduledRouteLegs.Persist uses that to drop the leg from the list.
						if (_routeLegId != 0)
						{
              ApexServices.WS.eraseScheduledRouteLeg(cGeneralFunctions.Subscription.Key, _routeLegId);
      			}
						break;
          default:
            return true;
				}
			}
			return true;
		}
    #endregion

		#region IComparable implementation
		public int CompareTo(object obj)
		{
			// The time comparison needs a set departure on both legs; otherwise the legs are
			// ordered by CycleNumber. obj must be a cScheduledRouteLeg, or the cast throws.
			if (this.PlannedDeparture != new System.DateTime() && ((cScheduledRouteLeg)obj).PlannedDeparture != new System.DateTime())
			{
        // Each departure is shifted by its day flags before comparing. A leg at 23:00 with
        // DeparturePreviousDay set sorts before a leg at 01:00 with no flag, because it compares
        // as 23:00 a day earlier.
        return this.PlannedDeparture.AddHours(this.DeparturePreviousDay ? -24 : this.DepartureNextDay ? 24 : 0).CompareTo(((cScheduledRouteLeg)obj).PlannedDeparture.AddHours(((cScheduledRouteLeg)obj).DeparturePreviousDay ? -24 : ((cScheduledRouteLeg)obj).DepartureNextDay ? 24 : 0));
			}
			else
			{
        return this.CycleNumber.CompareTo(((cScheduledRouteLeg)obj).CycleNumber);
			}
		}

    #endregion
	}
}
