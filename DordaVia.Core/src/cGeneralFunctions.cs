/*
 * Translates stored integers and strings to and from the enums for Falcon settings and for
 * waypoint and flight schedule statuses, and adds a few shared static helpers. Each converter is a
 * switch with a fixed fallback, so a value survives a round trip only if it appears in the table.
 * Unknown input is never rejected and maps to a default setting. The helpers build a web proxy on
 * first use, percent-encode or decode text, hand out a cached SqlConnection from the web
 * configuration, and list known firmware and modem version strings per hardware model. The static
 * fields _prox and _sqlConnection hold the shared state that the proxy and connection properties
 * read and reset.
 */
using System;
using System.Data.OleDb;
using System.Net;
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Web.Configuration;
using DevExpress.XtraPrinting;

namespace DordaVia
{
    public partial class cGeneralFunctions
    {
        /// <summary>
        /// Maps a stored integer to a cruise speed setting. Neighbouring table values differ by 9
        /// or 10, and the method below uses the same pairs in reverse, so for any table value x,
        /// ConvertFalconCruiseSpeed(ConvertFalconCruiseSpeed(x)) gives x back.
        /// </summary>
        public static eFalconCruiseSpeed ConvertFalconCruiseSpeed(int pSpeed)
        {
            // Only exact table values are recognised, with no rounding to the nearest step. For
            // example, 186 falls to the default. The table goes up to 769 (415 kts), as does the
            // reverse method. Stored values from 630 upward therefore come back as their own
            // speeds.
            switch (pSpeed)
            {
                case 185: return eFalconCruiseSpeed.Speed100kts;
                case 194: return eFalconCruiseSpeed.Speed105kts;
                case 203: return eFalconCruiseSpeed.Speed110kts;
                case 212: return eFalconCruiseSpeed.Speed115kts;
                case 222: return eFalconCruiseSpeed.Speed120kts;
                case 231: return eFalconCruiseSpeed.Speed125kts;
                case 240: return eFalconCruiseSpeed.Speed130kts;
                case 250: return eFalconCruiseSpeed.Speed135kts;
                case 259: return eFalconCruiseSpeed.Speed140kts;
                case 268: return eFalconCruiseSpeed.Speed145kts;
                case 277: return eFalconCruiseSpeed.Speed150kts;
                case 287: return eFalconCruiseSpeed.Speed155kts;
                case 296: return eFalconCruiseSpeed.Speed160kts;
                case 305: return eFalconCruiseSpeed.Speed165kts;
                case 314: return eFalconCruiseSpeed.Speed170kts;
                case 324: return eFalconCruiseSpeed.Speed175kts;
                case 333: return eFalconCruiseSpeed.Speed180kts;
                case 342: return eFalconCruiseSpeed.Speed185kts;
                case 351: return eFalconCruiseSpeed.Speed190kts;
                case 361: return eFalconCruiseSpeed.Speed195kts;
                case 370: return eFalconCruiseSpeed.Speed200kts;
                case 379: return eFalconCruiseSpeed.Speed205kts;
                case 388: return eFalconCruiseSpeed.Speed210kts;
                case 398: return eFalconCruiseSpeed.Speed215kts;
                case 407: return eFalconCruiseSpeed.Speed220kts;
                case 416: return eFalconCruiseSpeed.Speed225kts;
                case 425: return eFalconCruiseSpeed.Speed230kts;
                case 435: return eFalconCruiseSpeed.Speed235kts;
                case 444: return eFalconCruiseSpeed.Speed240kts;
                case 453: return eFalconCruiseSpeed.Speed245kts;
                case 463: return eFalconCruiseSpeed.Speed250kts;
                case 472: return eFalconCruiseSpeed.Speed255kts;
                case 481: return eFalconCruiseSpeed.Speed260kts;
                case 490: return eFalconCruiseSpeed.Speed265kts;
                case 500: return eFalconCruiseSpeed.Speed270kts;
                case 509: return eFalconCruiseSpeed.Speed275kts;
                case 518: return eFalconCruiseSpeed.Speed280kts;
                case 527: return eFalconCruiseSpeed.Speed285kts;
                case 537: return eFalconCruiseSpeed.Speed290kts;
                case 546: return eFalconCruiseSpeed.Speed295kts;
                case 555: return eFalconCruiseSpeed.Speed300kts;
                case 564: return eFalconCruiseSpeed.Speed305kts;
                case 574: return eFalconCruiseSpeed.Speed310kts;
                case 583: return eFalconCruiseSpeed.Speed315kts;
                case 592: return eFalconCruiseSpeed.Speed320kts;
                case 601: return eFalconCruiseSpeed.Speed325kts;
                case 611: return eFalconCruiseSpeed.Speed330kts;
                case 620: return eFalconCruiseSpeed.Speed335kts;
                case 630: return eFalconCruiseSpeed.Speed340kts;
                case 639: return eFalconCruiseSpeed.Speed345kts;
                case 648: return eFalconCruiseSpeed.Speed350kts;
                case 657: return eFalconCruiseSpeed.Speed355kts;
                case 667: return eFalconCruiseSpeed.Speed360kts;
                case 676: return eFalconCruiseSpeed.Speed365kts;
                case 685: return eFalconCruiseSpeed.Speed370kts;
                case 695: return eFalconCruiseSpeed.Speed375kts;
                case 704: return eFalconCruiseSpeed.Speed380kts;
                case 713: return eFalconCruiseSpeed.Speed385kts;
                case 722: return eFalconCruiseSpeed.Speed390kts;
                case 732: return eFalconCruiseSpeed.Speed395kts;
                case 741: return eFalconCruiseSpeed.Speed400kts;
                case 750: return eFalconCruiseSpeed.Speed405kts;
                case 759: return eFalconCruiseSpeed.Speed410kts;
                case 769: return eFalconCruiseSpeed.Speed415kts;
                // Unmatched input becomes Speed180kts, which the reverse method turns into 333. A
                // stored 186 is therefore written back as 333.
                default: return eFalconCruiseSpeed.Speed180kts;
            }
        }
        /// <summary>
        /// Maps a cruise speed setting back to its stored integer, using the same pairs as the
        /// method above in the other direction.
        /// </summary>
        public static int ConvertFalconCruiseSpeed(eFalconCruiseSpeed pSpeedMap)
        {
            switch (pSpeedMap)
            {
                case eFalconCruiseSpeed.Speed100kts: return 185;
                case eFalconCruiseSpeed.Speed105kts: return 194;
                case eFalconCruiseSpeed.Speed110kts: return 203;
                case eFalconCruiseSpeed.Speed115kts: return 212;
                case eFalconCruiseSpeed.Speed120kts: return 222;
                case eFalconCruiseSpeed.Speed125kts: return 231;
                case eFalconCruiseSpeed.Speed130kts: return 240;
                case eFalconCruiseSpeed.Speed135kts: return 250;
                case eFalconCruiseSpeed.Speed140kts: return 259;
                case eFalconCruiseSpeed.Speed145kts: return 268;
                case eFalconCruiseSpeed.Speed150kts: return 277;
                case eFalconCruiseSpeed.Speed155kts: return 287;
                case eFalconCruiseSpeed.Speed160kts: return 296;
                case eFalconCruiseSpeed.Speed165kts: return 305;
                case eFalconCruiseSpeed.Speed170kts: return 314;
                case eFalconCruiseSpeed.Speed175kts: return 324;
                case eFalconCruiseSpeed.Speed180kts: return 333;
                case eFalconCruiseSpeed.Speed185kts: return 342;
                case eFalconCruiseSpeed.Speed190kts: return 351;
                case eFalconCruiseSpeed.Speed195kts: return 361;
                case eFalconCruiseSpeed.Speed200kts: return 370;
                case eFalconCruiseSpeed.Speed205kts: return 379;
                case eFalconCruiseSpeed.Speed210kts: return 388;
                case eFalconCruiseSpeed.Speed215kts: return 398;
                case eFalconCruiseSpeed.Speed220kts: return 407;
                case eFalconCruiseSpeed.Speed225kts: return 416;
                case eFalconCruiseSpeed.Speed230kts: return 425;
                case eFalconCruiseSpeed.Speed235kts: return 435;
                case eFalconCruiseSpeed.Speed240kts: return 444;
                case eFalconCruiseSpeed.Speed245kts: return 453;
                case eFalconCruiseSpeed.Speed250kts: return 463;
                case eFalconCruiseSpeed.Speed255kts: return 472;
                case eFalconCruiseSpeed.Speed260kts: return 481;
                case eFalconCruiseSpeed.Speed265kts: return 490;
                case eFalconCruiseSpeed.Speed270kts: return 500;
                case eFalconCruiseSpeed.Speed275kts: return 509;
                case eFalconCruiseSpeed.Speed280kts: return 518;
                case eFalconCruiseSpeed.Speed285kts: return 527;
                case eFalconCruiseSpeed.Speed290kts: return 537;
                case eFalconCruiseSpeed.Speed295kts: return 546;
                case eFalconCruiseSpeed.Speed300kts: return 555;
                case eFalconCruiseSpeed.Speed305kts: return 564;
                case eFalconCruiseSpeed.Speed310kts: return 574;
                case eFalconCruiseSpeed.Speed315kts: return 583;
                case eFalconCruiseSpeed.Speed320kts: return 592;
                case eFalconCruiseSpeed.Speed325kts: return 601;
                case eFalconCruiseSpeed.Speed330kts: return 611;
                case eFalconCruiseSpeed.Speed335kts: return 620;
                case eFalconCruiseSpeed.Speed340kts: return 630;
                case eFalconCruiseSpeed.Speed345kts: return 639;
                case eFalconCruiseSpeed.Speed350kts: return 648;
                case eFalconCruiseSpeed.Speed355kts: return 657;
                case eFalconCruiseSpeed.Speed360kts: return 667;
                case eFalconCruiseSpeed.Speed365kts: return 676;
                case eFalconCruiseSpeed.Speed370kts: return 685;
                case eFalconCruiseSpeed.Speed375kts: return 695;
                case eFalconCruiseSpeed.Speed380kts: return 704;
                case eFalconCruiseSpeed.Speed385kts: return 713;
                case eFalconCruiseSpeed.Speed390kts: return 722;
                case eFalconCruiseSpeed.Speed395kts: return 732;
                case eFalconCruiseSpeed.Speed400kts: return 741;
                case eFalconCruiseSpeed.Speed405kts: return 750;
                case eFalconCruiseSpeed.Speed410kts: return 759;
                case eFalconCruiseSpeed.Speed415kts: return 769;
                // An undefined value cast into the enum returns 333, the same number as
                // Speed180kts. Both directions therefore settle on one setting for input they do
                // not know.
                default: return 333;
            }
        }

