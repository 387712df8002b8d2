/*
 * Holds an in-memory list of cKnownLocation records and keeps it in step with two sources: a SQL
 * database, read through a stored procedure or a table query, and a web service that returns the
 * same columns as XML attributes on "row" elements. The constructors fill the list from one
 * source, and those items start Clean. ProcessWebservice and ReSync then pull rows from the web
 * service. For each row they look up the id through the string indexer, then either overwrite the
 * found item or add a fresh one, and they call Persist on every item they touch. Lookups by id,
 * code, description or coordinates and the Match filters read the list in order, while the
 * IBindingList and IRelationList members let grid controls bind to it.
 */
using System;
using System.Windows.Forms;
using System.Web.Services;
using System.Web;
using System.Collections;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Xml;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Native;
using System.Collections.Generic;
using DevExpress.XtraVerticalGrid;

namespace DordaVia
{
    /// <summary>
    /// The list derives from ArrayList, so items are stored as object in insertion order and read
    /// back with casts to cKnownLocation. Add does not check for duplicate ids, so keeping one item
    /// per id is left to the indexer-based update logic in ProcessWebservice and ReSync.
    /// </summary>
    [Serializable()]
    public class cKnownLocations : ArrayList, IBindingList, DevExpress.Data.IRelationList
    {
        /// <summary>
        /// Backing delegate for the ListChanged event; the custom add and remove accessors combine
        /// handlers into it and detach them from it.
        /// </summary>
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// Connection string used when the string indexer has to load a missing location by id. It
        /// stays empty for lists made by the search constructor and for the result lists built by
        /// Match.
        /// </summary>
        private string _sqlConnection = "";

        /// <summary>
        /// Creates an empty list tied to a connection; Match uses it with an empty string to hold
        /// its results.
        /// </summary>
        public cKnownLocations(string pSQLConnection)
        {
            _sqlConnection = pSQLConnection;
        }

