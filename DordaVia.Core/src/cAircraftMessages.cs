/*
 * Loads aircraft messages into an ArrayList that also implements IBindingList, so the list can be
 * bound to UI controls. Each of the three loading constructors picks its source from
 * Config.DirectDataMode. In table mode it queries the AircraftMessage table, or a stored procedure
 * when a connection string is given, and two of them also append watch-notification rows. In
 * direct mode it asks the ApexServices web service for XML and parses its row elements.
 * ProcessWebservice runs only in table mode: it fetches messages newer than the last stored
 * update, sets each aircraft's last-message text, persists the messages and empties the list
 * again.
 */
using System;
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DordaVia;

namespace DordaVia
{
    /// <summary>
    /// Holds cAircraftMessage items. The ArrayList base supplies storage and the int indexer, and
    /// the IBindingList members below report what a bound control may do.
    /// </summary>
    [Serializable]
    public class cAircraftMessages : ArrayList , IBindingList
    {
        /// <summary>
        /// Handlers added through the ListChanged event are stored here, but no member of this
        /// class invokes it.
        /// </summary>
        ListChangedEventHandler onListChanged;
        /// <summary>
        /// The aircraft passed to the per-aircraft constructor; the other constructors leave it
        /// null.
        /// </summary>
        private cAircraft pParent;

        /// <summary>
        /// Creates an empty list with no parent and with no database or service access.
        /// </summary>
        public cAircraftMessages() : base() {  }

