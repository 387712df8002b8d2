/*
 * Holds one aircraft message and moves it between a local SQL table, an XML reply from a web
 * service, and the callers. Which source the id-based constructor reads depends on
 * Config.DirectDataMode. In table mode it reads the row directly. In direct mode it parses the
 * service's XML reply through FormatMessage. The eState field records what Persist must do later:
 * insert or update for New and Dirty, a remote-then-local erase for Delete, nothing for Clean.
 * Persist then resets the state to Clean. Persist works only in table mode; the Read setter and
 * explicit assignment to State are what change the pending state.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using static DordaVia.ApexServices;

namespace DordaVia
{
    [Serializable()]
    public class cAircraftMessage : IComparable
    {
        #region Private Instance Variables
        private int _messageId;
        private int _aircraftId;
        /// <summary>
        /// Single-letter code ("O", "I", "W") that the Direction property maps to a word and that
        /// Persist stores as is.
        /// </summary>
        private string _direction;
        private DateTime _receivedDate;
        private DateTime _lastUpdated;
        private DateTime _serverDate;
        private DateTime _sentDate;
        private string _message;
        private int _subscriptionId;
        private string _username;
        private int _positionId;
        private bool _sms;
        private bool _email;
        /// <summary>
        /// Set only by the full constructor. In Persist's Delete branch, true skips the web service
        /// erase and goes straight to the local delete.
        /// </summary>
        private bool _deleted;
        /// <summary>
        /// Starts true, so an instance built with the empty constructor counts as already read.
        /// </summary>
        private bool _read = true;

        /// <summary>
        /// Pending storage action for Persist. The empty constructor and a failed lookup leave it
        /// at the enum's default value.
        /// </summary>
        private eState _state;
        #endregion

        public cAircraftMessage()
        {
        }


        public cAircraftMessage(int pMessageId)
        {
            try
            {
                // The branches fill the same fields from different sources and differ slightly:
                // only the table path can set Read to false, and only the XML path fills Username.
                if (!Config.DirectDataMode)
                {
                    DataSet ds = IndigoTrackDataAccess.DB.ExecuteDataSet("Messages", 
                        @"SELECT * 
						    FROM AircraftMessage
						    WHERE Message_ID = @MessageID",
                        new SqlParameter("@MessageID", pMessageId)); 

                    DataTable tblMessages = ds.Tables["Messages"];
                    // When no row matches, every field keeps its default and the state is not set.
                    if (tblMessages.Rows.Count > 0)
                    {
                        DataRow rMessage = tblMessages.Rows[0];

                        this._messageId = Convert.ToInt32(rMessage["Message_ID"]);
                        this._aircraftId = Convert.ToInt32(rMessage["Aircraft_ID"]);
                        this._direction = rMessage["Direction"].ToString();
                        this._receivedDate = cGeneralFunctions.ConvertCultureDateTime(rMessage["Received_Date"]);
                        // Last-updated is read from Server_Date, not a separate column, so both
                        // fields start out equal.
                        this._lastUpdated = cGeneralFunctions.ConvertCultureDateTime(rMessage["Server_Date"]);
                        this._serverDate = cGeneralFunctions.ConvertCultureDateTime(rMessage["Server_Date"]);
                        this._sentDate = cGeneralFunctions.ConvertCultureDateTime(rMessage["Sent_Date"]);
                        // A null Message column becomes a single space rather than null or empty.
                        this._message = rMessage["Message"] == DBNull.Value ? " " : rMessage["Message"].ToString();
                        // A null foreign key becomes 0. Persist turns 0 back into a database null,
                        // so the value survives a round trip.
                        this._subscriptionId = rMessage["Subscription_ID"] == DBNull.Value ? 0 : Convert.ToInt32(rMessage["Subscription_ID"]);
                        this._username = "";
                        this._positionId = rMessage["Position_ID"] == DBNull.Value ? 0 : Convert.ToInt32(rMessage["Position_ID"]);
                        this._sms = rMessage["SMS"] != DBNull.Value && Convert.ToBoolean(rMessage["SMS"]);
                        this._email = rMessage["Email"] != DBNull.Value && Convert.ToBoolean(rMessage["Email"]);
                        // A null Read column counts as read, which matches the field's default of
                        // true.
                        this._read = rMessage["Read"] == DBNull.Value || Convert.ToBoolean(rMessage["Read"]);

                        this._state = eState.Clean;
                    }
                }
                else
                {
                    string sMessage = WS.directAircraftMessage(cGeneralFunctions.Subscription.Key, pMessageId);
                    if (sMessage != null)
                    {
                        // An error reply has three outcomes. "Unable to find" triggers one log-on
                        // and a retry. "timeout" returns with the object left unfilled. Any other
                        // error throws.
                        if (sMessage.IndexOf("ERROR:") != -1)
                        {
                            if (sMessage.IndexOf("Unable to find") == -1)
                            {
                                if (sMessage.IndexOf("timeout") == -1)
                                {
                                    throw new Exception("Error in cAircraftMessage constructor - [" + pMessageId.ToString() + "] - " + sMessage);
                                }
                                else
                                {
                                    // A timeout returns quietly, so the caller gets an instance
                                    // with default fields and no state set.
                                    return;
                                }
                            }
                            else
                            {
                                // Message not found, log on again and retry
                                WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                // The retried reply goes to FormatMessage unchecked, whatever it
                                // contains.
                                sMessage = WS.directAircraftMessage(cGeneralFunctions.Subscription.Key, pMessageId);
                            }
                        }

                        FormatMessage(sMessage);
                    }
                }
            }
            catch(Exception ex)
            {
                // Every failure, including the error thrown above and XML parse errors, is wrapped
                // so that the message id appears in the outer exception.
                throw new Exception("Exception in cAircraftMessage constructor for message " + pMessageId.ToString(), ex);
            }
        }

        // Format Xml Data
        private void FormatMessage(string sMessage)
        {
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();

            // Get XML item data
            xmldoc.LoadXml(sMessage);

            // Each "row" child overwrites all the fields, so the last row wins. With no rows,
            // nothing changes and the state stays unset. Every attribute read below must be
            // present, or the indexer returns null and the Value access throws.
            foreach (System.Xml.XmlNode node in xmldoc.DocumentElement.SelectNodes("row"))
            {
                this._messageId = Convert.ToInt32(node.Attributes["Message_ID"].Value);
                this._aircraftId = Convert.ToInt32(node.Attributes["Aircraft_ID"].Value);
                this._direction = node.Attributes["Direction"].Value;
                this._receivedDate = cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Received_Date"].Value);
                // Last-updated and server date are both taken from Received_Date here, unlike the
                // table path, which uses Server_Date.
                this._lastUpdated = cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Received_Date"].Value);
                this._serverDate = cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Received_Date"].Value);
                this._sentDate = cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Sent_Date"].Value);
                this._message = node.Attributes["Message"].Value;
                // An empty attribute stands for a missing value and maps to 0 or false, matching
                // the table path's handling of database nulls.
                this._subscriptionId = node.Attributes["Subscription_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Subscription_ID"].Value);
                this._username = node.Attributes["Username"].Value;
                this._positionId = node.Attributes["Position_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Position_ID"].Value);
                this._sms = node.Attributes["SMS"].Value == "" ? false : Convert.ToBoolean(node.Attributes["SMS"].Value);
                this._email = node.Attributes["Email"].Value == "" ? false : Convert.ToBoolean(node.Attributes["Email"].Value);
                // The XML path always marks messages as read.
                this._read = true;

                this._state = eState.Clean;
            }
        }

        /// <summary>
        /// Builds an instance from values the caller already has, without any lookup. The caller
        /// chooses the state, for example New so that Persist inserts it. This is the only
        /// constructor that sets the deleted flag.
        /// </summary>
        public cAircraftMessage(int pMessageId, int pAircraftId, string pDirection, DateTime pReceivedDate, DateTime pLastUpdated, DateTime pServerDate, DateTime pSentDate, string pMessage, int pSubscriptionId, string pUsername, int pPositionId, bool pSMS, bool pEmail, bool pDeleted, bool pRead, eState pState)
        {
            this._messageId = pMessageId;
            this._aircraftId = pAircraftId;
            this._direction = pDirection;
            this._receivedDate = pReceivedDate;
            this._lastUpdated = pLastUpdated;
            this._serverDate = pServerDate;
            this._sentDate = pSentDate;
            this._message = pMessage;
            this._subscriptionId = pSubscriptionId;
            this._username = pUsername;
            this._positionId = pPositionId;
            this._sms = pSMS;
            this._email = pEmail;
            this._deleted = pDeleted;
            this._read = pRead;
            this._state = pState;
        }

        #region Public Instance Properties

        public int MessageId
        {
            get
            {
                return _messageId;
            }
        }

        public int AircraftId
        {
            get
            {
                return this._aircraftId;
            }
        }

        public string MapRegistration
        {
            get
            {
                // Look in fleet for current registration
                cAircraft acUnique;
                // Looks up the aircraft in the subscription's fleet by its id as a string, so the
                // registration shown is the fleet's current one rather than a copy stored with the
                // message.
                acUnique = cGeneralFunctions.Subscription.Fleet[this._aircraftId.ToString(), eAircraftLookup.AircraftID];
                if (acUnique != null)
                {
                    return acUnique.MapRegistration;
                }

                // Used when the aircraft is no longer in the fleet.
                return "Unknown";
            }
        }

        public string Direction
        {
            get
            {
                // Any code other than the three known letters, including null, reads as "Unknown".
                switch (this._direction)
                {
                    case "O": return "Outgoing";
                    case "I": return "Incoming"; 
                    case "W": return "Warning"; 
                    default: return "Unknown";
                }
            }
        }

        public DateTime ReceivedDate
        {
            get
            {
                return this._receivedDate;
            }
        }

        public DateTime LastUpdated
        {
            get
            {
                return this._lastUpdated;
            }
        }

        public DateTime ServerDate
        {
            get
            {
                return this._serverDate;
            }
        }

        public DateTime ServerDateAdjusted
        {
            get
            {
                // Shifts the stored date by the user's timezone offset in hours. For example, with
                // an offset of -5, a stored 15:00 reads back as 10:00.
                return this._serverDate.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);
            }
        }

        public string MessageDate
        {
            get
            {
                // Formats the sent date through the user's preferences, which is the same text
                // Persist appends to the aircraft's last-message column.
                return cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, this._sentDate, "DateTime");
            }
        }

        public DateTime SentDateAdjusted
        {
            get
            {
                return this._sentDate.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);
            }
            set
            {
                // Subtracts the offset so that the getter's addition round-trips. With an offset
                // of 2, setting 14:00 stores 12:00 and reads back 14:00. This setter does not mark
                // the message dirty.
                this._sentDate = value.AddHours(-cGeneralFunctions.Preferences.TimezoneAdjustment);
            }
        }

        public DateTime SentDate
        {
            get
            {
                return this._sentDate;
            }
        }

        public string Message
        {
            get
            {
                return this._message;
            }
        }

        public int SubscriptionId
        {
            get
            {
                return _subscriptionId;
            }
        }

        public string Username
        {
            get
            {
                return _username;
            }
        }

        public int PositionId
        {
            get
            {
                return this._positionId;
            }
        }

        public bool SMS
        {
            get
            {
                return this._sms;
            }
        }

        public bool Email
        {
            get
            {
                return this._email;
            }
        }

        public bool Read
        {
            get
            {
                return this._read;
            }
            set
            {
                // Marks the message Dirty only on a real change. It leaves Delete and New alone so
                // that a pending delete or insert is not downgraded to an update.
                if (this._read != value && this._state != eState.Delete && this._state != eState.New)
                {
                    this._state = eState.Dirty;
                }

                this._read = value;
            }
        }

        public bool UnreadWarning
        {
            get
            {
                // Goes through both properties, so a message with code "W" that is unread
                // qualifies.
                return !this.Read && this.Direction == "Warning";
            }
        }

        public eState State
        {
            get
            {
                return this._state;
            }
            set
            {
                // Sets the state without any checks. This is how callers request a delete (Delete)
                // or force a save.
                this._state = value;
            }
        }
        #endregion

        #region Public Instance Methods
        /// <summary>
        /// Writes the pending change according to the state and then marks the message Clean. Clean
        /// and any unlisted state return without touching the database or the state.
        /// </summary>
        public void Persist()
        {
            if (!Config.DirectDataMode)
            {
                try
                {
                    switch (this._state)
                    {
                        case eState.New:
                        case eState.Dirty:
                            try
                            {
                                // One stored procedure handles both insert and update. Ids of 0
                                // are sent as database nulls.
                                IndigoTrackDataAccess.DB.ExecuteSpNonQuery("pAircraftMessageMaint",
                                    new SqlParameter("@MessageID", this._messageId),
                                    new SqlParameter("@AircraftID", this._aircraftId),
                                    new SqlParameter("@Direction", this._direction),
                                    IndigoTrackDataAccess.DB.NewDateParam("@ReceivedDate", this._receivedDate),
                                    IndigoTrackDataAccess.DB.NewDateParam("@LastUpdated", this._lastUpdated),
                                    IndigoTrackDataAccess.DB.NewDateParam("@ServerDate", this._serverDate),
                                    IndigoTrackDataAccess.DB.NewDateParam("@SentDate", this._sentDate),
                                    new SqlParameter("@Message", this._message),
                                    new SqlParameter("@SubscriptionID", this._subscriptionId == 0 ? DBNull.Value : (object)(this._subscriptionId)),
                                    new SqlParameter("@PositionID", this._positionId == 0 ? DBNull.Value : (object)(this._positionId)),
                                    new SqlParameter("@SMS", this._sms),
                                    new SqlParameter("@Email", this._email),
                                    new SqlParameter("@Read", this._read));
                            }
                            catch (ConstraintViolationException)
                            { }
                            // A constraint violation is swallowed. Execution still reaches the
                            // aircraft update for New and the reset to Clean.
                            break;
                        case eState.Delete:
                            // The remote erase runs first. The local row is removed only if the
                            // flag is already set or the service reports success. A false reply
                            // leaves the row and falls through, so the state still becomes Clean.
                            try
                            {
                                // Delete from web service as well first 
                                if (this._deleted || WS.eraseMessage(cGeneralFunctions.Subscription.Key, this._messageId))
                                {
                                    IndigoTrackDataAccess.DB.ExecuteNonQuery(
                                        @"DELETE AircraftMessage
						                        WHERE Message_ID = @MessageID",
                                        new SqlParameter("@MessageID", this._messageId));
                                }
                            }
                            catch (ConstraintViolationException)
                            { }
                            break;
                        case eState.Clean:
                            return;
                        default:
                            return;
                    }

                    // Only a newly inserted message updates the aircraft's last-message text, for
                    // example the message text followed by the formatted sent date in parentheses.
                    // Updates to existing messages and deletes leave it unchanged.
                    if (this._state == eState.New)
                    {
                        // Update Aircraft Last message
                        IndigoTrackDataAccess.DB.ExecuteNonQuery(
                            @"UPDATE Aircraft
						        SET Last_Message = @Message
						        WHERE Aircraft_ID = @AircraftID",
							new SqlParameter("@Message", this._message + " (" + cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences, this._sentDate, "DateTime") + ")"),
                            new SqlParameter("@AircraftID", this._aircraftId));
                    }

                    // Reached after any New, Dirty or Delete branch, even when that branch
                    // swallowed a constraint violation.
                    this._state = eState.Clean;
                }
                catch (ConstraintViolationException)
                {
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
            {
                // In direct mode there is no local table to write to, so any call fails loudly.
                throw new Exception("Call to AircraftMessage.Persist() in DirectData mode.");
            }
        }
        #endregion

        #region Instance method implementation of IComparable

        public int CompareTo(object obj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region Static method implementation of IComparable

        /// <summary>
        /// Used when the instance is compared through IComparable, as the non-generic sorts do. It
        /// orders messages by sent date, earliest first. A non-message argument throws an
        /// InvalidCastException, and null throws a NullReferenceException.
        /// </summary>
        int IComparable.CompareTo(object obj)
        {
            return (this._sentDate.CompareTo(((cAircraftMessage)obj).SentDate));
        }

        #endregion
    }
}
