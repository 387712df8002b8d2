/*
 * Converts and formats values for display: timezone offsets taken from a grid editor row's label,
 * culture-specific dates and numbers, UTC times, coordinates, altitude, distance and speed, plus
 * great-circle distance, bearing and ETA text. Many methods come in pairs: one reads the static
 * Preferences or a cPreference argument and falls back to fixed defaults when that is null, and
 * the other takes the unit or offset as explicit arguments. CalculateFullETA chains
 * CalculateDistance, CalculateETA, CalculateRemaining, ConvertDistance and ConvertSpeedStr.
 * Distances are computed in kilometres, and the conversion factors treat their inputs as
 * kilometres (or km/h) and metres. Airtime channel names map to eAirtimeChannel values and back.
 */
using System;
using System.Linq;
using System.Web;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using System.Globalization;
using DordaVia;

namespace DordaVia
{
    // Enum eAirtimeChannel defines the possible types of Airtime channels as at 14th March 2006
    //
    public enum eAirtimeChannel {
        /// <summary>
        /// Members without explicit values count up from zero, so NoCharge is 0 through
        /// Iridium_GlobalComm at 5, and CMS continues at 6.
        /// </summary>
        NoCharge,
        Inmarsat_OnixSat,
        Inmarsat_GlobalTrack,
        IDP_Skywave,
        Iridium_NAL,
        Iridium_GlobalComm,
        CMS, Core, Data, Default, Disabled, FlightFusion, ACARS, SMS, Globalstar_SBD, Globalstar_SBD_International, IndigoSat, Nimiq, Prepaid, SeaTrackerProp, achnIridium, achnOrbcommVST, echVoyager,
        /// <summary>
        /// Each alias here shares the underlying value of an earlier member, so for example Apex ==
        /// IDP_Skywave, and a switch on either name matches both; Enum.ToString on such a value may
        /// return either name.
        /// </summary>
        Apex = IDP_Skywave, Bgan = Inmarsat_GlobalTrack, RennoTecIridium = Iridium_GlobalComm, None = NoCharge, achnNoCharge = NoCharge, achnGlobalTrack = Inmarsat_GlobalTrack, achnNAL = Iridium_NAL, achnInmarsatMLEOGlobalComm = Iridium_GlobalComm, echIndigoIridium = Iridium_GlobalComm, echIndigoApex = Apex, echIndigoSat = IndigoSat
    }

    
    public partial class cGeneralFunctions
    {
        // Class cGeneralFunctions


