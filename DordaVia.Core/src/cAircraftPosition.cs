/*
 * Holds one timestamped aircraft fix (position, speed, altitude, bearing, elevation, text and
 * flight link) and moves it between storage and callers. The search constructor fills the object
 * from the nearest stored fix, either by SQL query or, in direct data mode, from an XML reply of
 * the web service. The field constructor takes values as given and may advance the aircraft's last
 * known position. Getters pass raw values through unit and format converters in cGeneralFunctions,
 * the two setters mark a changed object Dirty, and Persist writes New or Dirty objects through a
 * stored procedure and then resets them to Clean.
 */
using System;
using Microsoft.VisualBasic;

namespace DordaVia
{
	[Serializable()]
    public class cAircraftPosition : IComparable
	{
		private int _positionId;
		private cAircraft _aircraft;
		private DateTime _positionDate;
		private float _latitude;
		private float _longitude;
		private float _speed;
		private float _altitude;
		private float _bearing;
        private float _elevation;
        /// <summary>
        /// Distance summed over the legs between consecutive fetched fixes, each leg scaled by
        /// 0.5396 and rounded to two decimals; only the constructors set it.
        /// </summary>
        private float _distance;
        private string _positionText;
		private int _flightId;
		private DateTime _serverDate;
		private DateTime _receivedDate;
		/// <summary>
		/// Change-tracking flag read by Persist: New and Dirty are written, Delete throws, and any
		/// other state is skipped.
		/// </summary>
		private eState _state;

		/// <summary>
		/// Leaves all fields at their defaults, with no aircraft attached.
		/// </summary>
		public cAircraftPosition()
		{}

