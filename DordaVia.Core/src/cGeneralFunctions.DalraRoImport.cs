/*
 * Imports one day of flight, passenger and freight records from the DalraRo web service into
 * flight schedules for the client's fleet. DalraRoImport first marks the matching items of the
 * caller's existing schedules for the check date as deleted and persists that. It then walks each
 * returned record, resolving its aircraft from pFleet, a noon-normalised operation date, and an
 * origin and destination from pLocations by coordinates or by name. Records are grouped into one
 * schedule per aircraft and date and one item per departure time and route, with each passenger or
 * freight record appended to that item's manifests. The new schedules are checked for routes,
 * passed through SynchronizeAllTimes and persisted together. It also sets the static
 * SQLConnection, Locations and Subscription members, and catches failures inside the import,
 * returning them as an error string that carries the progress log.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.XPath;
using DevExpress.XtraEditors;
using ICSharpCode.SharpZipLib.Zip;
using MailBee;
using MailBee.Mime;

namespace DordaVia
{
    public partial class cGeneralFunctions
    {
        /// <summary>
        /// Import schedules from DalraRo web services
        /// </summary>
        /// <param name="pWFPServer">Web farm production server</param>
        /// <param name="pClientName">Client name</param>
        /// <param name="pCheckDate">Date of window for retrieving data</param>
        /// <param name="pSiteName">Name of DalraRo site</param>
        /// <param name="pDalraRoPwd">DalraRo password</param>
        /// <param name="pDalraRoTimezone">Timezone to apply as found in the data </param>
        /// <param name="pAircraft">Registration number of aircraft </param>
        /// <param name="pFlight">Flight reference </param>
        /// <param name="pDalraRoErrorNoticeRecipients">Email recipients for notifications</param>
        public static string DalraRoImport(cFlightSchedules pSchedules, Boolean pWFPServer, string pClientName,
            DateTime pCheckDate, string pSiteName, string pDalraRoPwd, double pDalraRoTimezone, string pAircraft,
            string pFlight, cAircrafts pFleet, cKnownLocations pLocations, cSubscription pSubscription,
            string pSQLConnection, string pDalraRoErrorNoticeRecipients, System.Diagnostics.EventLog pEventLog)
        {
            // Nearly every step appends a line here, so an error return shows how far the import
            // got; on full success the text is replaced by "OK".
            var lProgressReport = "Starting ";
            try
            {
                // Holds only the schedules created during this run; these are what get validated,
                // synchronised and persisted at the end, while pSchedules is only cleared.
                var lSchedules = new cFlightSchedules();
                double lAircraftTimezone = 0;
                double lDepartZone = 0;
                double lArriveZone = 0;
                // Set when a schedule is created for a record and cleared once that schedule is
                // added to lSchedules; it stays set when the record is then dropped for an
                // unresolved location.
                var lNewFlightSchedules = false;
                // Stays empty in normal processing; after an origin or destination fails to
                // resolve it holds that record's registration, and the following records of the
                // same registration are skipped until a record with another registration arrives.
                var lAircraftReg = "";

                //populate the connections
                SQLConnection = new SqlConnection(pSQLConnection);
                if (Subscription == null)
                {
                    Subscription = pSubscription;
                }
                Locations = pLocations;

                // An empty aircraft filter means all aircraft: "%" is what gets passed to
                // GetFlightPaxInfo and is also the match-all value in the clearing loop.
                if (pAircraft == "")
                {
                    pAircraft = "%";
                }

                lProgressReport += "received fleet containing " + pFleet.Count.ToString() + " records\r\n";
                // Every event log write is guarded on null, so callers can pass no log and still
                // get the progress report as the return value.
                if (pEventLog != null)
                {
                    pEventLog.WriteEntry("received fleet containing " + pFleet.Count.ToString() + " records\r\n", System.Diagnostics.EventLogEntryType.Information);
                }

                // The fleet is replaced on every call, including when an earlier Subscription was
                // kept above.
                Subscription.Fleet = pFleet;

                var lTFService = new DalraRo.DalraRoPublicServices(pWFPServer);
                lProgressReport += "Starting call to DalraRo " + DateTime.UtcNow + " having received " + lSchedules.Count + " schedules\r\n";
                if (pEventLog != null)
                {
                    pEventLog.WriteEntry("Starting call to DalraRo " + DateTime.UtcNow + " having received " + lSchedules.Count + " schedules\r\n", System.Diagnostics.EventLogEntryType.Information);
                }
                // One call returns every record for the check date, site, flight and aircraft
                // filters, and they are processed in the order returned; that order matters for
                // the consecutive-registration skipping and for the cached aircraft and date
                // lookups below.
                var lData =
                    lTFService.GetFlightPaxInfo(pCheckDate, pSiteName, pFlight, pAircraft, pDalraRoPwd);
                lProgressReport += "Completed call to DalraRo " + DateTime.UtcNow + "\r\n";
                if (pEventLog != null)
                {
                    pEventLog.WriteEntry("Completed call to DalraRo " + DateTime.UtcNow + "\r\n", System.Diagnostics.EventLogEntryType.Information);
                }

                // GetUpperBound(0) > -1 means the array has at least one element, so a null or
                // empty reply skips the clearing too and leaves existing schedules untouched.
                if (lData != null && lData.GetUpperBound(0) > -1)
                {
                    //clear out the old data 
                    foreach (cFlightSchedule lExistingSchedule in pSchedules)
                    {
                        // Existing schedules are cleared only for the exact check date and the
                        // requested aircraft or flight. pAircraft has already been replaced by "%"
                        // when it was empty, so "%" clears the schedules of every aircraft.
                        if (lExistingSchedule.OperationDate == pCheckDate)
                        {
                            if (lExistingSchedule.AircraftObj.Registration == pAircraft || lExistingSchedule.AircraftObj.CallSign == pAircraft || pAircraft == "%")
                            {
                                foreach (cFlightScheduleItem lItem in lExistingSchedule.FlightScheduleItems)
                                {
                                    // An empty pFlight marks every item of the schedule; otherwise
                                    // only items with exactly that flight number.
                                    if (pFlight == "" || pFlight == lItem.FlightNumber)
                                    {
                                        lItem.State = eState.Delete;
                                    }
                                }

                                //persist updated schedule record
                                lExistingSchedule.Persist(true, pSQLConnection);
                            }
                        }
                    }

                    //clean out any schedules that don't have any schedule items now
                    for (var lIdx = pSchedules.Count - 1; lIdx >= 0; lIdx--)
                    {
                        // The loop runs from the end so RemoveAt does not shift indices not yet
                        // visited; only schedules whose own State is Delete after the persist
                        // leave the caller's collection.
                        if (((cFlightSchedule)pSchedules[lIdx]).State == eState.Delete)
                        {
                            pSchedules.RemoveAt(lIdx);
                        }
                    }

                    // Caches the last fleet lookup across records, so consecutive records of one
                    // registration reuse the same aircraft object.
                    cAircraft lAircraft = null;

                    lProgressReport += "found " + lData.GetUpperBound(0) + " records\r\n";
                    if (pEventLog != null)
                    {
                        pEventLog.WriteEntry("found " + lData.GetUpperBound(0) + " records\r\n", System.Diagnostics.EventLogEntryType.Information);
                    }
                    // lNewSchedules and lPrevCheck together make the stored-schedule fetch run
                    // only when the aircraft and date key changes; records ordered A, A, B, A
                    // fetch three times.
                    cFlightSchedules lNewSchedules = null;
                    var lPrevCheck = "";
                    // Several records can land on one schedule item; each adds at most one
                    // passenger or one freight line to it.
                    foreach (DalraRo.FlightPax lRecord in lData)
                    {
                        // A record whose registration equals lAircraftReg is skipped whole.
                        // Because lAircraftReg is normally empty, a record with an empty
                        // Registration is skipped as well; any other registration resets the
                        // marker so only this record's own failures count.
                        if (lAircraftReg != lRecord.Registration)
                        {
                            lAircraftReg = "";
                            lProgressReport += "found Type " + lRecord.Type + "\r\n";
                            // "Extra Item" records are ignored entirely: they neither change the
                            // time zones nor create or extend any item.
                            if (lRecord.Type != "Extra Item")
                            {
                                // A missing or non-numeric aircraft offset falls back to
                                // pDalraRoTimezone. The airport offsets on the next two lines
                                // get no such guard, so a null or non-numeric value there throws
                                // and aborts the whole import through the catch.
                                lAircraftTimezone = (lRecord.TimeZoneUTCOffset == null || !IsNumeric(lRecord.TimeZoneUTCOffset)) ? pDalraRoTimezone : Convert.ToDouble(lRecord.TimeZoneUTCOffset);
                                // The airport offsets are used only for the fallback departure key
                                // and in log text.
                                lDepartZone = Convert.ToDouble(lRecord.DepartAirportTimezoneUTCOffset);
                                lArriveZone = Convert.ToDouble(lRecord.ArriveAirportTimeZoneUTCOffset);

                                // The fleet is searched only when the registration changes from
                                // the cached aircraft.
                                if (lAircraft == null || lAircraft.Registration != lRecord.Registration)
                                {
                                    lAircraft = pFleet[lRecord.Registration, eAircraftLookup.Registration];
                                }
                                // A null result or an AircraftId of 0 is treated as an unknown
                                // aircraft and the record is dropped with an ERR line in the
                                // progress report.
                                if (lAircraft != null && lAircraft.AircraftId != 0)
                                {
                                    lProgressReport += "found aircraft  " + lAircraft.Registration + "\r\n";
                                    //get the date
                                    var lOperationDate = Convert.ToDateTime(lRecord.FlightDate);
                                    //sooo much easier to ship the operation date with the pax info
                                    if (lOperationDate.Hour != 12)
                                    {
                                        // Moves the time to the noon hour of the same day so every
                                        // record of a day gives one key: 00:00 gets AddHours(12)
                                        // and becomes 12:00, 23:00 gets AddHours(-11) and becomes
                                        // 12:00; minutes and seconds are kept.
                                        lOperationDate = lOperationDate.AddHours(12 - lOperationDate.Hour);
                                    }

                                    lProgressReport += "got operation date  " + lOperationDate.ToString() + "\r\n";

                                    // The key joins AircraftId with the date text; lNewSchedules
                                    // is null only before the first fetch.
                                    if (lNewSchedules == null || (lAircraft.AircraftId + lOperationDate.ToString() != lPrevCheck))
                                    {
                                        lProgressReport += "in check routine\r\n";
                                        if (pEventLog != null)
                                        {
                                            pEventLog.WriteEntry("fetching flight schedules for " + lAircraft.Registration + " and " + lOperationDate.ToString() + "\r\n", System.Diagnostics.EventLogEntryType.FailureAudit);
                                        }

                                        lProgressReport += "in check routine2\r\n";
                                        // The collection built here from the aircraft, date and
                                        // connection string is used only to find stored schedules
                                        // whose items are cleared below.
                                        lNewSchedules = new cFlightSchedules(lAircraft.AircraftId, lAircraft.Registration,
                                            lOperationDate, pSQLConnection);

                                        lProgressReport += "in check routine3\r\n";
                                        lPrevCheck = lAircraft.AircraftId + lOperationDate.ToString();

                                        lProgressReport += "in check routine4\r\n";
                                        if (lNewSchedules.Count > 0)
                                        {
                                            lProgressReport += "in check routine5\r\n";
                                            //clear any existing flight schedult items against this schedule record
                                            foreach (cFlightSchedule lFetchedSchedule in lNewSchedules)
                                            {
                                                lProgressReport += "in check routine6\r\n";
                                                // This is an exact DateTime comparison against
                                                // pCheckDate, not lOperationDate, so the time of day
                                                // must match as well as the date.
                                                if (lFetchedSchedule.OperationDate == pCheckDate)
                                                {
                                                    lProgressReport += "in check routine7\r\n";
                                                    cFlightScheduleItems lItems = lFetchedSchedule.FlightScheduleItems;
                                                    lProgressReport += "in check routine8\r\n";
                                                    // A schedule with a null items collection is neither
                                                    // cleared nor persisted.
                                                    if (lItems != null)
                                                    {
                                                        foreach (cFlightScheduleItem lItem in lFetchedSchedule.FlightScheduleItems)
                                                        {
                                                            lProgressReport += "in check routine9\r\n";
                                                            lItem.State = eState.Delete;
                                                        }
                                                        lProgressReport += "in check routine10\r\n";
                                                        // Written immediately, like the earlier clearing, so
                                                        // it stays in place even if the import later fails.
                                                        lFetchedSchedule.Persist(true, pSQLConnection);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    lProgressReport += "checking collection of FlightSchedules\r\n";
                                    if (pEventLog != null)
                                    {
                                        pEventLog.WriteEntry("checking collection of FlightSchedules with " + lSchedules.Count + " records for registration " + lAircraft.Registration + " and date " + lOperationDate.ToString(), System.Diagnostics.EventLogEntryType.SuccessAudit);
                                    }
                                    lProgressReport += "checked collection of FlightSchedules\r\n";
                                    // lSchedules holds only this run's schedules, so the first
                                    // record for an aircraft and date gets an unmatched result
                                    // (null aircraft or AircraftId 0), which is filled in below
                                    // and becomes the new schedule; later records find it only
                                    // after it is added to lSchedules further down.
                                    var lSchedule = lSchedules[lAircraft.Registration, lOperationDate];
                                    //if we didn't get a match for the schedule, create a new one
                                    if (lSchedule.AircraftObj == null || lSchedule.AircraftObj.AircraftId == 0)
                                    {
                                        lProgressReport += "starting new aircraft record for date " + lOperationDate.ToString() + "\r\n";
                                        if (pEventLog != null)
                                        {
                                            pEventLog.WriteEntry("starting new aircraft record for date " + lOperationDate.ToString() + "\r\n", System.Diagnostics.EventLogEntryType.SuccessAudit);
                                        }
                                        lSchedule.AircraftObj = lAircraft;
                                        lSchedule.OperationDate = lOperationDate;
                                        lSchedule.FlightScheduleItems = new cFlightScheduleItems(lSchedule, lAircraft, lOperationDate, pLocations, pSQLConnection);
                                        lSchedule.State = eState.New;
                                        lNewFlightSchedules = true;
                                    }
                                    lProgressReport += "checking flight schedule record\r\n";
                                    if (pEventLog != null)
                                    {
                                        pEventLog.WriteEntry("checking flight schedule record\r\n", System.Diagnostics.EventLogEntryType.SuccessAudit);
                                    }
                                    if (lSchedule != null)
                                    {
                                        lProgressReport += "no current flight schedule found\r\n";
                                        if (pEventLog != null)
                                        {
                                            pEventLog.WriteEntry("no current flight schedule found\r\n", System.Diagnostics.EventLogEntryType.SuccessAudit);
                                        }
                                        // Covers a matched schedule whose items collection was
                                        // never created.
                                        if (lSchedule.FlightScheduleItems == null)
                                        {
                                            lProgressReport += "creating a new  cFlightScheduleItems\r\n";
                                            if (pEventLog != null)
                                            {
                                                pEventLog.WriteEntry("creating a new  cFlightScheduleItems\r\n", System.Diagnostics.EventLogEntryType.SuccessAudit);
                                            }
                                            lSchedule.FlightScheduleItems = new cFlightScheduleItems(lSchedule, lAircraft, lOperationDate, pLocations, pSQLConnection);
                                        }
                                        lProgressReport += "processing record for passenger " + lRecord.Surname + "\r\n";
                                        // lLat and lLong are shared by the origin and destination
                                        // lookups: with an empty FromLat the origin lookup uses 0
                                        // and 0, and with an empty ToLat the destination lookup
                                        // reuses the origin's coordinates.
                                        var lLat = (float)0;
                                        var lLong = (float)0;
                                        if (pEventLog != null)
                                        {
                                            pEventLog.WriteEntry("processing record for passenger " + lRecord.Surname + "\r\n", System.Diagnostics.EventLogEntryType.SuccessAudit);
                                        }
                                        if (lRecord.FromLat != "")
                                        {
                                            // Coordinates are a hemisphere letter, whole degrees
                                            // up to the first space, then decimal minutes. For
                                            // "N12 30.0" IndexOf(' ') is 3, Substring(1, 3) gives
                                            // "12 " for 12 degrees and Substring(3) gives " 30.0",
                                            // adding 30 / 60 = 0.5, so 12.5. FromLong is parsed
                                            // only when FromLat is non-empty, and text without a
                                            // space makes IndexOf return -1, so Substring throws
                                            // and the catch returns an error.
                                            lLat = ConvertCultureSingle(lRecord.FromLat.Substring(1, lRecord.FromLat.IndexOf(' ')));
                                            lLat += ConvertCultureSingle(lRecord.FromLat.Substring(lRecord.FromLat.IndexOf(' '))) / 60;
                                            // Any first letter other than "N" makes the value
                                            // negative, so "S12 30.0" becomes -12.5.
                                            lLat *= (lRecord.FromLat.Substring(0, 1) == "N" ? 1 : -1);

                                            lLong = ConvertCultureSingle(lRecord.FromLong.Substring(1, lRecord.FromLong.IndexOf(' ')));
                                            lLong += ConvertCultureSingle(lRecord.FromLong.Substring(lRecord.FromLong.IndexOf(' '))) / 60;
                                            // Any first letter other than "E" makes the longitude
                                            // negative, so "W" values lie west of zero.
                                            lLong *= (lRecord.FromLong.Substring(0, 1) == "E" ? 1 : -1);
                                        }
                                        // The indexer takes longitude before latitude, with a 0.15
                                        // tolerance; the code treats an Id of 0 as no nearby
                                        // location, so the result is dereferenced without a null
                                        // check.
                                        var lOrigin = pLocations[lLong, lLat, (float)0.15, false];
                                        if (lOrigin.Id == 0)
                                        {
                                            if (pEventLog != null)
                                            {
                                                pEventLog.WriteEntry("Unable to resolve origin from lat/long", System.Diagnostics.EventLogEntryType.SuccessAudit);
                                            }
                                            // The name fallback signals failure with null, unlike
                                            // the coordinate lookup.
                                            lOrigin = pLocations.Match(lRecord.From);
                                            if (lOrigin == null)
                                            {
                                                if (pEventLog != null)
                                                {
                                                    pEventLog.WriteEntry("Unable to match location as origin " + lRecord.From + " [" + lRecord.StartLoc + "] with latitude " + lRecord.FromLat + " and longitude " + lRecord.FromLong, System.Diagnostics.EventLogEntryType.FailureAudit);
                                                }
                                                // send a quick email notification
                                                if (pSQLConnection != "" && pLocations != null)
                                                {
                                                    // Lists known locations within 1.0 of the record's
                                                    // coordinates, filtered by "LHM", as hints in the
                                                    // notification.
                                                    var lPossibles = pLocations.Match(lLong, lLat, (float)1.0, "LHM");
                                                    var lError = "Unable to match DalraRo origin location reported in flight " + lRecord.FlightID + " as origin " + lRecord.From + " [" + lRecord.StartLoc + "] with latitude " + lRecord.FromLat + " and longitude " + lRecord.FromLong + "\r\n" +
                                                        "Site: " + pSiteName + "\r\n";
                                                    if (lPossibles.Count == 0)
                                                    {
                                                        lError += "\r\nNo IndigoTrack landing facilities exist within 1 degree of this location.";
                                                    }
                                                    else
                                                    {
                                                        lError += "\r\nIndigoTrack landing facilities that exist within 1 degree of this location are:";
                                                        foreach (cKnownLocation lPossible in lPossibles)
                                                        {
                                                            lError += "\r\n" + lPossible.Description + " [" + lPossible.Latitude + " " + lPossible.Longitude + "]";
                                                        }
                                                    }
                                                    // One High-priority mail per failing record; since
                                                    // the following records of the same registration are
                                                    // then skipped, a run of records for one aircraft
                                                    // usually produces a single mail per failed leg.
                                                    SendEmail("services", "notifications@mailer.example", pDalraRoErrorNoticeRecipients, "", "", "Invalid DalraRo location", lError, MailPriority.High, null, null);
                                                }
                                                else
                                                {
                                                    lProgressReport += "ERR: matching origin " + lRecord.From + " [" + lRecord.StartLoc + "] with latitude " + lRecord.FromLat + " and longitude " + lRecord.FromLong + "\r\n";
                                                }
                                            }
                                            else
                                            {
                                                // Reached when the name match succeeded after the
                                                // coordinate lookup failed; the record still
                                                // proceeds, but the report notes the mismatch with
                                                // an ERR prefix.
                                                lProgressReport += "ERR: matching origin " + lRecord.From + " [" + lRecord.StartLoc + "] with latitude " + lRecord.FromLat + " and longitude " + lRecord.FromLong + "\r\n";
                                            }
                                            if (lOrigin == null)
                                            {
                                                // Marks this registration as failed: this record
                                                // creates no item, and consecutive records of the
                                                // same aircraft are skipped; the destination below
                                                // is still resolved and may send its own mail.
                                                lAircraftReg = lRecord.Registration;
                                            }
                                        }
                                        // Same format and sign rules as the origin coordinates
                                        // above.
                                        if (lRecord.ToLat != "")
                                        {
                                            lLat = ConvertCultureSingle(lRecord.ToLat.Substring(1, lRecord.ToLat.IndexOf(' ')));
                                            lLat += ConvertCultureSingle(lRecord.ToLat.Substring(lRecord.ToLat.IndexOf(' '))) / 60;
                                            lLat *= (lRecord.ToLat.Substring(0, 1) == "N" ? 1 : -1);

                                            lLong = ConvertCultureSingle(lRecord.ToLong.Substring(1, lRecord.ToLong.IndexOf(' ')));
                                            lLong += ConvertCultureSingle(lRecord.ToLong.Substring(lRecord.ToLong.IndexOf(' '))) / 60;
                                            lLong *= (lRecord.ToLong.Substring(0, 1) == "E" ? 1 : -1);
                                        }
                                        // Same lookup as the origin, with the same Id 0 meaning no
                                        // match.
                                        var lDestination = pLocations[lLong, lLat, (float)0.15, false];
                                        if (lDestination.Id == 0)
                                        {
                                            if (pEventLog != null)
                                            {
                                                pEventLog.WriteEntry("Unable to resolve destination from lat/long", System.Diagnostics.EventLogEntryType.SuccessAudit);
                                            }
                                            // Name fallback for the destination; null means
                                            // neither lookup found it.
                                            lDestination = pLocations.Match(lRecord.To);
                                            if (lDestination == null)
                                            {
                                                if (pEventLog != null)
                                                {
                                                    pEventLog.WriteEntry("Unable to match location as destination " + lRecord.To + " [" + lRecord.EndLoc + "] with latitude " + lRecord.ToLat + " and longitude " + lRecord.ToLong, System.Diagnostics.EventLogEntryType.FailureAudit);
                                                }

                                                // send a quick email notification
                                                if (pSQLConnection != "" && pLocations != null)
                                                {
                                                    var lPossibles = pLocations.Match(lLong, lLat, (float)1.0, "LHM");
                                                    var lError = "Unable to match DalraRo destination location reported in flight " + lRecord.FlightID + " as destination " + lRecord.To + " [" + lRecord.EndLoc + "] with latitude " + lRecord.ToLat + " and longitude " + lRecord.ToLong + "\r\n" +
                                                        "Site: " + pSiteName + "\r\n";
                                                    if (lPossibles.Count == 0)
                                                    {
                                                        lError += "\r\nNo IndigoTrack landing facilities exist within 1 degree of this location.";
                                                    }
                                                    else
                                                    {
                                                        lError += "\r\nIndigoTrack landing facilities that exist within 1 degree of this location are:";
                                                        foreach (cKnownLocation lPossible in lPossibles)
                                                        {
                                                            lError += "\r\n" + lPossible.Description + " [" + lPossible.Latitude + " " + lPossible.Longitude + "]";
                                                        }
                                                    }
                                                    // Destination counterpart of the origin
                                                    // notification, sent once per failing record.
                                                    SendEmail("services", "notifications@mailer.example",
                                                            pDalraRoErrorNoticeRecipients, "", "", "Invalid DalraRo location", lError, MailPriority.High, null, null);
                                                }
                                                else
                                                {
                                                    lProgressReport += "ERR: matching destination " + lRecord.To + " [" + lRecord.EndLoc + "] with latitude " + lRecord.ToLat + " and longitude " + lRecord.ToLong + "\r\n";
                                                }
                                            }
                                            else
                                            {
                                                lProgressReport += "ERR: matching destination " + lRecord.To + " [" + lRecord.EndLoc + "] with latitude " + lRecord.ToLat + " and longitude " + lRecord.ToLong + "\r\n";
                                            }
                                            if (lDestination == null)
                                            {
                                                // Marks the registration as failed in the same way
                                                // as an unresolved origin.
                                                lAircraftReg = lRecord.Registration;
                                            }
                                        }
                                        // Empty only when both the origin and the destination of
                                        // this record resolved.
                                        if (lAircraftReg == "")
                                        {
                                            if (pEventLog != null)
                                            {
                                                pEventLog.WriteEntry(string.Format("Matching schedule items with {0} {1} {2}\r\n", Convert.ToDateTime(lRecord.DepartDateTime).AddHours(-lDepartZone).ToString(), lOrigin.Description, lDestination.Description), System.Diagnostics.EventLogEntryType.Information);
                                            }

                                            var lItems = lSchedule.FlightScheduleItems;
                                            // The departure is shifted to UTC by subtracting the
                                            // offset: 10:00 with an aircraft offset of +2 gives
                                            // 08:00. When DepartDateTime is null, the airport
                                            // local time minus the departure airport offset is
                                            // used instead.
                                            var lPlannedDeparture = (lRecord.DepartDateTime != null ? Convert.ToDateTime(lRecord.DepartDateTime).AddHours(-lAircraftTimezone) : Convert.ToDateTime(lRecord.DepartDateTimeAirport).AddHours(-lDepartZone));
                                            // The key is departure time, origin and destination,
                                            // so every passenger and freight record of one leg
                                            // collects on the same item; an unmatched key yields a
                                            // blank item with no aircraft.
                                            var lItem = lItems[lPlannedDeparture, lOrigin, lDestination];
                                            if (lItem.AircraftObj == null || lItem.AircraftObj.AircraftId == 0)
                                            {
                                                if (pEventLog != null)
                                                {
                                                    pEventLog.WriteEntry("No existing aircraft on the schedule item", System.Diagnostics.EventLogEntryType.SuccessAudit);
                                                }
                                                lItem.AircraftObj = lAircraft;
                                                // Pilot and CoPilot are trimmed and an empty value
                                                // becomes "Unknown"; a null value would throw.
                                                lItem.Crew = "Pilot: " + (lRecord.Pilot.Trim() == "" ? "Unknown" : lRecord.Pilot.Trim()) + ", First Officer: " + (lRecord.CoPilot.Trim() == "" ? "Unknown" : lRecord.CoPilot.Trim());
                                                lItem.Criteria = "Flight";
                                                // Computed before Add, so items are numbered 1, 2, 3
                                                // in the order their first record arrives, not by
                                                // departure time.
                                                lItem.CycleNumber = lSchedule.FlightScheduleItems.Count + 1;
                                                lItem.Description = lRecord.From + " (" + lRecord.FromLat + "," + lRecord.FromLong + ") to " + lRecord.To + " (" + lRecord.ToLat + "," + lRecord.ToLong + ")";
                                                lItem.Comments = "Imported from DalraRo";
                                                lItem.OriginObj = lOrigin;
                                                lItem.DestinationObj = lDestination;
                                                lItem.FlightNumber = lRecord.FlightNo;
                                                lItem.OperationDate = lOperationDate;
                                                // A passenger record without a surname still creates
                                                // the item but adds no head count or manifest line.
                                                if (lRecord.Type == "Passenger" && lRecord.Surname != "")
                                                {
                                                    lItem.Pax += (lRecord.Type == "Passenger") ? 1 : 0;
                                                    // The first manifest line has no leading line break
                                                    // and reads "seat: SURNAME, first name (title) -
                                                    // nationality", with the seat part and the
                                                    // nationality part left out when empty.
                                                    lItem.PaxManifest += (lRecord.Seat == "" ? "" : lRecord.Seat + ": ") + lRecord.Surname.ToUpper() + ", " +
                                                        lRecord.FirstName + " (" + lRecord.Title + ")" + (lRecord.Nationality == "" ? "" : " - " + lRecord.Nationality);
                                                }
                                                else if (lRecord.Type == "Freight")
                                                {
                                                    lItem.CargoManifest += "Freight: " + lRecord.FreightDescription + (lRecord.Weight == "" ? "" : " Weight: " + lRecord.Weight)
                                                        + (lRecord.BagWeight == "" ? "" : " Bag weight: " + lRecord.BagWeight) + (lRecord.BagWeight == "" ? "" : " Quantity: "
                                                        + lRecord.FreightQuantity);
                                                }
                                                // The item's planned times are set only from the
                                                // aircraft-local values; when DepartDateTime is null
                                                // the item gets no PlannedDeparture here, even
                                                // though the lookup key used the airport time.
                                                if (lRecord.DepartDateTime != null)
                                                {
                                                    lItem.PlannedDeparture = Convert.ToDateTime(lRecord.DepartDateTime).AddHours(-lAircraftTimezone);
                                                    lItem.PlannedDepartureTZ = (float)lAircraftTimezone;
                                                }
                                                if (lRecord.ArrivalDateTime != null)
                                                {
                                                    lItem.PlannedArrival = Convert.ToDateTime(lRecord.ArrivalDateTime).AddHours(-lAircraftTimezone);
                                                    lItem.PlannedArrivalTZ = (float)lAircraftTimezone;
                                                }
                                                lItem.Status = eFlightScheduleStatus.Planned;
                                                // DalraRoId takes the FlightID of the first record
                                                // that created the item; later records of the leg do
                                                // not change it.
                                                lItem.DalraRoId = lRecord.FlightID;
                                                lItem.LastUpdated = DateTime.UtcNow;
                                                lItem.LastUser = "webservice";

                                                lItem.State = eState.New;
                                                // Items are added to the schedule only here, once
                                                // per new leg; later records update them in place.
                                                lSchedule.FlightScheduleItems.Add(lItem);
                                                if (pEventLog != null)
                                                {
                                                    pEventLog.WriteEntry(string.Format("Added new record with origin {0} and dest {1} - aircraft {2} operation date {3}, planned departure {4}, planned arrival {5},  - count now {6}\r\n", lOrigin.Description, lDestination.Description, lSchedule.AircraftObj.Registration + " (" + lItem.Aircraft + ")", lSchedule.OperationDateStr, lRecord.DepartDateTimeAirport + " (" + lDepartZone.ToString() + ")", lRecord.ArrivalDateTime + " (" + lArriveZone.ToString() + ")", lSchedule.FlightScheduleItems.Count.ToString()), System.Diagnostics.EventLogEntryType.Information);
                                                }
                                                // Reads back the item just added, at the last index,
                                                // for the report.
                                                lProgressReport += string.Format("Added new record with origin {0} and dest {1} - aircraft {2} operation date {3} - count now {4}\r\n", lOrigin.Description, lDestination.Description, lSchedule.AircraftObj.Registration + " (" + ((cFlightScheduleItem)lSchedule.FlightScheduleItems[lSchedule.FlightScheduleItems.Count - 1]).Aircraft + ")", lSchedule.OperationDateStr, lSchedule.FlightScheduleItems.Count.ToString());
                                            }
                                            else
                                            {
                                                if (pEventLog != null)
                                                {
                                                    pEventLog.WriteEntry("Existing aircraft found on the schedule item", System.Diagnostics.EventLogEntryType.SuccessAudit);
                                                }
                                                if (lRecord.Type == "Passenger" && lRecord.Surname != "")
                                                {
                                                    lItem.Pax += (lRecord.Type == "Passenger") ? 1 : 0;
                                                    // Lines after the first are prefixed with a line
                                                    // break so each passenger takes one line.
                                                    lItem.PaxManifest += "\r\n" + (lRecord.Seat == "" ? "" : lRecord.Seat + ": ") + lRecord.Surname.ToUpper() + ", " + lRecord.FirstName + " (" + lRecord.Title + ")" + (lRecord.Nationality == "" ? "" : " - " + lRecord.Nationality);
                                                    lProgressReport += string.Format("Updated existing record with passenger {0}\r\n", lRecord.Surname.ToUpper());
                                                    if (pEventLog != null)
                                                    {
                                                        pEventLog.WriteEntry(string.Format("Updated existing record with passenger {0}\r\n", lRecord.Surname.ToUpper()), System.Diagnostics.EventLogEntryType.Information);
                                                    }
                                                }
                                                else if (lRecord.Type == "Freight")
                                                {
                                                    if (pEventLog != null)
                                                    {
                                                        pEventLog.WriteEntry(string.Format("Updated existing record with freight {0}\r\n", lRecord.FreightDescription.ToUpper()), System.Diagnostics.EventLogEntryType.Information);
                                                    }
                                                    lItem.CargoManifest += "\r\nFreight: " + lRecord.FreightDescription + (lRecord.Weight == "" ? "" : " Weight: " + lRecord.Weight)
                                                        + (lRecord.BagWeight == "" ? "" : " Bag weight: " + lRecord.BagWeight) + (lRecord.BagWeight == "" ? "" : " Quantity: "
                                                        + lRecord.FreightQuantity);
                                                }
                                            }
                                            // The schedule joins lSchedules only once one of its
                                            // records resolved both locations, which is also when
                                            // the indexer above starts finding it.
                                            if (lNewFlightSchedules)
                                            {
                                                lSchedules.Add(lSchedule);
                                                lNewFlightSchedules = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        lProgressReport += "ERR: Incomplete external call - no schedule items\r\n";
                                    }
                                }
                                else
                                {
                                    lProgressReport += "ERR: Unknown aircraft  " + lRecord.Registration + "\r\n";
                                }
                            }
                        }
                    }
                    lProgressReport += "Processed all DalraRo records.\r\n";
                }
                else
                {
                    lProgressReport += "Processed zero DalraRo records.\r\n";
                }
                if (pEventLog != null)
                {
                    pEventLog.WriteEntry("DalraRoImport progress report - " + lProgressReport + "\r\n", System.Diagnostics.EventLogEntryType.Information);
                }
                // When no schedule was created, nothing is persisted and the result is "OK - No
                // records" plus the log, even if records arrived but all were dropped.
                if (lSchedules.Count > 0)
                {
                    foreach (cFlightSchedule lSchedule in lSchedules)
                    {
                        //check all items are matched to an origin and destination
                        foreach (cFlightScheduleItem lFlightScheduleItem in lSchedule.FlightScheduleItems)
                        {
                            // An empty Origin or Destination means an unresolved location; the
                            // throw lands in the catch below, so none of lSchedules is persisted
                            // while the deletions written earlier remain.
                            if (lFlightScheduleItem.Origin == "" || lFlightScheduleItem.Destination == "")
                            {
                                throw new Exception(string.Format("Failure pre-Synchronization with {0} and {1}\r\nSchedule count {2} and {3}\r\nPlanned Departure {4}\r\n{5}", lFlightScheduleItem.Origin, lFlightScheduleItem.Destination, lSchedules.Count, lSchedule.FlightScheduleItems.Count, lFlightScheduleItem.FlightNumber, lProgressReport));
                            }
                        }
                        // synchromize dalraro items into the normal flow and pick up any nulls
                        if (pEventLog != null)
                        {
                            pEventLog.WriteEntry("Starting time synchronization process", System.Diagnostics.EventLogEntryType.SuccessAudit);
                        }
                        // SynchronizeAllTimes runs per schedule, with pDalraRoTimezone as the
                        // default zone, before anything is saved.
                        SynchronizeAllTimes(lSchedule, pLocations, pDalraRoTimezone, false, pSQLConnection, pEventLog);
                        if (pEventLog != null)
                        {
                            pEventLog.WriteEntry("Completed time synchronization process", System.Diagnostics.EventLogEntryType.SuccessAudit);
                        }
                        //check again just in case we didn't synchronize
                        foreach (cFlightScheduleItem lFlightScheduleItem in lSchedule.FlightScheduleItems)
                        {
                            // Repeats the route check after synchronisation, again before anything
                            // is saved.
                            if (lFlightScheduleItem.Origin == "" || lFlightScheduleItem.Destination == "")
                            {
                                throw new Exception(string.Format("Failure post-Synchronization with {0} and {1}", lFlightScheduleItem.Origin, lFlightScheduleItem.Destination));
                            }
                        }
                    }
                    //persist the new schedule records
                    if (pEventLog != null)
                    {
                        pEventLog.WriteEntry("Saving new schedules", System.Diagnostics.EventLogEntryType.SuccessAudit);
                    }
                    // All new schedules are written in one call, reached only after every schedule
                    // passed both checks.
                    lSchedules.Persist(true, pSQLConnection);
                    // Success discards the progress report and returns just "OK".
                    lProgressReport = "OK";
                }
                else
                {
                    lProgressReport = "OK - No records\r\n" + lProgressReport;
                }
                return lProgressReport;
            }
            catch (Exception e)
            {
                // The message joins the progress report, which shows the last step reached, with
                // e.ToString(), which includes the stack trace.
                return "Error in DalraRoImport\r\n" + lProgressReport + "\r\n" + e.ToString();
            }
        }
    }
}
