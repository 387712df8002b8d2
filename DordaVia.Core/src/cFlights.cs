/*
 * Holds the flights of one aircraft as a bindable list, and moves flight records between SQL, a
 * web service and cFlight objects. The detailed constructor fills the list for an aircraft and
 * time window from one of three sources: a stored procedure on a supplied connection, an inline
 * query on the shared DordaViaDataAccess.DB, or, when Config.DirectDataMode is set, an XML reply
 * from the web service. ProcessWebservice works the other way. It reads a local sync point (a date
 * plus a flight ID), asks the service for newer records across the whole fleet, and persists each
 * record without adding it to this list. FindFlight, the string indexer, Persist and HasChanges
 * act on whatever the list currently holds. The IBindingList and IRelationList members let grid
 * controls bind to it without sorting, searching or detail relations.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.Resources;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Data.SqlClient;

namespace DordaVia
{
    /// <summary>
    /// Summary description for cFlights.
    /// </summary>
    [Serializable()]
    public class cFlights : ArrayList, IBindingList, IRelationList
    {
        /// <summary>
        /// Backing delegate for the ListChanged event; handlers are attached and removed only
        /// through that event's accessors.
        /// </summary>
        private ListChangedEventHandler onListChanged;
       /// <summary>
       /// Aircraft given to the detailed constructor and returned by Parent; it stays null for
       /// lists made with the parameterless constructor.
       /// </summary>
       private cAircraft _parent;

        /// <summary>
        /// Leaves the list empty and Parent null.
        /// </summary>
        public cFlights()
        {
            // EMPTY PLACEHOLDER
        }

        /// <summary>
        /// Constructor function for flights collection based upon which aircraft
        /// and what time period.
        /// </summary>
        /// <param name="pAircraft">Aircraft object</param>
        /// <param name="pStart">Start of time period</param>
        /// <param name="pEnd">End of time period</param>
        /// <param name="pSQLConnection">Optional SQL Connection if running through the Windows Service</param>
        public cFlights(cAircraft pAircraft, DateTime pStart, DateTime pEnd, String pSQLConnection)
        {
            // Any failure below, such as a database error, a bad conversion or malformed XML, is
            // rethrown as a single exception that names the aircraft and date window.
            try
            {
                // Set before any loading, so Parent is already set when the web service path
                // returns early on a timeout.
                _parent = pAircraft;

                // DirectDataMode selects the web service branch; otherwise rows come from SQL.
                if (!Config.DirectDataMode)
                {
                    DataSet lDataSet = null;

                    // A non-empty connection string runs the stored procedure pFlight_AircraftID
                    // on that connection, and an empty string falls back to the shared
                    // DordaViaDataAccess.DB. A null string is not equal to "" and so also takes
                    // this branch.
                    if (pSQLConnection != "")
                    {
                        SqlDataAccess lDB = new SqlDataAccess(pSQLConnection);

                        // Both queries name their result table "Flights", which the lookup below
                        // depends on. The stored procedure gets the same three parameters as the
                        // inline query.
                        lDataSet = lDB.ExecuteSpDataSet("Flights",
                            "pFlight_AircraftID", new SqlParameter("@AircraftID", pAircraft.AircraftId), new SqlParameter("@StartDate", pStart), new SqlParameter("@EndDate", pEnd));
                    }
                    else
                    {
                        // SQL BETWEEN is inclusive at both ends, so a flight whose Power_Start
                        // equals pStart or pEnd is included. Rows come back ordered by
                        // Power_Start, so on this path the list is in start-time order.
                        lDataSet = DordaViaDataAccess.DB.ExecuteDataSet("Flights",
                            "SELECT * FROM FlightFolio WHERE Aircraft_ID = @AircraftID AND Power_Start between @StartDate AND @EndDate ORDER BY Power_Start", new SqlParameter("@AircraftID", pAircraft.AircraftId), new SqlParameter("@StartDate", pStart), new SqlParameter("@EndDate", pEnd));
                    }

                    // Reused for every row; the try below sets it again on each pass.
                    Boolean lDeleted = false;

                    // The table is looked up by name. If the dataset has no "Flights" table this
                    // is null, the Rows access throws, and the outer catch wraps the error.
                    DataTable lFlights = lDataSet.Tables["Flights"];

                    // POPULATE THE FLIGHTS COLLECTION
                    if (lFlights.Rows.Count != 0)
                    {
                        // One cFlight is added per row, in the order the query returned them.
                        for (int i = 0; i < lFlights.Rows.Count; i++)
                        {
                            DataRow lR = lFlights.Rows[i];

                            // Deleted is read defensively: a missing column, DBNull or an
                            // unconvertible value all give false instead of stopping the load.
                            try
                            {
                                lDeleted = Convert.ToBoolean(lR["Deleted"]);
                            }
                            catch
                            {
                                lDeleted = false;
                            }

                            // Each row becomes a cFlight in state Clean. Nulls are mapped per
                            // column. Text becomes "", and Registration falls back to the
                            // aircraft's own registration. Optional event times and the Pilot_
                            // times become new DateTime(), that is DateTime.MinValue. Cycle counts
                            // become 0, and each *_Calc flag becomes true. Flight_Date,
                            // Generated_Date, Last_Updated, Power_Start, Power_End, Has_Log_Data
                            // and GPS_Distance go straight to their converters, and the Pilot_
                            // times use Convert.ToDateTime instead of ConvertCultureDateTime.
                            Add(new cFlight(
                                "",
                                Convert.ToInt32(lR["Flight_ID"]),
                                pAircraft,
                                (lR["Registration"] == System.DBNull.Value ? pAircraft.Registration : lR["Registration"].ToString()),

                                cGeneralFunctions.ConvertCultureDateTime(lR["Flight_Date"]),
                                cGeneralFunctions.ConvertCultureDateTime(lR["Generated_Date"]),
                                cGeneralFunctions.ConvertCultureDateTime(lR["Last_Updated"]),

                                lDeleted,
                                Convert.ToBoolean(lR["Has_Log_Data"]),
                                (lR["Flight_Type"] == System.DBNull.Value ? "" : lR["Flight_Type"].ToString()),
                                (lR["Reference_Number"] == System.DBNull.Value ? "" : lR["Reference_Number"].ToString()),
                                (lR["Captain"] == System.DBNull.Value ? "" : lR["Captain"].ToString()),
                                (lR["First_Officer"] == System.DBNull.Value ? "" : lR["First_Officer"].ToString()),
                                (lR["Cabin_Crew"] == System.DBNull.Value ? "" : lR["Cabin_Crew"].ToString()),
                                (lR["Passengers"] == System.DBNull.Value ? "" : lR["Passengers"].ToString()),
                                (lR["Cargo"] == System.DBNull.Value ? "" : lR["Cargo"].ToString()),
                                (lR["Starting_Fuel"] == System.DBNull.Value ? "" : lR["Starting_Fuel"].ToString()),
                                (lR["Fuel_Uplift"] == System.DBNull.Value ? "" : lR["Fuel_Uplift"].ToString()),
                                (lR["Uplift_Location"] == System.DBNull.Value ? "" : lR["Uplift_Location"].ToString()),
                                (lR["Receipt_Number"] == System.DBNull.Value ? "" : lR["Receipt_Number"].ToString()),
                                (lR["Price"] == System.DBNull.Value ? "" : lR["Price"].ToString()),
                                (lR["Ending_Fuel"] == System.DBNull.Value ? "" : lR["Ending_Fuel"].ToString()),
                                (lR["Aircraft_Use_Code"] == System.DBNull.Value ? "" : lR["Aircraft_Use_Code"].ToString()),
                                (lR["Flight_Report"] == System.DBNull.Value ? "" : lR["Flight_Report"].ToString()),
                                (lR["Defects_Report"] == System.DBNull.Value ? "" : lR["Defects_Report"].ToString()),
                                cGeneralFunctions.ConvertCultureDateTime(lR["Power_Start"]),
                                lR["Doors_Closed"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lR["Doors_Closed"]) : new DateTime(),
                                lR["Engine_On"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lR["Engine_On"]) : new DateTime(),
                                lR["Block_Start"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lR["Block_Start"]) : new DateTime(),
                                lR["Takeoff"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lR["Takeoff"]) : new DateTime(),
                                lR["Landing"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lR["Landing"]) : new DateTime(),
                                lR["Block_End"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lR["Block_End"]) : new DateTime(),
                                lR["Engine_Off"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lR["Engine_Off"]) : new DateTime(),
                                lR["Doors_Opened"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lR["Doors_Opened"]) : new DateTime(),
                                cGeneralFunctions.ConvertCultureDateTime(lR["Power_End"]),
                                cGeneralFunctions.ConvertCultureSingle(lR["GPS_Distance"]),
                                (lR["Start_Location"] == System.DBNull.Value ? "" : lR["Start_Location"].ToString()),
                                (lR["End_Location"] == System.DBNull.Value ? "" : lR["End_Location"].ToString()),
                                (lR["Airframe_Cycles"] == System.DBNull.Value ? 0 : Convert.ToInt32(lR["Airframe_Cycles"])),
                                (lR["Engine_Cycles"] == System.DBNull.Value ? 0 : Convert.ToInt32(lR["Engine_Cycles"])),
                                lR["Power_Start_Calc"] == System.DBNull.Value || Convert.ToBoolean(lR["Power_Start_Calc"]),
                                lR["Doors_Closed_Calc"] == System.DBNull.Value || Convert.ToBoolean(lR["Doors_Closed_Calc"]),
                                lR["Engine_On_Calc"] == System.DBNull.Value || Convert.ToBoolean(lR["Engine_On_Calc"]),
                                lR["Block_Start_Calc"] == System.DBNull.Value || Convert.ToBoolean(lR["Block_Start_Calc"]),
                                lR["Takeoff_Calc"] == System.DBNull.Value || Convert.ToBoolean(lR["Takeoff_Calc"]),
                                lR["Landing_Calc"] == System.DBNull.Value || Convert.ToBoolean(lR["Landing_Calc"]),
                                lR["Block_End_Calc"] == System.DBNull.Value || Convert.ToBoolean(lR["Block_End_Calc"]),
                                lR["Engine_Off_Calc"] == System.DBNull.Value || Convert.ToBoolean(lR["Engine_Off_Calc"]),
                                lR["Doors_Opened_Calc"] == System.DBNull.Value || Convert.ToBoolean(lR["Doors_Opened_Calc"]),
                                lR["Power_End_Calc"] == System.DBNull.Value || Convert.ToBoolean(lR["Power_End_Calc"]),
                                lR["Pilot_Block_Start"] != System.DBNull.Value ? Convert.ToDateTime(lR["Pilot_Block_Start"]) : new DateTime(),
                                lR["Pilot_Takeoff"] != System.DBNull.Value ? Convert.ToDateTime(lR["Pilot_Takeoff"]) : new DateTime(),
                                lR["Pilot_Landing"] != System.DBNull.Value ? Convert.ToDateTime(lR["Pilot_Landing"]) : new DateTime(),
                                lR["Pilot_Block_End"] != System.DBNull.Value ? Convert.ToDateTime(lR["Pilot_Block_End"]) : new DateTime(),
                                
                                eState.Clean));
                        }
                    }
                }
                else
                {
                    // [ApexServices.AutoWebService] WEB SERVICE
                    string lList = ApexServices.WS.directFlights(
                        cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, pStart, pEnd);

                    // A null reply adds nothing: the list stays empty and no error is raised.
                    if (lList != null)
                    {
                        // Error replies are recognised by the text "ERROR:" anywhere in the
                        // string, then sorted by further substrings.
                        if (lList.IndexOf("ERROR:") != -1)
                        {
                            // "Unable to find" is handled as a lost session: log on again with the
                            // subscription's id, key token and phrase, then repeat the request.
                            if (lList.IndexOf("Unable to find") != -1)
                            {
                                // NOT LOGGED ON SO DO SO THEN TRY AGAIN
                                ApexServices.WS.maintLoggedOnEncrypted(
                                    cGeneralFunctions.Subscription.Id,
                                    cGeneralFunctions.Subscription.Key.Token,
                                    cGeneralFunctions.Subscription.Phrase,
                                    false);

                                // Retried only once, and this second reply goes straight to the
                                // XML parser without the "ERROR:" check.
                                lList = ApexServices.WS.directFlights(
                                    cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, pStart, pEnd);
                            }
                            else if (lList.IndexOf("timeout") != -1)
                            {
                                // A timeout ends the constructor quietly, with Parent set and the
                                // list empty.
                                return;
                            }
                            else
                            {
                                // Any other error is thrown with the aircraft ID and the raw
                                // reply, and the outer catch then wraps it again.
                                throw new System.Exception("Error in cFlights constructor - [" + pAircraft.AircraftId.ToString() + "] - " + lList);
                            }
                        }

                        // PARSE XML INTO FLIGHT LIST AND RETURN BACK TO THIS INSTANCE
                        XmlDocument doc = new XmlDocument();
                        // The reply must be an XML document whose root holds row elements, with
                        // each flight's fields carried as attributes named like the SQL columns.
                        doc.LoadXml(lList);

                        // SelectNodes("row") matches only direct children of the root; a root with
                        // no rows leaves the list empty.
                        foreach (XmlNode item in doc.DocumentElement.SelectNodes("row"))
                        {
                            // On this path every attribute must be present, because a missing one
                            // makes Attributes[...] null and .Value throws. Empty strings stand in
                            // for DBNull on the optional times, cycle counts and *_Calc flags, and
                            // an empty flag means true. Deleted is fixed at false, Registration
                            // has no fallback, and items are added in state Clean.
                            this.Add(new cFlight(
                                        "", 
                                        Convert.ToInt32(item.Attributes["Flight_ID"].Value),
                                        pAircraft,

                                        item.Attributes["Registration"].Value,
                                        cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Flight_Date"].Value), 
                                        cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Generated_Date"].Value), 
                                        cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Last_Updated"].Value),
                                        false, 
                                        
                                        Convert.ToBoolean(item.Attributes["Has_Log_Data"].Value), 
                                        item.Attributes["Flight_Type"].Value, 
                                        item.Attributes["Reference_Number"].Value, 
                                        item.Attributes["Captain"].Value, 
                                        item.Attributes["First_Officer"].Value, 
                                        item.Attributes["Cabin_Crew"].Value, 
                                        item.Attributes["Passengers"].Value, 
                                        item.Attributes["Cargo"].Value, 
                                        item.Attributes["Starting_Fuel"].Value, 
                                        item.Attributes["Fuel_Uplift"].Value, 
                                        item.Attributes["Uplift_Location"].Value, 
                                        item.Attributes["Receipt_Number"].Value, 
                                        item.Attributes["Price"].Value, 
                                        item.Attributes["Ending_Fuel"].Value, 
                                        item.Attributes["Aircraft_Use_Code"].Value, 
                                        item.Attributes["Flight_Report"].Value, 
                                        item.Attributes["Defects_Report"].Value, 
                                        cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Power_Start"].Value),
                                        (item.Attributes["Doors_Closed"].Value      == "" ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Doors_Closed"].Value)),
                                        (item.Attributes["Engine_On"].Value         == "" ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Engine_On"].Value)),
                                        (item.Attributes["Block_Start"].Value       == "" ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Block_Start"].Value)),
                                        (item.Attributes["Takeoff"].Value           == "" ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Takeoff"].Value)),
                                        (item.Attributes["Landing"].Value           == "" ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Landing"].Value)),
                                        (item.Attributes["Block_End"].Value         == "" ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Block_End"].Value)),
                                        (item.Attributes["Engine_Off"].Value        == "" ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Engine_Off"].Value)),
                                        (item.Attributes["Doors_Opened"].Value      == "" ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Doors_Opened"].Value)), 
                                        cGeneralFunctions.ConvertCultureDateTime(item.Attributes["Power_End"].Value), 
                                        cGeneralFunctions.ConvertCultureSingle(item.Attributes["GPS_Distance"].Value), 
                                        item.Attributes["Start_Location"].Value, 
                                        item.Attributes["End_Location"].Value, 
                                        (item.Attributes["Airframe_Cycles"].Value == "" ? 0 : Convert.ToInt32(item.Attributes["Airframe_Cycles"].Value)), 
                                        (item.Attributes["Engine_Cycles"].Value == "" ? 0 : Convert.ToInt32(item.Attributes["Engine_Cycles"].Value)), 
                                        item.Attributes["Power_Start_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Power_Start_Calc"].Value),
                                        item.Attributes["Doors_Closed_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Doors_Closed_Calc"].Value),
                                        item.Attributes["Engine_On_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Engine_On_Calc"].Value),
                                        item.Attributes["Block_Start_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Block_Start_Calc"].Value),
                                        item.Attributes["Takeoff_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Takeoff_Calc"].Value),
                                        item.Attributes["Landing_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Landing_Calc"].Value),
                                        item.Attributes["Block_End_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Block_End_Calc"].Value),
                                        item.Attributes["Engine_Off_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Engine_Off_Calc"].Value),
                                        item.Attributes["Doors_Opened_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Doors_Opened_Calc"].Value),
                                        item.Attributes["Power_End_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Power_End_Calc"].Value),
                                        (item.Attributes["Pilot_Block_Start"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Pilot_Block_Start"].Value)),
                                        (item.Attributes["Pilot_Takeoff"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Pilot_Takeoff"].Value)),
                                        (item.Attributes["Pilot_Landing"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Pilot_Landing"].Value)),
                                        (item.Attributes["Pilot_Block_End"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Pilot_Block_End"].Value)), 
                                        eState.Clean));
                        }
                    }
                }

            }
            catch (Exception lE)
            {
                // The message formats the date window with DateTime.ToString in the current
                // culture, and the original exception is kept as InnerException.
                throw new System.Exception("Exception in cFlights constructor for aircraft " + pAircraft.AircraftId.ToString() + " between " + pStart.ToString() + " and " + pEnd.ToString(), lE);
            }
        }

        /// <summary>
        /// Returns the flight whose TakeoffObj and LandingObj are both strictly within 60 minutes
        /// of the given departure and arrival, or null if none qualify. The first match is kept,
        /// and a later one replaces it only when it is closer on both times, so list order can
        /// decide. Example with departure 10:00 and arrival 12:00: if 10:10/12:30 comes first it is
        /// kept over a later 10:20/12:05, and the reverse order keeps 10:20/12:05.
        /// </summary>
        public cFlight FindFlight(DateTime pActualDeparture, DateTime pActualArrival)
        {
            // FIND BY HOURS APART + WHATERVER CLOSEST MIN APART
            cFlight lFoundFlight = null;

            foreach (cFlight lFlight in this)
            {
                // TotalMinutes of the absolute TimeSpan is compared, so a gap of 59.9 minutes
                // passes and exactly 60 does not.
                if ((Math.Abs((lFlight.TakeoffObj - pActualDeparture).TotalMinutes) < 60))
                {
                    if ((Math.Abs((lFlight.LandingObj - pActualArrival).TotalMinutes) < 60))
                    {
                        if (lFoundFlight != null)
                        {
                            // Both the takeoff and the landing gap must be strictly smaller. An
                            // equal gap, or a gain on only one of them, keeps the earlier match.
                            if (Math.Abs((lFlight.TakeoffObj - pActualDeparture).TotalMinutes) < Math.Abs((lFoundFlight.TakeoffObj - pActualDeparture).TotalMinutes))
                            {
                                if (Math.Abs((lFlight.LandingObj - pActualArrival).TotalMinutes) < Math.Abs((lFoundFlight.LandingObj - pActualArrival).TotalMinutes))
                                {
                                    lFoundFlight = lFlight;
                                }
                            }
                        }
                        else
                        {
                            lFoundFlight = lFlight;
                        }
                    }
                }
            }

            return lFoundFlight;
        }

        #region Properties and associated methods

        public cAircraft Parent
        {
            get { return _parent; }
        }

        #endregion

        #region Overridden ArrayList methods for the resource collection

        /// <summary>
        /// Finds the first flight whose FlightId.ToString() equals itemKey exactly, so "042" does
        /// not match ID 42. When nothing matches it returns a new cFlight with a null aircraft
        /// instead of null, so a miss cannot be detected with a null check. Inside, this[i] uses
        /// ArrayList's integer indexer.
        /// </summary>
        public new cFlight this[string itemKey]
        {
            get
            {
                for (int i = 0; i < Count; i++)
                {
                    if (((cFlight)this[i]).FlightId.ToString() == itemKey)
                        return (cFlight)this[i];
                }
                return new cFlight((cAircraft)null);
            }
        }
        #endregion

        /// <summary>
        /// Pulls flight records changed since the local sync point from the web service, persists
        /// each one, and returns the sum of the values cFlight.Persist returns. It does not add the
        /// records to this list. pRowCount goes to the service unchanged, and status and progress
        /// are shown through pMessage and pProgress. A null reply or a timeout returns 0.
        /// </summary>
        public int ProcessWebservice(ref Label pMessage, ref ProgressBarControl pProgress, int pRowCount)
        {
            // Refused with an exception before anything is read or written.
            if (Config.DirectDataMode)
            {
                throw new System.Exception("Call to cFlights.ProcessWebservice in DirectData mode.");
            }

            // Sync date. It stays new DateTime() if no source below yields a parseable date, and
            // that later makes the request use Preferences.StartDate.
            DateTime last_update = new DateTime();
            // Second half of the sync point: the highest Flight_ID stored at last_update.
            Int32 flight_id = 0;
            // Flight_ID from FlightFolioDeleted; it can raise flight_id when the deletion marker
            // is newer than last_update.
            Int32 flight_deleted = 0;
	        // Declared outside the try so the outer catch can include up to 1000 characters of the
	        // reply.
	        string lList = "";
            // Row currently being processed, kept so the outer catch can log its XML.
            XmlNode node = null;
            

            // Most recent scalar result; the inner catch logs it as TEST.
            object lO = null;

            try
            {
                // INIT THE PROGRESS BAR
	            cGeneralFunctions.SetProgress(pProgress, 0);
                // Resets the progress bar and shows the status text made from two resource strings
                // joined by a space.
                cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Refreshing latest aircraft flight details..."));

	            // [ApexServices.AutoWebService] WEB SERVICE		

	            string lVariableName = "0";

                // FIND THE RETURN FLIGHT DATE UPDATED > START DATE
                try
                {
                    // Records which column supplied the date, so the Flight_ID lookup below
                    // filters on that same column.
                    string lDateFieldName = "Last_Updated";

                    // Three sources are tried in order: the latest Last_Updated in FlightFolio,
                    // then the latest Power_Start, then the logged-on user's Start_Date
                    // preference. Only FlightFolio rows with Last_Updated before the server's
                    // current UTC time count.
                    lO = DordaViaDataAccess.DB.ExecuteScalar("select max(Last_Updated) as Last_Flight from FlightFolio where " +
                        "Last_Updated < getutcdate()");

                    // max() over no qualifying rows yields a single NULL, seen here as DBNull,
                    // which moves on to the next source.
                    if (lO == System.DBNull.Value)
                    {
                        lO = DordaViaDataAccess.DB.ExecuteScalar("select max(Power_Start) as Last_Flight from FlightFolio where " +
                            "Last_Updated < getutcdate()");
                        lDateFieldName = "Power_Start";
                    }

                    if (lO == System.DBNull.Value)
                    {
                        // A null Logon is sent as "" so the parameter always has a value.
                        lO = DordaViaDataAccess.DB.ExecuteScalar("select max(Start_Date) as Last_Flight from Preference where " +
                            "Logon = @Logon", new SqlParameter("@Logon", cGeneralFunctions.Preferences.Logon ?? ""));
                        lDateFieldName = "Start_Date";
                    }
                    try
                    {
                        // TryParse checks the text in the current culture, and on success the
                        // scalar itself is converted. On failure TryParse leaves last_update at
                        // new DateTime(). Any exception here falls back to ConvertCultureDateTime
                        // on the text.
                        if (DateTime.TryParse(lO.ToString(), out last_update))
                        {
                            last_update = Convert.ToDateTime(lO);
                        }
                    }
                    catch
                    {
                        last_update = cGeneralFunctions.ConvertCultureDateTime(lO.ToString());
                    }
                    // lVariableName records how far these steps got, so the catch can log the step
                    // that failed.
                    lVariableName = "1";

                    // FIND HIGHEST FLIGHT ID AT THAT LAST_UPDATE DATE - SUBSEQUENT UPDATES ON THE SAME DAY WILL THEN BE RETURNED
                    lO = DordaViaDataAccess.DB.ExecuteScalar("select max(Flight_ID) from FlightFolio where " + lDateFieldName + " = @LastUpdated", new SqlParameter("@LastUpdated", last_update));
                    lVariableName = "2";
                    // Only a null reference gives 0. Any other result must be a boxed Int32 for
                    // the cast; otherwise the catch below takes over.
                    if (lO != null)
                    {
                        flight_id = (Int32)lO;
                    }
                    else
                    {
                        flight_id = 0;
                    }

                    lVariableName = "3";
                    // A deletion marker can move the sync point forward: when its Last_Deleted is
                    // later than last_update, the date becomes Last_Deleted and the flight ID
                    // becomes the larger of the two IDs.
                    object lResult = DordaViaDataAccess.DB.ExecuteScalar("select Last_Deleted from FlightFolioDeleted");

                    lVariableName = "4";

                    if (lResult != null && lResult != System.DBNull.Value)
                    {
                        lVariableName = "5";
                        object lResult2 = DordaViaDataAccess.DB.ExecuteScalar("select Flight_ID from FlightFolioDeleted");
                        lVariableName = "6";

                        if (lResult2 != null && lResult2 != System.DBNull.Value)
                        {
                            lVariableName = "7";
                            flight_deleted = (Int32)lResult2;
                            lVariableName = "8";

                            // Example: with last_update at 09:00 and flight_id 120, a marker at
                            // 10:30 with ID 95 gives 10:30 and 120, and one with ID 140 gives
                            // 10:30 and 140. A marker at or before 09:00 changes neither value.
                            if (last_update < Convert.ToDateTime(lResult))
                            {
                                lVariableName = "9";
                                last_update = Convert.ToDateTime(lResult);

                                if (flight_id < flight_deleted)
                                {
                                    lVariableName = "10";

                                    flight_id = flight_deleted;

                                    lVariableName = "11";
                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure is logged with the values gathered so far and the step marker.
                    // The date then falls back to the subscription's StartDate, while flight_id
                    // keeps whatever value it had reached.
                    cGeneralFunctions.WriteError(string.Format("Error in fetching flight date parameter - {0}", 
                        e.ToString() + "\r\nTEST: " + lO.ToString() + "\r\nFLIGHT: " + last_update.ToString() + "\r\nDELETED: " + flight_deleted.ToString() + "\r\nSTEP: " + lVariableName));
                    last_update = cGeneralFunctions.Subscription.StartDate;
                }
                
                cGeneralFunctions.WriteDebug(string.Format("Fetching flights updated after {0} and flight {1}", 
                    last_update.ToString(), flight_id.ToString()));
                lList = last_update.ToString();

                // A last_update still equal to new DateTime() is replaced by Preferences.StartDate
                // before it is sent, together with flight_id and pRowCount.
                lList = ApexServices.WS.fetchFlightFoliosNew(
                    cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id,

                    last_update == new DateTime() ? cGeneralFunctions.Preferences.StartDate : last_update, 
                    flight_id,
                    pRowCount);

                // Replies are handled as in the constructor: on "Unable to find", log on again and
                // retry once; on "timeout", return 0; on any other error, throw.
                if (lList != null)
                {
                    if (lList.IndexOf("ERROR:") != -1)
                    {
                        if (lList.IndexOf("Unable to find") != -1)
                        {
                            // NOT LOGGED ON SO DO SO THEN TRY AGAIN
                            ApexServices.WS.maintLoggedOnEncrypted(
                                cGeneralFunctions.Subscription.Id,
                                cGeneralFunctions.Subscription.Key.Token,
                                cGeneralFunctions.Subscription.Phrase,
                                false);

                            // This retried reply skips the "ERROR:" check and goes straight to the
                            // parser.
                            lList = ApexServices.WS.fetchFlightFoliosNew(
                                cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id,
                                last_update == new DateTime() ? cGeneralFunctions.Preferences.StartDate : last_update, flight_id,
                                pRowCount);
                        }
                        else if (lList.IndexOf("timeout") != -1)
                        {
                            return 0;
                        }
                        else
                        {  
                            throw new System.Exception("Error in cFlights.ProcessWebservice getFlights (" + last_update.ToString() + ") - " + lList);
                        }
                    }
                }
                else
                {
                    // A null reply means there is nothing to process.
                    return 0;
                }

                // The full XML is logged before parsing, so a reply that fails to parse can still
                // be read in the debug log.
                cGeneralFunctions.WriteDebug("cFlights.ProcessWebservice retrieved XML\r\n" + lList);

                // PARSE XML INTO FLIGHT LIST AND RETURN BACK TO THIS INSTANCE
                XmlDocument doc = new XmlDocument();
		
                doc.LoadXml(lList);

                int lCount = 0;
                // The root's rows attribute is required and sets only the progress bar maximum;
                // the loop runs over the actual row elements whatever this number says.
                int lTotal = Convert.ToInt32(doc.DocumentElement.Attributes["rows"].Value);
                // Running total of the values returned by Persist, which is the method's result.
                int lRecords = 0;
                Boolean lDeleted = false;
	            string l = "";

                // SET PROGRESS BAR
                if (pProgress != null)
                {
                    // Done only when a progress bar exists. SetProgress inside the loop is still
                    // called when pProgress is null.
                    cGeneralFunctions.SetProgressMax(pProgress, lTotal);
                    cGeneralFunctions.SetProgress(pProgress, 0);
                }

                foreach (XmlNode item in doc.DocumentElement.SelectNodes("row"))
                {
                    node = item;

                    // Rows may belong to any aircraft in the fleet, so each one is matched by
                    // Aircraft_ID through Subscription.Fleet instead of _parent.
                    cAircraft a = cGeneralFunctions.Subscription.Fleet[item.Attributes["Aircraft_ID"].Value, eAircraftLookup.AircraftID];

                    // Deleted is required here, unlike the lenient read in the constructor's SQL
                    // path, and it also decides the record's state below.
                    lDeleted = Convert.ToBoolean(item.Attributes["Deleted"].Value);

                    l = item.Attributes["GPS_Distance"].Value;

                    // An empty GPS_Distance becomes 0 instead of being converted.
                    Single d = l == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(l);

                    cGeneralFunctions.WriteDebug(string.Format("Processing flight record ID {0}", item.Attributes["Flight_ID"].Value));

                    // Dates here go through Convert.ToDateTime in the current culture, not
                    // ConvertCultureDateTime. Power_End may be empty, and Registration falls back
                    // to the fleet aircraft's registration. The record is created as New, or as
                    // Deleted when flagged, and that state is what Persist receives.
                    cFlight f = new cFlight(
                        "", 
                        Convert.ToInt32(item.Attributes["Flight_ID"].Value),
                        a,
                        (item.Attributes["Registration"].Value == "" ? a.Registration : item.Attributes["Registration"].Value),
                        Convert.ToDateTime(item.Attributes["Flight_Date"].Value),
                        Convert.ToDateTime(item.Attributes["Generated_Date"].Value),
                        Convert.ToDateTime(item.Attributes["Last_Updated"].Value),
                        lDeleted,

                        Convert.ToBoolean(item.Attributes["Has_Log_Data"].Value), 
                        item.Attributes["Flight_Type"].Value, 
                        item.Attributes["Reference_Number"].Value, 
                        item.Attributes["Captain"].Value, 
                        item.Attributes["First_Officer"].Value, 
                        item.Attributes["Cabin_Crew"].Value, 
                        item.Attributes["Passengers"].Value, 
                        item.Attributes["Cargo"].Value, 
                        item.Attributes["Starting_Fuel"].Value, 
                        item.Attributes["Fuel_Uplift"].Value, 
                        item.Attributes["Uplift_Location"].Value, 
                        item.Attributes["Receipt_Number"].Value, 
                        item.Attributes["Price"].Value, 
                        item.Attributes["Ending_Fuel"].Value,
                        item.Attributes["Aircraft_Use_Code"].Value,
                        item.Attributes["Flight_Report"].Value,
                        item.Attributes["Defects_Report"].Value,
                        Convert.ToDateTime(item.Attributes["Power_Start"].Value),
                        (item.Attributes["Doors_Closed"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Doors_Closed"].Value)),
                        (item.Attributes["Engine_On"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Engine_On"].Value)),
                        (item.Attributes["Block_Start"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Block_Start"].Value)),
                        (item.Attributes["Takeoff"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Takeoff"].Value)),
                        (item.Attributes["Landing"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Landing"].Value)),
                        (item.Attributes["Block_End"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Block_End"].Value)),
                        (item.Attributes["Engine_Off"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Engine_Off"].Value)),
                        (item.Attributes["Doors_Opened"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Doors_Opened"].Value)), 
                        (item.Attributes["Power_End"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Power_End"].Value)),
                        d,
                        item.Attributes["Start_Location"].Value == "" ? "" : item.Attributes["Start_Location"].Value, 
                        item.Attributes["End_Location"].Value == "" ? "" : item.Attributes["End_Location"].Value, 
                        (item.Attributes["Airframe_Cycles"].Value == "" ? 0 : Convert.ToInt32(item.Attributes["Airframe_Cycles"].Value)), 
                        (item.Attributes["Engine_Cycles"].Value == "" ? 0 : Convert.ToInt32(item.Attributes["Engine_Cycles"].Value)), 
                        item.Attributes["Power_Start_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Power_Start_Calc"].Value),
                        item.Attributes["Doors_Closed_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Doors_Closed_Calc"].Value),
                        item.Attributes["Engine_On_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Engine_On_Calc"].Value),
                        item.Attributes["Block_Start_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Block_Start_Calc"].Value),
                        item.Attributes["Takeoff_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Takeoff_Calc"].Value),
                        item.Attributes["Landing_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Landing_Calc"].Value),
                        item.Attributes["Block_End_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Block_End_Calc"].Value),
                        item.Attributes["Engine_Off_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Engine_Off_Calc"].Value),
                        item.Attributes["Doors_Opened_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Doors_Opened_Calc"].Value),
                        item.Attributes["Power_End_Calc"].Value == "" || Convert.ToBoolean(item.Attributes["Power_End_Calc"].Value),
                        (item.Attributes["Pilot_Block_Start"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Pilot_Block_Start"].Value)),
                        (item.Attributes["Pilot_Takeoff"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Pilot_Takeoff"].Value)),
                        (item.Attributes["Pilot_Landing"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Pilot_Landing"].Value)),
                        (item.Attributes["Pilot_Block_End"].Value == "" ? new DateTime() : Convert.ToDateTime(item.Attributes["Pilot_Block_End"].Value)), 
                        lDeleted ? eState.Deleted : eState.New);

                    cGeneralFunctions.WriteDebug("Persisting flight record " + f.FlightId.ToString() + " in state " + f.State.ToString());

                    // Passes true for pFromService and an empty connection string. Each returned
                    // value is added to lRecords.
                    lRecords += f.Persist(true, "");

                    // Pre-increment, so the bar shows the rows finished; it reaches lTotal after
                    // the last row when the rows attribute matches the actual count.
                    cGeneralFunctions.SetProgress(pProgress, ++lCount);
                }

                return lRecords;
            }
            catch (Exception e)
            {
                // Logs the failing row's XML, or a placeholder if no row was reached. The rethrown
                // message carries the sync date and at most 1000 characters of the reply, and
                // keeps the original as InnerException.
                cGeneralFunctions.WriteDebugError("Error in cFlight.ProcessWebservice - " + (node == null ? "No message yet..." : node.InnerXml) + e.ToString());
                throw new System.Exception("Error in cFlight.ProcessWebservice (" + last_update.ToString() + ") XML " + (lList == null ? "" : lList.Substring(0, Math.Min(1000, lList.Length))) + "...", e);
            }
        }

        /// <summary>
        /// Saves every flight in list order with the same arguments. An exception from one flight
        /// stops the loop, so later flights are not saved.
        /// </summary>
        public void Persist(Boolean pFromService, string pSQLConnection)
        {
            foreach (cFlight f in this)
            {
                f.Persist(pFromService, pSQLConnection);
            }
        }

        /// <summary>
        /// Returns true at the first item reporting changes; an empty list gives false.
        /// </summary>
        public Boolean HasChanges()
        {
            for (int i = 0; i < Count; i++)
            {
                if (((cFlightScheduleItem)this[i]).HasChanges())
                    return true;
            }
            return false;
        }

        #region [IBindingList implementation 

        /// <summary>
        /// The list advertises edit, add, remove and change notification. Searching and sorting are
        /// reported as unsupported, and the matching members below throw NotSupportedException.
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

        public event ListChangedEventHandler ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>
        /// Appends a flight with no aircraft to the end of the list and returns it, so the binding
        /// caller can fill in the new row.
        /// </summary>
        object IBindingList.AddNew()
        {
            cFlight p = new cFlight((cAircraft)null);
            this.Add(p);
            return p;
        }

        /// <summary>
        /// IsSorted, SortDirection and SortProperty throw instead of returning defaults, in line
        /// with SupportsSorting being false.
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

        #region [IRelationList implementation]

        /// <summary>
        /// No relations are exposed: RelationCount is 0, names are empty, detail lists are null and
        /// every master row is reported empty, so a bound grid shows no child views.
        /// </summary>
        string IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        int IRelationList.RelationCount
        {
            get
            {
                return 0;
            }
        }

        IList IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }
        #endregion [IRelationList implementation]
    }
}