        /// <summary>
        /// Maps a stored deviation to its setting by exact match only. Zero and every value outside
        /// the eight listed ones give NoChange. A stored 300, for instance, becomes NoChange and is
        /// written back as 0 by the reverse method.
        /// </summary>
        public static eFalconAltitudeDeviation ConvertFalconAltitudeDeviation(int pDeviation)
        {
            switch (pDeviation)
            {
                case 0: return eFalconAltitudeDeviation.NoChange;
                case 60: return eFalconAltitudeDeviation.Change200;
                case 152: return eFalconAltitudeDeviation.Change500;
                case 304: return eFalconAltitudeDeviation.Change1000;
                case 457: return eFalconAltitudeDeviation.Change1500;
                case 609: return eFalconAltitudeDeviation.Change2000;
                case 761: return eFalconAltitudeDeviation.Change2500;
                case 914: return eFalconAltitudeDeviation.Change3000;
                default: return eFalconAltitudeDeviation.NoChange;
            }
        }
        /// <summary>
        /// Reverse of the method above. NoChange and any undefined enum value both give 0.
        /// </summary>
        public static int ConvertFalconAltitudeDeviation(eFalconAltitudeDeviation pAltitudeDeviationMap)
        {
            switch (pAltitudeDeviationMap)
            {
                case eFalconAltitudeDeviation.NoChange: return 0;
                case eFalconAltitudeDeviation.Change200: return 60;
                case eFalconAltitudeDeviation.Change500: return 152;
                case eFalconAltitudeDeviation.Change1000: return 304;
                case eFalconAltitudeDeviation.Change1500: return 457;
                case eFalconAltitudeDeviation.Change2000: return 609;
                case eFalconAltitudeDeviation.Change2500: return 761;
                case eFalconAltitudeDeviation.Change3000: return 914;
                default: return 0;
            }
        }

