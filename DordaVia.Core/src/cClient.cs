/*
 * Holds one client account record and moves it between a SQL database, a web service and callers.
 * An empty connection string selects the web service, where the client arrives as XML row nodes;
 * any other string runs stored procedures that return a DataSet row. Property setters track edits
 * through a shared state value (New, Clean, Dirty, Delete). Persist reads that state to decide
 * whether to insert, refuse or skip, and HasChanges combines it with the contact and group
 * collections. Billing, contacts, groups, aircraft, remaining airtime and channel-usage flags load
 * lazily on first read, and remaining airtime reloads after fifteen minutes.
 */
using System;
using System.Data;
using System.Xml;


namespace DordaVia
{
	[Serializable()]
	public class cClient
	{
		
		// Private instance variables
		private int		_id					= -99;
		private cDistributionChannel       _distributionChannel;
		private string	_name				= "";
		private DateTime	_joinDate			= new DateTime();
		private bool	_observer;
		private bool _requireSecurePassword;
		private cCountry	_country;
		private int	_numberOfAircraft;
		private string	_primaryLogin		= "";
		/// <summary>
		/// The defaults 5 and 100 only survive on a client that is never loaded; every load path
		/// overwrites them, and the XML path writes 0 when the attribute is empty.
		/// </summary>
		private int		_licenseWarning		= 5;
		private int		_airtimeWarning		= 100;
		private int		_topupAirtime;
		private int		_topupMonths		;
		private string	_logoURL			= "";
		private string	_dalraRoId		= "";
		private string	_dalraRoPwd		= "";
		private float		_dalraRoTZ;
		private cClientBilling		_billing;
		private cClientRemainingAirtimes	_remainingAirtimes;
		/// <summary>
		/// Time of the last remaining-airtime load in UTC; starting at the minimum DateTime makes
		/// the first read always load.
		/// </summary>
		private DateTime _lastAirtimeUpdate = new DateTime();
		private string	_fixedLicenseCurrency	= "";
		private float		_fixedLicenseAmount;
		private DateTime	_fixedLicenseStart	= new DateTime();
		private DateTime	_fixedLicenseEnd	= new DateTime();
		private DateTime	_fixedLicenseExpiry	= new DateTime();
		private eLicenseType _fixedLicenseType;
		private cClientContacts		_contacts;
		private cClientGroups		_groups;
		private cAircrafts	_aircrafts;
		/// <summary>
		/// Connection string kept from construction; empty means the web service is the data
		/// source, and the lazy loaders pass it on.
		/// </summary>
		private string	_sqlConnection		= "";
		private eState	_state;
        /// <summary>
        /// Set by GetIndicators once it has seen an aircraft; the six flags below only mean
        /// something after that.
        /// </summary>
        private bool _gotIndicators;
        private bool _usesApex;
        private bool _usesGlobalTrack;
        private bool _usesOnixSat;
        private bool _usesNAL;
        private bool _usesIDP;
        private bool _usesGlobalComm;

        // Constructors, default and SQL...

        public cClient()
		{ 
			// A blank client starts as New, so its setters never mark it Dirty and Persist inserts
			// it.
			_state = eState.New;
		}

