/*
 * Builds a list of per-flight records for one aircraft or one client over a date range, and keeps
 * running totals of times, distance and cycles while it loads. Rows come from a SQL stored
 * procedure, or from an XML web service when no connection string is given. The cFlightSummaries
 * constructor turns each row into a cFlightSummary and fills in its power, engine, door, block and
 * flight durations. Pending start times carry across rows, so a start in one row can pair with an
 * end in a later one. The Total properties format the totals using the settings of the cReport
 * passed in. cAirtimeStatement is a separate display row for airtime debits and credits.
 */
#region #USINGS
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Web;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using MailBee;
using MailBee.Pop3Mail;
using MailBee.SmtpMail;
using MailBee.ImapMail;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
#endregion

namespace DordaVia
{
    /// <summary>
    /// A bindable list of cFlightSummary items whose contents and totals are all set in the
    /// constructor. The running-total fields are only updated there, so items added to or removed
    /// from the ArrayList later are not reflected in the non-decimal totals, TotalDistance or the
    /// cycle totals.
    /// </summary>
    [Serializable()]
    public class cFlightSummaries : System.Collections.ArrayList, IBindingList, IList, ICollection, IEnumerable, DevExpress.Data.IRelationList
    {

        #region VARIABLES

        /// <summary>
        /// Backing delegate for the ListChanged event; handlers are stored here through the event
        /// accessors.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// Report settings used while loading (ids, start hour, time zone, units) and later by the
        /// Total properties for DecimalTime and DistanceUnit, so it must not be null.
        /// </summary>
        private cReport _parent;

        /// <summary>
        /// Running sums in minutes, accumulated row by row in the constructor from each flight's
        /// TimeSpan values; they feed the hours:minutes form of the totals.
        /// </summary>
        private double _flightMinutes = 0;
        private double _blockMinutes = 0;
        private double _engineMinutes = 0;
        private double _doorMinutes = 0;
        private double _opsMinutes = 0;
        private double _distance = 0;
        /// <summary>
        /// Sticky flags: each becomes true once any loaded flight has a calculated start or end for
        /// that time kind, and then stays true. When set, the matching total gets a trailing
        /// asterisk.
        /// </summary>
        private bool _opsMinutesCalc = false;
        private bool _blockMinutesCalc = false;
        private bool _flightMinutesCalc = false;
        /// <summary>
        /// Cycle totals summed from each flight's airframe and engine cycle counts after the engine
        /// pairing logic has adjusted the engine count.
        /// </summary>
        private int _airframeCycles = 0;
        private int _engineCycles = 0;

        #endregion

