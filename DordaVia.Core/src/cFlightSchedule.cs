/*
 * Represents one aircraft's flight schedule for one operation date. It holds the date, the
 * aircraft, comments and a list of schedule items that is loaded on first use, and builds display
 * strings from those items: route summary, crew, status, flight hours, timing averages and totals.
 * Change tracking uses eState. Setters mark the schedule Dirty unless it is New or Delete, and
 * setting Delete cascades to loaded items. Persist marks the schedule Clean and then hands off to
 * the items. The client group is looked up once from the global client list and cached, and
 * sorting is by date, then by display registration.
 */
using System;
using System.Data.SqlClient;

namespace DordaVia {
	#region CLASS cFlightSchedule

	[Serializable()]
	public class cFlightSchedule : IComparable{	

		#region VARIABLES

		private DateTime								_operationDate;
		private cAircraft								_aircraft;
		private string									_comments = "";
		/// <summary>
		/// Cached client group, filled on first read of ClientGroup, ScheduleHeader, ScheduleFooter
		/// or a signatory getter; the AircraftObj setter does not reset it.
		/// </summary>
		private cClientGroup							_clientGroup;

		/// <summary>
		/// Stays null until the retrieval constructor fills it or the FlightScheduleItems getter
		/// builds it; many getters test this field directly so that they do not trigger a load.
		/// </summary>
		private cFlightScheduleItems					_items;
		private eState									_state;

		/// <summary>
		/// Connection string passed to the item loader; it stays empty when the default constructor
		/// is used.
		/// </summary>
		private string									_sqlConnection = "";

		#endregion VARIABLES

		#region CONSTRUCTORS

		/// <summary>
		/// default constructor
		/// </summary>
		public cFlightSchedule(){
			// Starting as New keeps the OperationDate and AircraftObj setters from switching the
			// state to Dirty while a new schedule is filled in.
			_state = eState.New;
		}

		/// <summary>
		/// retrieval constructor (from cFlightSchedules list parent class)
		/// </summary>
		public cFlightSchedule(DateTime pOperationDate, cAircraft pAircraft, string pComments, string pSQLConnection, cFlightScheduleItems pAllItems, eState pState){
			_operationDate = pOperationDate;
			_aircraft = pAircraft;
			// Clears the Downtimes value shared on cGeneralFunctions, which affects every
			// schedule, not just this one.
			cGeneralFunctions.Downtimes = null;
			_comments = pComments;
			_sqlConnection = pSQLConnection;

			// Keeps only the shared items whose aircraft id and date match this schedule. If none
			// match, _items is an empty list rather than null, so the lazy getter will not load
			// them again. If pAllItems is null or empty, _items stays null and is loaded later.
			if(pAllItems != null && pAllItems.Count > 0){
				_items = new cFlightScheduleItems(this);
				foreach(cFlightScheduleItem aItem in pAllItems){
					if(aItem.AircraftObj != null && aItem.AircraftObj.AircraftId == pAircraft.AircraftId && aItem.OperationDate == pOperationDate)
						_items.Add(aItem);
				}
			}
			_state = pState;
		}
		#endregion CONSTRUCTORS

		#region ACCESSORS

		/// <summary>
		/// the flight schedule entry's operation date
		/// </summary>
		public DateTime OperationDate {
			get { return _operationDate; }
			set {
				// Only a Clean or Dirty schedule becomes Dirty; New and Delete keep their state.
				// The date is not copied into the items, unlike the aircraft.
				if(_operationDate != value && _state != eState.Delete && _state != eState.New)
					_state = eState.Dirty;
				_operationDate = value;
			}
		}

		/// <summary>
		/// gets the operation date as a human readable string
		/// </summary>
		public string OperationDateStr{
			get { return OperationDate.ToString("dd MMMM yyyy"); }
		}

		/// <summary>
		/// the flight schedule entry's aircraft
		/// </summary>
		public cAircraft AircraftObj {
			get { return _aircraft; }
			set {
				if(_state != eState.Delete && _state != eState.New)
					if(_aircraft != null && value == null || _aircraft == null && value != null || _aircraft.AircraftId != value.AircraftId)
						_state = eState.Dirty;
				// The new aircraft is pushed into every loaded item so the items stay tied to this
				// schedule's aircraft; items not yet loaded will later be loaded for the new
				// aircraft.
				_aircraft = value;
				if(_items !=null && _items.Count > 0)
					foreach(cFlightScheduleItem aItem in _items)
						aItem.AircraftObj = value;
			}
		}

