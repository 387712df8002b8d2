/*
 * Holds one subscriber's display and account preferences and moves them between memory and
 * storage. Storage is either a SQL Preference table or a remote web service, chosen by
 * Config.DirectDataMode and by whether a connection string is given. The logon constructor loads a
 * record, the field-list constructor builds one from given values, and the default constructor
 * keeps the field initialisers. Setters track changes in an eState value, and Persist picks
 * insert, update or service call from that state and then marks the object Clean. The logon and
 * field-list constructors, once they reach their language step, and the Language setter all
 * replace the shared culture in cGeneralFunctions._culture.
 */
using System;
using System.Data;
using System.Xml;
using System.Data.SqlClient;
using System.Globalization;

namespace DordaVia
{
	[Serializable()]
	public class cPreference
	{
		private int _subscriptionId;
		private string _name="";
		private string _logon="";
		private string _password="";
		/// <summary>
		/// Defaults to cGeneralFunctions.Today(). The logon constructor may replace it with the
		/// parent subscription's start date or the stored Start_Date.
		/// </summary>
		private DateTime _startDate = cGeneralFunctions.Today();
		private string _email="";
		private string _phone="";
		private string _fax="";
		/// <summary>
		/// Together with _defaultPeriodType this gives a default of one "W" period. The XML load
		/// path restores the same pair when the attributes are empty.
		/// </summary>
		private int _defaultPeriod=1;
		private string _defaultPeriodType="W";
		private double _timezoneAdjustment;
		private string _coordinateType="D";
		private string _routeColour="Black";
		private string _altitudeUnit="F";
		private string _speedUnit="N";
		private string _distanceUnit="N";
		private bool _hourFormat24=true;
		private bool _showWaypoints=true;
		private bool _autoArchive=true;
		private int _refreshInterval=1;
		private int _activityInterval=1;
		private string _language="English";
		/// <summary>
		/// A fresh object is New, so its setters never mark it Dirty. Its first Persist inserts a
		/// row, unless a row for the subscription id already exists.
		/// </summary>
		private eState _state = eState.New;
		private bool _useCallSign;
		/// <summary>
		/// Filled from a count of aircraft when loading. It is never written by Persist, and its
		/// setter leaves _state alone.
		/// </summary>
		private int _numberOfAircraft;

        #region Default constructor

        public cPreference()
        {
            
        }
        #endregion

