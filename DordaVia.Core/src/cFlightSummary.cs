/*
 * Holds the recorded timestamps, GPS distance, locations and cycle counts for one aircraft flight
 * and turns them into display strings. The constructor captures every raw value once. The five
 * durations are not derived here: callers must assign them through the *Obj setters before reading
 * the matching string properties. Each timestamp property passes its value and the stored time
 * zone offset to cGeneralFunctions.ConvertUTC, treats a zero-tick DateTime as not recorded, and
 * appends an asterisk when the matching Calc flag is set.
 */
using System;
using System.Data.SqlClient;
using MailBee.Mime;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace DordaVia 
{
    #region cFlightSummary

    /// <summary>
    /// Marked serializable, so every field below, including the assigned durations, is carried
    /// along when an instance is serialized.
    /// </summary>
    [Serializable]
    public class cFlightSummary
    {
        #region Variables

        private string _registration;
        private string _pilotPIN;
        /// <summary>
        /// A timestamp equal to new DateTime(0), which is also default(DateTime), means the event
        /// was not recorded, and its property then shows an empty string or "no shutdown".
        /// </summary>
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
        private float _gpsDistance;
        private string _startLocation;
        private string _endLocation;
        private int _airframeCycles;
        private int _engineCycles;
        /// <summary>
        /// When one of these flags is true, the matching timestamp, and any duration built on it,
        /// is shown with a trailing "*".
        /// </summary>
        private bool _powerStartCalc;
        private bool _blockStartCalc;
        private bool _takeoffCalc;
        private bool _landingCalc;
        private bool _blockEndCalc;
        private bool _powerEndCalc;
        /// <summary>
        /// Chooses between cGeneralFunctions.ConvertDecimalTime and ConvertTimeSpan when the
        /// duration properties are formatted.
        /// </summary>
        private bool _decimalTime;
        private double _timeZone;
        private string _distanceUnit;
        /// <summary>
        /// These stay TimeSpan.Zero until a caller sets them, and a zero span is shown as an empty
        /// string.
        /// </summary>
        private TimeSpan _powerTime;
        private TimeSpan _doorTime;
        private TimeSpan _engineTime;
        private TimeSpan _blockTime;
        private TimeSpan _flightTime;

        #endregion

        #region Constructor

        /// <summary>
        /// Copies arguments straight into fields with no checks. pFlightStart and pFlightEnd become
        /// the takeoff and landing times, and no duration is computed here.
        /// </summary>
        public cFlightSummary(string pRegistration, string pPilotPIN, DateTime pPowerStart, DateTime pDoorsClosed, DateTime pEngineOn, DateTime pBlockStart, DateTime pFlightStart, DateTime pFlightEnd, DateTime pBlockEnd, DateTime pEngineOff, DateTime pDoorsOpened, DateTime pPowerEnd,
            float pGPSDistance, string pStartLocation, string pEndLocation, int pAirframeCycles, int pEngineCycles, bool pPowerStartCalc, bool pBlockStartCalc, bool pTakeoffCalc, bool pLandingCalc, bool pBlockEndCalc,
            bool pPowerEndCalc, bool pDecimalTime, double pTimeZone, string pDistanceUnit)
        {
            _registration = pRegistration;
			_pilotPIN = pPilotPIN;
            _powerStart = pPowerStart;
            _doorsClosed = pDoorsClosed;
            _engineOn = pEngineOn;
            _blockStart = pBlockStart;
            _takeoff = pFlightStart;
            _landing = pFlightEnd;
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
            _blockStartCalc = pBlockStartCalc;
            _takeoffCalc = pTakeoffCalc;
            _landingCalc = pLandingCalc;
            _blockEndCalc = pBlockEndCalc;
            _powerEndCalc = pPowerEndCalc;
            _decimalTime = pDecimalTime;
            _timeZone = pTimeZone;
            _distanceUnit = pDistanceUnit;
        }

        #endregion

		#region Properties

		public string Registration { get { return _registration; } }

		/// <summary>
		/// Uses the first recorded of power start, block start and takeoff, in that order. It
		/// returns an empty string only when all three are unset, even if later events such as
		/// landing were recorded.
		/// </summary>
		public string FlightDate
		{
			get
			{
				if (_powerStart != new DateTime(0))
					return cGeneralFunctions.ConvertUTC(_timeZone, true, _powerStart, "Date");
				else if (_blockStart != new DateTime(0))
					return cGeneralFunctions.ConvertUTC(_timeZone, true, _blockStart, "Date");
				else if (_takeoff != new DateTime(0))
					return cGeneralFunctions.ConvertUTC(_timeZone, true, _takeoff, "Date");
				else
					return "";
			}
		}

        /// <summary>
        /// Unlike the other timestamps, a missing power start reads "no shutdown" instead of an
        /// empty string.
        /// </summary>
        public string PowerStart
        {
            get
            {
                if (_powerStart == new DateTime(0))
                    return "no shutdown";
                else
                    return cGeneralFunctions.ConvertUTC(_timeZone, true, _powerStart, "hh:mm") + (_powerStartCalc ? "*" : "");
            }
        }

        /// <summary>
        /// Door and engine times have no Calc flag, so they never carry the "*" marker.
        /// </summary>
        public string DoorClosed
        {
            get
            {
                if (_doorsClosed == new DateTime(0))
                    return "";
                else
                    return cGeneralFunctions.ConvertUTC(_timeZone, true, _doorsClosed, "hh:mm");
            }
        }

        public string EngineOn
        {
            get
            {
                if (_engineOn == new DateTime(0))
                    return "";
                else
                    return cGeneralFunctions.ConvertUTC(_timeZone, true, _engineOn, "hh:mm");
            }
        }

        public string BlockStart
        {
            get
            {
                if (_blockStart == new DateTime(0))
                    return "";
                else
                    return cGeneralFunctions.ConvertUTC(_timeZone, true, _blockStart, "hh:mm") + (_blockStartCalc ? "*" : "");
            }
        }

        public string Takeoff
        {
            get
            {
                if (_takeoff == new DateTime(0))
                    return "";
                else
                    return cGeneralFunctions.ConvertUTC(_timeZone, true, _takeoff, "hh:mm") + (_takeoffCalc ? "*" : "");
            }
        }

        public string Landing
        {
            get
            {
                if (_landing == new DateTime(0))
                    return "";
                else
                    return cGeneralFunctions.ConvertUTC(_timeZone, true, _landing, "hh:mm") + (_landingCalc ? "*" : "");
            }
        }

        public string BlockEnd
        {
            get
            {
                if (_blockEnd == new DateTime(0))
                    return "";
                else
                    return cGeneralFunctions.ConvertUTC(_timeZone, true, _blockEnd, "hh:mm") + (_blockEndCalc ? "*" : "");
            }
        }

        public string EngineOff
        {
            get
            {
                if (_engineOff == new DateTime(0))
                    return "";
                else
                    return cGeneralFunctions.ConvertUTC(_timeZone, true, _engineOff, "hh:mm");
            }
        }

        public string DoorOpened
        {
            get
            {
                if (_doorsOpened == new DateTime(0))
                    return "";
                else
                    return cGeneralFunctions.ConvertUTC(_timeZone, true, _doorsOpened, "hh:mm");
            }
        }

        public string PowerEnd
        {
            get
            {
                if (_powerEnd == new DateTime(0))
                    return "no shutdown";
                else
                    return cGeneralFunctions.ConvertUTC(_timeZone, true, _powerEnd, "hh:mm") + (_powerEndCalc ? "*" : "");
            }
        }

        /// <summary>
        /// Settable so the caller can supply the power-on duration after construction; PowerTime
        /// reads it back.
        /// </summary>
        public TimeSpan PowerTimeObj
        {
            get { return _powerTime; }
            set { _powerTime = value; }
        }

        public string PowerTime { 
            get 
            {
                // Whole minutes come from Convert.ToInt32, which rounds half to even. For example,
                // 90.5 minutes becomes 90 and 91.5 becomes 92. The "*" appears if either end of
                // the power interval was marked as calculated.
                if (PowerTimeObj == new TimeSpan())
                    return "";
                else if (_decimalTime)
                    return cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(PowerTimeObj.TotalMinutes)) + ((_powerStartCalc || _powerEndCalc) ? "*" : "");
                else
                    return cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(PowerTimeObj.TotalMinutes), false) + ((_powerStartCalc || _powerEndCalc) ? "*" : "");
            } 
        }

        public TimeSpan DoorTimeObj
        {
            get { return _doorTime; }
            set { _doorTime = value; }
        }

        /// <summary>
        /// Formatted the same way as PowerTime, but never marked with "*" because door times have
        /// no Calc flags.
        /// </summary>
        public string DoorTime
        {
            get
            {
                if (DoorTimeObj == new TimeSpan())
                    return "";
                else if (_decimalTime)
                    return cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(DoorTimeObj.TotalMinutes));
                else
                    return cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(DoorTimeObj.TotalMinutes), false);
            }
        }

        public TimeSpan EngineTimeObj
        {
            get { return _engineTime; }
            set { _engineTime = value; }
        }

        /// <summary>
        /// Same formatting as DoorTime: zero gives an empty string, otherwise whole minutes are
        /// rounded and no "*" marker is added.
        /// </summary>
        public string EngineTime
        {
            get
            {
                if (EngineTimeObj == new TimeSpan())
                    return "";
                else if (_decimalTime)
                    return cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(EngineTimeObj.TotalMinutes));
                else
                    return cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(EngineTimeObj.TotalMinutes), false);
            }
        }

        public TimeSpan BlockTimeObj
        {
            get { return _blockTime; }
            set { _blockTime = value; }
        }

        public string BlockTime 
        { 
            get 
            {
                // Marked with "*" when either block start or block end is flagged as calculated.
                // The marker depends only on the flags, not on whether the stored span matches the
                // two timestamps.
                if (BlockTimeObj == new TimeSpan())
                    return "";
                else if (_decimalTime)
                    return cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(BlockTimeObj.TotalMinutes)) + ((_blockStartCalc || _blockEndCalc) ? "*" : "");
				else
					return cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(BlockTimeObj.TotalMinutes), false) + ((_blockStartCalc || _blockEndCalc) ? "*" : "");
            } 
        }

        public TimeSpan FlightTimeObj
        {
            get { return _flightTime; }
            set { _flightTime = value; }
        }

        /// <summary>
        /// Marked with "*" when takeoff or landing is flagged. A span that is not zero but negative
        /// is still formatted, because only TimeSpan.Zero counts as empty.
        /// </summary>
        public string FlightTime 
        { 
            get 
            {
                if (FlightTimeObj == new TimeSpan())
                    return "";
                else if (_decimalTime)
                    return cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(FlightTimeObj.TotalMinutes)) + ((_takeoffCalc || _landingCalc) ? "*" : "");
                else
                    return cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(FlightTimeObj.TotalMinutes), false) + ((_takeoffCalc || _landingCalc) ? "*" : "");
            } 
        }

        /// <summary>
        /// Always delegates to cGeneralFunctions.ConvertDistance with the stored unit. Unlike the
        /// other properties, there is no check for zero or missing distance here.
        /// </summary>
        public string Distance
        {
            get
            {
                return cGeneralFunctions.ConvertDistance(_distanceUnit, _gpsDistance, false);
            }
        }

        /// <summary>
        /// Location strings are returned exactly as passed in, so null is possible if the caller
        /// passed null.
        /// </summary>
        public string StartLocation
        {
            get
            {
                return _startLocation;
            }
        }

        public string EndLocation
        {
            get
            {
                return _endLocation;
            }
        }

        /// <summary>
        /// Settable so callers can adjust the raw count after construction; AirframeCycles formats
        /// whatever value is stored at read time.
        /// </summary>
        public int AirframeCyclesObj
        {
            get { return _airframeCycles; }
            set { _airframeCycles = value; }
        }

        public string AirframeCycles 
        { 
            get 
            {
                // A cycle count of zero is treated as not recorded and shown blank. Negative
                // counts are still printed.
                if (_airframeCycles == 0)
                    return "";
                else
                    return _airframeCycles.ToString();
            } 
        }

        public int EngineCyclesObj
        {
            get { return _engineCycles; }
            set { _engineCycles = value; }
        }

        /// <summary>
        /// Uses the same rule as AirframeCycles: zero is shown as an empty string and any other
        /// value is printed as is.
        /// </summary>
        public string EngineCycles 
        { 
            get 
            {
                if (_engineCycles == 0)
                    return "";
                else
                    return _engineCycles.ToString();
            } 
        }

        /// <summary>
        /// Raw Calc flags are exposed read-only, so callers can tell which displayed values carry a
        /// "*" without parsing the strings.
        /// </summary>
        public bool PowerStartCalc { get { return _powerStartCalc; } }

        public bool BlockStartCalc { get { return _blockStartCalc; } }

        public bool TakeoffCalc { get { return _takeoffCalc; } }

        public bool LandingCalc { get { return _landingCalc; } }

        public bool BlockEndCalc { get { return _blockEndCalc; } }

        public bool PowerEndCalc { get { return _powerEndCalc; } }

        #endregion
    }

    #endregion
}