		/// <summary>
		/// the aircraft's availability
		/// </summary>
		public string Availability {
			get {
				if(_aircraft != null)
					return _aircraft.Availability(_operationDate);
				return "n/a";
			}
		}
	
		/// <summary>
		/// the aircraft's client
		/// </summary>
		public string Client{
			get { 
				if(_aircraft == null)
					return "";
				return _aircraft.Client;
			}
		}

		/// <summary>
		/// the aircraft's client group
		/// </summary>
		public string ClientGroup{
			get { 
				// Skips the lookup when the group name is empty or "<All Groups>", returning "" in
				// that case.
				if(_clientGroup == null && _aircraft.ClientGroup != "" && _aircraft.ClientGroup != "<All Groups>"){
					cClient aClientObj = cGeneralFunctions.Clients[_aircraft.Client];
					if(aClientObj != null)
						_clientGroup = aClientObj.Groups[_aircraft.ClientGroup];
				}
				if(_clientGroup == null)
					return "";
				return _clientGroup.Name;
			}
		}

		/// <summary>
		/// the flight schedule header text
		/// </summary>
		public string ScheduleHeader{
			get {
				// Same lookup as ClientGroup but without the empty or "<All Groups>" check;
				// whatever it finds is cached and reused by the footer and signatory getters.
				if(_clientGroup == null){
					cClient aClientObj = cGeneralFunctions.Clients[_aircraft.Client];
					if(aClientObj != null)
						_clientGroup = aClientObj.Groups[_aircraft.ClientGroup];
				}
				if(_clientGroup == null)
					return "";
				return _clientGroup.ScheduleHeader;
			}
		}

		public string ScheduleFooter{
			get {
				if(_clientGroup == null){
					cClient aClientObj = cGeneralFunctions.Clients[_aircraft.Client];
					if(aClientObj != null)
						_clientGroup = aClientObj.Groups[_aircraft.ClientGroup];
				}
				if(_clientGroup == null)
					return "";
				return _clientGroup.ScheduleFooter;
			}
		}


		/// <summary>
		/// the flight schedule signatory 1
		/// </summary>
		public string Signatory1{
			get {
				if(_clientGroup == null){
					cClient aClientObj = cGeneralFunctions.Clients[_aircraft.Client];
					if(aClientObj != null)
						_clientGroup = aClientObj.Groups[_aircraft.ClientGroup];
				}
				if(_clientGroup == null)
					return "";
				return _clientGroup.Signatory1;
			}
		}

		/// <summary>
		/// the flight schedule signatory 2
		/// </summary>
		public string Signatory2{
			get {
				if(_clientGroup == null){
					cClient aClientObj = cGeneralFunctions.Clients[_aircraft.Client];
					if(aClientObj != null)
						_clientGroup = aClientObj.Groups[_aircraft.ClientGroup];
				}
				if(_clientGroup == null)
					return "";
				return _clientGroup.Signatory2;
			}
		}

		/// <summary>
		/// the flight schedule signatory 3
		/// </summary>
		public string Signatory3{
			get {
				if(_clientGroup == null){
					cClient aClientObj = cGeneralFunctions.Clients[_aircraft.Client];
					if(aClientObj != null)
						_clientGroup = aClientObj.Groups[_aircraft.ClientGroup];
				}
				if(_clientGroup == null)
					return "";
				return _clientGroup.Signatory3;
			}
		}

		/// <summary>
		/// the aircraft's assigned registration
		/// </summary>
		public string Registration {
			get {
				if(_aircraft == null)
					return "";
				return _aircraft.Registration;
			}
		}

		/// <summary>
		/// the aircraft's assigned registration for display purposes
		/// </summary>
		public string DisplayRegistration {
			get {
				if(_aircraft == null)
					return "";
				return _aircraft.MapRegistration;
			}
		}

		/// <summary>
		/// the aircraft's callsign
		/// </summary>
		public string Callsign {
			get {
				if(_aircraft == null)
					return "";
				return _aircraft.CallSign;
			}
		}