        #region Public constructor with logon
        /// <summary>
        /// Loads the preferences for a logon. With a non-empty pSQLConnection, or outside direct
        /// data mode, it reads the SQL table. Otherwise it asks the web service and parses the XML
        /// reply. Either way it ends by picking the shared culture from _language. Any failure is
        /// rethrown wrapped, with the username in the message.
        /// </summary>
        public cPreference(string pUsername, string pSQLConnection)
		{
			try {
				// An explicit connection string forces the SQL branch even in direct data mode.
				// The service branch runs only when both the string is empty and direct data mode
				// is on.
				if(pSQLConnection != "" || !Config.DirectDataMode)
				{
					// An empty username returns before any query and before the culture switch.
					// The object keeps its defaults and stays New. The service branch has no such
					// check.
					if(pUsername=="") return;
        
                    DataSet lDs;
					DataTable lDt;
					DataRow lDr;

                    // Uses a SqlDataAccess for the given connection string, or the shared
                    // DordaViaDataAccess.DB when the string is empty. The LEFT JOIN and GROUP BY
                    // collapse the aircraft rows into one row per preference. So a preference with
                    // no aircraft still returns one row, with a count of 0.
                    lDs = (pSQLConnection != "" ? new SqlDataAccess(pSQLConnection) : DordaViaDataAccess.DB).ExecuteDataSet("Preference",
                            "SELECT COUNT([Aircraft_ID]) AS Number_Of_Aircraft, p.[Subscription_ID], [Name], [Logon], [Password], [Auto_Archive], [eMail], [Telephone], [Fax], [Default_Period], " +
							"[Default_Period_Type], [TimeZone], [Coordinate_Type], [Route_Colour], " +
							"[Altitude_Unit], [Speed_Unit], [Distance_Unit], [Hour_Format], [Show_Waypoints], [Data_Refresh_Interval], [Recent_Activity_Interval], [Start_Date], [Language], [Use_CallSign] FROM Preference p " +
                            "LEFT OUTER JOIN SubscriptionAircraft s ON s.Subscription_ID = p.Subscription_ID WHERE Logon = @Logon  "+
							"GROUP BY p.[Subscription_ID], [Name], [Logon], [Password], [Auto_Archive], [eMail], [Telephone], [Fax], [Default_Period], " +
                            "[Default_Period_Type], [TimeZone], [Coordinate_Type], [Route_Colour], " +
                            "[Altitude_Unit], [Speed_Unit], [Distance_Unit], [Hour_Format], [Show_Waypoints], [Data_Refresh_Interval], [Recent_Activity_Interval], [Start_Date], [Language], [Use_CallSign]",
                            new SqlParameter("@Logon", pUsername)
                    );
					lDt=lDs.Tables["Preference"];
					// This runs even when no row is found, so a missing preference still inherits
					// the parent's start date.
					if(cGeneralFunctions.Subscription!=null)
					{
						// For dependent subscriptions, we need to find the start date of the parent
						_startDate = cGeneralFunctions.Subscription.StartDate;
					}
					// With no rows the fields keep their initialisers and _state stays New, apart
					// from the start date set just above.
					if(lDt.Rows.Count>0)
					{
						lDr = lDt.Rows[0];
						_state = eState.Clean;
						// Without a current subscription, null login columns become empty strings.
						// With one, each null column falls back on the matching subscription value
						// instead.
						if(cGeneralFunctions.Subscription == null)
						{
							// Login details should be only copied from this preference when using it for the main subscription.
							_subscriptionId = lDr["Subscription_ID"]==DBNull.Value ? 0 : Convert.ToInt32(lDr["Subscription_ID"]);
							_name = lDr["Name"]==DBNull.Value ? "" : lDr["Name"].ToString();
							_logon = lDr["Logon"]==DBNull.Value? "" : lDr["Logon"].ToString();
							_password = lDr["Password"]==DBNull.Value? "" : lDr["Password"].ToString();
							_email = lDr["eMail"]==DBNull.Value? "" : lDr["eMail"].ToString();
							_phone = lDr["Telephone"]==DBNull.Value? "" : lDr["Telephone"].ToString();
							_fax = lDr["Fax"]==DBNull.Value?"" : lDr["Fax"].ToString();
						}
						else
						{
							_startDate = cGeneralFunctions.Subscription.StartDate;
							_subscriptionId = lDr["Subscription_ID"]==DBNull.Value ? cGeneralFunctions.Subscription.Id : Convert.ToInt32(lDr["Subscription_ID"]);
							// A stored id of 0 is treated like a missing one, so the object always
							// carries the parent's id in this branch.
							if(_subscriptionId == 0) _subscriptionId = cGeneralFunctions.Subscription.Id;
							_name = lDr["Name"]==DBNull.Value ? cGeneralFunctions.Subscription.Name : lDr["Name"].ToString();
							_logon = lDr["Logon"]==DBNull.Value? cGeneralFunctions.Subscription.Logon:lDr["Logon"].ToString();
							// Falls back on EncryptedPassword here, while the service branch below
							// copies Subscription.Password.
							_password = lDr["Password"]==DBNull.Value? cGeneralFunctions.Subscription.EncryptedPassword : lDr["Password"].ToString();
							_email = lDr["eMail"]==DBNull.Value? cGeneralFunctions.Subscription.Email : lDr["eMail"].ToString();
							_phone = lDr["Telephone"]==DBNull.Value? cGeneralFunctions.Subscription.Phone : lDr["Telephone"].ToString();
							_fax = lDr["Fax"]==DBNull.Value? cGeneralFunctions.Subscription.Fax : lDr["Fax"].ToString();
						}
						_defaultPeriod = lDr["Default_Period"]==DBNull.Value? 1 : Convert.ToInt32(lDr["Default_Period"]);
						// In this branch null unit and display columns become "", not the field
						// initialisers such as "W" or "Black".
						_defaultPeriodType = lDr["Default_Period_Type"]==DBNull.Value? "" : lDr["Default_Period_Type"].ToString();
						_timezoneAdjustment = lDr["Timezone"]==DBNull.Value?0 : cGeneralFunctions.ConvertCultureDouble(lDr["Timezone"]);
						_coordinateType = lDr["Coordinate_Type"]==DBNull.Value?"":lDr["Coordinate_Type"].ToString();
						_routeColour = lDr["Route_Colour"]==DBNull.Value?"":lDr["Route_Colour"].ToString();
						_altitudeUnit = lDr["Altitude_Unit"]==DBNull.Value?"":lDr["Altitude_Unit"].ToString();
						_speedUnit = lDr["Speed_Unit"]==DBNull.Value?"":lDr["Speed_Unit"].ToString();
						_distanceUnit = lDr["Distance_Unit"]==DBNull.Value?"":lDr["Distance_Unit"].ToString();
						// A null Hour_Format gives false here, while the field default and the XML
						// path both give true.
						_hourFormat24 = lDr["Hour_Format"]!=DBNull.Value && Convert.ToBoolean(lDr["Hour_Format"]);
						_showWaypoints = lDr["Show_Waypoints"]!=DBNull.Value && Convert.ToBoolean(lDr["Show_Waypoints"]);
						// Any conversion error on this column leaves the flag false instead of
						// failing the whole load.
						try{_useCallSign = lDr["Use_CallSign"]!=DBNull.Value && Convert.ToBoolean(lDr["Use_CallSign"]);}
						catch{_useCallSign=false;}
						try{
						// Null counts as true here, and a conversion error also gives true,
						// matching the field default.
						_autoArchive =  lDr["Auto_Archive"]==DBNull.Value || Convert.ToBoolean(lDr["Auto_Archive"]);
						}catch{_autoArchive =  true;}
						_activityInterval=lDr["Recent_Activity_Interval"]==DBNull.Value?1 : Convert.ToInt32(lDr["Recent_Activity_Interval"]);
						_refreshInterval=lDr["Data_Refresh_Interval"]==DBNull.Value?1 : Convert.ToInt32(lDr["Data_Refresh_Interval"]);
						_language=lDr["Language"]==DBNull.Value?"English" : lDr["Language"].ToString();
						// Start_Date from the row overrides the parent start date set above; a
						// null value keeps it.
						if(lDr["Start_Date"]!=DBNull.Value) _startDate = Convert.ToDateTime(lDr["Start_Date"].ToString());
						_numberOfAircraft = Convert.ToInt32(lDr["Number_Of_Aircraft"]);
						_state = eState.Clean;
					}
				}
				else
				{
					string lResult;
					XmlDocument lXmlDoc;

					// The service is queried with the current subscription's key.
					// cGeneralFunctions.Subscription must therefore be set before this branch
					// runs.
					lResult = ApexServices.WS.fetchPreferenceLogon(cGeneralFunctions.Subscription.Key, pUsername);
					if(lResult != null)
					{
						if(lResult.IndexOf("ERROR:") != -1)
						{
							// Only an "ERROR:" reply that is not an "Unable to find" message
							// reaches the timeout test. A timeout returns quietly with defaults
							// and leaves the culture unchanged, while any other error is thrown.
							if(lResult.IndexOf("Unable to find") == -1)
							{
								if(lResult.IndexOf("timeout") == -1)
									throw new Exception("Error in cPreferences constructor - ["+ cGeneralFunctions.Subscription.Id + "] - " + lResult);
								else return;
							}
							else
							{
								// On "Unable to find", the code first calls maintLoggedOnEncrypted
								// with the subscription's id, token and phrase, then repeats the
								// same fetch. The second reply goes straight to the XML parser.
								ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
								lResult = ApexServices.WS.fetchPreferenceLogon(cGeneralFunctions.Subscription.Key, pUsername);
							}
						}
						lXmlDoc = new XmlDocument();
						lXmlDoc.LoadXml(lResult);
						// Every "row" element overwrites the same fields, so the last row wins.
						// With no rows the object keeps its defaults and stays New, with the
						// subscription's logon, so a reload from it before the first save finds that user.
						_logon = cGeneralFunctions.Subscription.Logon;
						foreach(XmlNode lnode in lXmlDoc.DocumentElement.SelectNodes("row"))
						{
							_name = cGeneralFunctions.Subscription.Name;
							_logon = cGeneralFunctions.Subscription.Logon;
							// Login details in this branch come from the subscription object, not
							// from the reply's attributes.
							_password = cGeneralFunctions.Subscription.Password;
							_email = cGeneralFunctions.Subscription.Email;
							_phone = cGeneralFunctions.Subscription.Phone;
							_fax = cGeneralFunctions.Subscription.Fax;
							// Each empty attribute falls back to the same value as the field
							// initialiser. For example, "" for Default_Period gives 1, and "" for
							// Default_Period_Type gives "W".
							_defaultPeriod = lnode.Attributes["Default_Period"].Value == "" ? 1 : Convert.ToInt32(lnode.Attributes["Default_Period"].Value);
							_defaultPeriodType = lnode.Attributes["Default_Period_Type"].Value == "" ? "W" : lnode.Attributes["Default_Period_Type"].Value;
							// Parsed with the invariant culture, so a reply value of "-3.5" reads
							// as -3.5 under any current culture. The SQL branch goes through
							// cGeneralFunctions.ConvertCultureDouble instead.
							_timezoneAdjustment = lnode.Attributes["TimeZone"].Value == "" ? 0 : Convert.ToDouble(lnode.Attributes["TimeZone"].Value, CultureInfo.InvariantCulture);
							_coordinateType = lnode.Attributes["Coordinate_Type"].Value == "" ? "D" : lnode.Attributes["Coordinate_Type"].Value;
							_routeColour = lnode.Attributes["Route_Colour"].Value == "" ? "Black" : lnode.Attributes["Route_Colour"].Value;
							_altitudeUnit = lnode.Attributes["Altitude_Unit"].Value == "" ? "F" : lnode.Attributes["Altitude_Unit"].Value;
							_speedUnit = lnode.Attributes["Speed_Unit"].Value == "" ? "N" : lnode.Attributes["Speed_Unit"].Value;
							_distanceUnit = lnode.Attributes["Distance_Unit"].Value == "" ? "N" : lnode.Attributes["Distance_Unit"].Value;
							// Empty counts as true for Hour_Format, Show_Waypoints and
							// Auto_Archive. Use_CallSign below is the reverse: empty counts as
							// false.
							_hourFormat24 = lnode.Attributes["Hour_Format"].Value == "" || Convert.ToBoolean(lnode.Attributes["Hour_Format"].Value);
							_showWaypoints = lnode.Attributes["Show_Waypoints"].Value == "" || Convert.ToBoolean(lnode.Attributes["Show_Waypoints"].Value);
							_useCallSign = lnode.Attributes["Use_CallSign"].Value != "" && Convert.ToBoolean(lnode.Attributes["Use_CallSign"].Value);
							_autoArchive = lnode.Attributes["Auto_Archive"].Value == "" || Convert.ToBoolean(lnode.Attributes["Auto_Archive"].Value);
							_activityInterval = lnode.Attributes["Recent_Activity_Interval"].Value == "" ? 1 : Convert.ToInt32(lnode.Attributes["Recent_Activity_Interval"].Value);
							_refreshInterval = lnode.Attributes["Data_Refresh_Interval"].Value == "" ? 1 : Convert.ToInt32(lnode.Attributes["Data_Refresh_Interval"].Value);
							_language =lnode.Attributes["Language"].Value == "" ? "English" : lnode.Attributes["Language"].Value;
							_startDate = cGeneralFunctions.Subscription.StartDate;
							// The aircraft count comes from the subscription's Aircrafts
							// collection, not from the reply.
							_numberOfAircraft = cGeneralFunctions.Subscription.Aircrafts.Count;
							_state = eState.Clean;
						}
					}
				}
				// Maps the stored language name to a specific culture. An unmatched name, such as
				// "German" or "", falls to the default case and gives en-US.
				switch(_language)
				{ 
					case "English":
						cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("en-US");
						break;
					case "Spanish":
						cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("es-ES");
						break;
					case "French":
						cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("fr-FR");
						break;
					case "Portuguese":
						cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("pt-BR");
						break;
					case "Russian":
						cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("ru-RU");
						break;

					default:
						cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("en-US");
						break;
				}
			}
			catch(Exception ex) {
				// Also wraps the exception thrown for service errors above, so callers always see
				// this outer message with the original as the inner exception.
				throw new Exception("Error in cPreference constructor for username ["+pUsername+"]", ex);
			}
		}
        #endregion

