/*
 * Loads, edits and saves manually reported aircraft positions through ApexServices.WS. Each row
 * tracks a state. Setters turn a Clean row Dirty when a value changes. Persist then erases Delete
 * rows, or sends the other non-Clean rows to the service, keeps the id it returns and marks them
 * Clean. cManualPositions fetches one aircraft's rows for a date range from an XML reply. It finds
 * rows by id, by position or by time, and works out its start and end positions on first request.
 * Through IBindingList, a grid's AddNew creates New rows that are only saved once coordinates are
 * set.
 */
using System;
using System.Collections;
using System.Xml;
using System.ComponentModel;

namespace DordaVia {
	#region cManualPosition
	/// <summary>
	/// One reported position. Rows built from an aircraft alone start New, and loaded rows start in
	/// the state passed in. Setters move only Clean or Dirty rows to Dirty, so New and Delete rows
	/// keep their state while edited.
	/// </summary>
	[Serializable] 
	public class cManualPosition {	
		private int _id;
		private cAircraft _aircraft;
		private DateTime _positionDate;
		private eTimezoneRef _timezoneRef;
		private float _latitude;
		private float _longitude;
		private float _speed;
		private float _altitude;
		private float _bearing;
		private string _endurance;
		private DateTime _eta;
		private string _status;
		private string _user;
		private DateTime _lastUpdated;
		private eState _state;

		/// <summary>
		/// Every other field keeps its default, so the id is 0 and the coordinates are 0,0 until
		/// set. The lookup indexers pass null here, and on such a row AircraftId, Aircraft,
		/// ClientId and Persist throw NullReferenceException.
		/// </summary>
		public cManualPosition(cAircraft pAircraft) {
			this._aircraft = pAircraft;
			this._state = eState.New;
		}
		/// <summary>
		/// The loading constructor uses this with eState.Clean, so freshly fetched rows report no
		/// changes.
		/// </summary>
		public cManualPosition(int pId, cAircraft pAircraft, DateTime pPositionDate, eTimezoneRef pTimezoneRef, float pLatitude, float pLongitude, float pSpeed, float pAltitude, float pBearing, string pEndurance, DateTime pETA, string pStatus, string pUser, DateTime pLastUpdated, eState pState) {
			this._id = pId;
			this._aircraft = pAircraft;
			this._positionDate = pPositionDate;
			this._timezoneRef = pTimezoneRef;
			this._latitude = pLatitude;
			this._longitude = pLongitude;
			this._speed = pSpeed;
			this._altitude = pAltitude;
			this._bearing = pBearing;
			this._endurance = pEndurance;
			this._eta = pETA;
			this._status = pStatus;
			this._user = pUser;
			this._lastUpdated = pLastUpdated;
			this._state = pState;
		}

