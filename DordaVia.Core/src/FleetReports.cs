/*
 * Builds a per-aircraft fleet report for a date range. When a connection string is given the data
 * comes from a SQL stored procedure, and otherwise from an XML web-service reply. Each result row
 * becomes a cFleetSummary that keeps raw minute and cycle values alongside their display strings.
 * cFleetSummaries collects these rows and adds up report-wide totals in the same loop. The cReport
 * passed in supplies the filters, the distance unit and the DecimalTime switch that the total
 * properties read later, so the list keeps it referenced. Data binding sees the list as read-only,
 * unsorted and without detail relations.
 */
using System;
using System.Data; 
using System.Xml;
using System.Collections;
using System.ComponentModel;
using DevExpress.Data; 
using MailBee.Mime;
using MailBee.SmtpMail;
using MailBee.ImapMail;

namespace DordaVia
{
    /// <summary>
    /// One aircraft's figures for the report period, set by the constructor. Only the Obj values
    /// have setters. Each time and cycle value has a string twin for display.
    /// </summary>
    [Serializable()]
    public class cFleetSummary {
        private string _client;
        private string _clientGroup;
        private string _registration;
        private string _callSign;
        private string _aircraftType;
        /// <summary>
        /// _powerTime through _flightTime hold minutes, which is why the display properties divide
        /// by 1440.
        /// </summary>
        private double _powerTime;
        private double _doorTime;
        private double _engineTime; 
        private double _blockTime;
        private double _flightTime;
        /// <summary>
        /// _gpsDistance is a float, while cFleetSummaries sums distance separately as a double read
        /// from the source row.
        /// </summary>
        private float _gpsDistance;
        private string _currentPosition;
        private int _airframeCycles;
        private int _engineCycles;

        private double _timeZone;
        /// <summary>
        /// The report's distance unit is copied into every row, so Distance can convert without
        /// reaching back to the report.
        /// </summary>
        private string _distanceUnit;

        public cFleetSummary(string pClient, string pClientGroup, string pRegistration, string pCallSign, string pAircraftType,
            double pPowerTime, double pDoorTime, double pEngineTime, double pBlockTime, double pFlightTime, float pGPSDistance,
            string pCurrentPosition, int pAirframeCycles, int pEngineCycles, double pTimeZone, string pDistanceUnit) {
            _client = pClient;
            _clientGroup = pClientGroup;
            _registration = pRegistration;
            _callSign = pCallSign;
            _aircraftType = pAircraftType;
            _powerTime = pPowerTime;
            _doorTime = pDoorTime;
            _engineTime = pEngineTime;
            _blockTime = pBlockTime;
            _flightTime = pFlightTime;
            _gpsDistance = pGPSDistance;
            _currentPosition = pCurrentPosition;
            _airframeCycles = pAirframeCycles;
            _engineCycles = pEngineCycles;
            _timeZone = pTimeZone;
            _distanceUnit = pDistanceUnit;
        }
        
        public string Client {
            get { return _client; }
        }

        public string ClientGroup {
            get { return _clientGroup; }
        }

        public string Registration {
            get { return _registration; }
        }

        public string CallSign {
            get { return _callSign; }
        }

        public string AircraftType {
            get { return _aircraftType; }
        }

        /// <summary>
        /// The Obj properties expose the raw minutes. Setting one changes this row's display string
        /// but not any total already summed in cFleetSummaries.
        /// </summary>
        public double PowerTimeObj {
            get { return _powerTime; }
            set { _powerTime = value; }
        }

        public string PowerTime {
            // A zero shows as blank rather than a zero time. The value is divided by 1440 because
            // FormatTime takes a fraction of a day; for example 90 minutes becomes 0.0625.
            get { return (PowerTimeObj == 0) ? "" : cGeneralFunctions.FormatTime(PowerTimeObj / 1440.0); }
        }

        public double DoorTimeObj {
            get { return _doorTime; }
            set { _doorTime = value; }
        }

        public string DoorTime {
            get { return (DoorTimeObj == 0) ? "" : cGeneralFunctions.FormatTime(DoorTimeObj / 1440.0); }
        }

        public double EngineTimeObj {
            get { return _engineTime; }
            set { _engineTime = value; }
        }