        #region CONSTRUCTOR(S)
        /// <summary>
        /// Loads all flights for the report between pStart and pEnd and builds the totals. Rows are
        /// processed in the order the data source returns them, and that order matters because
        /// power and engine times can span several rows. Any failure is rethrown wrapped with the
        /// aircraft id and date range.
        /// </summary>
        public cFlightSummaries(string pSQLConnection, cReport pReport, DateTime pStart, DateTime pEnd)
        {

            try
            {

                // Set first so the Total properties always have a parent, even if loading stops
                // early.
                _parent = pReport;

                cFlightSummary _flightSummary;
                // Holds a Power_Start seen without a matching Power_End, waiting for a later row
                // that has only a Power_End. The default DateTime means nothing is pending.
                DateTime _opsTime = new DateTime();
                // Same role as _opsTime, but for an Engine_On seen without an Engine_Off in its
                // row.
                DateTime _engineTime = new DateTime();
                // Counts rows seen since the last completed engine pairing; rows with no engine
                // times also increase it. The row that finally closes the pairing gets this count
                // plus one as its engine cycles.
                int _noTimes = 0;

                // A non-empty connection string selects direct database access; an empty one falls
                // through to the web service branch further down.
                if (pSQLConnection != "")
                {

                    SqlDataAccess sqlDBA = new SqlDataAccess(pSQLConnection);
                    DataSet ds;

                    // The client-wide query is used only when a client is set and no aircraft is.
                    // If both are set, the per-aircraft query wins. Both queries pass the report's
                    // start hour and UseStartDate flag as the offset options.
                    if (pReport.ClientId > 0 && pReport.AircraftId == 0)
                    {
                        ds = sqlDBA.ExecuteSpDataSet("Results", "rptDailyReport_FolioClient",
                            new SqlParameter("@ClientID", pReport.ClientId),
                            new SqlParameter("@StartDate", pStart),
                            new SqlParameter("@EndDate", pEnd),
                            new SqlParameter("@Offset", pReport.StartHour),
                            new SqlParameter("@UseStart", pReport.UseStartDate));
                    }
                    else
                    {
                        ds = sqlDBA.ExecuteSpDataSet("Results", "rptDailyReport_Folio",
                            new SqlParameter("@AircraftID", pReport.AircraftId),
                            new SqlParameter("@StartDate", pStart),
                            new SqlParameter("@EndDate", pEnd),
                            new SqlParameter("@Offset", pReport.StartHour),
                            new SqlParameter("@UseStart", pReport.UseStartDate));
                    }

                    // Both stored procedures fill a table named "Results", the name passed as the
                    // first argument above.
                    DataTable dt = ds.Tables["Results"];

                    // An empty result leaves the list empty and every total at zero.
                    if (!(dt.Rows.Count == 0))
                    {

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {

                            DataRow dr = dt.Rows[i];

                            // DBNull timestamps become the default DateTime and a null distance
                            // becomes 0. Cycle counts default to 0. The six _Calc columns are
                            // converted directly, so they are expected to be non-null.
                            _flightSummary = new cFlightSummary(
                                dr["Registration"].ToString(),
                                dr["Captain"].ToString(),
                                (dr["Power_Start"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(dr["Power_Start"])),
                                (dr["Doors_Opened"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(dr["Doors_Opened"])),
                                (dr["Engine_On"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(dr["Engine_On"])),
                                (dr["Block_Start"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(dr["Block_Start"])),
                                (dr["Takeoff"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(dr["Takeoff"])),
                                (dr["Landing"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(dr["Landing"])),
                                (dr["Block_End"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(dr["Block_End"])),
                                (dr["Engine_Off"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(dr["Engine_Off"])),
                                (dr["Doors_Closed"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(dr["Doors_Closed"])),
                                (dr["Power_End"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(dr["Power_End"])),
                                (dr["GPS_Distance"] == System.DBNull.Value ? 0F : cGeneralFunctions.ConvertCultureSingle(dr["GPS_Distance"])),
                                dr["Start_Location"].ToString(),
                                dr["End_Location"].ToString(),
                                (dr["Airframe_Cycles"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dr["Airframe_Cycles"])),
                                (dr["Engine_Cycles"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dr["Engine_Cycles"])),
                                System.Convert.ToBoolean(dr["Power_Start_Calc"]),
                                System.Convert.ToBoolean(dr["Block_Start_Calc"]),
                                System.Convert.ToBoolean(dr["Takeoff_Calc"]),
                                System.Convert.ToBoolean(dr["Landing_Calc"]),
                                System.Convert.ToBoolean(dr["Block_End_Calc"]),
                                System.Convert.ToBoolean(dr["Power_End_Calc"]),
                                pReport.DecimalTime,
                                pReport.Timezone,
                                pReport.DistanceUnit);

                            // Power time with both ends in one row: the end minus the start. Any
                            // pending carried-over start is dropped.
                            if (!(dr["Power_End"] == System.DBNull.Value) && !(dr["Power_Start"] == System.DBNull.Value))
                            {
                                _opsTime = new DateTime();
                                _flightSummary.PowerTimeObj = cGeneralFunctions.ConvertCultureDateTime(dr["Power_End"]) - cGeneralFunctions.ConvertCultureDateTime(dr["Power_Start"]);
                            }

                            // Only a start in this row: remember it so a later row holding only
                            // Power_End can close it.
                            if (dr["Power_End"] == System.DBNull.Value && !(dr["Power_Start"] == System.DBNull.Value))
                            {
                              _opsTime = cGeneralFunctions.ConvertCultureDateTime(dr["Power_Start"]);
                            }
                            
                            // Only an end in this row: pair it with the remembered start. If
                            // nothing is pending the power time is zero. Example: row 1 starts at
                            // 08:00 with no end, row 2 ends at 10:30 with no start, so row 2 gets
                            // 2 h 30 min and row 1 keeps the value the cFlightSummary constructor
                            // gave it.
                            if (!(dr["Power_End"] == System.DBNull.Value) && dr["Power_Start"] == System.DBNull.Value)
                            {

                              // Comparing with the default DateTime tests whether any Power_Start
                              // was carried from an earlier row.
                              if (_opsTime.Equals(new DateTime()))
                                {
                                    _flightSummary.PowerTimeObj = new TimeSpan(0);
                                }
                                else
                                {
                                    _flightSummary.PowerTimeObj = cGeneralFunctions.ConvertCultureDateTime(dr["Power_End"]) - _opsTime;
                                }

                                _opsTime = new DateTime();
                            }


                            // Engine on and off in the same row: the time is their difference and
                            // any pending state is cleared.
                            if (!(dr["Engine_Off"] == System.DBNull.Value) && !(dr["Engine_On"] == System.DBNull.Value))
                            {
                                _engineTime = new DateTime();
                                _noTimes = 0;
                                _flightSummary.EngineTimeObj = cGeneralFunctions.ConvertCultureDateTime(dr["Engine_Off"]) - cGeneralFunctions.ConvertCultureDateTime(dr["Engine_On"]);
                                // Counts one engine cycle when the row has a takeoff or a landing,
                                // and none for an engine run with neither.
                                _flightSummary.EngineCyclesObj = (dr["Landing"] == System.DBNull.Value && dr["Takeoff"] == System.DBNull.Value ? 0 : 1);
                            }
                                                        
                            // Engine started but not stopped in this row: remember the start,
                            // count this row toward the later cycle total, and give this row no
                            // cycles.
                            if (dr["Engine_Off"] == System.DBNull.Value && !(dr["Engine_On"] == System.DBNull.Value))
                            {
                                _noTimes = _noTimes + 1;
                                _flightSummary.EngineCyclesObj = 0;
                                _engineTime = cGeneralFunctions.ConvertCultureDateTime(dr["Engine_On"]);
                            }

                            // A row with no engine times still adds to the pending row count, even
                            // when no Engine_On is waiting.
                            if (dr["Engine_Off"] == System.DBNull.Value && dr["Engine_On"] == System.DBNull.Value)
                            {
                                _flightSummary.EngineCyclesObj = 0;
                                _noTimes = _noTimes + 1;                            
                            }

                            // Engine stopped here after starting in an earlier row. Example: row A
                            // has only Engine_On (count 1), row B has neither (count 2), row C has
                            // only Engine_Off. Row C then gets engine time C.off minus A.on and 3
                            // engine cycles, and A and B get 0.
                            if (!(dr["Engine_Off"] == System.DBNull.Value) && dr["Engine_On"] == System.DBNull.Value)
                            {
                                if (_engineTime.Equals(new DateTime()))
                                {
                                    _flightSummary.EngineTimeObj = new TimeSpan(0);
                                }
                                else
                                {
                                    _flightSummary.EngineTimeObj = cGeneralFunctions.ConvertCultureDateTime(dr["Engine_Off"]) - _engineTime;
                                }

                                // The closing row takes the cycles for every row in the run,
                                // including itself; then the pending state resets.
                                _flightSummary.EngineCyclesObj = _noTimes + 1;
                                _engineTime = new DateTime();
                                _noTimes = 0;
                            }
                                                        
                            // Door time is the Doors_Opened value minus the Doors_Closed value,
                            // and zero unless both are present.
                            if (!(dr["Doors_Opened"] == System.DBNull.Value) && !(dr["Doors_Closed"] == System.DBNull.Value))
                            {
                                _flightSummary.DoorTimeObj = cGeneralFunctions.ConvertCultureDateTime(dr["Doors_Opened"]) - cGeneralFunctions.ConvertCultureDateTime(dr["Doors_Closed"]);
                            }
                            else
                            {
                                _flightSummary.DoorTimeObj = new TimeSpan(0);
                            }

                            // Block time is Block_End minus Block_Start, and zero when either end
                            // is missing; it is not carried across rows.
                            if (!(dr["Block_End"] == System.DBNull.Value) && !(dr["Block_Start"] == System.DBNull.Value))
                            {
                                _flightSummary.BlockTimeObj = cGeneralFunctions.ConvertCultureDateTime(dr["Block_End"]) - cGeneralFunctions.ConvertCultureDateTime(dr["Block_Start"]);
                            }
                            else
                            {
                                _flightSummary.BlockTimeObj = new TimeSpan(0);
                            }

                            // Flight time is Landing minus Takeoff, and zero when either is
                            // missing; it is not carried across rows.
                            if (!(dr["Landing"] == System.DBNull.Value) && !(dr["Takeoff"] == System.DBNull.Value))
                            {
                                _flightSummary.FlightTimeObj = cGeneralFunctions.ConvertCultureDateTime(dr["Landing"]) - cGeneralFunctions.ConvertCultureDateTime(dr["Takeoff"]);
                            }
                            else
                            {
                                _flightSummary.FlightTimeObj = new TimeSpan(0);
                            }

                            // set calculated values
                            if (!_opsMinutesCalc)
                            {
                                // The outer check skips the test once the flag is already true, so
                                // one calculated value anywhere in the range keeps it set.
                                _opsMinutesCalc |= (_flightSummary.PowerStartCalc || _flightSummary.PowerEndCalc);
                            }

                            if (!_blockMinutesCalc)
                            {
                                _blockMinutesCalc |= (_flightSummary.BlockStartCalc || _flightSummary.BlockEndCalc);
                            }

                            if (!_flightMinutesCalc)
                            {
                                _flightMinutesCalc |= (_flightSummary.TakeoffCalc || _flightSummary.LandingCalc);
                            }

                            // add flight to the collection
                            this.Add(_flightSummary);

                            // Totals are added after all durations and the engine cycle count have
                            // been set for this row, so they include the carry-over adjustments.
                            _airframeCycles += _flightSummary.AirframeCyclesObj;
                            _engineCycles += _flightSummary.EngineCyclesObj;
                            _flightMinutes += _flightSummary.FlightTimeObj.TotalMinutes;
                            _blockMinutes += _flightSummary.BlockTimeObj.TotalMinutes;
                            _engineMinutes += _flightSummary.EngineTimeObj.TotalMinutes;
                            _doorMinutes += _flightSummary.DoorTimeObj.TotalMinutes;
                            _opsMinutes += _flightSummary.PowerTimeObj.TotalMinutes;
                            // Distance is summed from the raw column value rather than from the
                            // flight object, so the total is in the source's unit until
                            // TotalDistance converts it.
                            _distance += cGeneralFunctions.ConvertCultureDouble(dr["GPS_Distance"]);
                        }
                    }
                }
                else
                {
                    // Web service path: the reply is an XML string. A reply containing "ERROR:" is
                    // handled below before parsing.
                    string _xml = "";
                    
                    // Same client-versus-aircraft choice as in the database branch.
                    if (pReport.ClientId > 0 && pReport.AircraftId == 0)
                    {
                        _xml = ApexServices.WS.reportDailyFlightClient(cGeneralFunctions.Subscription.Key, pReport.ClientId,
                            pReport.StartHour, pReport.UseStartDate, pStart, pEnd);
                    }
                    else
                    {
                        _xml = ApexServices.WS.reportDailyFlight(cGeneralFunctions.Subscription.Key, pReport.AircraftId,
                            pReport.StartHour, pReport.UseStartDate, pStart, pEnd);
                    }

                    // A null reply leaves the list empty without raising an error.
                    if (_xml != null)
                    {
                        // Error replies are sorted by the text they contain: a no-data error
                        // throws, a timeout returns an empty list, and an "Unable to find" error
                        // triggers one log-on call and one retry. Any other error throws with the
                        // reply text.
                        if (_xml.IndexOf("ERROR:") != -1)
                        {
                            // This exception is wrapped by the outer catch, so callers see "No
                            // data available" as the inner exception.
                            if (_xml.IndexOf("generation of report data") > -1)
                            {
                                throw new Exception("No data available");
                            }
                            else if (_xml.IndexOf("Unable to find") == -1)
                            {
                                // On a timeout the constructor returns early, leaving the list
                                // empty with zero totals; it does not throw.
                                if (_xml.IndexOf("timeout") == -1)
                                { throw new Exception("Error in cReports constructor - " + _xml); }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                // Calls the log-on service with the stored subscription
                                // credentials, then asks for the report once more. The retried
                                // reply goes straight to XML parsing without another error check.
                                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                // retry
                                
                                if (pReport.ClientId > 0 && pReport.AircraftId == 0)
                                {
                                    _xml = ApexServices.WS.reportDailyFlightClient(cGeneralFunctions.Subscription.Key, pReport.ClientId,
                                        pReport.StartHour, pReport.UseStartDate, pStart, pEnd);
                                }
                                else
                                {
                                    _xml = ApexServices.WS.reportDailyFlight(cGeneralFunctions.Subscription.Key, pReport.AircraftId,
                                        pReport.StartHour, pReport.UseStartDate, pStart, pEnd);
                                }
                            }
                        }

                        // Each flight is a "row" child of the document element, with its fields
                        // held as attributes.
                        XmlDocument _doc = new XmlDocument();
                        // With no resolver, LoadXml does not fetch external DTDs or entities that
                        // the reply refers to.
                        _doc.XmlResolver = null;
                        _doc.LoadXml(_xml);

                        // An attribute missing from a row makes the indexer return null, so the
                        // .Value access throws. The outer catch then wraps that exception.
                        foreach (XmlNode _node in _doc.DocumentElement.SelectNodes("row"))
                        {
                            // An empty attribute marks a missing value, playing the part DBNull
                            // plays in the database branch. Timestamps here are parsed with
                            // Convert.ToDateTime in the current culture, not with the culture
                            // helper the SQL branch uses. Cycle counts and _Calc flags go through
                            // GetDefValue with "0" or "false" as the default.
                            _flightSummary = new cFlightSummary(
                                _node.Attributes["Registration"].Value,
                                _node.Attributes["Captain"].Value,
                                (_node.Attributes["Power_Start"].Value == "" ? new DateTime() : Convert.ToDateTime(_node.Attributes["Power_Start"].Value)),
                                (_node.Attributes["Doors_Opened"].Value == "" ? new DateTime() : Convert.ToDateTime(_node.Attributes["Doors_Opened"].Value)),
                                (_node.Attributes["Engine_On"].Value == "" ? new DateTime() : Convert.ToDateTime(_node.Attributes["Engine_On"].Value)),
                                (_node.Attributes["Block_Start"].Value == "" ? new DateTime() : Convert.ToDateTime(_node.Attributes["Block_Start"].Value)),
                                (_node.Attributes["Takeoff"].Value == "" ? new DateTime() : Convert.ToDateTime(_node.Attributes["Takeoff"].Value)),
                                (_node.Attributes["Landing"].Value == "" ? new DateTime() : Convert.ToDateTime(_node.Attributes["Landing"].Value)),
                                (_node.Attributes["Block_End"].Value == "" ? new DateTime() : Convert.ToDateTime(_node.Attributes["Block_End"].Value)),
                                (_node.Attributes["Engine_Off"].Value == "" ? new DateTime() : Convert.ToDateTime(_node.Attributes["Engine_Off"].Value)),
                                (_node.Attributes["Doors_Closed"].Value == "" ? new DateTime() : Convert.ToDateTime(_node.Attributes["Doors_Closed"].Value)),
                                (_node.Attributes["Power_End"].Value == "" ? new DateTime() : Convert.ToDateTime(_node.Attributes["Power_End"].Value)),
                                (_node.Attributes["GPS_Distance"].Value == "" ? 0F : cGeneralFunctions.ConvertCultureSingle(_node.Attributes["GPS_Distance"].Value)),
                                _node.Attributes["Start_Location"].Value,
                                _node.Attributes["End_Location"].Value,
                                Convert.ToInt32(cGeneralFunctions.GetDefValue(_node.Attributes["Airframe_Cycles"], "0")),
                                Convert.ToInt32(cGeneralFunctions.GetDefValue(_node.Attributes["Engine_Cycles"], "0")),
                                Convert.ToBoolean(cGeneralFunctions.GetDefValue(_node.Attributes["Power_Start_Calc"], "false")),
                                Convert.ToBoolean(cGeneralFunctions.GetDefValue(_node.Attributes["Block_Start_Calc"], "false")),
                                Convert.ToBoolean(cGeneralFunctions.GetDefValue(_node.Attributes["Takeoff_Calc"], "false")),
                                Convert.ToBoolean(cGeneralFunctions.GetDefValue(_node.Attributes["Landing_Calc"], "false")),
                                Convert.ToBoolean(cGeneralFunctions.GetDefValue(_node.Attributes["Block_End_Calc"], "false")),
                                Convert.ToBoolean(cGeneralFunctions.GetDefValue(_node.Attributes["Power_End_Calc"], "false")),
                                pReport.DecimalTime,
                                pReport.Timezone,
                                pReport.DistanceUnit);

                            // Power, engine, door, block and flight durations follow the same
                            // rules and carry-over state as the database branch; an empty string
                            // stands in for DBNull.
                            if (!(_node.Attributes["Power_End"].Value == "") && !(_node.Attributes["Power_Start"].Value == ""))
                            {
                                _opsTime = new DateTime();
                                _flightSummary.PowerTimeObj = Convert.ToDateTime(_node.Attributes["Power_End"].Value) - Convert.ToDateTime(_node.Attributes["Power_Start"].Value);
                            }

                            if (_node.Attributes["Power_End"].Value == "" && !(_node.Attributes["Power_Start"].Value == ""))
                            {
                                _opsTime = Convert.ToDateTime(_node.Attributes["Power_Start"].Value);
                            }

                            if ((!(_node.Attributes["Power_End"].Value == "")) && (_node.Attributes["Power_Start"].Value == ""))
                            {

                                if (_opsTime.Equals(new DateTime()))
                                {
                                    _flightSummary.PowerTimeObj = new TimeSpan(0);
                                }
                                else
                                {
                                    _flightSummary.PowerTimeObj = Convert.ToDateTime(_node.Attributes["Power_End"].Value) - _opsTime;                                    
                                }

                                _opsTime = new DateTime();
                            }


                            // Engine pairing for the XML rows: same logic as the database branch,
                            // sharing _engineTime and _noTimes across rows.
                            if (!(_node.Attributes["Engine_Off"].Value == "") && !(_node.Attributes["Engine_On"].Value == ""))
                            {
                                _engineTime = new DateTime();
                                _noTimes = 0;
                                _flightSummary.EngineTimeObj = Convert.ToDateTime(_node.Attributes["Engine_Off"].Value) - Convert.ToDateTime(_node.Attributes["Engine_On"].Value);
                                _flightSummary.EngineCyclesObj = (_node.Attributes["Landing"].Value == "" && _node.Attributes["Takeoff"].Value == "" ? 0 : 1);
                            }

                            // The "== true" only re-tests the same boolean; the condition means
                            // Engine_Off is empty and Engine_On is not.
                            if (_node.Attributes["Engine_Off"].Value == "" == true && !(_node.Attributes["Engine_On"].Value == ""))
                            {
                                _noTimes = _noTimes + 1;
                                _flightSummary.EngineCyclesObj = 0;
                                _engineTime = Convert.ToDateTime(_node.Attributes["Engine_On"].Value);
                            }

                            if (_node.Attributes["Engine_Off"].Value == "" == true && _node.Attributes["Engine_On"].Value == "" == true)
                            {
                                _flightSummary.EngineCyclesObj = 0;
                                _noTimes = _noTimes + 1;                            
                            }

                            // Closes an engine run started in an earlier XML row, giving this row
                            // the accumulated cycle count.
                            if (!(_node.Attributes["Engine_Off"].Value == "")  && (_node.Attributes["Engine_On"].Value == ""))
                            {
                                if (_engineTime.Equals(new DateTime()))
                                {
                                    _flightSummary.EngineTimeObj = new TimeSpan(0);
                                }
                                else
                                {
                                    _flightSummary.EngineTimeObj = Convert.ToDateTime(_node.Attributes["Engine_Off"].Value) - _engineTime;                                    
                                }

                                _flightSummary.EngineCyclesObj = _noTimes + 1;
                                _engineTime = new DateTime();
                                _noTimes = 0;
                            }
                            
                            // Door time in the XML branch: Doors_Opened minus Doors_Closed, or
                            // zero when either is empty.
                            if (!(_node.Attributes["Doors_Opened"].Value == "") && !(_node.Attributes["Doors_Closed"].Value == ""))
                            {
                                _flightSummary.DoorTimeObj = Convert.ToDateTime(_node.Attributes["Doors_Opened"].Value) - Convert.ToDateTime(_node.Attributes["Doors_Closed"].Value);
                            }
                            else
                            {
                                _flightSummary.DoorTimeObj = new TimeSpan(0);
                            }

                            if (!(_node.Attributes["Block_End"].Value == "") && !(_node.Attributes["Block_Start"].Value == ""))
                            {
                                _flightSummary.BlockTimeObj = Convert.ToDateTime(_node.Attributes["Block_End"].Value) - Convert.ToDateTime(_node.Attributes["Block_Start"].Value);
                            }
                            else
                            {
                                _flightSummary.BlockTimeObj = new TimeSpan(0);
                            }

                            if (!(_node.Attributes["Landing"].Value == "") && !(_node.Attributes["Takeoff"].Value == ""))
                            {
                                _flightSummary.FlightTimeObj = Convert.ToDateTime(_node.Attributes["Landing"].Value) - Convert.ToDateTime(_node.Attributes["Takeoff"].Value);
                            }
                            else
                            {
                                _flightSummary.FlightTimeObj = new TimeSpan(0);
                            }

                            // set calculated values
                            if (!_opsMinutesCalc)
                            {
                                _opsMinutesCalc |= (_flightSummary.PowerStartCalc || _flightSummary.PowerEndCalc);
                            }

                            if (!_blockMinutesCalc)
                            {
                                _blockMinutesCalc |= (_flightSummary.BlockStartCalc || _flightSummary.BlockEndCalc);
                            }

                            if (!_flightMinutesCalc)
                            {
                                _flightMinutesCalc |= (_flightSummary.TakeoffCalc || _flightSummary.LandingCalc);
                            }

                            // add flight to the collection
                            this.Add(_flightSummary);

                            // Totals are updated in the same order and from the same fields as in
                            // the database branch.
                            _airframeCycles += _flightSummary.AirframeCyclesObj;
                            _engineCycles += _flightSummary.EngineCyclesObj;
                            _flightMinutes += _flightSummary.FlightTimeObj.TotalMinutes;
                            _blockMinutes += _flightSummary.BlockTimeObj.TotalMinutes;
                            _engineMinutes += _flightSummary.EngineTimeObj.TotalMinutes;
                            _doorMinutes += _flightSummary.DoorTimeObj.TotalMinutes;
                            _opsMinutes += _flightSummary.PowerTimeObj.TotalMinutes;
                            // The distance attribute is converted again here; for an empty
                            // attribute the flight object got 0 above, but this line converts the
                            // empty text itself.
                            _distance += cGeneralFunctions.ConvertCultureDouble(_node.Attributes["GPS_Distance"].Value);                            
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                // Every failure, including the no-data and service errors thrown above, is wrapped
                // here with the aircraft id and range as context. The original exception is kept
                // as the inner exception.
                throw new Exception("Exception in cFlightSummaries constructor for aircraft " + pReport.AircraftId + " between " + pStart + " and " + pEnd, ex);
            }
        }
        #endregion

        #region PROPERTIES

        /// <summary>
        /// Total power time as text. With DecimalTime set, it is summed per flight rather than
        /// taken from _opsMinutes. It ends with "*" when any flight had a calculated power start or
        /// end.
        /// </summary>
        public string TotalOperation
        {
            get
            {
                // Decimal mode converts each flight's whole minutes with ConvertDecimalTime,
                // parses the result and sums it.
                if (_parent.DecimalTime)
                {

                    Single _tmp = 0;

                    foreach (cFlightSummary _flightSummary in this)
                    {
                        // Convert.ToInt32 rounds each flight to whole minutes before conversion.
                        // Two flights of 30.4 minutes therefore count as 60 minutes here, while
                        // the hours:minutes branch rounds their 60.8-minute sum to 61.
                        _tmp += cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(_flightSummary.PowerTimeObj.TotalMinutes)));                      
                    }

                    // The decimal sum is rounded to one place, then the asterisk is added if
                    // needed.
                    return Math.Round(_tmp, 1).ToString() + (_opsMinutesCalc ? "*" : "");
                }
                else
                {
                    // Hours:minutes mode rounds the accumulated minute total once and formats it
                    // with ConvertTimeSpan.
                    return cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(_opsMinutes), true) + (_opsMinutesCalc ? "*" : "");
                }
            }
        }

        /// <summary>
        /// Exposes the power-time calculated flag separately, so callers can act on it without
        /// parsing the asterisk.
        /// </summary>
        public bool TotalOperationCalc
        {
            get
            {
                return _opsMinutesCalc;
            }
        }

        /// <summary>
        /// Total door time with the same two display modes as TotalOperation, but never marked with
        /// an asterisk because no door flag exists.
        /// </summary>
        public string TotalDoor
        {
            get
            {
                if (_parent.DecimalTime)
                {
                    Single _tmp = 0;

                    foreach (cFlightSummary _flightSummary in this)
                    {
                        _tmp += cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(_flightSummary.DoorTimeObj.TotalMinutes)));
                    }

                    return Math.Round(_tmp, 1).ToString();
                }
                else
                {
                    return cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(_doorMinutes), true);
                }
            }
        }

        /// <summary>
        /// Total engine time. Engine time carried over from an earlier row is counted only on the
        /// row that closed the run, so nothing is counted twice.
        /// </summary>
        public string TotalEngine
        {
            get
            {
                if (_parent.DecimalTime)
                {

                    Single _tmp = 0;

                    foreach (cFlightSummary _flightSummary in this)
                    {
                        _tmp += cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(_flightSummary.EngineTimeObj.TotalMinutes)));
                    }

                    return Math.Round(_tmp, 1).ToString();
                }
                else
                {
                    return cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(_engineMinutes), true);
                }
            }
        }

        /// <summary>
        /// Total block time, with an asterisk when any flight's block start or end was calculated.
        /// </summary>
        public string TotalBlock
        {
            get
            {
                if (_parent.DecimalTime)
                {

                    Single _tmp = 0;

                    foreach (cFlightSummary _flightSummary in this)
                    {
                        _tmp += cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(_flightSummary.BlockTimeObj.TotalMinutes)));                        
                    }

                    return Math.Round(_tmp, 1).ToString() + (_blockMinutesCalc ? "*" : "");
                }
                else
                {
                    return cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(_blockMinutes), true) + (_blockMinutesCalc ? "*" : "");
                }
            }
        }

        public bool TotalBlockCalc
        {
            get
            {
                return _blockMinutesCalc;
            }
        }

        /// <summary>
        /// Total flight time, with an asterisk when any flight's takeoff or landing was calculated.
        /// </summary>
        public string TotalFlight
        {
            get
            {
                if (_parent.DecimalTime)
                {

                    Single _tmp = 0;

                    foreach (cFlightSummary _flightSummary in this)
                    {
                        _tmp += cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(_flightSummary.FlightTimeObj.TotalMinutes)));
                    }

                    return Math.Round(_tmp, 1).ToString() + (_flightMinutesCalc ? "*" : "");
                }
                else
                {
                    return cGeneralFunctions.ConvertTimeSpan(Convert.ToInt32(_flightMinutes), true) + (_flightMinutesCalc ? "*" : "");
                }
            }
        }