        /// <summary>
        /// The integer is a count of seconds. The string converter below uses the same numbers for
        /// the same labels, for example "1 minute" for 60. Values not in the list, such as 45,
        /// become Minutes3, which the reverse method writes back as 180.
        /// </summary>
        public static eFalconReportingInterval ConvertFalconReportingInterval(int pInterval)
        {
            switch (pInterval)
            {
                case 0: return eFalconReportingInterval.Off;
                case 10: return eFalconReportingInterval.Seconds10;
                case 20: return eFalconReportingInterval.Seconds20;
                case 30: return eFalconReportingInterval.Seconds30;
                case 60: return eFalconReportingInterval.Minutes1;
                case 120: return eFalconReportingInterval.Minutes2;
                case 180: return eFalconReportingInterval.Minutes3;
                case 240: return eFalconReportingInterval.Minutes4;
                case 300: return eFalconReportingInterval.Minutes5;
                case 360: return eFalconReportingInterval.Minutes6;
                case 600: return eFalconReportingInterval.Minutes10;
                case 720: return eFalconReportingInterval.Minutes12;
                case 900: return eFalconReportingInterval.Minutes15;
                case 1200: return eFalconReportingInterval.Minutes20;
                case 1800: return eFalconReportingInterval.Minutes30;
                // Off has its own case at 0, so only unlisted numbers reach this fallback.
                default: return eFalconReportingInterval.Minutes3;
            }
        }
        /// <summary>
        /// Reverse of the method above. The default of 180 seconds matches the Minutes3 fallback,
        /// so both directions agree on unknown input.
        /// </summary>
        public static int ConvertFalconReportingInterval(eFalconReportingInterval pIntervalMap)
        {
            switch (pIntervalMap)
            {
                case eFalconReportingInterval.Off: return 0;
                case eFalconReportingInterval.Seconds10: return 10;
                case eFalconReportingInterval.Seconds20: return 20;
                case eFalconReportingInterval.Seconds30: return 30;
                case eFalconReportingInterval.Minutes1: return 60;
                case eFalconReportingInterval.Minutes2: return 120;
                case eFalconReportingInterval.Minutes3: return 180;
                case eFalconReportingInterval.Minutes4: return 240;
                case eFalconReportingInterval.Minutes5: return 300;
                case eFalconReportingInterval.Minutes6: return 360;
                case eFalconReportingInterval.Minutes10: return 600;
                case eFalconReportingInterval.Minutes12: return 720;
                case eFalconReportingInterval.Minutes15: return 900;
                case eFalconReportingInterval.Minutes20: return 1200;
                case eFalconReportingInterval.Minutes30: return 1800;
                default: return 180;
            }
        }
        /// <summary>
        /// Produces display text for an interval. Every label returned here is matched exactly by
        /// the string overload below, so Minutes12 gives "12 minutes", and that text converts back
        /// to 720.
        /// </summary>
        public static string ConvertFalconReportingIntervalStr(eFalconReportingInterval pIntervalMap)
        {
            switch (pIntervalMap)
            {
                case eFalconReportingInterval.Off: return "Off";
                case eFalconReportingInterval.Seconds10: return "10 seconds";
                case eFalconReportingInterval.Seconds20: return "20 seconds";
                case eFalconReportingInterval.Seconds30: return "30 seconds";
                case eFalconReportingInterval.Minutes1: return "1 minute";
                case eFalconReportingInterval.Minutes2: return "2 minutes";
                case eFalconReportingInterval.Minutes3: return "3 minutes";
                case eFalconReportingInterval.Minutes4: return "4 minutes";
                case eFalconReportingInterval.Minutes5: return "5 minutes";
                case eFalconReportingInterval.Minutes6: return "6 minutes";
                case eFalconReportingInterval.Minutes10: return "10 minutes";
                case eFalconReportingInterval.Minutes12: return "12 minutes";
                case eFalconReportingInterval.Minutes15: return "15 minutes";
                case eFalconReportingInterval.Minutes20: return "20 minutes";
                case eFalconReportingInterval.Minutes30: return "30 minutes";
                default: return "3 minutes";
            }
        }
        /// <summary>
        /// Converts a label straight to seconds rather than to the enum. The match is exact and
        /// case-sensitive, so "3 Minutes" or a null string lands in the default.
        /// </summary>
        public static int ConvertFalconReportingIntervalStr(string pIntervalDesc)
        {
            switch (pIntervalDesc)
            {
                case "Off": return 0;
                case "10 seconds": return 10;
                case "20 seconds": return 20;
                case "30 seconds": return 30;
                case "1 minute": return 60;
                case "2 minutes": return 120;
                case "3 minutes": return 180;
                case "4 minutes": return 240;
                case "5 minutes": return 300;
                case "6 minutes": return 360;
                case "10 minutes": return 600;
                case "12 minutes": return 720;
                case "15 minutes": return 900;
                case "20 minutes": return 1200;
                case "30 minutes": return 1800;
                // 180 here matches the defaults of the other interval converters, so an unreadable
                // label is treated like Minutes3.
                default: return 180;
            }
        }

