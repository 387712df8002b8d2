/*
 * Tracks one aircraft being watched for a subscription, with the last position and last
 * notification times and a change state that decides what Persist writes. The LastPosition,
 * LastNotification and Watch setters move the state, and the other fields are set only by the
 * constructor. Persist then writes the entry through either a stored procedure or a web service,
 * chosen by Config.DirectDataMode. Persist leaves a Delete entry in the Delete state so the owning
 * cAircraftWatches can drop it from its list after the write.
 */
using System;

using System.Data.SqlClient;


namespace DordaVia
{
	[Serializable]
    public class cAircraftWatch
	{
		// Class defining Aircraft Watch - for a given subscription

        private int _aircraftId;                   // Aircraft ID
        private DateTime _lastPosition;            // UTC time of last notification of a new position
        private DateTime _lastNotification;        // UTC time of last notification a subscriber
        private bool _watch;                       // Watch for incoming notifications
        /// <summary>
        /// Change-tracking state read by HasChanges and Persist; anything other than Clean means
        /// Persist has work to do.
        /// </summary>
        private eState _state;

        /// <summary>
        /// Default to empty strings so an instance from the parameterless constructor returns ""
        /// rather than null.
        /// </summary>
        private string _registration = "";
        private string _client = "";
        private string _callSign = "";

		/// <summary>
		/// Leaves AircraftId 0, both times DateTime.MinValue and Watch false; used by AddNew and by
		/// the string lookup when no entry matches.
		/// </summary>
		public cAircraftWatch()
		{ 
        }

        /// <summary>
        /// Assigns the fields directly, so no state change is worked out here; the caller supplies
        /// the state, such as Clean for values just loaded from the store.
        /// </summary>
        public cAircraftWatch(
                            int pAircraftId
                            , string pRegistration
                            , string pCallSign
                            , string pClient
                            , DateTime pLastPosition
                            , DateTime pLastNotification
                            , bool pWatch
                            , eState pState)
		{
            _aircraftId = pAircraftId;
            _registration = pRegistration;
            _callSign = pCallSign;
            _client = pClient;
            _lastPosition = pLastPosition;
            _lastNotification = pLastNotification;
            _watch = pWatch;
            _state = pState;
		}

		public int AircraftId
		{
			get
			{
                return _aircraftId;
			}
		}

        public DateTime LastPosition
        {
            get
            {
                return this._lastPosition;
            }
            set
            {
                // A real change marks the entry Dirty, but New and Delete are kept so a pending
                // insert or delete is not turned into an update; e.g. a Delete entry given a new
                // time still stays Delete.
                if (this._lastPosition != value && this._state != eState.Delete && this._state != eState.New)
                {
                    this._state = eState.Dirty;
                }

                this._lastPosition = value;
            }
        }

        public DateTime LastNotification
        {
            get
            {
                return this._lastNotification;
            }
            set
            {
                // Same rule as LastPosition: only a changed value on an entry that is neither New
                // nor Delete becomes Dirty.
                if (this._lastNotification != value && this._state != eState.Delete && this._state != eState.New)
                {
                    this._state = eState.Dirty;
                }

                this._lastNotification = value;
            }
        }

        public string LastNotificationStr
        {
            get
            {
                // DateTime.MinValue means no notification yet and is shown as an empty string;
                // other times are converted from UTC using cGeneralFunctions.Preferences.
                if (this._lastNotification != DateTime.MinValue)
                {
                    return (cGeneralFunctions.ConvertUTC(cGeneralFunctions.Preferences
                                                       , this._lastNotification
                                                       , "DateTime"));
                }
                else
                {
                    return "";
                }
            }
        }

        public string Client
        {
            get
            {
                return this._client;
            }
        }

        public string Registration
        {
            get
            {
                return this._registration;
            }
        }

        public string CallSign
        {
            get
            {
                return this._callSign;
            }
        }

        public bool Watch
        {
            get
            {
                return this._watch;
            }
            set
            {
                // Turning a watch off marks the entry Delete and turning it on marks it Dirty;
                // setting the same value again leaves the state as it was.
                if (!value  && _watch)
                {
                    _state = eState.Delete;
                }
                else if (!_watch && value)
                {
                    _state = eState.Dirty;
                }

                this._watch = value;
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
                this._state = value;
            }
        }


        /// <summary>
        /// New and Delete also count as changes, not just Dirty.
        /// </summary>
        public bool HasChanges()
        {
            if (this._state != eState.Clean)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

		public void Persist()
		{
			if (!Config.DirectDataMode)
			{
				// Direct Database Update
				switch (_state)
				{
					case eState.New:
					case eState.Dirty:

						// New and Dirty both go through the same maintenance procedure;
						// DateTime.MinValue is sent as DBNull so an unset time is stored as NULL.
						IndigoTrackDataAccess.DB.ExecuteSpNonQuery("pAircraftWatchMaint",
																   new SqlParameter("@AircraftID", this._aircraftId),
																   new SqlParameter("@LastPosition", _lastPosition == DateTime.MinValue ? (object) DBNull.Value : (object) _lastPosition),
																   new SqlParameter("@LastNotification", _lastNotification == DateTime.MinValue ? (object) DBNull.Value : (object) _lastNotification));
						_state = eState.Clean;

						break;

					case eState.Delete:

						// The state is left as Delete so cAircraftWatches.Persist can take the
						// entry out of its list afterwards.
						IndigoTrackDataAccess.DB.ExecuteNonQuery("DELETE AircraftWatch WHERE Aircraft_ID = @AircraftID",
																   new SqlParameter("@AircraftID", this._aircraftId));
						break;

					default:

						_state = eState.Clean;           // If not dirty or new or deleted, just mark clean

						break;
				}
			}
			else
			{
				// Update via Webservice
				if (this._state != eState.Clean)
				{
                    // The last argument tells the service to delete rather than maintain the
                    // watch; both times are sent as they are, including MinValue.
                    ApexServices.WS.maintAircraftWatch(cGeneralFunctions.Subscription.Key,
                                                       cGeneralFunctions.Subscription.Id,
                                                       this._aircraftId,
                                                       this._lastPosition,
                                                       this._lastNotification,
                                                       _state == eState.Delete);
				}

				// Every state except Delete ends Clean after the call; Delete is kept for the
				// collection to prune.
				if (this._state != eState.Delete)
				{
					this._state = eState.Clean;
				}
			}
		}

    }
}