		public string AircraftType {
			get {
				if(_aircraft == null)
					return "";
				return _aircraft.AircraftType;
			}
		}

		public string Crew {
			get {
				string aCrew = "";
				try{
					// Reading FlightScheduleItems here may load items. Consecutive legs with the
					// same crew are grouped. For example, legs 1 and 2 with crew A and leg 3 with
					// crew B give "A (Leg 1,2) B (Leg 3)". Leading legs with an empty crew add
					// nothing.
					if(FlightScheduleItems != null && _items.Count > 0){
						string aLastValue = "";
						foreach(cFlightScheduleItem aItem in _items){
							if(aLastValue != aItem.Crew){
								if(aCrew != "")
									aCrew += ") ";
								aCrew += aItem.Crew + " (Leg " + aItem.CycleNumber;
								aLastValue = aItem.Crew;
							}
							else{
								if(aCrew != "")
									aCrew += "," + aItem.CycleNumber;
							}
						}
						if(aCrew != "")
							aCrew += ")";
					}
				}
				catch(Exception aEx){
					cGeneralFunctions.ApplicationError(aEx);
				}
				return aCrew;
			}
		}

		/// <summary>
		/// the aircraft's current status summary
		/// </summary>
		public string Summary {
			get {
				string aSummary = "";
				try{
					// With no items, the aircraft's availability is shown. Otherwise legs are
					// chained: A->B then B->C gives "A->B->C", but A->B then D->E gives
					// "A->B:D->E". The ICAO code is preferred and the description is the fallback.
					// A leg missing either end replaces the whole text with "incomplete
					// schedules".
					if(FlightScheduleItems == null || _items.Count == 0)
						aSummary = _aircraft.Availability(_operationDate);
					else{
						int aLastValue = -1;
						int aWaypointCount = 0;
						foreach(cFlightScheduleItem aItem in _items){
							if(aItem.OriginObj == null || aItem.DestinationObj == null){
								aSummary = "incomplete schedules";
								break;
							}
							aSummary += (aLastValue != aItem.OriginObj.Id ? (aSummary != "" ? ":" : "") + (aItem.OriginObj.ICAOCode != ""?  aItem.OriginObj.ICAOCode : aItem.OriginObj.Description) : "") +
								"->" + (aItem.DestinationObj.ICAOCode != "" ? aItem.DestinationObj.ICAOCode : aItem.DestinationObj.Description);
							aLastValue = aItem.DestinationObj.Id;
							aWaypointCount += aItem.Waypoints.Count;
						}
						// For example, 3 waypoints give " (3 waypoints enroute)"; exactly 1 drops
						// the "s".
						if(aWaypointCount > 0)
							aSummary += " (" + aWaypointCount + " waypoint" + (aWaypointCount > 1 ? "s" : "") + " enroute)";
					}
				}
				catch(Exception aEx){
					cGeneralFunctions.ApplicationError(aEx);
				}
				return aSummary;
			}
		}

		/// <summary>
		/// the aircraft's current status
		/// </summary>
		public string CurrentStatus {
			get {
				try{
					// Returns on the first item whose status is Scheduled, Underway or InFlight,
					// with a Scheduled item worded as "Next flight". Items with any other status
					// are skipped, and if every item is skipped the day reads as completed. A
					// missing origin or destination shows as "?".
					if(FlightScheduleItems == null || _items == null || _items.Count == 0)
						return "";
					foreach(cFlightScheduleItem aItem in _items){
						string aRoute = "";
						aRoute = aItem.OriginObj == null ? "?" : aItem.OriginObj.ICAOCode != "" ? aItem.OriginObj.ICAOCode : aItem.OriginObj.Description;
						aRoute += "->" + (aItem.DestinationObj == null ? "?" : aItem.DestinationObj.ICAOCode != "" ? aItem.DestinationObj.ICAOCode : aItem.DestinationObj.Description);
						if(aItem.Status == eFlightScheduleStatus.Scheduled)
							return "Next flight: leg " + aItem.CycleNumber  + " of " + _items.Count + " (" + aRoute + ")";
						else if(aItem.Status == eFlightScheduleStatus.Scheduled || aItem.Status == eFlightScheduleStatus.Underway || aItem.Status == eFlightScheduleStatus.InFlight)
							return aItem.Status + ": leg " + aItem.CycleNumber + " of " + _items.Count + " (" + aRoute + ")";
					}
					return "Completed daily scheduled operation";
				}
				catch(Exception aEx){
					cGeneralFunctions.ApplicationError(aEx);
					return "";
				}
			}
		}

