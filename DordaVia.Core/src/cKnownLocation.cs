/*
 * Holds one known location: coordinates, codes, address, runway and helipad sizes, and customs and
 * immigration contacts. It also tracks whether the location needs saving. When
 * Config.DirectDataMode is on, an instance is filled from the XML row list the web service
 * returns; otherwise it comes from a database row, looked up either by location id or by position
 * id. Most property setters move a Clean object to Dirty, while New and Delete are kept until
 * Persist runs. Persist can send changes to the server first and take the id it returns. It then
 * saves any loaded fuel providers under that id and, outside direct mode, mirrors the row into the
 * local KnownLocation table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Web.Services.Protocols;

namespace DordaVia
{
    /// <summary>
    /// Marked serializable, so binary serialization includes every instance field, including the
    /// cached fuel providers, the connection string and the reference point.
    /// </summary>
    [Serializable()]
    public class cKnownLocation
    {
        /// <summary>
        /// Location_ID key. It is 0 on a default-constructed object and is replaced by the server's
        /// reply in Persist. It is -1 when the position fallback row was loaded, and Persist
        /// returns false without saving while it stays -1.
        /// </summary>
        private int _id;         
        /// <summary>
        /// Coordinates are kept as float; the database loaders cast a double down, and the XML
        /// loaders parse straight to single precision.
        /// </summary>
        private float _latitude; 
        private float _longitude;
        /// <summary>
        /// String fields start as empty strings, so getters and SQL parameters get no null from a
        /// default-constructed object. The full constructor can still assign whatever it is given.
        /// </summary>
        private string _icao = "";
        private string _iata = "";
        /// <summary>
        /// Loaders replace an empty description with a single space, and Persist writes a space for
        /// an empty one as well.
        /// </summary>
        private string _description = "";
        private string _city = "";
        private string _province = "";
        private string _country = "";
        private string _comments = "";
        /// <summary>
        /// Defaults to "L", the same type the position query gives its fallback row.
        /// </summary>
        private string _locationType = "L";
        private string _aerodromeCode = "";
        private string _surfaceType = "";
        private string _contacts = "";
        /// <summary>
        /// Persist writes each of these six customs and immigration fields as a single space when
        /// it is empty.
        /// </summary>
        private string _customsHours = "";
        private string _customsPhone = "";
        private string _customsFax = "";
        private string _immigrationHours = "";
        private string _immigrationPhone = "";
        private string _immigrationFax = "";

        private float    _altitude;
        /// <summary>
        /// Printed by TimezoneStr after "UTC"; a blank or null source value loads as 0.
        /// </summary>
        private float _timezone = 0;
        /// <summary>
        /// Only the XML loaders and the full constructor set this; the database loaders do not read
        /// Client_ID, so it stays 0 on that path.
        /// </summary>
        private int _clientId;
        /// <summary>
        /// These four sizes, like the aerodrome code, surface type, contacts and customs and
        /// immigration fields, are filled only from XML or the full constructor. The database
        /// loaders read none of them.
        /// </summary>
        private float    _maxRWLength;
        private float    _maxRWWidth;
        private float    _helipadWidth;
        private float    _helipadLength;

        /// <summary>
        /// Loaded lazily by the FuelProviders getter; stays null until that getter is read or the
        /// setter assigns it.
        /// </summary>
        private cFuelProviders _fuelProviders;
        /// <summary>
        /// Holds the default DateTime when the source date is blank or null.
        /// </summary>
        private DateTime _loaded;
        private bool _private;
        /// <summary>
        /// Empty means lookups use the fixed SELECT through IndigoTrackDataAccess.DB; otherwise a
        /// stored procedure runs on this connection string. It is also passed to cFuelProviders
        /// when the providers load.
        /// </summary>
        private string _sqlConnection = "";
        /// <summary>
        /// Starts as New. An object from the default constructor, or one whose lookup found
        /// nothing, therefore reaches Persist as New and takes the insert path.
        /// </summary>
        private eState _state = eState.New;     
        /// <summary>
        /// The reference point is neither loaded nor saved and does not affect _state; both values
        /// at 0 mean no reference is set.
        /// </summary>
        private float _referenceLatitude;    
        private float _referenceLongitude;

        /// <summary>
        /// Leaves every field at its initializer, giving a New location with id 0 and type "L".
        /// </summary>
        public cKnownLocation()
        {
        }

        /// <summary>
        /// Copies each argument as given, with no checks, and takes the state from the caller.
        /// Passing Clean makes the object count as already saved; passing New makes Persist insert
        /// it. Fuel providers and the reference point are left unset.
        /// </summary>
        public cKnownLocation(int pId, float pLatitude, float pLongitude, string pICAOCode, string pIATACode, string pDescription, float pAltitude, string pCity, string pProvince, string pCountry, string pComments, string pLocationType, DateTime pLoaded, bool pPrivate, int pClientId, float pTimeZone, float pMaxRWLength, float pMaxRWWidth, string pAerodromeCode, float pHelipadWidth, float pHelipadLength, string pSurfaceType, string pContacts, string pCustomsHours, string pCustomsPhone, string pCustomsFax, string pImmigrationHours, string pImmigrationPhone, string pImmigrationFax, string pSQLConnection, eState pState)
        {
            _id = pId;
            _latitude = pLatitude;
            _longitude = pLongitude;
            _icao = pICAOCode;
            _iata = pIATACode;
            _description = pDescription;
            _altitude = pAltitude;
            _city = pCity;
            _province = pProvince;
            _country = pCountry;
            _comments = pComments;
            _loaded = pLoaded;
            _locationType = pLocationType;
            _private = pPrivate;
            _clientId = pClientId;
            _timezone = pTimeZone;
            _maxRWLength = pMaxRWLength;
            _maxRWWidth = pMaxRWWidth;
            _aerodromeCode = pAerodromeCode;
            _helipadWidth = pHelipadWidth;
            _helipadLength = pHelipadLength;
            _surfaceType = pSurfaceType;
            _contacts = pContacts;
            _customsHours = pCustomsHours;
            _customsPhone = pCustomsPhone;
            _customsFax = pCustomsFax;
            _immigrationHours = pImmigrationHours;
            _immigrationPhone = pImmigrationPhone;
            _immigrationFax = pImmigrationFax;
            _sqlConnection = pSQLConnection;            
            _state = pState;
        }

        /// <summary>
        /// Loads one location by its id. In direct mode it asks the web service; otherwise it reads
        /// the database, through the stored procedure when a connection string is given or the
        /// fixed SELECT when it is empty. When nothing is found, fields keep their defaults and
        /// _state stays New.
        /// </summary>
        public cKnownLocation(int pId, string pSQLConnection)
        {
            _sqlConnection = pSQLConnection;
            if (Config.DirectDataMode)
            {
                // A null reply skips all parsing, leaving the object unloaded and New.
                string locationsString = ApexServices.WS.directKnownLocation(cGeneralFunctions.Subscription.Key, pId);
                if (locationsString != null)
                {
                    // A reply containing "ERROR:" is sorted by its text. A timeout returns with
                    // nothing loaded, "Unable to find" leads to a new log-on and one repeat
                    // request, and any other error throws with the id and the reply in the
                    // message.
                    if (locationsString.IndexOf("ERROR:") != -1)
                    {
                        if (locationsString.IndexOf("Unable to find") == -1)
                        {
                            if (locationsString.IndexOf("timeout") == -1)
                            {
                                throw new Exception("Error in cKnownLocation constructor location ID - [" + pId + "] - " + locationsString);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            // Logs on again with the stored subscription id, token and phrase
                            // before repeating the request once. The second reply goes straight to
                            // XML parsing below.
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            locationsString = ApexServices.WS.directKnownLocation(cGeneralFunctions.Subscription.Key, pId);
                        }
                    }
                    // Each row element carries its fields as attributes. Every attribute read
                    // below must be present on the row, because .Value is taken from the lookup
                    // result directly.
                    XmlDocument locationsDoc = new XmlDocument();
                    locationsDoc.LoadXml(locationsString);
                    // Each matching row overwrites every field, so if several rows come back the
                    // last one wins.
                    foreach (XmlNode locNode in locationsDoc.DocumentElement.SelectNodes("row"))
                    {
                        _id = Convert.ToInt32(locNode.Attributes["Location_ID"].Value);
                        _latitude = cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Latitude"].Value);
                        _longitude = cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Longitude"].Value);
                        _icao = locNode.Attributes["ICAO_Code"].Value;
                        _iata = locNode.Attributes["IATA_Code"].Value;
                        // An empty description becomes a single space, matching what Persist
                        // writes for one.
                        _description = locNode.Attributes["Description"].Value == "" ? " " : locNode.Attributes["Description"].Value;
                        // Blank numeric attributes here and below map to 0 instead of being
                        // parsed.
                        _altitude = locNode.Attributes["Altitude"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Altitude"].Value);
                        _city = locNode.Attributes["City"].Value;
                        _province = locNode.Attributes["State"].Value;
                        _country = locNode.Attributes["Country"].Value;
                        _comments = locNode.Attributes["Comments"].Value;
                        // A blank Client_ID maps to 0 rather than reaching Convert.ToInt32.
                        _clientId = (locNode.Attributes["Client_ID"].Value == "") ? 0 : Convert.ToInt32(locNode.Attributes["Client_ID"].Value);
                        _locationType = locNode.Attributes["Location_Type"].Value;
                        // A blank date yields the default DateTime instead of a parse.
                        _loaded = (locNode.Attributes["Loaded_Date"].Value != "") ? cGeneralFunctions.ConvertCultureDateTime(locNode.Attributes["Loaded_Date"].Value) : new DateTime();
                        // Convert.ToBoolean accepts "True" or "False" in any letter case, and a
                        // blank attribute counts as false.
                        _private = (locNode.Attributes["Private_Location"].Value == "") ? false : Convert.ToBoolean(locNode.Attributes["Private_Location"].Value);
                        _timezone = (locNode.Attributes["Timezone"].Value == "") ? 0 : cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Timezone"].Value);                        
                        _maxRWLength = (locNode.Attributes["Max_RW_Length"].Value == "") ? 0 : cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Max_RW_Length"].Value);
                        _maxRWWidth = (locNode.Attributes["Max_RW_Width"].Value == "") ? 0 : cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Max_RW_Width"].Value);
                        _aerodromeCode = locNode.Attributes["Aerodrome_Code"].Value;
                        _helipadWidth = (locNode.Attributes["Helipad_Width"].Value == "") ? 0 : cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Helipad_Width"].Value);
                        _helipadLength = (locNode.Attributes["Helipad_Length"].Value == "") ? 0 : cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Helipad_Length"].Value);
                        _surfaceType = locNode.Attributes["Surface_Type"].Value;
                        _contacts = locNode.Attributes["Contacts"].Value;
                        _customsHours = locNode.Attributes["Customs_Hours"].Value;
                        _customsPhone = locNode.Attributes["Customs_Phone"].Value;
                        _customsFax = locNode.Attributes["Customs_Fax"].Value;
                        _immigrationHours = locNode.Attributes["Immigration_Hours"].Value;
                        _immigrationPhone = locNode.Attributes["Immigration_Phone"].Value;
                        _immigrationFax = locNode.Attributes["Immigration_Fax"].Value;
                        // Set inside the loop, so the state becomes Clean only when at least one
                        // row was applied; later setter calls can then flag it Dirty.
                        _state = eState.Clean;
                    }
                }
            }
            else
            {
                // Database path: only the table named "Locations" and its first row are used.
                DataSet locationsDataSet = new DataSet();
                if (pSQLConnection != "")
                {
                    SqlDataAccess dataAccess = new SqlDataAccess(pSQLConnection);
                    locationsDataSet = dataAccess.ExecuteSpDataSet("Locations", "pKnownLocation_LocationID", new SqlParameter("@LocationIID", pId));
                }
                else
                {
                    // Selects only 15 columns, so the runway, helipad, customs, immigration,
                    // contacts, aerodrome and client fields keep their defaults.
                    locationsDataSet = IndigoTrackDataAccess.DB.ExecuteDataSet("Locations", "SELECT k.Location_ID, k.Latitude, k.Longitude, k.ICAO_Code, k.IATA_Code, k.Description, k.Altitude, k.City, k.State, k.Country, k.Comments, k.Location_Type, k.Loaded_Date, k.Private_Location, k.Timezone FROM KnownLocation k WHERE Location_ID = @LocationIID", new SqlParameter("@LocationIID", pId));
                }
                DataTable locs = locationsDataSet.Tables["Locations"];
                // With no row the object stays at its defaults and New.
                if (locs.Rows.Count != 0)
                {
                    DataRow loc = locs.Rows[0];
                    _id = Convert.ToInt32(loc["Location_ID"]);
                    // Coordinates and altitude pass through ConvertCultureDouble and are then cast
                    // to float.
                    _latitude = (float)cGeneralFunctions.ConvertCultureDouble(loc["Latitude"]);
                    _longitude = (float)cGeneralFunctions.ConvertCultureDouble(loc["Longitude"]);
                    _icao = loc["ICAO_Code"] == DBNull.Value ? "" : loc["ICAO_Code"].ToString();
                    _iata = loc["IATA_Code"] == DBNull.Value ? "" : loc["IATA_Code"].ToString();
                    // DBNull.ToString() gives an empty string, so a null description also becomes
                    // a single space.
                    _description = loc["Description"].ToString() == "" ? " " : loc["Description"].ToString();
                    // When the second character is "(", the stored text is discarded and rebuilt
                    // as "(lat lon)" from the coordinates, formatted to the current preferences.
                    // The single-space placeholder skips this because its length is 1. The direct
                    // XML path does not apply this rewrite.
                    if (_description.Length > 1 && _description.Substring(1, 1) == "(")
                    {
                        _description = "(" + cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences, _latitude, false) + " " + cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences, _longitude, true) + ")";
                    }
                    _altitude = loc["Altitude"] == DBNull.Value ? 0 : (float)cGeneralFunctions.ConvertCultureDouble(loc["Altitude"]);
                    _city = loc["City"] == DBNull.Value ? "" : loc["City"].ToString();
                    _province = loc["State"] == DBNull.Value ? "" : loc["State"].ToString();
                    _country = loc["Country"] == DBNull.Value ? "" : loc["Country"].ToString();
                    _comments = loc["Comments"] == DBNull.Value ? "" : loc["Comments"].ToString();
                    _locationType = loc["Location_Type"] == DBNull.Value ? "" : loc["Location_Type"].ToString();
                    // A null date yields the default DateTime.
                    _loaded = (loc["Loaded_Date"] != DBNull.Value) ? cGeneralFunctions.ConvertCultureDateTime(loc["Loaded_Date"]) : new DateTime();
                    _private = (loc["Private_Location"] == DBNull.Value) ? false : Convert.ToBoolean(loc["Private_Location"]);
                    _timezone = (loc["Timezone"] == DBNull.Value) ? 0 : cGeneralFunctions.ConvertCultureSingle(loc["Timezone"]);
                    // Marked Clean only when a row was found.
                    _state = eState.Clean;
                }
            }
        }

        /// <summary>
        /// Loads the location for a position id. The argument order, connection string first, is
        /// what tells this overload apart from the location-id one. Database mode keeps row 0 of
        /// the result, while direct mode asks the web service by position. When nothing comes back,
        /// fields stay at defaults and _state stays New.
        /// </summary>
        public cKnownLocation(string pSQLConnection, int pPositionId)
        {
            _sqlConnection = pSQLConnection;
            if (!Config.DirectDataMode)
            {
                DataSet locationsDataSet = new DataSet();
                if (pSQLConnection != "")
                {
                    SqlDataAccess dataAccess = new SqlDataAccess(pSQLConnection);
                    // When a connection string is given, the stored procedure receives the
                    // position id as @PositionID.
                    locationsDataSet = dataAccess.ExecuteSpDataSet("Locations", "pKnownLocation_ID", new SqlParameter("@PositionID", pPositionId));
                }
                else
                {
                    // Builds one result set from up to four sources. The first two are stored
                    // locations near the given position. The last two are a fallback row
                    // (Location_ID -1, type 'L') made from the position itself. ORDER BY
                    // Location_ID DESC puts any real match (positive id) ahead of the -1 fallback,
                    // and only row 0 is read below. The closeness test compares the signed
                    // coordinates, so a point at latitude -10.01 matches a location at -10.03
                    // (difference 0.02 < 0.05) but not one at 10.03. The latitude and longitude
                    // tolerances are swapped between the CurrentPosition branch (0.05 / 0.025)
                    // and the AircraftPosition branch (0.025 / 0.05).
                    locationsDataSet = IndigoTrackDataAccess.DB.ExecuteDataSet("Locations", "SELECT k.Location_ID, k.Latitude, k.Longitude, k.ICAO_Code, k.IATA_Code, k.Description, k.Altitude, k.City, k.State, k.Country, k.Comments, k.Location_Type, k.Loaded_Date, k.Private_Location, k.Timezone FROM CurrentPosition p, KnownLocation k WHERE ABS(p.Latitude-k.Latitude) < 0.05 AND  ABS(p.Longitude-k.Longitude) < 0.025 AND Position_ID = @PositionID UNION SELECT k.Location_ID, k.Latitude, k.Longitude, k.ICAO_Code, k.IATA_Code, k.Description, k.Altitude, k.City, k.State, k.Country, k.Comments, k.Location_Type, k.Loaded_Date, k.Private_Location, k.Timezone FROM AircraftPosition p, KnownLocation k WHERE ABS(p.Latitude-k.Latitude) < 0.025 AND  ABS(p.Longitude-k.Longitude) < 0.05 AND Position_ID = @PositionID UNION SELECT  -1 AS Location_ID, p.Latitude, p.Longitude, '' AS ICAO_Code, '' AS IATA_Code, p.Position_Text, p.Altitude, '' AS City, '' AS State, '' AS Country, '' AS Comments, 'L' AS Location_Type, p.Position_Date AS Loaded_Date, 0 AS Private_Location, 0 AS Timezone FROM CurrentPosition p WHERE  Position_ID = @PositionID UNION SELECT  -1 AS Location_ID, p.Latitude, p.Longitude, '' AS ICAO_Code, '' AS IATA_Code, p.Position_Text, p.Altitude, '' AS City, '' AS State, '' AS Country, '' AS Comments, 'L' AS Location_Type, p.Position_Date AS Loaded_Date, 0 AS Private_Location, 0 AS Timezone FROM AircraftPosition p WHERE  Position_ID = @PositionID ORDER BY Location_ID DESC", new SqlParameter("@PositionID", pPositionId));
                }
                // Row 0 is either a stored location near the position or the -1 fallback. In the
                // fallback, UNION takes column names from the first SELECT, so Position_Text lands
                // in Description and Position_Date in Loaded_Date.
                DataTable locationsDataSetTable = locationsDataSet.Tables["Locations"];
                if (locationsDataSetTable.Rows.Count != 0)
                {
                    DataRow locationsDataSetRow = locationsDataSetTable.Rows[0];
                    // When the fallback row is read, _id becomes -1.
                    _id = Convert.ToInt32(locationsDataSetRow["Location_ID"]);
                    _latitude = (float)cGeneralFunctions.ConvertCultureDouble(locationsDataSetRow["Latitude"]);
                    _longitude = (float)cGeneralFunctions.ConvertCultureDouble(locationsDataSetRow["Longitude"]);
                    _icao = locationsDataSetRow["ICAO_Code"] == DBNull.Value ? "" : locationsDataSetRow["ICAO_Code"].ToString();
                    _iata = locationsDataSetRow["IATA_Code"] == DBNull.Value ? "" : locationsDataSetRow["IATA_Code"].ToString();
                    _description = locationsDataSetRow["Description"].ToString() == "" ? " " : locationsDataSetRow["Description"].ToString();
                    // Applies the same "(lat lon)" rebuild as the location-id constructor, now
                    // formatted from the position's coordinates when the fallback row was used.
                    if (_description.Length > 1 && _description.Substring(1, 1) == "(")
                    {
                        _description = "(" + cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences, _latitude, false) + " " + cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences, _longitude, true) + ")";
                    }
                    _altitude = locationsDataSetRow["Altitude"] == DBNull.Value ? 0 : (float)cGeneralFunctions.ConvertCultureDouble(locationsDataSetRow["Altitude"]);
                    _city = locationsDataSetRow["City"] == DBNull.Value ? "" : locationsDataSetRow["City"].ToString();
                    _province = locationsDataSetRow["State"] == DBNull.Value ? "" : locationsDataSetRow["State"].ToString();
                    _country = locationsDataSetRow["Country"] == DBNull.Value ? "" : locationsDataSetRow["Country"].ToString();
                    _comments = locationsDataSetRow["Comments"] == DBNull.Value ? "" : locationsDataSetRow["Comments"].ToString();
                    _locationType = locationsDataSetRow["Location_Type"] == DBNull.Value ? "" : locationsDataSetRow["Location_Type"].ToString();
                    _loaded = locationsDataSetRow["Loaded_Date"] != DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(locationsDataSetRow["Loaded_Date"]) : new DateTime();
                    _private = (locationsDataSetRow["Private_Location"] == DBNull.Value) ? false : Convert.ToBoolean(locationsDataSetRow["Private_Location"]);
                    _timezone = (locationsDataSetRow["Timezone"] == DBNull.Value) ? 0 : cGeneralFunctions.ConvertCultureSingle(locationsDataSetRow["Timezone"]);
                    // A fallback row is also marked Clean, so it reaches Persist without a server
                    // call unless a setter changes it.
                    _state = eState.Clean;
                }
            }
            else
            {
                // Direct mode follows the same reply rules as the location-id constructor: null
                // skips parsing, a timeout returns, "Unable to find" logs on and asks once more,
                // and other errors throw.
                string locationsString = ApexServices.WS.directKnownLocationsPosition(cGeneralFunctions.Subscription.Key, pPositionId);
                if (locationsString != null)
                {
                    if (locationsString.IndexOf("ERROR:") != -1)
                    {
                        if (locationsString.IndexOf("Unable to find") == -1)
                        {
                            if (locationsString.IndexOf("timeout") == -1)
                            {
                                throw new Exception("Error in cKnownLocation constructor - [" + pPositionId + "] - " + locationsString);
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            // Logs on again with the subscription details, then repeats the
                            // position request once; the repeat reply is parsed directly.
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            locationsString = ApexServices.WS.directKnownLocationsPosition(cGeneralFunctions.Subscription.Key, pPositionId);
                        }
                    }
                    XmlDocument locationsDoc = new XmlDocument();
                    locationsDoc.LoadXml(locationsString);
                    // Rows are applied in order and each overwrites all fields, so the last row
                    // returned is kept. The database path above keeps the first.
                    foreach (XmlNode locNode in locationsDoc.DocumentElement.SelectNodes("row"))
                    {
                        _id = Convert.ToInt32(locNode.Attributes["Location_ID"].Value);
                        _latitude = cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Latitude"].Value);
                        _longitude = cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Longitude"].Value);
                        _icao = locNode.Attributes["ICAO_Code"].Value;
                        _iata = locNode.Attributes["IATA_Code"].Value;
                        _description = locNode.Attributes["Description"].Value == "" ? " " : locNode.Attributes["Description"].Value;
                        _altitude = locNode.Attributes["Altitude"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Altitude"].Value);
                        _city = locNode.Attributes["City"].Value;
                        _province = locNode.Attributes["State"].Value;
                        _country = locNode.Attributes["Country"].Value;
                        _comments = locNode.Attributes["Comments"].Value;
                        _locationType = locNode.Attributes["Location_Type"].Value;
                        _loaded = (locNode.Attributes["Loaded_Date"].Value != "") ? cGeneralFunctions.ConvertCultureDateTime(locNode.Attributes["Loaded_Date"].Value) : new DateTime();
                        _private = (locNode.Attributes["Private_Location"].Value == "") ? false : Convert.ToBoolean(locNode.Attributes["Private_Location"].Value);
                        _timezone = (locNode.Attributes["Timezone"].Value == "") ? 0 : cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Timezone"].Value);                        
                        _clientId = (locNode.Attributes["Client_ID"].Value == "") ? 0 : Convert.ToInt32(locNode.Attributes["Client_ID"].Value);
                        _maxRWLength = (locNode.Attributes["Max_RW_Length"].Value == "") ? 0 : cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Max_RW_Length"].Value);
                        _maxRWWidth = (locNode.Attributes["Max_RW_Width"].Value == "") ? 0 : cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Max_RW_Width"].Value);
                        _aerodromeCode = locNode.Attributes["Aerodrome_Code"].Value;
                        _helipadWidth = (locNode.Attributes["Helipad_Width"].Value == "") ? 0 : cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Helipad_Width"].Value);
                        _helipadLength = (locNode.Attributes["Helipad_Length"].Value == "") ? 0 : cGeneralFunctions.ConvertCultureSingle(locNode.Attributes["Helipad_Length"].Value);
                        _surfaceType = locNode.Attributes["Surface_Type"].Value;
                        _contacts = locNode.Attributes["Contacts"].Value;
                        _customsHours = locNode.Attributes["Customs_Hours"].Value;
                        _customsPhone = locNode.Attributes["Customs_Phone"].Value;
                        _customsFax = locNode.Attributes["Customs_Fax"].Value;
                        _immigrationHours = locNode.Attributes["Immigration_Hours"].Value;
                        _immigrationPhone = locNode.Attributes["Immigration_Phone"].Value;
                        _immigrationFax = locNode.Attributes["Immigration_Fax"].Value;
                        // Set per row, so Clean means at least one row was read.
                        _state = eState.Clean;
                    }
                }

            }
        }

        /// <summary>
        /// Read-only; it changes only through the constructors and Persist.
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
        }

        public float Latitude
        {
            get
            {
                return _latitude;
            }
            // Pattern shared by the setters below. A changed value moves Clean to Dirty, New stays
            // New so Persist inserts, and Delete stays Delete so an edit cannot cancel a pending
            // delete. For example, assigning 10.5 to a Clean object already at 10.5 leaves it
            // Clean, and assigning 10.6 makes it Dirty.
            set
            {
                if (_latitude != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _latitude = value;
            }
        }

        /// <summary>
        /// Formatted on every read with the current cGeneralFunctions.Preferences. The code passes
        /// false for latitude here and true for longitude in LongitudeStr.
        /// </summary>
        public string LatitudeStr
        {
            get
            {
                return cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences, _latitude, false);
            }
        }

        public float Longitude
        {
            get
            {
                return _longitude;
            }
            set
            {
                if (_longitude != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _longitude = value;
            }
        }

        public string LongitudeStr
        {
            get
            {
                return cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences, _longitude, true);
            }
        }

        public string ICAOCode
        {
            get
            {
                // Only the getter trims. Setting "XYZW " on a Clean object holding "XYZW" marks it
                // Dirty, though the getter returns "XYZW" both times, and the untrimmed value is
                // what gets saved.
                return _icao.Trim();
            }
            set
            {
                if (_icao != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _icao = value;
            }
        }

        public string IATACode
        {
            get
            {
                // Unlike ICAOCode, this value is returned untrimmed.
                return _iata;
            }
            set
            {
                if (_iata != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _iata = value;
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (_description != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _description = value;
            }
        }

        /// <summary>
        /// The reference setters do not touch _state; the values exist only for
        /// DistanceFromReference.
        /// </summary>
        public float ReferenceLatitude
        {
            get
            {
                return _referenceLatitude;
            }
            set
            {
                _referenceLatitude = value;
            }
        }

        public float ReferenceLongitude
        {
            get
            {
                return _referenceLongitude;
            }
            set
            {
                _referenceLongitude = value;
            }
        }

        /// <summary>
        /// Returns float.MaxValue when no reference is set or when the converted distance text is
        /// not numeric, so such locations come last in an ascending order. Otherwise it computes
        /// the distance from the reference to this location, converts it to text in the preferred
        /// unit, and parses that text back. A reference exactly at 0,0 counts as unset.
        /// </summary>
        public float DistanceFromReference
        {
            get
            {
                if (_referenceLatitude == 0 && _referenceLongitude == 0)
                {
                    return float.MaxValue;
                }
                else
                {
                    string d = cGeneralFunctions.ConvertDistance(cGeneralFunctions.Preferences, cGeneralFunctions.CalculateDistance(_referenceLatitude, _referenceLongitude, _latitude, _longitude), false);
                    // Any string IsNumeric rejects yields MaxValue instead of reaching
                    // Convert.ToSingle.
                    if (cGeneralFunctions.IsNumeric(d))
                    {
                        return Convert.ToSingle(d);
                    }
                    else
                    {
                        return float.MaxValue;
                    }
                }
            }
        }

        public float Altitude
        {
            get
            {
                return _altitude;
            }
            set
            {
                if (_altitude != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _altitude = value;
            }
        }

        public string AltitudeStr
        {
            get
            {
                // Recomputed through ConvertAltitudeStr on every read, so a change in altitude
                // shows at once.
                return cGeneralFunctions.ConvertAltitudeStr(_altitude);
            }
        }

        public string City
        {
            get
            {
                return _city;
            }
            set
            {
                if (_city != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _city = value;
            }
        }

        public string Province
        {
            get
            {
                return _province;
            }
            set
            {
                if (_province != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _province = value;
            }
        }

        public string Country
        {
            get
            {
                return _country;
            }
            set
            {
                if (_country != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _country = value;
            }
        }

        public string Comments
        {
            get
            {
                return _comments;
            }
            set
            {
                if (_comments != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _comments = value;
            }
        }

        public string LocationType
        {
            get
            {
                return _locationType;
            }
            set
            {
                if (_locationType != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _locationType = value;
            }
        }

        public float Timezone
        {
            get
            {
                return _timezone;
            }
            set
            {
                if (_timezone != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _timezone = value;
            }
        }

        public string TimezoneStr
        {
            get
            {
                // The leading space is part of the result, and the minus sign of a negative offset
                // comes from the number itself. For example, 5.5 gives " UTC+5.5", -3 gives "
                // UTC-3" and 0 gives " UTC+0". The number is written using the current culture.
                return " UTC" + (_timezone < 0 ? "" : "+") + _timezone;
            }
        }

        public DateTime LoadedDate
        {
            get
            {
                return _loaded;
            }
            // Persist sends this value through NewDateParam rather than a plain SqlParameter.
            set
            {
                if (_loaded != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _loaded = value;
            }
        }

        public int ClientId
        {
            get
            {
                return _clientId;
            }
            // The only place besides the full constructor and the XML loaders where a client id
            // can be set before saving.
            set
            {
                if (_clientId != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _clientId = value;
            }
        }

        public bool PrivateLocation
        {
            get
            {
                return _private;
            }
            set
            {
                if (_private != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _private = value;
            }
        }

        public float MaxRWLength
        {
            get
            {
                return _maxRWLength;
            }
            set
            {
                if (_maxRWLength != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _maxRWLength = value;
            }
        }

        public float MaxRWWidth
        {
            get
            {
                return _maxRWWidth;
            }
            set
            {
                if (_maxRWWidth != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _maxRWWidth = value;
            }
        }

        /// <summary>
        /// Fetched again on every read through FetchNOTAM, using the trimmed ICAO code. A blank or
        /// whitespace-only code returns the fixed message without a fetch.
        /// </summary>
        public string NOTAM
        {
            get
            {
                if (this.ICAOCode == "")
                {
                    return "No ICAO code for this location.";
                }
                return cGeneralFunctions.FetchNOTAM(this.ICAOCode);
            }
        }

        public string AerodromeCode
        {
            get
            {
                return _aerodromeCode;
            }
            set
            {
                if (_aerodromeCode != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _aerodromeCode = value;
            }
        }

        public float HelipadWidth
        {
            get
            {
                return _helipadWidth;
            }
            set
            {
                if (_helipadWidth != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _helipadWidth = value;
            }
        }

        public float HelipadLength
        {
            get
            {
                return _helipadLength;
            }
            set
            {
                if (_helipadLength != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _helipadLength = value;
            }
        }

        public string SurfaceType
        {
            get
            {
                return _surfaceType;
            }
            set
            {
                if (_surfaceType != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _surfaceType = value;
            }
        }

        public string Contacts
        {
            get
            {
                return _contacts;
            }
            set
            {
                if (_contacts != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _contacts = value;
            }
        }

        public string CustomsHours
        {
            get
            {
                return _customsHours;
            }
            set
            {
                if (_customsHours != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _customsHours = value;
            }
        }

        public string CustomsPhone
        {
            get
            {
                return _customsPhone;
            }
            set
            {
                if (_customsPhone != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _customsPhone = value;
            }
        }

        public string CustomsFax
        {
            get
            {
                return _customsFax;
            }
            set
            {
                if (_customsFax != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _customsFax = value;
            }
        }

        public string ImmigrationHours
        {
            get
            {
                return _immigrationHours;
            }
            set
            {
                if (_immigrationHours != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _immigrationHours = value;
            }
        }

        public string ImmigrationPhone
        {
            get
            {
                return _immigrationPhone;
            }
            set
            {
                if (_immigrationPhone != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _immigrationPhone = value;
            }
        }

        public string ImmigrationFax
        {
            get
            {
                return _immigrationFax;
            }
            set
            {
                if (_immigrationFax != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _immigrationFax = value;
            }
        }

        /// <summary>
        /// The first read creates the providers from _id and _sqlConnection and caches them.
        /// Reading before Persist has set a new id builds them against the old id.
        /// </summary>
        public cFuelProviders FuelProviders
        {
            get
            {
                try
                {
                    if (_fuelProviders == null)
                    {
                        _fuelProviders = new cFuelProviders(_id, _sqlConnection);
                    }
                    return _fuelProviders;
                }
                catch (Exception e)
                {
                    // Failures are reported through ApplicationError and null is returned. The
                    // field stays null, so the next read tries again.
                    cGeneralFunctions.ApplicationError(e);
                    return null;
                }
            }
            // Replaces the cached collection without changing _state; its own changes are seen
            // through HasChanges and Persist.
            set
            {
                _fuelProviders = value;
            }
        }

        public eState State
        {
            get
            {
                return _state;
            }
            // No rules apply here. Setting Delete is how a location is marked for deletion, which
            // Persist passes to the server and the local table. Setting Clean hides pending edits
            // from Persist.
            set
            {
                _state = value;
            }
        }

        /// <summary>
        /// Counts fuel-provider changes only when the providers are already loaded; an unread
        /// collection is not created here.
        /// </summary>
        public bool HasChanges()
        {
            if (this._state != eState.Clean || (_fuelProviders != null && _fuelProviders.HasChanges()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false when another location, one with a different id, lies within 0.02 of this
        /// one in both latitude and longitude. For example, this object at 10.000, 20.000 and an
        /// entry at 10.015, 20.010 give differences of 0.015 and 0.010, so the result is false.
        /// Same-id entries are skipped, so a list holding this object passes. An empty list returns
        /// true.
        /// </summary>
        public bool IsUnique(cKnownLocations locs)
        {
            foreach (cKnownLocation loc in locs)
            {
                if (Math.Abs(loc.Latitude - Latitude) < 0.02 && Math.Abs(loc.Longitude - Longitude) < 0.02 && loc.Id != Id)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves pending edits. When pUpdateServer is true and the object is not Clean, the server
        /// is called first and its returned id replaces _id. A new location therefore gets its
        /// server-assigned id before any local row or fuel-provider link is written. A Clean object
        /// skips the server call but still runs the fuel-provider step below. It returns false when
        /// a fuel provider fails to save or delete, even though the location itself is saved.
        /// </summary>
        public bool Persist(bool pUpdateServer)
        {
            // The server is called only for a non-Clean object and only when pUpdateServer is
            // true.
            if (_state != eState.Clean)
            {
                if (pUpdateServer)
                {
                    // Sends every field plus a flag that is true only in the Delete state.
                    // Whatever id comes back overwrites _id, including -1.
                    _id = ApexServices.WS.maintKnownLocationNewest(cGeneralFunctions.Subscription.Key,cGeneralFunctions.Subscription.Id,_id,_latitude,_longitude,_description,_icao,_iata,_altitude,_city,_province,_country,_comments,_locationType,_private,_clientId,_timezone,_maxRWLength,_maxRWWidth,_aerodromeCode,_helipadWidth,_helipadLength,_surfaceType,_contacts,_customsHours,_customsPhone,_customsFax,_immigrationHours,_immigrationPhone,_immigrationFax,_state == eState.Delete);
                }
            }
            // At -1 the method stops with the state unchanged: no fuel providers are saved and no
            // local row is written.
            if (_id == -1)
            {
                return false;
            }
            bool fuelSaved = true;
            // A null or empty provider collection is skipped, leaving fuelSaved true. Otherwise
            // the collection's LocationId is set to the current, possibly server-assigned, id
            // before it saves.
            if (_fuelProviders != null && _fuelProviders.Count > 0)
            {
                _fuelProviders.LocationId = _id;
                if (_fuelProviders.HasChanges())
                {
                    fuelSaved = _fuelProviders.Persist();
                }
            }
            // The local table is written only outside direct mode; in direct mode execution falls
            // through to the Clean reset below.
            if (!Config.DirectDataMode)
            {
                // A New object may already have a local row with this id. It is read back by id
                // through the default accessor (empty connection string), and when the id matches,
                // the state switches to Dirty so the row is updated instead of inserted again.
                if (_state == eState.New)
                {
                    cKnownLocation updatedLoc = new cKnownLocation(_id,"");
                    if (updatedLoc != null && updatedLoc._id == this._id)
                    {
                        _state = eState.Dirty;
                    }
                }
                switch (_state)
                {
                    case eState.New:
                        // Location_ID comes from _id rather than being generated by the table. An
                        // empty description or customs or immigration field is sent as a single
                        // space; other strings go as they are.
                        IndigoTrackDataAccess.DB.ExecuteNonQuery("INSERT INTO KnownLocation (Location_ID, Latitude, Longitude, ICAO_Code, IATA_Code, Description, Altitude, City, State, Country, Comments, Location_Type, Loaded_Date, Private_Location, Timezone, Client_ID, Max_RW_Length, Max_RW_Width, Aerodrome_Code, Helipad_Width, Helipad_Length, Surface_Type, Contacts, Customs_Hours, Customs_Phone, Customs_Fax, Immigration_Hours, Immigration_Phone, Immigration_Fax) VALUES (@LocationID, @Latitude, @Longitude, @ICAOCode, @IATACode, @Description, @Altitude, @City, @State, @Country, @Comments, @LocationType, @LoadedDate, @PrivateLocation, @Timezone, @ClientID, @MaxRWLength, @MaxRWWidth, @AerodromeCode, @HelipadWidth, @HelipadLength, @SurfaceType, @Contacts, @CustomsHours, @CustomsPhone, @CustomsFax, @ImmigrationHours, @ImmigrationPhone, @ImmigrationFax)", new SqlParameter("@LocationID", _id), new SqlParameter("@Latitude", _latitude), new SqlParameter("@Longitude", _longitude), new SqlParameter("@ICAOCode", _icao), new SqlParameter("@IATACode", _iata), new SqlParameter("@Description", _description == "" ? " " : _description), new SqlParameter("@Altitude", _altitude), new SqlParameter("@City", _city), new SqlParameter("@State", _province), new SqlParameter("@Country", _country), new SqlParameter("@Comments", _comments), new SqlParameter("@LocationType", _locationType), IndigoTrackDataAccess.DB.NewDateParam("@LoadedDate", _loaded), new SqlParameter("@PrivateLocation", _private), new SqlParameter("@Timezone", _timezone), new SqlParameter("@ClientID", _clientId), new SqlParameter("@MaxRWLength", _maxRWLength), new SqlParameter("@MaxRWWidth", _maxRWWidth), new SqlParameter("@AerodromeCode", _aerodromeCode), new SqlParameter("@HelipadWidth", _helipadWidth), new SqlParameter("@HelipadLength", _helipadLength), new SqlParameter("@SurfaceType", _surfaceType), new SqlParameter("@Contacts", _contacts), new SqlParameter("@CustomsHours", _customsHours == "" ? " " : _customsHours), new SqlParameter("@CustomsPhone", _customsPhone == "" ? " " : _customsPhone), new SqlParameter("@CustomsFax", _customsFax == "" ? " " : _customsFax), new SqlParameter("@ImmigrationHours", _immigrationHours == "" ? " " : _immigrationHours), new SqlParameter("@ImmigrationPhone", _immigrationPhone == "" ? " " : _immigrationPhone), new SqlParameter("@ImmigrationFax", _immigrationFax == "" ? " " : _immigrationFax));
                        break;
                    case eState.Dirty:
                        // Uses the same value mapping as the insert, with the row matched on
                        // Location_ID.
                        IndigoTrackDataAccess.DB.ExecuteNonQuery("UPDATE KnownLocation SET Latitude = @Latitude, Longitude = @Longitude, ICAO_Code = @ICAOCode, IATA_Code = @IATACode, Description = @Description, Altitude = @Altitude, City = @City, State = @State, Country = @Country, Comments = @Comments, Location_Type = @LocationType, Loaded_Date = @LoadedDate, Private_Location = @PrivateLocation, Timezone = @Timezone, Client_ID = @ClientID, Max_RW_Length = @MaxRWLength, Max_RW_Width = @MaxRWWidth, Aerodrome_Code = @AerodromeCode, Helipad_Width = @HelipadWidth, Helipad_Length = @HelipadLength, Surface_Type = @SurfaceType, Contacts = @Contacts, Customs_Hours = @CustomsHours, Customs_Phone = @CustomsPhone, Customs_Fax = @CustomsFax, Immigration_Hours = @ImmigrationHours, Immigration_Phone = @ImmigrationPhone, Immigration_Fax = @ImmigrationFax WHERE Location_ID = @LocationID", new SqlParameter("@Latitude", _latitude), new SqlParameter("@Longitude", _longitude), new SqlParameter("@ICAOCode", _icao), new SqlParameter("@IATACode", _iata), new SqlParameter("@Description", _description == "" ? " " : _description), new SqlParameter("@Altitude", _altitude), new SqlParameter("@City", _city), new SqlParameter("@State", _province), new SqlParameter("@Country", _country), new SqlParameter("@Comments", _comments), new SqlParameter("@LocationType", _locationType), IndigoTrackDataAccess.DB.NewDateParam("@LoadedDate", _loaded), new SqlParameter("@PrivateLocation", _private), new SqlParameter("@Timezone", _timezone), new SqlParameter("@ClientID", _clientId), new SqlParameter("@MaxRWLength", _maxRWLength), new SqlParameter("@MaxRWWidth", _maxRWWidth), new SqlParameter("@AerodromeCode", _aerodromeCode), new SqlParameter("@HelipadWidth", _helipadWidth), new SqlParameter("@HelipadLength", _helipadLength), new SqlParameter("@SurfaceType", _surfaceType), new SqlParameter("@Contacts", _contacts), new SqlParameter("@CustomsHours", _customsHours == "" ? " " : _customsHours), new SqlParameter("@CustomsPhone", _customsPhone == "" ? " " : _customsPhone), new SqlParameter("@CustomsFax", _customsFax == "" ? " " : _customsFax), new SqlParameter("@ImmigrationHours", _immigrationHours == "" ? " " : _immigrationHours), new SqlParameter("@ImmigrationPhone", _immigrationPhone == "" ? " " : _immigrationPhone), new SqlParameter("@ImmigrationFax", _immigrationFax == "" ? " " : _immigrationFax), new SqlParameter("@LocationID", _id));
                        break;
                    case eState.Delete:
                        // Removes only the KnownLocation row; fuel providers were handled above
                        // through their own state.
                        IndigoTrackDataAccess.DB.ExecuteNonQuery("DELETE FROM KnownLocation WHERE Location_ID = @LocationID", new SqlParameter("@LocationID", _id));
                        break;
                    // Clean, and any other state, returns here before the reset, so nothing is
                    // written locally.
                    default:
                        return fuelSaved;
                }
            }
            // Reached after a local write or in direct mode. A Delete object becomes Clean as
            // well, so a later Persist makes no further server call for it.
            _state = eState.Clean;
            return fuelSaved;
        }
    }
}
