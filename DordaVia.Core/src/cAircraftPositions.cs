/*
 * Keeps an ArrayList of cAircraftPosition records for one aircraft, one flight or a whole fleet.
 * It fills the list either from the CurrentPosition and AircraftPosition SQL tables or, when
 * Config.DirectDataMode is set, from row XML returned by ApexServices.WS. Every loader walks rows
 * in date order and gives each new position the running distance travelled so far. Map bounds and
 * the start and end positions are worked out lazily from the held items on first read.
 * ProcessWebservice pulls a batch from the service, saves it with gap bookkeeping in one
 * transaction and then empties the list, while Archive moves old rows between the two tables.
 */
namespace DordaVia {
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;

// ''' <summary>
// ''' Collection of cAircraftPosition objects
// ''' </summary>
// ''' <remarks></remarks>
[Serializable()]
public class cAircraftPositions : System.Collections.ArrayList, System.ComponentModel.IBindingList
{
    #region cAircraftPositions Local Properties

    /// <summary>
    /// Backing delegate for the public ListChanged event. The event's add and remove accessors are
    /// the only code here that touches it.
    /// </summary>
    private System.ComponentModel.ListChangedEventHandler onListChanged;
    /// <summary>
    /// The aircraft these positions belong to. The aircraft constructors set it, and Refresh sets
    /// it when it is still null. Refresh(cAircraftPositions) reaches through it to the aircraft's
    /// own Positions collection, so it must be set before that overload runs.
    /// </summary>
    private cAircraft _parent;
    /// <summary>
    /// Cached earliest usable position, filled by GetStartEnd on the first StartPosition read. No
    /// loader clears it, so once found it stays for the life of the collection.
    /// </summary>
    private cAircraftPosition _startPosition;
    /// <summary>
    /// Cached latest usable position. Every loader sets it back to null after adding rows, so the
    /// next EndPosition read rescans the list. Refresh(cAircraftPositions) also clears it when the
    /// parent's last date moves.
    /// </summary>
    private cAircraftPosition _endPosition;
    /// <summary>
    /// The four bounds start at the opposite extremes: top at the lowest latitude, bottom at the
    /// highest, left at the largest longitude and right at the smallest. The first valid point in
    /// CalculateBounds therefore replaces every one of them. The bounds properties also treat these
    /// exact starting values as meaning "not calculated yet".
    /// </summary>
    private float _flighttop = -90.0f;
    private float _flightbottom = 90.0f;
    private float _flightleft = 180.0f;
    private float _flightright = -180.0f;
    /// <summary>
    /// Map points for the start and end positions, with X holding longitude and Y latitude, written
    /// by GetStartEnd. The initializer converts an integer Point at the origin to PointF.
    /// </summary>
    private PointF _startPoint = new System.Drawing.Point(0, 0);
    private PointF _endPoint = new System.Drawing.Point(0, 0);
    /// <summary>
    /// Connection string kept by the date-range constructor; every other constructor leaves it
    /// empty.
    /// </summary>
    private string _sqlConnection = "";

    #endregion

    #region cAircraftPositions Constructors

    // ''' <summary>
    // ''' Called when Positions collection is referenced and does not exist
    // ''' </summary>
    // ''' <remarks></remarks>
    public cAircraftPositions()
    {
    }

    // ''' <summary>
    // ''' Called from database access routines
    // ''' </summary>
    // ''' <remarks></remarks>
    public cAircraftPositions(cAircraft pAircraft)
    {
        // Only links the aircraft. The list starts empty and is filled later, for example through
        // Refresh.
        _parent = pAircraft;
    }