        #region Public constructor creates a preferences object from another preferences object

        /// <summary>
        /// Creates a preferences object from a given one.
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="pName"></param>
        /// <param name="pLogon"></param>
        /// <param name="pPassword"></param>
        /// <param name="pEmail"></param>
        /// <param name="pTelephone"></param>
        /// <param name="pFax"></param>
        /// <param name="pDefaultPeriod"></param>
        /// <param name="pDefaultPeriodType"></param>
        /// <param name="pTimezone"></param>
        /// <param name="pCoordinateType"></param>
        /// <param name="pRouteColour"></param>
        /// <param name="pAltitudeUnit"></param>
        /// <param name="pSpeedUnit"></param>
        /// <param name="pDistanceUnit"></param>
        /// <param name="pHourFormat"></param>
        /// <param name="pShowWaypoints"></param>
        /// <param name="pUseCallSign"></param>
        /// <param name="pAutoArchive"></param>
        /// <param name="pRecentActivityInterval"></param>
        /// <param name="pDataRefreshInterval"></param>
        /// <param name="pLanguage"></param>
        /// <param name="pStartDate"></param>
        /// <param name="pNumberOfAircraft"></param>
        /// <param name="pState"></param>
        public cPreference(int pId,
            string pName,
            string pLogon,
            string pPassword,
            string pEmail,
            string pTelephone,
            string pFax,
            int pDefaultPeriod,
            string pDefaultPeriodType,
            double pTimezone,
            string pCoordinateType,
            string pRouteColour,
            string pAltitudeUnit,
            string pSpeedUnit,
            string pDistanceUnit,
            bool pHourFormat,
            bool pShowWaypoints,
            bool pUseCallSign,
            bool pAutoArchive,
            int pRecentActivityInterval,
            int pDataRefreshInterval,
            string pLanguage,
            DateTime pStartDate,
            int pNumberOfAircraft,
            eState pState)
        {
            // Fields are copied as given, with no null or range checks, and bypass the setters. No
            // Dirty marking happens until State is assigned at the end.
            _subscriptionId = pId;
            _name = pName;
            _logon = pLogon;
            _password = pPassword;
            _email = pEmail;
            _phone = pTelephone;
            _fax = pFax;
            _defaultPeriod = pDefaultPeriod;
            _defaultPeriodType = pDefaultPeriodType;
            _timezoneAdjustment = pTimezone;
            _coordinateType = pCoordinateType;
            _routeColour = pRouteColour;
            _altitudeUnit = pAltitudeUnit;
            _speedUnit = pSpeedUnit;
            _distanceUnit = pDistanceUnit;
            _hourFormat24 = pHourFormat;
            _showWaypoints = pShowWaypoints;
            _useCallSign = pUseCallSign;
            _autoArchive = pAutoArchive;
            _activityInterval = pRecentActivityInterval;
            _refreshInterval = pDataRefreshInterval;
            _language = pLanguage;
            _startDate = pStartDate;
            _numberOfAircraft = pNumberOfAircraft;

            // Same mapping as in the logon constructor: the five listed names pick their cultures,
            // and anything else picks en-US.
            switch (_language)
            {
                case "English":
                    cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("en-US");
                    break;
                case "Spanish":
                    cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("es-ES");
                    break;
                case "French":
                    cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("fr-FR");
                    break;
                case "Portuguese":
                    cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("pt-BR");
                    break;
                case "Russian":
                    cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("ru-RU");
                    break;

                default:
                    cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("en-US");
                    break;
            }

            // pState is taken as given. Passing Clean makes the setters mark Dirty on the first
            // real change, while passing New keeps the object New whatever is changed.
            _state = pState;
        }
        #endregion