		/// <summary>
		/// This constructor is for transferring the nearest aircraft position from the DB to a new object
		/// </summary>
		/// <param name="pAircraft"></param>
		/// <param name="pFlightId"></param>
		/// <param name="pStart"></param>
		/// <param name="pEnd"></param>
		/// <param name="pLongitude"></param>
		/// <param name="pLatitude"></param>
		public cAircraftPosition(cAircraft pAircraft, int pFlightId, DateTime pStart, DateTime pEnd, float pLongitude, float pLatitude)
		{
			#region Local Declarations

			System.Data.DataSet positions;

			// For Xfer from the database
			System.Data.DataTable dtPositions;
			float thislatitude;
			float prevlatitude;
			float prevlongitude;
			
			// For direct data grab from the server
			string XMLIn;
			System.Xml.XmlDocument infoDoc;
			float distance;
			float latitude;
			float longitude;

			#endregion

			// When nothing matches, or the service reports a timeout, the constructor returns with
			// all fields at their defaults, so PositionId stays zero.
			try
			{				
				// Config.DirectDataMode picks the source: false queries the database, true calls
				// the web service.
				if (!Config.DirectDataMode)
				{
					#region Database connection
					// A flight ID of zero drops the flight filter and searches all of the
					// aircraft's fixes between pStart and pEnd inclusive. Both sides of the
					// coordinate tests are absolute values, so sign is ignored: a stored latitude
					// of -51.2 matches a target of 51.3 with a difference of 0.1. Only fixes
					// within 0.25 on each axis qualify, and TOP 1 with the ORDER BY picks the one
					// with the smallest summed difference.
					if (pFlightId == 0)
					{
						positions = DordaViaDataAccess.DB.ExecuteDataSet("Flight", "SELECT TOP 1 * FROM AircraftPosition WHERE Aircraft_ID = @AircraftID AND Position_Date >= @StartDate AND Position_Date <= @EndDate AND ABS(ABS(Latitude)-@Latitude) < 0.25 AND ABS(ABS(Longitude)-@Longitude) < 0.25 ORDER BY Abs(Abs(Latitude)-@Latitude) + Abs(Abs(Longitude)-@Longitude)"
							, new System.Data.SqlClient.SqlParameter("@AircraftID", pAircraft.AircraftId)
							, DordaViaDataAccess.DB.NewDateParam("@StartDate", pStart)
							, DordaViaDataAccess.DB.NewDateParam("@EndDate", pEnd)
							, new System.Data.SqlClient.SqlParameter("@Latitude", Math.Abs(pLatitude))
							, new System.Data.SqlClient.SqlParameter("@Longitude", Math.Abs(pLongitude)));
					}
					else
					{
						positions = DordaViaDataAccess.DB.ExecuteDataSet("Flight", "SELECT TOP 1 * FROM AircraftPosition WHERE Aircraft_ID = @AircraftID AND Flight_ID = @FlightID AND Position_Date >= @StartDate AND Position_Date <= @EndDate AND ABS(ABS(Latitude)-@Latitude) < 0.25 AND ABS(ABS(Longitude)-@Longitude) < 0.25 ORDER BY Abs(Abs(Latitude)-@Latitude) + Abs(Abs(Longitude)-@Longitude)"
							, new System.Data.SqlClient.SqlParameter("@AircraftID", pAircraft.AircraftId)
							, new System.Data.SqlClient.SqlParameter("@FlightID", pFlightId)
							, DordaViaDataAccess.DB.NewDateParam("@StartDate", pStart)
							, DordaViaDataAccess.DB.NewDateParam("@EndDate", pEnd)
							, new System.Data.SqlClient.SqlParameter("@Latitude", Math.Abs(pLatitude))
							, new System.Data.SqlClient.SqlParameter("@Longitude", Math.Abs(pLongitude)));
					}

					// ExecuteDataSet was told to name the result table "Flight", so it is fetched
					// by that name.
					dtPositions = positions.Tables["Flight"];
					prevlatitude = 0.0f;
					prevlongitude = 0.0f;
					thislatitude = 0.0f;
			
					// With no matching row every field keeps its default value.
					if (dtPositions.Rows.Count != 0)
					{
						System.Data.DataRow dr = dtPositions.Rows[0];

						if (prevlatitude + prevlongitude != 0)
							thislatitude += (float)Math.Round(cGeneralFunctions.CalculateDistance(prevlatitude, prevlongitude, cGeneralFunctions.ConvertCultureSingle(dr["Latitude"]), cGeneralFunctions.ConvertCultureSingle(dr["Longitude"])) * 0.5396, 2);
						prevlatitude = cGeneralFunctions.ConvertCultureSingle(dr["Latitude"]);
						prevlongitude = cGeneralFunctions.ConvertCultureSingle(dr["Longitude"]);

						this._positionId = Convert.ToInt32(dr["Position_ID"]);
						this._aircraft = pAircraft;
						this._positionDate = cGeneralFunctions.ConvertCultureDateTime(dr["Position_Date"]);
						this._latitude = cGeneralFunctions.ConvertCultureSingle(dr["Latitude"]);
						this._longitude = cGeneralFunctions.ConvertCultureSingle(dr["Longitude"]);
						// Null numeric columns become 0; elevation also becomes 0 when negative,
						// so negative stored elevations never reach the object.
						this._speed = dr["Speed"] == DBNull.Value?0 : Convert.ToInt32(dr["Speed"]);
						this._altitude = dr["Altitude"] == DBNull.Value?0 : cGeneralFunctions.ConvertCultureSingle(dr["Altitude"]);
						this._bearing = dr["Bearing"] == DBNull.Value?0 : cGeneralFunctions.ConvertCultureSingle(dr["Bearing"]);
						this._elevation = dr["Elevation"] == DBNull.Value || cGeneralFunctions.ConvertCultureSingle(dr["Elevation"]) < 0?0 : cGeneralFunctions.ConvertCultureSingle(dr["Elevation"]);
						this._distance = thislatitude;
                        // A null text becomes a single space, which the PositionText getter trims
                        // to an empty string.
                        this._positionText = dr["Position_Text"] == DBNull.Value ? " " : dr["Position_Text"].ToString();
						this._serverDate = cGeneralFunctions.ConvertCultureDateTime(dr["Server_Date"]);
						this._receivedDate = cGeneralFunctions.ConvertCultureDateTime(dr["Received_Date"]);
						this._flightId = dr["Flight_ID"] == DBNull.Value?0 : Convert.ToInt32(dr["Flight_ID"]);
						// Freshly loaded values match the database, so the object starts Clean and
						// Persist skips it.
						this._state = eState.Clean;
					}
                    #endregion Database connection
				}
				else
				{
                    #region Direct Data Mode
					// The service is sent the caller's coordinates as given, whereas the SQL
					// branch sends their absolute values.
					XMLIn = ApexServices.WS.directAircraftPositionNearest(cGeneralFunctions.Subscription.Key
						, pAircraft.AircraftId
						, pStart
						, pEnd
						, pLatitude
						, pLongitude
						, pFlightId);

					// A null reply leaves the object at its defaults.
					if (XMLIn != null)
					{
						// A reply containing "ERROR:" is sorted by its text: "Unable to find"
						// means the session is not logged on, "timeout" returns with defaults, and
						// anything else throws and is wrapped by the catch below.
						if (XMLIn.IndexOf("ERROR:") != -1)
						{
							// Are we being timed out?
							if (XMLIn.IndexOf("Unable to find") == -1)
							{
								if (XMLIn.IndexOf("timeout") == -1)
								{
									// Must be a real error
									throw new Exception("Error in cAircraftPosition Nearest constructor - [" + pAircraft.AircraftId.ToString() +"] - " + XMLIn);
								}
								else
								{
									// We've been timed out of the web service - just return an empty collection
									return;
								}
							}
							else
							{
								// We've not been logged on - log on and try again
								ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
								// After logging on again the request is repeated once, and this
								// second reply goes straight to XML loading without the checks
								// above.
								XMLIn = ApexServices.WS.directAircraftPositionNearest(cGeneralFunctions.Subscription.Key
									, pAircraft.AircraftId
									, pStart
									, pEnd
									, pLatitude
									, pLongitude
									, pFlightId);
							}
						}

						infoDoc = new System.Xml.XmlDocument();
						// A null XmlResolver stops LoadXml from fetching external DTDs or entities
						// named in the reply.
						infoDoc.XmlResolver = null;
						infoDoc.LoadXml(XMLIn);
						
						distance = 0;
						latitude = 0;
						longitude = 0;

						// Each row element overwrites every field, so the object ends up holding
						// the last row, while distance adds the leg from each row to the one
						// before. For rows A, B and C the distance is leg A-B plus leg B-C, each
						// rounded to two decimals. The test on latitude + longitude treats a zero
						// sum as no previous point, so the first row adds nothing.
						foreach (System.Xml.XmlNode currNode in infoDoc.DocumentElement.SelectNodes("row"))
						{
							if (latitude + longitude != 0)
								distance += (float)Math.Round(cGeneralFunctions.CalculateDistance(latitude, longitude, cGeneralFunctions.ConvertCultureSingle(currNode.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(currNode.Attributes["Longitude"].Value)) * 0.5396, 2);
							latitude = cGeneralFunctions.ConvertCultureSingle(currNode.Attributes["Latitude"].Value);
							longitude = cGeneralFunctions.ConvertCultureSingle(currNode.Attributes["Longitude"].Value);
							this._positionId = Convert.ToInt32(currNode.Attributes["Position_ID"].Value);						
							this._aircraft = pAircraft;
							this._positionDate = cGeneralFunctions.ConvertCultureDateTime(currNode.Attributes["Position_Date"].Value);
							this._latitude = cGeneralFunctions.ConvertCultureSingle(currNode.Attributes["Latitude"].Value);
							this._longitude = cGeneralFunctions.ConvertCultureSingle(currNode.Attributes["Longitude"].Value);
							// Empty attribute strings become 0; a negative elevation also becomes
							// 0.
							this._speed = currNode.Attributes["Speed"].Value == ""?0 : Convert.ToInt32(currNode.Attributes["Speed"].Value);
							this._altitude = currNode.Attributes["Altitude"].Value == ""?0 : cGeneralFunctions.ConvertCultureSingle(currNode.Attributes["Altitude"].Value);
							this._bearing = currNode.Attributes["Bearing"].Value == ""?0 : cGeneralFunctions.ConvertCultureSingle(currNode.Attributes["Bearing"].Value);
							this._elevation = currNode.Attributes["Elevation"].Value == "" || cGeneralFunctions.ConvertCultureSingle(currNode.Attributes["Elevation"].Value) < 0?0 : cGeneralFunctions.ConvertCultureSingle(currNode.Attributes["Elevation"].Value);
							this._distance = distance;
							// Here the text is copied as it is, so an empty attribute yields an
							// empty string rather than a space.
							this._positionText = currNode.Attributes["Position_Text"].Value;
							this._serverDate = cGeneralFunctions.ConvertCultureDateTime(currNode.Attributes["Server_Date"].Value);
							this._receivedDate = cGeneralFunctions.ConvertCultureDateTime(currNode.Attributes["Received_Date"].Value);
							this._flightId = currNode.Attributes["Flight_ID"].Value==""?0 : Convert.ToInt32(currNode.Attributes["Flight_ID"].Value);
							this._state = eState.Clean;
						}			
					}
					#endregion
				}
			}
			catch (Exception ex)
			{
				// Any failure, including the service error thrown above, is logged and then
				// rethrown as a new Exception whose message carries the aircraft ID and the full
				// text of the original.
				cGeneralFunctions.WriteError("Error in cAircraftPosition constructor for aircraft ID {0} - {1}" ,pAircraft.AircraftId.ToString(), ex.ToString());
				throw new Exception("Exception in cAircraftPosition constructor for aircraft ID " + pAircraft.AircraftId.ToString() + "\r\n" + ex.ToString());
			}
		}
		
		public cAircraftPosition(int pPositionId
			, cAircraft pAircraft
			, DateTime pPositionDate
			, float pLatitude
			, float pLongitude
			, float pSpeed
			, float pAltitude
			, float pBearing
            , float pElevation
            , float pDistance
			, string pPositionText
			, DateTime pServerDate
			, DateTime pReceivedDate
			, int pFlightId
			, eState pState)
		{
			_positionId = pPositionId;
			_aircraft = pAircraft;
			_positionDate = pPositionDate;
			// The aircraft's last known position moves only when licensing is off or the licence
			// expires after this fix, the fix is newer than the aircraft's LastPositionDate, and
			// the position ID is nonzero. Because this changes the shared cAircraft, building
			// positions in any date order still leaves the newest qualifying one on the aircraft.
			if (!Config.ApplyLicensing || pAircraft.LicenseExpiry > pPositionDate)
			{
				// check if this is the most recent position so far in this session
				if (pPositionDate > pAircraft.LastPositionDate && pPositionId != 0)
				{
					pAircraft.LastPositionDate = pPositionDate;
					pAircraft.Latitude = pLatitude;
					pAircraft.Longitude = pLongitude;
				}
			}
			_latitude = pLatitude;
			_longitude = pLongitude;
			_speed = pSpeed;
			_altitude = pAltitude;
			_bearing = pBearing;
            _elevation = pElevation;
            _distance = pDistance;
			_positionText = pPositionText;
			_serverDate = pServerDate;
			_receivedDate = pReceivedDate;
			_flightId = pFlightId;
			_state = pState;
		}

		public int PositionId
		{
			get	{	return _positionId;	}
		}

		public int AircraftId
		{
			get { return _aircraft.AircraftId;	}
		}

		public string Aircraft
		{
			get {	return _aircraft.MapRegistration;	}
		}

		public DateTime PositionDateObj
		{
			get {	return _positionDate;	}
		}

		public float Distance
		{
            get { return _distance; }
		}

		public DateTime PositionDateAdjusted
		{
			// Shifts the stored date by the user's TimezoneAdjustment preference in hours; an
			// adjustment of 2 turns 10:00 into 12:00.
			get {	return _positionDate.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);	}
		}

