/*
 * Holds a fleet of cAircraft objects as a bindable ArrayList, filled from web service XML or from
 * SQL Server rows and kept in step with the local database. The merged Positions, LogData and
 * FlightSchedules properties rebuild their result from every aircraft on each read.
 * CalculateBounds reads them to widen a latitude/longitude box kept in shared fields, and RouteMap
 * uses that box to create its cached map. ProcessWebservice matches server rows to loaded aircraft
 * and persists them. Several setters push one value to every aircraft, and the string indexer
 * returns an unattached empty cAircraft on a miss, so callers test its AircraftId.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using ICSharpCode.SharpZipLib.Zip;

namespace DordaVia
{
    /// <summary>
    /// Elements are expected to be cAircraft: the loops and casts below assume it, and a foreach
    /// over a foreign element type fails with InvalidCastException. Both IBindingList and the
    /// DevExpress IRelationList are implemented so grids can bind to the list directly, without
    /// master-detail relations or sorting.
    /// </summary>
    [Serializable()]
    public class cAircrafts : ArrayList, IBindingList, IRelationList
    {
        #region Declarations

        /// <summary>
        /// Backing delegate for the ListChanged event. It is invoked only through OnListChanged,
        /// which in this class is called from Update.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// Cached map created on first read of RouteMap from the computed bounds. It is rebuilt
        /// only while null, so a new value through the RouteMap setter replaces it outright.
        /// </summary>
        private cRouteMap _routeMap;
        /// <summary>
        /// Set only by the database constructor's non-direct branch; every other construction path
        /// leaves it at 0.
        /// </summary>
        private int _subscriptionId;
        /// <summary>
        /// The four bound fields start inverted (top -90, bottom 90, left 180, right -180), so the
        /// first real coordinate moves each edge. The getters treat this exact starting pair as
        /// "not yet computed" and call CalculateBounds. If no coordinate is found, the pair stays
        /// as it is and every read recomputes.
        /// </summary>
        private float _flighttop = -90;
        private float _flightbottom = 90;
        private float _flightleft = 180;
        private float _flightright = -180;
        /// <summary>
        /// Newest position time seen by the last merge. The Positions getter resets it before
        /// scanning, while the LogData getter only raises it, so its value depends on which getter
        /// ran last.
        /// </summary>
        private DateTime _lastPosition = new DateTime();
        /// <summary>
        /// Replay settings kept here and copied onto each aircraft by the ReplayTime and
        /// ReplayIndex setters; -1 is the starting index.
        /// </summary>
        private DateTime _replayTime = new DateTime();
        private int _replayIndex = -1;
        /// <summary>
        /// Connection string handed to cRouteMap when the map is first built. An empty string
        /// selects the default database paths used elsewhere in this class.
        /// </summary>
        private string _sqlConnection = "";
        /// <summary>
        /// Merged position count seen at the last RouteMap rebuild. The RouteMap getter compares it
        /// with the current count to decide whether bounds and overlay must be refreshed.
        /// </summary>
        private int _lastPositionCount = -1;
        #endregion

        #region Constructors
        /// <summary>
        /// Creates an empty fleet. SubscriptionId stays 0 and the connection string stays empty, so
        /// a later RouteMap reads from the default connection.
        /// </summary>
        public cAircrafts()
        {
        }
        /// <summary>
        /// Loads the aircraft of one client from the web service. A null response or a timeout
        /// error leaves the list empty. An "Unable to find" error triggers one logon refresh and a
        /// single repeat of the fetch, whose reply goes straight to the XML parser. Any other error
        /// text throws.
        /// </summary>
        public cAircrafts(int pClientId)
        {
            // fetch aircraft details from the server
            string response = ApexServices.WS.fetchClientAircrafts(cGeneralFunctions.Subscription.Key, pClientId);

            // check return code
            if (response != null)
            {
                // The service reports failure inside the returned string rather than by exception,
                // so the text is searched for the "ERROR:" marker.
                if (response.IndexOf("ERROR:") != -1)
                {
                    if (response.IndexOf("Unable to find") != -1)
                    {
                        // Refreshes the logon with the stored subscription id, key token and
                        // phrase before the single repeat of the fetch.
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        // try again
                        response = ApexServices.WS.fetchClientAircrafts(cGeneralFunctions.Subscription.Key, pClientId);
                    }
                    else
                    {
                        // this error should not be possible
                        if (response.IndexOf("timeout") == -1)
                        {
                            // The message carries the client id and the raw service reply, so the
                            // logged error shows what the server said.
                            throw new Exception("Error in cAircrafts constructor - [" + pClientId + "] - " + response);
                        }
                        else
                        {
                            // A timeout ends construction early with an empty but usable
                            // collection rather than an exception.
                            return;
                        }
                    }
                }

                // parse the document and create the objects
                XmlDocument doc = new XmlDocument();
                cDistributionChannel distributor;

                // XmlDocument.LoadXml throws XmlException when the reply is not well-formed XML,
                // and that exception leaves this constructor.
                doc.LoadXml(response);
                int rows = 0;
                // Each "row" element under the root becomes one aircraft. Attributes read through
                // .Value must be present or a NullReferenceException follows. Those passed to
                // GetDefValue carry a fallback string, for example "6" for Position_Interval and
                // "false" for the status flags.
                foreach (XmlNode node in doc.DocumentElement.SelectNodes("row"))
                {
                    // The distribution channel is looked up by the row's Distributor_ID text in
                    // the shared DistributionChannels table.
                    distributor = cGeneralFunctions.DistributionChannels[node.Attributes["Distributor_ID"].Value];
                    // This path fills both registration slots with the Registration attribute,
                    // gives a default last-message date, passes an empty connection string and
                    // marks the item Clean. A Flight_Schedules count above zero becomes true.
                    Add(new cAircraft(this, Convert.ToInt32(node.Attributes["Aircraft_ID"].Value), node.Attributes["Client"].Value, node.Attributes["Client_Group"].Value, node.Attributes["Notes"].Value, node.Attributes["Operator"].Value, node.Attributes["Region"].Value, node.Attributes["Registration"].Value, node.Attributes["Registration"].Value, node.Attributes["CallSign"].Value, node.Attributes["Aircraft_Type"].Value, Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Fixedwing"], "true")), Convert.ToInt32(node.Attributes["Year"].Value), node.Attributes["Serial_Number"].Value, node.Attributes["Unit_ID"].Value, Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Position_Interval"], "6")), Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Current_Subscription"], "false")), Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Flights"], "0")), cGeneralFunctions.GetDefValue(node.Attributes["Last_Message"], "n/a"), new DateTime(), cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Last_Position"], (new DateTime()).ToString())), cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefValue(node.Attributes["Longitude"], "0")), cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefValue(node.Attributes["Latitude"], "0")), cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Expiry_Date"], (new DateTime()).ToString())), (eLicenseType)Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["License_Type"], "0")), Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["In_Flight"], "false")), Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Archived"], "false")), Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Deactivated"], "false")), Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Suspended"], "false")), node.Attributes["Hardware_Model"].Value, node.Attributes["Hardware_Serial"].Value, node.Attributes["Firmware_Version"].Value, cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefValue(node.Attributes["Operational_Timezone"], "0")), (Convert.ToInt32(node.Attributes["Flight_Schedules"].Value) > 0), (eAirtimeChannel)Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Airtime_Type_ID"], "0")), distributor, Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Remaining_Bytes"], "0")), "", eState.Clean));
                    rows++;
                }
            }
        }

        /// <summary>
        /// Loads a subscription's fleet. Outside direct mode it reads SQL Server: an empty
        /// pSQLConnection runs an inline query on the default database, otherwise a stored
        /// procedure on the given connection receives pGetAllData. In direct mode the same data
        /// comes from the web service as XML, using the error handling of the client constructor.
        /// </summary>
        public cAircrafts(string pSQLConnection, int pSubscriptionId, bool pGetAllData)
        {
            // fetch aircraft details from the database
            if (!Config.DirectDataMode)
            {
                // store private variables
                _sqlConnection = pSQLConnection;
                // Only this branch records the subscription id; the direct-mode branch leaves
                // SubscriptionId at 0.
                _subscriptionId = pSubscriptionId;

                // get data from database
                DataSet ds = new DataSet();
                DataTable tbl = new DataTable();
                SqlDataAccess nSQL;

                // The Flight_Schedules column counts today's schedules per aircraft. For 'Ship'
                // rows the operation date is a fixed date and status 'A' is excluded; for others
                // status 'C' and 'L' are excluded and the date is UTC now shifted by
                // Planned_Departure_TZ hours, cut to its day by varchar(11) and moved to noon.
                // Example: zone 10 at 20:00 UTC gives 06:00 next day, so noon of that next day.
                if (pSQLConnection == "")
                    ds = DordaViaDataAccess.DB.ExecuteDataSet("Aircraft", "SELECT a.Aircraft_ID, Registration, CallSign, Aircraft_Type, Fixedwing, Client, Client_Group, Notes, Operator, Region, Year, Serial_Number, Unit_ID, Current_Subscription, Last_Position, Last_Message, Latitude, Longitude, a.Expiry_Date, License_Type, Flights, In_Flight, Archived, Deactivated, Suspended, Hardware_Model, Hardware_Serial, Firmware_Version, Position_Interval, Operational_Timezone, Airtime_Type_ID, Remaining_Bytes, Distributor_ID, Flight_Schedules = (select count(*) from FlightSchedule f where f.Aircraft_ID = a.Aircraft_ID and Operation_Date = case a.Aircraft_Type when 'Ship' then '01 Jan 2010' else dateadd(hh, 12, convert(varchar(11), dateadd(hh, isnull(Planned_Departure_TZ, 0), getutcdate()))) end and ((Aircraft_Type = 'Ship' and Status <> 'A') or (Aircraft_Type <> 'Ship' and Status not in ('C','L')))) FROM Aircraft a INNER JOIN SubscriptionAircraft s ON s.Aircraft_ID = a.Aircraft_ID WHERE Subscription_ID = @SubscriptionID", new SqlParameter("@SubscriptionID", pSubscriptionId));
                else
                {
                    // A non-empty connection string selects a separate SqlDataAccess and the
                    // stored procedure instead of the inline query.
                    nSQL = new SqlDataAccess(pSQLConnection);
                    ds = nSQL.ExecuteSpDataSet("Aircraft", "pAircraft_SubscriptionWeb", new SqlParameter("@SubscriptionID", pSubscriptionId), new SqlParameter("@GetAllData", pGetAllData));
                }

                // parse the data
                tbl = ds.Tables["Aircraft"];
                // An empty table leaves the collection empty and skips the demo persist step
                // below.
                if (tbl.Rows.Count > 0)
                {
                    int idx;
                    DataRow row;
                    cDistributionChannel distributor;
                    cAircraft item;
                    string lastMessage;
                    DateTime lastPositionDate;
                    float longitude;
                    float latitude;
                    bool inFlight;
                    bool isFixedwing;

                    for (idx = 0; idx < tbl.Rows.Count; idx++)
                    {
                        row = tbl.Rows[idx];
                        // Like the XML paths, the distributor comes from the shared
                        // DistributionChannels table, keyed by the Distributor_ID text.
                        distributor = cGeneralFunctions.DistributionChannels[row["Distributor_ID"].ToString()];
                        // Null columns become "" for text, 0 for numbers, 6 for Position_Interval
                        // and false for the status flags, while a null Fixedwing counts as true.
                        // Year, Current_Subscription and Flight_Schedules are converted without a
                        // null check. The first registration slot is left empty and the connection
                        // string is passed through, so each aircraft reads from the same source.
                        item = new cAircraft(this, Convert.ToInt32(row["Aircraft_ID"]), row["Client"].ToString(), row["Client_Group"] == DBNull.Value ? "" : row["Client_Group"].ToString(), row["Notes"] == DBNull.Value ? "" : row["Notes"].ToString(), row["Operator"] == DBNull.Value ? "" : row["Operator"].ToString(), row["Region"] == DBNull.Value ? "" : row["Region"].ToString(), "", row["Registration"].ToString(), row["CallSign"] == DBNull.Value ? "" : row["CallSign"].ToString(), row["Aircraft_Type"].ToString(), row["Fixedwing"] == DBNull.Value || Convert.ToBoolean(row["Fixedwing"]), Convert.ToInt32(row["Year"]), row["Serial_Number"].ToString(), row["Unit_ID"].ToString(), row["Position_Interval"] == DBNull.Value ? 6 : Convert.ToInt32(row["Position_Interval"]), Convert.ToBoolean(row["Current_Subscription"]), row["Flights"] == DBNull.Value ? 0 : Convert.ToInt32(row["Flights"]), row["Last_Message"] == DBNull.Value ? "" : row["Last_Message"].ToString(), new DateTime(), row["Last_Position"] == DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(row["Last_Position"]), row["Longitude"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(row["Longitude"]), row["Latitude"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(row["Latitude"]), row["Expiry_Date"] == DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(row["Expiry_Date"]), (eLicenseType)(row["License_Type"] == DBNull.Value ? 0 : Convert.ToInt32(row["License_Type"])), row["In_Flight"] != DBNull.Value && Convert.ToBoolean(row["In_Flight"]), row["Archived"] != DBNull.Value && Convert.ToBoolean(row["Archived"]), row["Deactivated"] != DBNull.Value && Convert.ToBoolean(row["Deactivated"]), row["Suspended"] != DBNull.Value && Convert.ToBoolean(row["Suspended"]), row["Hardware_Model"] == DBNull.Value ? "" : row["Hardware_Model"].ToString(), row["Hardware_Serial"] == DBNull.Value ? "" : row["Hardware_Serial"].ToString(), row["Firmware_Version"] == DBNull.Value ? "" : row["Firmware_Version"].ToString(), row["Operational_Timezone"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(row["Operational_Timezone"]), Convert.ToInt32(row["Flight_Schedules"]) > 0, (eAirtimeChannel)(row["Airtime_Type_ID"] == DBNull.Value ? 0 : Convert.ToInt32(row["Airtime_Type_ID"])), distributor, row["Remaining_Bytes"] == DBNull.Value ? 0 : Convert.ToInt32(row["Remaining_Bytes"]), pSQLConnection, eState.Clean);
                        // These copies start from the row and are overwritten only by the demo
                        // branch below before being pushed into the item.
                        lastMessage = row["Last_Message"] == DBNull.Value ? "" : row["Last_Message"].ToString();
                        lastPositionDate = row["Last_Position"] == DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(row["Last_Position"]);
                        longitude = row["Longitude"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(row["Longitude"]);
                        latitude = row["Latitude"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(row["Latitude"]);
                        inFlight = row["In_Flight"] != DBNull.Value && Convert.ToBoolean(row["In_Flight"]);
                        isFixedwing = row["Fixedwing"] == DBNull.Value || Convert.ToBoolean(row["Fixedwing"]);

                        // Only for the default database while offline in demo mode: the last
                        // position and last message are rebuilt from the local history tables,
                        // using entries dated before the current UTC time.
                        if (pSQLConnection == "" && !Config.Online && cGeneralFunctions.DemoMode)
                        {
                            // get last activity for this aircraft
                            object result = DordaViaDataAccess.DB.ExecuteScalar("SELECT max(Position_Date) as Last_Position from AircraftPosition where Aircraft_ID = @AircraftID and Position_Date < @Date", new SqlParameter("@AircraftID", row["Aircraft_ID"]), DordaViaDataAccess.DB.NewDateParam("@Date", DateTime.UtcNow));
                            // The newest position before now is fetched only when it differs from
                            // the stored Last_Position. When there is no history or the dates
                            // match, the else branch sets lastPositionDate to the default, which
                            // later stops the item's position fields being overwritten, so they
                            // keep the row's values.
                            if (result != DBNull.Value && lastPositionDate != cGeneralFunctions.ConvertCultureDateTime(result))
                            {
                                lastPositionDate = cGeneralFunctions.ConvertCultureDateTime(result);
                                // Reads speed and coordinates of the position at exactly that
                                // newest date; if no row comes back, the locals keep the row's
                                // coordinates but take the newer date.
                                DataSet positions = DordaViaDataAccess.DB.ExecuteDataSet("Update", "SELECT Speed, Latitude, Longitude from AircraftPosition where Aircraft_ID = @AircraftID and Position_Date = @Date", new SqlParameter("@AircraftID", row["Aircraft_ID"]), DordaViaDataAccess.DB.NewDateParam("@Date", lastPositionDate));
                                if (positions.Tables["Update"].Rows.Count > 0)
                                {
                                    DataRow newRow = positions.Tables["Update"].Rows[0];
                                    longitude = newRow["Longitude"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(newRow["Longitude"]);
                                    latitude = newRow["Latitude"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(newRow["Latitude"]);
                                    // calculate in-flight here
                                    inFlight = false;
                                    if (newRow["Speed"] != DBNull.Value && cGeneralFunctions.ConvertCultureSingle(newRow["Speed"]) > 0)
                                    {
                                        // In-flight threshold depends on the airframe: speed above
                                        // 120 for fixed wing, above 20 otherwise. Example: fixed
                                        // wing at 100 is not in flight, a non-fixed-wing at 25 is.
                                        // Null or zero speed leaves it false.
                                        inFlight = cGeneralFunctions.ConvertCultureSingle(newRow["Speed"]) > (isFixedwing ? 120 : 20);
                                    }
                                }
                            }
                            else
                            {
                                longitude = 0;
                                latitude = 0;
                                inFlight = false;
                                lastPositionDate = new DateTime();
                            }

                            // get last message for this aircraft
                            result = DordaViaDataAccess.DB.ExecuteScalar("SELECT max(Received_Date) as Last_Message from AircraftMessage where Aircraft_ID = @AircraftID and Received_Date < @Date", new SqlParameter("@AircraftID", row["Aircraft_ID"]), DordaViaDataAccess.DB.NewDateParam("@Date", DateTime.UtcNow));
                            // A non-null maximum means at least one message exists before now, so
                            // its text is fetched by that exact date.
                            if (result != DBNull.Value)
                            {
                                object message = DordaViaDataAccess.DB.ExecuteScalar("SELECT Message from AircraftMessage where Aircraft_ID = @AircraftID and Received_Date = @Date", new SqlParameter("@AircraftID", row["Aircraft_ID"]), DordaViaDataAccess.DB.NewDateParam("@Date", cGeneralFunctions.ConvertCultureDateTime(result)));
                                // Result looks like the message text followed by the received
                                // time, converted through the user's preferences, in parentheses.
                                // A null text gives an empty string, which the check below treats
                                // as no message.
                                lastMessage = message == DBNull.Value ? "" : message.ToString() + " (" + cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, cGeneralFunctions.ConvertCultureDateTime(result), "DateTime") + ")";
                            }
                            else
                            {
                                lastMessage = "";
                            }

                            // An empty result never clears an existing message; it only means no
                            // override.
                            if (lastMessage != "")
                            {
                                item.LastMessage = lastMessage;
                            }
                            // The default DateTime marks "nothing newer found", so position,
                            // coordinates and in-flight state are set together or not at all.
                            if (lastPositionDate != new DateTime())
                            {
                                item.LastPositionDate = lastPositionDate;
                                item.Longitude = longitude;
                                item.Latitude = latitude;
                                item.InFlightObj = inFlight;
                            }
                        }
                        // Each item is added after any demo overrides, so the overrides are part
                        // of the item before it enters the list.
                        Add(item);
                    }

                    // Saves the demo overrides back under this subscription when any item reports
                    // changes; HasChanges stops at the first changed item.
                    if (pSQLConnection == "" && !Config.Online && cGeneralFunctions.DemoMode && HasChanges())
                    {
                        this.Persist(pSubscriptionId);
                    }
                }
            }
            else
            {
                // Direct mode: the service returns the same fleet as XML, and pGetAllData is
                // forwarded to it.
                string response = ApexServices.WS.directAircrafts(cGeneralFunctions.Subscription.Key, pSubscriptionId, pGetAllData);
                if (response != null)
                {
                    // check return code
                    if (response.IndexOf("ERROR:") != -1)
                    {
                        if (response.IndexOf("Unable to find") != -1)
                        {
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            // try again
                            response = ApexServices.WS.directAircrafts(cGeneralFunctions.Subscription.Key, pSubscriptionId, pGetAllData);
                        }
                        else
                        {
                            // this error should not be possible
                            if (response.IndexOf("timeout") == -1)
                            {
                                throw new Exception("Error in cAircrafts constructor - [" + pSubscriptionId + "] - " + response);
                            }
                            else
                            {
                                return;
                            }
                        }
                    }

                    // parse the document and create the objects

                    XmlDocument doc = new XmlDocument();
                    cDistributionChannel distributor;
                    DateTime lastPosition;
                    long lastContact;
                    int positionInterval;
                    int falconReportingInterval;

                    doc.LoadXml(response);
                    int rows = 0;
                    falconReportingInterval = cGeneralFunctions.Preferences == null ? 60 : cGeneralFunctions.Preferences.ActivityInterval;
                    foreach (XmlNode node in doc.DocumentElement.SelectNodes("row"))
                    {
                        distributor = cGeneralFunctions.DistributionChannels[node.Attributes["Distributor_ID"].Value];
                        // A missing Last_Position gives the default DateTime rather than an error.
                        lastPosition = cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Last_Position"], (new DateTime()).ToString()));
                        lastContact = (long)DateTime.UtcNow.Subtract(lastPosition).TotalSeconds;
                        // In this path a missing Position_Interval defaults to 180, while the
                        // other load paths default to 6.
                        positionInterval = Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Position_Interval"], "180"));
                        if (node.Attributes["Hardware_Model"].Value == "Falcon")
                        {
                            // For Falcon hardware the stored interval is a code of
                            // eFalconReportingInterval, turned into a numeric interval by
                            // ConvertFalconReportingInterval before the aircraft is built.
                            positionInterval = cGeneralFunctions.ConvertFalconReportingInterval((eFalconReportingInterval) positionInterval);
                        }
                        // Unlike the client constructor, this path leaves the first registration
                        // slot empty and passes the Last_Message_Date attribute instead of a
                        // default date.
                        Add(new cAircraft(this, Convert.ToInt32(node.Attributes["Aircraft_ID"].Value), node.Attributes["Client"].Value, node.Attributes["Client_Group"].Value, node.Attributes["Notes"].Value, node.Attributes["Operator"].Value, node.Attributes["Region"].Value, "", node.Attributes["Registration"].Value, node.Attributes["CallSign"].Value, node.Attributes["Aircraft_Type"].Value, Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Fixedwing"], "true")), Convert.ToInt32(node.Attributes["Year"].Value), node.Attributes["Serial_Number"].Value, node.Attributes["Unit_ID"].Value, positionInterval, Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Current_Subscription"], "false")), Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Flights"], "0")), cGeneralFunctions.GetDefValue(node.Attributes["Last_Message"], "n/a"), cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Last_Message_Date"], (new DateTime()).ToString())), lastPosition, cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefValue(node.Attributes["Longitude"], "0")), cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefValue(node.Attributes["Latitude"], "0")), cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Expiry_Date"], (new DateTime()).ToString())), (eLicenseType)Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["License_Type"], "0")), Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["In_Flight"], "false")), Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Archived"], "false")), Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Deactivated"], "false")), Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Suspended"], "false")), node.Attributes["Hardware_Model"].Value, node.Attributes["Hardware_Serial"].Value, node.Attributes["Firmware_Version"].Value, cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefValue(node.Attributes["Operational_Timezone"], "0")), (Convert.ToInt32(node.Attributes["Flight_Schedules"].Value) > 0), (eAirtimeChannel)Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Airtime_Type_ID"], "0")), distributor, Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Remaining_Bytes"], "0")), "", eState.Clean));
                        rows++;
                    }
                }
            }
        }


        #endregion

        #region Object Functions

        /// <summary>
        /// Runs the pAircraftArchive stored procedure in one transaction outside direct mode; in
        /// direct mode it does nothing. The in-memory aircraft are not changed, so a reload is
        /// needed to see the archived state.
        /// </summary>
        public void Archive()
        {
            if (!Config.DirectDataMode)
            {
                SqlConnection cn = DordaViaDataAccess.DB.GetConnection();
                try
                {
                    // SqlConnection.BeginTransaction throws InvalidOperationException unless the
                    // connection is already open.
                    SqlTransaction tran = cn.BeginTransaction();
                    try
                    {
                        DordaViaDataAccess.DB.ExecuteSpNonQuery(tran, "pAircraftArchive");
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        // A failed rollback is ignored so that the logged and rethrown error is
                        // the original one.
                        try { tran.Rollback(); }
                        catch { }
                        cGeneralFunctions.WriteError("Error in cAircrafts.Archive - {0}", ex.ToString());
                        throw new Exception("Error in cAircrafts.Archive - " + ex.ToString());
                    }
                }
                finally
                {
                    // Disposing closes the connection after either commit or failure, including
                    // when the rethrow above leaves the method.
                    cn.Dispose();
                }
            }
        }

        /// <summary>
        /// With pOnlyOneRequired, returns true once any aircraft meets the licence, and false if
        /// none does. Without it, returns false at the first aircraft that fails, and true if all
        /// pass. An empty list therefore gives false with pOnlyOneRequired and true without it.
        /// Licensing is skipped entirely for DordaVia subscriptions unless Config.ApplyLicensing is
        /// set.
        /// </summary>
        public bool LicenseLevel(eLicenseType pLicenseType, bool pOnlyOneRequired)
        {
            // checks the license level provided. Takes into account the fact
            // if pOnlyOneRequired that as soon as one is true, the whole function returns true.
            // if at least one aircraft met the license, but it is not a mandatory thing, return true
            if (cGeneralFunctions.Subscription.IsDordaVia && !Config.ApplyLicensing)
                return true;

            bool thislicense;

            foreach (cAircraft item in this)
            {
                // Example with three aircraft passing, failing and passing: with pOnlyOneRequired
                // the loop returns true at the first; without it the loop returns false at the
                // second and never reaches the third.
                thislicense = item.LicenseLevel(pLicenseType);
                // if this aircraft doesn't meet the license, can't return true, unless we're talking about something different
                if (!pOnlyOneRequired && !thislicense)
                    return false;
                // if only one aircraft needs to meet a license, and it meets the license, return true
                if (pOnlyOneRequired)
                {
                    if (thislicense)
                        return true;
                }
            }

            // opposite of pOnlyOneRequired
            return !pOnlyOneRequired;
        }

        /// <summary>
        /// Appends the same cAircraft references held by pSource without checking for duplicates
        /// and without raising ListChanged.
        /// </summary>
        public void CopyFrom(cAircrafts pSource)
        {
            foreach (cAircraft item in pSource)
            {
                Add(item);
            }
        }


        #endregion

        #region Properties
        /// <summary>
        /// Write-only. It only affects a map created later; an existing RouteMap keeps the
        /// connection it was built with.
        /// </summary>
        public string SqlConnection
        {
            set
            {
                _sqlConnection = value;
            }
        }
        /// <summary>
        /// SubscriptionId that generated these Aircraft
        /// </summary>
        public int SubscriptionId
        {
            get { return _subscriptionId; }
        }

        /// <summary>
        /// Recomputed on each read by counting aircraft whose InFlightObj is true; an empty fleet
        /// gives 0.
        /// </summary>
        public int InFlight
        {
            get
            {
                int count = 0;
                foreach (cAircraft item in this)
                {
                    if (item.InFlightObj)
                        count++;
                }
                return count;
            }
        }

        /// <summary>
        /// Counts aircraft whose RecentActivityObj is true, recomputed on each read.
        /// </summary>
        public int Active
        {
            get
            {
                int count = 0;
                foreach (cAircraft item in this)
                {
                    if (item.RecentActivityObj)
                        count++;
                }
                return count;
            }
        }

        /// <summary>
        /// Aircraft that are neither deactivated nor archived; suspended aircraft still count.
        /// </summary>
        public int TotalActivated
        {
            get
            {
                int count = 0;
                foreach (cAircraft item in this)
                {
                    if (!item.Deactivated && !item.Archived)
                        count++;
                }
                return count;
            }
        }


        /// <summary>
        /// Top of Positions
        /// </summary>
        public float FlightTop
        {
            // The top and bottom edges are computed lazily: CalculateBounds runs only while both
            // still hold their starting values.
            get
            {
                if (_flighttop == -90 && _flightbottom == 90)
                {
                    CalculateBounds();
                }
                return _flighttop;
            }
        }
        /// <summary>
        /// Left of Positions
        /// </summary>
        public float FlightLeft
        {
            // Left and right use their own pair of starting values, so reading them can trigger
            // CalculateBounds even after the top and bottom are set.
            get
            {
                if (_flightleft == 180 && _flightright == -180)
                {
                    CalculateBounds();
                }
                return _flightleft;
            }
        }
        /// <summary>
        /// Bottom of Positions
        /// </summary>
        public float FlightBottom
        {
            get
            {
                if (_flighttop == -90 && _flightbottom == 90)
                {
                    CalculateBounds();
                }
                return _flightbottom;
            }
        }
        /// <summary>
        /// Right of Positions
        /// </summary>
        public float FlightRight
        {
            get
            {
                if (_flightleft == 180 && _flightright == -180)
                {
                    CalculateBounds();
                }
                return _flightright;
            }
        }
        /// <summary>
        /// Y Co-ordinate relative to image of Top
        /// </summary>
        public float FlightTopXY
        {
            // The image getters widen the box by 2 degrees before mapping: 2 is taken from top and
            // left and added to bottom and right. MapLongLatToImageXY gets true for the left and
            // right edges and false for the top and bottom. Reading RouteMap here can itself rerun
            // CalculateBounds and build the map.
            get
            {
                if (_flighttop == -90 && _flightbottom == 90)
                {
                    CalculateBounds();
                }
                return RouteMap.MapLongLatToImageXY(_flighttop - 2, false);
            }
        }
        /// <summary>
        /// X Co-ordinate relative to image of Left
        /// </summary>
        public float FlightLeftXY
        {
            get
            {
                if (_flighttop == -90 && _flightbottom == 90)
                {
                    CalculateBounds();
                }
                return RouteMap.MapLongLatToImageXY(_flightleft - 2, true);
            }
        }
        /// <summary>
        /// Y Co-ordinate relative to image of Bottom
        /// </summary>
        public float FlightBottomXY
        {
            get
            {
                if (_flighttop == -90 && _flightbottom == 90)
                {
                    CalculateBounds();
                }
                return RouteMap.MapLongLatToImageXY(_flightbottom + 2, false);
            }
        }
        /// <summary>
        /// X Co-ordinate relative to image of Right
        /// </summary>
        public float FlightRightXY
        {
            get
            {
                if (_flighttop == 90 && _flightbottom == -90)
                {
                    CalculateBounds();
                }
                return RouteMap.MapLongLatToImageXY(_flightright + 2, true);
            }
        }

        /// <summary>
        /// Holds the value from the last Positions or LogData read and does not merge anything
        /// itself, so it is stale until one of those getters has run.
        /// </summary>
        public DateTime LastPosition
        {
            get { return _lastPosition; }
        }

        #endregion

        #region Aircraft Functions

        /// <summary>
        /// With an empty connection each aircraft's existing position collection is refreshed for
        /// the given window, so item.Positions must be non-null. Otherwise the collection is
        /// replaced by one loaded from pSQLConnection with pExpiry and pUntil, and pLastRefreshed
        /// is not used. Every collection is sorted afterwards.
        /// </summary>
        public void AppendPositions(string pSQLConnection, DateTime pLastRefreshed, DateTime pUntil, DateTime pExpiry)
        {
            // gets only positions we don't have for each collection in the set
            foreach (cAircraft item in this)
            {
                if (pSQLConnection == "")
                {
                    item.Positions.Refresh(item, pLastRefreshed, pUntil, pExpiry);
                }
                else
                {
                    item.Positions = new cAircraftPositions(pSQLConnection, item, pExpiry, pUntil, null);
                }
                item.Positions.Sort();
            }
        }

        /// <summary>
        /// Widens the shared bounds from one point source, chosen in order: log data, else current
        /// aircraft positions when the merged history is empty, else the merged history with a
        /// check for crossing longitude 180. Flight schedule points are then added, except in the
        /// log-data case, which returns first.
        /// </summary>
        public void CalculateBounds()
        {
            try
            {
                // Padding in degrees, applied only in the current-position branch and only when
                // left and right coincide.
                const float PADDING_HORIZONTAL = 2.5f;
                const float PADDING_VERTICAL = 2.5f;
                // Set when the history spans more than 180 degrees of longitude. From then on left
                // holds the smallest positive longitude and right the largest negative one, so
                // left is numerically greater than right.
                bool tweakvalues = false;
                // True when history positions drive the bounds; schedule origins are then added
                // only for schedules in the OffFri status.
                bool useAirframePositions = false;

                // reinitialise the co-ordinates
                _flighttop = -90;
                // Resetting first is needed because every test below only moves an edge outward;
                // stale edges would otherwise survive a shrinking fleet.
                _flightbottom = 90;
                _flightleft = 180;
                _flightright = -180;

                // get world boundaries from the positions
                // limits are 2.5+ deg from the extreme left, 2.5+ deg from the extreme right,
                // 2.5+ deg from the extreme top, 2.5+ deg from the extreme bottom
                if (LogData != null && LogData.Count > 0)
                {
                    foreach (cAircraftLogDatum item in LogData)
                    {
                        // Log points at longitude 180 or latitude 90 and above are skipped, as is
                        // a pair summing to zero such as the 0,0 default.
                        if (item.Longitude < 180 && item.Latitude < 90 && (item.Longitude + item.Latitude) != 0)
                        {
                            if (item.Longitude < _flightleft)
                                _flightleft = item.Longitude;
                            if (item.Longitude > _flightright)
                                _flightright = item.Longitude;
                            if (item.Latitude > _flighttop)
                                _flighttop = item.Latitude;
                            if (item.Latitude < _flightbottom)
                                _flightbottom = item.Latitude;
                        }
                    }
                    // Returning here means log-data bounds get no padding, no clamping and no
                    // schedule points.
                    return;
                }
                else if (Positions == null || Positions.Count == 0)
                {
                    // Because the Positions getter adds a placeholder for each aircraft without
                    // history, this branch runs only when the fleet is empty or every stored
                    // position has a zero coordinate.
                    foreach (cAircraft item in this)
                    {
                        if ((item.Longitude + item.Latitude) != 0)
                        {
                            if (item.Longitude < _flightleft)
                                _flightleft = item.Longitude;
                            if (item.Longitude > _flightright)
                                _flightright = item.Longitude;
                            if (item.Latitude > _flighttop)
                                _flighttop = item.Latitude;
                            if (item.Latitude < _flightbottom)
                                _flightbottom = item.Latitude;
                        }
                    }
                    // We could still get the same long, lat for both left and right, so we pad
                    if (_flightleft == _flightright)
                    {
                        // Example: one aircraft at longitude 20, latitude -30 gives left 17.5,
                        // right 22.5, top -27.5, bottom -32.5. With no usable coordinates left
                        // stays 180 and right -180, so no padding is applied.
                        _flightleft -= PADDING_HORIZONTAL;
                        _flightright += PADDING_HORIZONTAL;
                        _flighttop += PADDING_VERTICAL;
                        _flightbottom -= PADDING_VERTICAL;
                    }
                }
                else
                {
                    useAirframePositions = true;
                    // Each read of Positions builds a new merged collection, so this loop and the
                    // wrap check below scan separate copies of the same data.
                    foreach (cAircraftPosition item in this.Positions)
                    {
                        if ((item.Longitude + item.Latitude) != 0)
                        {
                            if (item.Longitude < _flightleft)
                                _flightleft = item.Longitude;
                            if (item.Longitude > _flightright)
                                _flightright = item.Longitude;
                            if (item.Latitude > _flighttop)
                                _flighttop = item.Latitude;
                            if (item.Latitude < _flightbottom)
                                _flightbottom = item.Latitude;
                        }
                    }
                    // Check if we crossed the 180 line
                    if (_flightright - _flightleft > 180f)
                    {
                        tweakvalues = true;

                        // Example: positions at longitudes 170 and -175 first give left -175 and
                        // right 170, a span of 345. The second pass then sets left 170 and right
                        // -175, so the box crosses longitude 180.
                        _flightleft = 180;
                        _flightright = -180;

                        foreach (cAircraftPosition item in this.Positions)
                        {
                            if ((item.Longitude + item.Latitude) != 0)
                            {
                                // Positions at longitude exactly 0 fit neither test, so they move
                                // neither edge in this pass.
                                if (item.Longitude > 0 && item.Longitude < _flightleft)
                                    _flightleft = item.Longitude;
                                if (item.Longitude < 0 && item.Longitude > _flightright)
                                    _flightright = item.Longitude;
                            }
                        }
                    }
                    // Latitudes are clamped to the valid range of -90 to 90.
                    if (_flighttop > 90) _flighttop = 90;
                    if (_flightbottom < -90) _flightbottom = -90;
                }

                // Add from current flight schedule items
                foreach (cFlightScheduleItem item in this.FlightSchedules)
                {
                    // A schedule with no origin adds nothing here, with or without history.
                    if ((!useAirframePositions || item.Status == eFlightScheduleStatus.OffFri) && item.OriginObj != null)
                    {
                        // In wrap mode the origin comparisons are reversed, so an origin moves
                        // left to a larger longitude and right to a smaller one.
                        if (!tweakvalues)
                        {
                            if (item.OriginObj.Longitude < _flightleft)
                                _flightleft = item.OriginObj.Longitude;
                            if (item.OriginObj.Longitude > _flightright)
                                _flightright = item.OriginObj.Longitude;
                        }
                        else
                        {
                            if (item.OriginObj.Longitude > _flightleft)
                                _flightleft = item.OriginObj.Longitude;
                            if (item.OriginObj.Longitude < _flightright)
                                _flightright = item.OriginObj.Longitude;
                        }
                        if (item.OriginObj.Latitude > _flighttop)
                            _flighttop = item.OriginObj.Latitude;
                        if (item.OriginObj.Latitude < _flightbottom)
                            _flightbottom = item.OriginObj.Latitude;
                    }
                    // Destinations count only while the schedule is OffFri, InFlight or Underway,
                    // whatever source gave the other points.
                    if (item.Status == eFlightScheduleStatus.OffFri || item.Status == eFlightScheduleStatus.InFlight || item.Status == eFlightScheduleStatus.Underway)
                    {
                        if (item.DestinationObj != null)
                        {
                            if (!tweakvalues)
                            {
                                if (item.DestinationObj.Longitude < _flightleft)
                                    _flightleft = item.DestinationObj.Longitude;
                                if (item.DestinationObj.Longitude > _flightright)
                                    _flightright = item.DestinationObj.Longitude;
                            }
                            else
                            {
                                if (item.DestinationObj.Longitude < _flightleft)
                                    _flightleft = item.DestinationObj.Longitude;
                                if (item.DestinationObj.Longitude > _flightright)
                                    _flightright = item.DestinationObj.Longitude;
                            }
                            if (item.DestinationObj.Latitude > _flighttop)
                                _flighttop = item.DestinationObj.Latitude;
                            if (item.DestinationObj.Latitude < _flightbottom)
                                _flightbottom = item.DestinationObj.Latitude;
                        }
                    }
                    if (item.WaypointCount > 0)
                    {
                        foreach (cFlightScheduleWaypoint item2 in item.Waypoints)
                        {
                            // Waypoints count only while their own status is OffFri or Enroute;
                            // the schedule's status is not checked here.
                            if (item2.Status == eWaypointStatus.OffFri || item2.Status == eWaypointStatus.Enroute)
                            {
                                if (!tweakvalues)
                                {
                                    if (item2.WaypointObj.Longitude < _flightleft)
                                        _flightleft = item2.WaypointObj.Longitude;
                                    if (item2.WaypointObj.Longitude > _flightright)
                                        _flightright = item2.WaypointObj.Longitude;
                                }
                                else
                                {
                                    if (item2.WaypointObj.Longitude < _flightleft)
                                        _flightleft = item2.WaypointObj.Longitude;
                                    if (item2.WaypointObj.Longitude > _flightright)
                                        _flightright = item2.WaypointObj.Longitude;
                                }
                                if (item2.WaypointObj.Latitude > _flighttop)
                                    _flighttop = item2.WaypointObj.Latitude;
                                if (item2.WaypointObj.Latitude < _flightbottom)
                                    _flightbottom = item2.WaypointObj.Latitude;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception, so its stack trace is
                // kept under the wrapper.
                throw new Exception("Error in cAircrafts.CalculateBounds()", ex);
            }
        }

        /// <summary>
        /// Each read builds a new cFlightScheduleItems holding every aircraft's schedule items;
        /// aircraft with null schedules add nothing. Changes to the returned collection do not
        /// reach the aircraft.
        /// </summary>
        public cFlightScheduleItems FlightSchedules
        {
            get
            {
                // get data from every object
                cFlightScheduleItems result = new cFlightScheduleItems(null);
                foreach (cAircraft item in this)
                {
                    if (item.FlightScheduleItems != null)
                    {
                        foreach (cFlightScheduleItem item2 in item.FlightScheduleItems)
                        {
                            result.Add(item2);
                        }
                    }
                }

                return result;
            }
            // Only null is acted on: it clears each aircraft's schedule items. Any other value is
            // ignored.
            set
            {
                // clear all data
                if (value == null)
                {
                    foreach (cAircraft item in this)
                    {
                        item.FlightScheduleItems = null;
                    }
                }
            }
        }

        /// <summary>
        /// Each read builds a new merged collection and resets LastPosition to the newest date
        /// among the real positions added. An aircraft with history adds only positions where
        /// latitude and longitude are both non-zero. One without history adds a single placeholder
        /// with id -1 built from its last known position, which does not move LastPosition.
        /// </summary>
        public cAircraftPositions Positions
        {
            get
            {
                // get data from every object
                _lastPosition = new DateTime();
                cAircraftPositions result = new cAircraftPositions();
                foreach (cAircraft item in this)
                {
                    if (item.Positions != null && item.Positions.Count > 0)
                    {
                        foreach (cAircraftPosition item2 in item.Positions)
                        {
                            // Both coordinates must be non-zero, so a real point on the equator or
                            // on longitude 0 is left out.
                            if (item2.Latitude != 0 && item2.Longitude != 0)
                            {
                                result.Add(item2);
                                if (item2.PositionDateObj > _lastPosition)
                                    _lastPosition = item2.PositionDateObj;
                            }
                        }
                    }
                    else
                    {
                        // there is no position history in the system at all!
                        // We'll add the item anyway, so we can view his last position, 
                        // even if the position update came after the email...
                        result.Add(new cAircraftPosition(-1, item, item.LastPositionDate, item.Latitude, item.Longitude, 0, 0, 0, 0, 0, "", item.LastPositionDate, item.LastPositionDate, -1, eState.Clean));
                    }
                }

                return result;
            }
            set
            {
                // Null clears both positions and schedule items on every aircraft, which also
                // makes the next Positions read fall back to placeholders.
                if (value == null)
                {
                    // clear all data
                    foreach (cAircraft item in this)
                    {
                        item.Positions = null;
                        item.FlightScheduleItems = null;
                    }
                }
                else
                {
                    // get the source objects
                    foreach (cAircraftPosition item in value)
                    {
                        // Each incoming position is matched to its aircraft by AircraftId and to
                        // an existing position by PositionId. A missing aircraft yields a new
                        // empty cAircraft that is not in this list, so the lookup and any add go
                        // to that object.
                        cAircraftPosition data = this[item.AircraftId.ToString(), eAircraftLookup.AircraftID].Positions[item.PositionId.ToString()];
                        // A PositionId of 0 on the looked-up entry is read as "not in the
                        // collection yet", so only those positions are added.
                        if (data.PositionId == 0) // not registered yet
                        {
                            this[item.AircraftId.ToString(), eAircraftLookup.AircraftID].Positions.Add(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Merges every aircraft's log entries into a new collection on each read. LastPosition is
        /// raised to the newest PositionTime but not reset first, so an older value from a
        /// Positions read can remain. The setter only acts on null, clearing each aircraft's log
        /// data.
        /// </summary>
        public cAircraftLogData LogData
        {
            get
            {
                // get data from every object
                cAircraftLogData result = new cAircraftLogData();
                foreach (cAircraft item in this)
                {
                    if (item.LogData != null)
                    {
                        foreach (cAircraftLogDatum item2 in item.LogData)
                        {
                            result.Add(item2);
                            if (item2.PositionTime > _lastPosition)
                                _lastPosition = item2.PositionTime;
                        }
                    }
                }
                return result;
            }
            set
            {
                if (value == null)
                {
                    // clear all data
                    foreach (cAircraft item in this)
                    {
                        item.LogData = null;
                    }
                }
            }
        }

        /// <summary>
        /// An index at or beyond Count gives null, and so does an element that is not a cAircraft.
        /// Otherwise the aircraft's Positions must be non-null to reach EndPosition.
        /// </summary>
        public cAircraftPosition EndPosition(int index)
        {
            if (index < Count)
            {
                cAircraft item = this[index] as cAircraft;
                if (item != null)
                    return item.Positions.EndPosition;
                else
                    return null;
            }
            else
                return null;
        }

        public DateTime ReplayTime
        {
            get { return _replayTime; }
            // The value is copied to each aircraft present now; aircraft added later keep their
            // own replay time until this is set again.
            set
            {
                _replayTime = value;
                foreach (cAircraft item in this)
                {
                    item.ReplayTime = _replayTime;
                }
            }
        }

        public int ReplayIndex
        {
            get { return _replayIndex; }
            // Works like ReplayTime: the index is stored and copied to each aircraft present now.
            set
            {
                _replayIndex = value;
                foreach (cAircraft item in this)
                {
                    item.ReplayIndex = _replayIndex;
                }
            }
        }

        public bool ShowLogData
        {
            // Write-only switches that only fan the value out to each aircraft; nothing is stored
            // on the collection.
            set
            {
                foreach (cAircraft item in this)
                {
                    item.ShowLogData = value;
                }
            }
        }
        public DateTime FlightScheduleOperationDate
        {
            set
            {
                foreach (cAircraft item in this)
                {
                    item.FlightScheduleOperationDate = value;
                }
            }
        }

        /// <summary>
        /// Object that holds aircraft positions
        /// </summary>
        public cRouteMap RouteMap
        {
            // Building Positions twice per read is needed for the count check. If the count
            // differs from the last read, bounds are recomputed. The first time the map is created
            // from them and each aircraft added; later only the overlay is reset, the existing map
            // and its aircraft are kept. Example: 12 positions builds the map, 15 later resets the
            // overlay, 12 again changes nothing.
            get
            {
                // creates the routemap on demand
                if (_routeMap == null || Positions.Count != _lastPositionCount)
                {
                    _lastPositionCount = Positions.Count;
                    CalculateBounds();
                    if (_routeMap == null)
                    {
                        _routeMap = new cRouteMap(_sqlConnection, FlightTop, FlightLeft, FlightBottom, FlightRight);
                        foreach (cAircraft item in this)
                        {
                            _routeMap.AddAircraft(item);
                        }
                    }
                    else
                    {
                        // routemap already exists but new information added - need to reset the overlay
                        _routeMap.ResetRouteOverlay();
                    }
                }
                return _routeMap;
            }
            set
            {
                // Replacing the map keeps the stored count, so the next read rebuilds bounds and
                // overlay only if the position count has changed.
                _routeMap = value;
            }
        }

        #endregion

        #region Database functions

        /// <summary>
        /// Syncs the subscription's fleet from the web service into memory and the local database;
        /// direct mode throws. A null reply gives true and a timeout gives false. Other error text
        /// throws inside the try, so it is logged and turned into false like any other failure.
        /// </summary>
        public bool ProcessWebservice(int pSubscriptionId, bool pService, ref Label pMessage, ref ProgressBarControl pProgress)
        {
            if (!Config.DirectDataMode)
            {
                try
                {
                    cGeneralFunctions.SetProgress(pProgress, 0);
                    if (pService)
                    {
                        cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Refreshing service fleet details..."));
                    }
                    else
                    {
                        cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Refreshing user fleet details..."));
                    }
                    cGeneralFunctions.WriteDebug("Aircraft.ProcessWebservice: Fetching fleet for subscription " + pSubscriptionId);
                    string response = ApexServices.WS.fetchAircraft(cGeneralFunctions.Subscription.Key, pSubscriptionId, true);
                    // Comma-separated list of every Aircraft_ID returned by this sync, later used
                    // to expire and archive aircraft that were not returned.
                    string records = "";
                    // check response
                    if (response == null)
                    {
                        return true;
                    }
                    if (response.IndexOf("ERROR:") != -1)
                    {
                        if (response.IndexOf("Unable to find") != -1)
                        {
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            // try again
                            response = ApexServices.WS.fetchAircraft(cGeneralFunctions.Subscription.Key, pSubscriptionId, true);
                        }
                        else
                        {
                            // this error should not be possible
                            if (response.IndexOf("timeout") == -1)
                            {
                                throw new Exception("Error in cAircraftPosition.ProcessWebservice getAircraft - " + response);
                            }
                            else
                            {
                                // don't log this error, it sure generates a lot of spam
                                return false;
                            }
                        }
                    }

                    // parse the document and create the objects

                    XmlDocument doc = new XmlDocument();
                    int rowcount;
                    int currenttime;
                    cDistributionChannel distributor;

                    doc.LoadXml(response);
                    // The root's "rows" attribute must be present; a count of 0 returns false
                    // before anything is written.
                    rowcount = Convert.ToInt32(doc.DocumentElement.Attributes["rows"].Value);
                    if (rowcount == 0)
                    {
                        cGeneralFunctions.WriteDebug("Aircraft.ProcessWebservice: WARNING - NO AIRCRAFT FOUND FOR THIS SUBSCRIPTION." + pSubscriptionId);
                        return false;
                    }
                    else
                    {
                        // loop through the items
                        currenttime = 0;
                        if (pProgress != null)
                        {
                            cGeneralFunctions.SetProgressMax(pProgress, rowcount);
                            cGeneralFunctions.SetProgress(pProgress, 0);
                            Math.Max(pProgress.Properties.Maximum / 10, 1);
                        }

                        // parse the items
                        foreach (XmlNode node in doc.DocumentElement.SelectNodes("row"))
                        {
                            // Ids pass through Convert.ToInt32 before being joined, so the list
                            // holds only integers and commas.
                            records += (records == "" ? "" : ",") + Convert.ToInt32(node.Attributes["Aircraft_ID"].Value).ToString();
                            distributor = cGeneralFunctions.DistributionChannels[node.Attributes["Distributor_ID"].Value];
                            // The temporary aircraft starts New with last position time UtcNow,
                            // zero coordinates and no message. An empty Fixedwing or
                            // Current_Subscription attribute counts as true, unlike the load
                            // paths. Expiry_Date goes through Convert.ToDateTime with the current
                            // culture instead of the culture-aware helper.
                            cAircraft item = new cAircraft(this, Convert.ToInt32(node.Attributes["Aircraft_ID"].Value), node.Attributes["Client"].Value, node.Attributes["Client_Group"].Value, node.Attributes["Notes"].Value, node.Attributes["Operator"].Value, node.Attributes["Region"].Value, node.Attributes["Registration"].Value, node.Attributes["Registration"].Value, node.Attributes["CallSign"].Value, node.Attributes["Aircraft_Type"].Value, node.Attributes["Fixedwing"].Value == "" || Convert.ToBoolean(node.Attributes["Fixedwing"].Value), node.Attributes["Year"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Year"].Value), node.Attributes["Serial_Number"].Value, node.Attributes["Unit_ID"].Value, node.Attributes["Position_Interval"].Value == "" ? 6 : Convert.ToInt32(node.Attributes["Position_Interval"].Value), node.Attributes["Current_Subscription"].Value == "" || Convert.ToBoolean(node.Attributes["Current_Subscription"].Value), node.Attributes["Flights"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Flights"].Value), "", new DateTime(), DateTime.UtcNow, 0, 0, (node.Attributes["Expiry_Date"].Value == "" ? new DateTime() : Convert.ToDateTime(node.Attributes["Expiry_Date"].Value)), (eLicenseType)(node.Attributes["License_Type"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["License_Type"].Value)), node.Attributes["In_Flight"].Value != "" && Convert.ToBoolean(node.Attributes["In_Flight"].Value), node.Attributes["Archived"].Value != "" && Convert.ToBoolean(node.Attributes["Archived"].Value), node.Attributes["Deactivated"].Value != "" && Convert.ToBoolean(node.Attributes["Deactivated"].Value), node.Attributes["Suspended"].Value != "" && Convert.ToBoolean(node.Attributes["Suspended"].Value), node.Attributes["Hardware_Model"].Value, node.Attributes["Hardware_Serial"].Value, node.Attributes["Firmware_Version"].Value, node.Attributes["Operational_Timezone"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(node.Attributes["Operational_Timezone"].Value), Convert.ToInt32(node.Attributes["Flight_Schedules"].Value) > 0, (eAirtimeChannel)(node.Attributes["Airtime_Type_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Airtime_Type_ID"].Value)), distributor, node.Attributes["Remaining_Bytes"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Remaining_Bytes"].Value), "", eState.New);

                            // get the existing aircraft in the collection, if we know it
                            if (this[item.AircraftId.ToString(), eAircraftLookup.AircraftID].AircraftId == item.AircraftId)
                            {
                                // The id lookup returns an empty aircraft on a miss, so a match is
                                // detected by comparing AircraftId. Descriptive, licence and
                                // hardware fields are copied onto the loaded aircraft, which is
                                // then persisted; positions, messages and the temporary item are
                                // not merged.
                                cAircraft existingaircraft = this[item.AircraftId.ToString(), eAircraftLookup.AircraftID];
                                existingaircraft.Registration = item.Registration;
                                existingaircraft.CallSign = item.CallSign;
                                existingaircraft.UnitId = item.UnitId;
                                existingaircraft.ReportingInterval = item.ReportingInterval;
                                existingaircraft.AircraftType = item.AircraftType;
                                existingaircraft.Fixedwing = item.Fixedwing;
                                existingaircraft.Client = item.Client;
                                existingaircraft.ClientGroup = item.ClientGroup;
                                existingaircraft.Notes = item.Notes;
                                existingaircraft.Operator = item.Operator;
                                existingaircraft.Region = item.Region;

                                existingaircraft.Year = item.Year;
                                existingaircraft.SerialNumber = item.SerialNumber;
                                existingaircraft.LicenseExpiry = item.LicenseExpiry;
                                existingaircraft.LicenseType = item.LicenseType;
                                existingaircraft.InFlightObj = item.InFlightObj;
                                existingaircraft.Flights = item.Flights;
                                existingaircraft.CurrentSubscription = item.CurrentSubscription;
                                existingaircraft.Archived = item.Archived;
                                existingaircraft.Deactivated = item.Deactivated;
                                existingaircraft.Suspended = item.Suspended;
                                existingaircraft.HardwareModel = item.HardwareModel;
                                existingaircraft.HardwareSerial = item.HardwareSerial;
                                existingaircraft.FirmwareVersion = item.FirmwareVersion;
                                existingaircraft.OperationalTimezone = item.OperationalTimezone;
                                existingaircraft.FlightScheduleObj = item.FlightScheduleObj;
                                existingaircraft.RemainingBytes = item.RemainingBytes;
                                existingaircraft.AirtimeChannel = item.AirtimeChannel;

                                existingaircraft.Persist(pSubscriptionId);
                            }
                            else if (this[item.UnitId, eAircraftLookup.UnitID].AircraftId == item.AircraftId)
                            {
                                // change of registration!
                                cAircraft existingaircraft = this[item.UnitId, eAircraftLookup.UnitID];
                                // Fallback match on Unit_ID, again requiring the found aircraft to
                                // carry the incoming AircraftId; the same field copy and persist
                                // follow.
                                existingaircraft.Registration = item.Registration;
                                existingaircraft.CallSign = item.CallSign;
                                existingaircraft.UnitId = item.UnitId;
                                existingaircraft.ReportingInterval = item.ReportingInterval;
                                existingaircraft.AircraftType = item.AircraftType;
                                existingaircraft.Fixedwing = item.Fixedwing;
                                existingaircraft.Client = item.Client;
                                existingaircraft.ClientGroup = item.ClientGroup;
                                existingaircraft.Notes = item.Notes;
                                existingaircraft.Operator = item.Operator;
                                existingaircraft.Region = item.Region;

                                existingaircraft.Year = item.Year;
                                existingaircraft.SerialNumber = item.SerialNumber;
                                existingaircraft.LicenseExpiry = item.LicenseExpiry;
                                existingaircraft.LicenseType = item.LicenseType;
                                existingaircraft.InFlightObj = item.InFlightObj;
                                existingaircraft.Flights = item.Flights;
                                existingaircraft.CurrentSubscription = item.CurrentSubscription;
                                existingaircraft.Archived = item.Archived;
                                existingaircraft.Deactivated = item.Deactivated;
                                existingaircraft.Suspended = item.Suspended;
                                existingaircraft.HardwareModel = item.HardwareModel;
                                existingaircraft.HardwareSerial = item.HardwareSerial;
                                existingaircraft.FirmwareVersion = item.FirmwareVersion;
                                existingaircraft.OperationalTimezone = item.OperationalTimezone;
                                existingaircraft.FlightScheduleObj = item.FlightScheduleObj;
                                existingaircraft.RemainingBytes = item.RemainingBytes;
                                existingaircraft.AirtimeChannel = item.AirtimeChannel;

                                existingaircraft.Persist(pSubscriptionId);
                            }
                            else if (this[item.Registration, eAircraftLookup.Registration].AircraftId == item.AircraftId)
                            {
                                // change of registration!
                                cAircraft existingaircraft = this[item.Registration, eAircraftLookup.Registration];
                                // Fallback match on registration with the same AircraftId
                                // requirement and the same copy and persist.
                                existingaircraft.Registration = item.Registration;
                                existingaircraft.CallSign = item.CallSign;
                                existingaircraft.UnitId = item.UnitId;
                                existingaircraft.ReportingInterval = item.ReportingInterval;
                                existingaircraft.AircraftType = item.AircraftType;
                                existingaircraft.Fixedwing = item.Fixedwing;
                                existingaircraft.Client = item.Client;
                                existingaircraft.ClientGroup = item.ClientGroup;
                                existingaircraft.Notes = item.Notes;
                                existingaircraft.Operator = item.Operator;
                                existingaircraft.Region = item.Region;

                                existingaircraft.Year = item.Year;
                                existingaircraft.SerialNumber = item.SerialNumber;
                                existingaircraft.LicenseExpiry = item.LicenseExpiry;
                                existingaircraft.LicenseType = item.LicenseType;
                                existingaircraft.InFlightObj = item.InFlightObj;
                                existingaircraft.Flights = item.Flights;
                                existingaircraft.CurrentSubscription = item.CurrentSubscription;
                                existingaircraft.Archived = item.Archived;
                                existingaircraft.Deactivated = item.Deactivated;
                                existingaircraft.Suspended = item.Suspended;
                                existingaircraft.HardwareModel = item.HardwareModel;
                                existingaircraft.HardwareSerial = item.HardwareSerial;
                                existingaircraft.FirmwareVersion = item.FirmwareVersion;
                                existingaircraft.OperationalTimezone = item.OperationalTimezone;
                                existingaircraft.FlightScheduleObj = item.FlightScheduleObj;
                                existingaircraft.RemainingBytes = item.RemainingBytes;
                                existingaircraft.AirtimeChannel = item.AirtimeChannel;

                                existingaircraft.Persist(pSubscriptionId);
                            }
                            else if (this[item.UnitId, eAircraftLookup.UnitID].Registration == item.Registration || this[item.Registration, eAircraftLookup.Registration].UnitId == item.UnitId)
                            {
                                // change of registration!
                                cAircraft existingaircraft = this[item.Registration, eAircraftLookup.UnitID];
                                // Last fallback, taken when the unit and registration lookups
                                // agree with the incoming pair in either direction.
                                existingaircraft.Registration = item.Registration;
                                existingaircraft.CallSign = item.CallSign;
                                existingaircraft.UnitId = item.UnitId;
                                existingaircraft.ReportingInterval = item.ReportingInterval;
                                existingaircraft.AircraftType = item.AircraftType;
                                existingaircraft.Fixedwing = item.Fixedwing;
                                existingaircraft.Client = item.Client;
                                existingaircraft.ClientGroup = item.ClientGroup;
                                existingaircraft.Notes = item.Notes;
                                existingaircraft.Operator = item.Operator;
                                existingaircraft.Region = item.Region;

                                existingaircraft.Year = item.Year;
                                existingaircraft.SerialNumber = item.SerialNumber;
                                existingaircraft.LicenseExpiry = item.LicenseExpiry;
                                existingaircraft.LicenseType = item.LicenseType;
                                existingaircraft.InFlightObj = item.InFlightObj;
                                existingaircraft.Flights = item.Flights;
                                existingaircraft.CurrentSubscription = item.CurrentSubscription;
                                existingaircraft.Archived = item.Archived;
                                existingaircraft.Deactivated = item.Deactivated;
                                existingaircraft.Suspended = item.Suspended;
                                existingaircraft.HardwareModel = item.HardwareModel;
                                existingaircraft.HardwareSerial = item.HardwareSerial;
                                existingaircraft.FirmwareVersion = item.FirmwareVersion;
                                existingaircraft.OperationalTimezone = item.OperationalTimezone;
                                existingaircraft.FlightScheduleObj = item.FlightScheduleObj;
                                existingaircraft.RemainingBytes = item.RemainingBytes;
                                existingaircraft.AirtimeChannel = item.AirtimeChannel;

                                existingaircraft.Persist(pSubscriptionId);
                            }
                            else // new aircraft!
                            {
                                // No match: the temporary item itself joins the list and is
                                // persisted while still New.
                                Add(item);
                                item.Persist(pSubscriptionId);
                            }

                            // force save
                            if (item.State == eState.New)
                            {
                                // Any item still New here is switched to Clean and persisted
                                // again; in the matching branches that is the temporary item,
                                // which was never persisted above.
                                item.State = eState.Clean;
                                item.Persist(pSubscriptionId);
                            }

                            // update registration on any aircraft with a duplicate registration
                            string registration = item.Registration + "old";
                            // Other rows sharing this registration are renamed with an "old"
                            // suffix, cut to 9 characters when over 10. Example: "XX-ABCD" becomes
                            // "XX-ABCDold" (10, kept); "XX-ABCDE" gives "XX-ABCDEold" (11), cut to
                            // "XX-ABCDEo".
                            if (registration.Length > 10)
                                registration = registration.Substring(0, 9);
                            // The rename covers every aircraft in the local table with a different
                            // id, not only this subscription's.
                            DordaViaDataAccess.DB.ExecuteNonQuery("UPDATE [Aircraft] SET [Registration] = @NewRegistration WHERE [Registration] = @Registration AND [Aircraft_ID] <> @AircraftID", DordaViaDataAccess.DB.NewDateParam("@NewRegistration", registration), DordaViaDataAccess.DB.NewDateParam("@Registration", item.Registration), DordaViaDataAccess.DB.NewDateParam("@AircraftID", item.AircraftId));

                            // update callsign on any aircraft with a duplicate callsign
                            DordaViaDataAccess.DB.ExecuteNonQuery("UPDATE [Aircraft] SET [Callsign] = '' WHERE [Callsign] = @CallSign AND [Aircraft_ID] <> @AircraftID", DordaViaDataAccess.DB.NewDateParam("@CallSign", item.CallSign), DordaViaDataAccess.DB.NewDateParam("@AircraftID", item.AircraftId));

                            // update progress bar
                            cGeneralFunctions.SetProgress(pProgress, ++currenttime);
                        }

                        // if this returned aircraft, get rid of any that have been deleted
                        if (records != "")
                        {
                            // set expiry date for subscription aircraft junction, so these cannot be seen anymore
                            DordaViaDataAccess.DB.ExecuteNonQuery("UPDATE [SubscriptionAircraft] SET [Expiry_Date] = @ExpiryDate WHERE [Subscription_ID] = @SubscriptionID AND [Aircraft_ID] NOT IN (" + records + ")", DordaViaDataAccess.DB.NewDateParam("@ExpiryDate", DateTime.UtcNow), new SqlParameter("@SubscriptionID", pSubscriptionId));

                            // also auto-archive which marks them as no longer downloaded and keeps track of the fact
                            if (cGeneralFunctions.Preferences.AutoArchive)
                            {
                                // Archiving runs only with the AutoArchive preference and only for
                                // aircraft not in this sync that are not still linked, without an
                                // expiry date, to another subscription.
                                cGeneralFunctions.WriteDebug("Aircraft.ProcessWebservice: auto-archiving fleet...\r\n" + records);
                                // This archives the local aircraft of this subscription that were
                                // not returned in this sync and still linked to no other subscription.
                                DordaViaDataAccess.DB.ExecuteNonQuery("UPDATE [Aircraft] SET [Archived] = 1 WHERE [Aircraft_ID] NOT IN (" + records + ") AND [Aircraft_ID] IN (SELECT [Aircraft_ID] FROM [SubscriptionAircraft] WHERE [Subscription_ID] = @SubscriptionID) AND [Aircraft_ID] NOT IN (SELECT [Aircraft_ID] FROM [SubscriptionAircraft] WHERE [Subscription_ID] <> @SubscriptionID AND [Expiry_Date] IS NULL)", new SqlParameter("@SubscriptionID", pSubscriptionId));
                            }
                        }

                        // give some feedback on what is going on
                        cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Saving fleet details..."));
                        // True here means the fleet was processed and written; the label change is
                        // the only progress shown after the loop.
                        return true;
                    } // rowcount
                }
                catch (Exception ex)
                {
                    // Persists already done for earlier rows are not undone, so a failure midway
                    // leaves a partly synced fleet.
                    cGeneralFunctions.WriteError(string.Format("Failure in cAircrafts.ProcessWebservice\r\n{0}", ex.ToString()));
                    return false;
                }
            }
            else
                throw new Exception("Call to cAircrafts.ProcessWebservice from direct mode...");
        }

        /// <summary>
        /// Gives each aircraft a random demo registration, retrying only while it equals the
        /// previous aircraft's. Repeats between non-neighbouring aircraft are not checked.
        /// </summary>
        public void GenerateDemo()
        {
            // get the previously generated registration number
            string registration = "";
            string generatedRegistration = "";
            foreach (cAircraft item in this)
            {
                generatedRegistration = GenerateRegistration();
                while (registration == generatedRegistration)
                {
                    generatedRegistration = "";
                    generatedRegistration = GenerateRegistration();
                }

                // assign it to a demo registration number
                item.DemoRegistration = generatedRegistration;
                registration = generatedRegistration;
            }
        }

        /// <summary>
        /// Builds a five-character code from 36 glyphs and formats it as two characters, a dash and
        /// three characters. Each random non-zero byte picks glyph byte mod 36. Example: bytes 1,
        /// 37, 26, 200, 35 give B, B, 1, U, 0, so the result is "BB-1U0".
        /// </summary>
        private string GenerateRegistration()
        {
            // array of characters we'll use to generate registration
            char[] glyphs = new char[36];
            glyphs = "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890".ToCharArray();

            // generate some random bytes
            byte[] atom = new byte[1];
            System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
            rng.GetNonZeroBytes(atom);

            // get the registration - 5 characters string
            byte[] identifier = new byte[5];
            rng.GetNonZeroBytes(identifier);
            StringBuilder tmpRegistration = new StringBuilder(5);
            foreach (byte i in identifier)
            {
                if (glyphs.Length > 0)
                {
                    tmpRegistration.Append(glyphs[i % glyphs.Length]);
                }
            }
            string result = tmpRegistration.ToString();

            // format the registration in the format xx-xxx
            result = result.Substring(0, 2) + "-" + result.Substring(2);

            return result;
        }

        /// <summary>
        /// Merges a refreshed list by registration. An unknown registration yields an empty
        /// aircraft with AircraftId 0, and the refreshed item is then added. Otherwise the loaded
        /// aircraft's Update decides whether anything changed, and a true result raises
        /// ItemChanged. Any exception is swallowed, so a failure can leave a partial merge with no
        /// signal.
        /// </summary>
        public void Update(cAircrafts refresh, string pSelection)
        {
            try
            {
                cAircraft item;
                for (int i = 0; i < refresh.Count; i++)
                {
                    item = (cAircraft)refresh[i];
                    if (item != null && this[item.Registration, eAircraftLookup.Registration] != null)
                    {
                        if (this[item.Registration, eAircraftLookup.Registration].AircraftId == 0)
                            Add(item);
                        else if (this[item.Registration, eAircraftLookup.Registration].Update(item, pSelection))
                            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, i));
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Stops at the first changed aircraft; an empty collection reports no changes.
        /// </summary>
        public bool HasChanges()
        {
            // returns true if any of the objects are "dirty"
            for (int i = 0; i < Count; i++)
            {
                cAircraft item = (cAircraft)this[i];
                if (item.HasChanges())
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Persists each aircraft in list order; an exception from one stops the loop and leaves
        /// the rest unsaved.
        /// </summary>
        public void Persist(int pSubscriptionId)
        {
            // loop through the items and update them
            foreach (cAircraft item in this)
            {
                item.Persist(pSubscriptionId);
            }
        }

        #endregion
        /// <summary>
        /// An index at or past Count reads as null and writes are ignored, instead of the ArrayList
        /// exception; negative indexes still reach the base indexer.
        /// </summary>
        public override object this[int index]
        {
            get { return (index < Count ? base[index] : null); }
            set { if (index < Count) base[index] = value; }
        }

        /// <summary>
        /// This will return an empty object if the itemKey is not found.
        /// </summary>
        /// <param name="itemKey"></param>
        /// <returns></returns>
        public cAircraft this[string itemKey, eAircraftLookup pLookupType = eAircraftLookup.AircraftID]
        {
            // Linear scan returning the first aircraft whose chosen key, trimmed, equals the
            // trimmed itemKey; example " 42 " finds AircraftId 42. A miss returns a new empty
            // cAircraft that is not added, so callers compare its AircraftId rather than test for
            // null. A null itemKey throws on Trim.
            get
            {
                for (int i = 0; i < Count; i++)
                {
                    cAircraft item = (cAircraft)this[i];
                    switch (pLookupType)
                    {
                        case eAircraftLookup.AircraftID:
                            if (item.AircraftId.ToString().Trim() == itemKey.Trim())
                                return item;
                            break;
                        case eAircraftLookup.Callsign:
                            if (item.CallSign.Trim() == itemKey.Trim())
                                return item;
                            break;
                        case eAircraftLookup.Registration:
                            if (item.Registration.Trim() == itemKey.Trim())
                                return item;
                            break;
                        case eAircraftLookup.UnitID:
                            if (item.UnitId.Trim() == itemKey.Trim())
                                return item;
                            break;
                        case eAircraftLookup.DisplayRegistration:
                            if (item.DisplayRegistration.Trim() == itemKey.Trim())
                                return item;
                            break;
                        case eAircraftLookup.DemoRegistration:
                            if (item.DemoRegistration.Trim() == itemKey.Trim())
                                return item;
                            break;
                        case eAircraftLookup.MapRegistration:
                            if (item.MapRegistration.Trim() == itemKey.Trim())
                                return item;
                            break;
                    }
                }
                return new cAircraft(this);
            }
        }



        #region IBindingList Members

        /// <summary>
        /// Exceptions thrown by subscribers are swallowed, so a failing handler does not stop the
        /// caller.
        /// </summary>
        internal void OnListChanged(ListChangedEventArgs args)
        {
            try
            {
                if (onListChanged != null)
                {
                    this.onListChanged(this, args);
                }
            }
            catch { }
        }

        /// <summary>
        /// Grids may edit, add and remove rows and listen for changes; searching and sorting are
        /// reported as unsupported.
        /// </summary>
        bool IBindingList.AllowEdit
        {
            get { return true; }
        }

        bool IBindingList.AllowNew
        {
            get { return true; }
        }

        bool IBindingList.AllowRemove
        {
            get { return true; }
        }

        bool IBindingList.SupportsChangeNotification
        {
            get { return true; }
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
        /// Explicit accessors store subscribers in onListChanged so OnListChanged can raise the
        /// event.
        /// </summary>
        public event ListChangedEventHandler ListChanged
        {
            add { this.onListChanged += value; }
            remove { this.onListChanged -= value; }
        }

        /// <summary>
        /// Appends a new empty aircraft for a binding control's new row; ListChanged is not raised
        /// for it.
        /// </summary>
        object IBindingList.AddNew()
        {
            cAircraft item = new cAircraft(this);
            this.Add(item);
            return item;
        }

        /// <summary>
        /// The sort and index members throw NotSupportedException rather than returning defaults,
        /// matching SupportsSorting and SupportsSearching being false.
        /// </summary>
        bool IBindingList.IsSorted
        {
            get
            {
                throw new NotSupportedException();
            }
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

        #region DevExpress IRelationList Members

        /// <summary>
        /// No master-detail relations are exposed: zero relations, empty names, null detail lists
        /// and every master row reported empty.
        /// </summary>
        string IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        int IRelationList.RelationCount
        {
            get { return 0; }
        }

        IList IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }

        #endregion
    }
}