        /// <summary>
        /// Zero is read as Unlimited, but unknown values fall to the largest fixed limit rather
        /// than to Unlimited. A stored 300 becomes Max5000 and is written back as 5000.
        /// </summary>
        public static eFalconTextLimit ConvertFalconTextLimit(int pLimit)
        {
            switch (pLimit)
            {
                case 0: return eFalconTextLimit.Unlimited;
                case 100: return eFalconTextLimit.Max100;
                case 250: return eFalconTextLimit.Max250;
                case 500: return eFalconTextLimit.Max500;
                case 750: return eFalconTextLimit.Max750;
                case 1000: return eFalconTextLimit.Max1000;
                case 2500: return eFalconTextLimit.Max2500;
                case 5000: return eFalconTextLimit.Max5000;
                // The default repeats the Max5000 case, so 5000 and any unlisted number give the
                // same setting.
                default: return eFalconTextLimit.Max5000;
            }
        }
        /// <summary>
        /// Reverse of the method above. Unlimited gives 0, and an undefined enum value gives 5000.
        /// </summary>
        public static int ConvertFalconTextLimit(eFalconTextLimit pLimitMap)
        {
            switch (pLimitMap)
            {
                case eFalconTextLimit.Unlimited: return 0;
                case eFalconTextLimit.Max100: return 100;
                case eFalconTextLimit.Max250: return 250;
                case eFalconTextLimit.Max500: return 500;
                case eFalconTextLimit.Max750: return 750;
                case eFalconTextLimit.Max1000: return 1000;
                case eFalconTextLimit.Max2500: return 2500;
                case eFalconTextLimit.Max5000: return 5000;
                default: return 5000;
            }
        }