        public string EngineTime {
            get { return (EngineTimeObj == 0) ? "" : cGeneralFunctions.FormatTime(EngineTimeObj / 1440.0); }
        }

        public double BlockTimeObj {
            get { return _blockTime; }
            set { _blockTime = value; }
        }

        public string BlockTime {
            get { return (BlockTimeObj == 0) ? "" : cGeneralFunctions.FormatTime(BlockTimeObj / 1440.0); }
        }

        public double FlightTimeObj {
            get { return _flightTime; }
            set { _flightTime = value; }
        }

        public string FlightTime {
            get { return (FlightTimeObj == 0) ? "" : cGeneralFunctions.FormatTime(FlightTimeObj / 1440.0); }
        }
        
        /// <summary>
        /// Unlike the times, distance is not blanked on zero. It always goes through
        /// ConvertDistance with the row's unit and the raw GPS figure.
        /// </summary>
        public string Distance {
            get { return cGeneralFunctions.ConvertDistance(_distanceUnit, _gpsDistance, false); }
        }

        public string CurrentPosition {
            get { return _currentPosition; }
        }
        
        public int AirframeCyclesObj {
            get { return _airframeCycles; }
            set { _airframeCycles = value; }
        }

        /// <summary>
        /// Zero cycles show as an empty cell, and 12 shows as "12". The fleet totals do not blank,
        /// so a total of zero prints "0".
        /// </summary>
        public string AirframeCycles {
            get { return (_airframeCycles == 0) ? "" : _airframeCycles.ToString(); }
        }

        public int EngineCyclesObj {
            get { return _engineCycles; }
            set { _engineCycles = value; }
        }

        public string EngineCycles {
            get { return (_engineCycles == 0) ? "" : _engineCycles.ToString(); }
        }
    }

    /// <summary>
    /// A bindable list of cFleetSummary rows, filled entirely in the constructor. The totals are
    /// summed once while rows are added, so items added or edited later do not change them.
    /// </summary>
    [Serializable()]
    public class cFleetSummaries : ArrayList, IBindingList, IRelationList {
        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// The total properties read DecimalTime and DistanceUnit from this report on every call,
        /// not from a copy taken at construction.
        /// </summary>
        private cReport _parent;

        /// <summary>
        /// These are minute totals for each time kind. _opsMinutes is the sum of PowerTimeObj and
        /// feeds TotalOperation.
        /// </summary>
        private double _flightMinutes = 0;
        private double _blockMinutes = 0;
        private double _engineMinutes = 0;
        private double _doorMinutes = 0;
        private double _opsMinutes = 0;
        private double _distance = 0;
        private int _airframeCycles = 0;
        private int _engineCycles = 0;
        