        static public double GetTimezone(ref EditorRow cmb)
        {

            // function GetTimezone
            //
            // Args:
            // 1  cmb (has the struct containing
            // timezone information)
            //
            // From the Timezone property it returns a timezone offset in hours
            // which it returns as a vaue in hours from Greenwich Mean Time.

            if (cmb == null || cmb.Name == null)
                return 0;

            // The trimmed display text must match a case label exactly. Half-hour and quarter-hour
            // zones come back as fractions, for example "(UTC+05:45) Kathmandu" gives 5.75.
            switch (cmb.Properties.Value.ToString().Trim())
            {
                case "(UTC-12:00) International Date Line West":
                    return -12;

                case "(UTC-11:00) Midway Island, Samoa":
                    return -11;

                case "(UTC-10:00) Hawaii":
                    return -10;

                case "(UTC-09:00) Alaska":
                    return -9;

                case "(UTC-08:00) Pacific Time (US & Canada); Tijuana":
                    return -8;

                case "(UTC-07:00) Mountain Time (US & Canada), Chihuahua, La Paz, Mazatlan, Arizona":
                    return -7;

                case "(UTC-06:00) Saskatchewan, Central America, Central Time (US & Canada), Guadalajara, Mexico City, Monterrey":
                    return -6;

                case "(UTC-05:00) Indiana (East), Eastern Time (US & Canada), Bogota, Lima, Quito":
                    return -5;

                case "(UTC-04:00) Caracas, La Paz, Santiago, Atlantic Time (Canada)":
                    return -4;

                case "(UTC-03:30) Newfoundland, Brasilia":
                    return -3.5;

                case "(UTC-03:00) Greenland, Buenos Aires, Georgetown":
                    return -3;

                case "(UTC-02:00) Mid-Atlantic":
                    return -2;

                case "(UTC-01:00) Cape Verde Is., Azores":
                    return -1;

                case "(UTC+00:00) Greenwich Mean Time : Dublin, Edinburgh, Lisbon, London, Casablanca, Monrovia":
                    return 0;

                case "(UTC+01:00) West Central Africa, Belgrade, Bratislava, Budapest, Ljubljana, Prague, Brussels, Copenhagen, Madrid, Paris, Sarajevo, Skopje, Warsaw, Zagreb, Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna":
                    return 1;

                case "(UTC+02:00) Athens, Beirut, Istanbul, Minsk, Bucharest, Harare, Pretoria, Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius, Jerusalem, Cairo":
                    return 2;

                case "(UTC+03:00) Kuwait, Riyadh, Moscow, St. Petersburg, Volgograd, Baghdad, Nairobi":
                    return 3;

                case "(UTC+03:30) Tehran":
                    return 3.5;

                case "(UTC+04:00) Baku, Tbilisi, Yerevan, Abu Dhabi, Muscat":
                    return 4;

                case "(UTC+04:30) Kabul":
                    return 4.5;

                case "(UTC+05:00) Ekaterinburg, Islamabad, Karachi, Tashkent":
                    return 5;

                case "(UTC+05:30) Chennai, Kolkata, Mumbai, New Delhi":
                    return 5.5;

                case "(UTC+05:45) Kathmandu":
                    return 5.75;

                case "(UTC+06:00) Almaty, Novosibirsk, Sri Jayawardenepura, Astana, Dhaka":
                    return 6;

                case "(UTC+06:30) Rangoon":
                    return 6.5;

                case "(UTC+07:00) Bangkok, Hanoi, Jakarta, Krasnoyarsk":
                    return 7;

                case "(UTC+08:00) Kuala Lumpur, Singapore, Taipei, Irkutsk, Ulaan Bataar, Beijing, Chongqing, Hong Kong, Urumqi, Perth":
                    return 8;

                case "(UTC+09:00) Seoul, Yakutsk, Osaka, Sapporo, Tokyo":
                    return 9;

                case "(UTC+09:30) Adelaide, Darwin":
                    return 9.5;

                case "(UTC+10:00) Hobart, Canberra, Melbourne, Sydney, Vladivostok, Brisbane, Guam, Port Moresby":
                    return 10;

                case "(UTC+10:30) Adelaide (DAYLIGHT SAVING)":
                    return 10.5;

                case "(UTC+11:00) Magadan, Solomon Is., New Caledonia":
                    return 11;

                case "(UTC+12:00) Auckland, Wellington, Fiji, Kamchatka, Marshall Is.":
                    return 12;

                case "(UTC+13:00) Nuku'alofa":
                    return 13;
            }

            // Any text not listed yields 0, the same value as the Greenwich entry, so an unknown
            // zone reads as UTC.
            return 0;
        }
        
        static public DateTime ConvertCultureDateTime(Object vObject)
        {

            //function ConvertCultureDateTime
            //
            //Arguments: 
            //1 - vObject, datetime value or a string in the regional date format
            //    e.g "15/04/2008" using the Australian date format
            //
            // Function converts a datetime object represented in regional format into a default .net datetime value
            //
            // Return, a date value


            DateTime vd = new DateTime();

            // A value that is already a DateTime is returned as is, with no parsing.
            if (vObject.GetType() == vd.GetType())
            {
                // object already typed as a datetime.
                return Convert.ToDateTime(vObject);
            }

            // Strings are tried first with the server's regional date format, then with the
            // current culture. If both fail, the exception text names the server's short date
            // pattern.
            string vValue = vObject.ToString();

            // try and parse the date..
            if (!DateTime.TryParse(vValue, ServerRegionalSettings.DateTimeFormat, DateTimeStyles.None, out vd))
                if (!DateTime.TryParse(vValue, out vd))
                {
                    throw new System.Exception("Unhandled datetime format in parsing " + vValue + " as " + ServerRegionalSettings.DateTimeFormat.ShortDatePattern);
                }
            return vd;
        }
        
        /// <summary>
        /// The UTC clock is shifted by the preferred offset before the time is cut off, so at 20:00
        /// UTC with an adjustment of +10 the result is midnight of the following day. Without
        /// Preferences the machine's local date is used instead.
        /// </summary>
        static public DateTime Today()
        {
            // functions Today
            //
            // No args
            //
            // Function returns the current date, adjusted by the preferred timezone when preferences are set
            //
            // Return, a date value
            
            DateTime vToday=DateTime.UtcNow;

            if (Preferences != null)
            {
                // use the timezone adjustment...
                vToday = vToday.AddHours(Preferences.TimezoneAdjustment);
            }
            else
            {
                vToday = DateTime.Today;
            }

            // Rebuilds the value at 00:00:00, dropping the time of day.
            vToday = new DateTime(vToday.Year, vToday.Month, vToday.Day, 0, 0, 0);
            
            return vToday;
        }
        