        // All messages for all aircraft
        public cAircraftMessages(DateTime pStart, DateTime pEnd,string pSQLConnection)
        {
            // Any exception inside, including the ones thrown below for service errors, is caught
            // at the end and rethrown wrapped with the start and end times.
            try
            {
                pParent = null;

                if (!Config.DirectDataMode)
                {
                    DataSet ds;

                    // An empty connection string uses the shared IndigoTrackDataAccess connection
                    // with inline SQL. Otherwise a new SqlDataAccess on the given connection runs
                    // the pAircraftMessage_Date stored procedure. The inline query bounds
                    // Sent_Date strictly, so messages sent exactly at pStart or pEnd are left out.
                    if (pSQLConnection == "")
                    {
                        ds = IndigoTrackDataAccess.DB.ExecuteDataSet("Messages", "SELECT * FROM AircraftMessage WHERE Sent_Date > @StartDate AND Sent_Date < @EndDate ORDER BY Sent_Date", IndigoTrackDataAccess.DB.NewDateParam("@StartDate", pStart), IndigoTrackDataAccess.DB.NewDateParam("@EndDate", pEnd));
                    }
                    else
                    {
                        SqlDataAccess db = new SqlDataAccess(pSQLConnection);
                        ds = db.ExecuteSpDataSet("Messages", "pAircraftMessage_Date", new System.Data.SqlClient.SqlParameter("@StartDate", pStart)
                            , new System.Data.SqlClient.SqlParameter("@EndDate", pEnd));
                    }

                    // Both branches name their table Messages, so the same lookup serves either
                    // source.
                    DataTable dt = ds.Tables["Messages"];
                    if (dt.Rows.Count != 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow dr = dt.Rows[i];

                            // A null Read value counts as read. If the column is missing or cannot
                            // be converted, the catch keeps the default of true, so such messages
                            // do not count as unread.
                            bool read = true;
                            try
                            {
                                read = dr["Read"] == System.DBNull.Value || System.Convert.ToBoolean(dr["Read"]);
                            }
                            catch { }

                            // Server_Date fills two date arguments. Null Subscription_ID and
                            // Position_ID become 0, null SMS and Email become false, and the
                            // username is empty. The item starts Clean because it matches the
                            // database.
                            Add(new cAircraftMessage(System.Convert.ToInt32(dr["Message_ID"]), System.Convert.ToInt32(dr["Aircraft_ID"]), dr["Direction"].ToString()
                                , cGeneralFunctions.ConvertCultureDateTime(dr["Received_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Server_Date"])
                                , cGeneralFunctions.ConvertCultureDateTime(dr["Sent_Date"])
                                , dr["Message"].ToString(), dr["Subscription_ID"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dr["Subscription_ID"]), "", dr["Position_ID"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dr["Position_ID"]), dr["SMS"] != System.DBNull.Value && System.Convert.ToBoolean(dr["SMS"]), dr["Email"] != System.DBNull.Value && System.Convert.ToBoolean(dr["Email"])
                                , false, read, eState.Clean));
                        }
                    }

                    // Active watches are added as pseudo-messages with direction W and a fixed
                    // Message_ID of 1, so several watch rows share one ID. The window runs from
                    // pStart up to the current UTC time, not to pEnd, and archived aircraft are
                    // excluded.
                    ds = IndigoTrackDataAccess.DB.ExecuteDataSet("Watches", "SELECT Message_ID = 1, a.Aircraft_ID, Direction = 'W', Received_Date = Last_Notification, Server_Date = Last_Notification, Sent_Date = Last_Notification, [Message] = 'Aircraft Watch Notification: Currently Active', Subscription_ID = null, Position_ID = null, SMS = null, Email = null FROM	AircraftWatch w INNER JOIN Aircraft a on a.Aircraft_ID = w.Aircraft_ID WHERE Last_Notification between @StartDate AND getutcdate() AND ISNULL(Archived, 0) = 0"
                        , new System.Data.SqlClient.SqlParameter("@StartDate", pStart));
                    dt = ds.Tables["Watches"];
                    if (dt.Rows.Count != 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow dr = dt.Rows[i];

                            // Watch rows pass true where table messages pass false, and false
                            // where table messages pass the read value.
                            Add(new cAircraftMessage(System.Convert.ToInt32(dr["Message_ID"]), System.Convert.ToInt32(dr["Aircraft_ID"]), dr["Direction"].ToString(), cGeneralFunctions.ConvertCultureDateTime(dr["Received_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Sent_Date"]), dr["Message"].ToString(), dr["Subscription_ID"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dr["Subscription_ID"]), "", dr["Position_ID"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dr["Position_ID"]), dr["SMS"] != System.DBNull.Value && System.Convert.ToBoolean(dr["SMS"]), dr["Email"] != System.DBNull.Value && System.Convert.ToBoolean(dr["Email"]), true, false, eState.Clean));
                        }

                        // Sorting uses cAircraftMessage's own comparison, and Reverse then flips
                        // that order. This runs only when at least one watch row was found;
                        // otherwise the list stays in the order the rows were returned.
                        Sort();
                        Reverse();
                    }
                }
                else
                {
                    // The service call takes the subscription key and id plus the date range and
                    // returns XML text, or text containing ERROR: on failure. A null result leaves
                    // the list empty.
                    string strRes = ApexServices.WS.directAircraftMessagesAll(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pStart, pEnd);

                    if (strRes != null)
                    {
                        if (strRes.IndexOf("ERROR:") != -1)
                        {
                            // An Unable to find error triggers one re-log-on with the stored
                            // subscription credentials and a single retry. The retried response
                            // then goes to the XML parser without another error check.
                            if (strRes.IndexOf("Unable to find") != -1)
                            {
                                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                strRes = ApexServices.WS.directAircraftMessagesAll(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pStart, pEnd);
                            }
                            else
                            {
                                // An error that mentions timeout ends the constructor quietly with
                                // an empty list. Any other error is thrown and then wrapped by the
                                // outer catch.
                                if (strRes.IndexOf("timeout") == -1)
                                {
                                    throw new Exception("Error in cAircraftMessages constructor - [" + pStart.ToString() + "] - " + strRes);
                                }
                                else return;
                            }
                        }

                        XmlDocument xDoc = new XmlDocument();
                        // The response is expected to have a root element whose row children carry
                        // every field as attributes. A missing attribute makes the lookup null,
                        // and building the item then throws.
                        xDoc.LoadXml(strRes);

                        foreach (XmlNode node in xDoc.DocumentElement.SelectNodes("row"))
                        {
                            // Unlike table mode, Received_Date fills all three leading date
                            // arguments and the Username attribute is passed through. Empty
                            // strings rather than DBNull mark absent values: an empty
                            // Subscription_ID or Position_ID gives 0, and an empty SMS or Email
                            // gives false.
                            Add(new cAircraftMessage(System.Convert.ToInt32(node.Attributes["Message_ID"].Value), System.Convert.ToInt32(node.Attributes["Aircraft_ID"].Value), node.Attributes["Direction"].Value, cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Received_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Received_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Received_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Sent_Date"].Value), node.Attributes["Message"].Value, node.Attributes["Subscription_ID"].Value == "" ? 0 : System.Convert.ToInt32(node.Attributes["Subscription_ID"].Value), node.Attributes["Username"].Value, node.Attributes["Position_ID"].Value == "" ? 0 : System.Convert.ToInt32(node.Attributes["Position_ID"].Value), node.Attributes["SMS"].Value != "" && System.Convert.ToBoolean(node.Attributes["SMS"].Value), node.Attributes["Email"].Value != "" && System.Convert.ToBoolean(node.Attributes["Email"].Value), true, false, eState.Clean));
                        }

                        // Direct-mode results are sorted and reversed after every successful
                        // parse, whatever the row count.
                        Sort();
                        Reverse();
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception("Exception in cAircraftMessages constructor between " + pStart.ToString() + " and " + pEnd.ToString(), e);
            }
        }

        // All messages for an aircraft
        public cAircraftMessages(cAircraft pAircraft, string pSQLConnection, DateTime pStart, DateTime pEnd)
        {
            // Follows the same flow as the all-aircraft constructor, filtered to
            // pAircraft.AircraftId. No watch rows are added, and table-mode results are neither
            // sorted nor reversed.
            try
            {
                // Only this constructor records a parent aircraft.
                pParent = pAircraft;

                if (!Config.DirectDataMode)
                {
                    DataSet ds;

                    // The inline query adds Aircraft_ID to the strict Sent_Date window. The
                    // alternative runs the pAircraftMessage_AircraftDate stored procedure with the
                    // same three values.
                    if (pSQLConnection == "")
                    {
                        ds = IndigoTrackDataAccess.DB.ExecuteDataSet("Messages", "SELECT * FROM AircraftMessage WHERE Sent_Date > @StartDate AND Sent_Date < @EndDate AND Aircraft_ID = @AircraftID ORDER BY Sent_Date"
                            , IndigoTrackDataAccess.DB.NewDateParam("@StartDate", pStart)
                            , IndigoTrackDataAccess.DB.NewDateParam("@EndDate", pEnd)
                            , new System.Data.SqlClient.SqlParameter("@AircraftID", pAircraft.AircraftId)
                            );
                    }
                    else
                    {
                        SqlDataAccess db = new SqlDataAccess(pSQLConnection);
                        ds = db.ExecuteSpDataSet("Messages", "pAircraftMessage_AircraftDate"
                            , new System.Data.SqlClient.SqlParameter("@AircraftID", pAircraft.AircraftId)
                            , new System.Data.SqlClient.SqlParameter("@StartDate", pStart)
                            , new System.Data.SqlClient.SqlParameter("@EndDate", pEnd)
                            );
                    }

                    DataTable dt = ds.Tables["Messages"];
                    if (dt.Rows.Count != 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow dr = dt.Rows[i];

                            // Uses the same read rule as above: null or unreadable values count as
                            // read.
                            bool read = true;
                            try
                            {
                                read = dr["Read"] == System.DBNull.Value || System.Convert.ToBoolean(dr["Read"]);
                            }
                            catch { }

                            Add(new cAircraftMessage(System.Convert.ToInt32(dr["Message_ID"]), System.Convert.ToInt32(dr["Aircraft_ID"]), dr["Direction"].ToString(), cGeneralFunctions.ConvertCultureDateTime(dr["Received_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Sent_Date"]), dr["Message"].ToString(), dr["Subscription_ID"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dr["Subscription_ID"]), "", dr["Position_ID"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dr["Position_ID"]), dr["SMS"] != System.DBNull.Value && System.Convert.ToBoolean(dr["SMS"]), dr["Email"] != System.DBNull.Value && System.Convert.ToBoolean(dr["Email"]), false, read, eState.Clean));
                        }
                    }
                }
                else
                {
                    // This service call is keyed by the aircraft id rather than the subscription
                    // id.
                    string strRes = ApexServices.WS.directAircraftMessages(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, pStart, pEnd);

                    if (strRes != null)
                    {
                        if (strRes.IndexOf("ERROR:") != -1)
                        {
                            // Uses the same recovery as the all-aircraft path: one re-log-on and
                            // retry for Unable to find, a silent return on timeout and an
                            // exception otherwise.
                            if (strRes.IndexOf("Unable to find") != -1)
                            {
                                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                strRes = ApexServices.WS.directAircraftMessages(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, pStart, pEnd);
                            }
                            else
                            {
                                if (strRes.IndexOf("timeout") == -1)
                                {
                                    throw new Exception("Error in cAircraftMessages constructor - [" + pStart.ToString() + "] - " + strRes);
                                }
                                else return;
                            }
                        }

                        XmlDocument xDoc = new XmlDocument();
                        xDoc.LoadXml(strRes);

                        foreach (XmlNode node in xDoc.DocumentElement.SelectNodes("row"))
                        {
                            Add(new cAircraftMessage(System.Convert.ToInt32(node.Attributes["Message_ID"].Value), System.Convert.ToInt32(node.Attributes["Aircraft_ID"].Value), node.Attributes["Direction"].Value, cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Received_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Received_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Received_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Sent_Date"].Value), node.Attributes["Message"].Value, node.Attributes["Subscription_ID"].Value == "" ? 0 : System.Convert.ToInt32(node.Attributes["Subscription_ID"].Value), node.Attributes["Username"].Value, node.Attributes["Position_ID"].Value == "" ? 0 : System.Convert.ToInt32(node.Attributes["Position_ID"].Value), node.Attributes["SMS"].Value != "" && System.Convert.ToBoolean(node.Attributes["SMS"].Value), node.Attributes["Email"].Value != "" && System.Convert.ToBoolean(node.Attributes["Email"].Value), true, false, eState.Clean));
                        }

                        Sort();
                        Reverse();
                    }
                }
            }
            catch (Exception e)
            {
                // The wrapping message includes the aircraft id alongside the date range.
                throw new Exception("Exception in cAircraftMessages constructor for aircraft " + pAircraft.AircraftId.ToString() + " between " + pStart.ToString() + " and " + pEnd.ToString(), e);
            }
        }

        // Only the most recent alerts, for the message displays on the main-form
        public cAircraftMessages(int pBuffer)
        {
            // Loads the newest pBuffer messages across the subscription's aircraft. It then loads
            // the watch notifications dated from the oldest of those messages up to now.
            try
            {
                pParent = null;

                if (!Config.DirectDataMode)
                {
                    // pBuffer is formatted straight into the TOP clause, so 50 yields SELECT top
                    // 50. Rows come newest first and cover only aircraft in the current
                    // subscription, only Sent_Date before now and only unarchived aircraft.
                    DataSet ds = IndigoTrackDataAccess.DB.ExecuteDataSet("Messages", "SELECT top " + pBuffer.ToString() + " * FROM AircraftMessage m INNER JOIN SubscriptionAircraft s on s.Aircraft_ID = m.Aircraft_ID INNER JOIN Aircraft a on a.Aircraft_ID = m.Aircraft_ID WHERE s.Subscription_ID = @SubscriptionID AND Sent_Date < getutcdate() AND ISNULL(Archived, 0) = 0 ORDER BY Sent_Date DESC"
                        , new System.Data.SqlClient.SqlParameter("@SubscriptionID", cGeneralFunctions.Subscription.Id)
                        );

                    // Watch notifications are limited back to the oldest message returned above.
                    DateTime mDate = new DateTime(2999, 1, 1);

                    DataTable dt = ds.Tables["Messages"];
                    if (dt.Rows.Count != 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow dr = dt.Rows[i];

                            bool read = true;
                            try
                            {
                                read = dr["Read"] == System.DBNull.Value || System.Convert.ToBoolean(dr["Read"]);
                            }
                            catch { }

                            // Tracks the earliest Sent_Date seen. For rows sent at 10:00, 09:30
                            // and 08:15, mDate ends at 08:15. With no rows it keeps its far-future
                            // initial value, so the watch query's range starts after now and
                            // returns nothing.
                            if (mDate > cGeneralFunctions.ConvertCultureDateTime(dr["Sent_Date"]))
                            {
                                mDate = cGeneralFunctions.ConvertCultureDateTime(dr["Sent_Date"]);
                            }

                            Add(new cAircraftMessage(System.Convert.ToInt32(dr["Message_ID"]), System.Convert.ToInt32(dr["Aircraft_ID"]), dr["Direction"].ToString(), cGeneralFunctions.ConvertCultureDateTime(dr["Received_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Sent_Date"]), dr["Message"].ToString(), dr["Subscription_ID"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dr["Subscription_ID"]), "", dr["Position_ID"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dr["Position_ID"]), dr["SMS"] != System.DBNull.Value && System.Convert.ToBoolean(dr["SMS"]), dr["Email"] != System.DBNull.Value && System.Convert.ToBoolean(dr["Email"]), false, read, eState.Clean));
                        }
                    }

                    ds = IndigoTrackDataAccess.DB.ExecuteDataSet("Watches", "SELECT Message_ID = 1, a.Aircraft_ID, Direction = 'I', Received_Date = Last_Notification, Server_Date = Last_Notification, Sent_Date = Last_Notification, [Message] = 'Aircraft Watch Notification: Currently Active', Subscription_ID = null, Position_ID = null, SMS = null, Email = null FROM	AircraftWatch w INNER JOIN Aircraft a on a.Aircraft_ID = w.Aircraft_ID WHERE Last_Notification between @StartDate AND getutcdate() AND ISNULL(Archived, 0) = 0"
                        , new System.Data.SqlClient.SqlParameter("@StartDate", mDate));

                    dt = ds.Tables["Watches"];
                    if (dt.Rows.Count != 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow dr = dt.Rows[i];

                            Add(new cAircraftMessage(System.Convert.ToInt32(dr["Message_ID"]), System.Convert.ToInt32(dr["Aircraft_ID"]), dr["Direction"].ToString(), cGeneralFunctions.ConvertCultureDateTime(dr["Received_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Server_Date"]), cGeneralFunctions.ConvertCultureDateTime(dr["Sent_Date"]), dr["Message"].ToString(), dr["Subscription_ID"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dr["Subscription_ID"]), "", dr["Position_ID"] == System.DBNull.Value ? 0 : System.Convert.ToInt32(dr["Position_ID"]), dr["SMS"] != System.DBNull.Value && System.Convert.ToBoolean(dr["SMS"]), dr["Email"] != System.DBNull.Value && System.Convert.ToBoolean(dr["Email"]), true, false, eState.Clean));
                        }
                        // As in the first constructor, sorting happens only when watch rows were
                        // found; otherwise the list keeps the newest-first query order.
                        Sort();
                        Reverse();
                    }
                }
                else
                {
                    // The recent-messages call takes the buffer size in place of a date range. Its
                    // error handling matches the other constructors.
                    string strRes = ApexServices.WS.directAircraftMessagesRecent(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pBuffer);

                    if (strRes != null)
                    {
                        if (strRes.IndexOf("ERROR:") != -1)
                        {
                            if (strRes.IndexOf("Unable to find") != -1)
                            {
                                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                strRes = ApexServices.WS.directAircraftMessagesRecent(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pBuffer);
                            }
                            else
                            {
                                if (strRes.IndexOf("timeout") == -1)
                                {
                                    throw new Exception("Error in cAircraftMessages constructor - [" + pBuffer.ToString() + "] - " + strRes);
                                }
                                else return;
                            }
                        }

                        XmlDocument xDoc = new XmlDocument();
                        xDoc.LoadXml(strRes);

                        foreach (XmlNode node in xDoc.DocumentElement.SelectNodes("row"))
                        {
                            Add(new cAircraftMessage(System.Convert.ToInt32(node.Attributes["Message_ID"].Value), System.Convert.ToInt32(node.Attributes["Aircraft_ID"].Value), node.Attributes["Direction"].Value, cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Received_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Received_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Received_Date"].Value), cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Sent_Date"].Value), node.Attributes["Message"].Value, node.Attributes["Subscription_ID"].Value == "" ? 0 : System.Convert.ToInt32(node.Attributes["Subscription_ID"].Value), node.Attributes["Username"].Value, node.Attributes["Position_ID"].Value == "" ? 0 : System.Convert.ToInt32(node.Attributes["Position_ID"].Value), node.Attributes["SMS"].Value != "" && System.Convert.ToBoolean(node.Attributes["SMS"].Value), node.Attributes["Email"].Value != "" && System.Convert.ToBoolean(node.Attributes["Email"].Value), true, false, eState.Clean));
                        }

                        Sort();
                        Reverse();
                    }
                }
            }
            catch (Exception e)
            {
                // Wraps the exception with the buffer size, the only argument this constructor
                // has.
                throw new Exception("Exception in cAircraftMessages constructor with buffer size " + pBuffer.ToString(), e);
            }
        }


