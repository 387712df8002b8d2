/*
 * Holds the ordered position reports of one aircraft, either for a single flight or for a time
 * window, and exposes them to data binding as an ArrayList that also implements IBindingList. Each
 * loading constructor fills the list once. It uses a SQL stored procedure when a connection is
 * given and otherwise XML returned by the ApexServices web service, turning null or empty fields
 * into 0, false, an empty string or DateTime.MinValue. The geographic bounds and the earliest and
 * latest valid positions are computed on first property access and then cached in private fields.
 * Sorting and searching through IBindingList throw NotSupportedException.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Xml;

namespace DordaVia
{
	/// <summary>
	/// Elements are treated as cAircraftLogDatum instances. The bounds, lookup and IndexOf members
	/// cast every element to that type, so storing any other object makes them throw
	/// InvalidCastException; GetStartEnd logs that failure instead of throwing.
	/// </summary>
	[Serializable]
	public class cAircraftLogData : ArrayList, IBindingList
	{
		#region Declarations
		/// <summary>
		/// Backing delegate for the ListChanged event; handlers added or removed through the event
		/// accessors are combined here.
		/// </summary>
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// Owning aircraft. Only the date-range constructor assigns it, so it stays null for lists
		/// built by flight ID or by the parameterless constructor.
		/// </summary>
		private cAircraft _parent = null;
		/// <summary>
		/// Cached earliest valid report, filled by GetStartEnd on first read of StartPosition; null
		/// means not computed yet or no report qualified.
		/// </summary>
		private cAircraftLogDatum _startPosition = null;
		private cAircraftLogDatum _endPosition = null;
		/// <summary>
		/// The four bounds start inverted: top at the southern limit, bottom at the northern, left
		/// at the eastern and right at the western. That way the first qualifying point replaces
		/// each of them. Top at -90 together with bottom at 90 is also the marker the bound
		/// properties test to decide whether CalculateBounds must run.
		/// </summary>
		private float _flighttop = -90;
		private float _flightbottom = 90;
		private float _flightleft = 180;
		private float _flightright = -180;
		/// <summary>
		/// Start point as X = longitude, Y = latitude, set together with _startPosition in
		/// GetStartEnd; the integer Point converts implicitly to PointF.
		/// </summary>
		private PointF _startPoint = new Point(0,0);
		private PointF _endPoint = new Point(0,0);
		#endregion Declarations

		#region Constructors
		/// <summary>
		/// Empty list with no reports, bounds or parent; items can be added afterwards, for example
		/// through IBindingList.AddNew.
		/// </summary>
		public cAircraftLogData() : base()
		{}

        /// <summary>
        /// Loads every report of one flight; pUseSQL chooses between the stored procedure on
        /// pSQLConnection and the web service. Any failure is logged and rethrown wrapped in a new
        /// Exception that names the flight ID.
        /// </summary>
        public cAircraftLogData(int pFlightId, bool pUseSQL, string pSQLConnection)
        {
            try
            {
                if (pUseSQL)
                {
                    // The result set is named LogData here so that it can be read back by that
                    // table name below.
                    System.Data.DataSet ds = new System.Data.DataSet(); SqlDataAccess db = new SqlDataAccess(pSQLConnection);
                    ds = db.ExecuteSpDataSet("LogData", "pAircraftLogData_FlightID", new System.Data.SqlClient.SqlParameter("@FlightID", pFlightId));
                    System.Data.DataTable dt = ds.Tables["LogData"];
                    if (dt.Rows.Count != 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            System.Data.DataRow dr = dt.Rows[i];
                            // Each row becomes one datum in result order. The flight ID comes from
                            // pFlightId, not from the row. Aircraft_ID, Position_Time, Latitude
                            // and Longitude are converted without a DBNull check, so a null in any
                            // of them fails the whole load through the catch below; other nullable
                            // columns map to 0, false, an empty string or DateTime.MinValue.
                            this.Add(new cAircraftLogDatum(
                                Convert.ToInt32(dr["Aircraft_ID"]), cGeneralFunctions.ConvertCultureDateTime(dr["Position_Time"]), pFlightId,
                                cGeneralFunctions.ConvertCultureSingle(dr["Latitude"]), cGeneralFunctions.ConvertCultureSingle(dr["Longitude"]),
                                dr["Speed"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Speed"]), dr["Altitude"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Altitude"]),
                                dr["Track"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Track"]),
                                dr["Power_Voltage"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Power_Voltage"]), dr["Keep_Alive_Voltage"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Keep_Alive_Voltage"]),
                                dr["X"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["X"]), dr["Y"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Y"]), dr["Z"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Z"]),
                                dr["Inflight"] == DBNull.Value ? false : Convert.ToBoolean(dr["Inflight"]),
                                dr["Roll"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Roll"]), dr["Pitch"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Pitch"]), dr["Message"] == DBNull.Value ? "" : dr["Message"].ToString(),
                                dr["Message_Time"] == DBNull.Value ? "" : dr["Message_Time"].ToString(), dr["Event"] == DBNull.Value ? "" : dr["Event"].ToString(), dr["Event_Time"] == DBNull.Value ? "" : dr["Event_Time"].ToString(),
                                dr["Pin_20"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_20"]), dr["Pin_21"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_21"]), dr["Pin_22"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_22"]),
                                dr["Pin_23"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_23"]), dr["Pin_24"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_24"]), dr["Pin_25"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_25"]),
                                dr["Pin_26"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_26"]), dr["Pin_27"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_27"]), dr["Pin_28"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Pin_28"]),
                                dr["Pin_29"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Pin_29"]), dr["Miscellaneous"] == DBNull.Value ? "" : dr["Miscellaneous"].ToString(),
                                dr["Received_Date"] == DBNull.Value ? DateTime.MinValue : cGeneralFunctions.ConvertCultureDateTime(dr["Received_Date"])));
                        }
                    }
                }
                else
                {
                    // Web service path: the reply is either XML or a message containing ERROR:,
                    // and a null reply leaves the list empty without an exception.
                    string logDataXml = ApexServices.WS.fetchAircraftLogDataFlight(cGeneralFunctions.Subscription.Key, pFlightId);
                    if (logDataXml != null)
                    {
                        if (logDataXml.IndexOf("ERROR:") != -1)
                        {
                            // An Unable to find error triggers one re-logon with the stored
                            // subscription credentials and a single retry; the retried reply goes
                            // straight to the XML parser without being checked again.
                            if (logDataXml.IndexOf("Unable to find") != -1)
                            {
                                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                logDataXml = ApexServices.WS.fetchAircraftLogDataFlight(cGeneralFunctions.Subscription.Key, pFlightId);
                            }
                            else if (logDataXml.IndexOf("timeout") != -1)
                            {
                                // A timeout error ends construction quietly, so the caller
                                // receives an empty list rather than an exception.
                                return;
                            }
                            else
                            {
                                // Any other error throws here. The catch below logs it and wraps
                                // it a second time, so the message appears nested.
                                throw new Exception("Error in cAircraftLogData constructor - " + logDataXml);
                            }
                        }
                        XmlDocument xDoc = new XmlDocument();
                        xDoc.LoadXml(logDataXml);
                        // Each row element directly under the document root is one report, with
                        // all values held in attributes. Every attribute read below must be
                        // present, because reading Value on a missing one throws
                        // NullReferenceException and aborts the whole load.
                        foreach (XmlNode xRecord in xDoc.DocumentElement.SelectNodes("row"))
                        {
                            // Unlike the SQL path, the flight ID is read from the row, and an
                            // empty attribute gives -1. Message, Message_Time, Event, Event_Time
                            // and Miscellaneous pass through unchanged. Dates use
                            // Convert.ToDateTime with the current culture rather than
                            // ConvertCultureDateTime.
                            this.Add(new cAircraftLogDatum(
                                Convert.ToInt32(xRecord.Attributes["Aircraft_ID"].Value), Convert.ToDateTime(xRecord.Attributes["Position_Time"].Value), xRecord.Attributes["Flight_ID"].Value == "" ? -1 : Convert.ToInt32(xRecord.Attributes["Flight_ID"].Value),
                                cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Longitude"].Value), xRecord.Attributes["Speed"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Speed"].Value),
                                xRecord.Attributes["Altitude"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Altitude"].Value), xRecord.Attributes["Track"].Value == "" ? 0 : Convert.ToInt32(xRecord.Attributes["Track"].Value),
                                xRecord.Attributes["Power_Voltage"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Power_Voltage"].Value), xRecord.Attributes["Keep_Alive_Voltage"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Keep_Alive_Voltage"].Value),
                                xRecord.Attributes["X"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["X"].Value), xRecord.Attributes["Y"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Y"].Value), xRecord.Attributes["Z"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Z"].Value),
                                xRecord.Attributes["Inflight"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Inflight"].Value),
                                xRecord.Attributes["Roll"].Value == "" ? 0 : Convert.ToInt32(xRecord.Attributes["Roll"].Value), xRecord.Attributes["Pitch"].Value == "" ? 0 : Convert.ToInt32(xRecord.Attributes["Pitch"].Value), xRecord.Attributes["Message"].Value,
                                xRecord.Attributes["Message_Time"].Value, xRecord.Attributes["Event"].Value, xRecord.Attributes["Event_Time"].Value, xRecord.Attributes["Pin_20"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_20"].Value),
                                xRecord.Attributes["Pin_21"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_21"].Value), xRecord.Attributes["Pin_22"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_22"].Value),
                                xRecord.Attributes["Pin_23"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_23"].Value), xRecord.Attributes["Pin_24"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_24"].Value),
                                xRecord.Attributes["Pin_25"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_25"].Value), xRecord.Attributes["Pin_26"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_26"].Value),
                                xRecord.Attributes["Pin_27"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_27"].Value), xRecord.Attributes["Pin_28"].Value == "" ? 0 : Convert.ToInt32(xRecord.Attributes["Pin_28"].Value),
                                xRecord.Attributes["Pin_29"].Value == "" ? 0 : Convert.ToInt32(xRecord.Attributes["Pin_29"].Value), xRecord.Attributes["Miscellaneous"].Value,
                                xRecord.Attributes["Received_Date"].Value == "" ? DateTime.MinValue : Convert.ToDateTime(xRecord.Attributes["Received_Date"].Value)));
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // The error is logged before rethrowing, so it is recorded even if the caller
                // swallows the exception. Ex.ToString() puts the inner message and stack trace
                // into the new message.
                cGeneralFunctions.WriteError("Error in cAircrafLogData constructor for flight ID {0} - {1}", pFlightId.ToString(), Ex.ToString());
                throw new Exception("Exception in cAircrafLogData constructor for flight ID " + pFlightId.ToString() + "\r\n" + Ex.ToString());
            }
        }

		/// <summary>
		/// Loads the reports of pAircraft between pStart and pEnd, with the filtering done by the
		/// stored procedure or the web service. An empty pSQLConnection selects the web service;
		/// any other value, including null, is used as a connection string.
		/// </summary>
		public cAircraftLogData(string pSQLConnection, cAircraft pAircraft, DateTime pStart, DateTime pEnd)
		{
			try
			{
				// pAircraft must not be null, since its AircraftId is read for the query, the web
				// call and the error message.
				_parent = pAircraft;
				if (pSQLConnection != "")
				{
					System.Data.DataSet ds = new System.Data.DataSet(); SqlDataAccess db = new SqlDataAccess(pSQLConnection);
					ds = db.ExecuteSpDataSet("LogData",
						"pAircraftLogData_AircraftDate", new System.Data.SqlClient.SqlParameter("@AircraftID", pAircraft.AircraftId),
						new System.Data.SqlClient.SqlParameter("@StartDate", pStart), new System.Data.SqlClient.SqlParameter("@EndDate", pEnd));
					System.Data.DataTable dt = ds.Tables["LogData"];
					if(dt.Rows.Count != 0)
					{
						for(int i=0; i<dt.Rows.Count; i++)
						{
							System.Data.DataRow dr = dt.Rows[i];
                            // Same mapping as the flight constructor, except that Flight_ID is
                            // read from the row and a null Flight_ID becomes -1.
                            this.Add(new cAircraftLogDatum(
                                Convert.ToInt32(dr["Aircraft_ID"]), cGeneralFunctions.ConvertCultureDateTime(dr["Position_Time"]), dr["Flight_ID"] == DBNull.Value ? -1 : Convert.ToInt32(dr["Flight_ID"]),
                                cGeneralFunctions.ConvertCultureSingle(dr["Latitude"]), cGeneralFunctions.ConvertCultureSingle(dr["Longitude"]),
                                dr["Speed"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Speed"]), dr["Altitude"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Altitude"]),
                                dr["Track"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Track"]), dr["Power_Voltage"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Power_Voltage"]),
                                dr["Keep_Alive_Voltage"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Keep_Alive_Voltage"]), dr["X"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["X"]),
                                dr["Y"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Y"]), dr["Z"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Z"]),
                                dr["Inflight"] == DBNull.Value ? false : Convert.ToBoolean(dr["Inflight"]), dr["Roll"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Roll"]),
                                dr["Pitch"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Pitch"]), dr["Message"] == DBNull.Value ? "" : dr["Message"].ToString(), dr["Message_Time"] == DBNull.Value ? "" : dr["Message_Time"].ToString(),
                                dr["Event"] == DBNull.Value ? "" : dr["Event"].ToString(), dr["Event_Time"] == DBNull.Value ? "" : dr["Event_Time"].ToString(), dr["Pin_20"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_20"]),
                                dr["Pin_21"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_21"]), dr["Pin_22"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_22"]), dr["Pin_23"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_23"]),
                                dr["Pin_24"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_24"]), dr["Pin_25"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_25"]), dr["Pin_26"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_26"]),
                                dr["Pin_27"] == DBNull.Value ? false : Convert.ToBoolean(dr["Pin_27"]), dr["Pin_28"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Pin_28"]), dr["Pin_29"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Pin_29"]),
                                dr["Miscellaneous"] == DBNull.Value ? "" : dr["Miscellaneous"].ToString(), dr["Received_Date"] == DBNull.Value ? DateTime.MinValue : cGeneralFunctions.ConvertCultureDateTime(dr["Received_Date"])));
						}
					}
				}
				else
				{
					// Error handling matches the flight constructor: a null reply leaves the list
					// empty and Unable to find causes one re-logon and retry. A timeout returns an
					// empty list, and any other ERROR: reply throws.
					string logDataXml = ApexServices.WS.fetchAircraftLogDataDate(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, pStart, pEnd);
					if(logDataXml != null)
					{
						if(logDataXml.IndexOf("ERROR:") != -1)
						{
							if(logDataXml.IndexOf("Unable to find") != -1)
							{
								ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
								logDataXml = ApexServices.WS.fetchAircraftLogDataDate(cGeneralFunctions.Subscription.Key,pAircraft.AircraftId,pStart,pEnd);
							}
							else if(logDataXml.IndexOf("timeout") != -1)
							{
								return;
							}
							else
							{
								throw new Exception ("Error in cAircraftLogData constructor - " + logDataXml);
							}
						}
						XmlDocument xDoc = new XmlDocument();
						xDoc.LoadXml(logDataXml);
						foreach(XmlNode xRecord in xDoc.DocumentElement.SelectNodes("row"))
						{	
							// Attribute mapping is identical to the flight-ID web service path,
							// including -1 for an empty Flight_ID.
							this.Add(new cAircraftLogDatum(
								Convert.ToInt32(xRecord.Attributes["Aircraft_ID"].Value), Convert.ToDateTime(xRecord.Attributes["Position_Time"].Value), xRecord.Attributes["Flight_ID"].Value == "" ? -1 : Convert.ToInt32(xRecord.Attributes["Flight_ID"].Value),
								cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Longitude"].Value), xRecord.Attributes["Speed"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Speed"].Value),
								xRecord.Attributes["Altitude"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Altitude"].Value), xRecord.Attributes["Track"].Value == "" ? 0 : Convert.ToInt32(xRecord.Attributes["Track"].Value),
								xRecord.Attributes["Power_Voltage"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Power_Voltage"].Value), xRecord.Attributes["Keep_Alive_Voltage"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Keep_Alive_Voltage"].Value),
								xRecord.Attributes["X"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["X"].Value), xRecord.Attributes["Y"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Y"].Value), xRecord.Attributes["Z"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(xRecord.Attributes["Z"].Value),
								xRecord.Attributes["Inflight"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Inflight"].Value),
								xRecord.Attributes["Roll"].Value == "" ? 0 : Convert.ToInt32(xRecord.Attributes["Roll"].Value), xRecord.Attributes["Pitch"].Value == "" ? 0 : Convert.ToInt32(xRecord.Attributes["Pitch"].Value), xRecord.Attributes["Message"].Value,
								xRecord.Attributes["Message_Time"].Value, xRecord.Attributes["Event"].Value, xRecord.Attributes["Event_Time"].Value, xRecord.Attributes["Pin_20"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_20"].Value),
								xRecord.Attributes["Pin_21"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_21"].Value), xRecord.Attributes["Pin_22"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_22"].Value),
								xRecord.Attributes["Pin_23"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_23"].Value), xRecord.Attributes["Pin_24"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_24"].Value),
								xRecord.Attributes["Pin_25"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_25"].Value), xRecord.Attributes["Pin_26"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_26"].Value),
								xRecord.Attributes["Pin_27"].Value == "" ? false : Convert.ToBoolean(xRecord.Attributes["Pin_27"].Value), xRecord.Attributes["Pin_28"].Value == "" ? 0 : Convert.ToInt32(xRecord.Attributes["Pin_28"].Value),
								xRecord.Attributes["Pin_29"].Value == "" ? 0 : Convert.ToInt32(xRecord.Attributes["Pin_29"].Value), xRecord.Attributes["Miscellaneous"].Value,
								xRecord.Attributes["Received_Date"].Value == "" ? DateTime.MinValue : Convert.ToDateTime(xRecord.Attributes["Received_Date"].Value)));
						}
					}
				}
			}
			catch(Exception Ex)
			{
				// The log entry and the wrapped exception both carry the aircraft ID and the
				// requested range.
				cGeneralFunctions.WriteError("Error in cAircrafLogData constructor for aircraft {0} between {1} and {2} - {3}", pAircraft.AircraftId.ToString(), pStart.ToString(), pEnd.ToString(), Ex.ToString());
                throw new Exception("Exception in cAircrafLogData constructor for aircraft " + pAircraft.AircraftId.ToString() + " between " + pStart.ToString() + " and " + pEnd.ToString()
                    + "\r\n" + Ex.ToString());
			}
		}
        #endregion Constructors

		#region Public Functions
		/// <summary>
		/// Widens the cached bounds over every point whose longitude is under 180, latitude under
		/// 90, and whose longitude plus latitude is not zero. That check skips 0,0 and any pair
		/// summing to zero, such as 10,-10. Example: points (10,50) and (12,48) give left 10, right
		/// 12, top 50, bottom 48. If no point qualifies, the fields keep their starting values and
		/// every later property read scans the list again.
		/// </summary>
		private void CalculateBounds()
		{
			foreach(cAircraftLogDatum logDatum in this)
			{
				if(logDatum.Longitude < 180 && logDatum.Latitude < 90 && (logDatum.Longitude + logDatum.Latitude) != 0)
				{
					if(logDatum.Longitude < _flightleft)
						_flightleft = logDatum.Longitude;
					if(logDatum.Longitude > _flightright)
						_flightright = logDatum.Longitude;
					if(logDatum.Latitude > _flighttop)
						_flighttop = logDatum.Latitude;
					if(logDatum.Latitude < _flightbottom)
						_flightbottom = logDatum.Latitude;
				}
			}
		}
		#endregion Public Functions

		#region Public Properties
		/// <summary>
		/// Longitude span, right minus left; the example above gives 12 - 10 = 2. With no
		/// qualifying point it returns -180 - 180 = -360.
		/// </summary>
		public float FlightLongitudeScale
		{
			get
			{
				if(_flighttop == -90 && _flightbottom == 90)
					this.CalculateBounds();
				return _flightright - _flightleft;
			}
		}
		/// <summary>
		/// Computed as bottom minus top, so once bounds exist it is zero or negative. The example
		/// gives 48 - 50 = -2, and with no qualifying point 90 - (-90) = 180.
		/// </summary>
		public float FlightLatitudeScale
		{
			get
			{
				if(_flighttop == -90 && _flightbottom == 90)
					this.CalculateBounds();
				return _flightbottom - _flighttop;
			}
		}
		/// <summary>
		/// Northernmost qualifying latitude, with the bounds computed first if needed; the other
		/// three bound properties follow the same pattern.
		/// </summary>
		public float FlightTop
		{
			get
			{
				if(_flighttop == -90 && _flightbottom == 90)
					this.CalculateBounds();
				return _flighttop;
			}
		}
		public float FlightLeft
		{
			get
			{
				if(_flighttop == -90 && _flightbottom == 90)
					this.CalculateBounds();
				return _flightleft;
			}
		}
		public float FlightBottom
		{
			get
			{
				if(_flighttop == -90 && _flightbottom == 90)
					this.CalculateBounds();
				return _flightbottom;
			}
		}
		public float FlightRight
		{
			get
			{
				if(_flighttop == -90 && _flightbottom == 90)
					this.CalculateBounds();
				return _flightright;
			}
		}
		/// <summary>
		/// Earliest valid report, found by GetStartEnd on first read. It stays null when no report
		/// is valid, and then each read scans the list again.
		/// </summary>
		public cAircraftLogDatum StartPosition
		{
			get
			{
				if(_startPosition == null)
					this.GetStartEnd();
				return _startPosition;
			}
		}
		/// <summary>
		/// Latest valid report, set by the same GetStartEnd call that fills StartPosition.
		/// </summary>
		public cAircraftLogDatum EndPosition
		{
			get
			{
				if(_endPosition == null)
					this.GetStartEnd();
				return _endPosition;
			}
		}
		/// <summary>
		/// Scans forward for the earliest and backward for the latest report whose longitude is at
		/// most 180, latitude at most 90 and neither coordinate is zero. Because both comparisons
		/// are strict, equal times resolve to the first matching item for the start and the last
		/// matching item for the end. The order of the list otherwise does not matter.
		/// </summary>
		private void GetStartEnd()
		{
			try
			{
				// Seeds for the minimum and maximum searches. A report timed at or after
				// lowestTime's seed never becomes the start. highestTime starts at DateTime's
				// default, its minimum, so any later time can become the end.
				DateTime lowestTime = new DateTime (2100,1,1);
				DateTime highestTime = new DateTime();
				if(this.Count > 0)
				{
					for(int i=0; i<this.Count; i++)
					{
						if(((cAircraftLogDatum) this[i]).Longitude <= 180 && ((cAircraftLogDatum) this[i]).Latitude <= 90
								&& ((cAircraftLogDatum) this[i]).Longitude != 0 && ((cAircraftLogDatum) this[i]).Latitude != 0
								&& ((cAircraftLogDatum) this[i]).PositionTime < lowestTime)
						{
							_startPosition = ((cAircraftLogDatum) this[i]);
							lowestTime = ((cAircraftLogDatum) this[i]).PositionTime;
						}
					}
					// The points are set only when a report was found; otherwise they keep their
					// initial 0,0.
					if(_startPosition != null)
					{
						_startPoint.X = _startPosition.Longitude;
						_startPoint.Y = _startPosition.Latitude;
					}
					for(int i=this.Count-1; i>=0; i--)
					{
						if(((cAircraftLogDatum) this[i]).Longitude <= 180 && ((cAircraftLogDatum) this[i]).Latitude <= 90
							&& ((cAircraftLogDatum) this[i]).Longitude != 0 && ((cAircraftLogDatum) this[i]).Latitude != 0
							&& ((cAircraftLogDatum) this[i]).PositionTime > highestTime)
						{
							_endPosition = ((cAircraftLogDatum) this[i]);
							_endPosition = ((cAircraftLogDatum) this[i]);
							highestTime = ((cAircraftLogDatum) this[i]).PositionTime;
						}
					}
					if(_endPosition != null)
					{
						_endPoint.X = _endPosition.Longitude;
						_endPoint.Y = _endPosition.Latitude;
					}
				}
			}
			catch(Exception Ex)
			{
				// Errors are logged and swallowed, so StartPosition and EndPosition return
				// whatever was found before the failure, possibly null.
				cGeneralFunctions.WriteError("Error in cAircraftLogData.GetStartEnd - {0}", Ex.ToString());
			}
		}
		/// <summary>
		/// Returns the first report in list order that lies within 0.025 degrees of pLat and of
		/// pLong, each checked separately, which gives a square rather than a circle. No
		/// coordinate-validity filter applies here. With no match it returns a new default datum
		/// rather than null.
		/// </summary>
		public cAircraftLogDatum this[float pLong, float pLat]
		{
			get
			{
				for(int i=0; i<this.Count; i++)
				{
					if(Math.Abs(((cAircraftLogDatum) this[i]).Latitude - pLat) < 0.025 && Math.Abs(((cAircraftLogDatum) this[i]).Longitude - pLong) < 0.025)
					{
						return ((cAircraftLogDatum) this[i]);
					}
				}
				return new cAircraftLogDatum();
			}
		}
		/// <summary>
		/// Replaces ArrayList.IndexOf with a time search; item must be a DateTime, and anything
		/// else throws InvalidCastException. It returns the index of the first report whose
		/// PositionTime is at or after item, or Count when none is, never -1. Example: times 10:00,
		/// 10:05 and 10:10 searched with 10:03 give 1. The result marks a position in time only if
		/// the list is ordered by PositionTime.
		/// </summary>
		public override int IndexOf(object item)
		{
			int i=0;
			for(; i<this.Count; i++)
			{
				if(((cAircraftLogDatum) this[i]).PositionTime >= (DateTime) item)
					break;
			}
			return i;
		}
		#endregion Public Properties

		#region IBindingList Members
		/// <summary>
		/// Edit, add and remove are all reported as allowed, so bound controls may change the list
		/// through ArrayList's own members.
		/// </summary>
		bool System.ComponentModel.IBindingList.AllowEdit
		{
			get
			{
				return true;
			}
		}

		bool System.ComponentModel.IBindingList.AllowNew
		{
			get
			{
				return true;
			}
		}

		bool System.ComponentModel.IBindingList.AllowRemove
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Change notification is advertised, and subscribers to the event are stored in
		/// onListChanged.
		/// </summary>
		bool System.ComponentModel.IBindingList.SupportsChangeNotification
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Searching and sorting are reported as unsupported, matching the members below that throw
		/// NotSupportedException.
		/// </summary>
		bool System.ComponentModel.IBindingList.SupportsSearching
		{
			get
			{
				return false;
			}
		}

		bool System.ComponentModel.IBindingList.SupportsSorting
		{
			get
			{
				return false;
			}
		}

		public event ListChangedEventHandler ListChanged
		{
			add { this.onListChanged += value; }
			remove { this.onListChanged -= value; }
		}

		/// <summary>
		/// Appends and returns a default datum. No add path resets the cached bounds or start and
		/// end positions, so items added after those were first read are not reflected in them.
		/// </summary>
		object System.ComponentModel.IBindingList.AddNew()
		{
			cAircraftLogDatum logDatum = new cAircraftLogDatum();
			this.Add(logDatum);
			return logDatum;
		}

		/// <summary>
		/// Binding clients should check SupportsSorting before reading this, because it throws
		/// rather than returning false.
		/// </summary>
		bool System.ComponentModel.IBindingList.IsSorted
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		ListSortDirection System.ComponentModel.IBindingList.SortDirection
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		PropertyDescriptor System.ComponentModel.IBindingList.SortProperty
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		/// <summary>
		/// Index, sort and find operations all throw NotSupportedException, consistent with
		/// SupportsSorting and SupportsSearching returning false.
		/// </summary>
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
	}
}
