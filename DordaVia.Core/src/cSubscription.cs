/*
 * Holds one subscription record (logon, password, client link, dates, contact details and access
 * bits) in memory and moves it between three places: XML rows returned by the ApexServices web
 * service, SQL Server rows read through SqlDataAccess stored procedures, and edits made through
 * the property setters. Constructors and Refresh fill the private fields and leave _state Clean;
 * setters move it to Dirty unless it is New or Delete; Persist writes New or Dirty records and
 * resets it to Clean. A non-empty _sqlConnection selects the SQL path for client lookup, fleet
 * loading and saving, while an empty one uses the web service and the shared cGeneralFunctions
 * caches. Access rights are bits spread over six integers of thirty function numbers each.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DordaVia
{
    /// <summary>
    /// Implements IEditableObject, but only the logon takes part in the begin/cancel cycle. Several
    /// lookups (Fleet, Refresh, TestLogon, the retry path of the logon constructor) read the global
    /// cGeneralFunctions.Subscription rather than this instance, so that global must already be set
    /// when they run.
    /// </summary>
    [Serializable()]
    public class cSubscription : System.ComponentModel.IEditableObject
    {
        /// <summary>
        /// -1 marks an object that was never loaded or saved. The SQL constructors store 0 instead
        /// when the column is DBNull, and Persist replaces it with the id the insert or update
        /// returns.
        /// </summary>
        private int _id = -1;
        private int _clientId = -1;
        /// <summary>
        /// Cached client built lazily by ClientObj; it stays null until ClientObj or Persist loads
        /// it, and Observer and HasExpiredAirtime behave differently depending on whether it is
        /// loaded.
        /// </summary>
        private cClient _client = null;
        private string _clientGroup = "";
        private bool _observer = false;
        private string _name = "";
        /// <summary>
        /// The start date is replaced by today in the parameterless constructor and by the loaded
        /// value elsewhere.
        /// </summary>
        private DateTime _startDate = new DateTime();
        /// <summary>
        /// A default DateTime (DateTime.MinValue) is the marker for "no end date": EndDate returns
        /// an empty string for it and Persist sends DBNull.
        /// </summary>
        private DateTime _endDate = new DateTime();
        private string _logon = "";
        private string _password = "";
        /// <summary>
        /// Kept in step with _password: the Password setter and the Logon setter rewrite both. The
        /// loading paths fill this one from the store and derive _password from it by decryption.
        /// </summary>
        private string _encryptedPassword = "";
        private string _phrase = "";
        private string _email = "";
        private string _phone = "";
        private string _fax = "";
        private bool _suspended = false;
        /// <summary>
        /// Each of these six integers is a bitmask for thirty consecutive security function
        /// numbers; bit 0 of _security1To30 is function 1, bit 0 of _security31To60 is function 31,
        /// and so on.
        /// </summary>
        private int _security1To30 = 0;
        private int _security31To60 = 0;
        private int _security61To90 = 0;
        private int _security91To120 = 0;
        private int _security121To150 = 0;
        private int _security151To180 = 0;
        /// <summary>
        /// Empty means web-service mode. It is set only by the SQL constructors and by Persist when
        /// it is given a connection string, and it then routes ClientObj, Fleet and later saves
        /// through SQL.
        /// </summary>
        private string _sqlConnection = "";
        private string _notification = "";
        private string _version = "";
        private int _lastPackage = 0;
        private int _historyPositionId = 0;
        private string _jeppesenCycle = "";
        private int _licenseWarning = 0;
        private int _airtimeWarning = 0;
        private cAircrafts _fleet = null;
        private bool _selected = false;
        private bool _isDemo = false;
        private sKey _key = new sKey();
        private cSubscriptionAircrafts _aircrafts = null;
        /// <summary>
        /// The field starts as Clean, so an object whose load returned no rows still reports no
        /// changes. Only the parameterless constructor and the caller of the full constructor set
        /// New.
        /// </summary>
        private eState _state = eState.Clean;
        /// <summary>
        /// UTC time of the last RemainingAirtimes load, used for its thirty-minute cache.
        /// </summary>
        private DateTime _remaining_timeStamp = new DateTime();
        private cClientRemainingAirtimes _remainingAirtimes = null;
        private int _outstandingPaymentDelay = 0;

        //constructors
        public cSubscription()
        {
            // A new record defaults to starting today and is flagged New so that setters do not
            // turn it Dirty and Persist takes the insert path.
            this._startDate = cGeneralFunctions.Today();
            this._state = eState.New;

            _key.Machine = Environment.MachineName;
            _key.User = Environment.UserDomainName + @"\" + Environment.UserName;
        }
        /// <summary>
        /// Builds an object from values the caller already holds, with no store access. The caller
        /// supplies the state, so passing Clean makes the object look unchanged until a setter
        /// runs. Version, notification, last package, phrase and token are not parameters and keep
        /// their initial values.
        /// </summary>
        public cSubscription(int pId,int pClientId,string pClientGroup,bool pObserver, string pName,DateTime pStartDate,DateTime pEndDate,string pLogon,string pEncryptedPassword,string pPassword,string pEmail,string pPhone,string pFax,bool pSuspended,int pSecurity1To30,int pSecurity31To60,int pSecurity61To90,int pSecurity91To120,int pSecurity121To150,int pSecurity151To180,int pHistoryPositionId,string pJeppesenCycle,int pLicenseWarning,int pAirtimeWarning,bool pIsDemo,int pOutstandingPaymentDelay,eState pState)
        {
            // Assigns the fields directly rather than through the setters, so none of these
            // assignments changes _state before it is set from pState.
            this._id = pId;
            this._clientId = pClientId;
            this._clientGroup = pClientGroup;
            this._observer = pObserver;
            this._name = pName;
            this._startDate = pStartDate;
            this._endDate = pEndDate;
            this._logon = pLogon;
            this._encryptedPassword = pEncryptedPassword;
            this._password = pPassword;
            this._email = pEmail;
            this._phone = pPhone;
            this._fax = pFax;
            this._suspended = pSuspended;
            this._security1To30 = pSecurity1To30;
            this._security31To60 = pSecurity31To60;
            this._security61To90 = pSecurity61To90;
            this._security91To120 = pSecurity91To120;
            this._security121To150 = pSecurity121To150;
            this._security151To180 = pSecurity151To180;
            this._historyPositionId = pHistoryPositionId;
            this._jeppesenCycle = pJeppesenCycle;
            this._licenseWarning = pLicenseWarning;
            this._airtimeWarning = pAirtimeWarning;
            this._isDemo = pIsDemo;
            this._outstandingPaymentDelay = pOutstandingPaymentDelay;

            this._key.Machine = Environment.MachineName;
            this._key.User = Environment.UserDomainName + @"\" + Environment.UserName;

            this._state = pState;
        }
        /// <summary>
        /// Loads the subscription for a logon from the web service. The XML rows fill the fields,
        /// and in stand-alone legacy database mode each check query that fails triggers the
        /// matching upgrade statement on the local database. Any failure is logged and rethrown
        /// with the stage reached so far.
        /// </summary>
        public cSubscription(string pLogon)
        {
            string sResult = "";
            // sStage is overwritten as parsing advances so the wrapped exception names roughly
            // where the failure happened; the start and end date stages include the raw attribute
            // text.
            string sStage = "Start";
            try
            {
                //==============retrieve logon information and populate logon mask==========
                sResult = ApexServices.WS.fetchSubscription(pLogon);

                // A null reply skips everything and leaves the object at its initial values with
                // state Clean and id -1.
                if (sResult != null)
                {
                    if (sResult.IndexOf("ERROR:") != -1)
                    {
                        // An "ERROR:" reply is fatal unless it contains "Unable to find". In that
                        // case the global subscription's logged-on status is renewed and the fetch
                        // is retried once. A second failure reply is not checked again and reaches
                        // LoadXml as it is.
                        if (sResult.IndexOf("Unable to find") == -1)
                        {
                            throw new Exception(sResult);
                        }
                        else
                        {
                            // Reads cGeneralFunctions.Subscription, so this retry needs a current
                            // global subscription; when it is null the resulting exception is
                            // caught below and wrapped with stage "Start".
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,cGeneralFunctions.Subscription.Key.Token,cGeneralFunctions.Subscription.Phrase,false);
                            sResult = ApexServices.WS.fetchSubscription(pLogon);
                        }
                    }
                    // load returned xml into an xmldoc object
                    sStage = "got XML";
                    System.Xml.XmlDocument oDecryptDoc = new System.Xml.XmlDocument();
                    oDecryptDoc.LoadXml(sResult);
                    string[] sQuery = null;
                    string[] sUpdate = null;
                    sStage = "loaded XML";
                    // Every row overwrites the same fields, so with several rows the last one
                    // wins, including the check and update lists. With no rows the fields keep
                    // their initial values.
                    foreach (System.Xml.XmlNode nodeRecord in oDecryptDoc.DocumentElement.SelectNodes("row"))
                    {
                        sStage = "reading record";
                        // A missing attribute makes Attributes[...] return null and the Value
                        // access throws, so every attribute named here must be present even when
                        // empty.
                        this._id = Convert.ToInt32(nodeRecord.Attributes["Subscription_ID"].Value);
                        sStage = "ID";
                        this._clientId = Convert.ToInt32(nodeRecord.Attributes["Client_ID"].Value);
                        sStage = "ClientID";
                        this._observer = Convert.ToBoolean(nodeRecord.Attributes["Observer"].Value);
                        sStage = "ClientGroup";
                        this._clientGroup = nodeRecord.Attributes["Client_Group"].Value;
                        sStage = "Observer";
                        this._name = Convert.ToString(nodeRecord.Attributes["Name"].Value);
                        sStage = "Name";
                        sStage = "StartDate->" + nodeRecord.Attributes["Start_Date"].Value;
                        // The start date is parsed with the server's regional date format rather
                        // than the local culture. Text that does not parse is replaced by a fixed
                        // default date instead of failing the load.
                        if (!DateTime.TryParse(nodeRecord.Attributes["Start_Date"].Value, cGeneralFunctions.ServerRegionalSettings.DateTimeFormat, System.Globalization.DateTimeStyles.None, out this._startDate))
                        {
                            this._startDate = new DateTime(2007, 1, 1);
                        }
                        sStage = "StartDate";
                        sStage = "EndDate->" + nodeRecord.Attributes["End_Date"].Value;
                        // An empty End_Date becomes the default DateTime, the class's "no end
                        // date" marker; any other text goes through Convert.ToDateTime with the
                        // current culture.
                        this._endDate = ((nodeRecord.Attributes["End_Date"].Value == "") ? new DateTime() : Convert.ToDateTime(nodeRecord.Attributes["End_Date"].Value));
                        sStage = "EndDate";

                        this._logon = Convert.ToString(nodeRecord.Attributes["Logon"].Value);
                        sStage = "Logon";
                        this._encryptedPassword = Convert.ToString(nodeRecord.Attributes["Password"].Value);
                        sStage = "EncryptedPassword";
                        // The plain password is recovered from the stored encrypted value, with
                        // NUL padding stripped from both ends and the result upper-cased, so
                        // Password always reads back in upper case after a load.
                        this._password = cGeneralFunctions.DecryptData(_encryptedPassword).Trim("\0".ToCharArray()).ToUpper();
                        sStage = "Password";
                        this._email = Convert.ToString(nodeRecord.Attributes["Email"].Value);
                        sStage = "Email";
                        this._phone = Convert.ToString(nodeRecord.Attributes["Phone"].Value);
                        sStage = "Phone";
                        this._fax = Convert.ToString(nodeRecord.Attributes["Fax"].Value);
                        sStage = "Fax";
                        this._suspended = Convert.ToBoolean(nodeRecord.Attributes["Suspended"].Value);
                        sStage = "Suspended";
                        this._security1To30 = Convert.ToInt32(nodeRecord.Attributes["Security_1_To_30"].Value);
                        sStage = "Security_1_To_30";
                        this._security31To60 = Convert.ToInt32(nodeRecord.Attributes["Security_31_To_60"].Value);
                        sStage = "Security_31_To_60";
                        this._security61To90 = Convert.ToInt32(nodeRecord.Attributes["Security_61_To_90"].Value);
                        sStage = "Security_61_To_90";
                        this._security91To120 = Convert.ToInt32(nodeRecord.Attributes["Security_91_To_120"].Value);
                        sStage = "Security_91_To_120";
                        this._security121To150 = Convert.ToInt32(nodeRecord.Attributes["Security_121_To_150"].Value);
                        sStage = "Security_121_To_150";
                        this._security151To180 = Convert.ToInt32(nodeRecord.Attributes["Security_151_To_180"].Value);
                        sStage = "Security_151_To_180";
                        sStage = "ViewLicenses";
                        this._version = Convert.ToString(nodeRecord.Attributes["Version"].Value);
                        sStage = "Version";
                        this._notification = Convert.ToString(nodeRecord.Attributes["Notification"].Value);
                        sStage = "Notification";
                        this._lastPackage = Convert.ToInt32(nodeRecord.Attributes["Last_Package"].Value);
                        sStage = "LastPackage";
                        // Check_SQL and Update_SQL are '|'-separated lists used as parallel
                        // arrays: the update at position i belongs to the check at position i. For
                        // example "A|B" with "UA|UB" pairs check A with update UA.
                        sQuery = Convert.ToString(nodeRecord.Attributes["Check_SQL"].Value).Split("|".ToCharArray());
                        sStage = "CheckSQL";
                        sUpdate = Convert.ToString(nodeRecord.Attributes["Update_SQL"].Value).Split("|".ToCharArray());
                        sStage = "UpdateSQL";

                        // The key can be null here only if the Key setter was given null; a fresh
                        // key is made so the token can be stored.
                        if (this._key == null)
                        {
                            this._key = new sKey();
                        }
                        // The token must be GUID text; anything else throws a FormatException and
                        // aborts the load.
                        this._key.Token = new Guid(Convert.ToString(nodeRecord.Attributes["Token"].Value));
                        this._key.Logon = this._logon;
                        this._key.Machine = Environment.MachineName;
                        this._key.User = Environment.UserDomainName + @"\" + Environment.UserName;
                        sStage = "Token";
                        // This path stores the phrase re-encrypted with
                        // cGeneralFunctions.EncryptData, whereas the SQL constructors store the
                        // Phrase column as it is.
                        this._phrase = cGeneralFunctions.EncryptData(Convert.ToString(nodeRecord.Attributes["Phrase"].Value));
                        sStage = "Phrase";

                        // Empty optional attributes get defaults: history position 0, cycle
                        // "Unknown", license warning 5, airtime warning 100, demo false, payment
                        // delay 0.
                        this._historyPositionId = (nodeRecord.Attributes["History_Position_ID"].Value == "" ? 0 : Convert.ToInt32(nodeRecord.Attributes["History_Position_ID"].Value));
                        sStage = "HistoryPosition";

                        this._jeppesenCycle = (nodeRecord.Attributes["Jeppesen_Cycle"].Value == "" ? "Unknown" : Convert.ToString(nodeRecord.Attributes["Jeppesen_Cycle"].Value));
                        sStage = "JeppCycle";

                        this._licenseWarning = (nodeRecord.Attributes["License_Warning"].Value == "" ? 5 : Convert.ToInt32(nodeRecord.Attributes["License_Warning"].Value));
                        sStage = "License_Warning";
                        this._airtimeWarning = (nodeRecord.Attributes["Airtime_Warning"].Value == "" ? 100 : Convert.ToInt32(nodeRecord.Attributes["Airtime_Warning"].Value));
                        sStage = "Airtime_Warning";
                        this._isDemo = (nodeRecord.Attributes["Is_Demo"].Value == "" ? false : Convert.ToBoolean(nodeRecord.Attributes["Is_Demo"].Value));
                        sStage = "Demo flag";
                        this._outstandingPaymentDelay = (nodeRecord.Attributes["Outstanding_Payment_Delay"].Value == "" ? 0 : Convert.ToInt32(nodeRecord.Attributes["Outstanding_Payment_Delay"].Value));
                        sStage = "outstanding payment";

                        // Dropping the cached aircraft list makes the Aircrafts property rebuild
                        // it for the freshly loaded record.
                        this._aircrafts = null;

                        this._state = eState.Clean;
                    }

                    //==============end retrieve logon=========================================
                    if (!Config.DirectDataMode)
                    {
                        // The database check and upgrade runs only when not in direct data mode
                        // and only for the stand-alone legacy database mode; other modes skip it.
                        if (Config.DatabaseMode == eDatabaseMode.eStandAloneLegacy)
                        {
                            //======================check ES or DordaVia version=========================================
                            sStage = "CheckingSQL";
                            if (sQuery != null)
                            {
                                if (sQuery.GetUpperBound(0) >= 0)
                                {
                                    //=============run sql commands to check database version================================
                                    bool bResult = false;
                                    // A check counts as passed when its query runs without
                                    // throwing; its result rows are ignored. Empty entries, such
                                    // as those produced by a trailing '|', are skipped.
                                    for (int i = 0; i <= sQuery.GetUpperBound(0); i++)
                                    {
                                        if (sQuery[i] != "")
                                        {
                                            try
                                            {
                                                DordaViaDataAccess.DB.ExecuteDataSet("Temp", sQuery[i]);
                                                bResult = true;
                                            }
                                            catch
                                            {
                                                bResult = false;
                                            }

                                            if (!bResult)
                                            {
                                                //===============execute upgrade sql====================================
                                                try
                                                {
                                                    // Runs the upgrade at the same index as the failed
                                                    // check, so Update_SQL needs at least as many
                                                    // entries as Check_SQL. A DuplicateIndexException is
                                                    // ignored and the loop continues; any other error
                                                    // stops the loop and fails the constructor.
                                                    DordaViaDataAccess.DB.ExecuteNonQuery(sUpdate[i]);
                                                }
                                                catch (DuplicateIndexException)
                                                {
                                                }
                                                catch (Exception eInner)
                                                {
                                                    throw new Exception("Error trying to update the database ", eInner);
                                                }

                                                //===============end execute upgrade===================================
                                            }
                                        }
                                    }
                                    //=============end run sql commands=================
                                }
                            }
                            //====================end checking version=================================================
                        }
                    }
                }
            }
            catch (Exception eOuter)
            {
                // The error is logged before it is rethrown, so the wrapped exception also appears
                // in the debug output together with the stage reached.
                cGeneralFunctions.WriteDebugError("Error in Subscription constructor for logon " + pLogon + " stage " + sStage + ": " + eOuter, new Object[] { });
                throw new Exception("Error in Subscription constructor for logon " + pLogon + " stage " + sStage, eOuter);
            }
        }

        /// <summary>
        /// Loads the first row that the pSubscription_Logon procedure returns for the logon from
        /// the given database and remembers the connection for later client, fleet and save calls.
        /// A null logon returns at once, leaving an empty Clean object with no connection. No
        /// matching row leaves the initial values but keeps the connection.
        /// </summary>
        public cSubscription(string pLogon, string pSQLConnection)
        {
            try
            {
                if (pLogon == null)
                {
                    return;
                }
                _sqlConnection = pSQLConnection;

                SqlDataAccess t = new SqlDataAccess(pSQLConnection);

                // The result table is named "Subscription" so it can be looked up by that name on
                // the next line.
                DataSet d = t.ExecuteSpDataSet("Subscription", "pSubscription_Logon", new SqlParameter("@Logon", pLogon));

                DataTable tblData = d.Tables["Subscription"];

                if (tblData.Rows.Count != 0)
                {
                    DataRow row = tblData.Rows[0];

                    // DBNull columns get defaults: 0 for ids, empty text, false flags, the default
                    // DateTime for dates and the empty GUID for the token. Only the first row is
                    // read even when the procedure returns more.
                    this._id = (row["Subscription_ID"] == DBNull.Value ? 0 : Convert.ToInt32(row["Subscription_ID"]));
                    this._clientId = (row["Client_ID"] == DBNull.Value ? 0 : Convert.ToInt32(row["Client_ID"]));
                    this._clientGroup = (row["Client_Group"] == DBNull.Value ? "" : row["Client_Group"].ToString());
                    this._observer = (row["Observer"] == DBNull.Value ? false : Convert.ToBoolean(row["Observer"]));
                    this._name = (row["Name"] == DBNull.Value ? "" : row["Name"].ToString());
                    // Dates pass through cGeneralFunctions.ConvertCultureDateTime instead of a
                    // direct cast, so the stored value is interpreted by that helper's culture
                    // rules.
                    this._startDate = (row["Start_Date"] == DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(row["Start_Date"]));
                    this._endDate = (row["End_Date"] == DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(row["End_Date"]));
                    this._logon = (row["Logon"] == DBNull.Value ? "" : row["Logon"].ToString());
                    this._encryptedPassword = (row["Password"] == DBNull.Value ? "" : row["Password"].ToString());
                    this._password = cGeneralFunctions.DecryptData(_encryptedPassword).Trim("\0".ToCharArray()).ToUpper();
                    this._email = (row["Email"] == DBNull.Value ? "" : row["Email"].ToString());
                    this._phone = (row["Phone"] == DBNull.Value ? "" : row["Phone"].ToString());
                    this._fax = (row["Fax"] == DBNull.Value ? "" : row["Fax"].ToString());
                    this._suspended = (row["Suspended"] == DBNull.Value ? false : Convert.ToBoolean(row["Suspended"]));
                    // The six security columns have no DBNull default; a null in any of them makes
                    // Convert.ToInt32 throw and the whole constructor fails with the wrapped
                    // exception.
                    this._security1To30 = Convert.ToInt32(row["Security_1_To_30"]);
                    this._security31To60 = Convert.ToInt32(row["Security_31_To_60"]);
                    this._security61To90 = Convert.ToInt32(row["Security_61_To_90"]);
                    this._security91To120 = Convert.ToInt32(row["Security_91_To_120"]);
                    this._security121To150 = Convert.ToInt32(row["Security_121_To_150"]);
                    this._security151To180 = Convert.ToInt32(row["Security_151_To_180"]);
                    this._version = (row["Version"] == DBNull.Value ? "" : row["Version"].ToString());
                    this._notification = (row["Notification"] == DBNull.Value ? "" : row["Notification"].ToString());
                    this._lastPackage = (row["Last_Package"] == DBNull.Value ? 0 : Convert.ToInt32(row["Last_Package"]));
                    this._key.Token = (row["Token"] == DBNull.Value ? new Guid() : new Guid(row["Token"].ToString()));
                    this._key.Logon = this._logon;
                    this._key.Machine = Environment.MachineName;
                    this._key.User = Environment.UserDomainName + @"\" + Environment.UserName;
                    this._phrase = (row["Phrase"] == DBNull.Value ? "" : row["Phrase"].ToString());
                    // The warning thresholds use the same defaults as the XML load (5 and 100), so
                    // both paths agree when the value is missing.
                    this._licenseWarning = (row["License_Warning"] == DBNull.Value ? 5 : Convert.ToInt32(row["License_Warning"]));
                    this._airtimeWarning = (row["Airtime_Warning"] == DBNull.Value ? 100 : Convert.ToInt32(row["Airtime_Warning"]));
                    this._isDemo = (row["Is_Demo"] == DBNull.Value ? false : Convert.ToBoolean(row["Is_Demo"]));
                    this._outstandingPaymentDelay = (row["Outstanding_Payment_Delay"] == DBNull.Value ? 0 : Convert.ToInt32(row["Outstanding_Payment_Delay"]));

                    this._aircrafts = null;

                    this._state = eState.Clean;
                }
            }
            catch (Exception eOuter)
            {
                throw new Exception("Error in Subscription SQL constructor for logon " + pLogon, eOuter);
            }
        }
        /// <summary>
        /// Loads the first subscription that pSubscription_Email returns for an email address. The
        /// bool parameter is never read; it only tells this overload apart from the (logon,
        /// connection) one. The history position, cycle and payment delay columns are not read here
        /// and keep their initial values.
        /// </summary>
        public cSubscription(string pEmail, bool x, string pSQLConnection)
        {
            try
            {
                // A null email returns an empty Clean object without touching the database or
                // storing the connection.
                if (pEmail == null)
                {
                    return;
                }
                _sqlConnection = pSQLConnection;

                SqlDataAccess t = new SqlDataAccess(pSQLConnection);

                DataSet d = t.ExecuteSpDataSet("Subscription", "pSubscription_Email", new SqlParameter("@Email", pEmail));

                DataTable tblData = d.Tables["Subscription"];

                if (tblData.Rows.Count != 0)
                {
                    DataRow row = tblData.Rows[0];

                    _id = (row["Subscription_ID"] == DBNull.Value ? 0 : Convert.ToInt32(row["Subscription_ID"]));
                    _clientId = (row["Client_ID"] == DBNull.Value ? 0 : Convert.ToInt32(row["Client_ID"]));
                    _clientGroup = (row["Client_Group"] == DBNull.Value ? "" : row["Client_Group"].ToString());
                    _observer = (row["Observer"] == DBNull.Value ? false : Convert.ToBoolean(row["Observer"]));
                    _name = (row["Name"] == DBNull.Value ? "" : row["Name"].ToString());
                    _startDate = (row["Start_Date"] == DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(row["Start_Date"]));
                    _endDate = (row["End_Date"] == DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(row["End_Date"]));
                    _logon = (row["Logon"] == DBNull.Value ? "" : row["Logon"].ToString());
                    _encryptedPassword = (row["Password"] == DBNull.Value ? "" : row["Password"].ToString());
                    _password = cGeneralFunctions.DecryptData(_encryptedPassword).Trim("\0".ToCharArray()).ToUpper();
                    _email = (row["Email"] == DBNull.Value ? "" : row["Email"].ToString());
                    _phone = (row["Phone"] == DBNull.Value ? "" : row["Phone"].ToString());
                    _fax = (row["Fax"] == DBNull.Value ? "" : row["Fax"].ToString());
                    _suspended = (row["Suspended"] == DBNull.Value ? false : Convert.ToBoolean(row["Suspended"]));
                    _security1To30 = Convert.ToInt32(row["Security_1_To_30"]);
                    _security31To60 = Convert.ToInt32(row["Security_31_To_60"]);
                    _security61To90 = Convert.ToInt32(row["Security_61_To_90"]);
                    _security91To120 = Convert.ToInt32(row["Security_91_To_120"]);
                    _security121To150 = Convert.ToInt32(row["Security_121_To_150"]);
                    _security151To180 = Convert.ToInt32(row["Security_151_To_180"]);
                    _version = (row["Version"] == DBNull.Value ? "" : row["Version"].ToString());
                    _notification = (row["Notification"] == DBNull.Value ? "" : row["Notification"].ToString());
                    _lastPackage = (row["Last_Package"] == DBNull.Value ? 0 : Convert.ToInt32(row["Last_Package"]));
                    _key.Token = (row["Token"] == DBNull.Value ? new Guid() : new Guid(row["Token"].ToString()));
                    _key.Logon = this._logon;
                    _key.Machine = Environment.MachineName;
                    _key.User = Environment.UserDomainName + @"\" + Environment.UserName;
                    _phrase = (row["Phrase"] == DBNull.Value ? "" : row["Phrase"].ToString());
                    _licenseWarning = (row["License_Warning"] == DBNull.Value ? 5 : Convert.ToInt32(row["License_Warning"]));
                    _airtimeWarning = (row["Airtime_Warning"] == DBNull.Value ? 100 : Convert.ToInt32(row["Airtime_Warning"]));
                    _isDemo = (row["Is_Demo"] == DBNull.Value ? false : Convert.ToBoolean(row["Is_Demo"]));
                    _aircrafts = null;

                    _state = eState.Clean;
                }
            }
            catch (Exception eOuter)
            {
                throw new Exception("Error in Subscription constructor for email " + pEmail, eOuter);
            }
        }

        /// <summary>
        /// Reloads part of the record from the web service using this object's key and the global
        /// subscription's id. Dates, logon, password, contact details, version, token and phrase
        /// are not reloaded. Setting Clean at the end means edits still held in memory will no
        /// longer be written by Persist, so call Persist first if they must be kept.
        /// </summary>
        public void Refresh()
        {
            try
            {
                //==============retrieve logon information and populate logon mask==========
                string sResult = ApexServices.WS.reloadSubscriptionNew(this._key, cGeneralFunctions.Subscription.Id);

                if (sResult != null)
                {
                    // Same error handling as the logon constructor: a reply containing "Unable to
                    // find" renews the global logged-on status and retries once, while any other
                    // "ERROR:" reply is thrown and wrapped below.
                    if (sResult.IndexOf("ERROR:") != -1)
                    {
                        if (sResult.IndexOf("Unable to find") == -1)
                        {
                            throw new Exception(sResult);
                        }
                        else
                        {
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            sResult = ApexServices.WS.reloadSubscriptionNew(this._key, cGeneralFunctions.Subscription.Id);
                        }
                    }
                    // load returned xml into an xmldoc object
                    System.Xml.XmlDocument oDecryptDoc = new System.Xml.XmlDocument();
                    oDecryptDoc.LoadXml(sResult);
                    // Each row overwrites the same fields, so the last row wins; with no rows
                    // neither the cached aircraft list nor the state is changed.
                    foreach (System.Xml.XmlNode nodeRecord in oDecryptDoc.DocumentElement.SelectNodes("row"))
                    {
                        this._id = Convert.ToInt32(nodeRecord.Attributes["Subscription_ID"].Value);
                        this._clientId = Convert.ToInt32(nodeRecord.Attributes["Client_ID"].Value);
                        this._clientGroup = nodeRecord.Attributes["Client_Group"].Value;
                        this._observer = Convert.ToBoolean(nodeRecord.Attributes["Observer"].Value);
                        this._name = nodeRecord.Attributes["Name"].Value;
                        this._suspended = Convert.ToBoolean(nodeRecord.Attributes["Suspended"].Value);
                        this._security1To30 = Convert.ToInt32(nodeRecord.Attributes["Security_1_To_30"].Value);
                        this._security31To60 = Convert.ToInt32(nodeRecord.Attributes["Security_31_To_60"].Value);
                        this._security61To90 = Convert.ToInt32(nodeRecord.Attributes["Security_61_To_90"].Value);
                        this._security91To120 = Convert.ToInt32(nodeRecord.Attributes["Security_91_To_120"].Value);
                        this._security121To150 = Convert.ToInt32(nodeRecord.Attributes["Security_121_To_150"].Value);
                        this._security151To180 = Convert.ToInt32(nodeRecord.Attributes["Security_151_To_180"].Value);
                        this._notification = Convert.ToString(nodeRecord.Attributes["Notification"].Value);
                        // Unlike the logon constructor, an empty Last_Package is accepted here and
                        // becomes 0.
                        this._lastPackage = (nodeRecord.Attributes["Last_Package"].Value == "" ? 0 : Convert.ToInt32(nodeRecord.Attributes["Last_Package"].Value));

                        this._historyPositionId = (nodeRecord.Attributes["History_Position_ID"].Value == "" ? 0 : Convert.ToInt32(nodeRecord.Attributes["History_Position_ID"].Value));
                        this._jeppesenCycle = (nodeRecord.Attributes["Jeppesen_Cycle"].Value == "" ? "Unknown" : Convert.ToString(nodeRecord.Attributes["Jeppesen_Cycle"].Value));
                        this._licenseWarning = (nodeRecord.Attributes["License_Warning"].Value == "" ? 5 : Convert.ToInt32(nodeRecord.Attributes["License_Warning"].Value));
                        this._airtimeWarning = (nodeRecord.Attributes["Airtime_Warning"].Value == "" ? 100 : Convert.ToInt32(nodeRecord.Attributes["Airtime_Warning"].Value));
                        this._isDemo = (nodeRecord.Attributes["Is_Demo"].Value == "" ? false : Convert.ToBoolean(nodeRecord.Attributes["Is_Demo"].Value));

                        this._aircrafts = null;

                        this._state = eState.Clean;
                    }
                }
            }
            catch (Exception eOuter)
            {
                throw new Exception("Error in cSubscription Refresh", eOuter);
            }
        }

        public int Id
        {
            get { return _id; }
        }
        /// <summary>
        /// Finds the integer that holds the function's bit and tests the bit at (number minus range
        /// base). Example: function 35 falls in 31 to 60, so bit 35 - 31 = 4 of _security31To60 is
        /// tested; with a mask of 16 (binary 10000), 16 &gt;&gt; 4 = 1 and 1 &amp; 1 = 1 gives
        /// true. Every number above 150 goes to the last field.
        /// </summary>
        public bool HasSecurityFunction(eSecurity fn)
        {
            int fnNumber = Convert.ToInt32(fn);

            if (fnNumber < 31)
            {
                // Subtraction binds tighter than the shift and the shift tighter than &, so this
                // reads as (mask >> (number - 1)) & 1. The fields are read directly, so a negative
                // mask is not clamped here as it would be through the protected getters.
                return (Convert.ToInt32(_security1To30 >> fnNumber - 1 & 1) == 1);
            }
            else if (fnNumber > 30 && fnNumber < 61)
            {
                return (Convert.ToInt32(_security31To60 >> (fnNumber - 31) & 1) == 1);
            }
            else if (fnNumber > 60 && fnNumber < 91)
            {
                return (Convert.ToInt32(_security61To90 >> (fnNumber - 61) & 1) == 1);
            }
            else if (fnNumber > 90 && fnNumber < 121)
            {
                return (Convert.ToInt32(_security91To120 >> (fnNumber - 91) & 1) == 1);
            }
            else if (fnNumber > 120 && fnNumber < 151)
            {
                return (Convert.ToInt32(_security121To150 >> (fnNumber - 121) & 1) == 1);
            }
            else if (fnNumber > 150)
            {
                return (Convert.ToInt32(_security151To180 >> (fnNumber - 151) & 1) == 1);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Clearing goes through the setters, so a Clean record becomes Dirty if any mask was
        /// non-zero, while a New record stays New.
        /// </summary>
        public void ClearSecurityAccess()
        {
            this.Security1To30 = 0;
            this.Security31To60 = 0;
            this.Security61To90 = 0;
            this.Security91To120 = 0;
            this.Security121To150 = 0;
            this.Security151To180 = 0;
        }
        /// <summary>
        /// Adds or subtracts the function's bit value only when the bit is not already in the
        /// wanted state, so repeated grants or revokes change nothing. Example: function 5 gives
        /// 2^(5 - 1) = 16; granting on a mask of 3 makes 19, granting again adds 0, and revoking
        /// then subtracts 16 back to 3.
        /// </summary>
        public void SetSecurityAccess(eSecurity fn, bool pGrantAccess)
        {
            int fnNumber = Convert.ToInt32(fn);

            if (fnNumber < 31)
            {
                // fnNumber is reused to hold the bit value instead of the function number from
                // here on; Math.Pow returns a double, so it is converted back to an integer.
                fnNumber = Convert.ToInt32(Math.Pow(2, fnNumber - 1));
                // Reads through the protected getter, so a negative stored mask is first reset to
                // 0. Writing through the setter marks the record Dirty when the sum changes.
                this.Security1To30 += (pGrantAccess ? (Convert.ToInt32(this.Security1To30 & fnNumber) == fnNumber ? 0 : fnNumber) : (Convert.ToInt32(this.Security1To30 & fnNumber) == fnNumber ? -fnNumber : 0));
            }
            else if (fnNumber > 30 && fnNumber < 61)
            {
                fnNumber = Convert.ToInt32(Math.Pow(2, fnNumber - 31));
                this.Security31To60 += (pGrantAccess ? (Convert.ToInt32(this.Security31To60 & fnNumber) == fnNumber ? 0 : fnNumber) : (Convert.ToInt32(this.Security31To60 & fnNumber) == fnNumber ? -fnNumber : 0));
            }
            else if (fnNumber > 60 && fnNumber < 91)
            {
                fnNumber = Convert.ToInt32(Math.Pow(2, fnNumber - 61));
                this.Security61To90 += (pGrantAccess ? (Convert.ToInt32(this.Security61To90 & fnNumber) == fnNumber ? 0 : fnNumber) : (Convert.ToInt32(this.Security61To90 & fnNumber) == fnNumber ? -fnNumber : 0));
            }
            else if (fnNumber > 90 && fnNumber < 121)
            {
                fnNumber = Convert.ToInt32(Math.Pow(2, fnNumber - 91));
                this.Security91To120 += (pGrantAccess ? (Convert.ToInt32(this.Security91To120 & fnNumber) == fnNumber ? 0 : fnNumber) : (Convert.ToInt32(this.Security91To120 & fnNumber) == fnNumber ? -fnNumber : 0));
            }
            else if (fnNumber > 120 && fnNumber < 151)
            {
                fnNumber = Convert.ToInt32(Math.Pow(2, fnNumber - 121));
                this.Security121To150 += (pGrantAccess ? (Convert.ToInt32(this.Security121To150 & fnNumber) == fnNumber ? 0 : fnNumber) : (Convert.ToInt32(this.Security121To150 & fnNumber) == fnNumber ? -fnNumber : 0));
            }
            else if (fnNumber > 150)
            {
                fnNumber = Convert.ToInt32(Math.Pow(2, fnNumber - 151));
                this.Security151To180 += (pGrantAccess ? (Convert.ToInt32(this.Security151To180 & fnNumber) == fnNumber ? 0 : fnNumber) : (Convert.ToInt32(this.Security151To180 & fnNumber) == fnNumber ? -fnNumber : 0));
            }
        }
        /// <summary>
        /// The getter resets a negative mask to 0 in the field itself, so merely reading it can
        /// change stored data without touching _state.
        /// </summary>
        protected int Security1To30
        {
            get
            {
                if (this._security1To30 < 0)
                    this._security1To30 = 0;
                return this._security1To30;
            }
            set
            {
                // The pattern used by every tracked setter: only a real change marks Dirty, and
                // New or Delete records keep their state so Persist still inserts or refuses them.
                if (this._security1To30 != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._security1To30 = value;
            }
        }
        protected int Security31To60
        {
            get
            {
                if (this._security31To60 < 0)
                    this._security31To60 = 0;
                return this._security31To60;
            }
            set
            {
                if (this._security31To60 != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._security31To60 = value;
            }
        }
        protected int Security61To90
        {
            get
            {
                if (this._security61To90 < 0)
                    this._security61To90 = 0;
                return this._security61To90;
            }
            set
            {
                if (this._security61To90 != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._security61To90 = value;
            }
        }
        protected int Security91To120
        {
            get
            {
                if (this._security91To120 < 0)
                    this._security91To120 = 0;
                return this._security91To120;
            }
            set
            {
                if (this._security91To120 != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._security91To120 = value;
            }
        }
        protected int Security121To150
        {
            get
            {
                if (this._security121To150 < 0)
                    this._security121To150 = 0;
                return this._security121To150;
            }
            set
            {
                if (this._security121To150 != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._security121To150 = value;
            }
        }
        protected int Security151To180
        {
            get
            {
                if (this._security151To180 < 0)
                    this._security151To180 = 0;
                return this._security151To180;
            }
            set
            {
                if (this._security151To180 != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._security151To180 = value;
            }
        }
        /// <summary>
        /// True for client id 0 or 1 when the record is not a demo; any other client id, or the
        /// demo flag, gives false.
        /// </summary>
        public bool IsDordaVia
        {
            get
            {
                return (this._clientId == 1 || this._clientId == 0) && !_isDemo;
            }
        }
        public bool IsDemo
        {
            get { return _isDemo; }
            set
            {
                if (this._isDemo != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._isDemo = value;
            }
        }
        /// <summary>
        /// This setter does not change _state, and Persist never sends this value, so changing it
        /// is not saved.
        /// </summary>
        public int OutstandingPaymentDelay
        {
            get { return _outstandingPaymentDelay; }
            set
            {
                this._outstandingPaymentDelay = value;
            }
        }

        public int ClientId
        {
            get { return _clientId; }
            set
            {
                if (this._clientId != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._clientId = value;
            }
        }
        /// <summary>
        /// Loaded once on first use: from the database when a connection is known, otherwise from
        /// the shared cGeneralFunctions.AllClients cache keyed by the id as text. The Client setter
        /// clears the cache so the next read loads the new client.
        /// </summary>
        public cClient ClientObj
        {
            get
            {
                if (this._client == null)
                {
                    if (this._sqlConnection != "")
                    {
                        this._client = new cClient(this._clientId, this._sqlConnection);
                    }
                    else
                    {
                        this._client = cGeneralFunctions.AllClients[this._clientId.ToString()];
                    }
                }
                return this._client;
            }
        }
        public string Client
        {
            get
            {
                // A negative id returns an empty name without loading anything; with id -1 the
                // lookup is never attempted.
                if (this._clientId < 0 || this.ClientObj == null)
                {
                    return "";
                }
                else
                {
                    return this.ClientObj.Name;
                }
            }
            set
            {
                // The current client is looked up by id text and the new one by name in
                // cGeneralFunctions.Clients, so the given value must be a name known to that
                // cache. The id is replaced even for New or Delete records, which do not become
                // Dirty.
                if (this._clientId < 0 || cGeneralFunctions.Clients[this._clientId.ToString()].Name != value)
                {
                    if (this._state != eState.Delete && this._state != eState.New)
                        this._state = eState.Dirty;
                }
                // Clearing _client after changing the id makes ClientObj, Observer and ClientFull
                // reload the matching client instead of the old one.
                this._clientId = cGeneralFunctions.Clients[value].Id;
                this._client = null;
            }
        }
        public string ClientFull
        {
            get
            {
                if (this._clientId < 0 || this.ClientObj == null)
                {
                    return "";
                }
                else
                {
                    // Appends the group in brackets only when one is set: client name N with group
                    // G gives "N (G)", and no group gives just "N".
                    return this.ClientObj.Name + (this._clientGroup == "" ? "" : " (" + this._clientGroup + ")");
                }
            }
        }
        public string ClientGroup
        {
            // An empty or null group is shown as "<All Groups>"; that text is only what the getter
            // returns and is not kept in the field.
            get { return ((this._clientGroup == null || this._clientGroup == "") ? "<All Groups>" : this._clientGroup); }
            set
            {
                if (this._clientGroup != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._clientGroup = value;
            }
        }

        /// <summary>
        /// Takes the flag from the cached client when it has been loaded and otherwise from the
        /// subscription's own value, so the result can change after ClientObj is first read.
        /// </summary>
        public bool Observer
        {
            get
            {
                if (this._client != null)
                {
                    return this._client.Observer;
                }
                else
                {
                    return this._observer;
                }
            }
        }
        public string Name
        {
            get { return this._name; }
            set
            {
                if (this._name != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._name = value;
            }
        }

        public DateTime StartDate
        {
            get { return this._startDate; }
            set
            {
                if (this._startDate != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._startDate = value;
            }
        }

        public string EndDate
        {
            // Formats with ToShortDateString in the current culture and returns "" for the default
            // date that marks no end date.
            get { return ((this._endDate != new DateTime()) ? this._endDate.ToShortDateString() : ""); }
            set
            {
                // The change test compares short-date text, so a new value that formats the same
                // as the stored date does not mark the record Dirty.
                if (this._endDate.ToShortDateString() != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                // The text is converted with cGeneralFunctions.ConvertCultureDateTime, so it must
                // be in a form that helper accepts.
                this._endDate = cGeneralFunctions.ConvertCultureDateTime(value);
            }
        }

        public DateTime EndDateObj
        {
            get { return this._endDate; }
            set
            {
                if (this._endDate != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._endDate = value;
            }
        }
        public string Logon
        {
            get { return this._logon; }
            set
            {
                if (this._logon != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._logon = value;
                // With && binding tighter than ||, this runs for a New record whose password is
                // null, or for any record whose password is empty; the logon then becomes the
                // password and its encrypted form is refreshed too.
                if (this._state == eState.New && this._password == null || this._password == "")
                {
                    this._password = value;
                    this._encryptedPassword = cGeneralFunctions.EncryptData(value);
                }
            }
        }
        public string EncryptedPassword
        {
            get { return this._encryptedPassword; }
            set
            {
                // Sets only the encrypted form; the plain _password is left as it was, so both can
                // differ until the next load or Password assignment.
                if (this._encryptedPassword != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._encryptedPassword = value;
            }
        }
        public string WebToken
        {
            get
            {
                // Takes the web-safe form of the encrypted password and keeps at most its first
                // ten characters; a shorter result is returned whole.
                string sToken = cGeneralFunctions.MakeSafeForWeb(this.EncryptedPassword, true, false);
                return (sToken.Length > 10 ? sToken.Substring(0, 10) : sToken);
            }
        }
        public string Password
        {
            get { return this._password; }
            set
            {
                // Every assignment re-encrypts, so _encryptedPassword always matches the plain
                // password after this setter runs.
                if (this._password != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._password = value;
                this._encryptedPassword = cGeneralFunctions.EncryptData(value);
            }
        }
        public string Phrase
        {
            get { return this._phrase; }
        }
        public string Email
        {
            get { return this._email; }
            set
            {
                if (this._email != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._email = value;
            }
        }
        public string Phone
        {
            get { return this._phone; }
            set
            {
                if (this._phone != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._phone = value;
            }
        }
        public string Fax
        {
            get { return this._fax; }
            set
            {
                if (this._fax != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._fax = value;
            }
        }

        public bool Suspended
        {
            get { return this._suspended; }
            set
            {
                if (this._suspended != value && this._state != eState.Delete && this._state != eState.New)
                    this._state = eState.Dirty;
                this._suspended = value;
            }
        }
        /// <summary>
        /// Returns true when any remaining airtime entry is zero or below. The early false applies
        /// only when the client is already cached and no fleet aircraft needs airtime; with no
        /// cached client the airtime list is checked directly.
        /// </summary>
        public bool HasExpiredAirtime
        {
            get
            {
                if (this._client != null && !this.RequiresAirtime)
                {
                    return false;
                }
                foreach (cClientRemainingAirtime a in this.RemainingAirtimes)
                {
                    if (a.RemainingAirtime <= 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        public bool RequiresAirtime
        {
            get
            {
                // Observers never need airtime. Otherwise one aircraft with an airtime channel
                // other than None is enough, and the loop stops at the first one.
                if (this.Observer) { return false; }

                bool bRes = false;
                // Fleet may return an empty list for users without the ViewAircraft right, in
                // which case this reports false.
                foreach (cAircraft o in this.Fleet)
                {
                    if (o.AirtimeChannel != eAirtimeChannel.None)
                    {
                        bRes = true;
                        break;
                    }
                }

                return bRes;
            }
        }
        public cClientRemainingAirtimes RemainingAirtimes
        {
            get
            {
                // The list is cached for thirty minutes of UTC time: loaded at 10:00, a read at
                // 10:29 returns the cached list and a read at 10:31 reloads it. The timestamp is
                // set before loading, so a failed load still starts a new period.
                if (this._remainingAirtimes == null || DateTime.UtcNow > _remaining_timeStamp.AddMinutes(30))
                {
                    _remaining_timeStamp = DateTime.UtcNow;
                    this._remainingAirtimes = new cClientRemainingAirtimes(this._clientId, "");
                }
                return this._remainingAirtimes;
            }
        }
        public string Notification
        {
            get { return this._notification; }
        }
        public string Version
        {
            get { return this._version; }
        }
        /// <summary>
        /// The setter does not change _state; the key is not saved by Persist but is passed to the
        /// web service by Refresh and by Persist's web path.
        /// </summary>
        public sKey Key
        {
            get { return this._key; }
            set { this._key = value; }
        }
        public cAircrafts Fleet
        {
            get
            {
                // The fleet is cached once loaded. The permission check reads the global
                // cGeneralFunctions.Subscription, not this instance; without the right a new empty
                // list is returned and not cached, so the check runs again on every read.
                if (this._fleet == null)
                {
                    if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ViewAircraft))
                    {
                        //users without Show Aircraft Tracking permission can't see the fleet
                        return new cAircrafts();
                    }

                    // Loads aircraft for the global subscription id, then positions from
                    // ActivityInterval minutes ago to one hour ahead in UTC; with an interval of
                    // 15 at 12:00 the window is 11:45 to 13:00.
                    _fleet = new cAircrafts(_sqlConnection, cGeneralFunctions.Subscription.Id, true);
                    _fleet.Positions = new cAircraftPositions(this._sqlConnection, DateTime.UtcNow.AddMinutes(-1 * cGeneralFunctions.Preferences.ActivityInterval), DateTime.UtcNow.AddHours(1));
                }
                return _fleet;
            }
            set
            {
                this._fleet = value;
            }
        }
        public cSubscriptionAircrafts Aircrafts
        {
            get
            {
                // Built on first use with this subscription as owner; constructors and Refresh set
                // it to null so it is rebuilt after a reload.
                if (this._aircrafts == null)
                {
                    _aircrafts = new cSubscriptionAircrafts(this);
                }
                return _aircrafts;
            }
            set { this._aircrafts = value; }
        }
        /// <summary>
        /// A plain flag that never affects _state and is not saved by Persist.
        /// </summary>
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }
        public string JeppesenCycle
        {
            get { return this._jeppesenCycle; }
        }
        public int LicenseWarning
        {
            get { return this._licenseWarning; }
        }
        public int AirtimeWarning
        {
            get { return this._airtimeWarning; }
        }
        public eState State
        {
            get { return this._state; }
        }

        /// <summary>
        /// New and Delete records count as changed as well as Dirty ones.
        /// </summary>
        public bool HasChanges()
        {
            if (_state != eState.Clean)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Renews the global subscription's logged-on status with the web service before asking
        /// whether this object's logon passes; any failure is wrapped with the logon in the
        /// message.
        /// </summary>
        public bool TestLogon()
        {
            try
            {
                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                return ApexServices.WS.testLogon(this._logon);
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Error in cSubscription.TestLogon for logon {0}", this._logon), e);
            }
        }
        /// <summary>
        /// Does nothing for Clean records. A non-empty connection string saves through stored
        /// procedures and becomes the remembered connection; an empty one saves through the web
        /// service, which also receives the client group and the key. The state returns to Clean
        /// only after the save succeeds, so a failure keeps the record New or Dirty for another
        /// try.
        /// </summary>
        public void Persist(sKey pKey, string pSQLConnection)
        {
            if (this._state != eState.Clean)
            {
                if (pSQLConnection != "")
                {
                    this._sqlConnection = pSQLConnection;

                    SqlDataAccess t = new SqlDataAccess(pSQLConnection);

                    switch (this._state)
                    {
                        case eState.Dirty:
                            // Both procedures return the record id as a scalar, which replaces
                            // _id. The default end date and empty email, phone or fax are sent as
                            // DBNull so the columns are stored as null instead of MinValue or
                            // empty text.
                            this._id = Convert.ToInt32(t.ExecuteSpScalar(
                                "pSubscriptionUpdNew",
                                 new SqlParameter("@SubscriptionID", this._id),
                                 new SqlParameter("@ClientID", this._clientId),
                                 new SqlParameter("@Name", this._name),
                                 new SqlParameter("@StartDate", this._startDate),
                                 ((this._endDate == new DateTime()) ? new SqlParameter("@EndDate", DBNull.Value) : new SqlParameter("@EndDate", this._endDate)),
                                 new SqlParameter("@Logon", this._logon),
                                 new SqlParameter("@Password", this._encryptedPassword),
                                 ((this._email == null || this._email == "") ? new SqlParameter("@Email", DBNull.Value) : new SqlParameter("@Email", this._email)),
                                 ((this._phone == null || this._phone == "") ? new SqlParameter("@Phone", DBNull.Value) : new SqlParameter("@Phone", this._phone)),
                                 ((this._fax == null || this._fax == "") ? new SqlParameter("@Fax", DBNull.Value) : new SqlParameter("@Fax", this._fax)),
                                 new SqlParameter("@Suspended", this._suspended),
                                 new SqlParameter("@Security1To30", this._security1To30),
                                 new SqlParameter("@Security31To60", this._security31To60),
                                 new SqlParameter("@Security61To90", this._security61To90),
                                 new SqlParameter("@Security91To120", this._security91To120),
                                 new SqlParameter("@Security121To150", this._security121To150),
                                 new SqlParameter("@Security151To180", this._security151To180),
                                 new SqlParameter("@IsDemo", this._isDemo)
                                ));
                            break;
                        case eState.New:
                            this._id = Convert.ToInt32(t.ExecuteSpScalar(
                                "pSubscriptionInsNew",
                                  new SqlParameter("@ClientID", this._clientId),
                                  new SqlParameter("@Name", this._name),
                                  new SqlParameter("@StartDate", this._startDate),
                                  ((this._endDate == new DateTime()) ? new SqlParameter("@EndDate", DBNull.Value) : new SqlParameter("@EndDate", this._endDate)),
                                  new SqlParameter("@Logon", this._logon),
                                  new SqlParameter("@Password", this._encryptedPassword),
                                  ((this._email == null || this._email == "") ? new SqlParameter("@Email", DBNull.Value) : new SqlParameter("@Email", this._email)),
                                  ((this._phone == null || this._phone == "") ? new SqlParameter("@Phone", DBNull.Value) : new SqlParameter("@Phone", this._phone)),
                                  ((this._fax == null || this._fax == "") ? new SqlParameter("@Fax", DBNull.Value) : new SqlParameter("@Fax", this._fax)),
                                  new SqlParameter("@Suspended", this._suspended),
                                  new SqlParameter("@Security1To30", this._security1To30),
                                  new SqlParameter("@Security31To60", this._security31To60),
                                  new SqlParameter("@Security61To90", this._security61To90),
                                  new SqlParameter("@Security91To120", this._security91To120),
                                  new SqlParameter("@Security121To150", this._security121To150),
                                  new SqlParameter("@Security151To180", this._security151To180),
                                  new SqlParameter("@IsDemo", this._isDemo)
                                ));
                            break;
                        case eState.Delete:
                            // Throwing here leaves the state as Delete, so later Persist calls
                            // through SQL keep failing the same way.
                            throw new Exception("Unable to delete Subscription record.");
                    }
                }
                else
                {
                    // The web path sends every state, including Delete, to maintSubscriptionNew
                    // and stores the id it returns.
                    this._id = ApexServices.WS.maintSubscriptionNew(pKey, this._id, this._clientId, this._clientGroup, this._name, this._startDate, this._endDate, this._logon, this._encryptedPassword, this._email, this._phone, this._fax, this._suspended, this._security1To30, this._security31To60, this._security61To90, this._security91To120, this._security121To150, this._security151To180, this._isDemo);
                    // The state is still New at this point because Clean is set only afterwards,
                    // so only a newly created record with an email queues a message.
                    if (this._state == eState.New && this._email != "")
                    {
                        if (this._client == null)
                        {
                            // Loads the client with the remembered connection, which on this path
                            // is empty unless an earlier SQL call set it.
                            _client = new cClient(this._clientId, this._sqlConnection);
                        }
                        // Each entry is a "placeholder|value" pair for the queued message; the
                        // password value is sent encrypted, not in plain text.
                        string[] d = new string[4];
                        d[0] = "$username$|" + this._name;
                        d[1] = "$admin$|" + this._client.PrimaryLogin;
                        d[2] = "$user$|" + this._logon;
                        d[3] = "$password$|" + cGeneralFunctions.EncryptData(this._password);
                        // The message is chosen by access: records with the ShipTracking right get
                        // "Captain", all others "User".
                        ApexServices.WS.queueEmail(cGeneralFunctions.Subscription.Key.Token, this._id,(this.HasSecurityFunction(eSecurity.ShipTracking) ? "Captain" : "User"), this._email, "", d);
                    }
                }
                this._state = eState.Clean;
            }
        }

        //IEditableObject methods
        string m_oldLogon = null;
        /// <summary>
        /// Only the logon is snapshotted; other fields edited between BeginEdit and CancelEdit keep
        /// their new values.
        /// </summary>
        public void BeginEdit()
        {
            this.m_oldLogon = this._logon;
        }
        /// <summary>
        /// Restores the logon straight into the field, so _state is not rolled back. Calling it
        /// without a prior BeginEdit sets the logon to null.
        /// </summary>
        public void CancelEdit()
        {
            this._logon = this.m_oldLogon;
        }
        /// <summary>
        /// Nothing needs committing because the setters already changed the fields and state.
        /// </summary>
        public void EndEdit()
        { }
    }
}