		/// <summary>
		/// returns the total flight hours over the day
		/// </summary>
		public string FlightHours {
			get {
				string aResult;
				try{
					if(FlightScheduleItems == null || _items.Count == 0)
						return "n/a";

					// Only legs with both planned times after 1 Jan 2007 are counted; any other
					// leg marks the total as partial. For example, legs 08:00–09:30 and
					// 10:00–11:15 give 165 minutes for ConvertTimeSpan.
					int aTotalMinutes = 0;
					bool aPartialData = false;
					foreach(cFlightScheduleItem aItem in _items)
						if(aItem.PlannedDeparture > new DateTime(2007, 1, 1) && aItem.PlannedArrival > new DateTime(2007, 1, 1))
							aTotalMinutes += Convert.ToInt32((aItem.PlannedArrival - aItem.PlannedDeparture).TotalMinutes);
						else
							aPartialData = true;

					if(aTotalMinutes <= 0)
						return "No times available over the " + _items.Count + " scheduled flight" + (_items.Count > 1 ? "s" : "") + ".";


					aResult = cGeneralFunctions.ConvertTimeSpan(aTotalMinutes, true) + (aPartialData ? " (partial)" : "") + " over the " + _items.Count + " scheduled flight" + (_items.Count > 1 ? "s" : "") + ".";

				}
				catch(Exception aEx){
					cGeneralFunctions.ApplicationError(aEx);
					aResult = "n/a";
				}

				return aResult;
			}
		}


		/// <summary>
		/// Same sum as FlightHours, but it returns "n/a" when there are no minutes and marks
		/// partial data with " (p)".
		/// </summary>
		public string FlightHoursShort {
			get {
				string aResult;
				try{
					if(FlightScheduleItems == null || _items.Count == 0)
						return "n/a";

					int aTotalMinutes = 0;
					bool aPartialData = false;
					foreach(cFlightScheduleItem aItem in _items)
                        if (aItem.PlannedDeparture > new DateTime(2007, 1, 1) && aItem.PlannedArrival > new DateTime(2007, 1, 1))
                        {
							aTotalMinutes += Convert.ToInt32((aItem.PlannedArrival - aItem.PlannedDeparture).TotalMinutes);
                        }
						else
							aPartialData = true;

					if(aTotalMinutes <= 0)
						return "n/a";

					aResult = cGeneralFunctions.ConvertTimeSpan(aTotalMinutes, true) + (aPartialData ? " (p)" : "");

				}
				catch(Exception aEx){
					cGeneralFunctions.ApplicationError(aEx);
					aResult = "n/a";
				}
				return aResult;
			}
		}
		
		/// <summary>
		/// Only legs with both actual departure and actual arrival set are averaged. The mean of
		/// DepartureDifferenceObj is rounded to 2 decimals, where positive means late. For example,
		/// +10 and −4 give 3, shown as "3 min late". With no completed legs the average stays 0,
		/// shown as "on time".
		/// </summary>
		public string AvgDepartureDifference {
			get {
				try{
					if(FlightScheduleItems == null || _items.Count == 0)
						return "";

					int aTotalMinutes = 0;
					int aCompletedCycles = 0;
					foreach(cFlightScheduleItem aItem in _items)
						if(aItem.ActualDeparture != DateTime.MinValue && aItem.ActualArrival != DateTime.MinValue) {
							aTotalMinutes += aItem.DepartureDifferenceObj;;
							aCompletedCycles++;
						}

					float aAvgMinutes = 0;
					if(aCompletedCycles > 0)
						aAvgMinutes = (float)Math.Round(((float)aTotalMinutes/(float)aCompletedCycles), 2);
					return aAvgMinutes == 0 ? "on time" : Math.Abs(aAvgMinutes).ToString() + " min " + (aAvgMinutes > 0 ? "late" : "early");

				}
				catch(Exception aEx){
					cGeneralFunctions.ApplicationError(aEx);
					return "n/a";
				}
			}
		}