        #region Properties

        public int SubscriptionId
		{
			get {return _subscriptionId;}
			set 
			{
				// Only a changed value on a Clean or Dirty object marks it Dirty. A New object
				// stays New so Persist still inserts, and a Delete object stays Delete. Each
				// setter below follows the same rule.
				if(_subscriptionId!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_subscriptionId=value;
			}
		}
		public string Name
		{
			get {return _name;}
			set 
			{
				if(_name!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_name=value;
			}
		}
		public string Logon
		{
			get {return _logon;}
			set 
			{
				if(_logon!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_logon=value;
			}
		}
		public string Password
		{
			get {return _password;}
			set 
			{
				if(_password!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_password=value;
			}
		}

		public DateTime StartDate
		{
			get {return _startDate;}
			set 
			{
				if(_startDate!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_startDate=value;
			}
		}

		public string Email
		{
			get {return _email;}
			set 
			{
				if(_email!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_email=value;
			}
		}
		public string Phone
		{
			get {return _phone;}
			set 
			{
				if(_phone!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_phone=value;
			}
		}
		public string Fax
		{
			get {return _fax;}
			set 
			{
				if(_fax!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_fax=value;
			}
		}
		public int DefaultPeriod
		{
			get {return _defaultPeriod;}
			set 
			{
				if(_defaultPeriod!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_defaultPeriod=value;
			}
		}
		public string DefaultPeriodType
		{
			get {return _defaultPeriodType;}
			set 
			{
				if(_defaultPeriodType!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_defaultPeriodType=value;
			}
		}
		public double TimezoneAdjustment
		{
			get {return _timezoneAdjustment;}
			set 
			{
				if(_timezoneAdjustment!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_timezoneAdjustment=value;
			}
		}
		public string CoordinateType
		{
			get {return _coordinateType;}
			set 
			{
				if(_coordinateType!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_coordinateType=value;
			}
		}

		public string RouteColour
		{
			get {return _routeColour;}
			set 
			{
				if(_routeColour!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_routeColour=value;
			}
		}

		public string AltitudeUnit
		{
			get {return _altitudeUnit;}
			set 
			{
				if(_altitudeUnit!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_altitudeUnit=value;
			}
		}
		public string SpeedUnit
		{
			get {return _speedUnit;}
			set 
			{
				if(_speedUnit!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_speedUnit=value;
			}
		}

		public string DistanceUnit
		{
			get {return _distanceUnit;}
			set 
			{
				if(_distanceUnit!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_distanceUnit=value;
			}
		}

		public bool HourFormat24
		{
			get {return _hourFormat24;}
			set 
			{
				if(_hourFormat24!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_hourFormat24=value;
			}
		}
		public bool ShowWaypoints
		{
			get {return _showWaypoints;}
			set 
			{
				if(_showWaypoints!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_showWaypoints=value;
			}
		}

		public bool UseCallSign
		{
			get {return _useCallSign;}
			set 
			{
				if(_useCallSign!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_useCallSign = value;
			}
		}
		public bool AutoArchive
		{
			get {return _autoArchive;}
			set 
			{
				if(_autoArchive!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_autoArchive = value;
			}
		}
		public int RefreshInterval
		{
			// Reads Config.RefreshInterval, not _refreshInterval. After loading, this getter
			// therefore shows the configured value until the setter runs.
			get {return Config.RefreshInterval;}
			set 
			{
				// The change test compares against Config, but both the field, which Persist
				// saves, and Config are updated.
				if(Config.RefreshInterval!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_refreshInterval=value;
				Config.RefreshInterval = value;
			}
		}
		public int ActivityInterval
		{
			// Converts unit of measurement to 'minutes'
			get {
				// Values under 15 are multiplied by 60 through the setter, which can mark the
				// object Dirty. For example, a stored 5 is read as 300, and later reads keep 300.
				// A stored 0 stays 0.
				if(_activityInterval < 15) ActivityInterval = _activityInterval * 60;
				return _activityInterval;}
			set 
			{
				if(_activityInterval!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_activityInterval=value;
			}
		}
		public int NumberOfAircraft
		{
			get {return _numberOfAircraft;}
			// Not persisted, so changing it leaves _state untouched.
			set {_numberOfAircraft = value;}
		}

		public string Language
		{
			get {return _language;}
			set 
			{
				if(_language!=value && _state !=eState.Delete && _state!=eState.New) _state = eState.Dirty;
				_language=value;
				// The culture is reset on every assignment, even when the value is unchanged and
				// _state is not touched.
				switch(_language)
				{ 
					case "English":
						cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("en-US");
						break;
					case "Spanish":
						cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("es-ES");
						break;
					case "French":
						cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("fr-FR");
						break;
					case "Portuguese":
						cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("pt-BR");
						break;
					case "Russian":
						cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("ru-RU");
						break;

					default:
						cGeneralFunctions._culture = CultureInfo.CreateSpecificCulture("en-US");
						break;
				}
			}
		}

        public eState State
		{
			get {return _state;}
			// Sets the state with no checks. Setting Delete makes the SQL branch of Persist throw,
			// and setting Clean makes it write nothing.
			set {_state = value;}
		}

        #endregion

        #region Methods

        /// <summary>
		/// Saves the preferences.
		/// </summary>
		public void Persist()
		{
			// A zero id is refused in both branches before anything is written. The id is the key
			// used to detect an existing row.
			if(_subscriptionId == 0) 
				throw new Exception("Invalid subscription ID in cPreference.Persist");

			// Outside direct data mode the SQL table is written. In direct data mode the web
			// service receives the display settings only.
			if(!Config.DirectDataMode) 
			{
				if(_state == eState.New)
				{
					DataSet lDs; 
					DataTable lDt;

					// The id is an int, so the concatenated SQL holds only digits. A row found
					// here turns the planned insert into an update.
					lDs = DordaViaDataAccess.DB.ExecuteDataSet("preferences", "SELECT Subscription_ID FROM Preference WHERE Subscription_ID = " + _subscriptionId.ToString() + "");
					lDt=lDs.Tables["preferences"];
					if(lDt.Rows.Count>0)
					{
						_state = eState.Dirty;
					}
				}
				// A Clean state matches no case, so nothing is written, but the object still
				// reaches the final Clean assignment.
				switch(_state)
				{
					case eState.New:
						DordaViaDataAccess.DB.ExecuteNonQuery(
							"INSERT INTO Preference (Subscription_ID, Name, Logon, [Password], eMail, " +
							"Telephone, Fax, Default_Period,Default_Period_Type, TimeZone, Coordinate_Type, Route_Colour, " +
							"Altitude_Unit, Speed_Unit,Distance_Unit, Hour_Format, Show_Waypoints, Use_CallSign, Auto_Archive," +
							"Data_Refresh_Interval, Recent_Activity_Interval, [Language], Start_Date) " +
							"VALUES (@SubscriptionID, @Name, @Logon, @Password, @eMail, @Telephone, @Fax, @DefaultPeriod," +
							"@DefaultPeriodType, @TimeZone, @CoordinateType, @RouteColour, @AltitudeUnit, @SpeedUnit," +
							"@DistanceUnit, @HourFormat, @ShowWaypoints, @UseCallSign, @AutoArchive," +
							"@DataRefreshInterval, @RecentActivityInterval, @Language, @StartDate) ",
							new SqlParameter("@SubscriptionID", _subscriptionId),
							new SqlParameter("@Name", _name),
							new SqlParameter("@Logon", _logon),
							new SqlParameter("@Password", _password),
							new SqlParameter("@eMail", _email),
							new SqlParameter("@Telephone", _phone), 
							new SqlParameter("@Fax", _fax), 
							new SqlParameter("@DefaultPeriod", _defaultPeriod), 
							new SqlParameter("@DefaultPeriodType", _defaultPeriodType), 
							new SqlParameter("@TimeZone", _timezoneAdjustment),
							new SqlParameter("@CoordinateType", _coordinateType),  
							new SqlParameter("@RouteColour", _routeColour),  
							new SqlParameter("@AltitudeUnit", _altitudeUnit),  
							new SqlParameter("@SpeedUnit", _speedUnit), 
							new SqlParameter("@DistanceUnit", _distanceUnit),  
							new SqlParameter("@HourFormat", _hourFormat24),
							new SqlParameter("@ShowWaypoints", _showWaypoints),  
							new SqlParameter("@UseCallSign", _useCallSign),  
							new SqlParameter("@AutoArchive", _autoArchive),  
							new SqlParameter("@DataRefreshInterval", _refreshInterval), 
							new SqlParameter("@RecentActivityInterval", _activityInterval),  
							new SqlParameter("@Language", _language),  
							new SqlParameter("@StartDate", _startDate)
							);
						break;
					case eState.Dirty:
						// The row is matched by Logon, which is absent from the SET list, so this
						// statement cannot change a logon. With no row for _logon it updates
						// nothing and raises no error.
						DordaViaDataAccess.DB.ExecuteNonQuery(
							"UPDATE Preference SET Subscription_ID = @SubscriptionID, Name = @Name, " +
							"[Password] = @Password, eMail = @eMail, Telephone = @Telephone, Fax = @Fax, Default_Period = @DefaultPeriod, " +
							"Default_Period_Type = @DefaultPeriodType, TimeZone = @TimeZone, Coordinate_Type = @CoordinateType, Route_Colour = @RouteColour, " +
							"Altitude_Unit = @AltitudeUnit, Speed_Unit = @SpeedUnit, Distance_Unit = @DistanceUnit, Hour_Format = @HourFormat, " +
							"Show_Waypoints = @ShowWaypoints, Use_CallSign = @UseCallSign, Auto_Archive = @AutoArchive, Data_Refresh_Interval = @DataRefreshInterval, " +
							"[Language] = @Language, Recent_Activity_Interval = @RecentActivityInterval, " +
							"Start_Date = @StartDate WHERE Logon = @Logon",
							new SqlParameter("@SubscriptionID", _subscriptionId),
							new SqlParameter("@Name", _name),
							new SqlParameter("@Logon", _logon),
							new SqlParameter("@Password", _password),
							new SqlParameter("@eMail", _email),
							new SqlParameter("@Telephone", _phone), 
							new SqlParameter("@Fax", _fax),  
							new SqlParameter("@DefaultPeriod", _defaultPeriod), 
							new SqlParameter("@DefaultPeriodType", _defaultPeriodType), 
							new SqlParameter("@TimeZone", _timezoneAdjustment),
							new SqlParameter("@CoordinateType", _coordinateType),   
							new SqlParameter("@RouteColour", _routeColour),  
							new SqlParameter("@AltitudeUnit", _altitudeUnit),  
							new SqlParameter("@SpeedUnit", _speedUnit), 
							new SqlParameter("@DistanceUnit", _distanceUnit),  
							new SqlParameter("@HourFormat", _hourFormat24),  
							new SqlParameter("@ShowWaypoints", _showWaypoints),  
							new SqlParameter("@UseCallSign", _useCallSign),  
							new SqlParameter("@AutoArchive", _autoArchive),  
							new SqlParameter("@DataRefreshInterval", _refreshInterval),  
							new SqlParameter("@RecentActivityInterval", _activityInterval),   
							new SqlParameter("@Language", _language),  
							new SqlParameter("@StartDate", _startDate));
						// Moves the start of every AircraftPositionGap row that begins before the
						// new start date up to that date. This statement has no subscription
						// filter.
						DordaViaDataAccess.DB.ExecuteNonQuery(
							"UPDATE AircraftPositionGap SET Start_Date = @StartDate WHERE Start_Date < @StartDate",
							new SqlParameter("@StartDate", _startDate));
						// Removes gaps that the previous step left empty or inverted. For example,
						// a gap ending before the new start date now has End_Date <= Start_Date.
						DordaViaDataAccess.DB.ExecuteNonQuery("DELETE AircraftPositionGap WHERE End_Date <= Start_Date");
						break;
					case eState.Delete:
						// Throws before the final assignment, so the object keeps its Delete
						// state.
						throw new Exception("Now you shouldn't be trying to delete preference information...");
				}
			}
			else
			{
					// The service call sends the subscription's id and key, not _subscriptionId.
					// The timezone is narrowed to float, and name, logon, password, contact
					// details and start date are not sent.
					ApexServices.WS.maintPreference(
						cGeneralFunctions.Subscription.Key, 
						cGeneralFunctions.Subscription.Id, 
						_defaultPeriod, 
						_defaultPeriodType, 
						(float) _timezoneAdjustment, 
						_coordinateType, 
						_routeColour, 
						_altitudeUnit, 
						_speedUnit, 
						_distanceUnit, 
						_hourFormat24, 
						_showWaypoints, 
						_refreshInterval, 
						_activityInterval,  
						_useCallSign,  
						_autoArchive,  
						_language);
			}
			// Reached after any write, and in SQL mode also when the state was Clean and nothing
			// was written.
			_state = eState.Clean;
		}
	}
	#endregion
}
