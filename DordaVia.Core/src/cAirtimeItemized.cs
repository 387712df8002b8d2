/*
 * Holds one airtime record for an aircraft: channel, time, position, speed, altitude, bearing,
 * message and type. The constructor sets every field once, and the read-only properties expose
 * them. Most properties turn the raw value into display text and return empty text for values
 * marked as absent.
 */
#region

using System;
using System.Data.SqlClient;
using System.Web;

#endregion

namespace DordaVia
{
    [Serializable()]
    public class cAirtimeItemized
    {
        private string _registration;
        private string _callsign;
        private eAirtimeChannel _airtimeChannel;
        private DateTime _date;
        private float _latitude;
        private float _longitude;
        private float _speed;
        private float _altitude;
        private int _bearing;
        private string _message;
        private string _type;

        public cAirtimeItemized(string pRegistration, string pCallsign, eAirtimeChannel pAirtimeChannel, DateTime pDate, float pLatitude, float pLongitude, 
                                float pSpeed, float pAltitude, int pBearing, string pMessage, string pType)
        {
            _registration = pRegistration;
            _callsign = pCallsign;
            _airtimeChannel = pAirtimeChannel;
            _date = pDate;
            _latitude = pLatitude;
            _longitude = pLongitude;
            _speed = pSpeed;
            _altitude = pAltitude;
            _bearing = pBearing;
            _message = pMessage;
            _type = pType;
        }

        public string Aircraft
        {
            // The callsign is added in brackets only when it is non-empty, so registration ABC
            // with callsign XY1 gives "ABC (XY1)" and an empty callsign gives just "ABC".
            get { return _registration + (_callsign == "" ? "" : " (" + _callsign + ")"); }
        }

        public string AirtimeChannel
        {
            get { return cGeneralFunctions.AirtimeChannelPublic(_airtimeChannel); }
        }

        public string Date
        {
            // The format is a two-digit day, abbreviated month name, four-digit year and 24-hour
            // time to the second; month names follow the current culture.
            get { return _date.ToString("dd MMM yyyy HH:mm:ss"); }
        }

        public string Latitude
        {
            get
            {
                // A value of exactly -999 gives empty text instead of a converted coordinate; the
                // longitude getter uses the same marker.
                if (_latitude == -999)
                    return "";
                return cGeneralFunctions.ConvertCoordinate("M", _latitude, false);
            }
        }

        public string Longitude
        {
            get
            {
                if (_longitude == -999)
                    return "";
                return cGeneralFunctions.ConvertCoordinate("M", _longitude, true);
            }
        }

        public string Speed
        {
            get
            {
                // Any negative speed is shown as empty text, and so is a negative altitude or
                // bearing below; zero still formats as a value.
                if (_speed < 0)
                    return "";
                return cGeneralFunctions.ConvertSpeedStr(_speed);
            }
        }

        public string Altitude
        {
            get
            {
                if (_altitude < 0)
                    return "";
                return cGeneralFunctions.ConvertAltitudeStr(_altitude);
            }
        }

        public string Bearing
        {
            get
            {
                if (_bearing < 0)
                    return "";
                // The bearing is an int and is shown without conversion, so 270 becomes "270°".
                return _bearing + "°";
            }
        }

        public string Message
        {
            get { return _message; }
        }

        public string Type
        {
            get { return _type; }
        }
    }

}
