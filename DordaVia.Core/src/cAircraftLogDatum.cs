/*
 * Holds one aircraft log record whose values are fixed by the constructor and only read
 * afterwards. Some getters convert on each read through cGeneralFunctions, and the Message and
 * Event getters map raw codes to display text.
 */
using System;
using System.Data.SqlClient;

namespace DordaVia {
	#region cAircraftLogDatum
	[Serializable]
	public class cAircraftLogDatum {
		#region Declaration
		private int _aircraftId;
		private DateTime _positionTime;
		private int _flightId;
		private float _latitude;
		private float _longitude;
		private float _speed;
		private float _altitude;
		private int _track;
		private float _powerVoltage;
		private float _keepAliveVoltage;
		private float _x;
		private float _y;
		private float _z;
		private bool _inFlight;
		private int _roll;
		private int _pitch;
		private string _message;
		private string _messageTime;
		private string _event;
		private string _eventTime;
		private bool _pin20;
		private bool _pin21;
		private bool _pin22;
		private bool _pin23;
		private bool _pin24;
		private bool _pin25;
		private bool _pin26;
		private bool _pin27;
		private int _pin28;
		private int _pin29;
		private string _misc;
		private DateTime _receivedDate;

		/// <summary>
		/// Every field keeps its default: numbers are 0, flags false, strings null and dates
		/// DateTime.MinValue.
		/// </summary>
		public cAircraftLogDatum() {}
		/// <summary>
		/// Each argument is copied into its field unchanged, and any conversion happens only in the
		/// getters.
		/// </summary>
		public cAircraftLogDatum(int pAircraftId, DateTime pPositionTime, int pFlightId, float pLatitude, float pLongitude, float pSpeed, float pAltitude, int pTrack, float pPowerVoltage, float pKeepAliveVoltage, float pX, float pY, float pZ, bool pInFlight, int pRoll, int pPitch, string pMessage, string pMessageTime, string pEvent, string pEventTime, bool pPin20, bool pPin21, bool pPin22, bool pPin23, bool pPin24, bool pPin25, bool pPin26, bool pPin27, int pPin28, int pPin29, string pMisc, DateTime pReceivedDate) {
			this._aircraftId = pAircraftId;
			this._positionTime = pPositionTime;
			this._flightId = pFlightId;
			this._latitude = pLatitude;
			this._longitude = pLongitude;
			this._speed = pSpeed;
			this._altitude = pAltitude;
			this._track = pTrack;
			this._powerVoltage = pPowerVoltage;
			this._keepAliveVoltage = pKeepAliveVoltage;
			this._x = pX;
			this._y = pY;
			this._z = pZ;
			this._inFlight = pInFlight;
			this._roll = pRoll;
			this._pitch = pPitch;
			this._message = pMessage;
			this._messageTime = pMessageTime;
			this._event = pEvent;
			this._eventTime = pEventTime;
			this._pin20 = pPin20;
			this._pin21 = pPin21;
			this._pin22 = pPin22;
			this._pin23 = pPin23;
			this._pin24 = pPin24;
			this._pin25 = pPin25;
			this._pin26 = pPin26;
			this._pin27 = pPin27;
			this._pin28 = pPin28;
			this._pin29 = pPin29;
			this._misc = pMisc;
			this._receivedDate = pReceivedDate;
		}
		#endregion

		#region Public Properties
		public int AircraftId { get { return this._aircraftId; } }
		public DateTime PositionTime { get { return this._positionTime; } }
		public int FlightId { get { return this._flightId; } }
		public float Latitude { get { return this._latitude; } }
		public string LatitudeStr { get { return cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences, this._latitude, false); } }
		public float Longitude { get { return this._longitude; } }
		public string LongitudeStr { get { return cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences, this._longitude, true); } }

		/// <summary>
		/// Speed and Altitude pass the stored value through cGeneralFunctions conversions, unlike
		/// the coordinate and Track getters. SpeedStr and AltitudeStr also receive the raw stored
		/// value, not the converted one, and all of these run again on every read.
		/// </summary>
		public float Speed { get { return cGeneralFunctions.ConvertSpeed(this._speed); } }
		public string SpeedStr { get { return cGeneralFunctions.ConvertSpeedStr(this._speed); } }
		public float Altitude { get { return cGeneralFunctions.ConvertAltitude(this._altitude); } }
		public string AltitudeStr { get { return cGeneralFunctions.ConvertAltitudeStr(this._altitude); } }
		/// <summary>
		/// The track is stored as an int and widened to float here.
		/// </summary>
		public float Track { get { return this._track; } }
		public float PowerVoltage { get { return this._powerVoltage; } }
		public float KeepAliveVoltage { get { return this._keepAliveVoltage; } }
		public float X { get { return this._x; } }
		public float Y { get { return this._y; } }
		public float Z { get { return this._z; } }
		public bool InFlight { get { return this._inFlight; } }
		public int Roll { get { return this._roll; } }
		public int Pitch { get { return this._pitch; } }
		public string Message {
			get {
				// Code "0000" shows as INFO. Any other code, including null, is looked up through
				// GetSystemMessage.
				if (this._message == "0000") {
					return "INFO";
				} else {
					return cGeneralFunctions.GetSystemMessage(this._message);
				}
			}
		}
		public string MessageTime { get { return this._messageTime; } }
		public string Event {
			get {
				// For code "0000", the event-time text picks the label. "D2" gives SATELLITE
				// ACQUIRED, any of the five listed names gives POLLING SATELLITE, and "SRV ??"
				// gives INFO. Anything else falls back to GetSystemMessage, like non-zero codes.
				// The comparisons are exact and case-sensitive.
				if (this._event == "0000") {
					if (this._eventTime == "D2") {
						return "SATELLITE ACQUIRED";
					} else if (this._eventTime == "PACC" || this._eventTime == "POR" || this._eventTime == "IOR" || this._eventTime == "AOR-E" || this._eventTime == "AOR-W") {
						return "POLLING SATELLITE";
					} else if (this._eventTime == "SRV ??") {
						return "INFO";
					} else {
						return cGeneralFunctions.GetSystemMessage(this._event);
					}
				} else {
					return cGeneralFunctions.GetSystemMessage(this._event);
				}
			}
		}
		public string EventTime { get { return this._eventTime; } }
		public bool Pin20 { get { return this._pin20; } }
		public bool Pin21 { get { return this._pin21; } }
		public bool Pin22 { get { return this._pin22; } }
		public bool Pin23 { get { return this._pin23; } }
		public bool Pin24 { get { return this._pin24; } }
		public bool Pin25 { get { return this._pin25; } }
		public bool Pin26 { get { return this._pin26; } }
		public bool Pin27 { get { return this._pin27; } }
		public int Pin28 { get { return this._pin28; } }
		public int Pin29 { get { return this._pin29; } }
		public string Miscellaneous { get { return this._misc; } }
		public DateTime ReceivedDate { get { return this._receivedDate; } }
		#endregion
	}
	#endregion
}