		public string PositionDate
		{
			// Formats the stored date through ConvertUTC with the user's preferences in the
			// ShortDateTime format.
			get {	return cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _positionDate, "ShortDateTime");	}
		}

		public float Latitude
		{
			get {	return _latitude;	}
		}

		public string LatitudeStr
		{
            // The boolean tells ConvertCoordinate which axis it is formatting: false here for
            // latitude, true in LongitudeStr for longitude.
            get { return cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences, _latitude, false); }
		}

		public float Longitude
		{
			get {	return _longitude;	}
		}

		public string LongitudeStr
		{
            get { return cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences, _longitude, true); }
		}

		public float Speed
		{
			// Speed, Altitude and Elevation return converted values; TrueSpeed returns the stored
			// value unconverted, which is also the value Persist writes.
			get { return cGeneralFunctions.ConvertSpeed(_speed); }
		}
		public float TrueSpeed
		{
			get {	return _speed;	}
		}

		public string SpeedStr
		{
			get { return cGeneralFunctions.ConvertSpeedStr(_speed); }
		}
		public float Altitude
		{
            get { return cGeneralFunctions.ConvertAltitude(_altitude); }
		}

		public string AltitudeStr
		{
			get {	return cGeneralFunctions.ConvertAltitudeStr(_altitude);	}
		}

		public float Bearing
		{
			get {	return _bearing;	}
		}

		public float Elevation
		{
            get { return cGeneralFunctions.ConvertAltitude(_elevation); }
			set	
			{	
				// A changed value marks the object Dirty so that Persist writes it, except that
				// New stays New (and is still written) and Delete stays Delete. Setting the same
				// value leaves the state alone.
				if (_elevation != value && _state != eState.Delete && _state != eState.New)
					_state = eState.Dirty;
				_elevation = value; 
			}
		}

		public string ElevationStr
		{
			get { return cGeneralFunctions.ConvertAltitudeStr(_elevation); }
		}
		
		public string PositionText
		{
			// Trimmed on every read, so the single space stored for a null database text reads as
			// empty.
			get {	return _positionText.Trim();	}
		}

		public DateTime ServerDate
		{
			get {	return _serverDate;	}
		}

		public int Latency
		{
			// Seconds from position date to server date, rounded by Convert.ToInt32; a fix at
			// 10:00:00 that reached the server at 10:00:45 gives 45, and a server date earlier
			// than the fix gives a negative value.
			get {	return Convert.ToInt32((_serverDate - _positionDate).TotalSeconds);	}
		}

		public DateTime ReceivedDate
		{
			get {	return _receivedDate;	}
		}

		public int FlightId
		{
			get { return _flightId;	}
			// Same state rule as Elevation: a changed value marks the object Dirty unless it is
			// New or Delete.
			set	{	if (_flightId != value && _state != eState.Delete && _state != eState.New)
						_state = eState.Dirty;
					_flightId = value; }
		}

		public eState State
		{
			get {	return _state;	}
		}

		/// <summary>
		/// Writes this fix inside the caller's transaction; pFixedwing picks the speed threshold
		/// for the InFlight flag.
		/// </summary>
		public void Persist(System.Data.SqlClient.SqlTransaction tran, bool pFixedwing)
		{
			#region Local variables

			bool current;
		
			#endregion

			try
			{
				if (!Config.DirectDataMode)
				{
					// Fixes dated more than 30 minutes past the current UTC time are skipped
					// without error and keep their state.
					if (_positionDate < DateTime.UtcNow.AddMinutes(30))
					{
						// current is true when the fix falls after Today() minus one day, shifted
						// by the whole-hour gap between UTC and local time; on a machine two hours
						// ahead of UTC, (UtcNow - Now).Hours is -2, so the cutoff moves two hours
						// earlier.
						current = _positionDate > cGeneralFunctions.Today().AddDays(-1).AddHours((DateTime.UtcNow - DateTime.Now).Hours);
						// state of each object
						switch (_state)
						{
							case eState.New:
							case eState.Dirty:
								try
								{
									cGeneralFunctions.WriteDebug("cAircraftPosition.Persist - calling pAircraftPositionMaint with position " + _positionId.ToString() + " for date " + _positionDate.ToString() + " and current = " + current.ToString());
									// One stored procedure handles both New and Dirty. A zero
									// flight ID and a zero elevation are sent as NULL,
									// ElevationDate is always NULL, and InFlight is set when speed
									// exceeds 120 for fixed-wing aircraft or 20 otherwise; a speed
									// of 80 counts as in flight only when pFixedwing is false.
									DordaViaDataAccess.DB.ExecuteSpNonQuery(tran, "pAircraftPositionMaint"
										, new System.Data.SqlClient.SqlParameter("@PositionID", _positionId)
										, new System.Data.SqlClient.SqlParameter("@AircraftID", _aircraft.AircraftId)
										, DordaViaDataAccess.DB.NewDateParam("@PositionDate", _positionDate)
										, new System.Data.SqlClient.SqlParameter("@Latitude", _latitude)
										, new System.Data.SqlClient.SqlParameter("@Longitude", _longitude)
										, new System.Data.SqlClient.SqlParameter("@Speed", _speed)
										, new System.Data.SqlClient.SqlParameter("@Altitude", _altitude)
										, new System.Data.SqlClient.SqlParameter("@Bearing", _bearing)
										, new System.Data.SqlClient.SqlParameter("@PositionText", _positionText)
										, DordaViaDataAccess.DB.NewDateParam("@ServerDate", _serverDate)
										, DordaViaDataAccess.DB.NewDateParam("@ReceivedDate", _receivedDate)
										, new System.Data.SqlClient.SqlParameter("@FlightID", _flightId==0?System.DBNull.Value:(object)_flightId)
										, DordaViaDataAccess.DB.NewDateParam("@ElevationDate", DBNull.Value)
										, new System.Data.SqlClient.SqlParameter("@Elevation", _elevation==0?System.DBNull.Value:(object)_elevation)
										, new System.Data.SqlClient.SqlParameter("@InFlight", _speed > (pFixedwing?120:20))
										, new System.Data.SqlClient.SqlParameter("@Current", current));
								}
								catch (ConstraintViolationException ex)
								{
									// A constraint violation is only logged at debug level;
									// execution goes on to the break, so the object is still
									// marked Clean.
									cGeneralFunctions.WriteDebug("cAircraftPosition.Persist - ConstraintViolationException for position " + _positionId.ToString() + " - " + ex.ToString());
								}
								catch (Exception)
								{
									throw;
								}

								break;
							case eState.Delete:
								// Positions cannot be deleted here; this exception reaches the
								// outer catch, which logs and rethrows it.
								throw new Exception("Now you shouldn't be trying to delete an aircraft position...");
							default:
								// Clean or any other state returns without touching the database
								// or the state.
								return;
						}
						// Reached only after a New or Dirty write has finished or hit a constraint
						// violation.
						_state = eState.Clean;
					}
				}
				else
				{
					// Persist works only against the database; in direct data mode it throws, and
					// the outer catch logs and rethrows the exception.
					throw new Exception("Call to cAircraftPosition.Persist from DirectData mode...");
				}
			}
			catch (PrimaryKeyViolationException ex1)
			{
				// Primary and foreign key violations are logged and not rethrown; the state stays
				// as it was because the exception skipped the reset to Clean.
				cGeneralFunctions.WriteError("Error in cAircraftPosition.Persist - {0}", ex1.ToString());
			}
			catch (ForeignKeyViolationException ex2)
			{
				cGeneralFunctions.WriteError("Error in cAircraftPosition.Persist - {0}", ex2.ToString());
			}
			catch (Exception ex3)
			{
				// Any other failure is logged and rethrown unchanged.
				cGeneralFunctions.WriteError("Error in cAircraftPosition.Persist - {0}", ex3.ToString());
				throw;
			}
		}
		#region IComparable Members

		/// <summary>
		/// Orders by position date; obj must be a cAircraftPosition, otherwise the cast throws
		/// InvalidCastException.
		/// </summary>
		int IComparable.CompareTo(object obj)
		{
			// sort by position date
			return this._positionDate.CompareTo(((cAircraftPosition)obj).PositionDateObj);
		}

		#endregion
	}
}