        static public float ConvertCultureSingle(string vValue)
        {
            
            // function ConvertCultureSingle
            //
            // Arguments: 1  vValue, Single number represented as a string in the regional number format 
            //            with the thousands separator
            //            and requested date format e.g "10.020,33" using the French regional date format
            //
            // Return object
            //
            // Function converts a number in string format to a proper single value for the local region.

            try
            {
                // An empty string returns 0 here, while the double overload has no such check.
                if (vValue == "")
                    return 0;
                // Input is read with "." as the decimal mark and "," as the group mark and is
                // rewritten into the local format by way of placeholder letters. With a local
                // decimal "," and group ".", "1,234.5" becomes "1c234d5" and then "1.234,5".
                string vBuild = vValue;
                if (LocalRegionalSettings.NumberFormat.NumberDecimalSeparator != ".")
                    vBuild = vBuild.Replace(".", "d"); //fixup

                if (LocalRegionalSettings.NumberFormat.NumberGroupSeparator != ",")
                    vBuild = vBuild.Replace(',', 'c');

                // The placeholders are swapped for the local separators only after both marks are
                // replaced, so a "." that becomes "," is not caught by the second replacement.
                vBuild = vBuild.Replace("d", LocalRegionalSettings.NumberFormat.NumberDecimalSeparator); //fixup
                vBuild = vBuild.Replace("c", LocalRegionalSettings.NumberFormat.NumberGroupSeparator);

                // The rewritten text is then parsed by Convert.ToSingle.
                return Convert.ToSingle(vBuild);

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// Non-string values go straight to Convert.ToSingle, with no separator rewriting.
        /// </summary>
        static public float ConvertCultureSingle (Object vValue)
        {
            return Convert.ToSingle(vValue);
        }

        
        static public float ConvertCultureSingle(int vValue)
        {
            return Convert.ToSingle(vValue);
        }
        
        static public double ConvertCultureDouble(string vValue)
        {
            //function ConvertCultureDouble
            //
            //Arguments: 1  vValue, Double number represented as a string in the regional number format  with the thousands separator
            //           and requested date format e.g "10.020.33" using the French regional date format
            //
            // Function converts a number in string format to a proper single value for the local region.

            string vBuild = vValue;
            

            // Only when the local decimal mark is not "." does "." need to become a placeholder;
            // otherwise it is already correct.
            if (LocalRegionalSettings.NumberFormat.NumberDecimalSeparator != ".")
                vBuild = vBuild.Replace(".", "d"); //fixup

            if (LocalRegionalSettings.NumberFormat.NumberGroupSeparator != ",")
                vBuild = vBuild.Replace(',', 'c');

            vBuild = vBuild.Replace("d", LocalRegionalSettings.NumberFormat.NumberDecimalSeparator); //fixup
            vBuild = vBuild.Replace("c", LocalRegionalSettings.NumberFormat.NumberGroupSeparator);

            return Convert.ToDouble(vBuild);

        }


        static public double ConvertCultureDouble(Object vValue)
        {
            return Convert.ToDouble(vValue);
        }


        static public double ConvertCultureDouble(int vValue)
        {
            return Convert.ToDouble(vValue);
        }
        

        /// <summary>
        /// Formats a UTC time for the given user by adding TimezoneAdjustment hours and choosing
        /// 12- or 24-hour clocks from HourFormat24. Example: 22:30 UTC with adjustment 10 and
        /// 24-hour clock, format "DateTime", gives "dd MMM yyyy 08:30:00 (UTC+10)" on the next day.
        /// </summary>
        static public string ConvertUTC (cPreference user, DateTime vDate,string vFormat)
        {
            // Without a user the date is neither shifted nor given a time, only the culture's
            // short date pattern "d".
            if (user == null)
            {
                return vDate.ToString("d");
            }

            

            switch (vFormat)
            {
                case "Date":
                    vDate = vDate.AddHours(user.TimezoneAdjustment);
                    return vDate.ToString("d");

                case "ShortDateTime":
                    vDate = vDate.AddHours(user.TimezoneAdjustment);
                    string shortTime = "hh";
                    if (user.HourFormat24)
                        shortTime = "HH";

                    string shortFormat = "dd MMM yyyy " + shortTime + ":mm:ss" ;

                    if (!user.HourFormat24)
                        shortFormat += " tt";
                    return vDate.ToString(shortFormat);


                case "DateTime":
                    vDate = vDate.AddHours(user.TimezoneAdjustment);
                    string longTime = "hh";
                    if (user.HourFormat24)
                        longTime = "HH";

                    string fullFormat = "dd MMM yyyy " + longTime + ":mm:ss";

                    if (!user.HourFormat24)
                        fullFormat += " tt";
                    // The suffix writes the offset with "+" for zero and above; negative offsets
                    // carry their own "-", and fractional ones print as decimals such as
                    // "UTC+5.5".
                    return vDate.ToString(fullFormat) + " (UTC" + (user.TimezoneAdjustment >= 0 ? "+" : "") + user.TimezoneAdjustment.ToString() + ")";


                case "Time":
                    vDate = vDate.AddHours(user.TimezoneAdjustment);
                    string longTime2 = "hh";
                    if (user.HourFormat24)
                        longTime2 = "HH";

                    string fullFormat2 = longTime2 + ":mm:ss";

                    if (!user.HourFormat24)
                        fullFormat2 += " tt";
                    return vDate.ToString(fullFormat2) + " (UTC" + (user.TimezoneAdjustment >= 0 ? "+" : "") + user.TimezoneAdjustment.ToString() + ")";

                case "ShortTime":
                    vDate = vDate.AddHours(user.TimezoneAdjustment);
                    string shortTime2 = "hh";
                    if (user.HourFormat24)
                        shortTime2 = "HH";

                    string shortFormat2 = shortTime2 + ":mm:ss";

                    if (!user.HourFormat24)
                        shortFormat2 += " tt";
                    return vDate.ToString(shortFormat2);

                // Uses DateTime.ToString() with no format, so the output follows the current
                // culture's general pattern.
                case "AccessDB":
                    vDate = vDate.AddHours(user.TimezoneAdjustment);
                    return vDate.ToString();

                // Reuses the longTime and fullFormat variables declared in the "DateTime" case.
                case "hh:mm":
                    vDate = vDate.AddHours(user.TimezoneAdjustment);
                    longTime = "hh";
                    if (user.HourFormat24)
                        longTime = "HH";

                    fullFormat = longTime + ":mm";

                    if (!user.HourFormat24)
                        fullFormat += " tt";
                    return vDate.ToString(fullFormat);
            }

            // Any unlisted format string falls through to the full date and time with the offset
            // suffix.
            vDate = vDate.AddHours(user.TimezoneAdjustment);
            string defaultFormat = "dd MMM yyyy " + (user.HourFormat24 ? "HH" : "hh") + ":mm:ss" + (user.HourFormat24 ? "" : " tt");
            return vDate.ToString(defaultFormat) + " (UTC" + (user.TimezoneAdjustment >= 0 ? "+" : "") + user.TimezoneAdjustment.ToString() + ")";
        }




        /// <summary>
        /// Same formats as the cPreference overload, with offset and clock style passed in, but the
        /// suffix has a space after "UTC", as in "(UTC +10)".
        /// </summary>
        static public string ConvertUTC(double pTimeZone, bool p24HourFormat, DateTime vDate, string vFormat)
        {
            switch (vFormat)
            {
                case "Date":
                    vDate = vDate.AddHours(pTimeZone);
                    return vDate.ToString("d");

                case "ShortDateTime":
                    vDate = vDate.AddHours(pTimeZone);
                    string shortTime = "hh";
                    if (p24HourFormat)
                        shortTime = "HH";

                    string shortFormat = "dd MMM yyyy " + shortTime + ":mm:ss" ;

                    if (!p24HourFormat)
                        shortFormat += " tt";
                    return vDate.ToString(shortFormat);


                case "DateTime":
                    vDate = vDate.AddHours(pTimeZone);
                    string longTime = "hh";
                    if (p24HourFormat)
                        longTime = "HH";

                    string fullFormat = "dd MMM yyyy " + longTime + ":mm:ss";

                    if (!p24HourFormat)
                        fullFormat += " tt";
                    return vDate.ToString(fullFormat) + " (UTC " + (pTimeZone >= 0 ? "+" : "") + pTimeZone.ToString() + ")";


                case "Time":
                    vDate = vDate.AddHours(pTimeZone);
                    string longTime2 = "hh";
                    if (p24HourFormat)
                        longTime2 = "HH";

                    string fullFormat2 = longTime2 + ":mm:ss";

                    if (!p24HourFormat)
                        fullFormat2 += " tt";
                    return vDate.ToString(fullFormat2) + " (UTC " + (pTimeZone >= 0 ? "+" : "") + pTimeZone.ToString() + ")";

                case "ShortTime":
                    vDate = vDate.AddHours(pTimeZone);
                    string shortTime2 = "hh";
                    if (p24HourFormat)
                        shortTime2 = "HH";

                    string shortFormat2 = shortTime2 + ":mm:ss";

                    if (!p24HourFormat)
                        shortFormat2 += " tt";
                    return vDate.ToString(shortFormat2);

                case "AccessDB":
                    vDate = vDate.AddHours(pTimeZone);
                    return vDate.ToString();

                case "hh:mm":
                    vDate = vDate.AddHours(pTimeZone);
                    longTime = "hh";
                    if (p24HourFormat)
                        longTime = "HH";

                    fullFormat = longTime + ":mm";

                    if (!p24HourFormat)
                        fullFormat += " tt";
                    return vDate.ToString(fullFormat);
            }

            vDate = vDate.AddHours(pTimeZone);
            string defaultFormat = "dd MMM yyyy " + (p24HourFormat ? "HH" : "hh") + ":mm:ss" + (p24HourFormat ? "" : " tt");
            return vDate.ToString(defaultFormat) + " (UTC " + (pTimeZone >= 0 ? "+" : "") + pTimeZone.ToString() + ")";
        }

        /// <summary>
        /// Turns signed decimal degrees into hemisphere text. Zero and above give N or E (E when
        /// pLong is true); negatives give S or W and the absolute value is used.
        /// </summary>
        static public string ConvertCoordinate(cPreference user, float pDecimal, bool pLong)
        {
            if (user == null)
            {
                // Without a user this gives the same degrees-minutes-seconds form as type "H".
                return (pDecimal >= 0 ? (pLong ? "E" : "N") : (pLong ? "W" : "S"))
                + " "
                + Math.Floor(Math.Abs(pDecimal))
                + "° "
                + Math.Floor((Math.Abs(pDecimal) - Math.Floor(Math.Abs(pDecimal))) * 60)
                + "' "
                + Math.Round(((Math.Abs(pDecimal) - Math.Floor(Math.Abs(pDecimal)) - Math.Floor((Math.Abs(pDecimal) - Math.Floor(Math.Abs(pDecimal))) * 60) / 60)) * 3600, 3);             
            }


            // "H" gives degrees, whole minutes and seconds rounded to 3 places. For 12.5125
            // latitude the fraction 0.5125 * 60 gives 30 minutes, and the rest, 0.0125 * 3600,
            // gives 45 seconds: "N 12° 30' 45", with small float noise possible in the seconds.
            if (user.CoordinateType == "H")
                return (pDecimal >= 0 ? (pLong ? "E" : "N") : (pLong ? "W" : "S"))
                + " "
                + Math.Floor(Math.Abs(pDecimal))
                + "° "
                + Math.Floor((Math.Abs(pDecimal) - Math.Floor(Math.Abs(pDecimal))) * 60)
                + "' "
                + Math.Round(((Math.Abs(pDecimal) - Math.Floor(Math.Abs(pDecimal)) - Math.Floor((Math.Abs(pDecimal) - Math.Floor(Math.Abs(pDecimal))) * 60) / 60)) * 3600, 3);


            // "M" gives whole degrees and decimal minutes to 5 places, so 12.5125 gives "N 12°
            // 30.75".
            if (user.CoordinateType == "M")
                return (pDecimal >= 0 ? (pLong ? "E" : "N") : (pLong ? "W" : "S"))
                + " "
                + Math.Floor(Math.Abs(pDecimal))
                + "° "
                + Math.Round(((Math.Abs(pDecimal) - Math.Floor(Math.Abs(pDecimal)))) * 60, 5);

            // Any other type gives decimal degrees to 5 places with the hemisphere letter.
            return (pDecimal >= 0 ? (pLong ? "E" : "N") : (pLong ? "W" : "S")) + " " + Math.Round(Convert.ToDouble(Math.Abs(pDecimal)), 5);
        }

        /// <summary>
        /// Same three forms as the cPreference overload with the type passed in. Here there is no
        /// null branch, so a null or unknown type gives decimal degrees.
        /// </summary>
        static public string ConvertCoordinate(string pCoordinateType, float pDecimal, bool pLong)
        {
            if (pCoordinateType == "H")
                return (pDecimal >= 0 ? (pLong ? "E" : "N") : (pLong ? "W" : "S"))
                + " "
                + Math.Floor(Math.Abs(pDecimal))
                + "° "
                + Math.Floor((Math.Abs(pDecimal) - Math.Floor(Math.Abs(pDecimal))) * 60)
                + "' "
                + Math.Round(((Math.Abs(pDecimal) - Math.Floor(Math.Abs(pDecimal)) - Math.Floor((Math.Abs(pDecimal) - Math.Floor(Math.Abs(pDecimal))) * 60) / 60)) * 3600, 3);


            if (pCoordinateType == "M")
                return (pDecimal >= 0 ? (pLong ? "E" : "N") : (pLong ? "W" : "S"))
                + " "
                + Math.Floor(Math.Abs(pDecimal))
                + "° "
                + Math.Round(((Math.Abs(pDecimal) - Math.Floor(Math.Abs(pDecimal)))) * 60, 5);

            return (pDecimal >= 0 ? (pLong ? "E" : "N") : (pLong ? "W" : "S")) + " " + Math.Round(Convert.ToDouble(Math.Abs(pDecimal)), 5);
        }

        /// <summary>
        /// Input is treated as metres; 3.281 is the feet-per-metre factor, so 100 gives "328.1 ft
        /// AMSL". Feet are used when there are no Preferences or AltitudeUnit is "F"; any other
        /// unit gives metres.
        /// </summary>
        static public string ConvertAltitudeStr(float vDecimal)
        {

            if (Preferences == null)
            {
                return Math.Round(vDecimal * 3.281, 2) + " ft AMSL";
            }

            if (Preferences != null && Preferences.AltitudeUnit == "F")
            {
                return Math.Round(vDecimal * 3.281, 2) + " ft AMSL";
            }

            return Math.Round(vDecimal,2) + " m AMSL";
        }

        /// <summary>
        /// Numeric version of ConvertAltitudeStr with the same unit choice, rounded to 2 places.
        /// </summary>
        static public float ConvertAltitude(float vDecimal)
        {

            if (Preferences == null)
            {
                return (float)(Math.Round(vDecimal * 3.281, 2));
            }

            if (Preferences.AltitudeUnit == "F")
            {
                return (float)(Math.Round(vDecimal * 3.281, 2));
            }

            return (float)(Math.Round(vDecimal, 2));
        }



        /// <summary>
        /// Input is kilometres: "N" multiplies by 0.5396 for nautical miles, "M" by 0.621371 for
        /// statute miles, and "K" keeps km. With no user, nautical miles are used. pDescription
        /// adds the unit name.
        /// </summary>
        static public string ConvertDistance(cPreference user, double pDecimal, bool pDescription)
        {

            if (user == null)
            {
                return Math.Round(pDecimal * 0.5396, 2) + (!pDescription ? "" : " nautical miles");
            }

            switch (user.DistanceUnit)
            {
                case "N":
                    return Math.Round(pDecimal * 0.5396, 2) + (!pDescription ? "" : " nautical miles");

                case "M":
                    return Math.Round(pDecimal * 0.621371, 2) + (!pDescription ? "" : " miles");

                case "K":
                    return Math.Round(pDecimal, 2) + (!pDescription ? "" : " km");
            }

            // An unrecognised unit returns this text instead of a number.
            return "Unknown distance unit";
        }

        static public string ConvertDistance(string pDistanceUnit, double pDecimal, bool pDescription)
        {

            switch (pDistanceUnit)
            {
                case "N":
                    return Math.Round(pDecimal * 0.5396, 2) + (!pDescription ? "" : " nautical miles");

                case "M":
                    return Math.Round(pDecimal * 0.621371, 2) + (!pDescription ? "" : " miles");

                case "K":
                    return Math.Round(pDecimal, 2) + (!pDescription ? "" : " km");
            }

            return "Unknown distance unit";
        }
        
        /// <summary>
        /// Speed is treated as km/h with the same factors as distance; knots when there are no
        /// Preferences. An unrecognised SpeedUnit returns -1.
        /// </summary>
        static public float ConvertSpeed(float vDecimal)
        {
            if (Preferences == null)
            {
                // in knots
                return (float)Math.Round(vDecimal * 0.5396, 2);
            }

            switch (Preferences.SpeedUnit)
            {
                case "N": // knots
                    return (float)Math.Round(vDecimal * 0.5396, 2);
                    
                case "M": // miles
                    return (float)Math.Round(vDecimal * 0.621371, 2);
                    
                case "K": // km
                    return (float)Math.Round(vDecimal, 2);
            }

            return -1;
        }

        /// <summary>
        /// Text form of ConvertSpeed with unit labels; an unrecognised unit returns a message
        /// string.
        /// </summary>
        static public string ConvertSpeedStr(float vDecimal) {

            if (Preferences == null) {
                // in knots
                return Math.Round(vDecimal * 0.5396, 2) + " knots";
            }

            switch (Preferences.SpeedUnit) {
                case "N": // knots
                    return Math.Round(vDecimal * 0.5396, 2) + " knots";

                case "M": // miles
                    return Math.Round(vDecimal * 0.621371, 2) + " mph";

                case "K": // km
                    return Math.Round(vDecimal, 2) + " kph";
            }

            return "Unknown speed unit";
        }

        /// <summary>
        /// Adds travel time d / speed to posTime, rounded to whole minutes. With d = 100 and speed
        /// = 40, x = 150 minutes, DivRem gives 2 hours and 30 minutes. Speeds of 10 or less return
        /// posTime unchanged.
        /// </summary>
        static public DateTime CalculateETA(DateTime posTime, double d, float speed)
        {
            if (speed > 10)
			{
				int x;
				int hours;
				x = (int)Math.Round(60 * d / speed, 0) ;
				// DivRem returns the whole hours and writes the leftover minutes back into x.
				hours = Math.DivRem(x, 60, out x) ;
				return posTime.AddHours(hours).AddMinutes(x) ;
			}

			return posTime ;
        }

        /// <summary>
        /// Same minute arithmetic as CalculateETA but returned as text, so 150 minutes gives
        /// "2h30". Speeds of 10 or less give an empty string.
        /// </summary>
        static public string CalculateRemaining(DateTime posTime, double d, float speed)
        {
            if (speed > 10)
            {
                int x;
                int hours;
                x = (int)Math.Round(60 * d / speed, 0);
                hours = Math.DivRem(x, 60, out x);
                return hours.ToString() + "h" + x.ToString("00");
            }

            return "";
        }

        static public string CalculateFullETA(DateTime posTime, double p1lat, double p1lon, double p2lat, double p2lon, float speed, cPreference user)
        {
            // The distance comes out in kilometres and is passed to ConvertDistance for display in
            // the user's unit.
            float n = CalculateDistance(p1lat, p1lon, p2lat, p2lon) ;
			double d = Convert.ToDouble(n) ;
			DateTime dt;
			string interval;
			if (speed> 10) {
				dt = CalculateETA(posTime, d, speed) ;
				// CalculateETA works in the clock of posTime; the user's offset is added only for
				// the displayed "HH:mm".
				DateTime eta = user == null ? dt : dt.AddHours(user.TimezoneAdjustment) ;
				interval = eta.ToString("HH:mm") + " in " + CalculateRemaining(posTime, d, speed) ;
			} else {
                // At 10 or below, the ETA is not computed, matching the threshold in CalculateETA
                // and CalculateRemaining.
                interval = "indeterminate";
			}
			return "Approximately " + ConvertDistance(user, (float)n, true) 
					+ " to destination - ETA " + interval + " at current speed (" + ConvertSpeedStr(speed)  + ").";

        }


        /// <summary>
        /// Initial great-circle bearing from point 1 to point 2 in degrees. Atan2 yields -180 to
        /// 180, and adding 360 and taking modulo 360 maps that to 0 up to 360; the int cast then
        /// drops the fraction. From (0,0) to (0,1), y is positive and x is 0, giving 90.
        /// </summary>
        static public int CalculateBearing(double p1lat, double p1lon, double p2lat, double p2lon)
        {
            p1lat = p1lat * Math.PI / 180;
            p1lon = p1lon * Math.PI / 180;
            p2lat = p2lat * Math.PI / 180;
            p2lon = p2lon * Math.PI / 180;

            double dLon1 = p2lon - p1lon;

            double y1 = Math.Sin(dLon1) * Math.Cos(p2lat);
            double x1 = Math.Cos(p1lat) * Math.Sin(p2lat) - Math.Sin(p1lat) * Math.Cos(p2lat) * Math.Cos(dLon1);
            double brng1 = (Math.Atan2(y1, x1) * 180 / Math.PI + 360) % 360;

            return (int) brng1;
        }







        /// <summary>
        /// Haversine distance with Earth radius 6371 km; one degree of latitude along a meridian
        /// gives about 111.19 km.
        /// </summary>
        static public float CalculateDistance(double p1lat, double p1lon, double p2lat, double p2lon)
        {
            // Calculate distance between two lat / lon points in Km
            //
            // code inspiration from http://www.onlineconversion.com/
            double R = 6371;

            p1lat = p1lat * Math.PI / 180;
            p1lon = p1lon * Math.PI / 180;
            p2lat = p2lat * Math.PI / 180;
            p2lon = p2lon * Math.PI / 180;

            double dLat = p2lat - p1lat;
            double dLon = p2lon - p1lon;

            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(p1lat) * Math.Cos(p2lat) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            // c is the central angle in radians; Atan2 of the two square roots stays accurate for
            // both very short and near-antipodal distances.
            double c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            double d = R * c;
            return (float)d;
        }      


        /// <summary>
        /// Splits total minutes into hours and two-digit minutes: 125 gives "2h05" with pHours, or
        /// "02:05" without.
        /// </summary>
        static public string ConvertTimeSpan(int pTotalMinutes, bool pHours) {
            string zsMin = (pTotalMinutes % 60).ToString("00") ;
            pTotalMinutes = Convert.ToInt32(Math.Floor((double) pTotalMinutes / 60)) ;
            if (pHours) {
                zsMin = pTotalMinutes.ToString() + "h" + zsMin ;
            } else {
                zsMin = pTotalMinutes.ToString("00") + ":" + zsMin ;
            }
            return zsMin;

        }

        /// <summary>
        /// Converts minutes to hours with one decimal place. The expression reduces to (rawmin + 3)
        /// / 6 in integer division, so 35 minutes gives 6 and 95 minutes gives "1.6".
        /// </summary>
        static public string ConvertDecimalTime(int pTotalMinutes)
        {
            int rawmin = pTotalMinutes % 60;
            rawmin = (rawmin + 3) / 6 * 6 / 6; // round to the nearest 1/10th
            pTotalMinutes = Convert.ToInt32(Math.Floor((double)pTotalMinutes / 60));
            // From 57 minutes on, the tenth rounds to 10, so it is carried into the hour: 117
            // minutes gives "2.0".
            if (rawmin == 10)
            {
                rawmin = 0;
                pTotalMinutes++;
            }

            return pTotalMinutes.ToString() + "."  + rawmin.ToString();

        }

        // formatTime
        // * This method formats a time double into a String
        // * of the form hh:mm. Note that when the time extends beyond
        // * 24 hours, the hours portion is extended as needed.
        public static string FormatTime(double time) {
            // A zero time gives an empty string rather than "0:00".
            if (time == 0)
                return "";

            // time is a fraction of a day, rounded once to whole minutes. Whole hours are the
            // minutes / 60 and may exceed 24; minutes are the total minutes modulo 60. 1.25 days gives "30:00".
            double minutes = Math.Round(1440 * time);
            // The "00" format always gives two digits, so the left-aligned width of 2 adds no
            // padding.
            return string.Format("{0:##0}:{1,-2:00}", Math.Floor(minutes / 60), 
                                    minutes % 60);

        }
        
        /// <summary>
        /// Names are matched exactly and by case. "Skywave" and "Apex" both map to IDP_Skywave, and
        /// any other name, including null, gives NoCharge.
        /// </summary>
        public static eAirtimeChannel AirtimeChannelId (string pAirtimeChannel)
        {
            //Enum Airtime Plan
            // Enumerates possible Airtime plan modes as at 14th March 2006

            switch (pAirtimeChannel)
            {
                case "No Charge" :
                    return eAirtimeChannel.NoCharge;

                case "GlobalTrack":
                    return eAirtimeChannel.Inmarsat_GlobalTrack;

                case "OnixSat" :
                    return eAirtimeChannel.Inmarsat_OnixSat;

                case "NAL":
                    return eAirtimeChannel.Iridium_NAL;

                case "Skywave":
                    return eAirtimeChannel.IDP_Skywave;

                case "GlobalComm":
                    return eAirtimeChannel.Iridium_GlobalComm;

                case "Apex":
                    return eAirtimeChannel.IDP_Skywave;
                default:
                    return eAirtimeChannel.NoCharge;
            }
            
        }
        
        
        /// <summary>
        /// IDP_Skywave maps to "Apex", so a name read as "Skywave" comes back as "Apex". Aliases
        /// match the case of their underlying value.
        /// </summary>
        public static string AirtimeChannelDesc(eAirtimeChannel pAirtimeChannel)
        {
            switch (pAirtimeChannel)
            {
                case eAirtimeChannel.NoCharge:
                    return "No Charge";

                case eAirtimeChannel.Inmarsat_GlobalTrack:
                    return "GlobalTrack";

                case eAirtimeChannel.Inmarsat_OnixSat:
                    return "OnixSat";

                case eAirtimeChannel.Iridium_NAL:
                    return "NAL";

                case eAirtimeChannel.IDP_Skywave:
                    return "Apex";

                case eAirtimeChannel.Iridium_GlobalComm:
                    return "GlobalComm";
            }
            
            // Every member without a case here, such as CMS or SMS, gives "Unknown".
            return "Unknown";
        }
    }
}
