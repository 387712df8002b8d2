/*
 * Holds one tracked aircraft or vessel record: it loads the record, exposes it to the UI, works
 * out live status from it, and writes it back to the local database. A record is filled from the
 * local SQL database, or from XML returned by the web service when Config.DirectDataMode is set.
 * The constructors and Refresh fill the fields and mark the record Clean; property setters move it
 * to Dirty; Persist writes it according to _state and then resets it to Clean. Derived properties
 * such as InFlightObj, FlightStateObj, Elapsed, Location and ShadowPosition combine the stored
 * fields with the shared settings in cGeneralFunctions and Config, the current UTC clock, and the
 * lazily loaded positions and schedules. Update merges a freshly loaded copy into an instance
 * already held in a list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DordaVia
{
    /// <summary>
    /// Most editable properties have a backing field below and a setter that marks the record
    /// Dirty. The display properties only derive text or flags from those fields together with the
    /// shared settings and the clock.
    /// </summary>
    [Serializable()]
    public class cAircraft
    {
        //Private objects.
        private cAircrafts _parent;
        /// <summary>
        /// Key for every SQL WHERE clause, for the contract, for downtime matching and for the
        /// service calls that load this record.
        /// </summary>
        private int _aircraftId;
        private string _client;
        private string _clientGroup = "";
        private string _notes = "";
        private string _operator;
        /// <summary>
        /// Read through ConvertCultureSingle, with 0 when the source is empty or NULL. It is stored
        /// and persisted as a float and is not used in any calculation here.
        /// </summary>
        private float _operationalTimezone;
        private string _region;
        private string _registration = "";
        private string _callSign = "";
        private string _demoRegistration = "";
        private string _aircraftType;
        private bool _fixedWing;
        private int _year;
        private string _serialNumber;
        private string _hardwareModel;
        private string _firmwareVersion;
        private string _hardwareSerial;
        /// <summary>
        /// In seconds, as ReportingIntervalStr and InFlight show. The local-database and direct
        /// loaders default it to 360 when the value is missing. It sets the overdue limit in
        /// InFlight, the IsActive window, and when Persist writes In_Flight.
        /// </summary>
        private int _reportingInterval;
        private string _unitId;
        private bool _currentSubscription;
        private int _flights;
        private float _longitude;
        private float _latitude;
        private DateTime _lastPosition;
        /// <summary>
        /// Cached result of the Location lookup. null means nothing has been looked up yet, or that
        /// a coordinate changed through the Latitude or Longitude setters. Update copies it
        /// straight from the source object.
        /// </summary>
        private cKnownLocation _location = null;
        private string _lastMessage;
        private DateTime _lastMessageDate;
        private bool _inFlight;
        private bool _archived;
        private bool _deactivated;
        private bool _suspended;
        /// <summary>
        /// Set only by the Archived setter, and nothing in this class clears it. Once it is true,
        /// every later Dirty save writes the Archived column.
        /// </summary>
        private bool _manuallyArchived;
        private DateTime _licenseExpiry;
        private eLicenseType _licenseType;
        /// <summary>
        /// UI selection flag. It is not persisted and does not mark the record Dirty.
        /// </summary>
        private bool _selected;
        private cAircraftPositions _positions;
        private cAircraftLogData _logData;
        private cAircraftContract _contract;
        private cFlightScheduleItems _schedules;
        /// <summary>
        /// Decides whether ReplayIndex clamps against Positions or against LogData.
        /// </summary>
        private bool _showLogData;
        /// <summary>
        /// Persistence state that Persist acts on. New means insert, Dirty means update, Delete
        /// means delete, and Clean normally means nothing to write.
        /// </summary>
        private eState _state;
        private bool _highlight;
        /// <summary>
        /// Once Update has set this, the Selected setter stops calling OnListChanged.
        /// </summary>
        private bool _selecting;
        /// <summary>
        /// True when the loader's count of relevant schedules for the current operation date was
        /// above zero. FlightScheduleObj reports it as "S".
        /// </summary>
        private bool _hasSchedules;
        /// <summary>
        /// Replay cursor time. MinValue means the replay has not moved yet.
        /// </summary>
        private DateTime _replayTime = DateTime.MinValue;
        /// <summary>
        /// Starts at int.MaxValue, so the first read of ReplayIndex clamps it to the last item of
        /// the shown list.
        /// </summary>
        private int _replayIndex = int.MaxValue;
        /// <summary>
        /// MinValue means no operation date has been chosen. FlightScheduleItems then picks today
        /// at noon on first use.
        /// </summary>
        private DateTime _flightScheduleOperationDate = DateTime.MinValue;
        private eAirtimeChannel _airtimeChannel;
        private cDistributionChannel _distributionChannel;
        /// <summary>
        /// UsingExcessAirtime treats zero or below as excess use.
        /// </summary>
        private int _remainingBytes;
        /// <summary>
        /// Empty string means the shared local connection. The parent-only and registration
        /// constructors leave it null. InFlightObj fetches positions itself only when this equals
        /// "".
        /// </summary>
        private string _sqlConnection;
        private cAircraftDowntimes _downtimes;

        //Construction / destruction.
        public cAircraft(cAircrafts pParent)
        {
            // The parent list is needed by OnListChanged and by the Positions setter when it
            // clears the route map.
            _parent = pParent;
            // A New record makes Persist probe the Aircraft table first, then insert the row or
            // update it.
            _state = eState.New;
        }
        /// <summary>
        /// Builds a record from a web service search by registration, passing pMatchAll through to
        /// the service. _parent and _sqlConnection stay null, so OnListChanged raises nothing for
        /// this instance.
        /// </summary>
        public cAircraft(string pRegistration, bool pMatchAll)
        {
            try
            {
                // Web lookup by registration. An "Unable to find" error is read as an expired
                // session: the code logs on again and retries once. Any other error is thrown, and
                // the retry result is parsed without checking it.
                string lResult = ApexServices.WS.fetchAircraftRegistrationNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pRegistration, pMatchAll);
                // A null reply leaves every field at its default and raises no exception.
                if (lResult != null)
                {
                    if (lResult.IndexOf("ERROR:") != -1)
                    {
                        if (lResult.IndexOf("Unable to find") == -1)
                        {
                            throw new Exception(lResult);
                        }
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        lResult = ApexServices.WS.fetchAircraftRegistrationNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pRegistration, pMatchAll);
                    }
                    // LoadXml throws on text that is not XML, including an error reply returned by
                    // the retry. The catch below wraps any such exception.
                    XmlDocument lXmldoc = new XmlDocument();
                    lXmldoc.LoadXml(lResult);

                    //Populate the data by directly reading the result.
                    foreach (XmlNode lRow in lXmldoc.DocumentElement.SelectNodes("row"))
                    {
                        // Each attribute read here must be present: a missing attribute gives a
                        // null node, and its .Value throws. The catch below wraps that as well.
                        _aircraftId = Convert.ToInt32(lRow.Attributes["Aircraft_ID"].Value);
                        _client = lRow.Attributes["Client"].Value;
                        _clientGroup = lRow.Attributes["Client_Group"].Value;
                        _notes = lRow.Attributes["Notes"].Value;
                        _operator = lRow.Attributes["Operator"].Value;
                        _region = lRow.Attributes["Region"].Value;
                        _demoRegistration = "";
                        _registration = lRow.Attributes["Registration"].Value;
                        _callSign = lRow.Attributes["CallSign"].Value;
                        _aircraftType = lRow.Attributes["Aircraft_Type"].Value;
                        // An empty Fixedwing or Current_Subscription value counts as true; the
                        // other empty flags count as false.
                        _fixedWing = lRow.Attributes["Fixedwing"].Value == "" || Convert.ToBoolean(lRow.Attributes["Fixedwing"].Value);
                        // An empty Year becomes 0. Later code reads the other numeric fields
                        // through Convert.ToInt32 with no empty check.
                        _year = lRow.Attributes["Year"].Value == "" ? 0 : Convert.ToInt32(lRow.Attributes["Year"].Value);
                        _serialNumber = lRow.Attributes["Serial_Number"].Value;
                        _unitId = lRow.Attributes["Unit_ID"].Value;
                        // The interval defaults to 6 here but to 360 in the other loaders.
                        _reportingInterval = lRow.Attributes["Position_Interval"].Value == "" ? 6 : Convert.ToInt32(lRow.Attributes["Position_Interval"].Value);
                        _currentSubscription = lRow.Attributes["Current_Subscription"].Value == "" || Convert.ToBoolean(lRow.Attributes["Current_Subscription"].Value);
                        _flights = lRow.Attributes["Flights"].Value == "" ? 0 : Convert.ToInt32(lRow.Attributes["Flights"].Value);
                        // No position arrives from this service, so the last position is set to
                        // now and the coordinates to 0.
                        _lastPosition = DateTime.UtcNow;
                        // This service reply carries no message text or date, so LastMessage shows
                        // an empty text without a date suffix.
                        _lastMessage = "";
                        _lastMessageDate = DateTime.MinValue;
                        _longitude = 0f;
                        _latitude = 0f;
                        // Convert.ToDateTime parses with the current culture here, while the other
                        // loaders use cGeneralFunctions.ConvertCultureDateTime.
                        _licenseExpiry = lRow.Attributes["Expiry_Date"].Value == "" ? DateTime.MinValue : Convert.ToDateTime(lRow.Attributes["Expiry_Date"].Value);
                        // The numeric licence code is cast straight to eLicenseType, and an empty
                        // value means Unlicensed.
                        _licenseType = lRow.Attributes["License_Type"].Value == "" ? eLicenseType.Unlicensed : (eLicenseType)Convert.ToInt32(lRow.Attributes["License_Type"].Value);
                        _inFlight = lRow.Attributes["In_Flight"].Value == "" ? false : Convert.ToBoolean(lRow.Attributes["In_Flight"].Value);
                        _archived = lRow.Attributes["Archived"].Value == "" ? false : Convert.ToBoolean(lRow.Attributes["Archived"].Value);
                        _deactivated = lRow.Attributes["Deactivated"].Value == "" ? false : Convert.ToBoolean(lRow.Attributes["Deactivated"].Value);
                        _suspended = lRow.Attributes["Suspended"].Value == "" ? false : Convert.ToBoolean(lRow.Attributes["Suspended"].Value);
                        _hardwareModel = lRow.Attributes["Hardware_Model"].Value;
                        _hardwareSerial = lRow.Attributes["Hardware_Serial"].Value;
                        _firmwareVersion = lRow.Attributes["Firmware_Version"].Value;
                        _operationalTimezone = lRow.Attributes["Operational_Timezone"].Value == "" ? 0f : cGeneralFunctions.ConvertCultureSingle(lRow.Attributes["Operational_Timezone"].Value);
                        // Flight_Schedules, Remaining_Bytes and Airtime_Type_ID have no
                        // empty-string check, so an empty value throws FormatException, which the
                        // outer catch wraps.
                        _hasSchedules = Convert.ToInt32(lRow.Attributes["Flight_Schedules"].Value) > 0;
                        _remainingBytes = Convert.ToInt32(lRow.Attributes["Remaining_Bytes"].Value);
                        // The airtime type number is cast straight to eAirtimeChannel without a
                        // range check.
                        _airtimeChannel = (eAirtimeChannel)Convert.ToInt32(lRow.Attributes["Airtime_Type_ID"].Value);
                        // Fields are overwritten for each row returned, so the last row wins; with
                        // no rows, the object keeps its default values and its state is never set.
                        _state = eState.Clean;
                    }
                }
            }
            catch (Exception lException)
            {
                // The original exception is kept as InnerException, and the registration is added
                // to the message.
                throw new Exception("Exception in cAircraft constructor for registration " + pRegistration, lException);
            }
        }
        /// <summary>
        /// Loads one record by id. Config.DirectDataMode decides whether it comes from the local
        /// database or from the web service, and only the database path remembers pSQLConnection.
        /// </summary>
        public cAircraft(cAircrafts pParent, string pSQLConnection, int pAircraftId)
        {
            //Initialise variables.
            try
            {
                // The parent is stored before any loading, so it is kept even if loading fails.
                _parent = pParent;

                // The direct-data branch leaves _sqlConnection null, which changes later position
                // fetching in InFlightObj and schedule loading.
                if (!Config.DirectDataMode)
                {
                    //Load data from database and populate object.
                    _sqlConnection = pSQLConnection;
                    // This empty DataSet is replaced by whichever query result follows.
                    DataSet lDataset = new DataSet();

                    // A non-empty connection string uses the stored procedure; an empty one uses
                    // the shared local connection and the inline query.
                    if (pSQLConnection != "")
                    {
                        // Runs the stored procedure "pAircraftId". The first argument names the
                        // result table "Aircraft", which the lookup below depends on.
                        SqlDataAccess ldb = new SqlDataAccess(pSQLConnection);
                        lDataset = ldb.ExecuteSpDataSet("Aircraft", "pAircraftId", new SqlParameter("AircraftID", pAircraftId));
                    }
                    else
                    {
                        // The Flight_Schedules subquery counts schedules for the current operation
                        // date. Ships use a fixed date; other types use today's UTC date plus 12
                        // hours, because convert(varchar(11)) keeps only the date part. Ships skip
                        // status 'A' and other types skip status 'C'. FlightScheduleItems uses the
                        // same noon date.
                        lDataset = DordaViaDataAccess.DB.ExecuteDataSet
                            ("Aircraft",
                            "SELECT [Aircraft_ID], [Registration], [CallSign], [Aircraft_Type], [Fixedwing], " +
                                 "[Client], [Client_Group], [Notes], [Year], [Serial_Number], [Unit_ID], " +
                                 "[Current_Subscription], [Last_Position], [Last_Message], [Flights], [Longitude], " +
                                 "[Latitude], [In_Flight], [Expiry_Date], [License_Type], [Operator], [Region], " +
                                 "[Archived], [Deactivated], [Suspended], [Hardware_Model], [Hardware_Serial], " +
                                 "[Firmware_Version], [Position_Interval], [Operational_Timezone], Airtime_Type_ID, " +
                                 "Remaining_Bytes, Flight_Schedules = (select count(*) from FlightSchedule f where f.Aircraft_ID = a.Aircraft_ID and " +
                                 "Operation_Date = case a.Aircraft_Type when 'Ship' then '01 Jan 2010' else dateadd(hh, 12, convert(varchar(11), getutcdate())) end and " +
                                 "((Aircraft_Type = 'Ship' and Status <> 'A') or (Aircraft_Type <> 'Ship' and Status <> 'C'))) " +
                            "FROM Aircraft a " +
                            "WHERE Aircraft_ID = @AircraftID",
                            new SqlParameter("@AircraftID", pAircraftId));
                    }
                    // The table is looked up by the name given to the query above, so the two must
                    // match.
                    DataTable lTable = lDataset.Tables["Aircraft"];

                    //Only populate the structure if there are rows to base it on.
                    if (lTable.Rows.Count != 0)
                    {
                        // Only the first row is read; Aircraft_ID is expected to be unique.
                        DataRow lRow = lTable.Rows[0];

                        //Populate the data with retrieved info.
                        _aircraftId = Convert.ToInt32(lRow["Aircraft_ID"]);
                        _registration = lRow["Registration"].ToString();
                        _callSign = lRow["CallSign"].ToString();
                        _clientGroup = lRow["Client_Group"] == DBNull.Value ? "" : lRow["Client_Group"].ToString();
                        _notes = lRow["Notes"] == DBNull.Value ? "" : lRow["Notes"].ToString();
                        _demoRegistration = "";
                        _aircraftType = lRow["Aircraft_Type"].ToString();
                        _fixedWing = lRow["Fixedwing"] == DBNull.Value ? true : Convert.ToBoolean(lRow["Fixedwing"]);
                        _client = lRow["Client"].ToString();
                        // Year, Current_Subscription, Flights, Flight_Schedules, Airtime_Type_ID
                        // and Remaining_Bytes have no DBNull check, so a NULL in any of them
                        // throws and the constructor fails.
                        _year = Convert.ToInt32(lRow["Year"]);
                        _serialNumber = lRow["Serial_Number"].ToString();
                        _unitId = lRow["Unit_ID"].ToString();
                        _reportingInterval = lRow["Position_Interval"] == DBNull.Value ? 360 : Convert.ToInt32(lRow["Position_Interval"]);
                        _currentSubscription = Convert.ToBoolean(lRow["Current_Subscription"]);
                        _flights = Convert.ToInt32(lRow["Flights"]);
                        _lastPosition = lRow["Last_Position"] != DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lRow["Last_Position"]) : DateTime.MinValue;
                        _lastMessage = lRow["Last_Message"] == DBNull.Value ? "" : lRow["Last_Message"].ToString();
                        _operator = lRow["Operator"] == DBNull.Value ? "" : lRow["Operator"].ToString();
                        _region = lRow["Region"] == DBNull.Value ? "" : lRow["Region"].ToString();
                        _inFlight = lRow["In_Flight"] != DBNull.Value && Convert.ToBoolean(lRow["In_Flight"]);
                        _licenseExpiry = lRow["Expiry_Date"] != DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lRow["Expiry_Date"]) : DateTime.MinValue;
                        _lastPosition = lRow["Last_Position"] != DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lRow["Last_Position"]) : DateTime.MinValue;
                        _lastMessage = lRow["Last_Message"] == DBNull.Value ? "" : lRow["Last_Message"].ToString();
                        // This path does not read a message date, so LastMessage shows the text
                        // without a date suffix.
                        _lastMessageDate = DateTime.MinValue;
                        _selected = false;
                        _archived = lRow["Archived"] != DBNull.Value && Convert.ToBoolean(lRow["Archived"]);
                        _deactivated = lRow["Deactivated"] != DBNull.Value && Convert.ToBoolean(lRow["Deactivated"]);
                        _suspended = lRow["Suspended"] != DBNull.Value && Convert.ToBoolean(lRow["Suspended"]);
                        _hardwareModel = lRow["Hardware_Model"] == DBNull.Value ? "" : lRow["Hardware_Model"].ToString();
                        _hardwareSerial = lRow["Hardware_Serial"] == DBNull.Value ? "" : lRow["Hardware_Serial"].ToString();
                        _firmwareVersion = lRow["Firmware_Version"] == DBNull.Value ? "" : lRow["Firmware_Version"].ToString();
                        // ConvertCultureSingle turns the stored value into a float, and NULL
                        // becomes 0.
                        _operationalTimezone = lRow["Operational_Timezone"] == DBNull.Value ? 0f : cGeneralFunctions.ConvertCultureSingle(lRow["Operational_Timezone"]);
                        _hasSchedules = Convert.ToInt32(lRow["Flight_Schedules"]) > 0;
                        _airtimeChannel = (eAirtimeChannel)Convert.ToInt32(lRow["Airtime_Type_ID"]);
                        _remainingBytes = Convert.ToInt32(lRow["Remaining_Bytes"]);
                        // Clean is set only after every field has been read, so a conversion
                        // failure never leaves a Clean, half-filled object.
                        _state = eState.Clean;
                    }
                }
                else
                {
                    // Direct-data mode asks the web service for this single aircraft with the
                    // subscription key.
                    string lResult = ApexServices.WS.directAircraft(cGeneralFunctions.Subscription.Key, pAircraftId);
                    if (lResult != null)
                    {
                        if (lResult.IndexOf("ERROR:") != -1)
                        {
                            if (lResult.IndexOf("Unable to find") == -1)
                            {
                                // A timeout abandons the load silently, leaving the object
                                // unpopulated with its state unset.
                                if (lResult.IndexOf("timeout") == -1)
                                {
                                    // Any error other than "Unable to find" or a timeout is raised
                                    // with the id and the service text, and the outer catch wraps
                                    // it again.
                                    throw new Exception("Error in cAircraft constructor - [" + pAircraftId.ToString() + "] - " + lResult);
                                }
                                else
                                {
                                    // Returning here leaves _state at its default and the fields
                                    // unset.
                                    return;
                                }
                            }
                            //Log on again and download the data once more.
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            // The retry result is parsed without checking it for another error.
                            lResult = ApexServices.WS.directAircraft(cGeneralFunctions.Subscription.Key, pAircraftId);
                        }

                        // As in the registration constructor, each "row" element overwrites the
                        // fields, so the last row wins.
                        XmlDocument lXmldoc = new XmlDocument();
                        lXmldoc.LoadXml(lResult);
                        // These two computed values are never used in the loop.
                        int lActivityInterval = cGeneralFunctions.Preferences == null ? 60 : cGeneralFunctions.Preferences.ActivityInterval;

                        //Populate the data by directly reading the result.
                        foreach (XmlNode lRow in lXmldoc.DocumentElement.SelectNodes("row"))
                        {
                            // The distribution channel is resolved by the Distributor_ID text in
                            // the shared DistributionChannels collection, before any field of this
                            // row is assigned.
                            cDistributionChannel lDistribution = cGeneralFunctions.DistributionChannels[lRow.Attributes["Distributor_ID"].Value];
                            DateTime lDate = cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(lRow.Attributes["Last_Position"], DateTime.MinValue.ToString()));
                            long lInFlightTimeout = (long)(DateTime.UtcNow - lDate).TotalSeconds;
                            
                            // From here each field is copied from an attribute of the same name.
                            // Only some of them handle an empty string.
                            _aircraftId = Convert.ToInt32(lRow.Attributes["Aircraft_ID"].Value);
                            _registration = lRow.Attributes["Registration"].Value;
                            _callSign = lRow.Attributes["CallSign"].Value;
                            _distributionChannel = lDistribution;
                            _clientGroup = lRow.Attributes["Client_Group"].Value;
                            _notes = lRow.Attributes["Notes"].Value;
                            _demoRegistration = "";
                            _aircraftType = lRow.Attributes["Aircraft_Type"].Value;
                            // An empty Fixedwing counts as fixed wing, which picks the 120 speed
                            // threshold in InFlightObj.
                            _fixedWing = lRow.Attributes["Fixedwing"].Value == "" || Convert.ToBoolean(lRow.Attributes["Fixedwing"].Value);
                            _client = lRow.Attributes["Client"].Value;
                            _year = Convert.ToInt32(lRow.Attributes["Year"].Value);
                            _serialNumber = lRow.Attributes["Serial_Number"].Value;
                            _unitId = lRow.Attributes["Unit_ID"].Value;
                            // An empty Position_Interval gives 360 seconds, the same default as
                            // the database loader.
                            _reportingInterval = lRow.Attributes["Position_Interval"].Value == "" ? 360 : Convert.ToInt32(lRow.Attributes["Position_Interval"].Value);
                            // In this service format, flags arrive as "1" or "0" rather than as
                            // boolean text.
                            _currentSubscription = lRow.Attributes["Current_Subscription"].Value == "1";
                            // Flights and Year have no empty check here, so an empty attribute
                            // throws FormatException.
                            _flights = Convert.ToInt32(lRow.Attributes["Flights"].Value);
                            // An empty Last_Position becomes DateTime.MinValue, which the display
                            // properties treat as unset.
                            _lastPosition = lRow.Attributes["Last_Position"].Value == "" ? DateTime.MinValue : cGeneralFunctions.ConvertCultureDateTime(lRow.Attributes["Last_Position"].Value);
                            // Coordinates are written to the fields directly, so the _location
                            // cache is not cleared; it is still null in a new object.
                            _latitude = lRow.Attributes["Latitude"].Value == "" ? 0f : cGeneralFunctions.ConvertCultureSingle(lRow.Attributes["Latitude"].Value);
                            _longitude = lRow.Attributes["Longitude"].Value == "" ? 0f : cGeneralFunctions.ConvertCultureSingle(lRow.Attributes["Longitude"].Value);
                            _lastMessage = lRow.Attributes["Last_Message"].Value;
                            // This path is the only loader that sets the message date, which
                            // LastMessage appends in brackets.
                            _lastMessageDate = lRow.Attributes["Last_Message_Date"].Value == "" ? DateTime.MinValue : cGeneralFunctions.ConvertCultureDateTime(lRow.Attributes["Last_Message_Date"].Value);
                            _operator = lRow.Attributes["Operator"].Value;
                            _region = lRow.Attributes["Region"].Value;
                            // In_Flight is read with Convert.ToBoolean, which accepts only "True"
                            // or "False" text, in any case.
                            _inFlight = lRow.Attributes["In_Flight"].Value == "" ? false : Convert.ToBoolean(lRow.Attributes["In_Flight"].Value);
                            _licenseExpiry = lRow.Attributes["Expiry_Date"].Value == "" ? DateTime.MinValue : cGeneralFunctions.ConvertCultureDateTime(lRow.Attributes["Expiry_Date"].Value);
                            _licenseType = lRow.Attributes["License_Type"].Value == "" ? eLicenseType.Unlicensed : (eLicenseType)Convert.ToInt32(lRow.Attributes["License_Type"].Value);
                            _selected = false;
                            // These three flags use "1" for true, like Current_Subscription above.
                            _archived = lRow.Attributes["Archived"].Value == "" ? false : lRow.Attributes["Archived"].Value == "1";
                            _deactivated = lRow.Attributes["Deactivated"].Value == "" ? false : lRow.Attributes["Deactivated"].Value == "1";
                            _suspended = lRow.Attributes["Suspended"].Value == "" ? false : lRow.Attributes["Suspended"].Value == "1";
                            _hardwareModel = lRow.Attributes["Hardware_Model"].Value;
                            _hardwareSerial = lRow.Attributes["Hardware_Serial"].Value;
                            _firmwareVersion = lRow.Attributes["Firmware_Version"].Value;
                            // The timezone goes through ConvertCultureSingle, and empty becomes 0.
                            _operationalTimezone = lRow.Attributes["Operational_Timezone"].Value == "" ? 0f : cGeneralFunctions.ConvertCultureSingle(lRow.Attributes["Operational_Timezone"].Value);
                            _hasSchedules = Convert.ToInt32(lRow.Attributes["Flight_Schedules"].Value) > 0;
                            _airtimeChannel = (eAirtimeChannel)Convert.ToInt32(lRow.Attributes["Airtime_Type_ID"].Value);
                            _remainingBytes = Convert.ToInt32(lRow.Attributes["Remaining_Bytes"].Value);
                            // Clean is set after each row, so the record is Clean once at least
                            // one row has been read.
                            _state = eState.Clean;
                        }
                    }
                }
            }
            catch (Exception lException)
            {
                // The original exception stays as InnerException, and the aircraft id is added to
                // the message.
                throw new Exception("Exception in cAircraft constructor for aircraft ID " + pAircraftId.ToString(), lException);
            }
        }
        /// <summary>
        /// Copies every given value as is, with no defaults or conversion. The caller chooses the
        /// initial _state, so a copy can start as Clean, New or Dirty. _selected starts false, and
        /// the location cache, positions, log data and schedules start empty.
        /// </summary>
        public cAircraft(cAircrafts pParent, int pAircraftId, string pClient, string pClientGroup, string pNotes, string pOperator, string pRegion,
            string pDemoRegistration, string pRegistration, string pCallSign, string pAircraftType, bool pFixedwing, int pYear, string pSerialNumber,
            string pUnitId, int pReportingInterval, bool pCurrentSubscription, int pFlights, string pLastMessage, DateTime pLastMessageDate,
            DateTime pLastPosition, float pLongitude, float pLatitude, DateTime pLicenseExpiry, eLicenseType pLicenseType, bool pInFlight,
            bool pArchived, bool pDeactivated, bool pSuspended, string pHardwareModel, string pHardwareSerial,
            string pFirmwareVersion, float pOperationalTimezone, bool pHasSchedules, eAirtimeChannel pAirtimeChannel, cDistributionChannel pDistributionChannel,
            int pRemainingBytes, string pSQLConnection, eState pState)
        {
            _parent = pParent;
            _aircraftId = pAircraftId;
            _client = pClient;
            _clientGroup = pClientGroup;
            _notes = pNotes;
            _operator = pOperator;
            _region = pRegion;
            _registration = pRegistration;
            _callSign = pCallSign;
            _demoRegistration = pDemoRegistration;
            _aircraftType = pAircraftType;
            _fixedWing = pFixedwing;
            _year = pYear;
            _serialNumber = pSerialNumber;
            _unitId = pUnitId;
            _reportingInterval = pReportingInterval;
            _currentSubscription = pCurrentSubscription;
            _flights = pFlights;
            _lastMessage = pLastMessage;
            _lastMessageDate = pLastMessageDate;
            _lastPosition = pLastPosition;
            _longitude = pLongitude;
            _latitude = pLatitude;
            _selected = false;
            _inFlight = pInFlight;
            _licenseExpiry = pLicenseExpiry;
            _licenseType = pLicenseType;
            _archived = pArchived;
            _deactivated = pDeactivated;
            _suspended = pSuspended;
            _hardwareModel = pHardwareModel;
            _hardwareSerial = pHardwareSerial;
            _firmwareVersion = pFirmwareVersion;
            _operationalTimezone = pOperationalTimezone;
            _hasSchedules = pHasSchedules;
            _airtimeChannel = pAirtimeChannel;
            _distributionChannel = pDistributionChannel;
            _remainingBytes = pRemainingBytes;
            _sqlConnection = pSQLConnection;
            _state = pState;
        }

        //Public object methods.
        public int AircraftId
        {
            // Read-only, so the id cannot change after construction except through Refresh or the
            // loaders.
            get
            {
                return _aircraftId;
            }
        }
        public string Client
        {
            set
            {
                // Every setter follows this rule: a real change marks the record Dirty, except
                // while it is New (still to be inserted) or marked Delete, so those states survive
                // edits.
                if (_client != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _client = value;
            }
            // In demo mode the client name is masked with the demo registration. Code that needs
            // the real value reads _client directly, as ClientId and Persist do.
            get
            {
                if (cGeneralFunctions.DemoMode)
                    return "Protected Client Info: " + DemoRegistration;
                else
                    return _client;
            }
        }
        /// <summary>
        /// The client is looked up by name (_client, not the masked Client) in the shared Clients
        /// collection. 0 means no client with that name is loaded.
        /// </summary>
        public int ClientId
        {
            get
            {
                cClient lClient = (cClient)cGeneralFunctions.Clients[_client];
                if (lClient != null)
                    return lClient.Id;
                else
                    return 0;
            }
        }
        /// <summary>
        /// For example, client "Alpha" with group "North" gives "Alpha (North)", and with no group
        /// just "Alpha".
        /// </summary>
        public string ClientFull
        {
            get
            {
                if (cGeneralFunctions.DemoMode)
                {
                    return "Protected Client Info: " + DemoRegistration;
                }
                else
                {
                    // The "<All Groups>" placeholder from the ClientGroup getter is treated as no
                    // group, so it is never shown in brackets.
                    return _client + ((_clientGroup == "" || _clientGroup == "<All Groups>") ? "" : " (" + _clientGroup + ")");
                }
            }
        }
        /// <summary>
        /// Created on first read for this aircraft id. HasChanges and Persist look only at an
        /// existing _contract, so a contract that was never read is never saved.
        /// </summary>
        public cAircraftContract Contract
        {
            set { _contract = value; }
            get
            {
                if (_contract == null)
                    _contract = new cAircraftContract(_aircraftId);
                return _contract;
            }
        }
        public string ClientGroup
        {
            set
            {
                if (_clientGroup != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _clientGroup = value;
            }
            get
            {
                if (cGeneralFunctions.DemoMode)
                    return "Protected Client Info: " + DemoRegistration;
                else
                {
                    // An empty or blank group reads as "<All Groups>". Setting that text back
                    // stores the placeholder and marks the record Dirty.
                    return _clientGroup.Trim() == "" ? "<All Groups>" : _clientGroup;
                }
            }
        }
        /// <summary>
        /// Notes are masked in demo mode like the other client fields, and Persist does not write
        /// them in demo mode.
        /// </summary>
        public string Notes
        {
            get
            {
                if (cGeneralFunctions.DemoMode)
                    return "Protected Client Info: " + DemoRegistration;
                else
                    return _notes;
            }
            set
            {
                if (_notes != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty;
                _notes = value;
            }
        }
        /// <summary>
        /// The masked operator text has its own prefix, different from the client prefix.
        /// </summary>
        public string Operator
        {
            set
            {
                if (_operator != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _operator = value;
            }
            get
            {
                if (cGeneralFunctions.DemoMode)
                    return "Protected Operator Info: " + DemoRegistration;
                else
                    return _operator;
            }
        }
        /// <summary>
        /// Not masked in demo mode. The setter follows the usual Dirty rule.
        /// </summary>
        public float OperationalTimezone
        {
            get { return _operationalTimezone; }
            set { if (_operationalTimezone != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _operationalTimezone = value; }
        }
        /// <summary>
        /// The region is masked in demo mode, and Persist does not write it then.
        /// </summary>
        public string Region
        {
            set
            {
                if (_region != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _region = value;
            }
            get
            {
                if (cGeneralFunctions.DemoMode)
                    return "Protected Region Info: " + DemoRegistration;
                else
                    return _region;
            }
        }
        /// <summary>
        /// Only ships have a vessel name. For other types the getter returns "" and the setter does
        /// nothing.
        /// </summary>
        public string VesselName
        {
            get
            {
                if (_aircraftType == "Ship")
                    return (_registration + _callSign).Trim();
                else
                    return "";
            }
            set
            {
                if (_aircraftType == "Ship")
                {
                    // A vessel name is kept split across two fields: the first 10 characters in
                    // Registration and the rest in CallSign. For example, "Ocean Star Two" becomes
                    // "Ocean Star" and " Two". The getter joins them again and trims the result.
                    if (value.Length > 10)
                    {
                        // The name is stored through the Registration and CallSign setters, so
                        // each half that changes marks the record Dirty under the usual rule.
                        Registration = value.Substring(0, 10);
                        CallSign = value.Substring(10);
                    }
                    else
                    {
                        Registration = value;
                        CallSign = "";
                    }
                }
            }
        }
        /// <summary>
        /// Not masked in demo mode; DisplayRegistration and MapRegistration supply the masked form.
        /// </summary>
        public string Registration
        {
            set
            {
                if (_registration != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _registration = value;
            }
            get { return _registration; }
        }
        /// <summary>
        /// Display-only: it never marks the record Dirty, is never persisted, and each loader
        /// resets it to "".
        /// </summary>
        public string DemoRegistration
        {
            set { _demoRegistration = value; }
            get { return _demoRegistration; }
        }
        /// <summary>
        /// For ships the two halves are joined without trimming, unlike VesselName, so "Ocean Star"
        /// plus " Two" gives "Ocean Star Two".
        /// </summary>
        public string DisplayRegistration
        {
            get
            {
                if (cGeneralFunctions.DemoMode)
                    return DemoRegistration;
                else
                {
                    if (_aircraftType == "Ship")
                        return _registration + _callSign;
                    else
                        return _registration;
                }
            }
        }
        public string CallSign
        {
            set
            {
                if (_callSign != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _callSign = value;
            }
            // Reads are trimmed, but the setter and the dirty check compare the untrimmed value.
            get { return _callSign.Trim(); }
        }
        /// <summary>
        /// Ships show no call sign, because their CallSign field holds the tail of the vessel name.
        /// </summary>
        public string DisplayCallSign
        {
            get
            {
                if (cGeneralFunctions.DemoMode)
                    return "";
                else
                {
                    if (_aircraftType != "Ship")
                        return _callSign;
                    else
                        return "";
                }
            }
        }
        /// <summary>
        /// Priority: the demo registration, then the vessel name for ships, then the call sign when
        /// UseCallSign is set and the call sign is not blank, otherwise the registration.
        /// </summary>
        public string MapRegistration
        {
            get
            {
                if (cGeneralFunctions.DemoMode)
                    return DemoRegistration;
                else if (_aircraftType == "Ship")
                    return VesselName;
                else if (cGeneralFunctions.Preferences != null && cGeneralFunctions.Preferences.UseCallSign)
                {
                    if (_callSign.Trim() != "")
                        return _callSign;
                    else
                        return _registration;

                }
                else
                    return _registration;
            }
        }
        /// <summary>
        /// Type text is compared with "Ship" exactly, case included, throughout this class and in
        /// the schedule SQL.
        /// </summary>
        public string AircraftType
        {
            set
            {
                if (_aircraftType != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _aircraftType = value;
            }
            get { return _aircraftType; }
        }
        /// <summary>
        /// Decides the speed threshold in InFlightObj: 120 when true, 20 when false.
        /// </summary>
        public bool Fixedwing
        {
            set
            {
                if (_fixedWing != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _fixedWing = value;
            }
            get { return _fixedWing; }
        }
        public int Year
        {
            get { return _year; }
            set { if (_year != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty; _year = value; }
        }
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { if (_serialNumber != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty; _serialNumber = value; }
        }
        public string UnitId
        {
            get { return _unitId; }
            set { if (_unitId != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty; _unitId = value; }
        }
        public bool CurrentSubscription
        {
            get { return _currentSubscription; }
            set { if (_currentSubscription != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty; _currentSubscription = value; }
        }
        public int Flights
        {
            set
            {
                if (_flights != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _flights = value;
            }
            get { return _flights; }
        }
        /// <summary>
        /// The capability flags below all test this text. Several of them call IndexOf on it, so it
        /// must not be null when they are read.
        /// </summary>
        public string HardwareModel
        {
            get
            {
                return _hardwareModel;
            }
            set
            {
                if (_hardwareModel != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty;
                _hardwareModel = value;
            }
        }
        /// <summary>
        /// All three models listed here also appear in RennoTecEquipment, so true here means that
        /// is true too.
        /// </summary>
        public bool RennoTecIridiumEquipment
        {
            get
            {
                return
                    _hardwareModel == "IS Xplorer" ||
                    _hardwareModel == "IS Stealth" ||
                    _hardwareModel == "Shout NANO";
            }
        }
        /// <summary>
        /// An exact match on one model name; CanConfigure matches the same name as a substring.
        /// </summary>
        public bool ApexEquipment
        {
            get
            {
                return
                    _hardwareModel == "Falcon";
            }
        }
        /// <summary>
        /// The first model is matched as a substring, so any longer name containing it counts. The
        /// rest must match exactly.
        /// </summary>
        public bool RennoTecEquipment
        {
            get
            {
                return
                    _hardwareModel.IndexOf("Indigo One") > -1 ||
                    _hardwareModel == "Indigo MOBILE" ||
                    _hardwareModel == "GT101" ||
                    _hardwareModel == "GT300" ||
                    _hardwareModel == "Isikhova" ||
                    _hardwareModel == "Isikhova+" ||
                    _hardwareModel == "Demo Unit" ||
                    _hardwareModel == "IS Xplorer" ||
                    _hardwareModel == "IS Stealth" ||
                    _hardwareModel == "Shout NANO";
            }
        }
        //The aircraft requires a license.
        public bool RequiresLicense
        {
            // Always true, whatever the hardware or licence.
            get
            {
                return true;
            }
        }
        /// <summary>
        /// The first two names are matched as substrings and the rest exactly. CanPoll matches the
        /// first name exactly, so a longer name containing it can be configured but not polled.
        /// </summary>
        public bool CanConfigure
        {
            get
            {
                return (
                    _hardwareModel.IndexOf("Falcon") > -1 ||
                    _hardwareModel.IndexOf("Indigo One") > -1 ||
                    _hardwareModel == "Indigo MOBILE" ||
                    _hardwareModel == "GT101" ||
                    _hardwareModel == "GT300" ||
                    _hardwareModel == "Isikhova" ||
                    _hardwareModel == "Isikhova+" ||
                    _hardwareModel == "Demo Unit"
                );
            }
        }
        /// <summary>
        /// The same list as CanConfigure, except for how the first name is matched.
        /// </summary>
        public bool CanPoll
        {
            get
            {
                return (
                    _hardwareModel == "Falcon" ||
                    _hardwareModel.IndexOf("Indigo One") > -1 ||
                    _hardwareModel == "Indigo MOBILE" ||
                    _hardwareModel == "GT101" ||
                    _hardwareModel == "GT300" ||
                    _hardwareModel == "Isikhova" ||
                    _hardwareModel == "Isikhova+" ||
                    _hardwareModel == "Demo Unit"
                );
            }
        }
        /// <summary>
        /// A different set of models from CanConfigure and CanPoll: some that can be polled are
        /// missing, and the three models in RennoTecIridiumEquipment, among others, are added.
        /// </summary>
        public bool CanMessage
        {
            get
            {
                return (
                    _hardwareModel == "Falcon" ||
                    _hardwareModel.IndexOf("Indigo One") > -1 ||
                    _hardwareModel == "GT101" ||
                    _hardwareModel == "Isikhova+" ||
                    _hardwareModel == "Indigo MOBILE" ||
                    _hardwareModel == "SkyTrac" ||
                    _hardwareModel == "IS Xplorer" ||
                    _hardwareModel == "IS Stealth" ||
                    _hardwareModel == "Shout NANO" ||
                    _hardwareModel == "Prima"
                );
            }
        }
        /// <summary>
        /// Only one exact model name can delay a message.
        /// </summary>
        public bool CanDelayMessage
        {
            get
            {
                return (
                    _hardwareModel == "Falcon"
                );
            }
        }
        public string HardwareSerial
        {
            get { return _hardwareSerial; }
            set
            {
                if (_hardwareSerial != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _hardwareSerial = value;
            }
        }
        /// <summary>
        /// Returns the stored version only when the hardware model contains the tested text, and ""
        /// otherwise. The setter and Persist always use the raw field.
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                if (_hardwareModel.IndexOf("Indigo") > -1)
                    return _firmwareVersion;
                else
                    return "";
            }
            set { if (_firmwareVersion != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty; _firmwareVersion = value; }
        }
        /// <summary>
        /// The usual Dirty rule applies, and a change also clears the cached location for the next
        /// lookup.
        /// </summary>
        public float Longitude
        {
            get { return _longitude; }
            // Any coordinate change clears the cached location so Location looks it up again.
            set { if (_longitude != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; if (_longitude != value) _location = null; _longitude = value; }
        }
        public float Latitude
        {
            get { return _latitude; }
            set { if (_latitude != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; if (_latitude != value) _location = null; _latitude = value; }
        }
        public string Location
        {
            get
            {
                // When licensing applies and the position is past expiry, the location is hidden.
                // A registration equal to the hardware serial is read as a unit that was never
                // activated.
                if (_lastPosition > LicenseExpiry && Config.ApplyLicensing)
                {
                    // When licensing hides the position, no lookup is made and the cached location
                    // is kept.
                    return (_registration == _hardwareSerial ? "not activated" : "license expired");
                }

                // Only a null cache triggers a lookup, so a match found once is reused until a
                // coordinate setter clears it.
                if (_location == null)
                {
                    // The location lookup uses a tolerance of 0.025 in coordinate units. The
                    // result is cached in _location until Latitude or Longitude changes it; lookup
                    // errors leave the text blank and are retried on the next read.
                    float lTolerance = 0.025f;
                    try
                    {
                        // The Locations indexer takes longitude first, then latitude, then the
                        // tolerance. With no shared Locations the cache stays null and the text is
                        // blank.
                        if (cGeneralFunctions.Locations != null)
                            _location = cGeneralFunctions.Locations[_longitude, _latitude, lTolerance, false];
                    }
                    catch { }
                }
                // A location with Id 0 is treated as no match and shows blank. Otherwise the text
                // is the description plus ", " and the country when there is one, for example
                // "Harbour Town, Norway".
                if (_location == null)
                {
                    return "";
                }
                else
                    return _location.Id == 0 ? "" : _location.Description + (_location.Country == "" ? "" : ", " + _location.Country);
            }
        }
        /// <summary>
        /// Formatted through ConvertUTC with the user's preferences, and blank for MinValue.
        /// </summary>
        public string LastPosition
        {
            get
            {
                // Dates before 2000 are treated as unset and show as blank.
                return _lastPosition == DateTime.MinValue || _lastPosition.Year < 2000 ? "" : cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _lastPosition, "DateTime");
            }
        }
        /// <summary>
        /// The setter stores raw text; the getter returns display text, masked in demo mode or with
        /// a date suffix.
        /// </summary>
        public string LastMessage
        {
            set
            {
                if (_lastMessage != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _lastMessage = value;
            }
            get
            {
                if (cGeneralFunctions.DemoMode)
                    return "Communication protected in Demo Mode";
                else
                {
                    // Message dates more than a day in the future are shown as invalid rather than
                    // formatted.
                    if (_lastMessageDate > DateTime.UtcNow.AddDays(1))
                        return "invalid date";
                    else if (_lastMessageDate > LicenseExpiry && Config.ApplyLicensing)
                    {
                        // The same hardware-serial test as Location, but this text reads "past
                        // expiry" rather than "license expired".
                        return (_registration == _hardwareSerial ? "not activated" : "past expiry");
                    }
                    else
                        return _lastMessage + (_lastMessageDate == DateTime.MinValue ? "" : " (" + cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, _lastMessageDate, "DateTime") + ")");
                }
            }
        }
        /// <summary>
        /// The raw message date behind the LastMessage suffix. MinValue means no date is shown.
        /// </summary>
        public DateTime LastMessageDateObj
        {
            set
            {
                if (_lastMessageDate != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _lastMessageDate = value;
            }
            get { return _lastMessageDate; }
        }
        /// <summary>
        /// cGeneralFunctions.Preferences must be loaded here, because ActivityInterval and
        /// TimezoneAdjustment are read without a null check.
        /// </summary>
        public string Elapsed
        {
            get
            {
                // ElapsedMinutes is int.MaxValue when licensing hides the position, which always
                // lands in the days branch.
                int lElapsedMinutes = ElapsedMinutes;
                // Beyond the activity interval the text shows days; within it, minutes. A position
                // in the future gives zero or fewer minutes and shows "Now".
                if (lElapsedMinutes > cGeneralFunctions.Preferences.ActivityInterval)
                {
                    // Unlike ElapsedMinutes, this check ignores Config.ApplyLicensing, but it is
                    // reached only once ElapsedMinutes is over the interval.
                    if (_lastPosition > LicenseExpiry)
                        return "Unlicensed";
                    else if (_lastPosition == DateTime.MinValue)
                        return "";
                    else
                    {
                        // Days are counted against the UTC clock, while the Today/Yesterday test
                        // below uses the local clock.
                        TimeSpan ltimespan = DateTime.UtcNow - _lastPosition;
                        // Whole days are rounded down: 47 hours gives 1 and shows "1 day", and 72
                        // hours shows "3 days".
                        long lDays = (long)Math.Floor(ltimespan.TotalDays);
                        if (lDays == 0)
                        {
                            // Zero whole days can still cross midnight. The position is shifted by
                            // the preference timezone and compared with the local clock's day.
                            if (DateTime.Now.Day != _lastPosition.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment).Day)
                                return "Yesterday";
                            // Reached only when fewer than 24 hours have passed and the shifted
                            // position falls on the same local day number.
                            return "Today";
                        }
                        else if (lDays == 1)
                            return "1 day";
                        return lDays.ToString() + " days";
                    }
                }
                else if (lElapsedMinutes <= 0)
                    return "Now";
                else
                    return lElapsedMinutes.ToString() + " min";
            }
        }
        /// <summary>
        /// Whole minutes since the last position, rounded down: 90.5 minutes gives 90. A MinValue
        /// position gives about a billion minutes, which still fits in an int.
        /// </summary>
        public int ElapsedMinutes
        {
            get
            {
                if (_lastPosition > LicenseExpiry && Config.ApplyLicensing)
                    return int.MaxValue;
                else
                {
                    return (int)Math.Floor((DateTime.UtcNow - _lastPosition).TotalMinutes);
                }
            }
        }
        /// <summary>
        /// Empty when no flight time can be measured; otherwise ConvertTimeSpan formats the
        /// minutes.
        /// </summary>
        public string FlightTime
        {
            get
            {
                int lFlightTimeMinutes = FlightTimeMinutes;
                return Elapsed == "-" || lFlightTimeMinutes <= 0 ? "" : cGeneralFunctions.ConvertTimeSpan(lFlightTimeMinutes, true);
            }
        }
        /// <summary>
        /// Counts only while the stored in-flight flag is set and licensing does not hide the
        /// position. It reads the _positions field directly, so positions are never loaded here.
        /// </summary>
        public int FlightTimeMinutes
        {
            get
            {
                if (!_inFlight)
                    return 0;
                if (_lastPosition > LicenseExpiry && Config.ApplyLicensing)
                    return 0;
                DateTime lDepartureDate = DateTime.MinValue;
                if (_positions != null && _positions.Count > 0)
                {
                    foreach (cAircraftPosition lPosition in _positions)
                    {
                        // The departure is the first position, in collection order, whose text
                        // contains "TAKEOFF". If none has it, the result is 0.
                        if (lPosition.PositionText.IndexOf("TAKEOFF") > -1)
                        {
                            lDepartureDate = lPosition.PositionDateObj;
                            break;
                        }
                    }
                }

                if (lDepartureDate != DateTime.MinValue)
                {
                    // Minutes from that departure to now, rounded down: a takeoff 95.7 minutes ago
                    // gives 95.
                    TimeSpan lTimeParser = DateTime.UtcNow - lDepartureDate;
                    return (int)Math.Floor(lTimeParser.TotalMinutes);
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// The raw UTC position time, which the display and status properties compare against
        /// LicenseExpiry and the clock.
        /// </summary>
        public DateTime LastPositionDate
        {
            get { return _lastPosition; }
            set { if (_lastPosition != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _lastPosition = value; }
        }
        /// <summary>
        /// Shifted by the preference TimezoneAdjustment in hours, so cGeneralFunctions.Preferences
        /// must be loaded for a visible position.
        /// </summary>
        public DateTime LastPositionAdjusted
        {
            get
            {
                // Positions before 2007, or hidden by licensing, become MinValue; callers test for
                // dates before 2007 to show blank text.
                return _lastPosition < new DateTime(2007, 1, 1) || (_lastPosition > LicenseExpiry && Config.ApplyLicensing) ? DateTime.MinValue : _lastPosition.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);
            }
        }
        public string LastPositionAdjustedStr
        {
            get
            {
                // LastPositionAdjusted is computed twice here, and MinValue, being before 2007,
                // shows as "".
                return LastPositionAdjusted < new DateTime(2007, 1, 1) ? "" : LastPositionAdjusted.ToString();
            }
        }
        /// <summary>
        /// The expiry date in the current culture's short date format, or "" when unset.
        /// </summary>
        public string LicenseExpiryStr
        {
            get
            {
                return _licenseExpiry == DateTime.MinValue ? "" : _licenseExpiry.ToShortDateString();
            }
        }
        public DateTime LicenseExpiry
        {
            get { return _licenseExpiry; }
            set { if (_licenseExpiry != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _licenseExpiry = value; }
        }
        /// <summary>
        /// The description text comes from cGeneralFunctions.LicenseTypeDesc.
        /// </summary>
        public string LicenseTypeStr
        {
            get { return cGeneralFunctions.LicenseTypeDesc(_licenseType); }
        }
        public eLicenseType LicenseType
        {
            get { return _licenseType; }
            set { if (_licenseType != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _licenseType = value; }
        }
        public int LicensedDaysRemaining
        {
            get
            {
                // Days run from yesterday, so expiry today gives 1. An expiry before 2007,
                // including MinValue for an unset expiry, gives 0, and a negative count is clamped
                // to 0.
                int lDaysRemaining = _licenseExpiry.Year >= 2007 ? (_licenseExpiry - cGeneralFunctions.Today().AddDays(-1)).Days : 0;
                if (lDaysRemaining < 0) lDaysRemaining = 0;
                return lDaysRemaining;
            }
        }
        /// <summary>
        /// Seconds. The usual Dirty rule applies. A change here also moves the limits used by
        /// InFlight, IsActive and Persist.
        /// </summary>
        public int ReportingInterval
        {
            get { return _reportingInterval; }
            set { if (_reportingInterval != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty; _reportingInterval = value; }
        }
        public string ReportingIntervalStr
        {
            get
            {
                // One hardware model keeps its interval in a different form and is shown through
                // two conversion helpers instead of the seconds rules below.
                if (_hardwareModel == "Falcon")
                {
                    return cGeneralFunctions.ConvertFalconReportingIntervalStr(cGeneralFunctions.ConvertFalconReportingInterval(_reportingInterval));
                }
                else
                {
                    // Plain intervals are in seconds; for example, 45 gives "45 sec", 600 gives
                    // "10 min" and 7200 gives "2 hr". Division truncates, so 5400 gives "1 hr".
                    // Falcon units use their own conversion.
                    if (_reportingInterval < 60)
                        return _reportingInterval.ToString() + " sec";
                    else if (_reportingInterval >= 3600)
                    {
                        // Integer division, so 5400 seconds gives 1, as the comment above shows.
                        int lHours = _reportingInterval / 3600;
                        return lHours.ToString() + " hr";
                    }
                    else
                        return (_reportingInterval / 60).ToString() + " min";
                }
            }
        }
        /// <summary>
        /// The numeric value of FlightStateObj, for callers that need an int.
        /// </summary>
        public int FlightState
        {
            get
            {
                return (int)FlightStateObj;
            }
        }
        public eFlightState FlightStateObj
        {
            get
            {
                // When licensing applies, positions later than the licence expiry are hidden: the
                // state is None, ElapsedMinutes is int.MaxValue and FlightTimeMinutes is 0.
                if (_lastPosition > LicenseExpiry && Config.ApplyLicensing)
                    return eFlightState.None;
                else
                {
                    // InFlight returns either the in-flight text, with "!" when overdue, or "On
                    // Ground".
                    string lInFlight = InFlight;
                    eFlightState lResult = eFlightState.None;

                    // For aircraft on the ground the state comes from the RecentActivity text,
                    // which has no "!" form, so this ActiveOverdue branch is never matched by the
                    // shown code and the result is either Active or None.
                    if (lInFlight == "On Ground")
                    {
                        // The ground state is worked out from RecentActivity, which compares the
                        // last position time with ActivityInterval.
                        lInFlight = RecentActivity;
                        if (lInFlight == cGeneralFunctions.ResourceString("Recent Activity"))
                            lResult = eFlightState.Active;
                        else if (lInFlight == cGeneralFunctions.ResourceString("Recent Activity") + "!")
                            lResult = eFlightState.ActiveOverdue;
                    }
                    else if (lInFlight == cGeneralFunctions.ResourceString("In Flight") + "!")
                        lResult = eFlightState.InFlightOverdue;
                    else
                        lResult = eFlightState.InFlight;
                    // In-flight text without "!" falls to the last branch, so an aircraft that is
                    // not overdue is InFlight.
                    return lResult;
                }
            }
        }
        /// <summary>
        /// The returned text is compared in FlightStateObj with the same resource strings, so the
        /// two must change together.
        /// </summary>
        public string InFlight
        {
            get
            {
                // The overdue limit is twice the reporting interval, never less than 900 s. For
                // example, 360 s gives 720 s, raised to 900; 600 s gives 1200 s.
                int lInFlightTimeout = _reportingInterval * 2;
                if (lInFlightTimeout < 900)
                    lInFlightTimeout = 900;
                // A MinValue position is always overdue. The "!" is added only for subscriptions
                // where IsDordaVia is true.
                bool lOverdue = ((DateTime.UtcNow - _lastPosition).TotalSeconds > lInFlightTimeout);

                // Ships are always reported "On Ground", so for them FlightStateObj can only give
                // Active, ActiveOverdue or None.
                if (this.InFlightObj && _aircraftType != "Ship")
                    return cGeneralFunctions.ResourceString("In Flight") + (lOverdue && cGeneralFunctions.Subscription.IsDordaVia ? "!" : "");
                else
                    return "On Ground";
            }
        }
        /// <summary>
        /// The getter can load positions and read them. The setter can load and synchronise
        /// schedules. Callers in Update and FlightScheduleObj trigger these side effects too.
        /// </summary>
        public bool InFlightObj
        {
            get
            {
                try
                {
                    // The message text is checked only while the stored flag is set and a position
                    // came within the activity interval; otherwise the result is just that
                    // combined test.
                    if (_inFlight && RecentActivityObj)
                    {
                        // IsAirborne is true here when a landing appears in the last message,
                        // excluding reconfiguration and gear messages; the name reads the other
                        // way round.
                        bool IsAirborne = _lastMessage.IndexOf("LANDING") != -1;
                        // The reconfiguration and gear tests upper-case the message first, but the
                        // landing test above is case-sensitive.
                        IsAirborne = IsAirborne && _lastMessage.ToUpper().IndexOf("RECONFIGURED") == -1;
                        IsAirborne = IsAirborne && _lastMessage.ToUpper().IndexOf("GEAR") == -1;
                        if (IsAirborne)
                        {
                            if (_lastMessage.IndexOf(" Jan ") > -1 ||
                                _lastMessage.IndexOf(" Feb ") > -1 ||
                                _lastMessage.IndexOf(" Mar ") > -1 ||
                                _lastMessage.IndexOf(" Apr ") > -1 ||
                                _lastMessage.IndexOf(" May ") > -1 ||
                                _lastMessage.IndexOf(" Jun ") > -1 ||
                                _lastMessage.IndexOf(" Jul ") > -1 ||
                                _lastMessage.IndexOf(" Aug ") > -1 ||
                                _lastMessage.IndexOf(" Sep ") > -1 ||
                                _lastMessage.IndexOf(" Oct ") > -1 ||
                                _lastMessage.IndexOf(" Nov ") > -1 ||
                                _lastMessage.IndexOf(" Dec ") > -1)
                            {
                                // The months are tested in calendar order, so when several appear,
                                // the later month in the year is the one used.
                                string lMonthCode = "";
                                if (_lastMessage.IndexOf(" Jan ") > -1)
                                    lMonthCode = " Jan ";
                                if (_lastMessage.IndexOf(" Feb ") > -1)
                                    lMonthCode = " Feb ";
                                if (_lastMessage.IndexOf(" Mar ") > -1)
                                    lMonthCode = " Mar ";
                                if (_lastMessage.IndexOf(" Apr ") > -1)
                                    lMonthCode = " Apr ";
                                if (_lastMessage.IndexOf(" May ") > -1)
                                    lMonthCode = " May ";
                                if (_lastMessage.IndexOf(" Jun ") > -1)
                                    lMonthCode = " Jun ";
                                if (_lastMessage.IndexOf(" Jul ") > -1)
                                    lMonthCode = " Jul ";
                                if (_lastMessage.IndexOf(" Aug ") > -1)
                                    lMonthCode = " Aug ";
                                if (_lastMessage.IndexOf(" Sep ") > -1)
                                    lMonthCode = " Sep ";
                                if (_lastMessage.IndexOf(" Oct ") > -1)
                                    lMonthCode = " Oct ";
                                if (_lastMessage.IndexOf(" Nov ") > -1)
                                    lMonthCode = " Nov ";
                                if (_lastMessage.IndexOf(" Dec ") > -1)
                                    lMonthCode = " Dec ";
                                // Eleven characters from two before the month, e.g. "05 Mar 2012"
                                // taken from "...05 Mar 2012...". If several months appear, the
                                // last one tested wins. A month text within two characters of the
                                // start makes Substring throw.
                                string lDateStr = _lastMessage.Substring(_lastMessage.IndexOf(lMonthCode) - 2, 11);
                                DateTime lDate = DateTime.MinValue;
                                // TryParse uses the current culture. If the text does not parse,
                                // IsAirborne keeps the value set by the landing tests.
                                if (DateTime.TryParse(lDateStr, out lDate))
                                {
                                    // A landing dated within the last day keeps IsAirborne true,
                                    // so the speed test below then reports not in flight.
                                    IsAirborne = (DateTime.UtcNow - lDate).TotalDays < 1;
                                }
                            }
                        }

                        // Reading Positions never gives null, because the getter creates an empty
                        // collection. This branch handles the empty case, which ignores
                        // IsAirborne. The other branch uses IsAirborne together with the speed of
                        // the last position.
                        if (Positions == null || Positions.Count == 0)
                        {
                            // Positions are only fetched here in the local-database case (empty
                            // connection string); otherwise the Positions getter gives an empty
                            // collection and the method returns false.
                            if (_sqlConnection == "")
                                Positions = new cAircraftPositions(_sqlConnection, this, DateTime.UtcNow.AddMinutes(-cGeneralFunctions.Preferences.ActivityInterval), DateTime.UtcNow, null);
                            // Speed thresholds: 120 or more when Fixedwing is true, and 20 or more
                            // otherwise, compared with TrueSpeed of the last position.
                            if (Positions != null && Positions.Count > 0)
                                return Positions.EndPosition.TrueSpeed >= (Fixedwing ? 120 : 20);
                            return false;
                        }
                        else
                            return !IsAirborne && Positions.EndPosition.TrueSpeed >= (Fixedwing ? 120 : 20);
                    }
                    else
                        return _inFlight && RecentActivityObj;
                }
                catch (Exception ex)
                { throw ex; }
            }
            // Reading FlightScheduleItems here may load schedules from the database before they
            // are synchronised.
            set
            {
                if (_inFlight != value && _state != eState.Delete && _state != eState.New)
                {
                    // Schedule times are synchronised before the flag changes, and only for loaded
                    // (non-New, non-Delete) records.
                    cGeneralFunctions.SynchronizeTimes(FlightScheduleItems, cGeneralFunctions.Locations, cGeneralFunctions.Preferences.TimezoneAdjustment, true, _sqlConnection, null);
                    // The flag is stored even for New or Delete records, which only skip the
                    // synchronisation and the Dirty mark.
                    _state = eState.Dirty;
                }
                _inFlight = value;
            }
        }
        /// <summary>
        /// A resource string is returned, and FlightStateObj compares against the same resource
        /// keys.
        /// </summary>
        public string RecentActivity
        {
            get
            {
                return RecentActivityObj ? cGeneralFunctions.ResourceString("Recent Activity") : cGeneralFunctions.ResourceString("No Recent Activity");
            }
        }
        /// <summary>
        /// For example, with ActivityInterval 60, a position 3599 seconds old is recent and one
        /// 3601 seconds old is not.
        /// </summary>
        public bool RecentActivityObj
        {
            get
            {
                int lActivityInterval = cGeneralFunctions.Preferences == null ? 60 : cGeneralFunctions.Preferences.ActivityInterval;
                long lSeconds = (long)(DateTime.UtcNow - _lastPosition).TotalSeconds;
                // Positions in the future (negative age) never count as recent. The interval is in
                // minutes, 60 by default, so 3600 s when no preferences are loaded.
                return lSeconds <= 60 * lActivityInterval && lSeconds >= 0;
            }
        }
        /// <summary>
        /// Uses the reporting interval rather than the activity preference, so it can disagree with
        /// RecentActivityObj.
        /// </summary>
        public bool IsActive
        {
            get
            {
                long lSeconds = (long)(DateTime.UtcNow - _lastPosition).TotalSeconds;
                // "Active" means a position within two reporting intervals; for example, a 360 s
                // interval allows 720 s.
                return lSeconds <= 2 * _reportingInterval && lSeconds >= 0;
            }
        }
        /// <summary>
        /// Reading this can call InFlightObj, which may load positions. The "?" also needs
        /// Config.ShowUnscheduled and a licence level of at least Professional.
        /// </summary>
        public string FlightScheduleObj
        {
            get
            {
                // Priority order: "S" for a schedule today, "U" for current downtime, "?" for
                // unscheduled flight (when shown and the licence is Professional), otherwise
                // blank. The setter only understands "S".
                if (_hasSchedules)
                    return "S";
                else if (Downtime(DateTime.UtcNow) != null)
                    return "U";
                else if (Config.ShowUnscheduled && InFlightObj && LicenseLevel(eLicenseType.Professional))
                    return "?";
                else
                    return "";
            }
            // Any text other than "S" clears the flag, including "U" and "?".
            set { _hasSchedules = (value == "S"); }
        }
        /// <summary>
        /// The usual Dirty rule applies. Persist writes Deactivated on both insert and update.
        /// </summary>
        public bool Deactivated
        {
            get { return _deactivated; }
            set { if (_deactivated != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _deactivated = value; }
        }
        /// <summary>
        /// The setter is the only place that sets _manuallyArchived, and Persist then writes the
        /// Archived column.
        /// </summary>
        public bool Archived
        {
            get { return _archived; }
            set
            {
                if (_archived != value && _state != eState.Delete && _state != eState.New)
                {
                    // Only a manual change through this setter makes Persist write the Archived
                    // column when auto-archive is off.
                    _manuallyArchived = true;
                    _state = eState.Dirty;
                }
                _archived = value;
            }

        }
        /// <summary>
        /// The usual Dirty rule applies. Persist writes Suspended on both insert and update.
        /// </summary>
        public bool Suspended
        {
            get { return _suspended; }
            set { if (_suspended != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _suspended = value; }
        }
        /// <summary>
        /// Selection does not change _state, so it never causes a save.
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;

                // _selecting is set by Update, after which selection changes no longer raise
                // list-change events.
                if (!_selecting)
                    OnListChanged();
            }
        }
        /// <summary>
        /// Reading clamps the stored time to the last position's time and stores the clamped value,
        /// so a later position list does not restore the earlier time.
        /// </summary>
        public DateTime ReplayTime
        {
            get
            {
                if (Positions != null && Positions.EndPosition != null && _replayTime > Positions.EndPosition.PositionDateObj)
                    _replayTime = Positions.EndPosition.PositionDateObj;
                return _replayTime;
            }
            // Times later than the last position are stored as that time; earlier times, including
            // MinValue, are kept as given.
            set
            {
                if (Positions != null && Positions.EndPosition != null && value > Positions.EndPosition.PositionDateObj)
                    _replayTime = Positions.EndPosition.PositionDateObj;
                else
                    _replayTime = value;
            }
        }
        /// <summary>
        /// A display flag only, with no effect on state or persistence.
        /// </summary>
        public bool Highlight
        {
            get { return _highlight; }
            set { _highlight = value; }
        }
        /// <summary>
        /// Write-only. It decides which list ReplayIndex is clamped against.
        /// </summary>
        public bool ShowLogData
        {
            set { _showLogData = value; }
        }
        public int ReplayIndex
        {
            get
            {
                // The getter clamps an out-of-range index to the last item of whichever list is
                // shown. The setter clamps only values strictly greater than the count, so a value
                // equal to the count is stored and later clamped by the getter.
                if (!_showLogData && Positions != null && Positions.Count > 0 && _replayIndex >= Positions.Count)
                {
                    _replayIndex = Positions.Count - 1;
                }
                else if (_showLogData && LogData != null && _replayIndex >= LogData.Count)
                {
                    _replayIndex = LogData.Count - 1;
                }
                return _replayIndex;
            }
            set
            {
                // For example, with 10 positions, 11 is stored as 9, while 10 is stored as 10 and
                // becomes 9 on the next read.
                if (!_showLogData && Positions != null && Positions.Count > 0 && value > Positions.Count)
                {
                    _replayIndex = Positions.Count - 1;
                }
                else if (_showLogData && LogData != null && value > LogData.Count)
                {
                    _replayIndex = LogData.Count - 1;
                }
                else
                {
                    _replayIndex = value;
                }
            }
        }
        /// <summary>
        /// Update refreshes the existing collection in place rather than replacing it through this
        /// setter.
        /// </summary>
        public cAircraftPositions Positions
        {
            set
            {
                // Clearing a non-empty position list also clears the parent's route map; _parent
                // must be set in that case.
                if (value == null && _positions != null && _positions.Count > 0)
                    _parent.RouteMap = null;
                _positions = value;
            }
            get
            {
                // Never returns null; an empty collection is created on first read.
                if (_positions == null)
                    _positions = new cAircraftPositions(this);
                return _positions;
            }
        }
        /// <summary>
        /// May stay null. ProfileLogData returns null then, and ReplayIndex skips clamping when log
        /// data is shown.
        /// </summary>
        public cAircraftLogData LogData
        {
            set { _logData = value; }
            get { return _logData; }
        }
        /// <summary>
        /// Builds a new collection on every read, holding only positions with altitude above 0, in
        /// their original order.
        /// </summary>
        public cAircraftPositions ProfilePositions
        {
            get
            {
                //Get the positions which have an altitude.
                cAircraftPositions lPositions = new cAircraftPositions();
                foreach (cAircraftPosition lPosition in this.Positions)
                {
                    if (lPosition.Altitude > 0f)
                        lPositions.Add(lPosition);
                }
                return lPositions;
            }
        }
        /// <summary>
        /// Null when there is no log data, not an empty collection. Otherwise it holds the entries
        /// with altitude above 0.
        /// </summary>
        public cAircraftLogData ProfileLogData
        {
            get
            {
                if (LogData == null)
                    return null;
                else
                {
                    //Get the log data which have an altitude.
                    cAircraftLogData lPositions = new cAircraftLogData();
                    foreach (cAircraftLogDatum lPosition in this.LogData)
                    {
                        if (lPosition.Altitude > 0f)
                            lPositions.Add(lPosition);
                    }
                    return lPositions;
                }
            }
        }
        /// <summary>
        /// Setting the date does not reload _schedules. It takes effect only the next time
        /// FlightScheduleItems loads them.
        /// </summary>
        public DateTime FlightScheduleOperationDate
        {
            get { return _flightScheduleOperationDate; }
            set { _flightScheduleOperationDate = value; }
        }
        /// <summary>
        /// The first read loads schedules for the operation date and may switch to the previous
        /// day. Later reads only sort the cached collection.
        /// </summary>
        public cFlightScheduleItems FlightScheduleItems
        {
            get
            {
                if (_schedules == null)
                {
                    // With no date set the operation date is today at 12:00, which matches the
                    // noon value in the schedule SQL. Ships get the fixed 1 Jan 2010 date only
                    // when a date was already set; on first use they get today at noon.
                    if (_flightScheduleOperationDate == DateTime.MinValue)
                        _flightScheduleOperationDate = cGeneralFunctions.Today().AddHours(12);
                    else if (_aircraftType == "Ship")
                        _flightScheduleOperationDate = new DateTime(2010, 1, 1, 0, 0, 0);
                    // Loaded with the stored connection, so a null or empty _sqlConnection decides
                    // where cFlightScheduleItems reads from.
                    _schedules = new cFlightScheduleItems(null, this, _flightScheduleOperationDate, cGeneralFunctions.Locations, _sqlConnection);

                    //Previous operation if schedule is not yet opened.
                    if (_aircraftType != "Ship" && _schedules.Count > 0 && ((cFlightScheduleItem)_schedules[0]).Status == eFlightScheduleStatus.New)
                    {
                        // Loaded when today's first item still has status New. It is used only if
                        // its last item's planned arrival is later than the last position and that
                        // item's status is Closed or ClosedManual.
                        cFlightScheduleItems lPreviousSchedules = new cFlightScheduleItems(null, this, this.FlightScheduleOperationDate.AddDays(-1), cGeneralFunctions.Locations, _sqlConnection);
                        //Determine whether the last scheduled flight ended before the length of the operation time.  If so then use the previous
                        //day's schedule.
                        if (lPreviousSchedules != null && lPreviousSchedules.Count > 0 && ((cFlightScheduleItem)lPreviousSchedules[lPreviousSchedules.Count - 1]).PlannedArrival > LastPositionDate &&
                            (((cFlightScheduleItem)lPreviousSchedules[lPreviousSchedules.Count - 1]).Status == eFlightScheduleStatus.Closed || ((cFlightScheduleItem)lPreviousSchedules[lPreviousSchedules.Count - 1]).Status == eFlightScheduleStatus.ClosedManual))
                        {
                            // Both the date and the collection switch together so later reloads
                            // use the same day.
                            _flightScheduleOperationDate = _flightScheduleOperationDate.AddDays(-1);
                            _schedules = lPreviousSchedules;
                        }
                    }
                }
                else
                    _schedules.Sort();
                // The same cached collection is returned each time until the setter replaces it.
                return _schedules;
            }
            // Replacing the collection does not change _flightScheduleOperationDate.
            set
            {
                _schedules = value;
            }
        }
        /// <summary>
        /// Reads the _schedules field, not FlightScheduleItems, so no shadow exists until schedules
        /// have been loaded somewhere else.
        /// </summary>
        public cAircraftPosition ShadowPosition
        {
            get
            {
                cAircraftPosition lShadowPosition = null;
                if (_schedules != null && _schedules.Count > 0)
                {
                    // The current cycle is chosen by cFlightScheduleItems, and null means no
                    // shadow.
                    cFlightScheduleItem lCurrentSchedule = _schedules.CurrentCycle;
                    // The schedule must be saved (non-zero Id) and have both endpoints and both
                    // planned times; otherwise no shadow is returned.
                    if (lCurrentSchedule != null && lCurrentSchedule.Id != 0) if (lCurrentSchedule.OriginObj != null && lCurrentSchedule.DestinationObj != null)
                        {
                            if (lCurrentSchedule.PlannedDeparture != DateTime.MinValue)
                            {
                                if (lCurrentSchedule.PlannedArrival != DateTime.MinValue)
                                {
                                    TimeSpan lFlightLength = lCurrentSchedule.PlannedArrival - lCurrentSchedule.PlannedDeparture; //The overall duration of the flight / schedule item.
                                    TimeSpan lFlightElapsed = DateTime.UtcNow - lCurrentSchedule.PlannedDeparture; //The time which has passed since the start of the flight / schedule item.
                                    // Fraction of the planned flight time used so far, capped at
                                    // 1. For example, departing at 10:00 and arriving at 12:00, at
                                    // 10:30 this is 30/120 = 0.25, so the shadow sits a quarter of
                                    // the way along a straight line in latitude and longitude.
                                    // There is no lower cap, so before departure the value is
                                    // negative.
                                    double lCompleted = lFlightElapsed.TotalMinutes / lFlightLength.TotalMinutes; //The part of the flight which has already been completed.
                                    if (lCompleted > 1)
                                        lCompleted = 1d;
                                    // The total distance from origin to destination. Only the
                                    // shadow's speed and remaining distance use it; the position
                                    // is interpolated directly.
                                    double lDistance = cGeneralFunctions.CalculateDistance(lCurrentSchedule.OriginObj.Latitude, lCurrentSchedule.OriginObj.Longitude, lCurrentSchedule.DestinationObj.Latitude, lCurrentSchedule.DestinationObj.Longitude); //The overall distance to be traveled.
                                    float lLatitude = lCurrentSchedule.OriginObj.Latitude + (lCurrentSchedule.DestinationObj.Latitude - lCurrentSchedule.OriginObj.Latitude) * (float)lCompleted;
                                    float lLongitude = lCurrentSchedule.OriginObj.Longitude + (lCurrentSchedule.DestinationObj.Longitude - lCurrentSchedule.OriginObj.Longitude) * (float)lCompleted;
                                    // Positions.EndPosition must exist here, since its coordinates
                                    // are read without a null check.
                                    double lAirDistance = cGeneralFunctions.CalculateDistance(Positions.EndPosition.Latitude, Positions.EndPosition.Longitude, lCurrentSchedule.DestinationObj.Latitude, lCurrentSchedule.DestinationObj.Longitude);

                                    // The ETA is the planned arrival unless the last position has
                                    // a speed. Then distance divided by speed is added as hours to
                                    // that position's time, so 150 at speed 100 adds 1.5 hours.
                                    DateTime lEta = lCurrentSchedule.PlannedArrival;
                                    if (Positions.EndPosition.Speed != 0)
                                        lEta = Positions.EndPosition.PositionDateObj.AddHours(lAirDistance / Positions.EndPosition.Speed);
                                    // Lateness is stored as an offset from 1 Jan 2000: planned
                                    // arrival minus ETA in minutes. A positive value means early,
                                    // a negative one means late.
                                    DateTime lShadowTime = new DateTime(2000, 1, 1).AddMinutes((lCurrentSchedule.PlannedArrival - lEta).TotalMinutes);
                                    // The shadow speed is the distance covered so far per hour of
                                    // elapsed time; at exact departure, elapsed time is zero and
                                    // the division gives infinity.
                                    lShadowPosition = new cAircraftPosition(0, this, DateTime.UtcNow, lLatitude, lLongitude, (float)(60 * lDistance * lCompleted / lFlightElapsed.TotalMinutes), (float)(lDistance * (1 - lCompleted)), cGeneralFunctions.CalculateBearing(lLatitude, lLongitude, lCurrentSchedule.DestinationObj.Latitude, lCurrentSchedule.DestinationObj.Longitude), 0f, 0f, cGeneralFunctions.FormatTime((lCurrentSchedule.PlannedArrival - DateTime.UtcNow).TotalDays), lShadowTime, DateTime.UtcNow, 0, eState.Clean);
                                }
                            }
                        }
                }
                return lShadowPosition;
            }
        }

        /// <summary>
        /// The loaders and the full constructor set this. Persist reads its DistributorId for both
        /// insert and update.
        /// </summary>
        public cDistributionChannel DistributionChannel
        {
            get { return _distributionChannel; }
            set
            {
                // Both the current and the new channel must be non-null, or this comparison
                // throws.
                if (_distributionChannel.DistributorId != value.DistributorId && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _distributionChannel = value;
            }
        }
        /// <summary>
        /// The type number is cast straight from the loaders, and the usual Dirty rule applies to
        /// changes.
        /// </summary>
        public eAirtimeChannel AirtimeChannel
        {
            set
            {
                if (_airtimeChannel != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty;
                _airtimeChannel = value;
            }
            get { return _airtimeChannel; }
        }
        /// <summary>
        /// Zero counts as excess, so a record that never loaded a byte count reads as using excess
        /// airtime.
        /// </summary>
        public bool UsingExcessAirtime
        {
            get
            {
                return RemainingBytes <= 0;
            }
        }
        public int RemainingBytes
        {
            get { return _remainingBytes; }
            set { if (_remainingBytes != value && _state != global::DordaVia.eState.Delete && _state != global::DordaVia.eState.New) _state = global::DordaVia.eState.Dirty; _remainingBytes = value; }
        }

        /// <summary>
        /// For example, a downtime from 08:00 to 17:00 matches checks at exactly 08:00 and 17:00.
        /// The list is searched in its own order.
        /// </summary>
        public cAircraftDowntime Downtime(DateTime pCheckDate)
        {
            // Downtimes are read from the shared list for all aircraft, and the first period that
            // covers the date is returned. Both ends are inclusive.
            if (cGeneralFunctions.Downtimes.Count == 0)
                return null;
            foreach (cAircraftDowntime lDowntime in cGeneralFunctions.Downtimes)
            {
                if (_aircraftId == lDowntime.AircraftId && pCheckDate >= lDowntime.StartDate && pCheckDate <= lDowntime.EndDate)
                {
                    return lDowntime;
                }
            }
            return null;
        }
        /// <summary>
        /// For example, a downtime from 00:00 to 12:00 gives "unavailable AM only - reason
        /// (comments)". Both ends at midnight, or both not at midnight, add no AM/PM label.
        /// </summary>
        public string Availability(DateTime pCheckDate)
        {
            //Determine whether the given time falls within a downtime period.
            cAircraftDowntime lDowntime = Downtime(pCheckDate);
            if (lDowntime == null)
                return "on standby";
            else
            {
                string lResult = "unavailable ";
                // A period starting at midnight but ending later is labelled morning only; the
                // reverse is labelled afternoon only, judged by the hour alone.
                if (lDowntime.StartDate.Hour == 0 && lDowntime.EndDate.Hour != 0)
                    lResult += "AM only ";
                else if (lDowntime.StartDate.Hour != 0 && lDowntime.EndDate.Hour == 0)
                    lResult += "PM only ";

                lResult += "- " + lDowntime.Reason + " (" + lDowntime.Comments + ")";
                return lResult;
            }
        }
        /// <summary>
        /// Sets the state without checks. Setting Delete is how a caller asks Persist to remove the
        /// row.
        /// </summary>
        public eState State
        {
            set { _state = value; }
            get { return _state; }
        }

        //Public class methods.
        public void Refresh(bool pSelected)
        {
            //Initialise variables.
            try
            {
                // Reloads the current _aircraftId with the same two paths as the constructor and
                // sets Clean, which overwrites any unsaved edits in the fields it reads.
                if (!Config.DirectDataMode)
                {

                    //Load data from database and populate object.
                    DataSet lDataset = new DataSet();

                    // This query has no hardware, timezone, airtime or remaining-bytes columns, so
                    // a refresh from the local database keeps those values as they are.
                    lDataset = DordaViaDataAccess.DB.ExecuteDataSet
                        ("Flight",
                        "SELECT Aircraft_ID, Registration, CallSign, Aircraft_Type, Fixedwing, Client, Client_Group, Notes, Region, Operator, " +
                             "Year, Serial_Number, Unit_ID, Current_Subscription, Last_Position, Last_Message, Latitude, Longitude, " +
                                "Flights, In_Flight, Expiry_Date, License_Type, Archived, Deactivated, Suspended, Position_Interval, Distributor_ID, " +
                                "Flight_Schedules = (select count(*) from FlightSchedule f where f.Aircraft_ID = a.Aircraft_ID and " +
                                "Operation_Date = case a.Aircraft_Type when 'Ship' then '01 Jan 2010' else dateadd(hh, 12, convert(varchar(11), getutcdate())) end and " +
                                "((Aircraft_Type = 'Ship' and Status <> 'A') or (Aircraft_Type <> 'Ship' and Status <> 'C'))) " +
                        "FROM Aircraft a " +
                        "WHERE Aircraft_ID = @Id",
                        new SqlParameter("@Id", _aircraftId));

                    // The table is named "Flight" here to match the query call above.
                    DataTable lTable = lDataset.Tables["Flight"];

                    //Only populate the structure if there are rows to base it on.
                    if (lTable.Rows.Count != 0)
                    {
                        DataRow lRow = lTable.Rows[0];
                        // The channel is looked up by the Distributor_ID text, as on the direct
                        // path.
                        cDistributionChannel lDistribution = cGeneralFunctions.DistributionChannels[lRow["Distributor_ID"].ToString()];

                        // Coordinates are assigned to the fields directly, without going through
                        // the setters, so the cached location is not cleared.
                        _aircraftId = Convert.ToInt32(lRow["Aircraft_ID"]);
                        _client = lRow["Client"].ToString();
                        _clientGroup = lRow["Client_Group"] == DBNull.Value ? "" : lRow["Client_Group"].ToString();
                        _notes = lRow["Notes"] == DBNull.Value ? "" : lRow["Notes"].ToString();
                        _operator = lRow["Operator"] == DBNull.Value ? "" : lRow["Operator"].ToString();
                        _region = lRow["Region"] == DBNull.Value ? "" : lRow["Region"].ToString();
                        _registration = lRow["Registration"].ToString();
                        _callSign = lRow["CallSign"].ToString();
                        _aircraftType = lRow["Aircraft_Type"].ToString();
                        _distributionChannel = lDistribution;
                        _fixedWing = lRow["Fixedwing"] == DBNull.Value ? true : Convert.ToBoolean(lRow["Fixedwing"]);
                        _year = Convert.ToInt32(lRow["Year"]);
                        _serialNumber = lRow["Serial_Number"].ToString();
                        _unitId = lRow["Unit_ID"].ToString();
                        _reportingInterval = lRow["Position_Interval"] == DBNull.Value ? 360 : Convert.ToInt32(lRow["Position_Interval"]);
                        _currentSubscription = Convert.ToBoolean(lRow["Current_Subscription"]);
                        _flights = Convert.ToInt32(lRow["Flights"]);
                        _lastPosition = lRow["Last_Position"] != DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lRow["Last_Position"]) : DateTime.MinValue;
                        _lastMessage = lRow["Last_Message"] == DBNull.Value ? "" : lRow["Last_Message"].ToString();
                        _inFlight = lRow["In_Flight"] != DBNull.Value && Convert.ToBoolean(lRow["In_Flight"]);
                        _archived = lRow["Archived"] != DBNull.Value && Convert.ToBoolean(lRow["Archived"]);
                        _deactivated = lRow["Deactivated"] != DBNull.Value && Convert.ToBoolean(lRow["Deactivated"]);
                        _suspended = lRow["Suspended"] != DBNull.Value && Convert.ToBoolean(lRow["Suspended"]);
                        _licenseExpiry = lRow["Expiry_Date"] != DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lRow["Expiry_Date"]) : DateTime.MinValue;
                        // A NULL licence type becomes Unlicensed, as on the other paths.
                        _licenseType = lRow["License_Type"] == DBNull.Value ? eLicenseType.Unlicensed : (eLicenseType)Convert.ToInt32(lRow["License_Type"]);
                        _hasSchedules = Convert.ToInt32(lRow["Flight_Schedules"]) > 0;
                        // Selection is restored from the argument only when a row was found.
                        _selected = pSelected;
                        _state = eState.Clean;
                    }
                }
                else
                {
                    // The service path re-reads every column, including hardware, airtime and
                    // remaining bytes.
                    string lResult = ApexServices.WS.directAircraft(cGeneralFunctions.Subscription.Key, _aircraftId);
                    if (lResult != null)
                    {
                        if (lResult.IndexOf("ERROR:") != -1)
                        {
                            if (lResult.IndexOf("Unable to find") == -1)
                            {
                                if (lResult.IndexOf("timeout") == -1)
                                {
                                    // The message names the constructor although it is raised by
                                    // Refresh.
                                    throw new Exception("Error in cAircraft constructor - [" + _aircraftId.ToString() + "] - " + lResult);
                                }
                                else
                                {
                                    // A timeout returns before _selected is set, so the selection
                                    // keeps its previous value.
                                    return;
                                }
                            }
                            //Log on again and download the data once more.
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            lResult = ApexServices.WS.directAircraft(cGeneralFunctions.Subscription.Key, _aircraftId);
                        }

                        // The retry result is parsed without checking it for another error.
                        XmlDocument lXmldoc = new XmlDocument();
                        lXmldoc.LoadXml(lResult);
                        int lActivityInterval = cGeneralFunctions.Preferences == null ? 60 : cGeneralFunctions.Preferences.ActivityInterval;

                        //Populate the data by directly reading the result.
                        foreach (XmlNode lRow in lXmldoc.DocumentElement.SelectNodes("row"))
                        {
                            // The same row-by-row overwrite as the constructor, so the last row
                            // wins.
                            cDistributionChannel lDistribution = cGeneralFunctions.DistributionChannels[lRow.Attributes["Distributor_ID"].Value];
                            DateTime lDate = cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(lRow.Attributes["Last_Position"], DateTime.MinValue.ToString()));
                            long lInFlightTimeout = (long)(DateTime.UtcNow - lDate).TotalSeconds;

                            _aircraftId = Convert.ToInt32(lRow.Attributes["Aircraft_ID"].Value);
                            _registration = lRow.Attributes["Registration"].Value;
                            _callSign = lRow.Attributes["CallSign"].Value;
                            _clientGroup = lRow.Attributes["Client_Group"].Value;
                            _notes = lRow.Attributes["Notes"].Value;
                            _demoRegistration = "";
                            _distributionChannel = lDistribution;
                            _aircraftType = lRow.Attributes["Aircraft_Type"].Value;
                            _fixedWing = lRow.Attributes["Fixedwing"].Value == "" || Convert.ToBoolean(lRow.Attributes["Fixedwing"].Value);
                            _client = lRow.Attributes["Client"].Value;
                            _year = Convert.ToInt32(lRow.Attributes["Year"].Value);
                            _serialNumber = lRow.Attributes["Serial_Number"].Value;
                            _unitId = lRow.Attributes["Unit_ID"].Value;
                            _reportingInterval = lRow.Attributes["Position_Interval"].Value == "" ? 360 : Convert.ToInt32(lRow.Attributes["Position_Interval"].Value);
                            // Here Current_Subscription and the Archived, Deactivated and
                            // Suspended flags go through Convert.ToBoolean, which accepts only
                            // "True" or "False" text.
                            _currentSubscription = Convert.ToBoolean(lRow.Attributes["Current_Subscription"].Value);
                            _flights = Convert.ToInt32(lRow.Attributes["Flights"].Value);
                            _lastPosition = lRow.Attributes["Last_Position"].Value == "" ? DateTime.MinValue : cGeneralFunctions.ConvertCultureDateTime(lRow.Attributes["Last_Position"].Value);
                            _latitude = lRow.Attributes["Latitude"].Value == "" ? 0f : cGeneralFunctions.ConvertCultureSingle(lRow.Attributes["Latitude"].Value);
                            _longitude = lRow.Attributes["Longitude"].Value == "" ? 0f : cGeneralFunctions.ConvertCultureSingle(lRow.Attributes["Longitude"].Value);
                            _lastMessage = lRow.Attributes["Last_Message"].Value;
                            _operator = lRow.Attributes["Operator"].Value;
                            _region = lRow.Attributes["Region"].Value;
                            _inFlight = lRow.Attributes["In_Flight"].Value == "" ? false : Convert.ToBoolean(lRow.Attributes["In_Flight"].Value);
                            _licenseExpiry = lRow.Attributes["Expiry_Date"].Value == "" ? DateTime.MinValue : cGeneralFunctions.ConvertCultureDateTime(lRow.Attributes["Expiry_Date"].Value);
                            _licenseType = lRow.Attributes["License_Type"].Value == "" ? eLicenseType.Unlicensed : (eLicenseType)Convert.ToInt32(lRow.Attributes["License_Type"].Value);
                            // This is cleared for each row and then replaced from pSelected after
                            // the loop.
                            _selected = false;
                            _archived = lRow.Attributes["Archived"].Value == "" ? false : Convert.ToBoolean(lRow.Attributes["Archived"].Value);
                            _deactivated = lRow.Attributes["Deactivated"].Value == "" ? false : Convert.ToBoolean(lRow.Attributes["Deactivated"].Value);
                            _suspended = lRow.Attributes["Suspended"].Value == "" ? false : Convert.ToBoolean(lRow.Attributes["Suspended"].Value);
                            _hardwareModel = lRow.Attributes["Hardware_Model"].Value;
                            _hardwareSerial = lRow.Attributes["Hardware_Serial"].Value;
                            _firmwareVersion = lRow.Attributes["Firmware_Version"].Value;
                            _operationalTimezone = lRow.Attributes["Operational_Timezone"].Value == "" ? 0f : cGeneralFunctions.ConvertCultureSingle(lRow.Attributes["Operational_Timezone"].Value);
                            _hasSchedules = Convert.ToInt32(lRow.Attributes["Flight_Schedules"].Value) > 0;
                            _airtimeChannel = (eAirtimeChannel)Convert.ToInt32(lRow.Attributes["Airtime_Type_ID"].Value);
                            _remainingBytes = Convert.ToInt32(lRow.Attributes["Remaining_Bytes"].Value);
                            _state = eState.Clean;
                        }
                    }
                    // Runs on the service path even when the reply was null and no row was read.
                    _selected = pSelected;
                }

            }
            catch (Exception e) { throw new Exception("Exception in cAircraft.Refresh for aircraft ID " + _aircraftId.ToString(), e); }
        }
        /// <summary>
        /// Errors are swallowed because the item may not be in a bound list; IndexOf gives -1 in
        /// that case.
        /// </summary>
        public void OnListChanged()
        {
            // The try covers the parent's event handlers too, so exceptions from them are also
            // dropped here.
            try
            {
                if (_parent != null)
                {
                    //Raise an event to indicate to the controller that the collection has changed.
                    int lIndex = _parent.IndexOf(this);
                    // A ListChangedType.ItemChanged event at this item's index tells bound
                    // controls to redraw that one row.
                    _parent.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, lIndex));
                }
            }
            catch
            {
                //The control is not bound to the parent list    
            }
        }
        /// <summary>
        /// Copies the changing values from a newer copy (pAircraft) into this instance without
        /// going through the setters, so _state is left unchanged. Returns true when something was
        /// copied, which tells the caller to redraw.
        /// </summary>
        public bool Update(cAircraft pAircraft, string pSelection)
        {
            try
            {
                bool lResult = false;
                // The third test is true when the local schedule flag and the incoming "S" flag
                // agree (XOR is false, negated to true), so with an unchanged position and expiry
                // this branch still runs whenever the flags match; only a mismatch leaves it to
                // the other two tests.
                if (_lastPosition != pAircraft._lastPosition || LicenseExpiry != pAircraft.LicenseExpiry || !(_hasSchedules ^ pAircraft.FlightScheduleObj == "S"))
                {
                    // pAircraft.FlightScheduleObj is "S" only when the source's _hasSchedules is
                    // set, so this copies the source flag.
                    _hasSchedules = pAircraft.FlightScheduleObj == "S";
                    // Copies the source's display text for LastMessage, which may be masked in
                    // demo mode or carry the formatted date suffix, not its raw field.
                    _lastMessage = pAircraft.LastMessage;
                    _lastPosition = pAircraft._lastPosition;
                    // The field is set directly, so the location cache is replaced by the source's
                    // cache below rather than cleared.
                    _latitude = pAircraft.Latitude;
                    _longitude = pAircraft.Longitude;
                    if (_positions == null)
                    {
                        _positions = new cAircraftPositions(this);
                    }
                    // The source positions are merged into the existing collection with Refresh,
                    // so references to this collection stay valid.
                    if (pAircraft._positions != null)
                        _positions.Refresh(pAircraft._positions);
                    _currentSubscription = pAircraft.CurrentSubscription;
                    _flights = pAircraft.Flights;
                    _location = pAircraft._location;
                    _licenseExpiry = pAircraft.LicenseExpiry;
                    // Name, client, hardware and licence type are not copied. Only the position,
                    // message, schedule, subscription, flight count, location and expiry fields
                    // are.
                    lResult = true;
                }
                // InFlightObj on the source is computed (recent activity, speed), not just the
                // stored flag.
                if (_inFlight != pAircraft.InFlightObj)
                {
                    // Reading InFlightObj on the source may load positions for it.
                    _inFlight = pAircraft.InFlightObj;
                    lResult = true;
                }
                // From here on Selected no longer raises change events. The flag is never reset,
                // and it stays set even when nothing changed.
                _selecting = true;
                return lResult;
            }
            catch (Exception)
            {
                // Any exception makes the method report no change. Fields copied before the
                // failure keep their new values.
                return false;
            }
        }
        public bool HasChanges()
        {
            // True when an existing contract has changes, or when the record is not Clean,
            // including New and Delete.
            return (!(_contract == null) && _contract.HasChanges()) || _state != eState.Clean;
        }
        public bool LicenseLevel(eLicenseType pLicenseType)
        {
            // DordaVia subscriptions without licensing enforcement pass every check.
            if (cGeneralFunctions.Subscription.IsDordaVia && !Config.ApplyLicensing)
                return true;

            // The aircraft's own licence type is the default for every check below.
            eLicenseType lLicenseType = _licenseType;
            // Observer subscriptions, other than DordaVia ones, use the client's fixed licence type
            // instead of the aircraft's own type.
            if (cGeneralFunctions.Subscription.Observer && !cGeneralFunctions.Subscription.IsDordaVia)
                lLicenseType = cGeneralFunctions.Subscription.ClientObj.FixedLicenseType;

            // Enterprise and FlightFollowing pass every level except EnterprisePlusFlightOps;
            // ThirdParty passes none.
            if (lLicenseType == eLicenseType.Enterprise)
                return pLicenseType != eLicenseType.EnterprisePlusFlightOps;
            if (lLicenseType == eLicenseType.FlightFollowing)
                return pLicenseType != eLicenseType.EnterprisePlusFlightOps;
            if (lLicenseType == eLicenseType.ThirdParty)
                return false;

            // For example, a Standard licence passes a Lite check and fails a Professional one,
            // while Unlicensed passes only the checks listed here.
            switch (pLicenseType)
            {
                // The levels rank EnterprisePlusFlightOps and Professional above Standard, and
                // Standard above Lite; Professional and EnterprisePlusFlightOps are treated as
                // equal. Any other requested level only needs some licence.
                case eLicenseType.Professional:
                case eLicenseType.EnterprisePlusFlightOps:
                    return lLicenseType == eLicenseType.EnterprisePlusFlightOps || lLicenseType == eLicenseType.Professional;
                case eLicenseType.Standard:
                    return lLicenseType == eLicenseType.EnterprisePlusFlightOps || lLicenseType == eLicenseType.Professional || lLicenseType == eLicenseType.Standard;
                case eLicenseType.Lite:
                    return lLicenseType == eLicenseType.EnterprisePlusFlightOps || lLicenseType == eLicenseType.Professional || lLicenseType == eLicenseType.Standard || lLicenseType == eLicenseType.Lite;
                default:
                    return lLicenseType != eLicenseType.Unlicensed;
            }
        }
        /// <summary>
        /// pSubscriptionId identifies the subscription that New and Dirty records are linked to in
        /// SubscriptionAircraft.
        /// </summary>
        public void Persist(int pSubscriptionId)
        {
            // The contract is saved first, and only if it has a client, even in direct-data mode
            // where nothing else is written.
            if (_contract != null && _contract.ClientId != 0 && _contract.HasChanges())
            {
                // The contract saves itself. Its result does not change _state.
                _contract.Persist();
            }

            //Only update the local database when not working in direct data mode.
            if (!Config.DirectDataMode)
            {
                // New records are probed with a no-op UPDATE: a non-zero row count means the row
                // already exists, so the state becomes Dirty and an UPDATE runs instead of an
                // INSERT that would collide on Aircraft_ID.
                if (_state == eState.New)
                {
                    //Determine whether the record already exists.  If so then update the state to be Dirty.
                    if (DordaViaDataAccess.DB.ExecuteNonQuery("UPDATE [Aircraft] SET [Registration] = [Registration] WHERE [Aircraft_ID] = @AircraftID", new SqlParameter("@AircraftID", _aircraftId)) != 0)
                        _state = eState.Dirty;
                }
                // A Clean record whose row has vanished is switched to New so it gets re-inserted;
                // this also means a Clean record always reaches the SubscriptionAircraft step
                // below in that case.
                if (_state == eState.Clean)
                {
                    //Determine whether the record already exists.  If not then update the state to be New.
                    if (DordaViaDataAccess.DB.ExecuteNonQuery("UPDATE [Aircraft] SET [Registration] = [Registration] WHERE [Aircraft_ID] = @AircraftID", new SqlParameter("@AircraftID", _aircraftId)) == 0)
                        _state = eState.New;
                }

                // At this point a Clean record still has its row, so the switch writes nothing for
                // it.
                switch (_state)
                {
                    // A new row always starts with Flights 0, In_Flight false and Archived false,
                    // whatever the fields hold.
                    case eState.New:
                        {
                            //Insert the record into the database.
                            DordaViaDataAccess.DB.ExecuteNonQuery
                                ("INSERT INTO Aircraft (Aircraft_ID, Registration, CallSign, Aircraft_Type, Fixedwing, Client, Client_Group, Notes, Operator, Region, " +
                                    "[Year], Serial_Number, Unit_ID," +
                                    "Current_Subscription, Flights, In_Flight, Expiry_Date, License_Type, Archived, Deactivated, Suspended," +
                                    "Hardware_Model, Hardware_Serial, Firmware_Version, Position_Interval, Operational_Timezone, Remaining_Bytes, Airtime_Type_ID, Distributor_ID) " +
                                "VALUES (@AircraftID, @Registration, @CallSign, @AircraftType, @Fixedwing, @Client, @ClientGroup, @Notes, @Operator, @Region, " +
                                    "@Year, @SerialNumber, @UnitID," +
                                    "@CurrentSubscription, @Flights, @InFlight, @ExpiryDate, @LicenseType, @Archived, @Deactivated, @Suspended," +
                                    "@HardwareModel, @HardwareSerial, @FirmwareVersion, @PositionInterval, @OperationalTimezone, @RemainingBytes, @AirtimeTypeID, @DistributorID)",
                                new SqlParameter("@AircraftID", _aircraftId),
                                new SqlParameter("@Registration", _registration),
                                new SqlParameter("@CallSign", _callSign == "" ? " " : _callSign),
                                new SqlParameter("@AircraftType", _aircraftType),
                                new SqlParameter("@Fixedwing", _fixedWing),
                                new SqlParameter("@Client", _client),
                                new SqlParameter("@ClientGroup", _clientGroup),
                                new SqlParameter("@Notes", _notes),
                                new SqlParameter("@Operator", _operator == "" ? " " : _operator),
                                new SqlParameter("@Region", _region == "" ? " " : _region),
                                new SqlParameter("@Year", _year),
                                new SqlParameter("@SerialNumber", _serialNumber == "" ? " " : _serialNumber),
                                new SqlParameter("@UnitID", _unitId),
                                new SqlParameter("@CurrentSubscription", _currentSubscription),
                                new SqlParameter("@Flights", Convert.ToInt32(0)),
                                new SqlParameter("@InFlight", false),
                                DordaViaDataAccess.DB.NewDateParam("@ExpiryDate", _licenseExpiry),
                                new SqlParameter("@LicenseType", Convert.ToInt32(_licenseType)),
                                new SqlParameter("@Archived", false),
                                new SqlParameter("@Deactivated", _deactivated),
                                new SqlParameter("@Suspended", _suspended),
                                new SqlParameter("@HardwareModel", _hardwareModel == "" ? " " : _hardwareModel),
                                new SqlParameter("@HardwareSerial", _hardwareSerial == "" ? " " : _hardwareSerial),
                                new SqlParameter("@FirmwareVersion", _firmwareVersion == "" ? " " : _firmwareVersion),
                                new SqlParameter("@PositionInterval", _reportingInterval),
                                new SqlParameter("@OperationalTimezone", _operationalTimezone),
                                new SqlParameter("@RemainingBytes", _remainingBytes),
                                new SqlParameter("@AirtimeTypeID", Convert.ToInt32(_airtimeChannel)),
                                new SqlParameter("@DistributorID", _distributionChannel.DistributorId)
                                );

                            // The INSERT also writes the client, group and notes, even in demo
                            // mode.
                            break;
                        }
                    case eState.Dirty:
                        {
                            // The UPDATE is assembled from fixed and optional column groups, and
                            // the parameters are added in step.
                            List<SqlParameter> lParams = new List<SqlParameter>();
                            StringBuilder lSQL = new StringBuilder();

                            // These columns are written on every update, whatever the mode and the
                            // timing.
                            lSQL.Append("UPDATE Aircraft SET Registration = @Registration, CallSign = @CallSign, Aircraft_Type = @AircraftType, Fixedwing = @Fixedwing, ");
                            lSQL.Append("[Year] = @Year, Serial_Number = @SerialNumber, Unit_ID = @UnitID, Current_Subscription = @CurrentSubscription, Flights = @Flights,");
                            lSQL.Append("Expiry_Date = @ExpiryDate, License_Type = @LicenseType, Deactivated = @Deactivated, Suspended = @Suspended, Hardware_Model = @HardwareModel,");
                            lSQL.Append("Hardware_Serial = @HardwareSerial, Firmware_Version = @FirmwareVersion, Position_Interval = @PositionInterval, ");
                            lSQL.Append("Operational_Timezone = @OperationalTimezone, Remaining_Bytes = @RemainingBytes, Airtime_Type_ID = @AirtimeTypeID, Distributor_ID = @DistributorID ");

                            lParams.Add(new SqlParameter("@Registration", _registration));
                            // Empty strings for these columns are saved as a single space; the
                            // INSERT below uses the same rule and the two must stay in step.
                            lParams.Add(new SqlParameter("@CallSign", _callSign == "" ? " " : _callSign));
                            lParams.Add(new SqlParameter("@AircraftType", _aircraftType));
                            lParams.Add(new SqlParameter("@Fixedwing", _fixedWing));
                            lParams.Add(new SqlParameter("@Year", _year));
                            lParams.Add(new SqlParameter("@SerialNumber", _serialNumber == "" ? " " : _serialNumber));
                            lParams.Add(new SqlParameter("@UnitID", _unitId));
                            lParams.Add(new SqlParameter("@CurrentSubscription", _currentSubscription));
                            lParams.Add(new SqlParameter("@Flights", _flights));
                            lParams.Add(DordaViaDataAccess.DB.NewDateParam("@ExpiryDate", _licenseExpiry));
                            lParams.Add(new SqlParameter("@LicenseType", Convert.ToInt32(_licenseType)));
                            lParams.Add(new SqlParameter("@Deactivated", _deactivated));
                            lParams.Add(new SqlParameter("@Suspended", _suspended));
                            lParams.Add(new SqlParameter("@HardwareModel", _hardwareModel == "" ? " " : _hardwareModel));
                            lParams.Add(new SqlParameter("@HardwareSerial", _hardwareSerial == "" ? " " : _hardwareSerial));
                            lParams.Add(new SqlParameter("@FirmwareVersion", _firmwareVersion == "" ? " " : _firmwareVersion));
                            lParams.Add(new SqlParameter("@PositionInterval", _reportingInterval));
                            lParams.Add(new SqlParameter("@OperationalTimezone", _operationalTimezone));
                            lParams.Add(new SqlParameter("@RemainingBytes", _remainingBytes));
                            lParams.Add(new SqlParameter("@AirtimeTypeID", Convert.ToInt32(_airtimeChannel)));
                            // _distributionChannel must be set, because its DistributorId is read
                            // without a null check.
                            lParams.Add(new SqlParameter("@DistributorID", _distributionChannel.DistributorId));

                            // In demo mode the client, group, notes, operator and region fields
                            // are left unwritten, and position data is written instead, so the
                            // masked demo texts are never saved over real client data.
                            if (cGeneralFunctions.DemoMode)
                            {
                                lSQL.Append(", Last_Position = @LastPosition, Last_Message = @LastMessage, Longitude = @Longitude, Latitude = @Latitude ");
                                lParams.Add(DordaViaDataAccess.DB.NewDateParam("@LastPosition", _lastPosition));
                                lParams.Add(new SqlParameter("@LastMessage", _lastMessage == "" ? " " : _lastMessage));
                                lParams.Add(new SqlParameter("@Longitude", _longitude));
                                lParams.Add(new SqlParameter("@Latitude", _latitude));
                            }
                            else
                            {
                                lSQL.Append(",Client = @Client, Client_Group = @ClientGroup, Notes = @Notes, Operator = @Operator, Region = @Region ");
                                lParams.Add(new SqlParameter("@Client", _client));
                                lParams.Add(new SqlParameter("@ClientGroup", _clientGroup));
                                lParams.Add(new SqlParameter("@Notes", _notes));
                                lParams.Add(new SqlParameter("@Operator", _operator == "" ? " " : _operator));
                                lParams.Add(new SqlParameter("@Region", _region == "" ? " " : _region));
                            }
                            // In_Flight is written only when no position has arrived within two
                            // reporting intervals; for example, with a 360 s interval and a
                            // position 800 s old (more than 720 s), the flag is saved, but a
                            // position 300 s old leaves the stored value as it is.
                            if ((DateTime.UtcNow - _lastPosition).TotalSeconds > _reportingInterval * 2)
                            {
                                lSQL.Append(",In_Flight = @InFlight ");
                                lParams.Add(new SqlParameter("@InFlight", _inFlight));
                            }
                            // Archived is written only after a manual change through the Archived
                            // setter, or when auto-archiving is on; otherwise the stored value is
                            // kept.
                            if (_manuallyArchived || cGeneralFunctions.Preferences.AutoArchive)
                            {
                                lSQL.Append(", Archived = @Archived ");
                                lParams.Add(new SqlParameter("@Archived", _archived));
                            }

                            lSQL.Append("WHERE Aircraft_ID = @AircraftID");
                            lParams.Add(new SqlParameter("@AircraftID", _aircraftId));

                            // Every optional SET clause starts with a comma, so any combination of
                            // them forms valid SQL before the WHERE.
                            DordaViaDataAccess.DB.ExecuteNonQuery(lSQL.ToString(), lParams.ToArray());
                            break;
                        }
                    case eState.Delete:
                        {
                            // The stored procedure "pAircraftDel" removes the row, and an
                            // information log entry records the id.
                            DordaViaDataAccess.DB.ExecuteSpNonQuery
                                ("pAircraftDel",
                                new SqlParameter("@AircraftID", _aircraftId));
                            cGeneralFunctions.WriteInformation("Aircraft record for ID {0} deleted from local database.", _aircraftId.ToString());
                            break;
                        }
                }
                // Runs for New and Dirty only. The UPDATE doubles as an existence check: zero rows
                // affected means no link exists yet, so one is inserted with a NULL expiry.
                if (_state != eState.Clean && _state != eState.Delete) //Even without other updates we need to create the SubscriptionAircraft relationship.
                {
                    // The UPDATE resets any expiry on an existing link to NULL, so a relinked
                    // aircraft has no subscription expiry.
                    if (DordaViaDataAccess.DB.ExecuteNonQuery
                        ("UPDATE [SubscriptionAircraft] SET [Expiry_Date] = NULL WHERE [Subscription_ID] = @SubscriptionID AND [Aircraft_ID] = @AircraftID",
                            new SqlParameter("@SubscriptionID", pSubscriptionId), new SqlParameter("@AircraftID", _aircraftId)) == 0)
                    {
                        try
                        {
                            DordaViaDataAccess.DB.ExecuteNonQuery
                                ("INSERT INTO [SubscriptionAircraft] ([Subscription_ID], [Aircraft_ID], [Expiry_Date]) VALUES (@SubscriptionID, @AircraftID, NULL)",
                                new SqlParameter("@SubscriptionID", pSubscriptionId), new SqlParameter("@AircraftID", _aircraftId));
                        }
                        catch (Exception ex)
                        {
                            // Only a foreign-key failure, detected by its text, is logged and
                            // skipped; any other insert error is rethrown.
                            if (ex.ToString().IndexOf("ForeignKeyViolationException") == -1)
                                throw ex;
                            else //SubscriptionId doesn't exist.  This is almost harmless so log it and continue.
                            {
                                // A foreign-key failure is logged with the subscription and
                                // aircraft ids, and the save goes on to mark the record Clean.
                                cGeneralFunctions.WriteError(string.Format("Error saving aircraft record - unable to create [SubscriptionAircraft] record for @SubscriptionID {0} and @AircraftID {1}", pSubscriptionId.ToString(), _aircraftId.ToString()));
                            }
                        }
                    }
                }
                // Reached for every state, including Delete, so a deleted record reads as Clean
                // afterwards and a second Persist call will find no row and treat it as New.
                _state = eState.Clean;
            }
        }
    }
}