    // ''' <summary>
    // ''' Constructor for aircraft positions during a flight
    // ''' </summary>
    // ''' <param name="pAircraft"></param>
    // ''' <param name="pFlightId"></param>
    // ''' <remarks></remarks>
    public cAircraftPositions(cAircraft pAircraft, int pFlightId)
    {
        // Loads every position tagged with pFlightId. Any failure on either path is logged and
        // rethrown as a new Exception that carries the flight id and the original exception text,
        // so callers always see one wrapped error type.
        try
        {
            // SQL path reads the live and archived tables together. The else branch asks the web
            // service for the same flight instead.
            if (!Config.DirectDataMode)
            {
                {
                    _parent = pAircraft;
                    // The query merges CurrentPosition and AircraftPosition with UNION, which also
                    // drops rows that are identical in both tables. ORDER BY sorts the merged set
                    // by Position_Date, and the running distance below depends on that order. Rows
                    // whose latitude plus longitude is exactly 0 never reach the loop.
                    var withBlock = DordaViaDataAccess.DB;
                    // n - Modifed in v.2.3.0.0 to limit by the positions branch
                    DataSet positionDataSet = withBlock.ExecuteDataSet("Positions", "SELECT * FROM CurrentPosition WHERE Flight_ID = @FlightID AND Latitude + Longitude <> 0.0 UNION SELECT * FROM AircraftPosition WHERE Flight_ID = @FlightID AND Latitude + Longitude <> 0.0 ORDER BY Position_Date", new SqlParameter("@FlightID", pFlightId));
                    // ExecuteDataSet names its result table Positions, which is how it is looked
                    // up here.
                    DataTable positions = positionDataSet.Tables["Positions"];
                    // distance is the cumulative path length handed to each position. lastlatitude
                    // and lastlongitude hold the previous row's coordinates; they start at 0 so
                    // the first row adds no segment.
                    float distance = 0;
                    float lastlatitude = 0;
                    float lastlongitude = 0;

                    // An empty result leaves the list empty and is not treated as an error.
                    if (positions.Rows.Count != 0)
                    {
                        for (int i = 0; i < positions.Rows.Count; i++)
                        {
                            // Each row becomes one cAircraftPosition in eState.Clean. A null
                            // Elevation and a negative Elevation are both stored as 0, and a null
                            // Flight_ID becomes 0. All other columns go through the culture-aware
                            // converters in cGeneralFunctions.
                            DataRow row = positions.Rows[i];

                            // A segment is skipped only when the previous coordinates sum to 0,
                            // which with this query happens only for the first row. Example: if
                            // CalculateDistance gives 10 from A to B and 4 from B to C, the
                            // distances are 0, then 5.4 (10 × 0.5396 = 5.396, rounded to 5.40),
                            // then 7.56 (4 × 0.5396 = 2.1584 → 2.16, added to 5.40). Rounding
                            // happens per segment, before summing.
                            if ((lastlatitude + lastlongitude) != 0)
                            {
                                // n - Modified to use WGS84 Spherical Conversion 2.2.7.x
                                distance += (float)(Math.Round(cGeneralFunctions.CalculateDistance(lastlatitude, lastlongitude, cGeneralFunctions.ConvertCultureSingle(row["Latitude"]), cGeneralFunctions.ConvertCultureSingle(row["Longitude"])) * 0.5396, 2));
                            }

                            // The previous coordinates are updated only after the segment is
                            // added, so each segment runs from the prior row to this one.
                            lastlatitude = cGeneralFunctions.ConvertCultureSingle(row["Latitude"]);
                            lastlongitude = cGeneralFunctions.ConvertCultureSingle(row["Longitude"]);

                            // n- added flightid to create method
                            this.Add(new cAircraftPosition(System.Convert.ToInt32(row["Position_ID"]), pAircraft, cGeneralFunctions.ConvertCultureDateTime(row["Position_Date"]), cGeneralFunctions.ConvertCultureSingle(row["Latitude"]), cGeneralFunctions.ConvertCultureSingle(row["Longitude"]), cGeneralFunctions.ConvertCultureSingle(row["Speed"]), cGeneralFunctions.ConvertCultureSingle(row["Altitude"]), cGeneralFunctions.ConvertCultureSingle(row["Bearing"]), System.Convert.ToSingle(row["Elevation"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(row["Elevation"]) < 0 ? 0 : cGeneralFunctions.ConvertCultureSingle(row["Elevation"])), System.Convert.ToSingle(distance), row["Position_Text"].ToString(), cGeneralFunctions.ConvertCultureDateTime(row["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(row["Received_Date"]), System.Convert.ToInt32(row["Flight_ID"] == DBNull.Value ? 0 : System.Convert.ToInt32(row["Flight_ID"])), eState.Clean));

                        }
                    }
                }
            }
            else
            {
                // Direct path. The service answers either with XML holding one "row" element per
                // position or with a text reply containing "ERROR:".
                string positionXML = ApexServices.WS.directAircraftPositionsFlight(cGeneralFunctions.Subscription.Key, pFlightId);

                // A null reply leaves the list empty without raising an error.
                if (positionXML != null)
                {

                    // Error replies are sorted by their text. "Unable to find" triggers a fresh
                    // logon and one retry. "timeout" ends construction quietly with an empty list.
                    // Any other error is thrown and then wrapped by the catch below.
                    if (positionXML.IndexOf("ERROR:") != -1)
                    {
                        // n - drill down on error checking
                        if (positionXML.IndexOf("Unable to find") == -1)
                        {
                            if (positionXML.IndexOf("timeout") == -1)
                            {
                                throw new System.Exception("Error in cAircraftPosition Flight constructor - [" + pFlightId + "] - " + positionXML);
                            }
                            // Returning here skips the rest of the try block, so the collection is
                            // handed back empty.
                            return;
                        }

                        // Logs on again with the subscription's id, token and phrase, then repeats
                        // the request once. The retried reply goes straight to LoadXml with no
                        // further error check, so a second error text surfaces as an XML parse
                        // exception that the catch wraps.
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        positionXML = ApexServices.WS.directAircraftPositionsFlight(cGeneralFunctions.Subscription.Key, pFlightId);
                    }

                    // Each "row" child of the root element carries its columns as attributes.
                    // Attributes[...] returns null for an absent attribute, and reading .Value on
                    // it throws.
                    var positionDocument = new XmlDocument();
                    positionDocument.LoadXml(positionXML);

                    float distance = 0;
                    float lastlatitude = 0;
                    float lastlongitude = 0;

                    // An empty Elevation or Flight_ID attribute becomes 0. Unlike the SQL path, a
                    // negative Elevation is passed on unchanged.
                    foreach (XmlNode positionNode in positionDocument.DocumentElement.SelectNodes("row"))
                    {
                        // Same running-distance rule as the SQL path, but nothing here filters out
                        // coordinates that sum to 0. Example: a row at latitude 10, longitude -10
                        // leaves the previous coordinates summing to 0, so the segment to the
                        // following row is not counted.
                        if ((lastlatitude + lastlongitude) != 0)
                        {
                            distance += (float)(Math.Round(cGeneralFunctions.CalculateDistance(lastlatitude, lastlongitude, cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value)) * 0.5396, 2));
                        }

                        lastlatitude = cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value);
                        lastlongitude = cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value);

                        // n- added flightid to create method
                        this.Add(new cAircraftPosition(System.Convert.ToInt32(positionNode.Attributes["Position_ID"].Value), pAircraft, cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Position_Date"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Speed"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Altitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Bearing"].Value), positionNode.Attributes["Elevation"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Elevation"].Value), distance, positionNode.Attributes["Position_Text"].Value, cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Server_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Received_Date"].Value), System.Convert.ToInt32(positionNode.Attributes["Flight_ID"].Value == "" ? 0 : System.Convert.ToInt32(positionNode.Attributes["Flight_ID"].Value)), eState.Clean));

                    }
                }
            }

            // Forces EndPosition to rescan the freshly loaded list on its next read.
            _endPosition = null;
        }
        catch (Exception ex)
        {
            // The original exception is written to the error log first. Its full text, including
            // the stack trace, is then copied into the new message rather than kept as
            // InnerException.
            cGeneralFunctions.WriteError("Error in cAircraftPositions constructor for flight {0} - {1}", pFlightId, ex.ToString());
            throw new Exception("Exception in cAircraftPositions constructor for flight " + pFlightId + "\r\n" + ex.ToString());
        }
    }

    // ''' <summary>
    // ''' Positions during open (unallocated) movement
    // ''' </summary>
    // ''' <param name="pAircraft"></param>
    // ''' <param name="pOpen"></param>
    // ''' <remarks></remarks>
    public cAircraftPositions(cAircraft pAircraft, bool pOpen)
    {
        // Loads the positions of pAircraft whose Flight_ID is null, in date order, from both
        // tables or from the service's open-positions call. Distance, error and retry handling
        // match the flight constructor.
        try
        {
            // _parent is set before the mode check here, so both paths leave it pointing at
            // pAircraft.
            _parent = pAircraft;

            if (!Config.DirectDataMode)
            {
                {
                    // Same UNION of live and archived tables as the flight constructor, filtered
                    // by Aircraft_ID and a null Flight_ID instead of a flight id.
                    var withBlock = DordaViaDataAccess.DB;
                    // n - Modifed in v.2.3.0.0 to limit by the positions branch
                    DataSet positionDataSet = withBlock.ExecuteDataSet("Positions", "SELECT * FROM CurrentPosition WHERE Aircraft_ID = @AircraftID AND Flight_ID Is Null AND Latitude + Longitude <> 0.0 UNION SELECT * FROM AircraftPosition WHERE Aircraft_ID = @AircraftID AND Flight_ID Is Null AND Latitude + Longitude <> 0.0 ORDER BY Position_Date", new SqlParameter("@AircraftID", pAircraft.AircraftId));

                    // n - added default values
                    float distance = 0;
                    float lastlatitude = 0;
                    float lastlongitude = 0;
                    DataTable positions = positionDataSet.Tables["Positions"];

                    if (positions.Rows.Count != 0)
                    {
                        for (int i = 0; i < positions.Rows.Count; i++)
                        {
                            DataRow row = positions.Rows[i];

                            if ((lastlatitude + lastlongitude) != 0)
                            {
                                distance += (float)(Math.Round(cGeneralFunctions.CalculateDistance(lastlatitude, lastlongitude, cGeneralFunctions.ConvertCultureSingle(row["Latitude"]), cGeneralFunctions.ConvertCultureSingle(row["Longitude"])) * 0.5396, 2));
                            }

                            lastlatitude = cGeneralFunctions.ConvertCultureSingle(row["Latitude"]);
                            lastlongitude = cGeneralFunctions.ConvertCultureSingle(row["Longitude"]);

                            // Elevation and Flight_ID get the same null and negative handling as
                            // in the flight constructor, and every position is created as
                            // eState.Clean.
                            this.Add(new cAircraftPosition(System.Convert.ToInt32(row["Position_ID"]), pAircraft, cGeneralFunctions.ConvertCultureDateTime(row["Position_Date"]), cGeneralFunctions.ConvertCultureSingle(row["Latitude"]), cGeneralFunctions.ConvertCultureSingle(row["Longitude"]), cGeneralFunctions.ConvertCultureSingle(row["Speed"]), cGeneralFunctions.ConvertCultureSingle(row["Altitude"]), cGeneralFunctions.ConvertCultureSingle(row["Bearing"]), System.Convert.ToSingle(row["Elevation"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(row["Elevation"]) < 0 ? 0 : cGeneralFunctions.ConvertCultureSingle(row["Elevation"])), System.Convert.ToSingle(distance), row["Position_Text"].ToString(), cGeneralFunctions.ConvertCultureDateTime(row["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(row["Received_Date"]), System.Convert.ToInt32(row["Flight_ID"] == DBNull.Value ? 0 : System.Convert.ToInt32(row["Flight_ID"])), eState.Clean));

                        }
                    }
                }
            }
            else
            {
                // Direct path asks for the aircraft's open positions. The reply handling below
                // follows the flight constructor step for step.
                string positionXML = ApexServices.WS.directAircraftPositionsOpen(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId);

                if (positionXML != null)
                {

                    if (positionXML.IndexOf("ERROR:") != -1)
                    {
                        // n - drill down on error checking
                        if (positionXML.IndexOf("Unable to find") == -1)
                        {
                            if (positionXML.IndexOf("timeout") == -1)
                            {
                                throw new System.Exception("Error in cAircraftPosition Open constructor - [" + pAircraft.AircraftId + "] - " + positionXML);
                            }
                            return;
                        }

                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        positionXML = ApexServices.WS.directAircraftPositionsOpen(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId);
                    }

                    var positionDocument = new XmlDocument();
                    positionDocument.LoadXml(positionXML);

                    float distance = 0;
                    float lastlatitude = 0;
                    float lastlongitude = 0;

                    // Rows are taken in document order, so the running distance assumes the
                    // service sends them sorted by date.
                    foreach (XmlNode positionNode in positionDocument.DocumentElement.SelectNodes("row"))
                    {
                        if ((lastlatitude + lastlongitude) != 0)
                        {
                            distance += (float)(Math.Round(cGeneralFunctions.CalculateDistance(lastlatitude, lastlongitude, cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value)) * 0.5396, 2));
                        }

                        lastlatitude = cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value);
                        lastlongitude = cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value);

                        this.Add(new cAircraftPosition(System.Convert.ToInt32(positionNode.Attributes["Position_ID"].Value), pAircraft, cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Position_Date"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Speed"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Altitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Bearing"].Value), positionNode.Attributes["Elevation"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Elevation"].Value), distance, positionNode.Attributes["Position_Text"].Value, cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Server_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Received_Date"].Value), System.Convert.ToInt32(positionNode.Attributes["Flight_ID"].Value == "" ? 0 : System.Convert.ToInt32(positionNode.Attributes["Flight_ID"].Value)), eState.Clean));

                    }
                }
            }

            _endPosition = null;
        }
        catch (Exception ex)
        {
            // Logged and wrapped with the aircraft id in place of a flight id.
            cGeneralFunctions.WriteError("Error in cAircraftPositions constructor for aircraft {0} - {1}", pAircraft.AircraftId, ex.ToString());
            throw new Exception("Exception in cAircraftPositions constructor for aircraft " + pAircraft.AircraftId + "\r\n" + ex.ToString());
        }
    }

    // ''' <summary>
    // ''' Constructor for aircraft positions for a date
    // ''' </summary>
    // ''' <param name="pAircraft"></param>
    // ''' <param name="pStart"></param>
    // ''' <param name="pEnd"></param>
    // ''' <remarks></remarks>
    public cAircraftPositions(string pSQLConnection, cAircraft pAircraft, DateTime pStart, DateTime pEnd, EventLog pEventLog)
    {
        // Loads pAircraft's positions between pStart and pEnd. A non-empty pSQLConnection sends
        // the request through its own SqlDataAccess and a stored procedure. Otherwise, in SQL
        // mode, the tables queried depend on where the range falls relative to localToday.
        try
        {
            // pEventLog is optional. When it is given, progress notes are written to it as
            // Information entries.
            if (pEventLog != null)
            {
                pEventLog.WriteEntry("starting aircraftpositions constructor " + pAircraft.AircraftId + "\r\n", EventLogEntryType.Information);
            }
            _parent = pAircraft;

            // Either an explicit connection string or SQL mode selects this branch, so only
            // DirectDataMode with an empty string reaches the web service.
            if (pSQLConnection != "" || !Config.DirectDataMode)
            {

                if (pEventLog != null)
                {
                    pEventLog.WriteEntry("confirmed indirect mode with sql\r\n", EventLogEntryType.Information);
                }
                // Starts as an empty DataSet; only one of the branches below replaces it.
                DataSet positionDataSet = new DataSet();

                _sqlConnection = pSQLConnection;

                // localToday is one day before cGeneralFunctions.Today(), shifted by the
                // whole-hour part of UTC minus local time. Example: on a UTC+2 machine the offset
                // is −2 hours, so localToday is two hours earlier than yesterday's value.
                // TimeSpan.Hours drops the minutes, so a UTC+5:30 machine shifts by −5 hours only.
                var yesterday = cGeneralFunctions.Today().AddDays(-1);
                DateTime localToday = yesterday.AddHours((DateTime.UtcNow - DateTime.Now).Hours);
                SqlDataAccess database;

                // default to existing database connection to look at local flights only. used from outside IT like piaware.aspx
                if (pSQLConnection != "")
                {
                    // A fresh SqlDataAccess on the given connection runs
                    // pAircraftPosition_AircraftDate with the aircraft id and both dates. Which
                    // rows come back is decided by that procedure in the database.
                    database = new SqlDataAccess(pSQLConnection);
                    positionDataSet = database.ExecuteSpDataSet("Positions", "pAircraftPosition_AircraftDate", new SqlParameter("@AircraftID", pAircraft.AircraftId), new SqlParameter("@StartDate", pStart), new SqlParameter("@EndDate", pEnd));
                }
                else if (pStart < localToday && pEnd > localToday)
                {
                    // A range that straddles localToday merges both tables and sorts by
                    // Position_Date. Example: pStart two days before localToday and pEnd one hour
                    // after it lands here. A range starting on or after localToday reads
                    // CurrentPosition alone, and one ending before it reads AircraftPosition
                    // alone.
                    positionDataSet = DordaViaDataAccess.DB.ExecuteDataSet("Positions", "SELECT * FROM CurrentPosition WHERE Position_Date between @StartDate and @EndDate AND Aircraft_ID = @AircraftID AND Latitude + Longitude <> 0.0 UNION SELECT * FROM AircraftPosition WHERE Position_Date between @StartDate and @EndDate AND Aircraft_ID = @AircraftID AND Latitude + Longitude <> 0.0 ORDER BY Position_Date", DordaViaDataAccess.DB.NewDateParam("@StartDate", pStart), DordaViaDataAccess.DB.NewDateParam("@EndDate", pEnd), new SqlParameter("@AircraftID", pAircraft.AircraftId));

                }
                else if (pStart >= localToday)
                {
                    positionDataSet = DordaViaDataAccess.DB.ExecuteDataSet("Positions", "SELECT * FROM CurrentPosition WHERE Position_Date between @StartDate and @EndDate AND Aircraft_ID= @AircraftID AND Latitude + Longitude <> 0.0 ORDER BY Position_Date", DordaViaDataAccess.DB.NewDateParam("@StartDate", pStart), DordaViaDataAccess.DB.NewDateParam("@EndDate", pEnd), new SqlParameter("@AircraftID", pAircraft.AircraftId));
                }
                else if (pEnd < localToday)
                {
                    positionDataSet = DordaViaDataAccess.DB.ExecuteDataSet("Positions", "SELECT * FROM AircraftPosition WHERE Position_Date between @StartDate and @EndDate AND Aircraft_ID= @AircraftID AND Latitude + Longitude <> 0.0 ORDER BY Position_Date", DordaViaDataAccess.DB.NewDateParam("@StartDate", pStart), DordaViaDataAccess.DB.NewDateParam("@EndDate", pEnd), new SqlParameter("@AircraftID", pAircraft.AircraftId));
                }

                // n- added defaults
                float distance = 0;
                float lastlatitude = 0;
                float lastlongitude = 0;

                // Whichever branch ran, its DataSet is expected to contain a table named
                // Positions.
                DataTable positions = positionDataSet.Tables["Positions"];
                if (positions.Rows.Count != 0)
                {
                    if (pEventLog != null)
                    {
                        // Logged only when rows exist, so an empty range produces no row-count
                        // entry.
                        pEventLog.WriteEntry("Positions datatable has " + positions.Rows.Count + " rows\r\n", EventLogEntryType.Information);
                    }
                    for (int i = 0; i < positions.Rows.Count; i++)
                    {
                        DataRow row = positions.Rows[i];

                        // Same running-distance and field handling as the flight constructor: the
                        // first row contributes 0, and each later row adds its own rounded
                        // segment.
                        if ((lastlatitude + lastlongitude) != 0)
                        {
                            distance += (float)(Math.Round(cGeneralFunctions.CalculateDistance(lastlatitude, lastlongitude, cGeneralFunctions.ConvertCultureSingle(row["Latitude"]), cGeneralFunctions.ConvertCultureSingle(row["Longitude"])) * 0.5396, 2));
                        }

                        lastlatitude = cGeneralFunctions.ConvertCultureSingle(row["Latitude"]);
                        lastlongitude = cGeneralFunctions.ConvertCultureSingle(row["Longitude"]);

                        this.Add(new cAircraftPosition(System.Convert.ToInt32(row["Position_ID"]), pAircraft, cGeneralFunctions.ConvertCultureDateTime(row["Position_Date"]), cGeneralFunctions.ConvertCultureSingle(row["Latitude"]), cGeneralFunctions.ConvertCultureSingle(row["Longitude"]), cGeneralFunctions.ConvertCultureSingle(row["Speed"]), cGeneralFunctions.ConvertCultureSingle(row["Altitude"]), cGeneralFunctions.ConvertCultureSingle(row["Bearing"]), System.Convert.ToSingle(row["Elevation"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(row["Elevation"]) < 0 ? 0 : cGeneralFunctions.ConvertCultureSingle(row["Elevation"])), System.Convert.ToSingle(distance), row["Position_Text"].ToString(), cGeneralFunctions.ConvertCultureDateTime(row["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(row["Received_Date"]), System.Convert.ToInt32(row["Flight_ID"] == DBNull.Value ? 0 : System.Convert.ToInt32(row["Flight_ID"])), eState.Clean));

                    }
                }
            }
            // v2.3.5.0 Direct Data Mode
            else
            {
                // Direct path sends both dates as text in the "dd MMM yyyy HH:mm:ss" pattern.
                // cGeneralFunctions.ServerRegionalSettings is the format provider, so it decides
                // the month abbreviations.
                string positionXML = ApexServices.WS.directAircraftPositionsNew(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, pStart.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings), pEnd.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings));

                if (positionXML != null)
                {

                    // Same three-way error rule: "Unable to find" logs on again and retries once,
                    // "timeout" leaves the list empty, and anything else is thrown.
                    if (positionXML.IndexOf("ERROR:") != -1)
                    {
                        // n - drill down on error checking
                        if (positionXML.IndexOf("Unable to find") == -1)
                        {
                            if (positionXML.IndexOf("timeout") == -1)
                            {
                                throw new System.Exception("Error in cAircraftPositions constructor - [" + pAircraft.AircraftId + "] - " + positionXML);
                            }
                            return;
                        }

                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        positionXML = ApexServices.WS.directAircraftPositionsNew(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, pStart.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings), pEnd.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings));
                    }

                    var positionDocument = new XmlDocument();
                    positionDocument.LoadXml(positionXML);

                    float distance = 0;
                    float lastlatitude = 0;
                    float lastlongitude = 0;

                    foreach (XmlNode positionNode in positionDocument.DocumentElement.SelectNodes("row"))
                    {
                        if ((lastlatitude + lastlongitude) != 0)
                        {
                            // n - Modified to use WGS84 Spherical Conversion 2.2.7.x
                            distance += (float)(Math.Round(cGeneralFunctions.CalculateDistance(lastlatitude, lastlongitude, cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value)) * 0.5396, 2));
                        }

                        lastlatitude = cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value);
                        lastlongitude = cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value);

                        // XML rows from the date-range call get the same empty-attribute handling
                        // as the flight path, including an unclamped Elevation.
                        this.Add(new cAircraftPosition(System.Convert.ToInt32(positionNode.Attributes["Position_ID"].Value), pAircraft, cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Position_Date"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Speed"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Altitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Bearing"].Value), positionNode.Attributes["Elevation"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Elevation"].Value), distance, positionNode.Attributes["Position_Text"].Value, cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Server_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Received_Date"].Value), System.Convert.ToInt32(positionNode.Attributes["Flight_ID"].Value == "" ? 0 : System.Convert.ToInt32(positionNode.Attributes["Flight_ID"].Value)), eState.Clean));

                    }
                }
            }
            _endPosition = null;
        }
        catch (Exception ex)
        {
            // Both dates go into the log and into the wrapped message alongside the aircraft id.
            cGeneralFunctions.WriteError("Error in cAircraftPositions constructor for aircraft {0} between {1} and {2} - {3}", pAircraft.AircraftId, pStart.ToString(), pEnd.ToString(), ex.ToString());
            throw new Exception("Exception in cAircraftPositions constructor for aircraft " + pAircraft.AircraftId + " between " + pStart.ToString() + " and " + pEnd.ToString() + "\r\n" + ex.ToString());
        }
    }

    // ''' <summary>
    // ''' Get all aircraft positions between dates for client fleet mode
    // ''' </summary>
    // ''' <remarks></remarks>
    public cAircraftPositions(string pSQLConnection, DateTime pStart, DateTime pEnd)
    {
        // Loads positions for every aircraft of the subscription between pStart and pEnd. Only the
        // DirectDataMode path loads anything here; in SQL mode the list stays empty and only
        // _endPosition is reset.
        try
        {
            if (Config.DirectDataMode)
            {
                // The fleet call carries the subscription key and id plus both dates, formatted
                // like the per-aircraft calls.
                string positionsXML = ApexServices.WS.fetchAircraftPositionsFleet(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pStart.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings), pEnd.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings));
                int rows = 0;

                if (positionsXML != null)
                {

                    if (positionsXML.IndexOf("ERROR:") != -1)
                    {
                        // Every error reply is written to the debug log before it is sorted into
                        // retry, quiet return or throw.
                        cGeneralFunctions.WriteDebug("AircraftPositions constructor: error in webservice call. " + positionsXML);
                        if (positionsXML.IndexOf("Unable to find") == -1)
                        {
                            if (positionsXML.IndexOf("timeout") == -1)
                            {
                                throw new System.Exception("Error in cAircraftPositions constructor fetchAircraftPositionsFleet (" + pStart + ") - " + positionsXML);
                            }
                            return;
                        }
                        // reconnect if the key stopped working
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        positionsXML = ApexServices.WS.fetchAircraftPositionsFleet(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pStart.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings), pEnd.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings));
                    }

                    var positionsDocument = new XmlDocument();
                    positionsDocument.LoadXml(positionsXML);
                    // The root element's "rows" attribute feeds only the debug line; the loop
                    // below walks the actual row elements. If the attribute is missing, this line
                    // throws and the catch wraps the error.
                    rows = System.Convert.ToInt32(positionsDocument.DocumentElement.Attributes["rows"].Value);
                    cGeneralFunctions.WriteDebug("AircraftPositions fleet constructor: completed webservice call - retrieved " + rows);

                    float distance = 0;
                    float lastlatitude = 0;
                    float lastlongitude = 0;

                    cAircraft currAircraft;

                    foreach (XmlNode positionNode in positionsDocument.DocumentElement.SelectNodes("row"))
                    {
                        // Each row's Aircraft_ID is resolved against the subscription's Fleet.
                        // Rows whose aircraft is not found, or has AircraftId 0, are skipped and
                        // leave distance and the previous coordinates untouched.
                        currAircraft = cGeneralFunctions.Subscription.Fleet[positionNode.Attributes["Aircraft_ID"].Value, eAircraftLookup.AircraftID];
                        if (currAircraft != null && currAircraft.AircraftId != 0)
                        {
                            // distance and the previous coordinates are shared by all rows in the
                            // order the service sends them, whatever aircraft each row belongs to.
                            // The value given to a position is therefore a running total over the
                            // whole reply.
                            if ((lastlatitude + lastlongitude) != 0)
                            {
                                distance += (float)(Math.Round(cGeneralFunctions.CalculateDistance(lastlatitude, lastlongitude, cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value)) * 0.5396, 2));
                            }
                            lastlatitude = cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value);
                            lastlongitude = cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value);

                            // Elevation is fixed at 0. The row's Received_Date fills both date
                            // arguments that the other loaders fill from Server_Date and
                            // Received_Date.
                            Add(new cAircraftPosition(System.Convert.ToInt32(positionNode.Attributes["Position_ID"].Value), currAircraft, cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Position_Date"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Speed"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Altitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Bearing"].Value), 0, distance, positionNode.Attributes["Position_Text"].Value, cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Received_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Received_Date"].Value), positionNode.Attributes["Flight_ID"].Value == "" ? 0 : System.Convert.ToInt32(positionNode.Attributes["Flight_ID"].Value), eState.Clean));
                        }
                    }
                }
            }
            _endPosition = null;
        }
        catch (System.Exception ex)
        {
            cGeneralFunctions.WriteError("Error in cAircraftPositions constructor for fleet between {0} and {1} - {2}", pStart.ToString(), pEnd.ToString(), ex.ToString());
            throw new Exception("Exception in cAircraftPositions constructor for fleet between " + pStart.ToString() + " and " + pEnd.ToString() + "\r\n" + ex.ToString());
        }
    }

    // ''' <summary>
    // ''' Get new positions since last call to aircraft positions constructor
    // ''' </summary>
    // ''' <param name="pAircraft"></param>
    // ''' <param name="pLastRefreshed"></param>
    // ''' <param name="pUntil"></param>
    // ''' <param name="pExpiry"></param>
    // ''' <remarks></remarks>
    public void Refresh(cAircraft pAircraft, DateTime pLastRefreshed, DateTime pUntil, DateTime pExpiry)
    {
        // Brings the list up to date for the window from refreshDate to pUntil. In SQL mode,
        // positions outside pExpiry..pUntil are dropped first, and new rows are appended only when
        // their date differs from the last held item. In DirectDataMode, rows are appended when
        // their Position_ID is not held yet.
        try
        {
            // _parent is filled only when still unset, so an existing parent is kept even if
            // pAircraft differs. New SQL rows are attached to _parent, while pAircraft receives
            // the last-position updates.
            if (_parent == null)
            {
                _parent = pAircraft;
            }
            var yesterday = cGeneralFunctions.Today().AddDays(-1);
            DateTime localToday = yesterday.AddHours((DateTime.UtcNow - DateTime.Now).Hours);
            // A default pLastRefreshed falls back to pExpiry, so a first call reads from the
            // expiry date onward. Later calls read from pLastRefreshed.
            DateTime refreshDate = pLastRefreshed == default(DateTime) ? pExpiry : pLastRefreshed;

            if (!Config.DirectDataMode)
            {
                // Clear down client positions beyond the pLastRefreshed date
                int i = 0;
                // Removal walks by index and advances i only when nothing was removed, because
                // RemoveAt shifts the next item into slot i. Example: if the items at indexes 0
                // and 1 are both dated before pExpiry, both are removed while i stays 0.
                while (i < Count)
                {
                    if (((cAircraftPosition)this[i]).PositionDateObj < pExpiry || ((cAircraftPosition)this[i]).PositionDateObj > pUntil)
                    {
                        RemoveAt(i);
                    }
                    else
                    {
                        i++;
                    }
                }

                DataSet positionDataSet = new DataSet();

                // Query choice: a window that starts before localToday and reaches it reads both
                // tables. A window that ends before localToday reads only AircraftPosition.
                // Anything else, including a window starting on or after localToday, reads only
                // CurrentPosition. DemoMode always reads both.
                if ((refreshDate < localToday && pUntil >= localToday) || cGeneralFunctions.DemoMode)
                {
                    var withBlock = DordaViaDataAccess.DB;
                    // n - Modifed in v.2.3.0.0 to limit by the positions branch
                    positionDataSet = withBlock.ExecuteDataSet("Positions", "SELECT * FROM AircraftPosition WHERE Position_Date between @StartDate AND @EndDate AND Aircraft_ID = @AircraftID AND Latitude + Longitude <> 0.0 UNION SELECT * FROM CurrentPosition WHERE Position_Date between @StartDate AND @EndDate AND Aircraft_ID = @AircraftID AND Latitude + Longitude <> 0.0 ORDER BY Position_Date", DordaViaDataAccess.DB.NewDateParam("@StartDate", refreshDate), DordaViaDataAccess.DB.NewDateParam("@EndDate", pUntil), new SqlParameter("@AircraftID", pAircraft.AircraftId));

                }
                else if (pUntil < localToday)
                {
                    positionDataSet = DordaViaDataAccess.DB.ExecuteDataSet("Positions", "SELECT * FROM AircraftPosition WHERE Position_Date between @StartDate AND @EndDate AND Aircraft_ID = @AircraftID AND Latitude + Longitude <> 0.0 ORDER BY Position_Date", DordaViaDataAccess.DB.NewDateParam("@StartDate", refreshDate), DordaViaDataAccess.DB.NewDateParam("@EndDate", pUntil), new SqlParameter("@AircraftID", pAircraft.AircraftId));
                }
                else
                {
                    positionDataSet = DordaViaDataAccess.DB.ExecuteDataSet("Positions", "SELECT * FROM CurrentPosition WHERE Position_Date between @StartDate AND @EndDate AND Aircraft_ID = @AircraftID AND Latitude + Longitude <> 0.0 ORDER BY Position_Date", DordaViaDataAccess.DB.NewDateParam("@StartDate", refreshDate), DordaViaDataAccess.DB.NewDateParam("@EndDate", pUntil), new SqlParameter("@AircraftID", pAircraft.AircraftId));
                }

                DataTable positions = positionDataSet.Tables["Positions"];

                // If no data returned, then get the last known position
                if (positions.Rows.Count == 0 && Count == 0)
                {
                    // This runs only when the window query found nothing and the list is still
                    // empty. pAircraftPosition_GetLast is then asked for a last known position
                    // relative to refreshDate, so the list can still gain a position when the
                    // window itself is empty.
                    positionDataSet = DordaViaDataAccess.DB.ExecuteSpDataSet("Positions", "pAircraftPosition_GetLast", new SqlParameter("@AircraftID", pAircraft.AircraftId), new SqlParameter("@LastDate", refreshDate));
                    positions = positionDataSet.Tables["Positions"];
                }

                // add values for renewals
                float distance = 0;
                float lastlatitude = 0;
                float lastlongitude = 0;

                if (Count > 0)
                {
                    // Seeding from the last held item makes the running distance continue across
                    // refreshes. Example: if that item carries distance 12.5, the first new row
                    // adds its rounded segment to 12.5 rather than to 0.
                    distance = ((cAircraftPosition)this[Count - 1]).Distance;
                    lastlatitude = ((cAircraftPosition)this[Count - 1]).Latitude;
                    lastlongitude = ((cAircraftPosition)this[Count - 1]).Longitude;
                }

                if (positions.Rows.Count != 0)
                {
                    for (int j = 0; j < positions.Rows.Count; j++)
                    {
                        DataRow row = positions.Rows[j];

                        if ((lastlatitude + lastlongitude) != 0)
                        {
                            distance += (float)(Math.Round(cGeneralFunctions.CalculateDistance(lastlatitude, lastlongitude, cGeneralFunctions.ConvertCultureSingle(row["Latitude"]), cGeneralFunctions.ConvertCultureSingle(row["Longitude"])) * 0.5396, 2));
                        }
                        lastlatitude = cGeneralFunctions.ConvertCultureSingle(row["Latitude"]);
                        lastlongitude = cGeneralFunctions.ConvertCultureSingle(row["Longitude"]);

                        // n - added "null" logic
                        if (Count == 0 || ((cAircraftPosition)this[Count - 1]).PositionDateObj != cGeneralFunctions.ConvertCultureDateTime(row["Position_Date"]))
                        {
                            // A row is added only when its Position_Date differs from the date of
                            // the item currently last in the list. BETWEEN includes both ends, so
                            // a row dated exactly refreshDate that was appended last time is
                            // skipped here. Earlier items in the list are not compared.
                            this.Add(new cAircraftPosition(System.Convert.ToInt32(row["Position_ID"]), _parent, cGeneralFunctions.ConvertCultureDateTime(row["Position_Date"]), cGeneralFunctions.ConvertCultureSingle(row["Latitude"]), cGeneralFunctions.ConvertCultureSingle(row["Longitude"]), cGeneralFunctions.ConvertCultureSingle(row["Speed"]), cGeneralFunctions.ConvertCultureSingle(row["Altitude"]), cGeneralFunctions.ConvertCultureSingle(row["Bearing"]), System.Convert.ToSingle(row["Elevation"] == DBNull.Value || cGeneralFunctions.ConvertCultureSingle(row["Elevation"]) < 0 ? 0 : cGeneralFunctions.ConvertCultureSingle(row["Elevation"])), distance, row["Position_Text"].ToString(), cGeneralFunctions.ConvertCultureDateTime(row["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(row["Received_Date"]), System.Convert.ToInt32(row["Flight_ID"] == DBNull.Value ? 0 : System.Convert.ToInt32(row["Flight_ID"])), eState.Clean));

                            // The aircraft's last date and coordinates move forward only for a
                            // strictly newer date. Older rows are still added to the list but
                            // leave the aircraft unchanged.
                            if (pAircraft.LastPositionDate < cGeneralFunctions.ConvertCultureDateTime(row["Position_Date"]))
                            {
                                pAircraft.LastPositionDate = cGeneralFunctions.ConvertCultureDateTime(row["Position_Date"]);
                                pAircraft.Longitude = cGeneralFunctions.ConvertCultureSingle(row["Longitude"]);
                                pAircraft.Latitude = cGeneralFunctions.ConvertCultureSingle(row["Latitude"]);

                                // InFlightObj is touched only for a positive Speed: it becomes
                                // true above 120 for a fixed-wing aircraft and above 20 otherwise.
                                // Example: speed 90 gives false for fixed-wing and true for any
                                // other aircraft, while speed 0 keeps the previous flag.
                                if (cGeneralFunctions.ConvertCultureSingle(row["Speed"]) > 0)
                                {
                                    pAircraft.InFlightObj = cGeneralFunctions.ConvertCultureSingle(row["Speed"]) > (pAircraft.Fixedwing ? 120 : 20);
                                }
                            }
                        }
                    }
                }
            }
            // n - modifed dataset part of call for new uxml construction routine
            else
            {
                {
                    // Direct path. Nothing is pruned and nothing is seeded, so distance restarts
                    // at 0 for the rows in this reply. The window goes to the service as
                    // refreshDate to pUntil in the server format.
                    var positionsXML = ApexServices.WS.directAircraftPositionsNew(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, refreshDate.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings), pUntil.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings));
                    if (positionsXML != null)
                    {
                        if (positionsXML.IndexOf("ERROR:") != -1)
                        {
                            // n - drill down on error checking
                            if (positionsXML.IndexOf("Unable to find") == -1)
                            {
                                if (positionsXML.IndexOf("timeout") == -1)
                                {
                                    throw new System.Exception("Error in cAircraftPositions refresh constructor - [" + pAircraft.AircraftId + "] - " + positionsXML);
                                }
                                return;
                            }

                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            positionsXML = ApexServices.WS.directAircraftPositionsNew(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, refreshDate.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings), pUntil.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings));
                        }

                        var positionsDocument = new XmlDocument();
                        positionsDocument.LoadXml(positionsXML);

                        float distance = 0;
                        float lastlatitude = 0;
                        float lastlongitude = 0;

                        foreach (XmlNode positionNode in positionsDocument.DocumentElement.SelectNodes("row"))
                        {
                            if ((lastlatitude + lastlongitude) != 0)
                            {
                                distance += (float)(Math.Round(cGeneralFunctions.CalculateDistance(lastlatitude, lastlongitude, cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value)) * 0.5396, 2));
                            }
                            lastlatitude = cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value);
                            lastlongitude = cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value);

                            // On a miss, the string indexer returns a newly built position, and
                            // PositionId 0 on the result is taken to mean the id is not held yet.
                            // Ids already in the list are therefore not appended twice. Each
                            // lookup scans the whole list.
                            if (this[positionNode.Attributes["Position_ID"].Value].PositionId == 0)
                            {
                                this.Add(new cAircraftPosition(System.Convert.ToInt32(positionNode.Attributes["Position_ID"].Value), pAircraft, cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Position_Date"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Speed"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Altitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Bearing"].Value), positionNode.Attributes["Elevation"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Elevation"].Value), distance, positionNode.Attributes["Position_Text"].Value, cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Server_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(positionNode.Attributes["Received_Date"].Value), System.Convert.ToInt32(positionNode.Attributes["Flight_ID"].Value == "" ? 0 : System.Convert.ToInt32(positionNode.Attributes["Flight_ID"].Value)), eState.Clean));
                            }
                        }
                    }
                }
            }

            _endPosition = null;
        }
        catch (Exception ex)
        {
            // The log line names pAircraft while the thrown message names _parent. This is the one
            // catch in the class that also keeps the original exception as InnerException.
            cGeneralFunctions.WriteError("Error in cAircraftPositions.Refresh for aircraft {0} between {1} and {2} - {3}", pAircraft.AircraftId, pLastRefreshed.ToString(), pUntil.ToString(), ex.ToString());
            throw new Exception("Exception in cAircraftPositions.Refresh for aircraft " + _parent.AircraftId + " between " + pLastRefreshed.ToString() + " and " + pUntil.ToString() + "\r\n" + ex.ToString(), ex);
        }
    }

    // ''' <summary>
    // ''' Add positions from another collection that the parent aircraft does not hold yet
    // ''' </summary>
    // ''' <param name="pRefresh"></param>
    // ''' <remarks></remarks>
    public void Refresh(cAircraftPositions pRefresh)
    {
        // Merges another collection into the parent aircraft's Positions, which can be a different
        // list from this one. Membership is checked by Position_ID text through the string
        // indexer, and ids not found are appended in pRefresh's order.
        try
        {
            foreach (cAircraftPosition newPosition in pRefresh)
            {
                cAircraftPosition existingPosition = _parent.Positions[newPosition.PositionId.ToString()];
                if (existingPosition.PositionId == 0)
                {
                    _parent.Positions.Add(newPosition);
                    // LastPositionDate advances only for a position dated before the aircraft's
                    // LicenseExpiry and after its current last date. Only in that case is this
                    // collection's cached end position cleared.
                    if (_parent.LicenseExpiry > newPosition.PositionDateObj && newPosition.PositionDateObj > _parent.LastPositionDate)
                    {
                        _parent.LastPositionDate = newPosition.PositionDateObj;
                        _endPosition = null;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The error log records how many positions the incoming batch held.
            cGeneralFunctions.WriteError("Error in cAircraftPositions.Refresh with {0} records.\r\n{1}", pRefresh.Count.ToString(), ex.ToString());
            throw new Exception("Exception in cAircraftPositions.pRefresh\r\n" + ex.ToString());
        }
    }

    // ''' <summary>
    // ''' Processes spooled rows from the web service and clears them from memory.
    // ''' </summary>
    // ''' <param name="pMessage"></param>
    // ''' <param name="pProgress"></param>
    // ''' <param name="pFleet"></param>
    // ''' <param name="pRowCount"></param>
    // ''' <remarks></remarks>
    public int ProcessWebservice(ref Label pMessage, ref ProgressBarControl pProgress, cAircrafts pFleet, int pRowCount)
    {
        // SQL mode only. It fetches a batch of fleet positions from the service starting after the
        // newest stored Server_Date, saves them and the gap bookkeeping in one transaction,
        // empties the list and returns how many rows were handled. In DirectDataMode it throws
        // immediately.
        if (!Config.DirectDataMode)
        {
            int processed = 0;
            int rowCount = 0;

            // lastPosition, gapStart and gapEnd are sent to the service and later rewritten from
            // each returned row. default(DateTime) stands for "no value" throughout and is logged
            // as "null".
            DateTime lastPosition = new DateTime();
            DateTime gapStart = new DateTime();
            DateTime gapEnd = new DateTime();
            bool closedGap = false;
            // fixedwingFound starts true and ends as the Fixedwing flag of the last aircraft whose
            // position moved forward. That single value is passed to Persist for the whole batch.
            bool fixedwingFound = true;

            try
            {
                cGeneralFunctions.WriteDebug("AircraftPosition.ProcessWebservice is starting.");

                cGeneralFunctions.SetProgress(pProgress, 0);
                cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Refreshing latest aircraft position details..."));

                // Only gaps whose Start_Date is before End_Date are read, newest start first, and
                // only the first row is used. rowCount receives that row's Gap_ID; it stays 0 when
                // no gap exists, and later decides between insert, update and delete.
                DataSet gapDataSet = DordaViaDataAccess.DB.ExecuteDataSet("Positions", "SELECT * FROM AircraftPositionGap WHERE [Start_Date] < [End_Date] ORDER BY [Start_Date] DESC");
                DataTable gapTable = gapDataSet.Tables["Positions"];
                if (gapTable.Rows.Count != 0)
                {
                    var gapRow = gapTable.Rows[0];
                    if (gapRow["Gap_ID"] != DBNull.Value)
                    {
                        rowCount = System.Convert.ToInt32(gapRow["Gap_ID"]);
                        gapStart = cGeneralFunctions.ConvertCultureDateTime(gapRow["Start_Date"]);
                        gapEnd = cGeneralFunctions.ConvertCultureDateTime(gapRow["End_Date"]);
                        cGeneralFunctions.WriteDebug("AircraftPositions.ProcessWebservice: Historical gap " + rowCount + " found: GAPSTART=" + (gapStart == default(DateTime) ? "null" : gapStart.ToString()) + " GAPEND=" + (gapEnd == default(DateTime) ? "null" : gapEnd.ToString()));
                    }
                }
                else
                {
                    cGeneralFunctions.WriteDebug("AircraftPositions.ProcessWebservice: no historical gaps found.");
                }

                // n - added last position
                gapDataSet = DordaViaDataAccess.DB.ExecuteDataSet("Positions", "SELECT " + DordaViaDataAccess.DB.IsNull("MAX([Server_Date])", "0") + " AS [Last_Position] FROM CurrentPosition WHERE [Position_Date] < dateadd(dd, 1, getutcdate())");
                gapTable = gapDataSet.Tables["Positions"];
                if (gapTable.Rows.Count != 0)
                {
                    var gapRow = gapTable.Rows[0];
                    if (gapRow["Last_Position"] != DBNull.Value)
                    {
                        lastPosition = cGeneralFunctions.ConvertCultureDateTime(gapRow["Last_Position"]);
                    }
                }

                // Same query against AircraftPosition. It replaces the CurrentPosition value only
                // when later, so lastPosition ends as the newest Server_Date in either table among
                // positions dated before one day past the current UTC time.
                gapDataSet = DordaViaDataAccess.DB.ExecuteDataSet("Positions", "SELECT " + DordaViaDataAccess.DB.IsNull("MAX([Server_Date])", "0") + " AS [Last_Position] FROM AircraftPosition WHERE [Position_Date] < dateadd(dd, 1, getutcdate())");
                gapTable = gapDataSet.Tables["Positions"];
                if (gapTable.Rows.Count != 0)
                {
                    var gapRow = gapTable.Rows[0];
                    if ((gapRow["Last_Position"] != DBNull.Value) && (lastPosition < cGeneralFunctions.ConvertCultureDateTime(gapRow["Last_Position"])))
                    {
                        lastPosition = cGeneralFunctions.ConvertCultureDateTime(gapRow["Last_Position"]);
                    }
                }

                // n - fix value if not set
                if (lastPosition == default(DateTime) || lastPosition < new System.DateTime(2000, 1, 1))
                {
                    // Example: with both tables empty or holding only pre-2000 dates, lastPosition
                    // becomes Preferences.StartDate before the service call.
                    lastPosition = cGeneralFunctions.Preferences.StartDate;
                }

                cGeneralFunctions.WriteDebug("AircraftPositions.ProcessWebservice: calling service with parameters: LASTPOS=" + (lastPosition == default(DateTime) ? "null" : lastPosition.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings)) + " GAPSTART=" + (gapStart == default(DateTime) ? "null" : gapStart.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings)) + " GAPEND=" + (gapEnd == default(DateTime) ? "null" : gapEnd.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings)) + " ROWS=" + pRowCount);

                // The service receives the subscription key and id, the last stored Server_Date,
                // the open gap's start and end, and pRowCount.
                var xmlPositions = ApexServices.WS.fetchAircraftPositions(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, lastPosition, gapStart, gapEnd, pRowCount);

                int retrieved = 0;

                if (xmlPositions != null)
                {
                    //  check for error strings
                    // n - simplify error check
                    if (xmlPositions.IndexOf("ERROR:") != -1)
                    {
                        cGeneralFunctions.WriteDebug("AircraftPositions.ProcessWebservice: error in webservice call. " + xmlPositions);

                        // n - drill down on error checking
                        if (xmlPositions.IndexOf("Unable to find") == -1)
                        {
                            if (xmlPositions.IndexOf("timeout") == -1)
                            {
                                throw new System.Exception("Error in cAircraftPosition.ProcessWebservice getAircraftPositions (" + lastPosition + ") - " + xmlPositions);
                            }
                            // A timeout reply returns 0 without clearing the list or touching the
                            // gap table.
                            return 0;
                        }

                        // reconnect if the key stopped working
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        xmlPositions = ApexServices.WS.fetchAircraftPositions(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, lastPosition, gapStart, gapEnd, pRowCount);
                    }

                    var positions = new XmlDocument();
                    positions.LoadXml(xmlPositions);
                    // The root's "rows" attribute sizes the progress bar. processed counts the
                    // rows actually walked, including skipped ones.
                    retrieved = System.Convert.ToInt32(positions.DocumentElement.Attributes["rows"].Value);

                    cGeneralFunctions.WriteDebug("AircraftPositions.ProcessWebservice: completed webservice call - retrieved " + retrieved);

                    // get parameters from the positions document
                    if (pProgress != null)
                    {
                        // The progress maximum and reset are applied only when a progress control
                        // was given.
                        cGeneralFunctions.SetProgressMax(pProgress, (int)retrieved);
                        cGeneralFunctions.SetProgress(pProgress, 0);
                    }

                    // add positions to cAircraftPositions collection
                    foreach (XmlNode positionNode in positions.DocumentElement.SelectNodes("row"))
                    {
                        cGeneralFunctions.WriteDebug("AircraftPosition.ProcessWebservice - received aircraft position date " + positionNode.Attributes["Position_Date"].Value);
                        var currAircraft = pFleet[positionNode.Attributes["Aircraft_ID"].Value, eAircraftLookup.AircraftID];

                        // The position's state is Dirty when its Received_Date equals gapEnd
                        // exactly, and New otherwise. gapEnd is still the value from before this
                        // row's attributes are read: the first row compares with the gap from the
                        // database, each later row with the previous row's Gap_End. Empty Speed,
                        // Altitude and Bearing become 0, and an empty Position_Text becomes a
                        // single space. Received_Date fills the slot other loaders give
                        // Server_Date, and DateTime.UtcNow fills the received slot.
                        var currPosition = new cAircraftPosition(Convert.ToInt32(positionNode.Attributes["Position_ID"].Value), currAircraft, Convert.ToDateTime(positionNode.Attributes["Position_Date"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Latitude"].Value), cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Longitude"].Value), (positionNode.Attributes["Speed"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Speed"].Value)), (positionNode.Attributes["Altitude"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Altitude"].Value)), (positionNode.Attributes["Bearing"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(positionNode.Attributes["Bearing"].Value)), 0, 0, (positionNode.Attributes["Position_Text"].Value == "" ? " " : positionNode.Attributes["Position_Text"].Value), Convert.ToDateTime(positionNode.Attributes["Received_Date"].Value), DateTime.UtcNow, 0, ((Convert.ToDateTime(positionNode.Attributes["Received_Date"].Value) - gapEnd).TotalSeconds == 0 ? eState.Dirty : eState.New));

                        // nb - check this for slow down
                        lastPosition = (positionNode.Attributes["Last_Position"].Value == "") ? default(DateTime) : Convert.ToDateTime(positionNode.Attributes["Last_Position"].Value);
                        // These values are overwritten by every row, including rows for unknown
                        // aircraft. After the loop they hold the last row's Gap_Start, Gap_End,
                        // Last_Position and Gap_Closed, with empty attributes turned into
                        // default(DateTime) or false.
                        gapStart = (positionNode.Attributes["Gap_Start"].Value == "") ? default(DateTime) : Convert.ToDateTime(positionNode.Attributes["Gap_Start"].Value);
                        gapEnd = (positionNode.Attributes["Gap_End"].Value == "") ? default(DateTime) : Convert.ToDateTime(positionNode.Attributes["Gap_End"].Value);
                        closedGap = !(positionNode.Attributes["Gap_Closed"].Value == "") && Convert.ToBoolean(positionNode.Attributes["Gap_Closed"].Value);

                        // Rows whose Aircraft_ID is not in pFleet are counted as processed but
                        // never added, so they are neither saved nor applied to the fleet.
                        if (currAircraft == null)
                        {
                            cGeneralFunctions.SetProgress(pProgress, ++processed);
                            continue;
                        }

                        this.Add(currPosition);

                        // n - update the fleet object
                        if ((currPosition.PositionDateObj > currAircraft.LastPositionDate))
                        {

                            // The fleet aircraft's last date and coordinates move only for a
                            // strictly newer position, as in Refresh.
                            currAircraft.LastPositionDate = currPosition.PositionDateObj;
                            currAircraft.Longitude = currPosition.Longitude;
                            currAircraft.Latitude = currPosition.Latitude;

                            // test for flight - need fixedwing property
                            fixedwingFound = currAircraft.Fixedwing;
                            if (currPosition.Speed > 0)
                            {
                                // 20 * 6 is 120, so a fixed-wing aircraft counts as in flight
                                // above 120 and any other above 20. A zero speed leaves
                                // InFlightObj alone.
                                currAircraft.InFlightObj = (currPosition.Speed > (currAircraft.Fixedwing ? 20 * 6 : 20));
                            }
                        }
                        cGeneralFunctions.SetProgress(pProgress, ++processed);
                    }

                    cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Saving latest fleet position details..."));
                    cGeneralFunctions.WriteDebug("AircraftPositions.ProcessWebservice: saving position data.");

                    // save position data back to the database
                    var sqlConn = DordaViaDataAccess.DB.GetConnection();
                    // Saving, the gap update and the commit share one transaction. Any failure
                    // rolls everything back and is rethrown, and the finally block disposes the
                    // connection either way.
                    try
                    {
                        var tran = sqlConn.BeginTransaction();
                        try
                        {
                            // Each held position persists itself through the same transaction,
                            // using the batch-wide fixed-wing flag.
                            this.Persist(tran, fixedwingFound);

                            // save done without error
                            cGeneralFunctions.WriteDebug("AircraftPositions.ProcessWebservice: saving position data successfull...");

                            // close the gap if the nextposition date from the stored procedure returns the same date as this call
                            if (gapStart == gapEnd)
                            {
                                // Equal gap start and end count as a closed gap. This includes
                                // both being default because the last row had empty gap
                                // attributes.
                                closedGap = true;
                            }

                            // delete the closed gap or insert/updatethe position date
                            if (closedGap && rowCount != 0)
                            {
                                // Gap table outcome: an existing gap (rowCount non-zero) that is
                                // closed is deleted. An existing gap that is still open gets its
                                // End_Date and Current_Date updated. With no existing gap, a new
                                // row is inserted only when start and end differ; when they match,
                                // nothing is written.
                                DordaViaDataAccess.DB.ExecuteNonQuery(tran, "DELETE FROM AircraftPositionGap WHERE [Gap_ID] = @GapID", new SqlParameter("@GapID", rowCount));
                            }
                            else if (rowCount == 0)
                            {
                                // create rather than update new rows in gap record
                                if (gapStart != gapEnd)
                                {
                                    // Current_Date stores the last row's Last_Position value next
                                    // to the new gap range.
                                    DordaViaDataAccess.DB.ExecuteNonQuery(tran, "INSERT INTO AircraftPositionGap ([Start_Date], [End_Date], [Current_Date]) VALUES (@GapStart, @GapEnd, @LastPosition)", DordaViaDataAccess.DB.NewDateParam("@GapStart", gapStart), DordaViaDataAccess.DB.NewDateParam("@GapEnd", gapEnd), DordaViaDataAccess.DB.NewDateParam("@LastPosition", lastPosition));
                                }
                            }
                            else
                            {
                                DordaViaDataAccess.DB.ExecuteNonQuery(tran, "UPDATE AircraftPositionGap SET [End_Date] = @GapEnd, [Current_Date] = @LastPosition WHERE [Gap_ID] = @GapID", DordaViaDataAccess.DB.NewDateParam("@GapEnd", gapEnd), DordaViaDataAccess.DB.NewDateParam("@LastPosition", lastPosition), new SqlParameter("@GapID", rowCount));
                            }

                            tran.Commit();
                        }
                        catch
                        {
                            // Rollback then rethrow keeps the original error, which the outer
                            // catch logs and wraps.
                            tran.Rollback();
                            throw;
                        }
                    }
                    finally
                    {
                        sqlConn.Dispose();
                    }

                    cGeneralFunctions.WriteDebug("AircraftPositions.ProcessWebservice: completed cycle.");
                }

                // The list is emptied after every completed cycle, including one where the service
                // returned null. Positions therefore live in memory only for the length of one
                // call, and processed is what the caller receives.
                this.Clear();
                cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("None"));

                return processed;
            }
            catch (Exception ex)
            {
                // 32000 is the max for a varchar(max) in mysql 5.5
                cGeneralFunctions.WriteError("Error in cAircraftPosition.ProcessWebservice\r\n" + (ex.ToString().Length > 32000 ? ex.ToString().Substring(0, 32000) : ex.ToString()));
                throw new Exception("Error in cAircraftPosition.ProcessWebservice (" + lastPosition + ")\r\n" + ex.ToString());
            }
        }
        else
        {
            throw new System.Exception("Call to in cAircraftPosition.ProcessWebservice in DirectData mode.");
        }
    }

    // ''' <summary>
    // ''' Move All positions before the start of this month to the archive
    // ''' </summary>
    // ''' <remarks></remarks>
    public void Archive(DateTime pArchiveDate)
    {
        // n - dummy out for direct mode, this is a server only function
        if (!Config.DirectDataMode)
        {
            // Runs three statements in one transaction. First it removes live rows whose
            // Position_ID already exists in AircraftPosition, so the copy cannot duplicate them.
            // Then it copies live rows older than pArchiveDate with Aircraft_ID above 0, and
            // finally it deletes every live row older than pArchiveDate. Old rows with Aircraft_ID
            // 0 or below are therefore deleted without being copied. INSERT ... SELECT * relies on
            // both tables having the same columns in the same order.
            var sqlConn = DordaViaDataAccess.DB.GetConnection();
            try
            {
                var tran = sqlConn.BeginTransaction();
                try
                {
                    // clear out existing positions in the archive table
                    // n - modified to sequel
                    DordaViaDataAccess.DB.ExecuteNonQuery(tran, "DELETE from CurrentPosition WHERE Position_ID in (SELECT Position_ID  FROM AircraftPosition)");
                    // Copy the rows
                    DordaViaDataAccess.DB.ExecuteNonQuery(tran, "INSERT INTO AircraftPosition SELECT * FROM CurrentPosition WHERE Position_Date < @ArchiveDate AND Aircraft_ID > 0", DordaViaDataAccess.DB.NewDateParam("@ArchiveDate", pArchiveDate));
                    // delete the old rows
                    DordaViaDataAccess.DB.ExecuteNonQuery(tran, "DELETE FROM CurrentPosition WHERE Position_Date < @ArchiveDate", DordaViaDataAccess.DB.NewDateParam("@ArchiveDate", pArchiveDate));

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // A failing Rollback is swallowed, so the original exception is the one logged
                    // and rethrown.
                    try
                    {
                        tran.Rollback();
                    }
                    catch
                    {
                    }

                    cGeneralFunctions.WriteError("Error in cAircraftPositions.Archive - {0}", ex.ToString());
                    throw new Exception("Error in cAircraftPositions.Archive - " + ex.ToString());
                }

            }
            finally
            {
                sqlConn.Dispose();
            }
        }
    }

    #endregion

    #region cAircraftPositions Properties

    // bounds properties for the ui

    // ''' <summary>
    // ''' The width of the polyline on the map as a percentage of the screen width.
    // ''' </summary>
    // ''' <value></value>
    // ''' <remarks></remarks>
    public float FlightLongitudeScale
    {
        get
        {
            // Both longitude bounds still at their starting values means either no calculation has
            // run or no position qualified. In the second case CalculateBounds runs again on every
            // read and the result is -180 - 180 = -360.
            if (_flightleft == 180.0f & _flightright == -180.0f)
            {
                CalculateBounds();
            }
            // Example: positions at longitudes 20 and 25 give left 20, right 25 and a scale of 5.
            return _flightright - _flightleft;
        }
    }

    // ''' <summary>
    // ''' The height of the polyline on the map as a percentage of the screen height.
    // ''' </summary>
    // ''' <value></value>
    // ''' <remarks></remarks>
    public float FlightLatitudeScale
    {
        get
        {
            // Once any point has qualified, this check fails, and later reads return the stored
            // values without rescanning, even if positions were added since.
            if (_flighttop == -90.0f & _flightbottom == 90.0f)
            {
                CalculateBounds();
            }
            // _flightbottom holds the smallest latitude and _flighttop the largest, so this
            // difference is zero or negative once calculated. Example: latitudes 10 and 12 give
            // bottom 10, top 12 and a scale of -2. With no qualifying point the result is 90 -
            // (-90) = 180.
            return _flightbottom - _flighttop;
        }
    }

    // ''' <summary>
    // ''' the top coordinate of the polyline
    // ''' </summary>
    // ''' <value></value>
    // ''' <remarks></remarks>
    public float FlightTop
    {
        get
        {
            if (_flighttop == -90.0f & _flightbottom == 90.0f)
            {
                CalculateBounds();
            }
            // Returns the largest latitude seen, or -90 when no position qualified.
            return _flighttop;
        }
    }

    // ''' <summary>
    // ''' the left coordinate of the polyline
    // ''' </summary>
    // ''' <value></value>
    // ''' <remarks></remarks>
    public float FlightLeft
    {
        get
        {
            // The left and right getters trigger the calculation from the latitude starting
            // values, like FlightTop, rather than from the longitude ones that
            // FlightLongitudeScale checks.
            if (_flighttop == -90.0f & _flightbottom == 90.0f)
            {
                CalculateBounds();
            }
            return _flightleft;
        }
    }

    // ''' <summary>
    // ''' the bottom coordinate of the polyline
    // ''' </summary>
    // ''' <value></value>
    // ''' <remarks></remarks>
    public float FlightBottom
    {
        get
        {
            if (_flighttop == -90.0f & _flightbottom == 90.0f)
            {
                CalculateBounds();
            }
            return _flightbottom;
        }
    }
    // ''' <summary>
    // ''' the right coordinate of the polyline
    // ''' </summary>
    // ''' <value></value>
    // ''' <remarks></remarks>
    public float FlightRight
    {
        get
        {
            if (_flighttop == -90.0f & _flightbottom == 90.0f)
            {
                CalculateBounds();
            }
            return _flightright;
        }
    }
    // start and end properties

    // ''' <summary>
    // ''' Start Position for this class of positions
    // ''' </summary>
    // ''' <value></value>
    // ''' <remarks></remarks>
    public cAircraftPosition StartPosition
    {
        get
        {
            // GetStartEnd fills both cached positions in one pass. The start is kept after that,
            // because loaders reset only _endPosition.
            if (_startPosition == null)
            {
                GetStartEnd();
            }
            return _startPosition;
        }
    }

    // ''' <summary>
    // ''' End Position for this class of positions
    // ''' </summary>
    // ''' <value></value>
    // ''' <remarks></remarks>
    public cAircraftPosition EndPosition
    {
        get
        {
            // Null after any load, so this read rescans. If nothing qualifies it stays null, and
            // every later read rescans again.
            if (_endPosition == null)
            {
                GetStartEnd();
            }
            return _endPosition;
        }
    }

    #endregion

    #region Positions Methods

    // ''' <summary>
    // ''' Sets positions internal variables
    // ''' </summary>
    // ''' <remarks>called once</remarks>
    private void CalculateBounds()
    {
        // Expands the four bounds over every held position whose longitude is under 180, whose
        // latitude is under 90 and whose coordinates do not sum to 0. The bounds are never reset
        // first, so a second run can only widen the box. Example: points (lat 10, long 20) and
        // (lat 12, long 25) give top 12, bottom 10, left 20 and right 25.
        foreach (cAircraftPosition position in this)
        {
            // & evaluates all three tests. A point at exactly 180 longitude or 90 latitude is left
            // out.
            if (position.Longitude < 180 & position.Latitude < 90 & position.Latitude + position.Longitude != 0)
            {
                if (position.Longitude < _flightleft)
                    _flightleft = position.Longitude;
                if (position.Longitude > _flightright)
                    _flightright = position.Longitude;
                if (position.Latitude > _flighttop)
                    _flighttop = position.Latitude;
                if (position.Latitude < _flightbottom)
                    _flightbottom = position.Latitude;
            }
        }
    }

    // ''' <summary>
    // ''' Set the property for the start and end position of this collection
    // ''' </summary>
    // ''' <remarks></remarks>
    private void GetStartEnd()
    {
        // Finds the earliest and latest usable positions: non-zero PositionId, non-zero Longitude
        // and coordinates that do not sum to 0. Errors are only logged, so a failure leaves the
        // cached values as they were.
        try
        {
            // startdate begins at a far-future value and enddate at default(DateTime), so any real
            // position date replaces them.
            DateTime startdate = new DateTime(2100, 1, 1);
            var enddate = new System.DateTime();

            if (this.Count > 0)
            {
                // Forward scan with strict less-than, so among positions sharing the earliest date
                // the lowest index wins.
                for (int i = 0; i < Count; i++)
                {
                    if (((cAircraftPosition)this[i]).PositionId != 0 && ((cAircraftPosition)this[i]).Longitude != 0 && ((cAircraftPosition)this[i]).Latitude + ((cAircraftPosition)this[i]).Longitude != 0 && ((cAircraftPosition)this[i]).PositionDateObj < startdate)
                    {
                        _startPosition = (cAircraftPosition)this[i];
                        startdate = ((cAircraftPosition)this[i]).PositionDateObj;
                    }
                }

                // A single-item list whose item fails the filter still gets that item as its
                // start. With two or more unusable items, _startPosition is left as it was.
                if (_startPosition == null && Count == 1)
                {
                    _startPosition = (cAircraftPosition)this[0];
                    startdate = ((cAircraftPosition)this[0]).PositionDateObj;
                }

                if (_startPosition != null)
                {
                    _startPoint.X = _startPosition.Longitude;
                    _startPoint.Y = _startPosition.Latitude;
                }

                // Backward scan with strict greater-than, so among positions sharing the latest
                // date the highest index wins.
                for (int i = Count - 1; i >= 0; i--)
                {
                    if (((cAircraftPosition)this[i]).PositionId != 0 && ((cAircraftPosition)this[i]).Longitude != 0 && ((cAircraftPosition)this[i]).Latitude + ((cAircraftPosition)this[i]).Longitude != 0 && ((cAircraftPosition)this[i]).PositionDateObj > enddate)
                    {
                        _endPosition = (cAircraftPosition)this[i];

                        _endPosition = (cAircraftPosition)this[i];
                        enddate = ((cAircraftPosition)this[i]).PositionDateObj;
                    }
                }

                // Same single-item fallback, applied to the end position.
                if (_endPosition == null && Count == 1)
                {
                    _endPosition = (cAircraftPosition)this[0];
                    enddate = ((cAircraftPosition)this[0]).PositionDateObj;
                }

                if (_endPosition != null)
                {
                    _endPoint.X = _endPosition.Longitude;
                    _endPoint.Y = _endPosition.Latitude;
                }
            }
        }
        catch (Exception ex)
        {
            cGeneralFunctions.WriteError("Error in cAircraftPositions.GetStartEnd - {0}", ex.ToString());
        }
    }

    #region Collection Methods

    // ''' <summary>
    // ''' Return a position by matching the latitude and longitude within 5%
    // ''' </summary>
    // ''' <param name="pLong"></param>
    // ''' <param name="pLat"></param>
    // ''' <value></value>
    // ''' <remarks></remarks>
    public cAircraftPosition this[float pLong, float pLat]
    {
        get
        {
            // Returns the first position within 0.025 of both pLat and pLong, comparing absolute
            // differences. Example: a held latitude of 51.50 matches a query of 51.52 (difference
            // 0.02) but not 51.53. With no match, a new empty cAircraftPosition is returned rather
            // than null.
            for (int i = 0; i < Count; i++)
            {
                if (Math.Abs(((cAircraftPosition)this[i]).Latitude - pLat) < 0.025d & Math.Abs(((cAircraftPosition)this[i]).Longitude - pLong) < 0.025d)
                {
                    return (cAircraftPosition)this[i];
                }
            }

            return new cAircraftPosition();
        }
    }

    // ''' <summary>
    // ''' Return a position object referenced by the last number of the Position_ID e.g. 1253209090311)
    // ''' </summary>
    // ''' <value></value>
    // ''' <remarks></remarks>
    public cAircraftPosition this[string itemKey]
    {
        get
        {
            // Compares PositionId.ToString() with the key exactly, so "42" finds id 42 but "042"
            // does not. A miss returns a new empty position instead of null, and the Refresh
            // methods read PositionId 0 on the result as "not found". The scan is linear in Count.
            for (int i = 0; i < Count; i++)
            {
                if (((cAircraftPosition)this[i]).PositionId.ToString() == itemKey)
                {
                    return (cAircraftPosition)this[i];
                }
            }

            return new cAircraftPosition();
        }
    }

    // ''' <summary>
    // ''' Returns the index of the position before the nominated date
    // ''' </summary>
    // ''' <value></value>
    // ''' <remarks></remarks>
    public override int IndexOf(object item)
    {
        // Any item that is not a DateTime falls through to ArrayList.IndexOf, which returns -1
        // when the item is absent.
        if (!(item is System.DateTime))
        {
            return base.IndexOf(item);
        }
        // i is declared outside the loop so its last value can be returned. Example: positions at
        // 10:00, 11:00 and 12:00 give 0 for 9:00, 1 for 10:30 and 3 for 13:00.
        int i = 0;
        for (i = 0; i < this.Count; i++)
        {
            // For a DateTime argument the result is the index of the first position at or after
            // that date, or Count when none is; any other item is looked up as usual above. This
            // relies on the list being in date order.
            if (((cAircraftPosition)this[i]).PositionDateObj >= (System.DateTime)item)
            {
                break;
            }
        }

        return i;
    }

    // ''' <summary>
    // ''' Save the collection contents to the database using the given transaction
    // ''' </summary>
    // ''' <param name="tran"></param>
    // ''' <remarks></remarks>
    public void Persist(SqlTransaction tran, bool pFixedwing)
    {
        // Positions are saved in list order through the caller's transaction. The first one that
        // throws stops the loop and leaves commit or rollback to the caller, as ProcessWebservice
        // does.
        foreach (cAircraftPosition currPosition in this)
        {
            currPosition.Persist(tran, pFixedwing);
        }
    }

    #endregion

    #region IBindingList implementation

    ///////////////////////////////////////////////////////////
    // Implement nessececary methods of the IBindingList to
    // expose the Aircraft Routes in a CollectionView control.

    // Implement other IBindingList methods

    #region IBindingList Members

    bool System.ComponentModel.IBindingList.AllowEdit
    {
        // Edit, add and remove are advertised as allowed. Searching and sorting are not, and the
        // sort and search members below throw NotSupportedException.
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
    /// Change notification is advertised; handlers register through the ListChanged event below.
    /// </summary>
    bool System.ComponentModel.IBindingList.SupportsChangeNotification
    {
        get
        {
            return true;
        }
    }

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

    /// <summary>
    /// Public event backed by onListChanged. The accessors only combine and remove delegates.
    /// </summary>
    public event System.ComponentModel.ListChangedEventHandler ListChanged
    {
        add
        {
            onListChanged += value;
        }

        remove
        {
            onListChanged -= value;
        }
    }

    /// <summary>
    /// Creates an empty position with the parameterless constructor and appends it through
    /// ArrayList.Add, so it lands at the end of the list like any loaded item.
    /// </summary>
    object System.ComponentModel.IBindingList.AddNew()
    {
        var k = new cAircraftPosition();
        this.Add(k);
        return k;
    }

    /// <summary>
    /// IsSorted, SortDirection and SortProperty throw even when only read, so a consumer has to
    /// check SupportsSorting first.
    /// </summary>
    bool System.ComponentModel.IBindingList.IsSorted
    {
        get
        {
            throw new NotSupportedException();
        }
    }

    System.ComponentModel.ListSortDirection System.ComponentModel.IBindingList.SortDirection
    {
        get
        {
            throw new NotSupportedException();
        }
    }

    System.ComponentModel.PropertyDescriptor System.ComponentModel.IBindingList.SortProperty
    {
        get
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Index, sort and find operations all throw NotSupportedException, in line with
    /// SupportsSearching and SupportsSorting returning false.
    /// </summary>
    void System.ComponentModel.IBindingList.AddIndex(System.ComponentModel.PropertyDescriptor property)
    {
        throw new NotSupportedException();
    }

    void System.ComponentModel.IBindingList.ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
    {
        throw new NotSupportedException();
    }

    int System.ComponentModel.IBindingList.Find(System.ComponentModel.PropertyDescriptor property, object key)
    {
        throw new NotSupportedException();
    }

    void System.ComponentModel.IBindingList.RemoveIndex(System.ComponentModel.PropertyDescriptor property)
    {
        throw new NotSupportedException();
    }

    void System.ComponentModel.IBindingList.RemoveSort()
    {
        throw new NotSupportedException();
    }

    #endregion

    #endregion

    #endregion
}
}