        public bool TotalFlightCalc
        {
            get
            {
                return _flightMinutesCalc;
            }
        }

        /// <summary>
        /// Converts the summed raw distance into the report's DistanceUnit as text.
        /// </summary>
        public string TotalDistance
        {
            get
            {
                return cGeneralFunctions.ConvertDistance(_parent.DistanceUnit, _distance, false);
            }
        }

        /// <summary>
        /// Sum of each flight's airframe cycles as loaded from the data source; no pairing logic
        /// applies to it.
        /// </summary>
        public string TotalAirframeCycles
        {
            get
            {
                return _airframeCycles.ToString();
            }
        }

        /// <summary>
        /// Sum of engine cycles after carry-over, so a multi-row engine run counts all its rows on
        /// the closing flight.
        /// </summary>
        public string TotalEngineCycles
        {
            get
            {
                return _engineCycles.ToString();
            }
        }
        #endregion


        #region BindingList

        /// <summary>
        /// Bound grids see the list as read-only: no editing, adding or removing through the
        /// binding interface.
        /// </summary>
        bool IBindingList.AllowEdit
        {
            get { return false; }
        }

        bool IBindingList.AllowNew
        {
            get { return false; }
        }

        bool IBindingList.AllowRemove
        {
            get { return false; }
        }