        /// <summary>
        /// pShort chooses between a one-letter code and the full word. Planned has no case of its
        /// own and is reached, along with any undefined value, through the default.
        /// </summary>
        public static string ConvertWaypointStatus(eWaypointStatus pStatus, bool pShort)
        {
            switch (pStatus)
            {
                case eWaypointStatus.Arrived: return pShort ? "A" : "Arrived";
                case eWaypointStatus.Enroute: return pShort ? "E" : "Enroute";
                case eWaypointStatus.Missed: return pShort ? "M" : "Missed";
                case eWaypointStatus.Cancelled: return pShort ? "C" : "Cancelled";
                default: return pShort ? "P" : "Planned";
            }
        }
        /// <summary>
        /// Accepts either the full word or the one-letter code written by the method above.
        /// Matching is case-sensitive, so "arrived", "P", "Planned", null and anything else all
        /// become Planned.
        /// </summary>
        public static eWaypointStatus ConvertWaypointStatus(string pStatus)
        {
            switch (pStatus)
            {
                case "Arrived":
                case "A":
                    return eWaypointStatus.Arrived;
                case "Enroute":
                case "E":
                    return eWaypointStatus.Enroute;
                case "Missed":
                case "M":
                    return eWaypointStatus.Missed;
                case "Cancelled":
                case "C":
                    return eWaypointStatus.Cancelled;
                // Planned is produced only here, so it is the result for its own text as well as
                // for unknown text.
                default:
                    return eWaypointStatus.Planned;
            }
        }