		/// <summary>
		/// Same averaging as AvgDepartureDifference, using each completed leg's
		/// ArrivalDifferenceObj.
		/// </summary>
		public string AvgArrivalDifference {
			get {
				try{
					if(FlightScheduleItems == null || _items.Count == 0)
						return "";

					int aTotalMinutes = 0;
					int aCompletedCycles = 0;
					foreach(cFlightScheduleItem aItem in _items)
						if(aItem.ActualDeparture != DateTime.MinValue && aItem.ActualArrival != DateTime.MinValue) {
							aTotalMinutes += aItem.ArrivalDifferenceObj;;
							aCompletedCycles++;
						}

					float aAvgMinutes = 0;
					if(aCompletedCycles > 0)
						aAvgMinutes = (float)Math.Round(((float)aTotalMinutes/(float)aCompletedCycles), 2);
					return aAvgMinutes == 0 ? "on time" : Math.Abs(aAvgMinutes).ToString() + " min " + (aAvgMinutes > 0 ? "late" : "early");

				}
				catch(Exception aEx){
					cGeneralFunctions.ApplicationError(aEx);
					return "n/a";
				}
			}
		}

		public string TotalPlannedDuration {
			get {
				try{
					if(FlightScheduleItems == null || _items.Count == 0)
						return "-";

					int aTotalMinutes = 0;
					foreach(cFlightScheduleItem aItem in _items)
						aTotalMinutes += aItem.PlannedDuration;

					if(aTotalMinutes == 0)
						return "-";

					// Minutes are not zero-padded: 125 minutes gives "2h5".
					return Math.Floor(aTotalMinutes/60f) + "h" + Math.Floor(aTotalMinutes % 60f);

				}
				catch(Exception aEx){
					cGeneralFunctions.ApplicationError(aEx);
					return "n/a";
				}
			}
		}

		public string TotalPax {
			get {
				try{
					if(FlightScheduleItems == null || _items.Count == 0)
						return "-";

					int aTotalPax = 0;
					foreach(cFlightScheduleItem aItem in _items)
						aTotalPax += aItem.Pax;

					// A total of zero is shown as "-", the same as having no items.
					return aTotalPax == 0 ? "-" : aTotalPax.ToString();

				}
				catch(Exception aEx){
					cGeneralFunctions.ApplicationError(aEx);
					return "n/a";
				}
			}
		}
		public string TotalCargo {
			get {
				try{
					if(FlightScheduleItems == null || _items.Count == 0)
						return "-";

					float aTotalCargo = 0;
					foreach(cFlightScheduleItem aItem in _items)
						aTotalCargo += aItem.Cargo;

					if(aTotalCargo == 0)
						return "-";

					// Cargo is summed as a float and printed with the default float formatting.
					return aTotalCargo.ToString();

				}
				catch(Exception aEx){
					cGeneralFunctions.ApplicationError(aEx);
					return "n/a";
				}
			}
		}

		/// <summary>
		/// returns whether or not the aircraft has at least
		/// one leg in progress
		/// </summary>
		public bool InProgress {
			// True as soon as any loaded item has left Scheduled. It reads _items directly, so it
			// never triggers a load and returns false when nothing is loaded.
			get {
				if(_items == null)
					return false;

				foreach(cFlightScheduleItem aItem in _items)
					if(aItem.Status != eFlightScheduleStatus.Scheduled)
						return true;
				return false;
			}
		}


		/// <summary>
		/// the aircraft's flight schedule items, will generate flightscheduleitems list
		/// if not already created
		/// </summary>
		public cFlightScheduleItems FlightScheduleItems{
			// A failure while loading is reported through ApplicationError and returns null.
			// _items stays null, so the next read tries the load again.
			get {
				try {

					// Items are built lazily only when an aircraft is set, from the database when a
					// connection string is present.
					if(_items == null && _aircraft != null) {
						_items = new cFlightScheduleItems(this, _aircraft, _operationDate, cGeneralFunctions.Locations, _sqlConnection);
					}
					return _items;
				}
				catch(Exception aEx){
					cGeneralFunctions.ApplicationError(aEx);
					return null;
				}
			}
			// Replaces the list without changing the schedule's state.
			set { _items = value; }
		}