        /// <summary>
        /// Loads every known location: outside direct data mode from SQL, otherwise from the
        /// directKnownLocations web service call. Items from SQL carry pSQLConnection, items from
        /// XML carry an empty connection, and all start Clean. An empty result table or a null web
        /// reply leaves the list empty.
        /// </summary>
        public cKnownLocations(bool pUseSQL, string pSQLConnection)
        {
            _sqlConnection = pSQLConnection;

            DataSet myData = new DataSet();
            SqlDataAccess sql;

            if (!Config.DirectDataMode)
            {
                // A non-empty connection selects the pKnownLocation stored procedure on that
                // server; an empty one reads the KnownLocation table through the shared
                // DordaViaDataAccess.DB object.
                if (pSQLConnection != "")
                {
                    sql = new SqlDataAccess(pSQLConnection);
                    // The result table is named "Locations" so it can be picked out of the DataSet
                    // by name below.
                    myData = sql.ExecuteSpDataSet("Locations", "pKnownLocation");
                }
                else
                {
                    myData = DordaViaDataAccess.DB.ExecuteDataSet("Locations", "SELECT * FROM KnownLocation");
                }

                DataTable myTable = myData.Tables["Locations"];

                // With zero rows nothing is added and control falls through to the end of the
                // constructor.
                if (myTable.Rows.Count != 0)
                {
                    for (int i = 0; i < myTable.Rows.Count; i++)
                    {
                        DataRow myRow = myTable.Rows[i];
                        // Each nullable column is mapped before construction: DBNull text becomes
                        // "", DBNull numbers become 0, a DBNull Location_Type becomes "L", a
                        // DBNull Loaded_Date becomes default(DateTime) and a DBNull
                        // Private_Location becomes false. Description is not tested for DBNull
                        // because DBNull.ToString() returns "", which, like any empty description,
                        // is then stored as a single space. Location_ID, Latitude and Longitude
                        // have no fallback and must hold values.
                        this.Add(new DordaVia.cKnownLocation(Convert.ToInt32(myRow["Location_ID"]), cGeneralFunctions.ConvertCultureSingle(myRow["Latitude"]), cGeneralFunctions.ConvertCultureSingle(myRow["Longitude"]), myRow["ICAO_Code"] == DBNull.Value ? "" : myRow["ICAO_Code"].ToString(), myRow["IATA_Code"] == DBNull.Value ? "" : myRow["IATA_Code"].ToString(), myRow["Description"].ToString() == "" ? " " : myRow["Description"].ToString(), myRow["Altitude"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(myRow["Altitude"]), myRow["City"] == DBNull.Value ? "" : myRow["City"].ToString(), myRow["State"] == DBNull.Value ? "" : myRow["State"].ToString(), myRow["Country"] == DBNull.Value ? "" : myRow["Country"].ToString(), myRow["Comments"] == DBNull.Value ? "" : myRow["Comments"].ToString(), myRow["Location_Type"] == DBNull.Value ? "L" : myRow["Location_Type"].ToString(), myRow["Loaded_Date"] != DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(myRow["Loaded_Date"]) : new DateTime(), myRow["Private_Location"] != DBNull.Value ? Convert.ToBoolean(myRow["Private_Location"]) : false, myRow["Client_ID"] == DBNull.Value ? 0 : Convert.ToInt32(myRow["Client_ID"]), myRow["Timezone"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(myRow["Timezone"]), myRow["Max_RW_Length"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(myRow["Max_RW_Length"]), myRow["Max_RW_Width"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(myRow["Max_RW_Width"]), myRow["Aerodrome_Code"] == DBNull.Value ? "" : myRow["Aerodrome_Code"].ToString(), myRow["Helipad_Width"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(myRow["Helipad_Width"]), myRow["Helipad_Length"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(myRow["Helipad_Length"]), myRow["Surface_Type"] == DBNull.Value ? "" : myRow["Surface_Type"].ToString(), myRow["Contacts"] == DBNull.Value ? "" : myRow["Contacts"].ToString(), myRow["Customs_Hours"] == DBNull.Value ? "" : myRow["Customs_Hours"].ToString(), myRow["Customs_Phone"] == DBNull.Value ? "" : myRow["Customs_Phone"].ToString(), myRow["Customs_Fax"] == DBNull.Value ? "" : myRow["Customs_Fax"].ToString(), myRow["Immigration_Hours"] == DBNull.Value ? "" : myRow["Immigration_Hours"].ToString(), myRow["Immigration_Phone"] == DBNull.Value ? "" : myRow["Immigration_Phone"].ToString(), myRow["Immigration_Fax"] == DBNull.Value ? "" : myRow["Immigration_Fax"].ToString(), pSQLConnection, eState.Clean));
                    }
                    return;
                }
            }
            else
            {
                //Get the list from the web service
                string sReply = ApexServices.WS.directKnownLocations(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.ClientId);

                // A null reply leaves the list empty without raising an error.
                if (sReply != null)
                {
                    // Replies carrying "ERROR:" are sorted three ways. "Unable to find" triggers a
                    // fresh maintLoggedOnEncrypted log-on and one repeat of the request. Text
                    // without "timeout" throws, and a timeout returns with the list empty. For
                    // example, "ERROR: timeout" yields an empty list, while "ERROR: bad client"
                    // throws.
                    if (sReply.IndexOf("ERROR:") != -1)
                    {
                        if (sReply.IndexOf("Unable to find") != -1)
                        {
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            sReply = ApexServices.WS.directKnownLocations(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.ClientId);
                        }
                        else if (sReply.IndexOf("timeout") == -1)
                        {
                            throw new Exception("Error in cKnownLocation constructor - [all] - " + sReply);
                        }
                        else
                        {
                            return;
                        }
                    }

                    XmlDocument xDoc = new XmlDocument();
                    // LoadXml throws XmlException if the reply is not well-formed XML.
                    xDoc.LoadXml(sReply);

                    // SelectNodes("row") takes only the root's direct "row" children. Every
                    // attribute read below must be present on each row: a missing one makes
                    // Attributes[name] return null, and .Value then throws NullReferenceException.
                    foreach (XmlNode xN in xDoc.DocumentElement.SelectNodes("row"))
                    {
                        // Here an empty attribute string plays the part DBNull plays in the SQL
                        // branch. Numeric fields fall back to 0, Location_Type to "L", Loaded_Date
                        // to default(DateTime), Private_Location to false and Description to a
                        // single space, while text fields pass through as given. Private_Location
                        // must otherwise read "True" or "False", which Convert.ToBoolean accepts
                        // in any case.
                        this.Add(new cKnownLocation(
                            Convert.ToInt32(xN.Attributes["Location_ID"].Value),
                            cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Latitude"].Value),
                            cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Longitude"].Value),
                            xN.Attributes["ICAO_Code"].Value,
                            xN.Attributes["IATA_Code"].Value,
                            xN.Attributes["Description"].Value == "" ? " " : xN.Attributes["Description"].Value,
                            xN.Attributes["Altitude"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Altitude"].Value),
                            xN.Attributes["City"].Value,
                            xN.Attributes["State"].Value,
                            xN.Attributes["Country"].Value,
                            xN.Attributes["Comments"].Value,
                            xN.Attributes["Location_Type"].Value == "" ? "L" : xN.Attributes["Location_Type"].Value,
                            xN.Attributes["Loaded_Date"].Value != "" ? cGeneralFunctions.ConvertCultureDateTime(xN.Attributes["Loaded_Date"].Value) : new DateTime(),
                            xN.Attributes["Private_Location"].Value != "" ? Convert.ToBoolean(xN.Attributes["Private_Location"].Value) : false,
                            xN.Attributes["Client_ID"].Value == "" ? 0 : Convert.ToInt32(xN.Attributes["Client_ID"].Value),
                            xN.Attributes["Timezone"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Timezone"].Value),
                            xN.Attributes["Max_RW_Length"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Max_RW_Length"].Value),
                            xN.Attributes["Max_RW_Width"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Max_RW_Width"].Value),
                            xN.Attributes["Aerodrome_Code"].Value,
                            xN.Attributes["Helipad_Width"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Helipad_Width"].Value),
                            xN.Attributes["Helipad_Length"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Helipad_Length"].Value),
                            xN.Attributes["Surface_Type"].Value,
                            xN.Attributes["Contacts"].Value,
                            xN.Attributes["Customs_Hours"].Value,
                            xN.Attributes["Customs_Phone"].Value,
                            xN.Attributes["Customs_Fax"].Value,
                            xN.Attributes["Immigration_Hours"].Value,
                            xN.Attributes["Immigration_Phone"].Value,
                            xN.Attributes["Immigration_Fax"].Value,
                            "",
                            eState.Clean));
                    }
                }
            }
        }

        /// <summary>
        /// Loads locations through the pWeather_ICAO stored procedure and needs a non-empty
        /// connection. Rows are mapped with the same DBNull rules as the loading constructor above,
        /// but each item receives an empty connection string. The list itself keeps pSQLConnection
        /// for indexer lookups.
        /// </summary>
        public cKnownLocations(bool pUseSQL, bool pICAODifferentiator, string pSQLConnection)
        {
            _sqlConnection = pSQLConnection;

            DataSet myData = new DataSet();
            SqlDataAccess sql;

            if (pSQLConnection != "")
            {   // Note that even whilst in direct data mode, we can still access the main database using pWeather_ICAO
                sql = new SqlDataAccess(pSQLConnection);
                myData = sql.ExecuteSpDataSet("Locations", "pWeather_ICAO");
            }
            else
            {
                // An empty connection names no server, so this overload throws instead of falling
                // back to the shared database object.
                throw new Exception("This method is only available from the DordaVia main data server.");
            }

            DataTable myTable = myData.Tables["Locations"];

            // Zero rows leave the list empty.
            if (myTable.Rows.Count != 0)
            {
                for (int i = 0; i < myTable.Rows.Count; i++)
                {
                    DataRow myRow = myTable.Rows[i];
                    // Uses the same column mapping as the main SQL loader: DBNull text to "",
                    // numbers to 0, Location_Type to "L", and an empty Description to a single
                    // space. Items start Clean.
                    this.Add(new DordaVia.cKnownLocation(Convert.ToInt32(myRow["Location_ID"]), cGeneralFunctions.ConvertCultureSingle(myRow["Latitude"]), cGeneralFunctions.ConvertCultureSingle(myRow["Longitude"]), myRow["ICAO_Code"] == DBNull.Value ? "" : myRow["ICAO_Code"].ToString(), myRow["IATA_Code"] == DBNull.Value ? "" : myRow["IATA_Code"].ToString(), myRow["Description"].ToString() == "" ? " " : myRow["Description"].ToString(), myRow["Altitude"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(myRow["Altitude"]), myRow["City"] == DBNull.Value ? "" : myRow["City"].ToString(), myRow["State"] == DBNull.Value ? "" : myRow["State"].ToString(), myRow["Country"] == DBNull.Value ? "" : myRow["Country"].ToString(), myRow["Comments"] == DBNull.Value ? "" : myRow["Comments"].ToString(), myRow["Location_Type"] == DBNull.Value ? "L" : myRow["Location_Type"].ToString(), myRow["Loaded_Date"] != DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(myRow["Loaded_Date"]) : new DateTime(), myRow["Private_Location"] != DBNull.Value ? Convert.ToBoolean(myRow["Private_Location"]) : false, myRow["Client_ID"] == DBNull.Value ? 0 : Convert.ToInt32(myRow["Client_ID"]), myRow["Timezone"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(myRow["Timezone"]), myRow["Max_RW_Length"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(myRow["Max_RW_Length"]), myRow["Max_RW_Width"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(myRow["Max_RW_Width"]), myRow["Aerodrome_Code"] == DBNull.Value ? "" : myRow["Aerodrome_Code"].ToString(), myRow["Helipad_Width"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(myRow["Helipad_Width"]), myRow["Helipad_Length"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(myRow["Helipad_Length"]), myRow["Surface_Type"] == DBNull.Value ? "" : myRow["Surface_Type"].ToString(), myRow["Contacts"] == DBNull.Value ? "" : myRow["Contacts"].ToString(), myRow["Customs_Hours"] == DBNull.Value ? "" : myRow["Customs_Hours"].ToString(), myRow["Customs_Phone"] == DBNull.Value ? "" : myRow["Customs_Phone"].ToString(), myRow["Customs_Fax"] == DBNull.Value ? "" : myRow["Customs_Fax"].ToString(), myRow["Immigration_Hours"] == DBNull.Value ? "" : myRow["Immigration_Hours"].ToString(), myRow["Immigration_Phone"] == DBNull.Value ? "" : myRow["Immigration_Phone"].ToString(), myRow["Immigration_Fax"] == DBNull.Value ? "" : myRow["Immigration_Fax"].ToString(), "", eState.Clean));
                }
            }
        }

        /// <summary>
        /// Builds a filtered view of the global cGeneralFunctions.Locations list rather than
        /// loading from a source. The items added are the same objects as in that list, so edits to
        /// them show in both. _sqlConnection stays empty here.
        /// </summary>
        public cKnownLocations(string pSearch, string pLocationType, bool pMatchAnywhere)
        {
            foreach (cKnownLocation L in cGeneralFunctions.Locations)
            {
                // pLocationType is a string of accepted type codes tested with IndexOf, so "LA"
                // accepts items of type "L" or "A". An item whose LocationType is empty is always
                // accepted, because IndexOf("") returns 0.
                if (pLocationType.IndexOf(L.LocationType) > -1)
                {
                    // The search compares Description, City, ICAO code and IATA code after
                    // ToUpper, so case is ignored. With pMatchAnywhere the text may occur
                    // anywhere: "lon" matches both "London" and "Barcelona". Without it the text
                    // must start the field, so only "London" matches.
                    if (pMatchAnywhere)
                    {
                        if (L.Description.ToUpper().IndexOf(pSearch.ToUpper()) > -1 || L.City.ToUpper().IndexOf(pSearch.ToUpper()) > -1 || L.ICAOCode.ToUpper().IndexOf(pSearch.ToUpper()) > -1 || L.IATACode.ToUpper().IndexOf(pSearch.ToUpper()) > -1)
                        {
                            Add(L);
                        }
                    }
                    else
                    {
                        if (L.Description.ToUpper().IndexOf(pSearch.ToUpper()) == 0 || L.City.ToUpper().IndexOf(pSearch.ToUpper()) == 0 || L.ICAOCode.ToUpper().IndexOf(pSearch.ToUpper()) == 0 || L.IATACode.ToUpper().IndexOf(pSearch.ToUpper()) == 0)
                        {
                            Add(L);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Downloads locations changed since the newest locally stored Loaded_Date, then updates
        /// matching list items in place or adds new ones, persisting each row as it goes. It runs
        /// only outside direct data mode. Returns false when the reply reports a timeout or a
        /// security failure, and true when the reply is null or once all rows are processed; other
        /// errors throw. pMessage and pProgress receive status text and a per-row count through
        /// cGeneralFunctions helpers.
        /// </summary>
        public bool ProcessWebservice(ref Label pMessage, ref DevExpress.XtraEditors.ProgressBarControl pProgress)
        {
            if (!Config.DirectDataMode)
            {
                DateTime myLastLoaded = cGeneralFunctions.Subscription.StartDate;

                //Update progress bar
                cGeneralFunctions.SetProgress(pProgress, 0);
                cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Refreshing location details..."));
                // The newest Loaded_Date already in the local KnownLocation table marks where the
                // download resumes. The query wraps MAX in the database helper's null fallback of
                // "0", so an empty table still returns a value for Convert.ToDateTime.
                myLastLoaded = Convert.ToDateTime(DordaViaDataAccess.DB.ExecuteScalar(string.Format("SELECT {0} AS Last_Loaded FROM KnownLocation", DordaViaDataAccess.DB.IsNull("MAX(Loaded_Date)", "0")), new SqlParameter[] { }));

                // ToLongTimeString logs only the time-of-day part of the resume point.
                cGeneralFunctions.WriteDebug("Retrieving known locations for client " + cGeneralFunctions.Subscription.ClientId + " from " + myLastLoaded.ToLongTimeString());

                //Get the list from the web service
                string sReply = ApexServices.WS.fetchKnownLocationsNewest(cGeneralFunctions.Subscription.Key, myLastLoaded, cGeneralFunctions.Subscription.ClientId);

                if (sReply != null)
                {
                    // "Security Failure" is treated as an error even without "ERROR:". A reply
                    // with "Unable to find" re-logs on and retries once. "ERROR: timeout", or any
                    // reply with "Security Failure" but no "Unable to find", returns false. Any
                    // other error text throws.
                    if (sReply.IndexOf("ERROR:") != -1 || sReply.IndexOf("Security Failure") != -1)
                    {
                        if (sReply.IndexOf("Unable to find") != -1)
                        {
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            sReply = ApexServices.WS.fetchKnownLocationsNewest(cGeneralFunctions.Subscription.Key, myLastLoaded, cGeneralFunctions.Subscription.ClientId);
                        }
                        else if (sReply.IndexOf("timeout") == -1 && sReply.IndexOf("Security Failure") == -1)
                        {
                            throw new Exception("Error in cKnownLocations.ProcessWebservice - " + sReply);
                        }
                        else
                        {
                            return false;
                        }
                    }

                    XmlDocument xDoc = new XmlDocument();
                    xDoc.LoadXml(sReply);

                    // itmCount counts processed rows and drives the progress value.
                    int itmCount = 0;
                    int valMax = Convert.ToInt32(0);
                    // The progress maximum and reset are applied only when a progress bar was
                    // passed.
                    if (pProgress != null)
                    {
                        cGeneralFunctions.SetProgressMax(pProgress, valMax);
                        cGeneralFunctions.SetProgress(pProgress, 0);

                        int J = Math.Max((pProgress.Properties.Maximum / 10), 1);
                    }

                    cKnownLocation tempLoc = null;
                    // Each row is matched to the list through the string indexer, which has three
                    // outcomes. It returns an existing item whose id, ICAO code or description
                    // equals the key. For a positive numeric key not in the list, it loads the
                    // location over _sqlConnection, marks it New and appends it. Otherwise it
                    // returns a blank cKnownLocation.
                    foreach (XmlNode xN in xDoc.DocumentElement.SelectNodes("row"))
                    {
                        tempLoc = null;
                        int newId = Convert.ToInt32(xN.Attributes["Location_ID"].Value);
                        // An empty Deleted attribute means not deleted; otherwise
                        // Convert.ToBoolean needs "True" or "False" and throws FormatException on
                        // text such as "1".
                        bool deleted = xN.Attributes["Deleted"].Value != "" && Convert.ToBoolean(xN.Attributes["Deleted"].Value);

                        cKnownLocation aircraftLoc = this[newId.ToString()];
                        // The update branch is taken only for an item that is not New and has the
                        // same id. The Id check matters because the indexer also matches on ICAO
                        // code or description. Key "123" could return an item whose ICAO code is
                        // "123" but whose Id differs; that item is left untouched and a new one is
                        // added.
                        if (aircraftLoc.State != eState.New && aircraftLoc.Id == newId)
                        {
                            tempLoc = this[newId.ToString()];
                            tempLoc.Latitude = cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Latitude"].Value);
                            tempLoc.Longitude = cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Longitude"].Value);
                            tempLoc.ICAOCode = xN.Attributes["ICAO_Code"].Value;
                            tempLoc.IATACode = xN.Attributes["IATA_Code"].Value;
                            // An empty description is stored as a single space, as in the
                            // constructors.
                            tempLoc.Description = xN.Attributes["Description"].Value == "" ? " " : xN.Attributes["Description"].Value;
                            tempLoc.Altitude = xN.Attributes["Altitude"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Altitude"].Value);
                            tempLoc.City = xN.Attributes["City"].Value;
                            tempLoc.Province = xN.Attributes["State"].Value;
                            tempLoc.Country = xN.Attributes["Country"].Value;
                            tempLoc.Comments = xN.Attributes["Comments"].Value;
                            // Unlike the constructors, an empty Location_Type is copied as an
                            // empty string instead of defaulting to "L".
                            tempLoc.LocationType = xN.Attributes["Location_Type"].Value;
                            // Loaded_Date is parsed with ConvertCultureDateTime, as in the
                            // constructors.
                            tempLoc.LoadedDate = xN.Attributes["Loaded_Date"].Value != "" ? cGeneralFunctions.ConvertCultureDateTime(xN.Attributes["Loaded_Date"].Value) : new DateTime();
                            tempLoc.PrivateLocation = xN.Attributes["Private_Location"].Value != "" && Convert.ToBoolean(xN.Attributes["Private_Location"].Value);
                            // ClientId is overwritten here, with 0 for an empty attribute.
                            tempLoc.ClientId = xN.Attributes["Client_ID"].Value == "" ? 0 : Convert.ToInt32(xN.Attributes["Client_ID"].Value);
                            tempLoc.Timezone = xN.Attributes["Timezone"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Timezone"].Value);
                            tempLoc.MaxRWLength = xN.Attributes["Max_RW_Length"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Max_RW_Length"].Value);
                            tempLoc.MaxRWWidth = xN.Attributes["Max_RW_Width"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Max_RW_Width"].Value);
                            tempLoc.AerodromeCode = xN.Attributes["Aerodrome_Code"].Value;
                            tempLoc.HelipadWidth = xN.Attributes["Helipad_Width"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Helipad_Width"].Value);
                            tempLoc.HelipadLength = xN.Attributes["Helipad_Length"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Helipad_Length"].Value);
                            tempLoc.SurfaceType = xN.Attributes["Surface_Type"].Value;
                            tempLoc.Contacts = xN.Attributes["Contacts"].Value;
                            tempLoc.CustomsHours = xN.Attributes["Customs_Hours"].Value;
                            tempLoc.CustomsPhone = xN.Attributes["Customs_Phone"].Value;
                            tempLoc.CustomsFax = xN.Attributes["Customs_Fax"].Value;
                            tempLoc.ImmigrationHours = xN.Attributes["Immigration_Hours"].Value;
                            tempLoc.ImmigrationPhone = xN.Attributes["Immigration_Phone"].Value;
                            tempLoc.ImmigrationFax = xN.Attributes["Immigration_Fax"].Value;
                            // A deleted row keeps its item in the list with state Deleted and
                            // hands it to Persist(false). Clean marks the fields as matching the
                            // server.
                            tempLoc.State = deleted ? eState.Deleted : eState.Clean;
                            // Persist is called per row as soon as the item is updated, so rows
                            // handled before a later row throws are already persisted.
                            tempLoc.Persist(false);
                        }
                        else
                        {
                            // A copy the indexer has just fetched and added is replaced by the one
                            // added below.
                            if (aircraftLoc.Id == newId) Remove(aircraftLoc);
                            // A deleted row that was not already in the list is dropped without
                            // adding or persisting anything.
                            if (!deleted)
                            {
                                // The assignment inside Add both appends the new item and keeps it
                                // in tempLoc for the Persist call. The item starts in state New.
                                Add(tempLoc = new cKnownLocation(
                                    newId,
                                    cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Latitude"].Value),
                                    cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Longitude"].Value),
                                    xN.Attributes["ICAO_Code"].Value,
                                    xN.Attributes["IATA_Code"].Value,
                                    xN.Attributes["Description"].Value == "" ? " " : xN.Attributes["Description"].Value,
                                    xN.Attributes["Altitude"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Altitude"].Value),
                                    xN.Attributes["City"].Value,
                                    xN.Attributes["State"].Value,
                                    xN.Attributes["Country"].Value,
                                    xN.Attributes["Comments"].Value,
                                    xN.Attributes["Location_Type"].Value,
                                    xN.Attributes["Loaded_Date"].Value != "" ? cGeneralFunctions.ConvertCultureDateTime(xN.Attributes["Loaded_Date"].Value) : new DateTime(),
                                    xN.Attributes["Private_Location"].Value != "" && Convert.ToBoolean(xN.Attributes["Private_Location"].Value),
                                    xN.Attributes["Client_ID"].Value == "" ? 0 : Convert.ToInt32(xN.Attributes["Client_ID"].Value),
                                    xN.Attributes["Timezone"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Timezone"].Value),
                                    xN.Attributes["Max_RW_Length"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Max_RW_Length"].Value),
                                    xN.Attributes["Max_RW_Width"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Max_RW_Width"].Value),
                                    xN.Attributes["Aerodrome_Code"].Value,
                                    xN.Attributes["Helipad_Width"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Helipad_Width"].Value),
                                    xN.Attributes["Helipad_Length"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Helipad_Length"].Value),
                                    xN.Attributes["Surface_Type"].Value,
                                    xN.Attributes["Contacts"].Value,
                                    xN.Attributes["Customs_Hours"].Value,
                                    xN.Attributes["Customs_Phone"].Value,
                                    xN.Attributes["Customs_Fax"].Value,
                                    xN.Attributes["Immigration_Hours"].Value,
                                    xN.Attributes["Immigration_Phone"].Value,
                                    xN.Attributes["Immigration_Fax"].Value,
                                    "",
                                    eState.New));

                                // New items are persisted straight away with pUpdateServer false.
                                tempLoc.Persist(false);
                            }
                        }

                        //Increment progress bar...
                        cGeneralFunctions.SetProgress(pProgress, itmCount + 1);
                        // The progress value is set before the increment, so after n rows it reads
                        // n.
                        itmCount++;
                    }

                    //Update progress bar
                    cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Saving location details..."));

                    return true;
                }
                else
                {
                    // A null reply is treated as success with nothing to process.
                    return true;
                }
            }
            else
            {
                // This method serves only the SQL-backed mode; calling it in direct data mode
                // throws.
                throw new Exception("Call to cKnownLocations.ProcessWebservice in DirectData mode.");
            }
        }

        /// <summary>
        /// Synchronise again with all records held on the server, updating
        /// them locally. New records are created if necessary.
        /// </summary>
        public void ReSync()
        {
            //Get the list from the web service
            DateTime mySince = new DateTime(2000, 1, 1);
            // A fixed early start point asks fetchKnownLocationsNew for the full record set rather
            // than recent changes. Unlike ProcessWebservice, this method does not check direct
            // data mode.
            string sReply = ApexServices.WS.fetchKnownLocationsNew(cGeneralFunctions.Subscription.Key, mySince, cGeneralFunctions.Subscription.ClientId);
            if (sReply != null)
            {
                // Errors are sorted as in ProcessWebservice, except that a timeout or security
                // failure returns without a value instead of false.
                if (sReply.IndexOf("ERROR:") != -1 || sReply.IndexOf("Security Failure") != -1)
                {
                    if (sReply.IndexOf("Unable to find") != -1)
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        sReply = ApexServices.WS.fetchKnownLocationsNew(cGeneralFunctions.Subscription.Key, mySince, cGeneralFunctions.Subscription.ClientId);
                    }
                    else if (sReply.IndexOf("timeout") == -1 && sReply.IndexOf("Security Failure") == -1)
                    {
                        throw new Exception("Error in cKnownLocations.ProcessWebservice - " + sReply);
                    }
                    else
                    {
                        return;
                    }
                }

                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(sReply);

                //Loop through the list of downloaded locations updating them all locally.
                //New records are created if necessary.

                cKnownLocation tempLoc = null;
                // Rows are processed one at a time in reply order, and Persist is called on each
                // before the next row is read.
                foreach (XmlNode xN in xDoc.DocumentElement.SelectNodes("row"))
                {
                    tempLoc = null;
                    int newId = Convert.ToInt32(xN.Attributes["Location_ID"].Value);
                    bool deleted = xN.Attributes["Deleted"].Value != "" && Convert.ToBoolean(xN.Attributes["Deleted"].Value);

                    // Unlike ProcessWebservice, there is no state check. An item the indexer has
                    // just loaded and appended as New also takes this branch, gets the XML values
                    // and ends Clean or Deleted. The second indexer call finds the same item,
                    // since the first call left it in the list.
                    if (this[newId.ToString()].Id == newId)
                    {
                        tempLoc = this[newId.ToString()];
                        tempLoc.Latitude = cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Latitude"].Value);
                        tempLoc.Longitude = cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Longitude"].Value);
                        tempLoc.ICAOCode = xN.Attributes["ICAO_Code"].Value;
                        tempLoc.IATACode = xN.Attributes["IATA_Code"].Value;
                        tempLoc.Description = xN.Attributes["Description"].Value == "" ? " " : xN.Attributes["Description"].Value;
                        tempLoc.Altitude = xN.Attributes["Altitude"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Altitude"].Value);
                        tempLoc.City = xN.Attributes["City"].Value;
                        tempLoc.Province = xN.Attributes["State"].Value;
                        tempLoc.Country = xN.Attributes["Country"].Value;
                        tempLoc.Comments = xN.Attributes["Comments"].Value;
                        tempLoc.LocationType = xN.Attributes["Location_Type"].Value;
                        tempLoc.LoadedDate = xN.Attributes["Loaded_Date"].Value != "" ? cGeneralFunctions.ConvertCultureDateTime(xN.Attributes["Loaded_Date"].Value) : new DateTime();
                        tempLoc.PrivateLocation = xN.Attributes["Private_Location"].Value != "" && Convert.ToBoolean(xN.Attributes["Private_Location"].Value);
                        // ClientId is not assigned in this branch, so an existing item keeps
                        // whatever ClientId it had.
                        tempLoc.Timezone = xN.Attributes["Timezone"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Timezone"].Value);
                        tempLoc.MaxRWLength = xN.Attributes["Max_RW_Length"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Max_RW_Length"].Value);
                        tempLoc.MaxRWWidth = xN.Attributes["Max_RW_Width"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Max_RW_Width"].Value);
                        tempLoc.AerodromeCode = xN.Attributes["Aerodrome_Code"].Value;
                        tempLoc.HelipadWidth = xN.Attributes["Helipad_Width"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Helipad_Width"].Value);
                        tempLoc.HelipadLength = xN.Attributes["Helipad_Length"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Helipad_Length"].Value);
                        tempLoc.SurfaceType = xN.Attributes["Surface_Type"].Value;
                        tempLoc.Contacts = xN.Attributes["Contacts"].Value;
                        tempLoc.CustomsHours = xN.Attributes["Customs_Hours"].Value;
                        tempLoc.CustomsPhone = xN.Attributes["Customs_Phone"].Value;
                        tempLoc.CustomsFax = xN.Attributes["Customs_Fax"].Value;
                        tempLoc.ImmigrationHours = xN.Attributes["Immigration_Hours"].Value;
                        tempLoc.ImmigrationPhone = xN.Attributes["Immigration_Phone"].Value;
                        tempLoc.ImmigrationFax = xN.Attributes["Immigration_Fax"].Value;
                        // Deleted rows stay in the list marked Deleted, and Persist decides what
                        // that means for storage.
                        tempLoc.State = deleted ? eState.Deleted : eState.Clean;
                        tempLoc.Persist(false);
                    }
                    else
                    {
                        // Deleted rows that were not found are skipped.
                        if (!deleted)
                        {
                            // New items built here take Client_ID -2 when the attribute is empty,
                            // where ProcessWebservice uses 0.
                            Add(tempLoc = new cKnownLocation(
                                newId,
                                cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Latitude"].Value),
                                cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Longitude"].Value),
                                xN.Attributes["ICAO_Code"].Value,
                                xN.Attributes["IATA_Code"].Value,
                                xN.Attributes["Description"].Value == "" ? " " : xN.Attributes["Description"].Value,
                                xN.Attributes["Altitude"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Altitude"].Value),
                                xN.Attributes["City"].Value,
                                xN.Attributes["State"].Value,
                                xN.Attributes["Country"].Value,
                                xN.Attributes["Comments"].Value,
                                xN.Attributes["Location_Type"].Value,
                                xN.Attributes["Loaded_Date"].Value != "" ? cGeneralFunctions.ConvertCultureDateTime(xN.Attributes["Loaded_Date"].Value) : new DateTime(),
                                xN.Attributes["Private_Location"].Value != "" && Convert.ToBoolean(xN.Attributes["Private_Location"].Value),
                                xN.Attributes["Client_ID"].Value == "" ? -2 : Convert.ToInt32(xN.Attributes["Client_ID"].Value),
                                xN.Attributes["Timezone"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Timezone"].Value),
                                xN.Attributes["Max_RW_Length"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Max_RW_Length"].Value),
                                xN.Attributes["Max_RW_Width"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Max_RW_Width"].Value),
                                xN.Attributes["Aerodrome_Code"].Value,
                                xN.Attributes["Helipad_Width"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Helipad_Width"].Value),
                                xN.Attributes["Helipad_Length"].Value == "" ? 0.0f : cGeneralFunctions.ConvertCultureSingle(xN.Attributes["Helipad_Length"].Value),
                                xN.Attributes["Surface_Type"].Value,
                                xN.Attributes["Contacts"].Value,
                                xN.Attributes["Customs_Hours"].Value,
                                xN.Attributes["Customs_Phone"].Value,
                                xN.Attributes["Customs_Fax"].Value,
                                xN.Attributes["Immigration_Hours"].Value,
                                xN.Attributes["Immigration_Phone"].Value,
                                xN.Attributes["Immigration_Fax"].Value,
                                "",
                                eState.New));

                            // The new item is persisted immediately with state New.
                            tempLoc.Persist(false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one item reports changes; an empty list returns false.
        /// </summary>
        public bool HasChanges()
        {
            // Returns true if there are changes to any of the targets
            for (int i = 0; i < Count; i++)
            {
                if (((DordaVia.cKnownLocation)this[i]).HasChanges()) return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a cKnownLocations collection that matches the given search.
        /// pLong = Longitude
        /// pLat = Latitude
        /// pProximity = Maximum distance
        /// pTypes = Location types
        /// </summary>
        public cKnownLocations Match(float pLong, float pLat, float pProximity, string pTypes)
        {
            // The results share item objects with this list. The result list has an empty
            // connection, so its indexer cannot load missing ids.
            cKnownLocations newLocList = new cKnownLocations("");
            float tempProx = 0;

            foreach (cKnownLocation l in this)
            {
                // The type filter works as in the search constructor: pTypes lists accepted codes,
                // and an empty LocationType always passes.
                if (pTypes.IndexOf(l.LocationType) > -1)
                {
                    // Distance is plain Euclidean distance on latitude and longitude in coordinate
                    // units. An item at latitude 10, longitude 20 against pLat 13, pLong 24 gives
                    // sqrt(3² + 4²) = 5. It is kept for pProximity 6 but not for 5, since the test
                    // is strictly less than.
                    tempProx = (Convert.ToSingle(Math.Sqrt(Math.Pow((l.Latitude - pLat), 2) + Math.Pow((l.Longitude - pLong), 2))));
                    if (tempProx < pProximity)
                    {
                        newLocList.Add(l);
                    }
                }
            }

            return newLocList;
        }

        /// <summary>
        /// Returns a cKnownLocation for the first location that matches the
        /// description.
        /// </summary>
        public cKnownLocation Match(string pName)
        {
            // null is returned when nothing matches.
            cKnownLocation myLoc = null;

            foreach (cKnownLocation l in this)
            {
                // The comparison ignores case and accepts equality or either string containing the
                // other, taking the first hit in list order. "Heathrow Airport" matches an item
                // described "Heathrow". Because empty descriptions are stored as a single space,
                // any pName containing a space matches such an item, and an empty pName matches
                // the first item.
                if (l.Description.ToUpper() == pName.ToUpper() || l.Description.ToUpper().IndexOf(pName.ToUpper()) > -1 || pName.ToUpper().IndexOf(l.Description.ToUpper()) > -1)
                {
                    myLoc = l;
                    break;
                }
            }

            return myLoc;
        }

        /// <summary>
        /// Copies the same reference latitude and longitude onto every item; an empty list is left
        /// unchanged.
        /// </summary>
        public void SetReference(Single pLatitude, Single pLongitude)
        {
            foreach (cKnownLocation l in this)
            {
                l.ReferenceLatitude = pLatitude;
                l.ReferenceLongitude = pLongitude;
            }
        }


        /// <summary>
        /// Returns a location inside a square window of pProximity on each axis around the point,
        /// skipping type "S" items unless pInclShipping is set. When none qualifies, a blank
        /// cKnownLocation is returned rather than null.
        /// </summary>
        public cKnownLocation this[float pLong, float pLat, float pProximity, bool pInclShipping]
        {
            get
            {
                int I = 0;
                // J starts at Count as a marker for no candidate yet. The first item inside the
                // window is taken through the J == Count test before closeLat and closeLong are
                // compared.
                int J = Count;
                double closeLat = 180;
                double closeLong = 360;

                for (I = 0; I < Count; I++)
                {
                    if (((cKnownLocation)this[I]).LocationType != "S" || pInclShipping)
                    {
                        if (Math.Abs(((cKnownLocation)this[I]).Latitude - pLat) < pProximity && Math.Abs(((cKnownLocation)this[I]).Longitude - pLong) < pProximity)
                        {
                            // A later candidate replaces the current one only when it is no
                            // farther on both axes, so this is not a least-straight-line-distance
                            // pick. With a current best at differences (0.1, 0.5), a candidate at
                            // (0.2, 0.1) is not taken. Ties go to the later item.
                            if (J == Count || Math.Abs(((cKnownLocation)this[I]).Latitude - pLat) <= closeLat && Math.Abs(((cKnownLocation)this[I]).Longitude - pLong) <= closeLong)
                            {
                                closeLat = Math.Abs(((cKnownLocation)this[I]).Latitude - pLat);
                                closeLong = Math.Abs(((cKnownLocation)this[I]).Longitude - pLong);
                                J = I;
                            }
                        }
                    }
                }

                if (J < I)
                {
                    return (cKnownLocation)this[J];
                }
                else
                {
                    // Each failed lookup builds a separate blank object, which is not added to the
                    // list.
                    return new DordaVia.cKnownLocation();

                }
            }
        }



        /// <summary>
        /// Looks up by exact, case-sensitive match on the Id as text, the ICAO code or the
        /// Description, returning the first hit in list order.
        /// </summary>
        public cKnownLocation this[string itemKey]
        {
            get
            {
                int I;

                for (I = 0; I < Count; I++)
                {
                    if (((cKnownLocation)this[I]).Id.ToString() == itemKey || ((cKnownLocation)this[I]).ICAOCode == itemKey || ((cKnownLocation)this[I]).Description == itemKey)
                    {
                        return (cKnownLocation)this[I];
                    }
                }


                // if we can't find it, try to retrieve it.
                if (cGeneralFunctions.IsNumeric(itemKey) && Convert.ToInt32(itemKey) > 0)
                {
                    // For a positive numeric key not in the list, a location is built from the id
                    // and _sqlConnection, marked New and appended. Later lookups of that id then
                    // find it in the list instead of loading it again.
                    cKnownLocation newKL = new cKnownLocation(Convert.ToInt32(itemKey), _sqlConnection);
                    if (newKL != null)
                    {
                        newKL.State = eState.New;
                        Add(newKL);

                        return newKL;
                    }
                }

                // A non-numeric, zero or negative key that is not found returns a blank
                // cKnownLocation and adds nothing. Callers tell "not found" by comparing the
                // returned Id with the key.
                return new cKnownLocation();
            }
        }


        //Persist all the known locations
        public void Persist(bool pUpdateServer)
        {
            // Persists every item in list order with the same flag; an exception from one item
            // stops the rest.
            foreach (cKnownLocation kl in this)
            {
                kl.Persist(pUpdateServer);
            }
        }



        #region IBindingList Members

        /// <summary>
        /// The binding list reports edit, add and remove as allowed and claims change notification,
        /// but offers no searching or sorting. Binders should therefore not call the sort, index
        /// and find members below, which throw NotSupportedException.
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
        /// Public event with explicit accessors that store handlers in onListChanged.
        /// </summary>
        public event ListChangedEventHandler ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>
        /// A grid's new-row action appends a blank cKnownLocation and returns it for the grid to
        /// fill in; the item is not persisted here.
        /// </summary>
        object IBindingList.AddNew()
        {
            cKnownLocation newLoc = new cKnownLocation();
            this.Add(newLoc);
            return newLoc;
        }

        /// <summary>
        /// Throws, consistent with SupportsSorting returning false.
        /// </summary>
        bool IBindingList.IsSorted
        {
            get { throw new NotSupportedException(); }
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

        /// <summary>
        /// Throws, consistent with SupportsSearching returning false.
        /// </summary>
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

        #region IRelationList Members

        /// <summary>
        /// No detail relations are exposed: RelationCount is 0, GetDetailList returns null and
        /// every master row reports empty. DevExpress grids therefore show the list flat, without
        /// master-detail expansion.
        /// </summary>
        string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        int DevExpress.Data.IRelationList.RelationCount
        {
            get { return 0; }
        }

        System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }
        #endregion
    }
}