        /// <summary>
        /// Same pattern as the waypoint converter, with a one-letter or full form for each status
        /// and Planned as the fallback.
        /// </summary>
        public static string ConvertFlightScheduleStatus(eFlightScheduleStatus pStatus, bool pShort)
        {
            switch (pStatus)
            {
                case eFlightScheduleStatus.Arrived: return pShort ? "A" : "Arrived";
                case eFlightScheduleStatus.Underway: return pShort ? "U" : "Underway";
                // Only this long form goes through ResourceString. The reverse method matches just
                // the literal "In Flight", so any other text returned here falls through to
                // Planned when read back.
                case eFlightScheduleStatus.InFlight: return pShort ? "F" : ResourceString("In Flight");
                case eFlightScheduleStatus.Cancelled: return pShort ? "C" : "Cancelled";
                // Closed uses "L" and ClosedManual uses "M", so every short code is distinct from
                // Cancelled's "C" and the reverse lookup can tell them apart.
                case eFlightScheduleStatus.Closed: return pShort ? "L" : "Closed";
                case eFlightScheduleStatus.ClosedManual: return pShort ? "M" : "Closed (Manual)";
                default: return pShort ? "P" : "Planned";
            }
        }
        /// <summary>
        /// Reverse of the method above. It accepts each full word or short letter exactly as
        /// written and maps all other input, including null, to Planned.
        /// </summary>
        public static eFlightScheduleStatus ConvertFlightScheduleStatus(string pStatus)
        {
            switch (pStatus)
            {
                case "Arrived":
                case "A":
                    return eFlightScheduleStatus.Arrived;
                case "Underway":
                case "U":
                    return eFlightScheduleStatus.Underway;
                case "In Flight":
                case "F":
                    return eFlightScheduleStatus.InFlight;
                case "Cancelled":
                case "C":
                    return eFlightScheduleStatus.Cancelled;
                case "Closed":
                case "L":
                    return eFlightScheduleStatus.Closed;
                case "Closed (Manual)":
                case "M":
                    return eFlightScheduleStatus.ClosedManual;
                default:
                    return eFlightScheduleStatus.Planned;
            }
        }

        /// <summary>
        /// Returns the shared proxy, building it on first read when a proxy server is configured.
        /// </summary>
        public static WebProxy ProxyObject
        {
            get
            {
                // CreateProxy is called only while _prox is null and Config.ProxyServer is
                // non-empty. Once _prox is set, it is returned without checking the configuration
                // again.
                if (_prox == null)
                    if (Config.ProxyServer != null && Config.ProxyServer != "")
                        CreateProxy(true);
                // With no proxy server configured and nothing built yet, this returns null, so
                // callers must allow for no proxy.
                return _prox;
            }
        }

        /// <summary>
        /// pOut true percent-encodes a fixed set of characters, and false decodes them. pXML also
        /// covers angle brackets. A null pString throws on the first Replace. For example, encoding
        /// "a=b&amp;c" gives "a%3Db%26c".
        /// </summary>
        public static string MakeSafeForWeb(string pString, bool pOut, bool pXML)
        {
            string retVal = "";
            if (pOut)
            {
                // "%" is replaced first so that the percent signs added by the later replacements
                // are not encoded a second time. For instance, "a+b%" becomes "a%2Bb%25" rather
                // than "a%252Bb%25".
                retVal = pString.Replace("%", "%25")
                    .Replace("+", "%2B")
                    .Replace("&", "%26")
                    .Replace("/", "%2F")
                    .Replace("=", "%3D")
                    .Replace("\"", "%22");

                // Without pXML, "<a>" passes through unchanged. With it, the result is "%3Ca%3E".
                if (pXML)
                    retVal = retVal.Replace("<", "%3C").Replace(">", "%3E");
            }
            else
            {
                // Codes that contain a hex letter are matched in both upper and lower case. This
                // pass also turns "%7C" into "|", which the encoding branch never writes, so
                // "x%3dy%7Cz" decodes to "x=y|z".
                retVal = pString.Replace("%25", "%")
                    .Replace("%2B", "+")
                    .Replace("%2b", "+")
                    .Replace("%26", "&")
                    .Replace("%2F", "/")
                    .Replace("%2f", "/")
                    .Replace("%3D", "=")
                    .Replace("%3d", "=")
                    .Replace("%7C", "|")
                    .Replace("%7c", "|")
                    .Replace("%22", "\"");

                // Only the upper-case "%3C" and "%3E" are decoded here, so "%3c" is left as it is.
                if (pXML)
                    retVal = retVal.Replace("%3C", "<").Replace("%3E", ">");
            }
            return retVal;
        }

