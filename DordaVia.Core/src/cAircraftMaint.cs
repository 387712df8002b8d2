/*
 * Holds one aircraft's tracking-device record for editing and saving, with a state flag that says
 * whether the record is new, unchanged, edited or marked for deletion. Constructors fill the
 * fields from one of two sources. With an empty connection string they parse an XML reply from
 * ApexServices calls; otherwise they read the first row of a stored-procedure result. A successful
 * load sets the state to Clean. Property setters that test the state switch it to Dirty when a
 * value changes and the record is neither New nor Delete. Persist and Activate write the fields
 * back through the same two routes and then return the state to Clean.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

namespace DordaVia
{
    [Serializable]
    public class cAircraftMaint
    {
        // Internal variables...
        private int _id;
        private string _clientGroup = "";
        private int _clientId;
        private string _notes = "";
        private string _operator = "";
        private int _aircraftTypeId;
        /// <summary>
        /// The default constructor leaves both of these at 0. The loaders fall back to 0 for an
        /// empty airtime type and to 1 for an empty distributor.
        /// </summary>
        private eAirtimeChannel _airtimeChannel;
        private int _distributionChannelId;
        private string _region = "";
        private string _newAircraftType = "";
        private string _serialNumber = "";
        private string _registration = "";
        private string _callSign = "";
        /// <summary>
        /// Starts at the current year. None of the loading constructors read a year, so only the
        /// all-fields constructor or the Year setter changes it.
        /// </summary>
        private int _year = System.DateTime.Now.Year;
        private string _unitId = "";
        private bool _engineMonitoring;
        /// <summary>
        /// For the hardware model that ApexEquipment matches, this holds an
        /// eFalconReportingInterval code, which PositionInterval converts on read. For any other
        /// model it is the plain interval number.
        /// </summary>
        private int _positionInterval;
        private string _hardwareModel ="";
        private string _hardwareSerial="";
        private string _hardwareSatelliteId="";
        private string _hardwareVersion="";
        private bool _deactivated;
        /// <summary>
        /// A default DateTime means not activated. Persist and Activate send DBNull in its place on
        /// the SQL route.
        /// </summary>
        private DateTime _activatedDate = new DateTime();
        private bool _suspended;
        private bool _extendedWarranty;
        private string _mainFirmware = "";
        private string _displayFirmware = "";
        /// <summary>
        /// No constructor fills the two filename fields; they change only through their setters.
        /// </summary>
        private string _mainFirmwareFilename = "";
        private string _displayFirmwareFilename = "";
        private string _modemFirmware = "";
        /// <summary>
        /// An hours offset from UTC whose fractional part carries the minutes, e.g. 5.5 for five
        /// hours thirty. OperationalTimezoneStr converts it to and from text.
        /// </summary>
        private float _operationalTimezone;
        /// <summary>
        /// The Configuration and DB getters build these objects lazily on first read.
        /// </summary>
        private cAircraftConfiguration _configuration;
        private cAircraftDBs _db;
        /// <summary>
        /// Only the default constructor sets New. The loading constructors set Clean only after a
        /// row is read, so a failed lookup leaves this at the enum's default value.
        /// </summary>
        private eState _state;

        /// <summary>
        /// Setters that test the state leave New unchanged. Persist then sends the record to
        /// pAircraftMaint with _id still 0.
        /// </summary>
        public cAircraftMaint() {
            // Default constructor. Mainly for base...
            _state = eState.New;
        }
        /// <summary>
        /// Loads by aircraft id. An empty pSQLConnection selects the ApexServices route; any other
        /// value is used as the SQL connection string, and a null string counts as not empty.
        /// </summary>
        public cAircraftMaint(int pAircraftId, string pSQLConnection){
            //  Aircraft constructor used by the Operations Portal through web services...
            _clientGroup = "";
            // Every string field is reset to empty, and the year and activation date to their
            // defaults. Fields the chosen source does not supply keep these values.
            _notes = "";
            _operator = "";
            _region = "";
            _newAircraftType = "";
            _serialNumber = "";
            _registration = "";
            _callSign = "";
            _year = System.DateTime.Now.Year;
            _unitId = "";
            _hardwareModel = "";
            _hardwareSerial = "";
            _hardwareSatelliteId = "";
            _hardwareVersion = "";
            _mainFirmware = "";
            _displayFirmware = "";
            _mainFirmwareFilename = "";
            _displayFirmwareFilename = "";
            _modemFirmware = "";
            _activatedDate = new DateTime();

            if(pSQLConnection  == ""){
                // Not connected directly to the database, use web services to get the other data...
                string lReturn = ApexServices.WS.fetchAircraftSingleNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pAircraftId);
                // A null reply skips loading entirely, leaving the defaults and an unset state. An
                // error is signalled by the substring "ERROR:" anywhere in the reply text.
                if (lReturn != null)
                {
                    if (lReturn.IndexOf("ERROR:") != -1)
                    {
                        // Three outcomes follow. An error that mentions neither "Unable to find"
                        // nor "timeout" throws with the reply text. A timeout returns at once with
                        // only the defaults loaded. "Unable to find" triggers a single retry.
                        if (lReturn.IndexOf("Unable to find") == -1)
                        {
                            if (lReturn.IndexOf("timeout") == -1)
                            {
                                throw new System.Exception("Error in cAircraftMaint constructor - " + lReturn);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            // The retry calls maintLoggedOnEncrypted with the subscription id, key
                            // token and phrase, then repeats the fetch once. The second reply is
                            // not checked for "ERROR:" again and goes straight to LoadXml.
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            lReturn = ApexServices.WS.fetchAircraftSingleNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pAircraftId);
                        }
                    }
                    XmlDocument lDoc = new XmlDocument();
                    // LoadXml sits outside the try block. A reply that is not well-formed XML
                    // therefore surfaces as the parser's own exception, without the aircraft id or
                    // reply text added below.
                    lDoc.LoadXml(lReturn);

                    // Each "row" child of the root overwrites every field, so with several rows
                    // the last one wins. With no rows the fields keep their defaults and the state
                    // is never set to Clean.
                    try
                    {
                        // Only expecting a single row, but make it more general...
                        foreach (XmlNode lNode in lDoc.DocumentElement.SelectNodes("row"))
                        {
                            // A missing attribute makes the indexer yield null, and reading .Value
                            // then throws. That failure, like any conversion failure, is caught
                            // below and rethrown with the id and the full reply attached.
                            _id = Convert.ToInt32(lNode.Attributes["Aircraft_ID"].Value);
                            _clientId = Convert.ToInt32(lNode.Attributes["Client_ID"].Value);
                            _operator = lNode.Attributes["Operator"].Value;
                            _region = lNode.Attributes["Region"].Value;
                            _aircraftTypeId = Convert.ToInt32(lNode.Attributes["Aircraft_Type_ID"].Value);
                            // Empty attributes fall back to defaults: airtime type 0, distributor
                            // 1, tracking interval 6, and false for the three flags below.
                            // Non-empty values go through Convert, so text such as "abc" in an id
                            // field throws.
                            _airtimeChannel = (eAirtimeChannel)(lNode.Attributes["Airtime_Type_ID"].Value == "" ? 0 : Convert.ToInt32(lNode.Attributes["Airtime_Type_ID"].Value));
                            _distributionChannelId = (lNode.Attributes["Distributor_ID"].Value == "" ? 1 : Convert.ToInt32(lNode.Attributes["Distributor_ID"].Value));
                            _newAircraftType = "";
                            _serialNumber = lNode.Attributes["Serial_Number"].Value;
                            _registration = lNode.Attributes["Registration"].Value;
                            _callSign = lNode.Attributes["CallSign"].Value;
                            _unitId = lNode.Attributes["Unit_ID"].Value;
                            _engineMonitoring = false;
                            _positionInterval = (lNode.Attributes["Tracking_Interval"].Value == "" ? 6 : Convert.ToInt32(lNode.Attributes["Tracking_Interval"].Value));
                            _hardwareModel = lNode.Attributes["Hardware_Model"].Value;
                            _hardwareSerial = lNode.Attributes["Hardware_Serial"].Value;
                            _hardwareSatelliteId = lNode.Attributes["Hardware_Satellite_ID"].Value;
                            // Only this route sets _hardwareVersion. An empty orientation on the
                            // model string that ApexEquipment matches becomes "05"; otherwise the
                            // orientation attribute is used as it stands, even when empty.
                            _hardwareVersion = (lNode.Attributes["Hardware_Orientation"].Value == "" && lNode.Attributes["Hardware_Model"].Value == "Falcon" ? "05" : lNode.Attributes["Hardware_Orientation"].Value);
                            _deactivated = (lNode.Attributes["Deactivated"].Value == "" ? false : Convert.ToBoolean(lNode.Attributes["Deactivated"].Value));
                            _suspended = (lNode.Attributes["Suspended"].Value == "" ? false : Convert.ToBoolean(lNode.Attributes["Suspended"].Value));
                            _extendedWarranty = (lNode.Attributes["Extended_Warranty"].Value == "" ? false : Convert.ToBoolean(lNode.Attributes["Extended_Warranty"].Value));
                            _mainFirmware = lNode.Attributes["Main_Firmware"].Value;
                            _displayFirmware = lNode.Attributes["Display_Firmware"].Value;
                            _modemFirmware = lNode.Attributes["Modem_Firmware"].Value;
                            // The XML route reads no activation date and no year. Those keep the
                            // cleared defaults, so Activated is false for records loaded this way.
                            _operationalTimezone = (lNode.Attributes["Operational_Timezone"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(lNode.Attributes["Operational_Timezone"].Value));
                            _clientGroup = lNode.Attributes["Client_Group"].Value;
                            _notes = lNode.Attributes["Notes"].Value;
                            _state = eState.Clean;
                        }
                    } catch (System.Exception Ex)
                    {
                        // The original exception's full text, including its stack trace, goes into
                        // the message together with the raw reply. It is not kept as the
                        // InnerException.
                        throw new System.Exception("Error in cAircraftMaint constructor for "+pAircraftId.ToString()+":\r\nXML:"+lReturn+"\r\n"+Ex.ToString());
                    }
                }
            }else{
                // Connected directly to the database...
                DataSet lDS = new DataSet();
                SqlDataAccess lDataAccess = new SqlDataAccess(pSQLConnection);
                // The result is looked up by the same "Aircraft" name passed as the first
                // argument. If the data set has no table by that name, lTbl is null and the Count
                // check throws.
                lDS = lDataAccess.ExecuteSpDataSet("Aircraft", "pAircraftId",
                    new SqlParameter("AircraftID", pAircraftId));
                DataTable lTbl = lDS.Tables["Aircraft"];
                // Only the first row is used. An empty table leaves the cleared defaults and
                // leaves the state unset.
                if (lTbl.Rows.Count != 0) {
                    DataRow lRow = lTbl.Rows[0];
                    _id = Convert.ToInt32(lRow["Aircraft_ID"]);
                    _clientId = Convert.ToInt32(lRow["Client_ID"]);
                    // Nullable text columns map DBNull to "", and nullable ids fall back to 0 and
                    // 1 as on the XML route. Unchecked columns behave differently. DBNull.ToString
                    // gives "" for fields such as Registration or Unit_ID, but Convert.ToInt32 or
                    // Convert.ToBoolean on DBNull throws InvalidCastException.
                    _operator = (lRow["Operator"] == System.DBNull.Value ? "" : lRow["Operator"].ToString());
                    _region = (lRow["Region"] == System.DBNull.Value ? "" : lRow["Region"].ToString());
                    _aircraftTypeId = Convert.ToInt32(lRow["Aircraft_Type_ID"]);
                    _airtimeChannel = (eAirtimeChannel)(lRow["Airtime_Type_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(lRow["Airtime_Type_ID"]));
                    _distributionChannelId = (lRow["Distributor_ID"] == System.DBNull.Value ? 1 : Convert.ToInt32(lRow["Distributor_ID"]));
                    _newAircraftType = "";
                    _serialNumber = (lRow["Serial_Number"] == System.DBNull.Value ? "" : lRow["Serial_Number"].ToString());
                    _registration = lRow["Registration"].ToString();
                    _callSign = (lRow["CallSign"] == System.DBNull.Value ? "" : lRow["CallSign"].ToString());
                    _unitId = lRow["Unit_ID"].ToString();
                    _engineMonitoring = false;
                    _positionInterval = (lRow["Tracking_Interval"] == System.DBNull.Value ? 6 : Convert.ToInt32(lRow["Tracking_Interval"]));
                    _hardwareModel = lRow["Hardware_Model"].ToString();
                    _hardwareSerial = lRow["Hardware_Serial"].ToString();
                    _hardwareSatelliteId = lRow["Hardware_Satellite_ID"].ToString();
                    _deactivated = Convert.ToBoolean(lRow["Deactivated"]);
                    _suspended = Convert.ToBoolean(lRow["Suspended"]);
                    _extendedWarranty = Convert.ToBoolean(lRow["Extended_Warranty"]);
                    // ConvertCultureDateTime is applied only to non-null values. A null date
                    // leaves the default, which Persist later writes back as DBNull.
                    _activatedDate = (lRow["Activated_Date"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(lRow["Activated_Date"]));
                    _mainFirmware = (lRow["Main_Firmware"] == System.DBNull.Value ? "" : lRow["Main_Firmware"].ToString());
                    _displayFirmware = (lRow["Display_Firmware"] == System.DBNull.Value ? "" : lRow["Display_Firmware"].ToString());
                    _modemFirmware = (lRow["Modem_Firmware"] == System.DBNull.Value ? "" : lRow["Modem_Firmware"].ToString());
                    _operationalTimezone = (lRow["Operational_Timezone"] == System.DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(lRow["Operational_Timezone"]));
                    _clientGroup = (lRow["Client_Group"] == System.DBNull.Value ? "" : lRow["Client_Group"].ToString());
                    _notes = (lRow["Notes"] == System.DBNull.Value ? "" : lRow["Notes"].ToString());
                    _state = eState.Clean;
                }
            }
        }
        /// <summary>
        /// Loads by hardware model and serial through pAircraft_HardwareSerial, passing
        /// pForActivation as a third parameter. With an empty connection string nothing is loaded,
        /// because this overload has no ApexServices route. _hardwareVersion is not read from the
        /// row and stays "".
        /// </summary>
        public cAircraftMaint(string pHardwareModel, string pHardwareSerial, bool pForActivation, string pSQLConnection)
        {
            _clientGroup = "";
            _notes = "";
            _operator = "";
            _region = "";
            _newAircraftType = "";
            _serialNumber = "";
            _registration = "";
            _callSign = "";
            _year = System.DateTime.Now.Year;
            _unitId = "";
            _hardwareModel = "";
            _hardwareSerial = "";
            _hardwareSatelliteId = "";
            _hardwareVersion = "";
            _mainFirmware = "";
            _displayFirmware = "";
            _mainFirmwareFilename = "";
            _displayFirmwareFilename = "";
            _modemFirmware = "";
            _activatedDate = new DateTime();

            if(pSQLConnection != ""){
                // Connected directly to the database...
                DataSet lDS = new DataSet();
                SqlDataAccess lDataAccess = new SqlDataAccess(pSQLConnection);
                lDS = lDataAccess.ExecuteSpDataSet("Aircraft", "pAircraft_HardwareSerial",
                    new SqlParameter("HardwareModel", pHardwareModel), new SqlParameter("HardwareSerial", pHardwareSerial), new SqlParameter("ForActivation", pForActivation));
                DataTable lTbl = lDS.Tables["Aircraft"];
                if (lTbl.Rows.Count != 0) {
                    DataRow lRow = lTbl.Rows[0];
                    _id = Convert.ToInt32(lRow["Aircraft_ID"]);
                    _clientId = Convert.ToInt32(lRow["Client_ID"]);
                    _operator = (lRow["Operator"] == System.DBNull.Value ? "" : lRow["Operator"].ToString());
                    _region = (lRow["Region"] == System.DBNull.Value ? "" : lRow["Region"].ToString());
                    _aircraftTypeId = Convert.ToInt32(lRow["Aircraft_Type_ID"]);
                    _airtimeChannel = (eAirtimeChannel)(lRow["Airtime_Type_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(lRow["Airtime_Type_ID"]));
                    _distributionChannelId = (lRow["Distributor_ID"] == System.DBNull.Value ? 1 : Convert.ToInt32(lRow["Distributor_ID"]));
                    _serialNumber = (lRow["Serial_Number"] == System.DBNull.Value ? "" : lRow["Serial_Number"].ToString());
                    _registration = lRow["Registration"].ToString();
                    _callSign = (lRow["CallSign"] == System.DBNull.Value ? "" : lRow["CallSign"].ToString());
                    _unitId = lRow["Unit_ID"].ToString();
                    _engineMonitoring = false;
                    // Tracking_Interval has no default in this overload, so a DBNull interval
                    // throws InvalidCastException.
                    _positionInterval = Convert.ToInt32(lRow["Tracking_Interval"]);
                    _hardwareModel = lRow["Hardware_Model"].ToString();
                    _hardwareSerial = lRow["Hardware_Serial"].ToString();
                    _hardwareSatelliteId = lRow["Hardware_Satellite_ID"].ToString();
                    _deactivated = Convert.ToBoolean(lRow["Deactivated"]);
                    _suspended = Convert.ToBoolean(lRow["Suspended"]);
                    _extendedWarranty = Convert.ToBoolean(lRow["Extended_Warranty"]);
                    _activatedDate = (lRow["Activated_Date"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(lRow["Activated_Date"]));
                    _mainFirmware = (lRow["Main_Firmware"] == System.DBNull.Value ? "" : lRow["Main_Firmware"].ToString());
                    _displayFirmware = (lRow["Display_Firmware"] == System.DBNull.Value ? "" : lRow["Display_Firmware"].ToString());
                    _modemFirmware = (lRow["Modem_Firmware"] == System.DBNull.Value ? "" : lRow["Modem_Firmware"].ToString());
                    _operationalTimezone = (lRow["Operational_Timezone"] == System.DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(lRow["Operational_Timezone"]));
                    _clientGroup = (lRow["Client_Group"] == System.DBNull.Value ? "" : lRow["Client_Group"].ToString());
                    _notes = (lRow["Notes"] == System.DBNull.Value ? "" : lRow["Notes"].ToString());
                    _state = eState.Clean;
                }
            }
        }
        /// <summary>
        /// Loads by unit id through pAircraft_UnitID. Its signature differs from the id constructor
        /// only in the first parameter's type, so an int argument selects the other overload. An
        /// empty connection string loads nothing.
        /// </summary>
        public cAircraftMaint(string pIMEI, string pSQLConnection)
        {
            //  Aircraft constructor to be used by the Device Service...
            _clientGroup = "";
            _notes = "";
            _operator = "";
            _region = "";
            _newAircraftType = "";
            _serialNumber = "";
            _registration = "";
            _callSign = "";
            _year = System.DateTime.Now.Year;
            _unitId = "";
            _hardwareModel = "";
            _hardwareSerial = "";
            _hardwareSatelliteId = "";
            _hardwareVersion = "";
            _mainFirmware = "";
            _displayFirmware = "";
            _mainFirmwareFilename = "";
            _displayFirmwareFilename = "";
            _modemFirmware = "";
            _activatedDate = new DateTime();

            if(pSQLConnection != ""){
                // Connected directly to the database...
                DataSet lDS = new DataSet();
                SqlDataAccess lDataAccess = new SqlDataAccess(pSQLConnection);
                lDS = lDataAccess.ExecuteSpDataSet("Aircraft", "pAircraft_UnitID",
                    new SqlParameter("@UnitID", pIMEI));
                DataTable lTbl = lDS.Tables["Aircraft"];
                if (lTbl.Rows.Count != 0) {
                    DataRow lRow = lTbl.Rows[0];
                    _id = Convert.ToInt32(lRow["Aircraft_ID"]);
                    _clientId = Convert.ToInt32(lRow["Client_ID"]);
                    _operator = (lRow["Operator"] == System.DBNull.Value ? "" : lRow["Operator"].ToString());
                    _region = (lRow["Region"] == System.DBNull.Value ? "" : lRow["Region"].ToString());
                    _aircraftTypeId = Convert.ToInt32(lRow["Aircraft_Type_ID"]);
                    _airtimeChannel = (eAirtimeChannel)(lRow["Airtime_Type_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(lRow["Airtime_Type_ID"]));
                    _distributionChannelId = (lRow["Distributor_ID"] == System.DBNull.Value ? 1 : Convert.ToInt32(lRow["Distributor_ID"]));
                    _serialNumber = (lRow["Serial_Number"] == System.DBNull.Value ? "" : lRow["Serial_Number"].ToString());
                    _registration = lRow["Registration"].ToString();
                    _callSign = (lRow["CallSign"] == System.DBNull.Value ? "" : lRow["CallSign"].ToString());
                    _unitId = lRow["Unit_ID"].ToString();
                    _engineMonitoring = false;
                    _positionInterval = Convert.ToInt32(lRow["Tracking_Interval"]);
                    _hardwareModel = lRow["Hardware_Model"].ToString();
                    _hardwareSerial = lRow["Hardware_Serial"].ToString();
                    _hardwareSatelliteId = lRow["Hardware_Satellite_ID"].ToString();
                    _deactivated = Convert.ToBoolean(lRow["Deactivated"]);
                    _suspended = Convert.ToBoolean(lRow["Suspended"]);
                    _extendedWarranty = Convert.ToBoolean(lRow["Extended_Warranty"]);
                    _activatedDate = (lRow["Activated_Date"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(lRow["Activated_Date"]));
                    _mainFirmware = (lRow["Main_Firmware"] == System.DBNull.Value ? "" : lRow["Main_Firmware"].ToString());
                    _displayFirmware = (lRow["Display_Firmware"] == System.DBNull.Value ? "" : lRow["Display_Firmware"].ToString());
                    _modemFirmware = (lRow["Modem_Firmware"] == System.DBNull.Value ? "" : lRow["Modem_Firmware"].ToString());
                    _operationalTimezone = (lRow["Operational_Timezone"] == System.DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(lRow["Operational_Timezone"]));
                    _clientGroup = (lRow["Client_Group"] == System.DBNull.Value ? "" : lRow["Client_Group"].ToString());
                    _notes = (lRow["Notes"] == System.DBNull.Value ? "" : lRow["Notes"].ToString());
                    _state = eState.Clean;
                }
            }
        }
        /// <summary>
        /// Loads by registration through pAircraft_Registration and passes pMatchAll to the
        /// procedure. The trailing bool is what separates this overload from the unit-id one, which
        /// also takes two strings.
        /// </summary>
        public cAircraftMaint(string pRegistration, string pSQLConnection, bool pMatchAll)
        {
            //  Aircraft constructor to be used by the Device Service...
            _clientGroup = "";
            _notes = "";
            _operator = "";
            _region = "";
            _newAircraftType = "";
            _serialNumber = "";
            _registration = "";
            _callSign = "";
            _year = System.DateTime.Now.Year;
            _unitId = "";
            _hardwareModel = "";
            _hardwareSerial = "";
            _hardwareSatelliteId = "";
            _hardwareVersion = "";
            _mainFirmware = "";
            _displayFirmware = "";
            _mainFirmwareFilename = "";
            _displayFirmwareFilename = "";
            _modemFirmware = "";
            _activatedDate = new DateTime();

            if(pSQLConnection != ""){
                // Connected directly to the database...
                DataSet lDS = new DataSet();
                SqlDataAccess lDataAccess = new SqlDataAccess(pSQLConnection);
                lDS = lDataAccess.ExecuteSpDataSet("Aircraft", "pAircraft_Registration",
                    new SqlParameter("@Registration", pRegistration), new SqlParameter("@MatchAll", pMatchAll));
                DataTable lTbl = lDS.Tables["Aircraft"];
                if (lTbl.Rows.Count != 0) {
                    DataRow lRow = lTbl.Rows[0];
                    _id = Convert.ToInt32(lRow["Aircraft_ID"]);
                    _clientId = Convert.ToInt32(lRow["Client_ID"]);
                    _operator = (lRow["Operator"] == System.DBNull.Value ? "" : lRow["Operator"].ToString());
                    _region = (lRow["Region"] == System.DBNull.Value ? "" : lRow["Region"].ToString());
                    _aircraftTypeId = Convert.ToInt32(lRow["Aircraft_Type_ID"]);
                    _airtimeChannel = (eAirtimeChannel)(lRow["Airtime_Type_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(lRow["Airtime_Type_ID"]));
                    _distributionChannelId = (lRow["Distributor_ID"] == System.DBNull.Value ? 1 : Convert.ToInt32(lRow["Distributor_ID"]));
                    _serialNumber = (lRow["Serial_Number"] == System.DBNull.Value ? "" : lRow["Serial_Number"].ToString());
                    _registration = lRow["Registration"].ToString();
                    _callSign = (lRow["CallSign"] == System.DBNull.Value ? "" : lRow["CallSign"].ToString());
                    _unitId = lRow["Unit_ID"].ToString();
                    _engineMonitoring = false;
                    // This overload reads its interval from a column named Position_Interval
                    // rather than Tracking_Interval, so the procedure's result must supply that
                    // name.
                    _positionInterval = Convert.ToInt32(lRow["Position_Interval"]);
                    _hardwareModel = lRow["Hardware_Model"].ToString();
                    _hardwareSerial = lRow["Hardware_Serial"].ToString();
                    _hardwareSatelliteId = lRow["Hardware_Satellite_ID"].ToString();
                    _deactivated = Convert.ToBoolean(lRow["Deactivated"]);
                    _suspended = Convert.ToBoolean(lRow["Suspended"]);
                    _extendedWarranty = Convert.ToBoolean(lRow["Extended_Warranty"]);
                    _activatedDate = (lRow["Activated_Date"] == System.DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(lRow["Activated_Date"]));
                    // All three firmware fields are copied from the single Firmware_Version
                    // column. After this load, MainFirmware, DisplayFirmware and ModemFirmware are
                    // therefore equal.
                    _mainFirmware = (lRow["Firmware_Version"] == System.DBNull.Value ? "" : lRow["Firmware_Version"].ToString());
                    _displayFirmware = (lRow["Firmware_Version"] == System.DBNull.Value ? "" : lRow["Firmware_Version"].ToString());
                    _modemFirmware = (lRow["Firmware_Version"] == System.DBNull.Value ? "" : lRow["Firmware_Version"].ToString());
                    _operationalTimezone = (lRow["Operational_Timezone"] == System.DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(lRow["Operational_Timezone"]));
                    _clientGroup = (lRow["Client_Group"] == System.DBNull.Value ? "" : lRow["Client_Group"].ToString());
                    _notes = (lRow["Notes"] == System.DBNull.Value ? "" : lRow["Notes"].ToString());
                    _state = eState.Clean;
                }
            }
        }
        /// <summary>
        /// Sets every field straight from the arguments, with no trimming, lookups or state logic;
        /// the caller chooses the state. The two firmware filename fields keep their empty initial
        /// values.
        /// </summary>
        public cAircraftMaint(int pId, int pClientId, string pClientGroup, string pNotes, string pOperator, string pRegion, int pAircraftTypeId, eAirtimeChannel pAirtimeChannel, int pDistributionChannelId, string pSerialNumber, string pRegistration, string pCallSign, int pYear, string pUnitId, bool pEngineMonitoring, int pPositionInterval, string pHardwareType, string pHardwareSerial, string pHardwareSatelliteId, string pHardwareVersion, bool pDeactivated, DateTime pActivatedDate, bool pSuspended, bool pExtendedWarranty, string pMainFirmware, string pDisplayFirmware, string pModemFirmware, float pOperationalTimezone, eState pState) {
            // Called from the database...
            _id = pId;
            _clientId = pClientId;
            _clientGroup = pClientGroup;
            _notes = pNotes;
            _operator = pOperator;
            _region = pRegion;
            _aircraftTypeId = pAircraftTypeId;
            _airtimeChannel = pAirtimeChannel;
            _distributionChannelId = pDistributionChannelId;
            _serialNumber = pSerialNumber;
            _registration = pRegistration;
            _callSign = pCallSign;
            _year = pYear;
            _unitId = pUnitId;
            _engineMonitoring = pEngineMonitoring;
            _positionInterval = pPositionInterval;
            _hardwareModel = pHardwareType;
            _hardwareSerial = pHardwareSerial;
            _hardwareSatelliteId = pHardwareSatelliteId;
            _hardwareVersion = pHardwareVersion;
            _deactivated = pDeactivated;
            _activatedDate = pActivatedDate;
            _suspended = pSuspended;
            _extendedWarranty = pExtendedWarranty;
            _mainFirmware = pMainFirmware;
            _displayFirmware = pDisplayFirmware;
            _modemFirmware = pModemFirmware;
            _operationalTimezone = pOperationalTimezone;
            _state = pState;
        }

        // Public members...
        public int Id {
            get {
                return _id;
            }
        }
        /// <summary>
        /// Returns "" for a negative id or for an id absent from cGeneralFunctions.Clients.
        /// Otherwise it returns the client's name, looked up with the id as a text key.
        /// </summary>
        public string Client {
            get {
                if (_clientId < 0)
                    return "";
                if(cGeneralFunctions.Clients[_clientId.ToString()] == null)
                  return "";
                return cGeneralFunctions.Clients[_clientId.ToString()].Name;
            }
            set {
                if (_clientId>= 0 && cGeneralFunctions.Clients[_clientId.ToString()] != null && cGeneralFunctions.Clients[_clientId.ToString()].Name != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                else if (_clientId >= 0 && value != "")
                    _state = eState.Dirty;

                // The same collection is indexed here by client name to get the Id. If the indexer
                // returns null for an unknown name, reading .Id throws.
                _clientId = cGeneralFunctions.Clients[value].Id;
            }
        }
        public string ClientGroup {
            get {
                return _clientGroup;
            }
            set {
                // As in the other trimming setters, a null value passes the state check and then
                // throws on Trim.
                if (_clientGroup != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _clientGroup = value.Trim();
            }
        }
        public eAirtimeChannel AirtimeChannel {
            get {
                return _airtimeChannel;
            }
            set {
                if (_airtimeChannel != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _airtimeChannel = value;
            }
        }
        /// <summary>
        /// Both directions convert through cGeneralFunctions. The setter routes through
        /// AirtimeChannel, so the usual change and state test applies.
        /// </summary>
        public string AirtimeChannelStr {
            get {
                return cGeneralFunctions.AirtimeChannelDesc(_airtimeChannel);
            }
            set {
                AirtimeChannel = cGeneralFunctions.AirtimeChannelId(value);
            }
        }
        /// <summary>
        /// Name and id are linked through cGeneralFunctions.DistributionChannels. The getter goes
        /// through DistributionChannel, keyed by the id as text; the setter looks up by name and
        /// takes DistributorId.
        /// </summary>
        public string DistributionChannelStr {
            get {
                return DistributionChannel.Name;
            }
            set {
                DistributionChannelId = cGeneralFunctions.DistributionChannels[value].DistributorId;
            }
        }
        public int DistributionChannelId {
            get {
                return _distributionChannelId;
            }
            set {
                if (_distributionChannelId != value)
                    _state = eState.Dirty;
                _distributionChannelId = value;
            }
        }
        public cDistributionChannel DistributionChannel {
            get {
                return cGeneralFunctions.DistributionChannels[_distributionChannelId.ToString()];
            }
        }
        public string Notes {
            get { 
                return _notes; 
            }
            set { 
                if(_notes != value && _state != eState.Delete && _state != eState.New)
                _state = eState.Dirty;
                _notes = value.Trim(); 
            }
        }
        public string Operator {
            get { 
                return _operator; 
            }
            set { 
                if(_operator != value && _state != eState.Delete && _state != eState.New)
                _state = eState.Dirty;
                _operator = value.Trim(); 
            }
        }
        /// <summary>
        /// Builds a fresh cAircraft for this id on every call and returns its answer; nothing is
        /// cached between calls.
        /// </summary>
        public bool LicenseLevel(eLicenseType pLicenseType)
        {
            cAircraft lAircraft = new cAircraft(null, "", _id);
            if(lAircraft == null)
                return false;
            return lAircraft.LicenseLevel(pLicenseType);
        }
        public float OperationalTimezone {
            get { 
                return _operationalTimezone; 
            }
            set { 
                if(_operationalTimezone != value && _state != eState.Delete && _state != eState.New)
                _state = eState.Dirty;
                _operationalTimezone = value; 
            }
        }
        /// <summary>
        /// Formats the offset as "UTC", a sign, two-digit hours and, only when there is a fraction,
        /// two-digit minutes. For 5.5: floor 5 gives "05", and 0.5 × 60 = 30, so the result is
        /// "UTC+05:30". For -3.5 the result is "UTC-03:30". For 0 it is "UTC+00" with no minutes.
        /// </summary>
        public string OperationalTimezoneStr {
            get {
                return "UTC" + (_operationalTimezone < 0 ? "-" : "+") + Math.Floor(Math.Abs(_operationalTimezone)).ToString("00") + (Math.Floor(Math.Abs(_operationalTimezone)) - Math.Abs(_operationalTimezone) == 0 ? "" : ":" + (((Math.Abs(_operationalTimezone) - Math.Floor(Math.Abs(_operationalTimezone)) )*60)).ToString("00"));
            }
            // The first three characters are dropped unchecked, so the value must begin with a
            // three-character prefix such as "UTC". A shorter string throws in Substring.
            set {
                // Convert value from "UTCxxyy" to whole number and decimal fraction...
                string lValue = value.Substring(3);
                // The minutes take the sign of the first character so they move the total away
                // from zero. For "UTC-03:30" the remainder is "-03:30". The hours "-03" read as
                // -3, the sign is -1 and the minutes are 30/60 = 0.5, giving -3 + -0.5 = -3.5.
                // Text without a ':' goes straight to ConvertCultureSingle.
                if (lValue.IndexOf(':') > 0)
                    lValue = (cGeneralFunctions.ConvertCultureSingle(lValue.Substring(0, lValue.IndexOf(':'))) + (lValue.Substring(0,1) == "-" ? -1 : 1) * (Convert.ToInt32( lValue.Substring(lValue.IndexOf(':')+1)) / 60f)).ToString();
                if (_operationalTimezone != cGeneralFunctions.ConvertCultureSingle(lValue) && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                // The combined number is turned back into text and parsed again with
                // ConvertCultureSingle, both for the change test and for the stored value.
                _operationalTimezone = cGeneralFunctions.ConvertCultureSingle(lValue);
            }

        }
        public string Region {
            get { 
                return _region; 
            }
            set { 
                if(_region != value && _state != eState.Delete && _state != eState.New)
                _state = eState.Dirty;
                _region = value.Trim(); 
            }
        }
        public int ClientId {
            get {
                return _clientId;
            }
            set {
                if (_clientId != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _clientId = value;
            }
        }
        /// <summary>
        /// If the id is not found, cGeneralFunctions.AircraftTypes is set to null and the id is
        /// looked up a second time. The result comes from that second lookup, and AircraftType's
        /// getter does the same.
        /// </summary>
        public bool FixedWing {
            get {
                if (cGeneralFunctions.AircraftTypes[_aircraftTypeId.ToString()] == null) cGeneralFunctions.AircraftTypes = null;
                return cGeneralFunctions.AircraftTypes[_aircraftTypeId.ToString()].FixedWing;
            }
        }
        public string AircraftType {
            get {
                if (cGeneralFunctions.AircraftTypes[_aircraftTypeId.ToString()] == null) cGeneralFunctions.AircraftTypes = null;
                return cGeneralFunctions.AircraftTypes[_aircraftTypeId.ToString()].Description; 
            }
            set { 
                // The change test compares the current type's description with the new one. The
                // stored id then comes from using the description as a key into AircraftTypes.
                if(cGeneralFunctions.AircraftTypes[_aircraftTypeId.ToString()].Description != value && _state != eState.Delete && _state != eState.New)
                _state = eState.Dirty;
                _aircraftTypeId = cGeneralFunctions.AircraftTypes[value].Id;
            }
        }
        public int AircraftTypeId {
            get {
                return _aircraftTypeId;
            }
            set {
                if (_aircraftTypeId != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _aircraftTypeId = value;
            }
        }
        public string NewAircraftType {
            get { 
                return _newAircraftType; 
            }
            set { 
                if(_newAircraftType != value && _state != eState.Delete && _state != eState.New)
                _state = eState.Dirty;
                _newAircraftType = value; 
            }
        }
        public string SerialNumber {
            get { 
                return _serialNumber; 
            }
            set { 
                if(_serialNumber != value && _state != eState.Delete && _state != eState.New)
                _state = eState.Dirty;
                _serialNumber = value; 
            }
        }
        /// <summary>
        /// Registration and CallSign compare the trimmed value, so surrounding spaces alone do not
        /// mark the record Dirty.
        /// </summary>
        public string Registration {
            get {
                return _registration; 
            }
            set {
                if (_registration != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _registration = value.Trim(); 
            }
        }
        public string CallSign {
            get {
                return _callSign; 
            }
            set {
                if (_callSign != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _callSign = value.Trim(); 
            }
        }
        /// <summary>
        /// Applies only to the vessel type, whose name is split across Registration (first ten
        /// characters) and CallSign (the rest). Other types read "" and ignore assignments.
        /// </summary>
        public string VesselName{
            get{
                if(_aircraftTypeId == (int)eAircraftType.Vessel)
                    return _registration + _callSign;
                else
                    return "";
            }
            set{
                if(_aircraftTypeId == (int)eAircraftType.Vessel){
                    // For a 13-character "ABCDEFGHIJKLM", Registration becomes "ABCDEFGHIJ" and
                    // CallSign "KLM". A name of ten characters or fewer clears CallSign. Both
                    // parts pass through the trimming setters, so the getter joins the trimmed
                    // parts.
                    if (value.Length > 10)
                    {
                        Registration = value.Substring(0, 10);
                        CallSign = value.Substring(10);
                    }else{
                        Registration = value;
                        CallSign = "";
                    }
                }
            }
        }
        public int Year {
            get {
                return _year; 
            }
            set { 
                if(_year != value && _state != eState.Delete && _state != eState.New)
                _state = eState.Dirty;
                _year = value; 
            }
        }
        /// <summary>
        /// For a vessel with no unit id, the getter writes VesselName into _unitId itself without
        /// changing the state. Persist's ApexServices route reads this property, while its SQL
        /// route sends the field as it stands.
        /// </summary>
        public string UnitId {
            get {
                if (_unitId == null || _unitId == "")
                {
                    if (_aircraftTypeId == (int)eAircraftType.Vessel)
                        _unitId = VesselName;
                }
                return _unitId; 
            }
            set { 
                if (_unitId != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _unitId = value.Trim(); 
            }
        }
        public bool EngineMonitoring {
            get {
                return _engineMonitoring; 
            }
            set { 
                if(_engineMonitoring != value && _state != eState.Delete && _state != eState.New)
                _state = eState.Dirty;
                _engineMonitoring = value; 
            }
        }
        /// <summary>
        /// For the model that ApexEquipment matches, the getter returns
        /// ConvertFalconReportingInterval of the stored code. For other models it returns the
        /// number as stored.
        /// </summary>
        public int PositionInterval {
            get {
                if (_hardwareModel == "Falcon") {
                    return cGeneralFunctions.ConvertFalconReportingInterval((eFalconReportingInterval)_positionInterval);
                }else
                    return _positionInterval;
            }
            set {
                // Both branches store the argument unconverted. For that model the caller
                // therefore assigns the code itself, not the converted value the getter returns.
                if(_hardwareModel == "Falcon"){
                    if (_positionInterval != value && _state != eState.Delete && _state != eState.New)
                        _state = eState.Dirty;
                    _positionInterval = value;
                }else{
                    if (_positionInterval != value && _state != eState.Delete && _state != eState.New)
                        _state = eState.Dirty;
                    _positionInterval = value;
                }
            }
        }
        public string PositionIntervalStr {
            get {
                if (_hardwareModel == "Falcon")
                    return cGeneralFunctions.ConvertFalconReportingIntervalStr((eFalconReportingInterval)_positionInterval);
                else
                    return _positionInterval.ToString();
            }
            // For that model, ConvertFalconReportingIntervalStr turns the text into a code. For
            // other models Convert.ToInt32 parses it, so non-numeric text throws. Because the
            // change test compares text, assigning "06" over a stored 6 marks the record Dirty.
            set {
                if (_hardwareModel == "Falcon")
                {
                    int lValue = cGeneralFunctions.ConvertFalconReportingIntervalStr(value);
                    if (_positionInterval != lValue && _state != eState.Delete && _state != eState.New)
                        _state = eState.Dirty;
                    _positionInterval = lValue;
                        
                }else{
                    if (_positionInterval.ToString() != value && _state != eState.Delete && _state != eState.New)
                        _state = eState.Dirty;
                    _positionInterval = Convert.ToInt32(value);
                }
            }
        }
        /// <summary>
        /// Matches three exact model names, all of which also appear in RennoTecEquipment's list.
        /// </summary>
        public bool RennoTecIridiumEquipment {
            get {
                if (_hardwareModel == "IS Xplorer" || _hardwareModel == "IS Stealth" || _hardwareModel == "Shout NANO")
                    return true;
                return false;
            }
        }
        public bool ApexEquipment
        {
            get
            {
                if (_hardwareModel == "Falcon")
                    return true;
                return false;
            }
        }
        public bool RennoTecEquipment {
            get {
                // The first name matches as a substring anywhere in the model; the rest must match
                // exactly. All comparisons are case-sensitive.
                if (_hardwareModel.IndexOf("Indigo One") > -1 || _hardwareModel == "Indigo MOBILE" || _hardwareModel == "GT101" || _hardwareModel == "GT300" || _hardwareModel == "Isikhova" || _hardwareModel == "Isikhova+" || _hardwareModel == "Demo Unit" || _hardwareModel == "IS Xplorer" || _hardwareModel == "IS Stealth" || _hardwareModel == "Shout NANO")
                    return true;
                return false;
            }
        }
        public string HardwareType {
            get {
                return _hardwareModel;
            }
            set {
                if (_hardwareModel != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _hardwareModel = value.Trim();
            }
        }
        public string HardwareSerial
        {
            get
            {
                return _hardwareSerial;
            }
            set
            {
                if (_hardwareSerial != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _hardwareSerial = value.Trim();
            }
        }
        public string HardwareSatelliteId
        {
            get
            {
                return _hardwareSatelliteId;
            }
            set
            {
                if (_hardwareSatelliteId != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _hardwareSatelliteId = value.Trim();
            }
        }
        public string HardwareVersion {
            get {
                return _hardwareVersion;
            }
            set {
                if (_hardwareVersion != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _hardwareVersion = value.Trim();
            }
        }
        public bool Deactivated {
            get {
                return _deactivated; 
            }
            set { 
                if(_deactivated != value && _state != eState.Delete && _state != eState.New)
                _state = eState.Dirty;
                _deactivated = value; 
            }
        }
        public bool Suspended {
            get {
                return _suspended; 
            }
            set {
                if (_suspended != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _suspended = value; 
            }
        }
        public bool ExtendedWarranty {
            get {
                return _extendedWarranty; 
            }
            set {
                if (_extendedWarranty != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _extendedWarranty = value; 
            }
        }
        /// <summary>
        /// Dates before the fixed cutoff, the default DateTime included, read back as the default.
        /// Activated is true only for dates strictly after the same cutoff, so a date exactly on it
        /// is returned here yet counts as not activated.
        /// </summary>
        public DateTime ActivatedDate {
            get {
                if (_activatedDate < new DateTime(2000,1,1))
                    return new DateTime();
                else
                    return _activatedDate; 
            }
            set {
                if (_activatedDate != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _activatedDate = value; 
            }
        }
        public bool Activated {
            get {
                return (_activatedDate > new DateTime(2000, 1, 1));
            }
        }
        /// <summary>
        /// Turns the main firmware text into an integer. With "01R" present, it takes the text
        /// after "01R", drops the last four characters, cuts at the first "b", and removes dots and
        /// dashes. For example, "X01R2.15b3.hex" becomes "2.15b3.hex", then "2.15b3", then "2.15",
        /// and finally 215. Without "01R", only dots and dashes are removed, so "1.0.7" gives 107.
        /// </summary>
        public int FirmwareCheck {
            get {
                string lStrConversion = "";
                if (_mainFirmware.IndexOf("01R") > -1)
                {
                    lStrConversion = _mainFirmware.Substring(_mainFirmware.IndexOf("01R")+3);
                    lStrConversion = lStrConversion.Substring(0, lStrConversion.Length-4);
                    if (lStrConversion.IndexOf("b") > -1)
                        lStrConversion = lStrConversion.Substring(0, lStrConversion.IndexOf("b"));
                }
                else
                    lStrConversion = _mainFirmware.Replace(".", "");
                // A remainder that is not an integer, an empty string included, makes
                // Convert.ToInt32 throw FormatException. A tail shorter than four characters after
                // "01R" throws in Substring first.
                return Convert.ToInt32(lStrConversion.Replace(".", "").Replace("-", ""));
            }
        }
        public string MainFirmware {
            get {
                return _mainFirmware;
            }
            set {
                if (_mainFirmware != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _mainFirmware = value.Trim();
                // When the two differ, the same trimmed value is pushed through DisplayFirmware's
                // setter. After any assignment the main and display versions are equal, and that
                // setter may mark the record Dirty on its own.
                if (_mainFirmware != _displayFirmware)
                {
                    DisplayFirmware = value.Trim();
                }
            }
        }
        public string DisplayFirmware {
            get {
                return _displayFirmware;
            }
            set {
                if (_displayFirmware != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _displayFirmware = value.Trim();
            }
        }
        public string MainFirmwareFilename {
            get {
                return _mainFirmwareFilename;
            }
            set {
                // The field keeps the value as passed, while Configuration receives the trimmed
                // copy. Reading Configuration here may create the configuration object for
                // matching hardware, seeding it with the current firmware fields. The two setters
                // below follow the same pattern.
                if (_mainFirmwareFilename != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _mainFirmwareFilename = value;
                if (Configuration != null)
                    Configuration.MainFirmware = value.Trim();
            }
        }
        public string DisplayFirmwareFilename {
            get {
                return _displayFirmwareFilename;
            }
            set {
                if (_displayFirmwareFilename != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _displayFirmwareFilename = value;
                if (Configuration != null)
                    Configuration.DisplayFirmware = value.Trim();
            }
        }
        public string ModemFirmware {
            get {
                return _modemFirmware;
            }
            set {
                if (_modemFirmware != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _modemFirmware = value;
                if (Configuration != null)
                    Configuration.ModemFirmware = value.Trim();
            }
        }
        /// <summary>
        /// Created lazily, and only for Falcon or the hardware listed in RennoTecEquipment. For any
        /// other model it stays null unless it is assigned.
        /// </summary>
        public cAircraftConfiguration Configuration {
            // Assigning null makes the next read rebuild the object for matching hardware.
            set {
                _configuration = value;
            }
            get {
                if (_configuration == null)
                {
                    if (ApexEquipment || RennoTecEquipment)
                    {
                        _configuration = new cAircraftConfiguration(_id, _hardwareModel, "");
                        // Firmware fields are copied into the new configuration only when the
                        // subscription holds the ConfigureHardware security function. Otherwise it
                        // is created without them.
                        if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ConfigureHardware))
                        {
                            _configuration.MainFirmware = _mainFirmware;
                            _configuration.ModemFirmware = _modemFirmware;
                            _configuration.DisplayFirmware = _displayFirmware;
                        }
                    }
                }
                return _configuration;
            }
        }
        /// <summary>
        /// Rebuilt from the aircraft id whenever it is null or empty. An assigned empty collection
        /// is replaced on the next read, and a record with id 0 builds one for id 0.
        /// </summary>
        public cAircraftDBs DB {
            set {
                _db = value;
            }
            get {
                if (_db == null || _db.Count == 0)
                {
                    _db = new cAircraftDBs(_id);
                }
                return _db;
            }
        }
        public eState State {
            set {
                _state = value;
            }
            get {
                return _state;
            }
        }
        /// <summary>
        /// New and Delete also count as changes, not only Dirty.
        /// </summary>
        public bool HasChanges() {
            if (_state != eState.Clean)
                return true;
            return false;
        }
        /// <summary>
        /// Returns true when the registration exists on another aircraft. The check is whether the
        /// reply mentions Aircraft_ID but not this record's id; for a new record (id 0) any such
        /// reply counts. This is a text search, so an id that appears inside another number also
        /// counts as a match.
        /// </summary>
        public bool TestRegistration() {
            // Any failure, including a null reply reaching IndexOf, is rethrown with the
            // registration in the message and the original exception as InnerException.
            try {
                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                string lRetValue = ApexServices.WS.fetchAircraftRegistrationNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, _registration, false);
                if (lRetValue.IndexOf("Aircraft_ID") != -1 && (_id == 0 || lRetValue.IndexOf(_id.ToString()) == -1))
                    return true;
                return false;
            } catch (System.Exception lEx) {
                throw new System.Exception(string.Format("Error in cAircraftMaint.TestRegistration for registration {0}", _registration), lEx);
            }
        }
        /// <summary>
        /// Writes only the activation-related fields and leaves a Clean record untouched. On the
        /// SQL route, New and Delete throw before anything is written, and Dirty calls
        /// pAircraftUpd_Activate. The ApexServices route calls maintAircraftActivate for any
        /// non-Clean state, New included.
        /// </summary>
        public void Activate(string pSQLConnection) {
            if (_state != eState.Clean) {
                if (pSQLConnection != "") {
                    // Connected directly to the database...
                    SqlDataAccess lSqlData = new SqlDataAccess(pSQLConnection);
                    switch (_state) {
                        case eState.New:
                            throw new Exception("Unable to activate new Aircraft record...");
                        case eState.Dirty:
                            // A null hardware version is sent as DBNull, and so is a default
                            // activation date, so an unactivated record stores a null date.
                            lSqlData.ExecuteSpNonQuery("pAircraftUpd_Activate", new SqlParameter("@AircraftID", _id), new SqlParameter("@ClientID", _clientId), new SqlParameter("@Operator", _operator), new SqlParameter("@Region", _region), new SqlParameter("@AircraftTypeID", _aircraftTypeId), new SqlParameter("@SerialNumber", _serialNumber), 
                                new SqlParameter("@Registration", _registration), new SqlParameter("@CallSign", _callSign), new SqlParameter("@HardwareSerial", _hardwareSerial), new SqlParameter("@HardwareSatelliteID", _hardwareSatelliteId), new SqlParameter("@HardwareOrientation", (_hardwareVersion == null ? System.DBNull.Value : (object)_hardwareVersion)), (_activatedDate == new DateTime()) ? new SqlParameter("@ActivatedDate", System.DBNull.Value) : new SqlParameter("@ActivatedDate", _activatedDate));
                            break;
                        case eState.Delete:
                            throw new Exception("Unable to delete Aircraft record...");
                    }
                } else {
                    ApexServices.WS.maintAircraftActivate(cGeneralFunctions.Subscription.Key, _id, _clientId, _operator, _region, _aircraftTypeId, _serialNumber, _registration, _callSign, _hardwareSerial, _hardwareSatelliteId, _hardwareVersion, _activatedDate);
                }
                // Reached only when no exception was thrown, so a failed write keeps the earlier
                // state for a later attempt.
                _state = eState.Clean;
            }
        }
        /// <summary>
        /// Saves every field. On the SQL route, New and Dirty both call pAircraftMaint, its
        /// returned scalar replaces _id, and Delete throws. The ApexServices route calls
        /// maintAircraftNewest for any non-Clean state and likewise takes the returned id.
        /// </summary>
        public void Persist(int pSubscriptionId, string pSQLConnection = "") {
            if (_state != eState.Clean) {
                if (pSQLConnection != "") {
                    // Connected directly to the database...
                    SqlDataAccess lSqlData = new SqlDataAccess(pSQLConnection);
                    switch (_state) {
                        case eState.New:
                        case eState.Dirty:
                            // A record sent with id 0 takes whatever id the procedure returns.
                            // Convert.ToInt32 gives 0 for a null scalar and throws
                            // InvalidCastException for DBNull.
                            _id = Convert.ToInt32(lSqlData.ExecuteSpScalar("pAircraftMaint", new SqlParameter("@AircraftID", _id), new SqlParameter("@SubscriptionID", pSubscriptionId), new SqlParameter("@ClientID", _clientId), new SqlParameter("@Operator", _operator), new SqlParameter("@Region", _region), new SqlParameter("@AircraftTypeID", _aircraftTypeId), new SqlParameter("@AirtimeTypeID", Convert.ToInt32(_airtimeChannel)), new SqlParameter("@DistributorID", _distributionChannelId), new SqlParameter("@SerialNumber", _serialNumber), new SqlParameter("@Registration", _registration),
                                new SqlParameter("@CallSign", _callSign), new SqlParameter("@Year", _year), new SqlParameter("@UnitID", _unitId), new SqlParameter("@EngineMonitoring", _engineMonitoring), new SqlParameter("@PositionInterval", _positionInterval), new SqlParameter("@HardwareType", _hardwareModel), new SqlParameter("@HardwareSerial", _hardwareSerial),new SqlParameter("@HardwareSatelliteId", _hardwareSatelliteId), new SqlParameter("@HardwareOrientation", _hardwareVersion), new SqlParameter("@Deactivated", _deactivated), new SqlParameter("@ActivatedDate", (_activatedDate == new DateTime()) ? (object)System.DBNull.Value : (object)_activatedDate), 
                                new SqlParameter("@Suspended", _suspended), new SqlParameter("@ExtendedWarranty", _extendedWarranty), new SqlParameter("@MainFirmware", _mainFirmware), new SqlParameter("@DisplayFirmware", _displayFirmware), new SqlParameter("@ModemFirmware", _modemFirmware), new SqlParameter("@OperationalTimezone", _operationalTimezone), new SqlParameter("@ClientGroup", _clientGroup), new SqlParameter("@Notes", _notes)));
                            break;
                        case eState.Delete:
                            throw new Exception("Unable to delete Aircraft record.");
                    }
                } else {
                    // This route passes the UnitId property and the raw activation date. The SQL
                    // route uses the _unitId field and sends DBNull for a default date.
                    _id = ApexServices.WS.maintAircraftNewest(cGeneralFunctions.Subscription.Key, pSubscriptionId, _id, _clientId, _operator, _region, _aircraftTypeId, Convert.ToInt32(_airtimeChannel), _distributionChannelId, _serialNumber, _registration,
                        _callSign, _year, UnitId, _engineMonitoring, _positionInterval, _hardwareModel, _hardwareSerial, _hardwareSatelliteId, _hardwareVersion, _deactivated, _activatedDate, _suspended, _extendedWarranty, _mainFirmware, _displayFirmware, _modemFirmware, _operationalTimezone, _clientGroup, _notes);
                }
                // As in Activate, only a write that returns normally sets Clean; a thrown
                // exception leaves the state as it was.
                _state = eState.Clean;
            }
        }
        public void BeginEdit() {
            throw new Exception("The method or operation is not implemented.");
        }
        public void CancelEdit() {
            throw new Exception("The method or operation is not implemented.");
        }
        public void EndEdit() {
            throw new Exception("The method or operation is not implemented.");
        }

    }
}