        /// <summary>
        /// pSQLConnection chooses the source: a non-empty string runs the stored procedure, and an
        /// empty string calls the web service. Any exception inside, including the one thrown for
        /// an error reply, is wrapped in a new exception that names the report's aircraft and
        /// dates.
        /// </summary>
        public cFleetSummaries(string pSQLConnection, cReport pReport, DateTime pStart, DateTime pEnd) {
            _parent = pReport;
            cFleetSummary vFleetSummaryObj;

            try {
                #region SQL

                if (pSQLConnection != "") {
                    SqlDataAccess vSql = new SqlDataAccess(pSQLConnection);
                    // @SubscriptionID and @ClientID are exclusive. UserId 5 sends SubscriptionID 5
                    // and ClientID NULL, while UserId 0 sends SubscriptionID NULL and the report's
                    // ClientId. An empty ClientGroup is sent as NULL.
                    DataSet vFleetSet = vSql.ExecuteSpDataSet("Aircraft", "rptFleetReport_Folio",
                        new System.Data.SqlClient.SqlParameter("@SubscriptionID", (pReport.UserId <= 0) ? System.DBNull.Value : (object)pReport.UserId),
                        new System.Data.SqlClient.SqlParameter("@ClientID", (pReport.UserId > 0) ? System.DBNull.Value : (object)pReport.ClientId),
                        new System.Data.SqlClient.SqlParameter("@ClientGroup", (pReport.ClientGroup == "") ? System.DBNull.Value : (object)pReport.ClientGroup),
                        new System.Data.SqlClient.SqlParameter("@StartDate", pStart),
                        new System.Data.SqlClient.SqlParameter("@EndDate", pEnd));
                    // The table is read back under "Aircraft", the same name passed as the first
                    // argument of ExecuteSpDataSet.
                    DataTable vDetails = vFleetSet.Tables["Aircraft"];

                    // An empty table leaves the list empty and every total at zero.
                    if (vDetails.Rows.Count != 0) {
                        for (int i = 0; i < vDetails.Rows.Count; i++) {
                            DataRow vRow = vDetails.Rows[i];

                            // Registration and Current_Position have no DBNull guard. A null cycle
                            // value becomes 0, and a null registration or position comes back as
                            // an empty string.
                            vFleetSummaryObj = new cFleetSummary(
                                vRow["Client"] != System.DBNull.Value ? vRow["Client"].ToString() : "",
                                vRow["Client_Group"] != System.DBNull.Value ? vRow["Client_Group"].ToString() : "",
                                vRow["Registration"].ToString(),
                                vRow["CallSign"] != System.DBNull.Value ? vRow["CallSign"].ToString() : "",
                                vRow["Aircraft_Type"] != System.DBNull.Value ? vRow["Aircraft_Type"].ToString() : "",
                                cGeneralFunctions.ConvertCultureDouble(vRow["Power_Time"]),
                                cGeneralFunctions.ConvertCultureDouble(vRow["Door_Time"]),
                                cGeneralFunctions.ConvertCultureDouble(vRow["Engine_Time"]),
                                cGeneralFunctions.ConvertCultureDouble(vRow["Block_Time"]),
                                cGeneralFunctions.ConvertCultureDouble(vRow["Flight_Time"]),
                                cGeneralFunctions.ConvertCultureSingle(vRow["GPS_Distance"]),
                                vRow["Current_Position"].ToString(),
                                vRow["Airframe_Cycles"] != System.DBNull.Value ? Convert.ToInt32(vRow["Airframe_Cycles"]) : 0,
                                vRow["Engine_Cycles"] != System.DBNull.Value ? Convert.ToInt32(vRow["Engine_Cycles"]) : 0,
                                pReport.Timezone,
                                pReport.DistanceUnit);

                            Add(vFleetSummaryObj);

                            // Totals grow in step with Add, so after the loop each total equals
                            // the sum over the list. A null cycle column adds 0.
                            _airframeCycles += vFleetSummaryObj.AirframeCyclesObj;
                            _engineCycles += vFleetSummaryObj.EngineCyclesObj;
                            _flightMinutes += vFleetSummaryObj.FlightTimeObj;
                            _blockMinutes += vFleetSummaryObj.BlockTimeObj;
                            _engineMinutes += vFleetSummaryObj.EngineTimeObj;
                            _doorMinutes += vFleetSummaryObj.DoorTimeObj;
                            _opsMinutes += vFleetSummaryObj.PowerTimeObj;
                            // Distance is re-read from the row as a double rather than taken from
                            // the summary's float field.
                            _distance += cGeneralFunctions.ConvertCultureDouble(vRow["GPS_Distance"]);
                        }
                    }
                } else {
                    #endregion

                    #region Secure Webservice
                    // The web service gets the subscription key and the same filters. A null reply
                    // skips parsing and leaves the list empty.
                    String vReply = ApexServices.WS.reportFleet(cGeneralFunctions.Subscription.Key, pReport.UserId, pReport.ClientId, pReport.ClientGroup, pStart, pEnd);
                    if (vReply != null) {
                        // A reply with "ERROR:" and "Unable to find" logs on and retries once. A
                        // reply with "ERROR:" and "timeout" returns quietly with an empty list.
                        // Any other "ERROR:" reply throws, and the catch below wraps it.
                        if (vReply.IndexOf("ERROR:") != -1) {
                            if (vReply.IndexOf("Unable to find") == -1) {
                                if (vReply.IndexOf("timeout") == -1) {
                                    throw new Exception("Error in cReports constructor - " + vReply);
                                }
                                return;
                            }
                            #region Logon
                            // After the logon the request is sent a second time, and that reply
                            // goes straight to the XML parse below.
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            vReply = ApexServices.WS.reportFleet(cGeneralFunctions.Subscription.Key, pReport.UserId, pReport.ClientId, pReport.ClientGroup, pStart, pEnd);
                            #endregion
                        }

                        XmlDocument vXml = new XmlDocument();
                        // Clearing XmlResolver keeps LoadXml from fetching external DTDs or
                        // entities that the reply refers to.
                        vXml.XmlResolver = null;
                        vXml.LoadXml(vReply);

                        // Each row element under the root is one aircraft. Text attributes are
                        // read with .Value directly, so a row missing one raises a
                        // NullReferenceException. Numeric attributes go through GetDefValue with
                        // "0" as the fallback argument.
                        foreach (XmlNode vTempNode in vXml.DocumentElement.SelectNodes("row")) {
                            vFleetSummaryObj = new cFleetSummary(
                                vTempNode.Attributes["Client"].Value,
                                vTempNode.Attributes["Client_Group"].Value,
                                vTempNode.Attributes["Registration"].Value,
                                vTempNode.Attributes["CallSign"].Value,
                                vTempNode.Attributes["Aircraft_Type"].Value,
                                cGeneralFunctions.ConvertCultureDouble(cGeneralFunctions.GetDefValue(vTempNode.Attributes["Power_Time"], "0")),
                                cGeneralFunctions.ConvertCultureDouble(cGeneralFunctions.GetDefValue(vTempNode.Attributes["Door_Time"], "0")),
                                cGeneralFunctions.ConvertCultureDouble(cGeneralFunctions.GetDefValue(vTempNode.Attributes["Engine_Time"], "0")),
                                cGeneralFunctions.ConvertCultureDouble(cGeneralFunctions.GetDefValue(vTempNode.Attributes["Block_Time"], "0")),
                                cGeneralFunctions.ConvertCultureDouble(cGeneralFunctions.GetDefValue(vTempNode.Attributes["Flight_Time"], "0")),
                                cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefValue(vTempNode.Attributes["GPS_Distance"], "0")),
                                vTempNode.Attributes["Current_Position"].Value,
                                Convert.ToInt32(cGeneralFunctions.GetDefValue(vTempNode.Attributes["Airframe_Cycles"], "0")),
                                Convert.ToInt32(cGeneralFunctions.GetDefValue(vTempNode.Attributes["Engine_Cycles"], "0")),
                                pReport.Timezone,
                                pReport.DistanceUnit);

                            Add(vFleetSummaryObj);

                            _airframeCycles += vFleetSummaryObj.AirframeCyclesObj;
                            _engineCycles += vFleetSummaryObj.EngineCyclesObj;
                            _flightMinutes += vFleetSummaryObj.FlightTimeObj;
                            _blockMinutes += vFleetSummaryObj.BlockTimeObj;
                            _engineMinutes += vFleetSummaryObj.EngineTimeObj;
                            _doorMinutes += vFleetSummaryObj.DoorTimeObj;
                            _opsMinutes += vFleetSummaryObj.PowerTimeObj;
                            _distance += cGeneralFunctions.ConvertCultureDouble(cGeneralFunctions.GetDefValue(vTempNode.Attributes["GPS_Distance"], "0"));
                        }
                    }
                }
            } catch (Exception vEx) {
                // The caught exception is kept as InnerException under this message.
                throw new Exception("Exception in cFleetSummaries constructor for aircraft " + pReport.AircraftId +
                    " between " + pStart + " and " + pEnd, vEx);
            }
            #endregion
        }
        
