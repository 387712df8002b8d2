/*
 * Loads airtime report rows and flight schedule waypoints into bindable lists. cAirtimeItemizeds
 * fills itself in its constructor, either from a stored procedure when a SQL connection string is
 * given or from the XML string returned by reportAirtimeItemized. It also counts rows by their
 * Type code. cFlightScheduleWaypoints loads cFlightScheduleWaypoint objects from
 * fetchFlightScheduleWaypoint XML, all in the Clean state. Property setters on each waypoint move
 * it to Dirty, and the collection's Persist walks every item, saving or erasing it by state and
 * dropping erased items from the list. On both load paths, an "Unable to find" error reply
 * triggers maintLoggedOnEncrypted and then one retry of the same call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.ComponentModel;
using System.Collections;
using System.Net.Sockets;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Security.Cryptography;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Configuration;
using System.Security;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.VisualBasic;
using static DordaVia.ApexServices;
using DevExpress.Data;

namespace DordaVia
{
    #region Airtime Itemized

    /// <summary>
    /// Read-only list of itemized airtime rows, each a cAirtimeItemized, plus per-type counters
    /// filled while loading. All loading happens in the constructor; nothing adds rows afterwards
    /// apart from the inherited ArrayList methods.
    /// </summary>
    [Serializable]
    public class cAirtimeItemizeds : ArrayList, IBindingList, DevExpress.Data.IRelationList
    {
        #region Class Constructors

        /// <summary>
        /// An empty pSQLConnection selects the XML path, and any other value selects the database
        /// path. Any exception inside, including the ones thrown on purpose, reaches the catch
        /// below and is rethrown wrapped with the client and the date range.
        /// </summary>
        public cAirtimeItemizeds(string pSQLConnection, cReport pReport, DateTime pStartDate, DateTime pEndDate)
        {
            try
            {
                // SMSs and Total are not reset here, but as int fields they already start at zero,
                // so all four counters begin at zero.
                this.Messages = 0;
                this.Positions = 0;

                // Exactly one source is used per instance; there is no fallback from the database
                // to the XML path.
                if (pSQLConnection != "")
                {
                    SqlDataAccess objDAL = new SqlDataAccess(pSQLConnection);
                    // An AircraftId of zero or less is sent as DBNull for @AircraftID. A positive
                    // id is sent as given, while ClientId and both dates are always passed
                    // through.
                    DataSet dsItemized = objDAL.ExecuteSpDataSet("Airtime", "rptAircraftAirtime_Itemized"
                                                                    , new System.Data.SqlClient.SqlParameter[] {
                                                                        new System.Data.SqlClient.SqlParameter("@ClientID", pReport.ClientId)
                                                                        , new System.Data.SqlClient.SqlParameter("@AircraftID", pReport.AircraftId <= 0 ? (object) DBNull.Value : (object)pReport.AircraftId)
                                                                        , new System.Data.SqlClient.SqlParameter("@StartDate", pStartDate)
                                                                        , new System.Data.SqlClient.SqlParameter("@EndDate", pEndDate)
                                                                        });
                    // Tables["Airtime"] gives null when the returned DataSet has no table of that
                    // name, and dt.Rows then throws; the outer catch wraps that failure.
                    DataTable dt = dsItemized.Tables["Airtime"];
                    if (dt.Rows.Count != 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow row = dt.Rows[i];
                            if (row == null)
                                throw new Exception("DATAROW IS NULL");
                            // Type "M" counts as a message, "S" as an SMS, and every other value,
                            // including an empty one, as a position; Total counts every row.
                            // Example: Types M, S, P, P give Messages 1, SMSs 1, Positions 2,
                            // Total 4.
                            if (row["Type"].ToString() == "M")
                            {
                                this.Messages++;
                            }
                            else if (row["Type"].ToString() == "S")
                            {
                                this.SMSs++;
                            }
                            else
                            {
                                this.Positions++;
                            }
                            this.Total++;
                            // DBNull fields become sentinel values rather than nulls: -999 for
                            // latitude and longitude, -1 for speed, altitude and bearing, and ""
                            // for a missing callsign. Registration, Message and Type go through
                            // ToString, so DBNull there becomes "".
                            this.Add(new cAirtimeItemized(row["Registration"].ToString(),
                                                        row["Callsign"] == DBNull.Value ? "" : row["Callsign"].ToString(),
                                                        (eAirtimeChannel)Convert.ToInt32(row["Airtime_Type_ID"]),
                                                        cGeneralFunctions.ConvertCultureDateTime(row["Date"]),
                                                        row["Latitude"] == DBNull.Value ? -999f : cGeneralFunctions.ConvertCultureSingle(row["Latitude"]),
                                                        row["Longitude"] == DBNull.Value ? -999f : cGeneralFunctions.ConvertCultureSingle(row["Longitude"]),
                                                        row["Speed"] == DBNull.Value ? -1f : cGeneralFunctions.ConvertCultureSingle(row["Speed"]),
                                                        row["Altitude"] == DBNull.Value ? -1f : cGeneralFunctions.ConvertCultureSingle(row["Altitude"]),
                                                        row["Bearing"] == DBNull.Value ? -1 : Convert.ToInt32(row["Bearing"]),
                                                        row["Message"].ToString(),
                                                        row["Type"].ToString()));

                        }
                    }
                }
                else //use webservices
                {

                    // The report is requested with the subscription key and the same client,
                    // aircraft and dates as the database path. Here the aircraft id is passed
                    // as-is, even when it is zero or less.
                    string xml = WS.reportAirtimeItemized(cGeneralFunctions.Subscription.Key, pReport.ClientId, pReport.AircraftId, pStartDate, pEndDate);

                    // A null reply leaves the list empty with all counters at zero, and no
                    // exception is raised.
                    if (xml != null)
                    {
                        // An "ERROR:" reply takes one of three routes. If it has no "Unable to
                        // find" and no "timeout", it is thrown. If it has "timeout" but no "Unable
                        // to find", the constructor returns with an empty list. If it has "Unable
                        // to find", the code logs on again and repeats the request once.
                        if (xml.IndexOf("ERROR:") != -1)
                        {
                            //will throw the timeout error
                            if (xml.IndexOf("Unable to find") == -1)
                            {
                                if (xml.IndexOf("timeout") == -1)
                                {
                                    // This exception is caught by the method's own catch and
                                    // wrapped again, so callers see it as the InnerException.
                                    throw new Exception("Error in cAirtimeSummaries constructor - " + xml);
                                }
                                else
                                {
                                    // Returning here still yields a usable, empty collection;
                                    // callers cannot tell it apart from a report with no rows.
                                    return;
                                }
                            }
                            //try logging back on...
                            WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

                            //...and reattempting
                            xml = WS.reportAirtimeItemized(cGeneralFunctions.Subscription.Key, pReport.ClientId, pReport.AircraftId, pStartDate, pEndDate);
                        }

                        // The retried reply is not checked for "ERROR:" again. If it is not valid
                        // XML, LoadXml throws and the outer catch wraps the exception.
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(xml);

                        // Only "row" elements directly under the document element are read. Each
                        // must carry every attribute used below, since a missing attribute makes
                        // .Value throw a NullReferenceException.
                        foreach (XmlNode node in doc.DocumentElement.SelectNodes("row"))
                        {
                            //define private variables out here, 
                            //sometimes the below get read as empty so parse string here
                            string reg = node.Attributes["Registration"].Value;
                            string callsign = node.Attributes["Callsign"].Value;
                            // The second arguments passed to GetDefNodeValue here, "2" for the
                            // channel, "-999" for the coordinates and "-1" for speed and altitude,
                            // match the sentinels the database path uses for DBNull.
                            eAirtimeChannel channel = (eAirtimeChannel)Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(node.Attributes["Airtime_Type_ID"].Value, "2"));
                            DateTime date = cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefNodeValue(node.Attributes["Date"].Value, new DateTime().ToString()));
                            float lat = cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(node.Attributes["Latitude"].Value, "-999"));
                            float lon = cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(node.Attributes["Longitude"].Value, "-999"));
                            float spd = cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(node.Attributes["Speed"].Value, "-1"));
                            float alt = cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(node.Attributes["Altitude"].Value, "-1"));
                            // Bearing is parsed as a float before Convert.ToInt32, which rounds
                            // half to even. Example: "271.6" becomes 272 and "270.5" becomes 270.
                            // The second argument here is "0", whereas the database path stores -1
                            // for a null bearing.
                            int bea = Convert.ToInt32(cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(node.Attributes["Bearing"].Value, "0")));
                            string msg = node.Attributes["Message"].Value;
                            string type = node.Attributes["Type"].Value;
                            // Same counting rule as the database path: M, S, and everything else
                            // as a position.
                            if (type == "M")
                            {
                                this.Messages++;
                            }
                            else if (type == "S")
                            {
                                this.SMSs++;
                            }
                            else
                            {
                                this.Positions++;
                            }
                            this.Total++;

                            this.Add(new cAirtimeItemized(reg
                                                    , callsign
                                                    , channel
                                                    , date
                                                    , lat
                                                    , lon
                                                    , spd
                                                    , alt
                                                    , bea
                                                    , msg
                                                    , type));


                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Every failure, including the ones thrown above, is wrapped with the client, the
                // date range and whether the database or the web service was used. The original
                // error is kept as InnerException.
                throw new Exception("Exception in cAirtimeSummaries constructor for client " + pReport.Client + " between " + pStartDate.ToString() + " and " + pEndDate.ToString()
                    + (pSQLConnection != "" ? " via SQL" : " via web service")
                    , ex);
            }


        }
        #endregion

        #region Public Member Variables

        /// <summary>
        /// After construction, Total equals Positions + Messages + SMSs, because each row raises
        /// Total and exactly one of the other three.
        /// </summary>
        public int Positions;
        public int Messages;
        public int SMSs;
        public int Total;

        #endregion

        #region Private Member Variables

        private System.ComponentModel.ListChangedEventHandler onListChanged;

        #endregion

        #region IBindingList Members
        /// <summary>
        /// The list is exposed to bound controls as read-only: no edit, add or remove.
        /// </summary>
        bool System.ComponentModel.IBindingList.AllowEdit
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.AllowNew
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.AllowRemove
        {
            get { return false; }
        }

        /// <summary>
        /// Subscribers are combined into onListChanged, and unsubscribing removes only the matching
        /// delegate.
        /// </summary>
        public event System.ComponentModel.ListChangedEventHandler ListChanged
        {
            add
            {
                onListChanged = (ListChangedEventHandler)Delegate.Combine(onListChanged, value);
            }
            remove
            {
                onListChanged = (ListChangedEventHandler)Delegate.Remove(onListChanged, value);
            }
        }

        /// <summary>
        /// Bound grids cannot create rows, matching AllowNew being false.
        /// </summary>
        object System.ComponentModel.IBindingList.AddNew()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Callers must check SupportsSorting, which is false, before touching the sort members;
        /// each of those throws NotSupportedException.
        /// </summary>
        bool System.ComponentModel.IBindingList.IsSorted
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        bool System.ComponentModel.IBindingList.SupportsChangeNotification
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.SupportsSearching
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.SupportsSorting
        {
            get { return false; }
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

        void System.ComponentModel.IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void System.ComponentModel.IBindingList.ApplySort(PropertyDescriptor property,
               ListSortDirection direction)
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

        #region IRelationList Members
        /// <summary>
        /// With RelationCount at zero, a DevExpress grid shows no detail levels, so the other
        /// IRelationList members return empty results.
        /// </summary>
        string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        int DevExpress.Data.IRelationList.RelationCount
        {
            get { return 0; }
        }
        IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }
        #endregion
    }
    #endregion

    #region Flight Schedule Waypoint Entity

    /// <summary>
    /// Object to represent a waypoint against a flight schedule item
    /// </summary>
    [Serializable]
    public class cFlightScheduleWaypoint : IComparable
    {
        #region Class Constructors

        /// <summary>
        /// Used for blank waypoints, for example from the collection's AddNew or a failed indexer
        /// lookup. The id stays 0, the times stay DateTime.MinValue and the state starts as New, so
        /// the setters do not switch it to Dirty.
        /// </summary>
        public cFlightScheduleWaypoint(cFlightScheduleItem pParent)
        {
            this._parent = pParent;
            this._state = eState.New;
        }
        /// <summary>
        /// Sets every field directly, without going through the setters, so the given pState is
        /// kept exactly. The loading constructor of cFlightScheduleWaypoints passes Clean.
        /// </summary>
        public cFlightScheduleWaypoint(int pId, cFlightScheduleItem pParent, cKnownLocation pWaypoint, int pSequence
                                    , DateTime pPlannedArrival, float pPlannedArrivalTZ, string pNotes, eWaypointStatus pStatus
                                    , DateTime pActualArrival, eState pState)
        {
            this._id = pId;
            this._parent = pParent;
            this._waypoint = pWaypoint;
            this._sequence = pSequence;
            this._plannedArrival = pPlannedArrival;
            this._plannedArrivalTZ = pPlannedArrivalTZ;
            this._notes = pNotes;
            this._status = pStatus;
            this._actualArrival = pActualArrival;
            this._state = pState;
        }

        #endregion

        #region Public Static Functions
        #endregion

        #region Public Member Variables

        public int Id
        {
            get { return this._id; }
        }
        public cFlightScheduleItem Parent
        {
            get { return this._parent; }
            set { this._parent = value; }
        }
        /// <summary>
        /// get the waypoint's position in the sequence as a string
        /// </summary>
        public string Description
        {
            get
            {
                // Throws when WaypointObj is null. Example: Sequence 3 at a location described
                // "Base" gives "WP3: Base".
                return "WP" + this.Sequence.ToString() + ": " + this.WaypointObj.Description;
            }
        }
        /// <summary>
        /// the waypoint's position in the sequence
        /// </summary>
        public int Sequence
        {
            get { return this._sequence; }
            set
            {
                // This dirty-marking rule is shared by every setter below. A real change moves
                // Clean or Dirty to Dirty, while New and Delete are kept so that Persist still
                // creates or erases the waypoint. Assigning the same value leaves the state
                // unchanged.
                if (this._sequence != value
                     && this._state != eState.Delete && this._state != eState.New)
                {
                    this._state = eState.Dirty; //this will signal the business object that recalc stats are needed
                }

                this._sequence = value;

            }
        }
        /// <summary>
        /// the waypoint
        /// </summary>
        public cKnownLocation WaypointObj
        {
            get { return this._waypoint; }
            set
            {
                // Locations are compared by Id, not by reference. Going from null to a location,
                // from a location to null, or between different Ids counts as a change; swapping
                // in another object with the same Id does not.
                if ((this._waypoint == null && value != null)
                        || this._waypoint != null && (value == null || this._waypoint.Id != value.Id))
                {
                    if (this._state != eState.Delete && this._state != eState.New)
                    {
                        this._state = eState.Dirty; //this will signal the business object that recalc stats are needed
                    }
                }

                this._waypoint = value;
            }
        }
        /// <summary>
        /// the description of the waypoint to visit
        /// </summary>
        public string Waypoint
        {
            get
            {
                // Unlike Description, this tolerates a missing location. A location with Id 0 is
                // also shown as "".
                if (this._waypoint == null || this._waypoint.Id == 0)
                {
                    return "";
                }
                else
                {
                    return this._waypoint.Description;
                }
            }
        }
        /// <summary>
        /// planned arrival time as a datetime
        /// </summary>
        public DateTime PlannedArrival
        {
            get { return this._plannedArrival; }
            set
            {
                if (this._plannedArrival != value
                    && this._state != eState.Delete && this._state != eState.New)
                {
                    this._state = eState.Dirty; //this will signal the business object that recalc stats are needed
                }
                this._plannedArrival = value;
            }
        }
        /// <summary>
        /// planned arrival time as a string
        /// </summary>
        public string PlannedArrivalStr
        {
            get
            {
                // Any planned arrival before the fixed cutoff date, including DateTime.MinValue as
                // loaded from an empty Planned_Arrival, is shown as "". The same cutoff is used by
                // every time string below.
                if (this.PlannedArrival < new DateTime(2007, 1, 1))
                {
                    return "";
                }
                else
                {
                    return this.PlannedArrival.ToString();
                }
            }
        }
        public string PlannedArrivalShortStr
        {
            get
            {
                if (this.PlannedArrival < new DateTime(2007, 1, 1))
                {
                    return "";
                }
                else
                {
                    return this.PlannedArrival.ToShortDateString();
                }
            }
        }
        /// <summary>
        /// planned arrival time as a string - local timezone
        /// </summary>
        public string PlannedArrivalTimeStr
        {
            get
            {
                if (this.PlannedArrival < new DateTime(2007, 1, 1))
                {
                    return "";
                }
                else
                {
                    // The offset comes from the location's Timezone, or 0 without a location;
                    // PlannedArrivalTZ is not used here. Both this and the actual-arrival string
                    // need a non-null Parent for OperationDate and UseLocalTime.
                    double timezone = this._waypoint == null ? (float)0 : this._waypoint.Timezone;

                    return cGeneralFunctions.GetFlightScheduleTime(PlannedArrival, timezone, _parent.OperationDate, _parent.UseLocalTime, false);
                }
            }
        }
        /// <summary>
        /// planned arrival time as a string - zulu. Always, even if parent flight schedule is localtime
        /// </summary>
        public string PlannedArrivalTimeStrZulu
        {
            get
            {
                if (this.PlannedArrival < new DateTime(2007, 1, 1))
                {
                    return "";
                }
                else
                {
                    // A zero offset with UseLocalTime forced to false gives the zulu form whatever
                    // the parent's setting. The last argument is false, as in
                    // PlannedArrivalTimeStr.
                    return cGeneralFunctions.GetFlightScheduleTime(this.PlannedArrival, (double)0, this.Parent.OperationDate, false, false);
                }
            }
        }
        /// <summary>
        /// The timezone differential of the planned arrival time
        /// </summary>
        public float PlannedArrivalTZ
        {
            get { return this._plannedArrivalTZ; }
            set
            {
                if (this._plannedArrivalTZ != value
                    && this._state != eState.Delete && this._state != eState.New)
                {
                    this._state = eState.Dirty; //this will signal the business object that recalc stats are needed
                }

                this._plannedArrivalTZ = value;
            }
        }
        /// <summary>
        /// actual waypoint arrival time. DateTime '1/1/0001' if not available
        /// </summary>
        public DateTime ActualArrival
        {
            get { return this._actualArrival; }
            set
            {
                if (this._actualArrival != value
                    && this._state != eState.Delete && this._state != eState.New)
                {
                    this._state = eState.Dirty; //this will signal the business object that recalc stats are needed
                }
                this._actualArrival = value;
            }
        }
        /// <summary>
        /// actual waypoint arrival time. will be "n/a" if waypoint cancelled, "" if no arrival time
        /// </summary>
        public string ActualArrivalTimeStr
        {
            get
            {
                // With no actual arrival, a cancelled waypoint shows "n/a" and any other status
                // shows "". This is the same test ArrivalDifference uses to decide whether a time
                // is missing.
                if (this.ActualArrival < new DateTime(2007, 1, 1))
                {
                    return this.Status == eWaypointStatus.Cancelled ? "n/a" : "";
                }
                else
                {
                    double timezone = this._waypoint == null ? 0F : this._waypoint.Timezone;

                    // Same formatting as the planned time, except that the last argument is true.
                    return cGeneralFunctions.GetFlightScheduleTime(this.ActualArrival, timezone, this.Parent.OperationDate, this.Parent.UseLocalTime, true);

                }


            }
            set
            {
            }
        }
        /// <summary>
        /// difference between arrival and expected in string format
        /// </summary>
        public string ArrivalDifference
        {
            get
            {
                // Cancellation is checked first, so a cancelled waypoint shows its status text
                // even when neither time is set.
                if (_status == eWaypointStatus.Cancelled)
                {
                    return cGeneralFunctions.ConvertWaypointStatus(_status, false);
                }
                // Both times must be displayable. Since ActualArrivalTimeStr is "n/a" only for
                // cancelled waypoints, which were handled above, this covers every missing time.
                if (this.PlannedArrivalTimeStr == "" || this.ActualArrivalTimeStr == "")
                {
                    return "";
                }

                // Example: minutes 8 gives "8 min late", -5 gives "5 min early", and 0 gives "on
                // time".
                int minutes = this.ArrivalDifferenceObj;

                if (minutes == 0)
                {
                    return "on time";
                }
                else
                {
                    return Math.Abs(minutes).ToString() + " min " + (minutes > 0 ? "late" : "early");
                }

            }
        }
        /// <summary>
        /// difference between arrival and expected as an integer, in minutes
        /// </summary>
        public int ArrivalDifferenceObj
        {
            get
            {
                // Returns 0 both for an on-time arrival and for a missing time. ArrivalDifference
                // checks the strings first to tell these apart.
                if (this.PlannedArrivalTimeStr == "" || this.ActualArrivalTimeStr == "")
                {
                    return 0;
                }
                else
                {
                    // The subtraction uses the stored DateTime values, not the timezone-adjusted
                    // strings. Math.Round uses banker's rounding. Example: planned 10:00:00 and
                    // actual 10:07:40 give 7.67 minutes, which becomes 8; a delta of 2.5 minutes
                    // becomes 2.
                    TimeSpan delta = this._actualArrival - this._plannedArrival;

                    return (int)Math.Round(delta.TotalMinutes, 0);

                }
            }
        }
        /// <summary>
        /// Any notes about the waypoint
        /// </summary>
        public string Notes
        {
            get { return this._notes; }
            set
            {
                if (this._notes != value
                    && this._state != eState.Delete && this._state != eState.New)
                {
                    this._state = eState.Dirty; //this will signal the business object that recalc stats are needed
                }
                this._notes = value;
            }
        }
        /// <summary>
        /// Status of the waypoint as an enumerated type
        /// </summary>
        public eWaypointStatus Status
        {
            get { return this._status; }
            set
            {
                if (this._status != value
                    && this._state != eState.Delete && this._state != eState.New)
                {
                    this._state = eState.Dirty; //this will signal the business object that recalc stats are needed
                }
                this._status = value;
            }
        }
        /// <summary>
        /// Indicates the current state of the object instance
        /// </summary>
        public eState State
        {
            // Unlike the other setters, this assigns directly with no checks. Among the members
            // shown, it is the only way to move an existing waypoint to Delete or back to Clean.
            get { return this._state; }
            set { this._state = value; }
        }

        #endregion

        #region Public Member Functions


        /// <summary>
        /// Indicate whether there are changes to be persisted
        /// </summary>
        /// <returns></returns>
        public bool HasChanges()
        {
            // New, Dirty and Delete all count as changes; only Clean does not.
            if (_state != eState.Clean)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Persist this object back to the database
        /// </summary>
        /// <param name="pUpdateServer"></param>
        /// <param name="pSQLConnection"></param>
        /// <returns></returns>
        public bool Persist(bool pUpdateServer, string pSQLConnection = "")
        {
            try
            {
                // A waypoint in the Delete state is erased on the server; every other state, Clean
                // included, is sent as an insert or update.
                if (this._state == eState.Delete)
                {
                    try
                    {
                        // Only an _id of -1 or less skips the erase call. A waypoint built with
                        // just a parent has _id 0, so it is still sent.
                        if (this._id > -1) WS.eraseFlightScheduleWaypoint(cGeneralFunctions.Subscription.Key, this._id);
                    }
                    catch (Exception ex)
                    {
                        // The exception text is searched for "Unable to find"; only then does the
                        // code log on again and repeat the erase once. Any other failure, or a
                        // failure of the retry, goes to the outer handlers.
                        if (ex.ToString().IndexOf("Unable to find") == -1)
                        {
                            throw ex;
                        }
                        else
                        {
                            //try logging back on...
                            WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

                            //...and reattempting
                            WS.eraseFlightScheduleWaypoint(cGeneralFunctions.Subscription.Key, this._id);
                        }
                    }
                }
                else
                {
                    try
                    {
                        // The id the service returns replaces _id, so a new waypoint gets its
                        // server id here. _state is not reset to Clean, so HasChanges stays true
                        // after a successful save. A waypoint with no location, as loaded from
                        // an empty Location_ID, is sent as -1, as a schedule's missing origin is.
                        this._id = WS.maintFlightScheduleWaypoint(cGeneralFunctions.Subscription.Key, this._id, this._parent.Id, this._waypoint == null ? -1 : this._waypoint.Id
                                                                , this._sequence, this._plannedArrival, this._plannedArrivalTZ
                                                                , this._notes, cGeneralFunctions.ConvertWaypointStatus(this._status, true)
                                                                , this._actualArrival);

                    }
                    catch (Exception ex)
                    {
                        // Same recovery as the delete branch: log on again and repeat the save
                        // once, keeping the returned id.
                        if (ex.ToString().IndexOf("Unable to find") == -1)
                        {
                            throw ex;
                        }
                        else
                        {
                            //try logging back on...
                            WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

                            //...and reattempting
                            this._id = WS.maintFlightScheduleWaypoint(cGeneralFunctions.Subscription.Key, this._id, this._parent.Id, this._waypoint == null ? -1 : this._waypoint.Id
                                                                , this._sequence, this._plannedArrival, this._plannedArrivalTZ
                                                                , this._notes, cGeneralFunctions.ConvertWaypointStatus(this._status, true)
                                                                , this._actualArrival);
                        }
                    }
                }
                // Reached only when the service call, or its single retry, completed without
                // throwing.
                return true;
            }
            catch (PrimaryKeyViolationException ex)
            {
                // Key violations are logged and reported as false, so the collection's Persist can
                // carry on with the remaining waypoints.
                cGeneralFunctions.WriteError("Error in cFlightScheduleWaypoint.Persist - {0}", ex.ToString());
                return false;
            }
            catch (ForeignKeyViolationException ex)
            {
                cGeneralFunctions.WriteError("Error in cFlightScheduleWaypoint.Persist - {0}", ex.ToString());
                return false;
            }
            catch (Exception ex)
            {
                // Every other failure is logged and rethrown with its stack kept. This stops the
                // collection's Persist loop at this item.
                cGeneralFunctions.WriteError("Error in cFlightScheduleWaypoint.Persist - {0}", ex.ToString());
                throw;
            }
        }
        /// <summary>
        /// Compare objects based on Sequence, then planned arrival.
        /// </summary>
        /// <param name="obj">
        /// An cFlightScheduleWaypoint object to compare
        /// </param>
        /// <returns>
        /// Returns an integer indicating whether the object
        /// is greater than (1), equal to (0), or is less 
        /// than (-1) the compared object
        /// </returns>
        public int CompareTo(object obj)
        {
            // Orders waypoints by Sequence, and by PlannedArrival when the Sequence values are
            // equal. Example: two waypoints with Sequence 2 planned at 08:00 and 09:00 give -1. An
            // argument that is not a cFlightScheduleWaypoint throws on the cast, and null throws
            // on the property read.
            int x = this.Sequence;
            if (x.CompareTo(((cFlightScheduleWaypoint)obj).Sequence) == 0)
            {
                return this.PlannedArrival.CompareTo(((cFlightScheduleWaypoint)obj).PlannedArrival);
            }
            else
            {
                return this.Sequence.CompareTo(((cFlightScheduleWaypoint)obj).Sequence);
            }
        }

        #endregion

        #region Private Member Variables

        private int _id;
        private cFlightScheduleItem _parent;
        private cKnownLocation _waypoint;
        private int _sequence;
        private DateTime _plannedArrival;
        private float _plannedArrivalTZ;
        private string _notes;
        private eWaypointStatus _status;
        private DateTime _actualArrival;

        private eState _state;
        
        #endregion
    }
    #endregion

    #region Flight Schedule Waypoint Collection
    /// <summary>
    /// special collection of DordaVia waypoints against a flight schedule item. Also knows how to save itself back down as a mass operation
    /// </summary>
    [Serializable]
    public class cFlightScheduleWaypoints : ArrayList, IBindingList, DevExpress.Data.IRelationList
    {
        #region Class Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public cFlightScheduleWaypoints()
        {

        }
        /// <summary>
        /// Constructor to load collection with all the waypoints of an existing flight schedule item
        /// </summary>
        /// <param name="pFlightScheduleItem"> Parent flight schedule item</param>
        /// <param name="pLocations"> collection of locations available on system</param>
        /// <param name="pSQLConnection">SQL database connection</param>
        public cFlightScheduleWaypoints(cFlightScheduleItem pFlightScheduleItem, cKnownLocations pLocations, string pSQLConnection)
        {
            // A null item is rejected before any call is made.
            if (pFlightScheduleItem == null)
            {
                throw new Exception("Invalid parameter - pFlightScheduleItem is null");
            }

            // An item with Id 0 yields an empty collection without calling
            // fetchFlightScheduleWaypoint.
            if (pFlightScheduleItem.Id == 0) { return; }

            string xml =WS.fetchFlightScheduleWaypoint(cGeneralFunctions.Subscription.Key, pFlightScheduleItem.Id);

            if (xml != null)
            {
                // The same error routes as the airtime report: other errors throw, a "timeout"
                // returns an empty collection, and "Unable to find" logs on again and retries once
                // without re-checking the reply.
                if (xml.IndexOf("ERROR:") != -1)
                {
                    //will throw the timeout error
                    if (xml.IndexOf("Unable to find") == -1)
                    {
                        if (xml.IndexOf("timeout") == -1)
                        {
                            throw new Exception("Error in cFlightScheduleWaypoints constructor - [" + pFlightScheduleItem.Id.ToString() + "] - " + xml);
                        }
                        else
                        {
                            return;
                        }
                    }
                    //try logging back on...
                    WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

                    //...and reattempting
                    xml = WS.fetchFlightScheduleWaypoint(cGeneralFunctions.Subscription.Key, pFlightScheduleItem.Id);
                }

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);

                foreach (XmlNode node in doc.DocumentElement.SelectNodes("row"))
                {
                    // Empty times load as DateTime.MinValue, which the display strings treat as
                    // missing because it is before their cutoff. An empty Planned_Arrival_TZ loads
                    // as 0 and an empty Location_ID as a null location; otherwise the location is
                    // looked up in pLocations by its id text. Each waypoint is built Clean, so
                    // freshly loaded data reports no changes.
                    DateTime actualArrival = node.Attributes["Actual_Arrival"].Value == "" ? DateTime.MinValue : cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Actual_Arrival"].Value);
                    this.Add(new cFlightScheduleWaypoint(Convert.ToInt32(node.Attributes["Waypoint_ID"].Value)
                            , pFlightScheduleItem
                            , node.Attributes["Location_ID"].Value == "" ? null : pLocations[node.Attributes["Location_ID"].Value]
                            , Convert.ToInt32(node.Attributes["Sequence"].Value)
                            , node.Attributes["Planned_Arrival"].Value == "" ? DateTime.MinValue : cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Planned_Arrival"].Value)
                            , node.Attributes["Planned_Arrival_TZ"].Value == "" ? (float)0 : cGeneralFunctions.ConvertCultureSingle(node.Attributes["Planned_Arrival_TZ"].Value)
                            , node.Attributes["Notes"].Value
                            , cGeneralFunctions.ConvertWaypointStatus(node.Attributes["Status"].Value)
                            , actualArrival
                            , eState.Clean)
                        );
                }
            }


        }

        #endregion

        #region Public Static Functions
        #endregion

        #region Public Member Variables
        /// <summary>
        /// set this collection's parent object  
        /// </summary>
        public cFlightScheduleItem Parent
        {
            // Write-only: pushes the new parent into every waypoint already in the list. It does
            // not change any waypoint's state, and waypoints added later are not updated.
            set
            {
                foreach (cFlightScheduleWaypoint pWaypoint in this)
                {
                    pWaypoint.Parent = value;
                }
            }
        }
        /// <summary>
        /// read-only: returns the current waypoint, or null if at first waypoint or in a bee-line (direct) to the destination
        /// </summary>
        public cFlightScheduleWaypoint CurrentWaypoint
        {
            get
            {
                if (this.Count > 0)
                {
                    // Sorting reorders the collection itself through CompareTo, so reading this
                    // property changes the order seen by bound controls and index-based callers.
                    this.Sort();
                    foreach (cFlightScheduleWaypoint item in this)
                    {
                        // The first Enroute waypoint in Sequence order wins; null means none is
                        // Enroute or the list is empty.
                        if (item.Status == eWaypointStatus.Enroute)
                        {
                            return item;
                        }
                    }
                    return null;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// read-only: returns the next waypoint, or null if previous waypoint is the last waypoint
        /// </summary>
        public cFlightScheduleWaypoint NextWaypoint
        {
            get
            {
                if (this.Count > 0)
                {
                    this.Sort();
                    foreach (cFlightScheduleWaypoint item in this)
                    {
                        // Also sorts the list in place, then returns the first NextLeg waypoint,
                        // or null if there is none.
                        if (item.Status == eWaypointStatus.NextLeg)
                        {
                            return item;
                        }
                    }
                    return null;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Indexer to help locate waypoints within the collection by id or sequence
        /// </summary>
        public cFlightScheduleWaypoint this[string itemKey]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                {
                    // A key matches either the Id or the Sequence as text, and the first match in
                    // list order wins. Example: with key "3", a waypoint earlier in the list with
                    // Sequence 3 is returned before a later one with Id 3.
                    if (((cFlightScheduleWaypoint)this[i]).Id.ToString() == itemKey
                        || ((cFlightScheduleWaypoint)this[i]).Sequence.ToString() == itemKey)
                    {
                        return (cFlightScheduleWaypoint)this[i];
                    }
                }
                // Never returns null. A miss gives a new, parentless waypoint in the New state
                // that is not added to the collection.
                return new cFlightScheduleWaypoint(null);
            }

        }
        #endregion

        #region Private Member Variables

        private System.ComponentModel.ListChangedEventHandler onListChanged;

        #endregion

        #region Public Member Functions


        /// <summary>
        /// identify whether any child item has changes that need to be persisted
        /// </summary>
        /// <returns></returns>
        public bool HasChanges()
        {
            // Stops at the first waypoint whose state is not Clean.
            for (int i = 0; i < this.Count; i++)
            {
                if (((cFlightScheduleWaypoint)this[i]).HasChanges())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// iterate through all instances in the collection and call each one's 
        /// own Delete-New-DirtyPersist function
        /// </summary>
        /// <returns>true is success, false if failure</returns>
        public bool Persist(bool pUpdateServer, string pSQLConnection)
        {
            bool result = true;

            // The index only advances when the current item stays in the list, because RemoveAt
            // shifts the next item into position i. Example: with [A Delete, B Dirty], A is erased
            // and removed, B moves to index 0 and is saved, then the loop ends.
            for (int i = 0; i < this.Count; )
            {
                cFlightScheduleWaypoint pWaypoint = this[i] as cFlightScheduleWaypoint;

                //keep concurrent result trace
                result = result & pWaypoint.Persist(pUpdateServer, pSQLConnection);

                // State is read after Persist. Delete is never cleared there, so every erased
                // waypoint is removed from the list, even when its Persist returned false.
                if (pWaypoint.State == eState.Delete)
                {
                    this.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
            return result;
        }

        #endregion

        #region IBindingList Members
        /// <summary>
        /// Bound grids may edit and add waypoints but cannot remove them directly. Removal goes
        /// through setting State to Delete and then calling Persist.
        /// </summary>
        bool System.ComponentModel.IBindingList.AllowEdit
        {
            get { return true; }
        }

        bool System.ComponentModel.IBindingList.AllowNew
        {
            get { return true; }
        }

        bool System.ComponentModel.IBindingList.AllowRemove
        {
            get { return false; }
        }

        public event System.ComponentModel.ListChangedEventHandler ListChanged
        {
            add
            {
                onListChanged = (ListChangedEventHandler)Delegate.Combine(onListChanged, value);
            }
            remove
            {
                onListChanged = (ListChangedEventHandler)Delegate.Remove(onListChanged, value);
            }
        }

        object System.ComponentModel.IBindingList.AddNew()
        {
            // The new waypoint has no parent. Parent must be set, for example through the
            // collection's Parent setter, before Persist, which reads the parent's Id.
            cFlightScheduleWaypoint pWaypoint = new cFlightScheduleWaypoint(null);
            this.Add(pWaypoint);
            return pWaypoint;
        }

        /// <summary>
        /// As in the airtime list, every sort and search member throws, and SupportsSorting and
        /// SupportsSearching report false.
        /// </summary>
        bool System.ComponentModel.IBindingList.IsSorted
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        bool System.ComponentModel.IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }

        bool System.ComponentModel.IBindingList.SupportsSearching
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.SupportsSorting
        {
            get { return false; }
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

        void System.ComponentModel.IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void System.ComponentModel.IBindingList.ApplySort(PropertyDescriptor property,
               ListSortDirection direction)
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

        #region IRelationList Members
        /// <summary>
        /// No master-detail relations are exposed, so DevExpress grids show waypoints as a flat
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
        IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }
        #endregion
    }
    #endregion

}