        #region Webservice and binding functions

        /// <summary>
        /// Returns the row count the service reported, or 0 when the response was null or timed
        /// out. The label and progress bar are passed by ref but are only updated, never
        /// reassigned. Each row looks up its aircraft in pFleet by id and sets that aircraft's
        /// LastMessage.
        /// </summary>
        public int ProcessWebservice(ref Label pMessage, ref ProgressBarControl pProgress, cAircrafts pFleet, int pRowCount)
        {
            if (!Config.DirectDataMode)
            {
                // Pass data from the webservice into IndigoTrack
                DateTime LastupdatedUTC = new DateTime();
                string tempString = "";
                XmlNode last = null;
                try
                {
                    DataSet ds = new DataSet();

                    cGeneralFunctions.SetProgress(pProgress, 0);

                    cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Refreshing latest fleet message details..."));

                    try
                    {
                        // The resume point is the newest Last_Updated, else the newest Sent_Date,
                        // else the latest Preference Start_Date, counting only messages sent
                        // before now. If the query fails or its value cannot convert, the
                        // subscription start date is used instead.
                        LastupdatedUTC = System.Convert.ToDateTime(IndigoTrackDataAccess.DB.ExecuteScalar("select coalesce(max(Last_Updated),max(Sent_Date),(select max(Start_Date) from Preference))" +
                            " as Last_Message from AircraftMessage where Sent_Date < getutcdate()"));
                    }
                    catch
                    {
                        LastupdatedUTC = cGeneralFunctions.Subscription.StartDate;
                    }

                    tempString = LastupdatedUTC.ToString();

                    // Fetching starts at the preferences start date when the resume point is the
                    // default DateTime or earlier than that date; otherwise it starts at the
                    // resume point. pRowCount is passed to the service unchanged.
                    tempString = (ApexServices.WS.fetchAircraftMessages(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, LastupdatedUTC == new DateTime() || LastupdatedUTC < cGeneralFunctions.Preferences.StartDate ? cGeneralFunctions.Preferences.StartDate : LastupdatedUTC, pRowCount));

                    int Cols = 0;

                    if (tempString != null)
                    {
                        if (tempString.IndexOf("ERROR:") != -1)
                        {
                            // The retry after re-log-on repeats the same start-date choice. Other
                            // errors are logged from the ERROR: marker onward and then thrown, and
                            // the outer catch logs them again and wraps them.
                            if (tempString.IndexOf("Unable to find") != -1)
                            {
                                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                tempString = (ApexServices.WS.fetchAircraftMessages(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, LastupdatedUTC == new DateTime() || LastupdatedUTC < cGeneralFunctions.Preferences.StartDate ? cGeneralFunctions.Preferences.StartDate : LastupdatedUTC, pRowCount));
                            }
                            else
                            {
                                if (tempString.IndexOf("timeout") == -1)
                                {
                                    cGeneralFunctions.WriteError("Error in cAircraftMessages.ProcessWebservice - " + tempString.Substring(tempString.IndexOf("ERROR:")));
                                    throw new Exception("Error in cAircraftMessages.ProcessWebservice fetchAircraftMessages (" + LastupdatedUTC.ToString() + " : " + tempString.IndexOf("ERROR:") + ") - " + tempString);
                                }
                                // A timeout returns 0 without touching the list or the database.
                                return 0;
                            }
                        }

                        XmlDocument xDoc = new XmlDocument();

                        xDoc.LoadXml(tempString);

                        // Cols comes from the root element's rows attribute, not from counting row
                        // elements. It sets the progress maximum and is the return value.
                        Cols = Convert.ToInt32(xDoc.DocumentElement.Attributes["rows"].Value);

                        int i = 0;

                        bool deleted = false;

                        if (pProgress != null)
                        {
                            cGeneralFunctions.SetProgressMax(pProgress, Cols);
                            cGeneralFunctions.SetProgress(pProgress, 0);
                        }
                        foreach (XmlNode node in xDoc.DocumentElement.SelectNodes("row"))
                        {
                            last = node;

                            // Only the exact text True marks a row as deleted.
                            deleted = node.Attributes["Deleted"].Value == "True";

                            // The state is Deleted when the row is flagged deleted. Otherwise it
                            // is New when Last_Updated is empty or equals Received_Date, and
                            // Modified when they differ. An empty message becomes a single space.
                            // An empty or false System_Triggered sets that flag to true.
                            cAircraftMessage mess = new cAircraftMessage(System.Convert.ToInt32(node.Attributes["Message_ID"].Value), System.Convert.ToInt32(node.Attributes["Aircraft_ID"].Value), node.Attributes["Direction"].Value, System.DateTime.UtcNow, (node.Attributes["Last_Updated"].Value == "" ? Convert.ToDateTime(node.Attributes["Received_Date"].Value) : Convert.ToDateTime(node.Attributes["Last_Updated"].Value)), Convert.ToDateTime(node.Attributes["Received_Date"].Value), Convert.ToDateTime(node.Attributes["Sent_Date"].Value), node.Attributes["Message"].Value == "" ? " " : node.Attributes["Message"].Value, node.Attributes["Subscription_ID"].Value == "" ? 0 : System.Convert.ToInt32(node.Attributes["Subscription_ID"].Value), "", node.Attributes["Position_ID"].Value == "" ? 0 : System.Convert.ToInt32(node.Attributes["Position_ID"].Value), node.Attributes["SMS"].Value != "" && System.Convert.ToBoolean(node.Attributes["SMS"].Value), node.Attributes["Email"].Value != "" && System.Convert.ToBoolean(node.Attributes["Email"].Value), deleted, node.Attributes["System_Triggered"].Value == "" || !System.Convert.ToBoolean(node.Attributes["System_Triggered"].Value), deleted ? eState.Deleted : node.Attributes["Last_Updated"].Value == "" || Convert.ToDateTime(node.Attributes["Received_Date"].Value) == Convert.ToDateTime(node.Attributes["Last_Updated"].Value) ? eState.New : eState.Modified);

                            // The first date argument is the local clock's UtcNow rather than a
                            // response field, and these dates use Convert.ToDateTime instead of
                            // the culture helper. Example: Received_Date and Last_Updated both at
                            // 08:15 gives New, a Last_Updated of 09:00 gives Modified, and Deleted
                            // True gives Deleted whatever the dates.
                            Add(mess);

                            // The aircraft's LastMessage becomes the message text plus the sent
                            // date converted from UTC with the user's preferences. After the loop,
                            // each aircraft shows its last row in response order.
                            pFleet[mess.AircraftId.ToString(), eAircraftLookup.AircraftID].LastMessage = mess.Message + " (" + cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, mess.SentDate, "DateTime") + ")";

                            // Progress advances one step per row, so it reaches Cols only if the
                            // number of row elements matches the rows attribute.
                            cGeneralFunctions.SetProgress(pProgress, i + 1);
                            i++;
                        }

                        cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Saving latest fleet message details..."));

                        // Every fetched message, including deleted ones, is passed to its own
                        // Persist with its New, Modified or Deleted state.
                        Persist();

                        // Clearing afterwards leaves the collection empty, so callers get the
                        // count but not the messages.
                        Clear();
                    }
                    return Cols;
                }
                catch (Exception e)
                {
                    // The log names the last row reached, so a conversion failure can be traced to
                    // its XML.
                    cGeneralFunctions.WriteDebugError("Error in cAircraftMessages.ProcessWebservice - " + (last == null ? "No message yet..." : last.InnerXml));
                    throw new Exception("Error in cAircraftMessage.ProcessWebservice (" + LastupdatedUTC.ToString() + ") - ", e);
                }
            }
            else
            {
                // In direct mode the call is refused with an exception.
                throw new Exception("Call to cAircraftMessages.ProcessWebservice in DirectData mode.");
            }
        }

        /// <summary>
        /// Counts the items whose UnreadWarning is true by scanning the whole list on each read; an
        /// empty list gives 0.
        /// </summary>
        public int UnreadWarnings
        {
            get
            {
                int i = 0;
                foreach (cAircraftMessage m in this)
                {
                    if (m.UnreadWarning) { i++; };
                }
                return i;
            }
        }

        /// <summary>
        /// Finds a message by comparing MessageId as text, so key 42 matches only the string 42. A
        /// miss returns a new blank cAircraftMessage rather than null. All watch rows answer to key
        /// 1, so the first one in the list wins.
        /// </summary>
        public cAircraftMessage this[string itemKey]
        {
            get
            {
                // this[i] with an int index reaches the inherited ArrayList indexer, not this
                // string one.
                for (int i = 0; i < this.Count; i++)
                {
                    if (((cAircraftMessage)this[i]).MessageId.ToString() == itemKey)
                    {
                        return (cAircraftMessage)this[i];
                    }
                }
                return (new cAircraftMessage());
            }
        }

        /// <summary>
        /// Persists the items one at a time in list order. An exception from one item stops the
        /// loop and leaves later items unsaved.
        /// </summary>
        public void Persist()
        {
            foreach (cAircraftMessage message in this)
            {
                message.Persist();
            }
        }

        #endregion

        #region IBindingList Members

        /// <summary>
        /// Edit, add and remove are all reported as allowed, so bound controls may offer those
        /// operations.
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
        /// <summary>
        /// Change notification is reported as supported, although this class does not invoke the
        /// stored handlers.
        /// </summary>
        bool IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }
        bool IBindingList.SupportsSearching
        {
            get { return false; }
        }
        /// <summary>
        /// Handlers are combined into onListChanged; the ArrayList base raises no event for Add,
        /// Remove or Clear.
        /// </summary>
        public event System.ComponentModel.ListChangedEventHandler ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }
        /// <summary>
        /// Creates a blank message, appends it and returns it so a bound control can fill in its
        /// fields.
        /// </summary>
        object IBindingList.AddNew()
        {
            cAircraftMessage mess = new cAircraftMessage();
            this.Add(mess);

            return mess;
        }

        #region Not Implemented
        /// <summary>
        /// The sorting and searching members here throw NotSupportedException, while
        /// SupportsSorting and SupportsSearching report false.
        /// </summary>
        bool IBindingList.IsSorted
        {
            get { throw new System.NotSupportedException(); }
        }
        bool IBindingList.SupportsSorting
        {
            get { return false; }
        }

        System.ComponentModel.ListSortDirection IBindingList.SortDirection
        {
            get { throw new System.NotSupportedException(); }
        }

        System.ComponentModel.PropertyDescriptor IBindingList.SortProperty
        {
            get { throw new System.NotSupportedException(); }
        }

        void IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new System.NotSupportedException();
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            throw new System.NotSupportedException();
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        void IBindingList.RemoveSort()
        {
            throw new System.NotSupportedException();
        }
        #endregion

        #endregion
    }
}