        /// <summary>
        /// Hands out one shared static connection. The getter builds a new one when the current one
        /// is unusable, but it never opens the connection, so callers must open it themselves.
        /// </summary>
        public static SqlConnection SQLConnection
        {
            get
            {
                // The connection is rebuilt when it is missing, Closed or Broken, or when it is not
                // open and its string has no "password=". SqlClient drops the password from
                // ConnectionString once a connection has been opened, unless Persist Security Info
                // is set, so an open connection is kept rather than tested on its string.
                // The match is case-sensitive: a string written with "Password=" always fails it.
                if (_sqlConnection == null || _sqlConnection.State == System.Data.ConnectionState.Closed || _sqlConnection.State == System.Data.ConnectionState.Broken || (_sqlConnection.State != System.Data.ConnectionState.Open && _sqlConnection.ConnectionString.IndexOf("password=") == -1))
                {
                    // The string is taken from index 1, the second configured entry. With one
                    // entry or none, nothing is built, and whatever _sqlConnection already held is
                    // returned.
                    if (WebConfigurationManager.ConnectionStrings.Count > 1)
                        _sqlConnection = new SqlConnection(WebConfigurationManager.ConnectionStrings[1].ConnectionString);
                }
                // This can be null when no usable connection string exists, or a closed connection
                // if the configuration check above failed.
                return _sqlConnection;
            }
            set
            {
                // A connection assigned here is still Closed until it is opened, so the getter
                // replaces it on the next read unless the caller opens it first.
                _sqlConnection = value;
            }
        }

        /// <summary>
        /// Lists the known firmware version strings for a hardware model. Model names are matched
        /// exactly and case-sensitively, and a new array is built on each call.
        /// </summary>
        public static string[] FirmwareVersions(string pHardwareModel)
        {
            // An unknown model gets an array holding one empty string rather than an empty array,
            // unlike ModemVersions, so callers see one blank entry.
            string[] retVal = new string[] { "" };

            if (pHardwareModel == "Falcon")
            {
                retVal = new string[] { "1.0.0", "1.0.1", "1.0.2", "1.0.4", "1.0.5", "1.0.6", "1.0.7", "1.0.8", "1.0.9" };
            }
            else if (pHardwareModel == "Indigo One" || pHardwareModel == "Indigo One Remote")
            {
                // Versions are listed in the order written here. A plain string sort would put
                // "1.2.10" before "1.2.9".
                retVal = new string[] { "1.0.2", "1.2.4", "1.2.5", "1.2.6", "1.2.7", "1.2.8", "1.2.9", "1.2.10", "1.3.0", "1.3.1" };
            }
            else if (pHardwareModel == "Indigo MOBILE")
            {
                retVal = new string[] { "M-01", "M-02", "M-03", "M-FW-02", "M-RW-02" };
            }

            return retVal;
        }
        /// <summary>
        /// Lists the known modem version strings for a hardware model, matched exactly and
        /// case-sensitively, with a new array built on each call.
        /// </summary>
        public static string[] ModemVersions(string pHardwareModel)
        {
            // An unknown model yields an empty array, so callers iterating over it see no entries.
            string[] retVal = new string[0];
            if (pHardwareModel == "Falcon")
            {
                retVal = new string[] { "7.006", "8.006", "10.006" };
            }
            else if (pHardwareModel == "Indigo One" || pHardwareModel == "Indigo One Remote")
            {
                retVal = new string[] { "1.4.2", "2.0.6", "2.0.8", "2.3.4" };
            }
            else if (pHardwareModel == "Indigo MOBILE")
            {
                // Indigo MOBILE gets the same four values as the Indigo One models, in its own
                // array.
                retVal = new string[] { "1.4.2", "2.0.6", "2.0.8", "2.3.4" };
            }

            return retVal;
        }
    }
}