        /// <summary>
        /// With DecimalTime set, each row's minutes are rounded by Convert.ToInt32 (ties go to
        /// even, so 90.5 becomes 90 and 91.5 becomes 92). The result goes through
        /// ConvertDecimalTime, is parsed back to float and summed. Otherwise the cached _opsMinutes
        /// becomes a day fraction for FormatTime; for example, 90 + 30 minutes gives 120 / 1440 =
        /// 0.0833.
        /// </summary>
        public string TotalOperation {
            get {
                if (_parent.DecimalTime) {
                    float vTemp = 0;
                    foreach (cFleetSummary vTrip in this) {
                        vTemp += cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(vTrip.PowerTimeObj)));
                    }

                    // float.ToString uses the current culture, so the decimal separator follows
                    // the machine's settings.
                    return vTemp.ToString();
                } else {
                    return cGeneralFunctions.FormatTime(_opsMinutes / 1440);
                }
            }
        }

        /// <summary>
        /// Door, engine, block and flight totals use the same two-branch scheme as TotalOperation,
        /// each with its own Obj value and cached minute total.
        /// </summary>
        public string TotalDoor {
            get {
                if (_parent.DecimalTime) {
                    float vTemp = 0;
                    foreach (cFleetSummary vTrip in this) {
                        vTemp += cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(vTrip.DoorTimeObj)));
                    }

                    return vTemp.ToString();
                } else {
                    return cGeneralFunctions.FormatTime(_doorMinutes / 1440);
                }
            }
        }

        public string TotalEngine {
            get {
                if (_parent.DecimalTime) {
                    float vTemp = 0;
                    foreach (cFleetSummary vTrip in this) {
                        vTemp += cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(vTrip.EngineTimeObj)));
                    }

                    return vTemp.ToString();
                } else {
                    return cGeneralFunctions.FormatTime(_engineMinutes / 1440);
                }
            }
        }

        public string TotalBlock {
            get {
                if (_parent.DecimalTime) {
                    float vTemp = 0;
                    foreach (cFleetSummary vTrip in this) {
                        vTemp += cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(vTrip.BlockTimeObj)));
                    }

                    return vTemp.ToString();
                } else {
                    return cGeneralFunctions.FormatTime(_blockMinutes / 1440);
                }
            }
        }

        public string TotalFlight {
            get {
                if (_parent.DecimalTime) {
                    float vTemp = 0;
                    foreach (cFleetSummary vTrip in this) {
                        vTemp += cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.ConvertDecimalTime(Convert.ToInt32(vTrip.FlightTimeObj)));
                    }

                    return vTemp.ToString();
                } else {
                    return cGeneralFunctions.FormatTime(_flightMinutes / 1440);
                }
            }
        }

        /// <summary>
        /// This uses the parent's DistanceUnit at call time together with the double _distance.
        /// </summary>
        public string TotalDistance {
            get { return cGeneralFunctions.ConvertDistance(_parent.DistanceUnit, _distance, false); }
        }
        
        public string TotalAirframeCycles {
            get { return _airframeCycles.ToString(); }
        }

        public string TotalEngineCycles {
            get { return _engineCycles.ToString(); }
        }

        #region IBindingList

        /// <summary>
        /// Binding sees the list as read-only: it has no edit, add or remove, and reports no change
        /// notification.
        /// </summary>
        bool IBindingList.AllowEdit {
            get { return false; }
        }

        bool IBindingList.AllowNew {
            get { return false; }
        }

        bool IBindingList.AllowRemove {
            get { return false; }
        }

        bool IBindingList.SupportsChangeNotification {
            get { return false; }
        }

        bool IBindingList.SupportsSearching {
            get { return false; }
        }

        bool IBindingList.SupportsSorting {
            get { return false; }
        }

        public event ListChangedEventHandler ListChanged {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>
        /// AddNew throws, in line with AllowNew being false.
        /// </summary>
        object IBindingList.AddNew() {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The sorting members throw NotSupportedException, and SupportsSorting being false tells
        /// binders not to call them.
        /// </summary>
        bool IBindingList.IsSorted {
            get { throw new NotSupportedException(); }
        }

        ListSortDirection IBindingList.SortDirection {
            get { throw new NotSupportedException(); }
        }

        PropertyDescriptor IBindingList.SortProperty {
            get { throw new NotSupportedException(); }
        }

        void IBindingList.AddIndex(PropertyDescriptor property) {
            throw new NotSupportedException();
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) {
            throw new NotSupportedException();
        }

        int IBindingList.Find(PropertyDescriptor property, object key) {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property) {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveSort() {
            throw new NotSupportedException();
        }

        /// <summary>
        /// IRelationList reports zero relations, so no row has a detail list.
        /// </summary>
        string IRelationList.GetRelationName(int index, int relationIndex) {
            return "";
        }

        int IRelationList.RelationCount {
            get { return 0; }
        }

        IList IRelationList.GetDetailList(int index, int relationIndex) {
            return null;
        }

        bool IRelationList.IsMasterRowEmpty(int index, int relationIndex) {
            return true;
        }
        #endregion
    }
}
