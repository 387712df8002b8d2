/*
 * Loads aircraft downtime records from a web service as XML, lets them be edited, and writes them
 * back through the same service. Each record tracks an eState: records built from service rows
 * start Clean, records created empty start New, and setters mark a record Dirty only when a value
 * changes on a record that is neither New nor Delete. The collection fetches either every downtime
 * for the subscription or those for one aircraft, and turns each "row" element into a record. Its
 * Persist walks the records in list order: Delete records are erased, other changed records are
 * saved and marked Clean. The collection also implements IBindingList and IRelationList for data
 * binding, without sorting, searching or detail relations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;


namespace DordaVia
{
    #region cAircraftDowntime
    /// <summary>
    /// One downtime period for one aircraft, with change tracking kept in _state.
    /// </summary>
    [Serializable]
    public class cAircraftDowntime
    {
        #region Attributes & Properties

        private int _id = 0;
        /// <summary>
        /// Set by the full constructor or by the Aircraft setter; becomes -1 when Aircraft is set
        /// to null.
        /// </summary>
        private int _aircraftId = 0;
        /// <summary>
        /// Cached aircraft, null until the Aircraft getter resolves it or the setter assigns it.
        /// </summary>
        private cAircraft _aircraft;
        /// <summary>
        /// Empty is only the initial value; both constructors overwrite it.
        /// </summary>
        private eState _state = eState.Empty;

        /// <summary>
        /// DowntimeStr treats hour 0 and hour 12 on the start and end dates as half-day markers.
        /// </summary>
        private DateTime _startDate = DateTime.MinValue;
        private DateTime _endDate = DateTime.MinValue;
        private string _reason = "";
        private string _reportedBy = "";
        /// <summary>
        /// Records created through the parameterless constructor default to today as their reported
        /// date.
        /// </summary>
        private DateTime _reportedDate = DateTime.Today;
        private string _comments = "";

        #endregion

        #region Constructor
        /// <summary>
        /// A New record stays New through every setter call. Persist then sends it with _id still 0
        /// and keeps the id the service returns.
        /// </summary>
        public cAircraftDowntime()
        {
            this._state = eState.New;
        }

        /// <summary>
        /// Records built from stored data start Clean, so only later changes through the setters
        /// mark them Dirty.
        /// </summary>
        public cAircraftDowntime(int pId, int pAircraftId, DateTime pStartDate, DateTime pEndDate, string pReason, string pReportedBy, DateTime pReportedDate, string pComments, eState pState)
        {
            this._id = pId;
            this._aircraftId = pAircraftId;
            this._startDate = pStartDate;
            this._endDate = pEndDate;
            this._reason = pReason;
            this._reportedBy = pReportedBy;
            this._reportedDate = pReportedDate;
            this._comments = pComments;
            this._state = eState.Clean;
        }
        #endregion

        #region Public Properties

        public int Id
        {
            get
            {
                return this._id;
            }
        }

        public cAircraft Aircraft
        {
            get
            {
                // Resolved lazily from the subscription fleet by id on first access. Registration,
                // Callsign and ClientGroup read through this getter as well.
                if (this._aircraft == null) { this._aircraft = cGeneralFunctions.Subscription.Fleet[this._aircraftId.ToString(), eAircraftLookup.AircraftID]; }
                return this._aircraft;
            }
            set
            {
                this._aircraft = value;
                // After a null assignment, a later read of Aircraft looks up the fleet with the
                // key "-1".
                if (value == null) { this._aircraftId = -1; } else { this._aircraftId = value.AircraftId; }
            }
        }

        public int AircraftId
        {
            get
            {
                return this._aircraftId;
            }
        }

        public string Registration
        {
            get
            {
                // Returns empty when no aircraft could be resolved for _aircraftId.
                if (this.Aircraft == null) { return ""; }
                return this._aircraft.Registration;
            }
        }

        public string Callsign
        {
            get
            {
                if (this.Aircraft == null) { return ""; }
                return this._aircraft.CallSign;
            }
        }

        public string ClientGroup
        {
            get
            {
                if (this.Aircraft == null) { return ""; }
                return this._aircraft.ClientGroup;
            }
        }

        public string ContractStart
        {
            get
            {
                // Returns empty when the aircraft has no contract; otherwise returns a short date
                // in the current culture's format.
                if (this.Aircraft.Contract == null) { return ""; }
                return this._aircraft.Contract.StartDate.ToShortDateString();
            }
        }

        public string ContractEnd
        {
            get
            {
                if (this.Aircraft.Contract == null) { return ""; }
                return this._aircraft.Contract.EndDate.ToShortDateString(); ;
            }
        }

        public DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // Each setter follows this pattern: it marks the record Dirty only when the value
                // really changes and the state is not New or Delete, so pending inserts and
                // deletes are not downgraded. The new value is stored in every case.
                if (this._startDate != value && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }
                this._startDate = value;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                if (this._endDate != value && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }
                this._endDate = value;
            }
        }

        /// <summary>
        /// Builds a display string with half days. For example, 00:00 to 12:00 on the same day
        /// gives "D (morning only)", and 12:00 to 00:00 the next day gives "D (afternoon only)".
        /// For 12:00 on D1 to 12:00 on D3 it gives "D1 (afternoon only) to D3 (morning only)".
        /// </summary>
        public string DowntimeStr
        {
            get
            {
                TimeSpan fSpan = this._endDate - this._startDate;

                // A span of exactly 24 hours, such as 00:00 to 00:00 the next day, takes this
                // branch and shows only the start date. Any span of 24 hours or less that does not
                // match a half-day pattern also shows only the start date.
                if (fSpan.TotalHours <= 24)
                {
                    if (this._startDate.Hour == 0 && this._endDate.Hour == 12) { return this._startDate.ToShortDateString() + " (morning only)"; }
                    if (this._startDate.Hour == 12 && this._endDate.Hour == 0) { return this._startDate.ToShortDateString() + " (afternoon only)"; }
                    return this._startDate.ToShortDateString();
                }
                else
                {
                    //Multiple days NOT including partial day on end date
                    return this._startDate.ToShortDateString() + (this._startDate.Hour == 12 ? " (afternoon only)" : "") + " to " + this._endDate.ToShortDateString() + (this._endDate.Hour == 12 ? " (morning only)" : "");
                }
            }
        }

        public string Reason
        {
            get
            {
                return this._reason;
            }
            set
            {
                if (this._reason != value && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }
                this._reason = value;
            }
        }

        public string ReportedBy
        {
            get
            {
                return this._reportedBy;
            }
            set
            {
                if (this._reportedBy != value && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }
                this._reportedBy = value;
            }
        }

        public DateTime ReportedDate
        {
            get
            {
                return this._reportedDate;
            }
            set
            {
                if (this._reportedDate != value && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }
                this._reportedDate = value;
            }
        }

        public string Comments
        {
            get
            {
                return this._comments;
            }
            set
            {
                // The value is trimmed before it is compared and stored, so an edit that only adds
                // surrounding whitespace does not mark the record Dirty. A null value throws at
                // Trim.
                if (this._comments != value.Trim() && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }
                this._comments = value.Trim();
            }
        }

        /// <summary>
        /// The setter skips the change checks. Setting Delete is what makes the next Persist erase
        /// the record instead of saving it.
        /// </summary>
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
        #endregion

        #region Public Methods
        /// <summary>
        /// Any state other than Clean counts as a change, including New and Delete.
        /// </summary>
        public bool HasChanges()
        {
            if (this.State != eState.Clean) { return true; }
            return false;
        }

        /// <summary>
        /// Clean records make no service call. A deleted record is erased by id and returns early,
        /// so its state stays Delete.
        /// </summary>
        public void Persist()
        {
            if (this.State != eState.Clean)
            {
                if (this.State == eState.Delete)
                {
                    ApexServices.WS.eraseAircraftDowntime(cGeneralFunctions.Subscription.Key, this._id);
                    return;
                }
                else
                {
                    // Inserts or updates the record and keeps the id the service returns. This
                    // reads the aircraft through the Aircraft getter, so it is looked up by id when
                    // not already loaded.
                    this._id = ApexServices.WS.maintAircraftDowntime(cGeneralFunctions.Subscription.Key, this._id, this.Aircraft.AircraftId, this._startDate, this._endDate, this._reason, this._reportedBy, this._reportedDate, this._comments);
                }
                // Reached only after an insert or update, so the record counts as unchanged until
                // it is edited again.
                this._state = eState.Clean;
            }
        }
        #endregion
    }
    #endregion

    #region cAircraftDowntimes
    /// <summary>
    /// An ArrayList whose items are cAircraftDowntime records, loaded from the service when it is
    /// constructed.
    /// </summary>
    [Serializable]
    public class cAircraftDowntimes : System.Collections.ArrayList, IBindingList, DevExpress.Data.IRelationList
    {
        //IBindingList
        private ListChangedEventHandler onListChanged;

        #region Constructors
        /// <summary>
        /// If the service returns null, the list stays empty. An "ERROR:" reply that contains
        /// "Unable to find" triggers one re-logon and one refetch, and the refetched text is parsed
        /// without being checked again. An error containing "timeout" leaves the list empty, and
        /// any other error throws.
        /// </summary>
        public cAircraftDowntimes()
        {
            string fResult = ApexServices.WS.fetchAircraftDowntimeAll(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);

            if (fResult != null)
            {
                if (fResult.IndexOf("ERROR:") != -1)
                {
                    if (fResult.IndexOf("Unable to find") == -1)
                    {
                        if (fResult.IndexOf("timeout") == -1)
                        {
                            throw new System.Exception("Error in cAircraftDowntime constructor - " + fResult);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        fResult = ApexServices.WS.fetchAircraftDowntimeAll(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
                    }
                }

                System.Xml.XmlDocument fDoc = new System.Xml.XmlDocument();
                fDoc.LoadXml(fResult);

                // Each row needs all eight attributes. Dates and ids are converted with the
                // current culture, and a missing attribute throws when its Value is read.
                foreach (System.Xml.XmlNode fNode in fDoc.DocumentElement.SelectNodes("row"))
                {
                    this.Add(new cAircraftDowntime(Convert.ToInt32(fNode.Attributes["Downtime_ID"].Value), Convert.ToInt32(fNode.Attributes["Aircraft_ID"].Value), Convert.ToDateTime(fNode.Attributes["Start_Date"].Value), Convert.ToDateTime(fNode.Attributes["End_Date"].Value), fNode.Attributes["Reason"].Value, fNode.Attributes["Reported_By"].Value, Convert.ToDateTime(fNode.Attributes["Reported_Date"].Value), fNode.Attributes["Comments"].Value, eState.Clean));
                }
            }
        }

        /// <summary>
        /// Same fetch, retry and parse flow as the parameterless constructor, but limited to the
        /// given aircraft id.
        /// </summary>
        public cAircraftDowntimes(int pAircraftId)
        {
            string fResult = ApexServices.WS.fetchAircraftDowntime(cGeneralFunctions.Subscription.Key, pAircraftId);

            if (fResult != null)
            {
                if (fResult.IndexOf("ERROR:") != -1)
                {
                    if (fResult.IndexOf("Unable to find") == -1)
                    {
                        if (fResult.IndexOf("timeout") == -1)
                        {
                            throw new System.Exception("Error in cAircraftDowntime constructor - " + fResult);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        fResult = ApexServices.WS.fetchAircraftDowntime(cGeneralFunctions.Subscription.Key, pAircraftId);
                    }
                }

                System.Xml.XmlDocument fDoc = new System.Xml.XmlDocument();
                fDoc.LoadXml(fResult);

                foreach (System.Xml.XmlNode fNode in fDoc.DocumentElement.SelectNodes("row"))
                {
                    this.Add(new cAircraftDowntime(Convert.ToInt32(fNode.Attributes["Downtime_ID"].Value), Convert.ToInt32(fNode.Attributes["Aircraft_ID"].Value), Convert.ToDateTime(fNode.Attributes["Start_Date"].Value), Convert.ToDateTime(fNode.Attributes["End_Date"].Value), fNode.Attributes["Reason"].Value, fNode.Attributes["Reported_By"].Value, Convert.ToDateTime(fNode.Attributes["Reported_Date"].Value), fNode.Attributes["Comments"].Value, eState.Clean));
                }
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Linear scan that compares each record's Id as a string and returns the first match, or
        /// null if none matches. Unsaved records all have Id 0, so the key "0" returns the first of
        /// them.
        /// </summary>
        public cAircraftDowntime this[string itemKey]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (((cAircraftDowntime)this[i]).Id.ToString() == itemKey) { return (cAircraftDowntime)this[i]; }
                }
                return null;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Stops at the first record that reports a change.
        /// </summary>
        public bool HasChanges()
        {
            for (int fCount = 0; fCount < this.Count; fCount++)
            {
                if (((cAircraftDowntime)this[fCount]).HasChanges()) { return true; }
            }
            return false;
        }

        /// <summary>
        /// Persists every record in list order. Erased records remain in the list with state
        /// Delete.
        /// </summary>
        public void Persist()
        {
            foreach (cAircraftDowntime fItem in this)
            {
                fItem.Persist();
            }
        }
        #endregion

        //IBindingList Members

        #region IBindingList Properties

        bool IBindingList.AllowEdit
        {
            get { return true; }
        }

        bool IBindingList.AllowNew
        {
            get { return true; }
        }

        /// <summary>
        /// Removal through binding is turned off, so rows are deleted by setting State to Delete
        /// and then calling Persist.
        /// </summary>
        bool IBindingList.AllowRemove
        {
            get { return false; }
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
        #endregion //IBindingList Properties

        /// <summary>
        /// Handlers are kept in onListChanged.
        /// </summary>
        public event ListChangedEventHandler ListChanged
        {
            add { this.onListChanged += value; }
            remove { this.onListChanged -= value; }
        }

        #region IBindingList Methods

        /// <summary>
        /// Appends a record in the New state. Its AircraftId is 0 until Aircraft is assigned.
        /// </summary>
        object IBindingList.AddNew()
        {
            cAircraftDowntime fAircraftDowntime = new cAircraftDowntime();
            this.Add(fAircraftDowntime);
            return fAircraftDowntime;
        }

        /// <summary>
        /// Every sort, index and find member throws NotSupportedException, matching the
        /// SupportsSorting and SupportsSearching values of false.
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
        #endregion //IBindingList Methods

        #region IRelationList Members

        /// <summary>
        /// The list reports no relations, so a bound grid shows no detail rows.
        /// </summary>
        string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        int DevExpress.Data.IRelationList.RelationCount
        {
            get { return 0; }
        }

        IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }
        #endregion
    }
    #endregion
}