		/// <summary>
		/// the aircraft's operations comments
		/// </summary>
		public string Comments {
			get { return _comments; }
			set { 
				// Items are loaded first when needed, then the comment is copied into every item.
				if(FlightScheduleItems != null)
					foreach(cFlightScheduleItem aItem in _items)
						aItem.Comments = value;

				_comments = value; 
			}
		}

		public eState State{
			get { return _state; }
			// Only Delete cascades, and only to items already loaded; other states are not pushed
			// down to the items.
			set {
				_state = value;
				// assign items if my state is delete
				if(_state == eState.Delete && _items != null) 
					foreach(cFlightScheduleItem aItem in _items)
						aItem.State = eState.Delete;
			}
		}

		/// <summary>
		/// returns the waypoint count for all the operations
		/// </summary>
		public int WaypointCount {
			// Reading this loads the items if they are not loaded yet.
			get {return FlightScheduleItems.WaypointCount; }
		}
		#endregion ACCESSORS

		#region MANAGERS
		/// <summary>
		/// The schedule's own non-Clean state wins. Otherwise the loaded items decide, and unloaded
		/// items count as unchanged.
		/// </summary>
		public bool HasChanges(){
			// check for my state
			if(_state != eState.Clean)
				return true;
			// check for my items
			if(_items != null)
				return _items.HasChanges();
			return false;
		}

		/// <summary>
		/// Marks the schedule Clean before the items are persisted, so the result reflects only the
		/// items. The connection and server flag go only to the items, and the method returns true
		/// when nothing is loaded.
		/// </summary>
		public bool Persist(bool pUpdateServer = true, string pSQLConnection = ""){
			_state = eState.Clean;
			if(_items != null)
				return _items.Persist(pUpdateServer, pSQLConnection);
			return true;
		}

		/// <summary>
		/// Each leg's origin must match the previous leg's destination by Id. The first leg is not
		/// checked, the loop stops at the first mismatch, and unloaded items count as continuous.
		/// </summary>
		public bool ContinuousPath{
			get{
				bool aResult = true;
				if(_items != null){
					cKnownLocation aPreviousLocation = null;
					foreach(cFlightScheduleItem aScheduleItem in _items){
						if(aPreviousLocation != null)
							aResult &= (aPreviousLocation.Id == aScheduleItem.OriginObj.Id);
						if(!aResult) break;
						aPreviousLocation = aScheduleItem.DestinationObj;
					}
				}
				return aResult;
			}
		}

		/// <summary>
		/// Compares times after adding each leg's timezone offset in hours, using default(DateTime)
		/// as "unset". A leg with no planned arrival is neither checked nor used as the next
		/// reference. For example, an arrival at 10:00 with offset +2 gives 12:00, and a next
		/// departure at 11:30 with offset +1 gives 12:30, which passes.
		/// </summary>
		public bool ContinuousTime{
			get{
				bool aResult = true;
				if(_items != null){
					DateTime aPreviousDate = new DateTime();
					foreach(cFlightScheduleItem aScheduleItem in _items){
						if(aPreviousDate != new DateTime())
							if(aScheduleItem.PlannedArrival != new DateTime())
								aResult &= aPreviousDate <= aScheduleItem.PlannedDeparture.AddHours(aScheduleItem.PlannedDepartureTZ);
						if(!aResult) break;
						if(aScheduleItem.PlannedArrival != new DateTime())
							aPreviousDate = aScheduleItem.PlannedArrival.AddHours(aScheduleItem.PlannedArrivalTZ);
					}
				}
				return aResult;
			}
		}


		#endregion MANAGERS

		/// <summary>
		/// Orders by operation date, then by the aircraft's DisplayRegistration for schedules on
		/// the same date. The argument is cast straight to cFlightSchedule.
		/// </summary>
		int IComparable.CompareTo(object obj)
            {
                if (_operationDate == ((cFlightSchedule)obj).OperationDate)
                    return AircraftObj.DisplayRegistration.CompareTo(((cFlightSchedule)obj).AircraftObj.DisplayRegistration);
                else
                    return _operationDate.CompareTo(((cFlightSchedule)obj).OperationDate);
            }
	}
	#endregion CLASS cFlightSchedule
}