		public int Id { get { return _id; } }
		/// <summary>
		/// These three read through the aircraft on every call, so they need a non-null aircraft.
		/// </summary>
		public int AircraftId { get { return _aircraft.AircraftId; } }
		public string Aircraft { get { return _aircraft.MapRegistration; } }
		public int ClientId { get { return _aircraft.ClientId; } }
		public DateTime PositionDateObj { 
			get { return _positionDate; } 
			set { 
				// The value is compared before it is assigned, so setting the same value again
				// leaves a Clean row Clean.
				if (_positionDate != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; }
				_positionDate = value; 
			}
		}
		/// <summary>
		/// Shifts the stored time by the preference's adjustment in hours without changing it:
		/// 10:00 with an adjustment of 2 reads 12:00.
		/// </summary>
		public DateTime PositionDateAdj { get { return _positionDate.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment); } }
		public string PositionDate { get { return cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _positionDate, "Time"); } }
		public eTimezoneRef TimezoneReference { 
			get { return _timezoneRef; }
			set {
				if (_timezoneRef != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; }
				_timezoneRef = value; 
			}
		}
		public float Latitude { 
			get { return _latitude; }
			set	{		
				if (_latitude != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; }
				_latitude = value; 
			}
		}
		/// <summary>
		/// ConvertCoordinate gets false for latitude here and true for longitude below.
		/// </summary>
		public string LatitudeStr { get { return cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences, _latitude, false); } }
		public float Longitude { 
			get { return _longitude; }
			set { 
				if (_longitude != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; }
				_longitude = value; 
			}
		}
		public string LongitudeStr { get { return cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences, _longitude,true); } }
		public float Speed { 
			get { 
				return _speed; 
			}
			set { 
				if (_speed != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; }
				_speed = value; 
			}
		}
		public string SpeedStr { get { return cGeneralFunctions.ConvertSpeedStr(_speed); } }
		public float Altitude { 
			get { return _altitude; }
			set { 
				if (_altitude != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; }
				_altitude = value; 
			}
		}
		public string AltitudeStr { get { return cGeneralFunctions.ConvertAltitudeStr(_altitude); } }
		public float Bearing { 
			get { return _bearing; }
			set { 
				if (_bearing != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; }
				_bearing = value; 
			}
		}
		public string Endurance { 
			get { return _endurance; }
			set { 
				// String != compares by value, so assigning an equal string leaves the state
				// alone.
				if (_endurance != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; }
				_endurance = value;
			}
		}
		public DateTime ETA { 
			get { return _eta; }
			set { 
				if (_eta != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; }
				_eta = value; 
			}
		}
		public string Status { 
			get { return _status; }
			set { 
				if (_status != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; }
				_status = value; 
			}
		}
		public string User { 
			get { return _user; }
			set { 
				if (_user != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; }
				_user = value; 
			}
		}
		public DateTime LastUpdated { 
			get { return _lastUpdated; }
			set { 
				if (_lastUpdated != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; }
				_lastUpdated = value; 
			}
		}
		/// <summary>
		/// Read-only; within this class the state changes only through the setters and Persist.
		/// </summary>
		public eState State { get { return _state; } }

		/// <summary>
		/// A New row still at 0,0 counts as untouched, so a blank row added by a grid is not saved.
		/// Any other non-Clean row reports changes, including a New row with one coordinate set.
		/// For example, New at latitude 0 and longitude 12.5 returns true.
		/// </summary>
		public bool HasChanges() {
			if (this.State == eState.New && this._latitude == 0 && this._longitude == 0) {
				return false;
			} else if (this.State != eState.Clean) {
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Delete rows are erased by id and keep the Delete state. New and Dirty rows are sent in
		/// full, and the id the service returns replaces _id.
		/// </summary>
		public void Persist() {
			if (this.State != eState.Clean) {
				if (this.State == eState.Delete) {
					ApexServices.WS.eraseAircraftPositionReported(cGeneralFunctions.Subscription.Key, this._id);
				} else {
					// The position date is sent as text in a fixed day-month-year pattern with the
					// server's regional settings, while ETA and last-updated go as DateTime
					// values.
					this._id = ApexServices.WS.maintAircraftPositionReported(cGeneralFunctions.Subscription.Key, 
						this._id, 
						this._aircraft.AircraftId, 
						this._aircraft.ClientId,
						this._positionDate.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings), 
						(int)this._timezoneRef,
						this._latitude,
						this._longitude,
						this._speed,
						this._altitude,
						this._bearing,
						this._endurance,
						this._eta,
						this._status,
						this._user,
						this._lastUpdated);

					// The row is set Clean only after the call returns. If the call throws, the
					// row keeps its state and a later Persist sends it again.
					this._state = eState.Clean;
				}
			}
		}
	}
	#endregion
	#region cManualPositions
	/// <summary>
	/// An ArrayList of cManualPosition rows for one aircraft. The indexers, GetStartEnd, IndexOf
	/// and Persist cast items to cManualPosition, so only that type may be added.
	/// </summary>
	[Serializable]
	public class cManualPositions : ArrayList, IBindingList {
		private ListChangedEventHandler onListChanged;
		private cAircraft _parent;
		/// <summary>
		/// GetStartEnd fills these on first read, and later reads reuse them.
		/// </summary>
		private cManualPosition _startPosition;
		private cManualPosition _endPosition;

		#region Constructor
		public cManualPositions() {
		}

		public cManualPositions(cAircraft pAircraft) {
			this._parent = pAircraft;
		}

		/// <summary>
		/// Fetches rows between pStart and pEnd as XML and adds one Clean row per row element. If
		/// the reply has ERROR: and 'Unable to find', the code logs on again and fetches once more.
		/// If the reply has ERROR: and 'timeout', the list is left empty. Any other error reply is
		/// thrown.
		/// </summary>
		public cManualPositions(string pSQLConnection, cAircraft pAircraft, DateTime pStart, DateTime pEnd) {
			try {
				this._parent = pAircraft;

                string strResults = ApexServices.WS.fetchAircraftPositionReported(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, pStart.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings), pEnd.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings));

                if (strResults != null) {
                    if (strResults.IndexOf("ERROR:") != -1) {
                        if (strResults.IndexOf("Unable to find") == -1) {
                            if (strResults.IndexOf("timeout") == -1) {
                                throw new Exception("Error in cManualPositions constructor - [" + pAircraft.AircraftId.ToString() + "] - " + strResults);
                            }
                            return;
                        }

                        // The code logs on again with the stored subscription details before it
                        // retries. The retried reply is parsed without checking for ERROR: again.
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        strResults = ApexServices.WS.fetchAircraftPositionReported(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, pStart.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings), pEnd.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings));
                    }

                    XmlDocument objXML = new XmlDocument();
                    objXML.LoadXml(strResults);

                    // Every listed attribute must be present on each row. A missing one gives a
                    // null from Attributes and a NullReferenceException, which the catch below
                    // logs and rethrows.
                    foreach (XmlNode objNode in objXML.DocumentElement.SelectNodes("row")) {
                        this.Add(new cManualPosition(Convert.ToInt32(objNode.Attributes["Reported_Position_ID"].Value),
                            pAircraft, 
                            cGeneralFunctions.ConvertCultureDateTime(objNode.Attributes["Position_Date"].Value), 
                            (eTimezoneRef)Convert.ToInt32(objNode.Attributes["Timezone_Reference"].Value), 
                            cGeneralFunctions.ConvertCultureSingle(objNode.Attributes["Latitude"].Value), 
                            cGeneralFunctions.ConvertCultureSingle(objNode.Attributes["Longitude"].Value), 
                            cGeneralFunctions.ConvertCultureSingle(objNode.Attributes["Speed"].Value), 
                            cGeneralFunctions.ConvertCultureSingle(objNode.Attributes["Altitude"].Value), 
                            cGeneralFunctions.ConvertCultureSingle(objNode.Attributes["Bearing"].Value), 
                            objNode.Attributes["Endurance"].Value, 
                            cGeneralFunctions.ConvertCultureDateTime(objNode.Attributes["ETA"].Value), 
                            objNode.Attributes["Status"].Value, 
                            objNode.Attributes["User"].Value, 
                            cGeneralFunctions.ConvertCultureDateTime(objNode.Attributes["Last_Updated"].Value), 
                            eState.Clean));
	
					}
				}
				this._endPosition = null;
			} catch(Exception exc) {
				// Every failure, including the deliberate throw above, is logged and rethrown as a
				// new Exception that carries the aircraft, the range and the original text.
				cGeneralFunctions.WriteError("Error in cManualPositions constructor for aircraft {0} between {1} and {2} - {3}", pAircraft.AircraftId.ToString(), pStart.ToString(), pEnd.ToString(), exc.ToString());
				throw new Exception("Exception in cManualPositions constructor for aircraft " + pAircraft.AircraftId.ToString() + " between " + pStart.ToString() + " and " + pEnd.ToString() + "\r\n" + exc.ToString());
			}
		}
		#endregion

		/// <summary>
		/// The first read computes both ends. If no row has both coordinates non-zero, they stay
		/// null and GetStartEnd runs again on every read.
		/// </summary>
		public cManualPosition StartPosition { get { if (this._startPosition == null) {	GetStartEnd(); } return this._startPosition; } }
		public cManualPosition EndPosition { get { if (this._endPosition == null) { GetStartEnd(); } return this._endPosition; } }
		/// <summary>
		/// Finds the earliest and latest rows whose latitude and longitude are both non-zero,
		/// whatever the list order. On a tie in date, the start is the earliest such row nearest
		/// the front and the end is the latest such row nearest the back. Errors are logged and
		/// swallowed.
		/// </summary>
		private void GetStartEnd() {
			#region GetStartEnd
			try {
				// The start sentinel is a far-future date, so any earlier row replaces it. The end
				// sentinel is DateTime.MinValue. A row dated at or after the start sentinel can
				// never be chosen as start.
				DateTime dtmStart = new DateTime(2100,01,01);
				DateTime dtmEnd = new DateTime();

				if (this.Count > 0) {
					int i = 0;

					for(i = 0; i < this.Count; ++i) {
						if (((cManualPosition)this[i]).Longitude != 0 && ((cManualPosition)this[i]).Latitude != 0 && ((cManualPosition)this[i]).PositionDateObj < dtmStart) { 
							this._startPosition = (cManualPosition)this[i]; 
							dtmStart = ((cManualPosition)this[i]).PositionDateObj;
						}
					}
					for(i = this.Count -1; i >= 0; --i) {
						if (((cManualPosition)this[i]).Longitude != 0 && ((cManualPosition)this[i]).Latitude != 0 && ((cManualPosition)this[i]).PositionDateObj > dtmEnd) { 
							this._endPosition = (cManualPosition)this[i]; 
							dtmEnd = ((cManualPosition)this[i]).PositionDateObj;
						}
					}
				}
			} catch(Exception exc) {
				cGeneralFunctions.WriteError("Error in cManualPositions.GetStartEnd - {0}", exc.ToString());
			}
			#endregion
		}

		/// <summary>
		/// Takes longitude first. Returns the first row in list order that is less than 0.025 away
		/// on both axes: (151.2, -33.8) matches a row at longitude 151.22, latitude -33.79. With no
		/// match it returns a detached New row with no aircraft, not null.
		/// </summary>
		public cManualPosition this[float pLong, float pLat] { 
			get { 
				#region LongLat
				int i;
				
				for(i = 0; i < this.Count; ++i) {
					if (Math.Abs(((cManualPosition)this[i]).Latitude - pLat) < 0.025 && Math.Abs(((cManualPosition)this[i]).Longitude - pLong) < 0.025) {
						return (cManualPosition)this[i];
					}
				}
                return new cManualPosition(null);
                #endregion
			}
		}
		/// <summary>
		/// Matches on the id's decimal text, so "42" finds id 42 but "042" does not. With no match
		/// it returns a detached row with id 0 and no aircraft, and does not add it.
		/// </summary>
		public cManualPosition this[string itemKey] { 
			get { 
				#region ItemKey
				for(int i = 0; i < this.Count; ++i) {
					if (((cManualPosition)this[i]).Id.ToString() == itemKey)	{
						return (cManualPosition)this[i];
					}
				}
                return new cManualPosition(null);
                #endregion
			}
		}
        /// <summary>
        /// This overrides ArrayList.IndexOf to take a DateTime, not an element. It returns the
        /// first row at or after that time and assumes the rows are in date order. It returns Count
        /// if no row qualifies; a non-DateTime argument is looked up as an element instead.
        /// </summary>
        public override int IndexOf(object item) {
            #region Index Of
            int i;

            if (!(item is DateTime)) {
                return base.IndexOf(item);
            }

            // With rows at 08:00, 09:00 and 10:00, a time of 08:30 stops at index 1 and a time of
            // 11:00 returns 3, which equals Count.
            for (i = 0; i < this.Count; ++i) {
                if (((cManualPosition)this[i]).PositionDateObj >= (DateTime)item) {
                    break;
                }
            }

            return i;
            #endregion
        }
		/// <summary>
		/// Each row with changes decides for itself whether to save or erase. The list is not changed, so
		/// deleted rows stay in it.
		/// </summary>
		public void Persist() {
			#region Persist
			// New rows still at 0,0 are skipped and stay New, and Clean rows are skipped too.
			foreach(cManualPosition objPos in this) {
				if (objPos.HasChanges()) {
					objPos.Persist();
				}
			}
			#endregion
		}

		#region IBindingList
		bool IBindingList.AllowEdit { get { return true; } }
		bool IBindingList.AllowNew { get { return true; } }
		bool IBindingList.AllowRemove { get { return true; } }
		public event ListChangedEventHandler ListChanged { add { this.onListChanged += value; } remove { this.onListChanged -= value; } }
		bool IBindingList.SupportsChangeNotification { get { return true; } }
		bool IBindingList.SupportsSearching { get { return false; } }
		bool IBindingList.SupportsSorting { get { return false; } }
		/// <summary>
		/// The new row takes the list's aircraft and is in the New state. Until real coordinates are set,
		/// HasChanges reports false for it.
		/// </summary>
		object IBindingList.AddNew() {
			cManualPosition objPosition = new cManualPosition(this._parent);
			this.Add(objPosition);
			return objPosition;
		}
		/// <summary>
		/// The sort members throw NotSupportedException even when only read, so binders must check
		/// SupportsSorting first.
		/// </summary>
		bool IBindingList.IsSorted { get { throw new NotSupportedException(); } }
		ListSortDirection IBindingList.SortDirection { get { throw new NotSupportedException(); } }
		PropertyDescriptor IBindingList.SortProperty { get { throw new NotSupportedException(); } }
		void IBindingList.AddIndex(PropertyDescriptor property) { throw new NotSupportedException(); } 
		void IBindingList.ApplySort (PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); } 
		int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); } 
		void IBindingList.RemoveIndex(PropertyDescriptor property) { throw new NotSupportedException(); } 
		void IBindingList.RemoveSort() { throw new NotSupportedException(); }
		#endregion

	}
	#endregion
}