        /// <summary>
        /// Reports no change notification, so bound controls do not rely on ListChanged to refresh.
        /// </summary>
        bool IBindingList.SupportsChangeNotification
        {
            get { return false; }
        }

        bool IBindingList.SupportsSearching
        {
            get { return false; }
        }

        bool IBindingList.SupportsSorting
        {
            get { return false; }
        }

        /// <summary>
        /// Public event required by IBindingList; handlers are stored in onListChanged.
        /// </summary>
        public event ListChangedEventHandler ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>
        /// Adding, sorting, searching and indexing are not supported; each of these members throws
        /// NotSupportedException, and the Supports and Allow flags above tell binders not to call
        /// them.
        /// </summary>
        object IBindingList.AddNew()
        {
            throw new NotSupportedException();
        }

        bool IBindingList.IsSorted
        {
            get { throw new NotSupportedException(); }
        }

        ListSortDirection IBindingList.SortDirection
        {
            get { throw new NotSupportedException(); }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get { throw new NotSupportedException(); }
        }

        void IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveSort()
        {
            throw new NotSupportedException();
        }
        #endregion

        #region IRelationList Members

        /// <summary>
        /// The list declares no master-detail relations, so DevExpress grids show it as a flat
        /// list.
        /// </summary>
        string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        int DevExpress.Data.IRelationList.RelationCount
        {
            get { return 0; }
        }

