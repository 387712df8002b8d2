/*
 * Reconstructs actual departure and arrival times for one aircraft's flight schedule items by
 * replaying its recorded positions against known locations. The positions are fetched from the
 * database for a window around the planned times. Takeoffs and landings are detected from position
 * text or from speed crossing a takeoff threshold. Matched items are moved from Planned to
 * InFlight to Closed and are optionally persisted. Helpers in the same class format schedule times
 * with day-rollover markers and build a NOTAM request address from an ICAO code.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;
using DevExpress.XtraVerticalGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ICSharpCode.SharpZipLib.Zip;

namespace DordaVia
{
    public partial class cGeneralFunctions
    {
        #region Time Calculations

        /// <summary>
        /// Works on the schedule's item collection; with the defaults, results are persisted using
        /// an empty connection string and nothing is logged.
        /// </summary>
        public static void SynchronizeAllTimes(cFlightSchedule fs, cKnownLocations pLocations, double pTimezoneAdjustment, bool pPersist = true, string pSQLConnection = "", EventLog pEventLog = null)
        {
            SynchronizeTimes(fs.FlightScheduleItems, pLocations, pTimezoneAdjustment, pPersist, pSQLConnection, pEventLog);
        }

        /// <summary>
        /// All items are treated as belonging to the first item's aircraft and operation date. Any
        /// actual times already stored are discarded and recomputed from positions, so calling this
        /// again gives the same result for the same data.
        /// </summary>
        public static void SynchronizeTimes(cFlightScheduleItems fs, cKnownLocations pLocations, double pTimezoneAdjustment, bool pPersist, string pSQLConnection, EventLog pEventLog)
        {
            if (fs.Count == 0)
            {
                return;
            }

            // These extreme values mean "no planned time found yet" and are checked after the scan
            // to pick a fallback window.
            DateTime flightstart = DateTime.MaxValue;
            DateTime flightend = DateTime.MinValue;

            // bounding box
            DateTime targetdate = ((cFlightScheduleItem)fs[0]).OperationDate;
            cAircraft ac = ((cFlightScheduleItem)fs[0]).AircraftObj;

            cAircraftConfiguration ap = new cAircraftConfiguration(ac.AircraftId, ac.HardwareModel, pSQLConnection);
            if (pEventLog != null)
                pEventLog.WriteEntry("retrieved aircraft configuration " + ac.AircraftId + "\r\n", EventLogEntryType.Information);

            // The default threshold is 120 for fixed-wing aircraft and 20 otherwise, before
            // conversion. A configuration whose AircraftId matches the aircraft replaces both
            // defaults with its own takeoff speed.
            float takeoff_speed = cGeneralFunctions.ConvertSpeed(120F);

            if (!ac.Fixedwing)
                takeoff_speed = cGeneralFunctions.ConvertSpeed(20F);

            if (ap != null && ap.AircraftId == ac.AircraftId)
                takeoff_speed = cGeneralFunctions.ConvertSpeed(ap.TakeoffSpeed);

            if (pEventLog != null)
                pEventLog.WriteEntry("clearing existing actual departure and arrival times\r\n", EventLogEntryType.SuccessAudit);

            // Only items with a planned arrival widen the window, and this applies to their
            // departures too. Every item is reset to Planned with no actual times before the
            // positions are replayed.
            foreach (cFlightScheduleItem fsi in fs)
            {
                if (flightstart > fsi.PlannedDeparture)
                    if (fsi.PlannedArrival != default(DateTime))
                        flightstart = fsi.PlannedDeparture;

                if (flightend < fsi.PlannedArrival)
                    if (fsi.PlannedArrival != default(DateTime))
                        flightend = fsi.PlannedArrival;

                fsi.ActualDeparture = default(DateTime);
                fsi.ActualArrival = default(DateTime);
                fsi.Status = eFlightScheduleStatus.Planned;
            }

            // reset
            if (flightstart == DateTime.MaxValue)
                flightstart = new DateTime(targetdate.Year, targetdate.Month, targetdate.Day).AddHours(-pTimezoneAdjustment);
            else
                flightstart = flightstart.AddHours(-4);

            // With planned times, the window runs from 4 hours before the earliest departure to 6
            // hours after the latest arrival. Without them, it covers the operation day shifted by
            // the timezone adjustment; an adjustment of 2 gives 22:00 of the previous day to 22:00
            // of the operation day.
            if (flightend == DateTime.MinValue)
                flightend = new DateTime(targetdate.Year, targetdate.Month, targetdate.Day).AddHours(24 - pTimezoneAdjustment);
            else
                flightend = flightend.AddHours(6);

            if (pEventLog != null)
                pEventLog.WriteEntry("retrieving positions for " + ac.AircraftId + " between " + flightstart + " and " + flightend + "\r\n", EventLogEntryType.SuccessAudit);

            cAircraftPositions positions = new cAircraftPositions(pSQLConnection, ac, flightstart, flightend, null);

            if (pEventLog != null)
                pEventLog.WriteEntry("fetched " + positions.Count + " positions\r\n", EventLogEntryType.Information);

            // The speed of the previous position is needed to detect the threshold being crossed
            // in either direction.
            float lastposspeed = 0;
            float acceptancerange = 0.025F; // *60 nm = 1.5 nm acceptance from know

            // Holds the id of a known location where the aircraft was last slow. A later takeoff
            // can then match that origin even after the aircraft has moved away from it.
            int returntolocation = 0;

            for (int x = 0; x < positions.Count; x++)
            {
                cAircraftPosition p = positions[x] as cAircraftPosition;

                // The range is in degrees and is reset for each position. Using the 60 nm per
                // degree of the comment below, 0.025 is 1.5 nm and is kept only when the text
                // names a takeoff. Every other position uses 0.15, which is 9 nm.
                acceptancerange = (float)0.025F;
                bool trueTakeoff = p.PositionText.ToUpper().IndexOf("TAKEOFF") > -1 || p.PositionText.ToUpper().IndexOf("TAKE OFF") > -1;
                // A rise from below to at or above the threshold counts as a takeoff, and a drop
                // back below it counts as a landing. A position can be flagged by text, by speed,
                // or by both.
                bool surmountTakeoff = lastposspeed < takeoff_speed && p.Speed >= takeoff_speed;
                bool takeoff = trueTakeoff || surmountTakeoff;

                bool trueLanding = p.PositionText.ToUpper().IndexOf("LANDING") > -1;
                bool surmountLanding = lastposspeed >= takeoff_speed && p.Speed < takeoff_speed;
                bool landing = trueLanding || surmountLanding;

                if (!trueTakeoff)
                    acceptancerange = (float)0.15F;

                if (!takeoff && !trueLanding)
                    acceptancerange = (float)0.15F;

                // Only the first slow, labelled position near a known location is remembered,
                // until a departure or an open flight clears it.
                if (p.TrueSpeed < takeoff_speed && p.PositionText != "")
                    if (returntolocation == 0)
                        if (pLocations[p.Longitude, p.Latitude, acceptancerange, false].Id != 0)
                            returntolocation = pLocations[p.Longitude, p.Latitude, acceptancerange, false].Id;

                // Items are scanned in collection order and each position updates at most one
                // item, because every match breaks out of the scan.
                if (takeoff || landing)
                {
                    if (pEventLog != null)
                        pEventLog.WriteEntry("have takeoff (" + takeoff + ") or landing (" + landing + ")\r\n", EventLogEntryType.SuccessAudit);

                    for (int y = 0; y < fs.Count; y++)
                    {
                        cFlightScheduleItem fsi = fs[y] as cFlightScheduleItem;
                        // While any earlier item is still InFlight, a further takeoff cannot open
                        // another item; it only clears the remembered location.
                        if (takeoff && fsi.Status == eFlightScheduleStatus.InFlight)
                        {
                            returntolocation = 0;
                            lastposspeed = p.Speed;
                            break;
                        }
                        else
                        {
                            // The location at or near this position is used to test it against the
                            // item's origin or destination.
                            cKnownLocation kl = pLocations[p.Longitude, p.Latitude, acceptancerange, false];

                            if (fsi.OriginObj != null)
                                if (fsi.ActualDeparture == default(DateTime) && kl != null)
                                    if (kl.Id == fsi.OriginObj.Id || returntolocation == fsi.OriginObj.Id)
                                        if (takeoff)
                                        {
                                            if (pEventLog != null)
                                                pEventLog.WriteEntry("setting InFlight for cycle " + fsi.CycleNumber + "\r\n", EventLogEntryType.SuccessAudit);

                                            fsi.ActualDeparture = p.PositionDateObj;
                                            fsi.Status = eFlightScheduleStatus.InFlight;
                                            returntolocation = 0;
                                            lastposspeed = p.Speed;

                                            break;
                                        }

                            // If the takeoff position itself is not near the origin, the position
                            // just before it is tried. Its timestamp then becomes the departure,
                            // since speed may cross the threshold only after leaving the origin.
                            if (x > 0)
                            {
                                if (takeoff)
                                {
                                    cAircraftPosition p2 = positions[x - 1] as cAircraftPosition;

                                    kl = pLocations[p2.Longitude, p2.Latitude, acceptancerange, false];

                                    if (fsi.OriginObj != null)
                                        if (fsi.ActualDeparture == default(DateTime) && kl != null)
                                            if (kl.Id == fsi.OriginObj.Id || returntolocation == fsi.OriginObj.Id)
                                                if (takeoff)
                                                {
                                                    if (pEventLog != null)
                                                        pEventLog.WriteEntry("setting InFlight for cycle " + fsi.CycleNumber + " from previous position\r\n", EventLogEntryType.SuccessAudit);

                                                    fsi.ActualDeparture = p2.PositionDateObj;
                                                    fsi.Status = eFlightScheduleStatus.InFlight;
                                                    returntolocation = 0;
                                                    lastposspeed = p.Speed;

                                                    break;
                                                }
                                }
                            }

                            // An item can close only after it has departed and only once. The
                            // landing must be near its destination and does not use the remembered
                            // location.
                            if (fsi.DestinationObj != null)
                                if (fsi.ActualDeparture != default(DateTime))
                                    if (fsi.ActualArrival == default(DateTime))
                                        if (kl != null && kl.Id == fsi.DestinationObj.Id)
                                            if (landing)
                                            {
                                                if (pEventLog != null)
                                                    pEventLog.WriteEntry("setting Closed for cycle " + fsi.CycleNumber + "\r\n", EventLogEntryType.SuccessAudit);

                                                fsi.ActualArrival = p.PositionDateObj;
                                                fsi.Status = eFlightScheduleStatus.Closed;
                                                lastposspeed = p.Speed;
                                                break;
                                            }
                        }
                    }
                }

                // Updated for every position so the next comparison sees this speed, whether or
                // not an item matched.
                lastposspeed = p.Speed;
            }

            if (pEventLog != null)
                pEventLog.WriteEntry("completed time calculations\r\n", EventLogEntryType.SuccessAudit);

            // The database is written only when persistence is requested and some item actually
            // changed.
            if (pPersist)
                if (fs.HasChanges())
                {
                    if (pEventLog != null)
                        pEventLog.WriteEntry("saving flight schedules (" + fs.Count + ")\r\n", EventLogEntryType.SuccessAudit);

                    fs.Persist(true, pSQLConnection);
                }
        }

        /// <summary>
        /// Returns the schedule time shifted into the given timezone, plus a day marker. With
        /// pShowLocal, the UTC time and its own marker are appended with a Z suffix. Otherwise,
        /// with pShowFull, the result is replaced by the UTC form alone.
        /// </summary>
        public static string GetFlightScheduleTime(DateTime pScheduleTime, double pTimeZone, DateTime pOperationDate, bool pShowLocal, bool pShowFull)
        {
            string ret = cGeneralFunctions.ConvertUTC(pTimeZone, cGeneralFunctions.Preferences.HourFormat24, pScheduleTime, "Time");

            ret += AdjustScheduleTime(pScheduleTime.AddHours(pTimeZone), pOperationDate);

            if (pShowLocal)
            {
                ret +=
                    "   " + cGeneralFunctions.ConvertUTC(0, cGeneralFunctions.Preferences.HourFormat24, pScheduleTime, "ShortTime") + " Z" +
                    AdjustScheduleTime(pScheduleTime, pOperationDate);
            }
            else if (pShowFull)
            {
                ret =
                    cGeneralFunctions.ConvertUTC(0, cGeneralFunctions.Preferences.HourFormat24, pScheduleTime, "ShortTime") + " Z" +
                    AdjustScheduleTime(pScheduleTime, pOperationDate);
            }

            return ret;
        }

        /// <summary>
        /// Returns " (+24)" or " (-24)" when the time falls on a later or earlier day of year than
        /// the operation date, and an empty string otherwise. Markers are shown only when the
        /// operation date is today in the preferred timezone. For example, an operation on day 100
        /// with a time on day 101 gives " (+24)".
        /// </summary>
        private static string AdjustScheduleTime(DateTime pScheduleTime, DateTime pOperationDate)
        {
            if (pOperationDate.DayOfYear == DateTime.UtcNow.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment).DayOfYear)
            {
                if (pScheduleTime.DayOfYear > pOperationDate.DayOfYear)
                    return " (+24)";
                else if (pScheduleTime.DayOfYear < pOperationDate.DayOfYear)
                    return " (-24)";
            }

            return "";
        }

        #endregion

        #region FAA Operations

        /// <summary>
        /// Only builds the request address for the airport's NOTAM content from the ICAO code;
        /// nothing is fetched here.
        /// </summary>
        public static string FetchNOTAM(string pICAO)
        {
            return "http://www.rocketroute.com/ajax-responser.php?cmd=get_airport_content&icao=" + pICAO + "&info=notam&is_static=1";
        }

        #endregion
    }
}