		public cClient(int pId, string pSQLConnection)
		{
			// Updated before each SQL read so the wrapping exception names the field that failed;
			// the XML path leaves it at "Start".
			string stage = "Start";
			try
			{
				_sqlConnection = pSQLConnection;
				if (pSQLConnection == "")
				{
					string strXml = ApexServices.WS.fetchClient(cGeneralFunctions.Subscription.Key, pId);
					// A null reply skips loading entirely, leaving the field defaults and an
					// unassigned state.
					if (strXml != null)
					{
						// A reply containing "ERROR:" is sorted three ways. "Unable to find"
						// triggers a fresh encrypted logon with the current subscription and one
						// refetch. A "timeout" message returns with the fields at their defaults.
						// Any other error is thrown, then rewrapped by the catch below.
						if (strXml.IndexOf("ERROR:") != -1)
						{
							if (strXml.IndexOf("Unable to find") == -1)
							{
								if (strXml.IndexOf("timeout") == -1)
								{
									throw new Exception("Error in cClients constructor - " + strXml);
								}
								return;
							}
							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,
								cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
							strXml = ApexServices.WS.fetchClient(cGeneralFunctions.Subscription.Key, pId);
						}
						XmlDocument doc = new XmlDocument();
						doc.LoadXml(strXml);

							// Each row node overwrites every field, so with several rows the last
							// one wins; with none, the client keeps its defaults and state is not
							// assigned.
							foreach (XmlNode xmlTable in doc.DocumentElement.SelectNodes("row"))
							{
								_id = Convert.ToInt32(xmlTable.Attributes["Client_ID"].Value);
								_distributionChannel = cGeneralFunctions.DistributionChannels[xmlTable.Attributes["Distributor_ID"].Value];
								_name = xmlTable.Attributes["Name"].Value;
								// Empty attributes map to defaults: the minimum DateTime for
								// dates, false for flags, 0 for numbers. A non-empty value that
								// fails to parse throws, and so does a missing attribute, because
								// its Value is read from a null node.
								_joinDate = xmlTable.Attributes["Join_Date"].Value == ""
									? new DateTime()
									: Convert.ToDateTime(xmlTable.Attributes["Join_Date"].Value);
								_observer = xmlTable.Attributes["Observer"].Value == ""
									? false
									: Convert.ToBoolean(xmlTable.Attributes["Observer"].Value);
								_requireSecurePassword = xmlTable.Attributes["Require_Secure_Password"].Value == ""
									? false
									: Convert.ToBoolean(xmlTable.Attributes["Require_Secure_Password"].Value);
								_country = cGeneralFunctions.Countries[xmlTable.Attributes["Location"].Value];
								_numberOfAircraft = xmlTable.Attributes["Number_Of_Aircraft"].Value == ""
									? 0
									: Convert.ToInt32(xmlTable.Attributes["Number_Of_Aircraft"].Value);
								_primaryLogin = xmlTable.Attributes["Primary_Login"].Value;
								_licenseWarning = xmlTable.Attributes["License_Warning"].Value == ""
									? 0
									: Convert.ToInt32(xmlTable.Attributes["License_Warning"].Value);
								_airtimeWarning = xmlTable.Attributes["Airtime_Warning"].Value == ""
									? 0
									: Convert.ToInt32(xmlTable.Attributes["Airtime_Warning"].Value);
								_topupAirtime = xmlTable.Attributes["Topup_Airtime"].Value == ""
									? 0
									: Convert.ToInt32(xmlTable.Attributes["Topup_Airtime"].Value);
								_topupMonths = xmlTable.Attributes["Topup_Months"].Value == ""
									? 0
									: Convert.ToInt32(xmlTable.Attributes["Topup_Months"].Value);
								_logoURL = xmlTable.Attributes["Logo_URL"].Value;
								_dalraRoId = xmlTable.Attributes["DalraRo_ID"].Value;
								_dalraRoPwd = xmlTable.Attributes["DalraRo_Pwd"].Value;
								_dalraRoTZ = xmlTable.Attributes["DalraRo_Timezone"].Value == ""
									? 0
									: Convert.ToSingle(xmlTable.Attributes["DalraRo_Timezone"].Value);
								_fixedLicenseCurrency = xmlTable.Attributes["Currency"].Value;
								_fixedLicenseAmount = xmlTable.Attributes["Monthly_License_Fee"].Value == ""
									? 0
									: cGeneralFunctions.ConvertCultureSingle(xmlTable.Attributes["Monthly_License_Fee"].Value);
								_fixedLicenseStart = xmlTable.Attributes["Start_Date"].Value == ""
									? new DateTime()
									: Convert.ToDateTime(xmlTable.Attributes["Start_Date"].Value);
								_fixedLicenseEnd = xmlTable.Attributes["End_Date"].Value == ""
									? new DateTime()
									: Convert.ToDateTime(xmlTable.Attributes["End_Date"].Value);
								_fixedLicenseExpiry = xmlTable.Attributes["Expiry_Date"].Value == ""
									? new DateTime()
									: Convert.ToDateTime(xmlTable.Attributes["Expiry_Date"].Value);
								// License_Type_ID has no empty check, so an empty value makes
								// Convert throw and the whole load fails.
								_fixedLicenseType = (eLicenseType) Convert.ToInt32(xmlTable.Attributes["License_Type_ID"].Value);
								_state = eState.Clean;
							}
					}
				}
				else
				{
					DataSet ds = new DataSet();
					SqlDataAccess da = new SqlDataAccess(pSQLConnection);
					// Only the first row of the "Client" table is used; an empty result leaves the
					// defaults in place and state unassigned.
					ds = da.ExecuteSpDataSet("Client", "pClient_ID", new System.Data.SqlClient.SqlParameter("ClientID", pId));
					stage = "Got DA";
					DataTable dt = ds.Tables["Client"];
					stage = "Got DT";
					if (dt.Rows.Count > 0)
					{
						DataRow dr = ds.Tables["Client"].Rows[0];
						stage = "Getting Client_ID";
						_id = Convert.ToInt32(dr["Client_ID"]);
						_distributionChannel = cGeneralFunctions.DistributionChannels[dr["Distributor_ID"].ToString()];
						stage = "Getting Name";
						_name = dr["Name"].ToString();
						stage = "Getting Join_Date";
						_joinDate = cGeneralFunctions.ConvertCultureDateTime(dr["Join_Date"]);
						stage = "Getting Observer";
						_observer = Convert.ToBoolean(dr["Observer"]);
						stage = "Getting RequireSecurePassword";
						_requireSecurePassword = Convert.ToBoolean(dr["Require_Secure_Password"]);
						stage = "Getting Country";
						_country = cGeneralFunctions.Countries[dr["Country"].ToString()];
						stage = "Getting Number_Of_Aircraft";
						_numberOfAircraft = Convert.ToInt32(dr["Number_Of_Aircraft"]);
						stage = "Getting License_Warning";
						_licenseWarning = Convert.ToInt32(dr["License_Warning"]);
						stage = "Getting Airtime_Warning";
						_airtimeWarning = Convert.ToInt32(dr["Airtime_Warning"]);
						stage = "Getting Topup_Airtime";
						_topupAirtime = Convert.ToInt32(dr["Topup_Airtime"]);
						stage = "Getting Topup_Months";
						_topupMonths = Convert.ToInt32(dr["Topup_Months"]);
						stage = "Getting Logo URL";
						_logoURL = dr["Logo_URL"].ToString();
						stage = "Getting DalraRo ID";
						_dalraRoId = dr["DalraRo_ID"].ToString();
						stage = "Getting DalraRo Pwd";
						_dalraRoPwd = dr["DalraRo_Pwd"].ToString();
						stage = "Getting DalraRo Timezone";
						_dalraRoTZ = Convert.ToSingle(dr["DalraRo_Timezone"]);
						stage = "Getting cClientContacts";
						// Contacts and groups load here with the same connection and receive this
						// partly filled object, so primary login and license fields set below are
						// still at their defaults while they are built.
						_contacts = new cClientContacts(this, pSQLConnection);
						stage = "Getting cClientGroups";
						_groups = new cClientGroups(this, pSQLConnection);
						stage = "Getting Primary_Login";
						_primaryLogin = dr["Primary_Login"] == DBNull.Value ? "" : dr["Primary_Login"].ToString();
						stage = "Done";

						// DBNull checks cover only these columns; the columns read above go
						// straight through Convert, which throws on DBNull for int, bool and
						// float.
						_fixedLicenseCurrency = dr["Currency"] == DBNull.Value ? "" : dr["Currency"].ToString();
						_fixedLicenseAmount = dr["Monthly_License_Fee"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(dr["Monthly_License_Fee"]);
						_fixedLicenseStart = dr["Start_Date"] != DBNull.Value
							? cGeneralFunctions.ConvertCultureDateTime(dr["Start_Date"])
							: new DateTime();
						_fixedLicenseEnd = dr["End_Date"] != DBNull.Value
							? cGeneralFunctions.ConvertCultureDateTime(dr["End_Date"])
							: new DateTime();
						_fixedLicenseExpiry = dr["Expiry_Date"] != DBNull.Value
							? cGeneralFunctions.ConvertCultureDateTime(dr["Expiry_Date"])
							: new DateTime();
						_fixedLicenseType = (eLicenseType) Convert.ToInt32(dr["License_Type_ID"]);

						_state = eState.Clean;
					}
				}
			}
			catch (Exception e)
			{
				// Every failure, including a thrown error reply, is rewrapped with the last stage
				// reached, and the original becomes the inner exception.
				throw new Exception("Unhandled exception in cClient constructor - stage = " + stage, e);
			}

		}
		
		public cClient(string pName, string pSQLConnection)
		{
			try
			{
				_sqlConnection = pSQLConnection;
				// A null name gives an empty client with only the connection stored.
				if (null == pName)
					return;
				DataSet ds = new DataSet();
				SqlDataAccess da = new SqlDataAccess(pSQLConnection);
				// Finds the client by name through pClient_Check; the first returned row fills the
				// fields, as in the id lookup.
				ds = da.ExecuteSpDataSet("Client", "pClient_Check", new System.Data.SqlClient.SqlParameter("@Name", pName));
				DataTable dt = ds.Tables["Client"];
				if (dt.Rows.Count > 0)
				{
					DataRow dr = ds.Tables["Client"].Rows[0];
					_id = Convert.ToInt32(dr["Client_ID"]);
					_name = dr["Name"].ToString();
					_distributionChannel = cGeneralFunctions.DistributionChannels[dr["Distributor_ID"].ToString()];
					_joinDate = cGeneralFunctions.ConvertCultureDateTime(dr["Join_Date"]);
					_observer = Convert.ToBoolean(dr["Observer"]);
					_country = cGeneralFunctions.Countries[dr["Country"].ToString()];
					_numberOfAircraft = Convert.ToInt32(dr["Number_Of_Aircraft"]);
					_licenseWarning = Convert.ToInt32(dr["License_Warning"]);
					_airtimeWarning = Convert.ToInt32(dr["Airtime_Warning"]);
					_topupAirtime = Convert.ToInt32(dr["Topup_Airtime"]);
					_logoURL = dr["Logo_URL"].ToString();
					_dalraRoId = dr["DalraRo_ID"].ToString();
					_dalraRoPwd = dr["DalraRo_Pwd"].ToString();
					_dalraRoTZ = Convert.ToSingle(dr["DalraRo_Timezone"]);
					_contacts = new cClientContacts(this, pSQLConnection);
					_groups = new cClientGroups(this, pSQLConnection);
					_primaryLogin = dr["Primary_Login"]==DBNull.Value?"":dr["Primary_Login"].ToString();

					_fixedLicenseCurrency = dr["Currency"]==DBNull.Value?"":dr["Currency"].ToString();
					_fixedLicenseAmount = dr["Monthly_License_Fee"]==DBNull.Value?0:cGeneralFunctions.ConvertCultureSingle(dr["Monthly_License_Fee"]);
					_fixedLicenseStart = dr["Start_Date"]!=DBNull.Value?cGeneralFunctions.ConvertCultureDateTime(dr["Start_Date"]):new DateTime();
					_fixedLicenseEnd = dr["End_Date"]!=DBNull.Value?cGeneralFunctions.ConvertCultureDateTime(dr["End_Date"]):new DateTime();
					_fixedLicenseExpiry = dr["Expiry_Date"]!=DBNull.Value?cGeneralFunctions.ConvertCultureDateTime(dr["Expiry_Date"]):new DateTime();
					_fixedLicenseType = (eLicenseType)Convert.ToInt32(dr["License_Type_ID"]);

					_requireSecurePassword = Convert.ToBoolean(dr["Require_Secure_Password"]);
					
					_state = eState.Clean;
				}
			}
			catch (Exception e)
			{
				throw new Exception("Error in Client SQL constructor for client name "+ pName, e);
			}
		}
		
		/// <summary>
		/// The bool parameter is not consulted; it gives this site-name lookup a signature distinct
		/// from the name lookup, which also takes two strings.
		/// </summary>
		public cClient(string pDalraRoSite, string pSQLConnection, bool pDifferentiator)
		{
			try
			{
				_sqlConnection = pSQLConnection;
				if (null == pDalraRoSite)
					return;
				DataSet ds = new DataSet();
				SqlDataAccess da = new SqlDataAccess(pSQLConnection);
				// Finds the client by DalraRo site name; no row leaves the defaults and an
				// unassigned state.
				ds = da.ExecuteSpDataSet("Client", "pClient_DalraRo", 
					new System.Data.SqlClient.SqlParameter("@SiteName", pDalraRoSite));
				DataTable dt = ds.Tables["Client"];
				if (dt.Rows.Count > 0)
				{
					DataRow dr = ds.Tables["Client"].Rows[0];
					_id = Convert.ToInt32(dr["Client_ID"]);
					_distributionChannel = cGeneralFunctions.DistributionChannels[dr["Distributor_ID"].ToString()];
					_name = dr["Name"].ToString();
					_joinDate = cGeneralFunctions.ConvertCultureDateTime(dr["Join_Date"]);
					_observer = Convert.ToBoolean(dr["Observer"]);
					_country = cGeneralFunctions.Countries[dr["Country"].ToString()];
					_numberOfAircraft = Convert.ToInt32(dr["Number_Of_Aircraft"]);
					_licenseWarning = Convert.ToInt32(dr["License_Warning"]);
					_airtimeWarning = Convert.ToInt32(dr["Airtime_Warning"]);
					_topupAirtime = Convert.ToInt32(dr["Topup_Airtime"]);
					_logoURL = dr["Logo_URL"].ToString();
					_dalraRoId = dr["DalraRo_ID"].ToString();
					_dalraRoPwd = dr["DalraRo_Pwd"].ToString();
					_dalraRoTZ = Convert.ToSingle(dr["DalraRo_Timezone"]);
					_contacts = new cClientContacts(this, pSQLConnection);
					_groups = new cClientGroups(this, pSQLConnection);
					_primaryLogin = dr["Primary_Login"]==DBNull.Value?"":dr["Primary_Login"].ToString();

					_fixedLicenseCurrency = dr["Currency"]==DBNull.Value?"":dr["Currency"].ToString();
					_fixedLicenseAmount = dr["Monthly_License_Fee"]==DBNull.Value?0:cGeneralFunctions.ConvertCultureSingle(dr["Monthly_License_Fee"]);
					_fixedLicenseStart = dr["Start_Date"]!=DBNull.Value?cGeneralFunctions.ConvertCultureDateTime(dr["Start_Date"]):new DateTime();
					_fixedLicenseEnd = dr["End_Date"]!=DBNull.Value?cGeneralFunctions.ConvertCultureDateTime(dr["End_Date"]):new DateTime();
					_fixedLicenseExpiry = dr["Expiry_Date"]!=DBNull.Value?cGeneralFunctions.ConvertCultureDateTime(dr["Expiry_Date"]):new DateTime();
					_fixedLicenseType = (eLicenseType)Convert.ToInt32(dr["License_Type_ID"]);

					_requireSecurePassword = Convert.ToBoolean(dr["Require_Secure_Password"]);
					
					_state = eState.Clean;
				}
			}
			catch (Exception e)
			{
				throw new Exception("Error in Client SQL constructor for DalraRo site "+ pDalraRoSite, e);
			}
		}
		
		// ... and Database construtor

		public cClient(int pId, cDistributionChannel pDistributionChannel, string pName, DateTime pJoinDate, bool pObserver, bool pRequireSecurePassword, 
			cCountry pCountry, int pNumberOfAircraft, string pPrimaryLogin, int pLicenseWarning, int pAirtimeWarning, 
			int pTopupAirtime, int pTopupMonths, string pLogoURL, string pDalraRoId, string pDalraRoPwd, float pDalraRoTimezone,
			string pFixedLicenseCurrency, float pFixedLicenseFee, DateTime pFixedLicenseStart, DateTime pFixedLicenseEnd,
			DateTime pFixedLicenseExpiry, eLicenseType pFixedLicenseType, string pSQLConnection, eState pState)
		{
			// Takes every value as given, state included, so a caller can rebuild a Clean record
			// without a database trip. Nothing is validated, and the collections stay unloaded
			// until first read.
			_id = pId;
			_distributionChannel = pDistributionChannel;
			_name = pName;
			_joinDate = pJoinDate;
			_observer = pObserver;
			_requireSecurePassword = pRequireSecurePassword;
			_country = pCountry;
			_numberOfAircraft = pNumberOfAircraft;
			_primaryLogin = pPrimaryLogin;
			_licenseWarning = pLicenseWarning;
			_airtimeWarning = pAirtimeWarning;
			_topupAirtime = pTopupAirtime;
			_topupMonths = pTopupMonths;
			_logoURL = pLogoURL;
			_dalraRoId = pDalraRoId;
			_dalraRoPwd = pDalraRoPwd;
			_dalraRoTZ = pDalraRoTimezone;
			_fixedLicenseCurrency = pFixedLicenseCurrency;
			_fixedLicenseAmount = pFixedLicenseFee;
			_fixedLicenseStart = pFixedLicenseStart;
			_fixedLicenseEnd = pFixedLicenseEnd;
			_fixedLicenseExpiry = pFixedLicenseExpiry;
			_fixedLicenseType = pFixedLicenseType;
			_sqlConnection = pSQLConnection;
			_state = pState;
		}

		// Public properties...

		public int Id
		{ 
			get{return _id;}
		}

		public string DistributionChannelStr
		{ 
            // Reads go through DistributionChannel, so a client with no channel falls back to the
            // default.
            get {return DistributionChannel.Name;}
            // Whatever the DistributionChannels indexer returns for the name or id is stored
            // through the setter below.
            set {DistributionChannel = cGeneralFunctions.DistributionChannels[value];}
		}

        public int DistributionChannelId
		{ 
			get{return DistributionChannel.DistributorId;}
            set{DistributionChannel = cGeneralFunctions.DistributionChannels[value.ToString()];}
		}
        public cDistributionChannel DistributionChannel
		{ 
            get
            {
                if (this._distributionChannel == null)
                {
                    // A client without a channel gets a fixed default channel on first read and
                    // keeps it.
                    this._distributionChannel = cGeneralFunctions.DistributionChannels["Apex Flight Operations"];
                }
			    return this._distributionChannel;
            }
            set
            {
                // The & operators evaluate all three tests; the current channel is read from the
                // field, not through the getter.
                if (this._distributionChannel.DistributorId != value.DistributorId
                    & _state != eState.Delete & _state != eState.New)
                {
                    this._state = eState.Dirty;
                }
                this._distributionChannel = value;
            }
		}

		public string Name
		{ 
			get{return _name;}
			// The shared setter rule: a changed value marks a Clean or Dirty client Dirty, while
			// New and Delete keep their state so Persist still inserts or refuses. The value is
			// stored either way.
			set{if(_name != value && _state != eState.Delete && _state != eState.New){_state=eState.Dirty;};_name = value;}
		}

		public DateTime JoinDate
		{ 
			get{return _joinDate;}
			set{if(_joinDate != value && _state != eState.Delete && _state != eState.New){_state=eState.Dirty;};_joinDate = value;}
		}

		public bool Observer
		{ 
			get{return _observer;}
			set{if(_observer != value && _state != eState.Delete && _state != eState.New){_state=eState.Dirty;};_observer = value;}
		}

		public bool RequireSecurePassword
		{ 
			get{return _requireSecurePassword;}
			set{if(_requireSecurePassword != value && _state != eState.Delete && _state != eState.New){_state=eState.Dirty;};_requireSecurePassword = value;}
		}

		public string CountryStr
		{ 
			get
			{
				// Returns an empty string for a client without a country; otherwise the
				// description, which Persist also sends as the location.
				if (null == Country)
					return "";
				else
					return Country.Description;
			}
            set {Country = cGeneralFunctions.Countries[value];}
		}

		public cCountry Country
		{ 
			get{return _country;}
			set{if(_country != value && _state != eState.Delete && _state != eState.New){_state=eState.Dirty;};_country = value;}
		}

		public int NumberOfAircraft
		{ 
			// Read-only; only the load paths and the full constructor set it.
			get{return _numberOfAircraft;}
		}

		public int LicenseWarning
		{
			get
			{
				return _licenseWarning;
			}
			set
			{if(_licenseWarning != value && _state != eState.Delete && _state != eState.New){_state=eState.Dirty;};_licenseWarning = value;}
		}

		public int AirtimeWarning
		{
			get{return _airtimeWarning;}
			set{if(_airtimeWarning != value && _state != eState.Delete && _state != eState.New){_state=eState.Dirty;};_airtimeWarning = value;}
		}
		
		public int TopupAirtime
		{
			get{return _topupAirtime;}
			set{if(_topupAirtime != value && _state != eState.Delete && _state != eState.New){_state=eState.Dirty;};_topupAirtime = value;}
		}

		public string TopupMonths
		{ 
			get
			{
				// Turns the month count into text: 0 gives "None", 12 gives "Annual", 1 gives "1
				// month", 3 gives "3 months".
				if (_topupMonths == 0)
					return "None";
				else if (_topupMonths == 12)
					return "Annual";
				else
					return _topupMonths + (_topupMonths==1?" month":" months");
			}
			set
			{
				int temp = 1;
				if (value == "None")
					temp = 0;
				else if (value == "Annual")
					temp = 12;
				else
					temp = Convert.ToInt32(value.Substring(0, value.IndexOf(' ')));
				if (_topupMonths != temp & _state != eState.Delete & _state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_topupMonths = temp;
			}
		}
		
		public string LogoURL
		{ 
			get{return _logoURL;}
			set
			{if(_logoURL != value && _state != eState.Delete && _state != eState.New){_state=eState.Dirty;};_logoURL = value;}
		}

		public string DalraRoId
		{ 
			get{return _dalraRoId;}
			// These three setters do not touch the state, so changing them alone does not make
			// HasChanges report a change.
			set{_dalraRoId = value;}
		}
		
		public string DalraRoPwd
		{ 
			get{return _dalraRoPwd;}
			set{_dalraRoPwd = value;}
		}
		
		public float DalraRoTimezone
		{ 
			get{return _dalraRoTZ;}
			set{_dalraRoTZ = value;}
		}
		
		public string FixedLicenseCurrency
		{ 
			// The fixed-license values are read-only and come only from the load paths or the full
			// constructor.
			get{return _fixedLicenseCurrency;}
		}

		public float FixedLicenseFee
		{ 
			get{return _fixedLicenseAmount;}
		}
		
		public DateTime FixedLicenseStart
		{ 
			get{return _fixedLicenseStart;}
		}
		
		public DateTime FixedLicenseEnd
		{ 
			get{return _fixedLicenseEnd;}
		}
		
		public DateTime FixedLicenseExpiry
		{ 
			get{return _fixedLicenseExpiry;}
		}
		
		public eLicenseType FixedLicenseType
		{ 
			get{return _fixedLicenseType;}
		}

		public int LicensedDaysRemaining
		{ 
			get
			{
				// An expiry year before 2007, including the unset DateTime, yields 999. Otherwise
				// days are counted from yesterday; with both dates at midnight, expiry today gives
				// 1, ten days ahead gives 11, yesterday gives 0, and anything earlier is clamped
				// to 0.
				int days = _fixedLicenseExpiry.Year<2007?999:(_fixedLicenseExpiry - cGeneralFunctions.Today().AddDays(-1)).Days;
				if (days<0)
					days=0;
				return days;
			}
		}

		public string PrimaryLogin
		{ 
			get{return _primaryLogin;}
			set{if(_primaryLogin != value && _state != eState.Delete && _state != eState.New){_state=eState.Dirty;};_primaryLogin = value;}
		}

		public cClientBilling BillingDetails
		{
			get 
			{
				// Loaded once on first read with the stored id and connection, so a read before
				// the id is known loads for -99.
				if (_billing==null)
					_billing = new cClientBilling(_id, _sqlConnection);
				return _billing;
			}
		}

		public cClientContact PrimaryContact
		{
			get	
			{
				// Contacts creates an empty collection when none is loaded, so this returns the
				// first contact whose type is exactly "Primary Contact", or null.
				if (null == Contacts)
					return null;
				foreach (cClientContact clientContact in _contacts)
				{
					if (null != clientContact && clientContact.ContactType=="Primary Contact")
						return clientContact;
				}
				return null;
			}
		}
		public cClientContact EmergencyContact
		{
			get	
			{
				// Same scan as PrimaryContact, matching the type "Emergency Contact".
				if (null == Contacts)
					return null;
				foreach (cClientContact clientContact in _contacts)
				{
					if (null != clientContact && clientContact.ContactType=="Emergency Contact")
						return clientContact;
				}
				return null;
			}
		}
		public cClientContacts Contacts
		{
			// A collection created here gets only the parent, not the stored connection, unlike
			// groups.
			get{if(_contacts==null)_contacts=new cClientContacts(this);return _contacts;}
			set{_contacts=value;}
		}

		public cClientGroups Groups
		{
			get{if(_groups==null)_groups=new cClientGroups(this, _sqlConnection);return _groups;}
			set{_groups=value;}
		}

		public cClientRemainingAirtimes RemainingAirtimes
		{
			// Reloads when nothing is cached or more than fifteen minutes have passed: a read at
			// 10:00 loads, 10:10 reuses, 10:16 reloads. The setter does not reset the timer, so a
			// value set here is replaced on the first read after that window.
			get{if(_remainingAirtimes==null || (System.DateTime.UtcNow-_lastAirtimeUpdate).TotalMinutes>15){_remainingAirtimes=new cClientRemainingAirtimes(_id, _sqlConnection);_lastAirtimeUpdate=System.DateTime.UtcNow;}return _remainingAirtimes;}
			set{_remainingAirtimes=value;}
		}

		public cAircrafts Aircrafts
		{
			// Aircraft load from the id alone, without the stored connection.
			get{if(_aircrafts==null)_aircrafts=new cAircrafts(Id);return _aircrafts;}
			set{_aircrafts=value;}
		}

		public eState State
		{ 
			get{return _state;}
			// Setting state directly bypasses the setter rules; Persist inserts only when this is
			// New.
			set{_state=value;}
		}

        private void GetIndicators()
        {
            // ORs each channel test across all aircraft, so a flag is true when any aircraft uses
            // that channel; the scan runs from the first Uses property read.
            foreach (cAircraft aircraft in this.Aircrafts)
            {
                _usesApex |= aircraft.AirtimeChannel == eAirtimeChannel.IDP_Skywave;
                _usesGlobalTrack |= aircraft.AirtimeChannel == eAirtimeChannel.Inmarsat_GlobalTrack;
                _usesOnixSat |= aircraft.AirtimeChannel == eAirtimeChannel.Inmarsat_OnixSat;
                _usesNAL |= aircraft.AirtimeChannel == eAirtimeChannel.Iridium_NAL;
                _usesIDP |= aircraft.AirtimeChannel == eAirtimeChannel.IDP_Skywave;
                _usesGlobalComm |= aircraft.AirtimeChannel == eAirtimeChannel.Iridium_GlobalComm;
                _gotIndicators = true;
            }
        }

        public bool UsesApex
		{
            get
            {
                // Every Uses property follows this pattern, so whichever is read first pays for
                // loading the aircraft.
                if (_gotIndicators == false)
                    GetIndicators();
                return _usesApex;
            }
		}
		
		public bool UsesGlobalTrack
		{
            get
            {
                if (_gotIndicators == false)
                    GetIndicators();
                return _usesGlobalTrack;
            }
		}
        public bool UsesOnixSat
		{
            get
            {
                if (_gotIndicators == false)
                    GetIndicators();
                return _usesOnixSat;
            }
		}
		
		public bool UsesNAL
		{
            get
            {
                if (_gotIndicators == false)
                    GetIndicators();
                return _usesNAL;
            }
		}
		public bool UsesIDP
		{
            get
            {
                if (_gotIndicators == false)
                    GetIndicators();
                return _usesIDP;
            }
		}
		
		public bool UsesGlobalComm
		{
            get
            {
                if (_gotIndicators == false)
                    GetIndicators();
                return _usesGlobalComm;
            }
		}
		
        public bool HasChanges()
		{
			// Any state but Clean counts as a change, New and Delete included; collections that
			// were never loaded are not asked.
			bool result = _state != eState.Clean;
			if (null != _contacts)
				result |= _contacts.HasChanges();
			if (null != _groups)
				result |= _groups.HasChanges();
			return result;
		}

		public void PurchaseFixedLicense(int pMonths, string pReference, bool pActive, string pSQLConnection)
		{
			try
			{
				// With an empty connection nothing happens. The purchase does not update this
				// object's fixed-license fields, so they keep their old values until the client is
				// loaded again.
				if (pSQLConnection != "")
				{
					SqlDataAccess da = new SqlDataAccess(pSQLConnection);
					da.ExecuteSpScalar("pClientFixedLicense_Purchase",
						new System.Data.SqlClient.SqlParameter("@ClientID", _id),
						new System.Data.SqlClient.SqlParameter("@Months", pMonths),
						new System.Data.SqlClient.SqlParameter("@Active", pActive),
						new System.Data.SqlClient.SqlParameter("@Reference", pReference));
				}
			} 
			catch (Exception e)
			{
				throw new Exception("Failure in cClient.PurchaseFixedLicense",e);
			}
		}

		public void Persist(string pSQLConnection)
		{
			// A Clean client skips its own save but still saves any loaded contacts and groups
			// below.
			if (_state != eState.Clean)
			{
				if (pSQLConnection != "")
				{
					SqlDataAccess da = new SqlDataAccess(pSQLConnection);
					switch(_state)
					{
						// Over SQL only inserts go through: Dirty and Delete throw before any
						// collection is saved, and New stores the returned id. Country must be
						// set, since its description is sent.
						case eState.Dirty:
							throw new Exception("Unable to update Client record except through webservice.");
						case eState.New:
							_id = Convert.ToInt32(da.ExecuteSpScalar("pClientMaint", 
								new System.Data.SqlClient.SqlParameter("@ClientID", _id),
								new System.Data.SqlClient.SqlParameter("@Name", _name),
								new System.Data.SqlClient.SqlParameter("@JoinDate", _joinDate),
								new System.Data.SqlClient.SqlParameter("@Observer", _observer),
								new System.Data.SqlClient.SqlParameter("@Location", _country.Description),
								new System.Data.SqlClient.SqlParameter("@PrimaryLogin", _primaryLogin),
								new System.Data.SqlClient.SqlParameter("@LicenseWarning", _licenseWarning),
								new System.Data.SqlClient.SqlParameter("@AirtimeWarning", _airtimeWarning),
								new System.Data.SqlClient.SqlParameter("@TopupAirtime", _topupAirtime),
								new System.Data.SqlClient.SqlParameter("@TopupMonths", _topupMonths),
								new System.Data.SqlClient.SqlParameter("@LogoURL", _logoURL),
								new System.Data.SqlClient.SqlParameter("@DalraRoID", _dalraRoId),
								new System.Data.SqlClient.SqlParameter("@DalraRoPwd", _dalraRoPwd),
								new System.Data.SqlClient.SqlParameter("@RequireSecurePassword", _requireSecurePassword)));
							break;
						case eState.Delete:
							throw new Exception("Unable to delete Client record.");
					}
				}
				else
				{
					// The web path sends any non-Clean client, Dirty and Delete included, to
					// maintClientNew and keeps the returned id. The channel and country fields are
					// read directly, so both must be set.
					_id = ApexServices.WS.maintClientNew(cGeneralFunctions.Subscription.Key, 
						_id, _distributionChannel.DistributorId, 
                        _name, _joinDate, _observer, _country.Description, _primaryLogin, 
						_licenseWarning, _airtimeWarning, _topupAirtime, _topupMonths, 
						_logoURL, _dalraRoId, _dalraRoPwd, _requireSecurePassword);
				}
			}

			if (this._contacts != null)
			{
				// Children of a new client are reattached here because its id has just been
				// replaced.
				if (_state == eState.New)
				{
					foreach (cClientContact clientContact in _contacts)
						clientContact.Parent = this;
				}
				_contacts.Persist(pSQLConnection);
			}

			if (this._groups != null)
			{
				if (_state == eState.New)
				{
					foreach (cClientGroup clientGroup in _groups)
						clientGroup.Parent = this;
				}
				// Groups persist without being given the connection.
				_groups.Persist();
			}

			// Runs only for a new client saved through the web service. It creates an admin
			// subscription with the primary login as logon, the join date as start, and every
			// security function that default profile "1" grants.
			if (_state == eState.New & pSQLConnection == "") // Only create a subscription when we're talking to the web
			{
				cSubscription subscription = new cSubscription();
				subscription.ClientId = this._id;
				subscription.Logon = this._primaryLogin;
				subscription.Name = this._name + " Admin";
				subscription.StartDate = this._joinDate;
				cDefaultProfiles profiles = new cDefaultProfiles(1);
				cDefaultProfile profile = profiles["1"];  // *** Magic Number ***
				cSecurityFunctions functions = new cSecurityFunctions(true);
				foreach (cSecurityFunction function in functions)
				{
					if (profile.HasSecurityFunction((eSecurity)function.FunctionId))
					{
						subscription.SetSecurityAccess((eSecurity)function.FunctionId, true);
					}
				}
				subscription.Password = subscription.Logon;
				// With a current subscription id of 0 the save uses a new empty key; otherwise it
				// uses the current subscription's key.
				if (cGeneralFunctions.Subscription.Id == 0)
					subscription.Persist(new sKey(), pSQLConnection);
				else
					subscription.Persist(cGeneralFunctions.Subscription.Key, pSQLConnection);
			}
			// State becomes Clean only when nothing above has thrown; on failure it keeps its
			// earlier value.
			this._state = eState.Clean;
		}
	}
}