        /// <summary>
        /// No detail list exists for any row or relation index.
        /// </summary>
        System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }
        #endregion
    }
    #region #CLASSES

    /// <summary>
    /// A single airtime account line for display. The constructor stores raw values and the
    /// properties format them as strings for binding.
    /// </summary>
    [Serializable()]
    public class cAirtimeStatement
    {
        // Variables
        #region VARIABLES
        private eAirtimeChannel _airtimeChannel;
        private DateTime _date;
        private string _description;
        private int _dr;
        private int _cr;
        #endregion

        /// <summary>
        /// The debit and credit amounts are whole numbers; zero is treated as empty by the Dr and
        /// Cr display rules.
        /// </summary>
        public cAirtimeStatement(eAirtimeChannel pAirtimeChannel, DateTime pDate, string pDescription, int pDr, int pCr)
        {
            _airtimeChannel = pAirtimeChannel;
            _date = pDate;
            _description = pDescription;
            _dr = pDr;
            _cr = pCr;
        }

        #region PROPERTIES
        /// <summary>
        /// The channel enum value is turned into display text by AirtimeChannelPublic.
        /// </summary>
        public string AirtimeChannel
        {
            get { return cGeneralFunctions.AirtimeChannelPublic(_airtimeChannel); }
        }

        /// <summary>
        /// Formats the date as two-digit day, abbreviated month name and four-digit year, using the
        /// current culture's month names.
        /// </summary>
        public string Date
        {
            get { return _date.ToString("dd MMM yyyy"); }
        }

        public string Description
        {
            get { return _description; }
        }

        /// <summary>
        /// A zero debit shows as blank.
        /// </summary>
        public string Dr
        {
            get { return (_dr == 0 ? "" : _dr.ToString());  }
        }

        public string Cr
        {
            // The credit is blank only when it is zero and there is a debit. A line with both
            // amounts zero shows a blank debit and a credit of "0", so the row always displays a
            // value.
            get { return (_cr == 0 && _dr != 0 ? "" : _cr.ToString()); }
        }
        #endregion
    }
    #endregion
}
