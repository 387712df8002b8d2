/*
 * Holds a list of flight schedules for grid binding and a client contact record that tracks its
 * own edit state. Each schedule-list constructor reads rows from a SQL stored procedure when it
 * gets a connection string, or from a web service XML report when the string is empty. Each row's
 * aircraft is resolved against the shared cGeneralFunctions.Subscription fleet, rows with no
 * usable aircraft are dropped, and the list is then sorted. The list answers data-binding and
 * DevExpress master-detail queries by exposing each schedule's flight schedule items as its detail
 * rows. The contact saves itself through a stored procedure or a web call and is then marked
 * Clean.
 */
using System;
using System.Collections;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using static DordaVia.ApexServices;

namespace DordaVia
{
	/// <summary>
	/// An ArrayList whose elements are cFlightSchedule objects, so each index access casts; Sort
	/// uses the elements' own comparison, which means every element added must be comparable with
	/// the others.
	/// </summary>
	[Serializable]
	public class cFlightSchedules : ArrayList, IBindingList, DevExpress.Data.IRelationList
	{	
		// EVENTS
		private ListChangedEventHandler onListChanged;

        /// <summary>
        /// Creates an empty list; items arrive later through Add or through AddNew from a binding
        /// grid.
        /// </summary>
        public cFlightSchedules()
		{
		}

		public cFlightSchedules(int pClientId, string pClientGroup, int pUserId, DateTime pDate, bool pAll, string pSQLConnection)
		{
			// Records how far loading got, so the wrapping exception at the end can name the stage
			// where a failure happened; the web-service branch never updates it, so failures there
			// report an empty step.
			string				vStep = "";
			try
			{
				DataSet			vDataSet = new DataSet();
                cAircraft vAircraft = null;

                // An empty connection string selects the web-service branch; any other value
                // queries the database directly.
                if (pSQLConnection != "")
                {
                    vStep = "starting sql";
                    SqlDataAccess vSqlData = new SqlDataAccess(pSQLConnection);
                    // The result table is named "FlightSchedules" so that it can be fetched by
                    // that name a few lines below.
                    vDataSet = vSqlData.ExecuteSpDataSet("FlightSchedules", "rptFlightSchedule_Date", new SqlParameter("@ClientID", pUserId > 0 ? DBNull.Value : (object)pClientId),
                        new SqlParameter("@ClientGroup", (pClientGroup == "" ? DBNull.Value : (object)pClientGroup)),
                        new SqlParameter("@UserID", (pUserId <= 0 ? DBNull.Value : (object)pUserId)),
                        new SqlParameter("@OperationDate", pDate), new SqlParameter("@ShowAll", pAll));

                    vStep = "checking fleet";
                    // The fleet lookup below needs a loaded subscription, so the SQL branch
                    // creates one when nothing has yet; the web branch has no such step and relies
                    // on Subscription already being set.
                    if (cGeneralFunctions.Subscription == null)
                    {
                        vStep = "fetching subscription";
                        cGeneralFunctions.Subscription = new cSubscription("demo_user", pSQLConnection);
                        vStep = "fetched subscription";
                        vStep = "fetched fleet";
                    }
                    vStep = "got dataset";
                    DataTable vTable = vDataSet.Tables["FlightSchedules"];
                    if (vTable.Rows.Count > 0)
                    {
                        vStep = "going through rows";
                        for (int vRow = 0; vRow < vTable.Rows.Count; vRow++)
                        {
                            DataRow vDataRow = vTable.Rows[vRow];
                            // Aircraft are matched by their ID as a string; a row is skipped when
                            // the fleet has no such aircraft or its AircraftId is not positive.
                            vAircraft = cGeneralFunctions.Subscription.Fleet[vDataRow["Aircraft_ID"].ToString(), eAircraftLookup.AircraftID];
                            if (vAircraft != null && vAircraft.AircraftId > 0)
                                Add(new cFlightSchedule(cGeneralFunctions.ConvertCultureDateTime(vDataRow["Operation_Date"]), vAircraft,
                                    (vDataRow["Comments"] == DBNull.Value ? "" : vDataRow["Comments"].ToString()),
                                    pSQLConnection, null, eState.Clean));
                        }
                    }
                }
                else
                {
                    // The web report comes back as an XML string, which is written to the debug
                    // log together with the filter values before it is checked.
                    string vXmlString = WS.reportPlannedScheduleDate(cGeneralFunctions.Subscription.Key, pClientId, pClientGroup, pUserId, pDate, pAll);
                    cGeneralFunctions.WriteDebug(
                                string.Format("Retrieved schedule data for {0} {1} {2} {3}\r\n{4}",
                                                pClientId.ToString(), pClientGroup, pUserId.ToString(), pDate.ToString("dd MMM yyyy HH:mm:ss", cGeneralFunctions.ServerRegionalSettings),
                                                vXmlString)
                                );
                    // A null response leaves the list empty; Sort still runs on the empty list.
                    if (vXmlString != null)
                    {
                        // Responses containing "ERROR:" are split three ways. "Unable to find"
                        // triggers a fresh encrypted log-on and a single repeat of the same
                        // request, whose answer is parsed without another check. "timeout" returns
                        // at once with an empty list, skipping Sort. Any other error is thrown and
                        // then wrapped by the catch below.
                        if (vXmlString.IndexOf("ERROR:") != -1)
                        {
                            if (vXmlString.IndexOf("Unable to find") != -1)
                            {
                                WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token,
                                                        cGeneralFunctions.Subscription.Phrase, false);
                                vXmlString = WS.reportPlannedScheduleDate(cGeneralFunctions.Subscription.Key, pClientId, pClientGroup, pUserId, pDate, pAll);
                            }
                            else
                                if (vXmlString.IndexOf("timeout") != -1)
                                    return;
                                else
                                    throw new Exception("Error in cInactiveAircrafts constructor - " + vXmlString);
                        }

                        XmlDocument vXmlDocument = new XmlDocument();
                        // With no resolver, LoadXml resolves no external DTDs or entities while
                        // parsing the response.
                        vXmlDocument.XmlResolver = null;
                        vXmlDocument.LoadXml(vXmlString);
                        // Get all flight schedules
                        XmlNodeList vNodeList = vXmlDocument.DocumentElement.SelectNodes("row");
                        // One items collection is built on the first row and then shared by every
                        // schedule added in this call; a response with no row elements never
                        // builds it.
                        cFlightScheduleItems vFlightScheduleItems = null;
                        foreach (XmlNode vXmlNode in vNodeList)
                        {
                            if (vFlightScheduleItems == null)
                                vFlightScheduleItems = new cFlightScheduleItems(null, pClientId, pClientGroup, pUserId, pDate, pAll, cGeneralFunctions.Locations, pSQLConnection);
                            // Rows whose aircraft ID is not in the fleet are skipped without
                            // error.
                            vAircraft = cGeneralFunctions.Subscription.Fleet[vXmlNode.Attributes["Aircraft_ID"].Value.ToString(), eAircraftLookup.AircraftID];
                            if (vAircraft == null)
                                continue;
                            // Client and group are written onto the shared fleet aircraft object
                            // itself. State is then set back to Clean, so the aircraft is recorded
                            // as unchanged whatever these assignments did to it.
                            vAircraft.Client = vXmlNode.Attributes["Client"].Value;
                            vAircraft.ClientGroup = vXmlNode.Attributes["Client_Group"].Value;
                            vAircraft.State = eState.Clean;
                            // Convert.ToDateTime parses the attribute with the current culture,
                            // unlike the SQL branch, which goes through ConvertCultureDateTime.
                            if (vAircraft.AircraftId > 0)
                                Add(new cFlightSchedule(Convert.ToDateTime(vXmlNode.Attributes["Operation_Date"].Value), vAircraft, vXmlNode.Attributes["Comments"].Value,
                                    pSQLConnection, vFlightScheduleItems, eState.Clean));
                        }
                    }
                }
                // Orders the loaded schedules by their own comparison; this is reached on both
                // branches but not after the timeout return.
                Sort();
            }
			catch (Exception vException)
			{
				// Any failure is rethrown with the step reached and the input values in the
				// message, and the original exception kept as the inner exception.
				throw new Exception("Error in cFlightSchedules constructor step [" + vStep + "] with input parameters " + pClientId.ToString() + ", "
					+ pClientGroup + ", " + pUserId.ToString() + ", " + pDate.ToString() + ", " + pAll.ToString(), vException);
			}
		}

		/// <summary>
		/// Loads schedules for a date range using the same client, group and user filter rule as
		/// the single-date constructor. It has no try/catch, so exceptions reach the caller
		/// unwrapped, and it does not create the subscription, which must already exist.
		/// </summary>
		public cFlightSchedules(int pClientId, string pClientGroup, int pUserId, DateTime pStartDate, DateTime pEndDate, string pSQLConnection)
		{
			DataSet			vDataSet = new DataSet();
            cAircraft vAircraft = null;

            if (pSQLConnection != "")
            {
                SqlDataAccess vSqlData = new SqlDataAccess(pSQLConnection);
                vDataSet = vSqlData.ExecuteSpDataSet("FlightSchedules", "rptFlightSchedule_Period", new SqlParameter("@ClientID", pUserId > 0 ? DBNull.Value : (object)pClientId),
                    new SqlParameter("@ClientGroup", (pClientGroup == "" ? DBNull.Value : (object)pClientGroup)),
                    new SqlParameter("@UserID", (pUserId <= 0 ? DBNull.Value : (object)pUserId)), new SqlParameter("@StartDate", pStartDate),
                    new SqlParameter("@EndDate", pEndDate));
                DataTable vTable = vDataSet.Tables["FlightSchedules"];
                if (vTable.Rows.Count > 0)
                {
                    for (int vRow = 0; vRow < vTable.Rows.Count; vRow++)
                    {
                        DataRow vDataRow = vTable.Rows[vRow];
                        vAircraft = cGeneralFunctions.Subscription.Fleet[vDataRow["Aircraft_ID"].ToString(), eAircraftLookup.AircraftID];
                        if (vAircraft.AircraftId > 0)
                            Add(new cFlightSchedule(cGeneralFunctions.ConvertCultureDateTime(vDataRow["Operation_Date"]), vAircraft,
                                    (vDataRow["Comments"] == DBNull.Value ? "" : vDataRow["Comments"].ToString()),
                                    pSQLConnection, null, eState.Clean));
                    }
                }
            }
            else
            {
                // Uses the same error protocol as the single-date constructor: log on again and
                // repeat once on "Unable to find", return empty on "timeout", and throw on
                // anything else.
                string vXmlString = WS.reportPlannedSchedulePeriod(cGeneralFunctions.Subscription.Key, pClientId, pClientGroup, pUserId, pStartDate, pEndDate);
                if (vXmlString != null)
                {
                    if (vXmlString.IndexOf("ERROR:") != -1)
                    {
                        if (vXmlString.IndexOf("Unable to find") != -1)
                        {
                            WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token,
                                                    cGeneralFunctions.Subscription.Phrase, false);
                            vXmlString = WS.reportPlannedSchedulePeriod(cGeneralFunctions.Subscription.Key, pClientId, pClientGroup, pUserId, pStartDate, pEndDate);
                        }
                        else
                            if (vXmlString.IndexOf("timeout") != -1)
                                return;
                            else
                                throw new Exception("Error in cFlightSchedules constructor - " + vXmlString);
                    }

                    XmlDocument vXmlDocument = new XmlDocument();
                    vXmlDocument.XmlResolver = null;

                    vXmlDocument.LoadXml(vXmlString);

                    // Get all flight schedules
                    XmlNodeList vNodeList = vXmlDocument.DocumentElement.SelectNodes("row");
                    cFlightScheduleItems vFlightScheduleItems = null;
                    foreach (XmlNode vXmlNode in vNodeList)
                    {
                        if (vFlightScheduleItems == null)
                            vFlightScheduleItems = new cFlightScheduleItems(null, pClientId, pClientGroup, pUserId, pStartDate, pEndDate, cGeneralFunctions.Locations, pSQLConnection);
                        vAircraft = cGeneralFunctions.Subscription.Fleet[vXmlNode.Attributes["Aircraft_ID"].Value, eAircraftLookup.AircraftID];
                        if (vAircraft.AircraftId > 0)
                            Add(new cFlightSchedule(Convert.ToDateTime(vXmlNode.Attributes["Operation_Date"].Value), vAircraft, vXmlNode.Attributes["Comments"].Value,
                                pSQLConnection, vFlightScheduleItems, eState.Clean));
                    }
                }
            }
            Sort();
        }

		/// <summary>
		/// Loads schedules for one aircraft on one date; the aircraft ID alone drives both the
		/// stored procedure and the web call.
		/// </summary>
		public cFlightSchedules(int pAircraftId, string pRegistration, DateTime pDate, string pSQLConnection)
		{
			DataSet			vDataSet = new DataSet();
            cAircraft vAircraft = null;

            if (pSQLConnection != "")
            {
                SqlDataAccess vSqlData = new SqlDataAccess(pSQLConnection);
                vDataSet = vSqlData.ExecuteSpDataSet("FlightSchedules", "rptFlightSchedule_AircraftDate", new SqlParameter("@AircraftID", pAircraftId),
                    new SqlParameter("@OperationDate", pDate));
                DataTable vTable = vDataSet.Tables["FlightSchedules"];
                if (vTable.Rows.Count > 0)
                {
                    for (int vRow = 0; vRow < vTable.Rows.Count; vRow++)
                    {
                        DataRow vDataRow = vTable.Rows[vRow];
                        vAircraft = cGeneralFunctions.Subscription.Fleet[vDataRow["Aircraft_ID"].ToString(), eAircraftLookup.AircraftID];
                        if (vAircraft.AircraftId > 0)
                            Add(new cFlightSchedule(cGeneralFunctions.ConvertCultureDateTime(vDataRow["Operation_Date"]), vAircraft,
                                (vDataRow["Comments"] == DBNull.Value ? "" : vDataRow["Comments"].ToString()),
                                pSQLConnection, null, eState.Clean));
                    }
                }
            }
            else
            {
                // Uses the same error protocol as the constructors above; a timeout leaves the
                // list empty and unsorted.
                string vXmlString = WS.reportPlannedScheduleAircraftDate(cGeneralFunctions.Subscription.Key, pAircraftId, pDate);
                if (vXmlString != null)
                {
                    if (vXmlString.IndexOf("ERROR:") != -1)
                    {
                        if (vXmlString.IndexOf("Unable to find") != -1)
                        {
                            WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token,
                                                        cGeneralFunctions.Subscription.Phrase, false);
                            vXmlString = WS.reportPlannedScheduleAircraftDate(cGeneralFunctions.Subscription.Key, pAircraftId, pDate);
                        }
                        else
                            if (vXmlString.IndexOf("timeout") != -1)
                            return;
                        else
                            throw new Exception("Error in cInactiveAircrafts constructor - " + vXmlString);
                    }

                    XmlDocument vXmlDocument = new XmlDocument();
                    vXmlDocument.XmlResolver = null;

                    vXmlDocument.LoadXml(vXmlString);
                    // Get all flight schedules
                    XmlNodeList vNodeList = vXmlDocument.DocumentElement.SelectNodes("row");
                    // Schedules here get a null items collection, the same as on the SQL branches.
                    foreach (XmlNode vXmlNode in vNodeList)
                    {
                        vAircraft = cGeneralFunctions.Subscription.Fleet[vXmlNode.Attributes["Aircraft_ID"].Value, eAircraftLookup.AircraftID];
                        if (vAircraft.AircraftId > 0)
                            Add(new cFlightSchedule(Convert.ToDateTime(vXmlNode.Attributes["Operation_Date"].Value), vAircraft, vXmlNode.Attributes["Comments"].Value,
                                pSQLConnection, null, eState.Clean));
                    }
                }
            }
            Sort();
        }

		/// <summary>
		/// Loads schedules for one aircraft across a date range, filtered by aircraft ID alone,
		/// with the same branch choice and error protocol as the other constructors.
		/// </summary>
		public cFlightSchedules(int pAircraftId, string pRegistration, DateTime pStartDate, DateTime pEndDate, string pSQLConnection)
		{
			DataSet			vDataSet = new DataSet();
            cAircraft vAircraft = null;

            if (pSQLConnection != "")
            {
                SqlDataAccess vSqlData = new SqlDataAccess(pSQLConnection);
                vDataSet = vSqlData.ExecuteSpDataSet("FlightSchedules", "rptFlightSchedule_AircraftPeriod", new SqlParameter("@AircraftID", pAircraftId),
                    new SqlParameter("@StartDate", pStartDate),
                    new SqlParameter("@EndDate", pEndDate));
                DataTable vTable = vDataSet.Tables["FlightSchedules"];
                if (vTable.Rows.Count > 0)
                {
                    for (int vRow = 0; vRow < vTable.Rows.Count; vRow++)
                    {
                        DataRow vDataRow = vTable.Rows[vRow];
                        vAircraft = cGeneralFunctions.Subscription.Fleet[vDataRow["Aircraft_ID"].ToString(), eAircraftLookup.AircraftID];
                        if (vAircraft.AircraftId > 0)
                            Add(new cFlightSchedule(cGeneralFunctions.ConvertCultureDateTime(vDataRow["Operation_Date"]), vAircraft,
                                (vDataRow["Comments"] == DBNull.Value ? "" : vDataRow["Comments"].ToString()),
                                pSQLConnection, null, eState.Clean));
                    }
                }
            }
            else
            {
                // The repeat after a fresh log-on reuses the same aircraft and date range.
                string vXmlString = WS.reportPlannedScheduleAircraftPeriod(cGeneralFunctions.Subscription.Key, pAircraftId, pStartDate, pEndDate);
                if (vXmlString != null)
                {
                    if (vXmlString.IndexOf("ERROR:") != -1)
                    {
                        if (vXmlString.IndexOf("Unable to find") != -1)
                        {
                            WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token,
                                                        cGeneralFunctions.Subscription.Phrase, false);
                            vXmlString = WS.reportPlannedScheduleAircraftPeriod(cGeneralFunctions.Subscription.Key, pAircraftId, pStartDate, pEndDate);
                        }
                        else
                            if (vXmlString.IndexOf("timeout") != -1)
                            return;
                        else
                            throw new Exception("Error in cInactiveAircrafts constructor - " + vXmlString);
                    }

                    XmlDocument vXmlDocument = new XmlDocument();
                    vXmlDocument.XmlResolver = null;

                    vXmlDocument.LoadXml(vXmlString);
                    // Get all flight schedules
                    XmlNodeList vNodeList = vXmlDocument.DocumentElement.SelectNodes("row");
                    foreach (XmlNode vXmlNode in vNodeList)
                    {
                        vAircraft = cGeneralFunctions.Subscription.Fleet[vXmlNode.Attributes["Aircraft_ID"].Value, eAircraftLookup.AircraftID];
                        if (vAircraft.AircraftId > 0)
                            Add(new cFlightSchedule(Convert.ToDateTime(vXmlNode.Attributes["Operation_Date"].Value), vAircraft, vXmlNode.Attributes["Comments"].Value,
                                pSQLConnection, null, eState.Clean));
                    }
                }
            }
            Sort();
        }

		/// <summary>
		/// Searches linearly for the first schedule whose aircraft registration and operation date
		/// both match; the DateTime comparison is exact, including the time part. When nothing
		/// matches, it returns a new empty cFlightSchedule rather than null.
		/// </summary>
		public cFlightSchedule this[string itemKey, DateTime itemDate]
		{
			get
			{
				for (int iLoop = 0; iLoop < this.Count; iLoop++)
				{
					if (((cFlightSchedule)this[iLoop]).AircraftObj.Registration == itemKey
						&& ((cFlightSchedule)this[iLoop]).OperationDate == itemDate)
						return (cFlightSchedule)this[iLoop];
				}
				return new cFlightSchedule();
			}
		}

        #region Functions and Methods
		/// <summary>
		/// Returns true as soon as any element reports changes; an empty list returns false.
		/// </summary>
		public bool HasChanges()
		{
			for (int iLoop=0;iLoop<this.Count;iLoop++)
			{
				if (((cFlightSchedule)this[iLoop]).HasChanges())
					return true;
			}
			return false;
		}

		/// <summary>
		/// Persists the elements in list order, passing both arguments through to each; an
		/// exception from one element stops the loop, and the elements before it stay persisted.
		/// </summary>
		public void Persist(bool pUpdateServer, string pSQLConnection)
        {
            foreach (cFlightSchedule item in this)
                item.Persist(pUpdateServer, pSQLConnection);
		}
        #endregion

        #region Functions for DevExpress
        /// <summary>
        /// These flags tell binders that rows can be edited and added but not removed through the
        /// binding interface.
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
            get { return false; }
        }

        /// <summary>
        /// Change notification is declared as supported; listeners attach through the ListChanged
        /// event below.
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
        /// Searching and sorting are declared unsupported, which keeps binders from calling Find,
        /// ApplySort and the sort properties, all of which throw.
        /// </summary>
        bool IBindingList.SupportsSorting
        {
            get { return false; }
        }

        /// <summary>
        /// Custom accessors route subscriptions to the private onListChanged delegate.
        /// </summary>
        public event ListChangedEventHandler ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>
        /// Appends a new, empty schedule and returns it so the grid can edit it in place.
        /// </summary>
        object IBindingList.AddNew()
        {
            cFlightSchedule item = new cFlightSchedule();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Only valid when SupportsSorting is true, so this throws like the other sort members.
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

        /// <summary>
        /// Names the single relation "Flight Legs" for every index except -999999, which gets an
        /// empty name.
        /// </summary>
        string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
        {
            if (index != -999999)
                return "Flight Legs";
            else
                return ""; 
        }

        /// <summary>
        /// An empty list reports no relations, so no detail level is offered until at least one
        /// schedule is loaded.
        /// </summary>
        int DevExpress.Data.IRelationList.RelationCount
        {
            get { if (this.Count > 0) { return 1; } else { return 0; } }
        }

        /// <summary>
        /// Returns the schedule's items collection as its detail rows; an index at or beyond Count
        /// gives null.
        /// </summary>
        System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
        {
            if (index < this.Count)
            {
                return ((cFlightSchedule)this[index]).FlightScheduleItems;
            }
            return null;
        }

        /// <summary>
        /// Tells the grid whether a master row has no details. An index past the end counts as
        /// empty. A non-null items collection with Count 0 is empty. A null row, null items or a
        /// null first item counts as not empty. Otherwise the first item's CycleNumber decides: -1
        /// or below means empty, so -1 gives true and 0 gives false. The Count 0 test runs first,
        /// so reading item [0] afterwards only happens on a non-empty collection.
        /// </summary>
        bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            if (index < this.Count)
            {
                if (this[index] != null && ((cFlightSchedule)this[index]).FlightScheduleItems != null && ((cFlightSchedule)this[index]).FlightScheduleItems.Count == 0)
                    return true;
                if (this[index] == null || ((cFlightSchedule)this[index]).FlightScheduleItems == null || (cFlightScheduleItem)((cFlightSchedule)this[index]).FlightScheduleItems[0] == null)
                    return false;
                if (((cFlightScheduleItem)((cFlightSchedule)this[index]).FlightScheduleItems[0]).CycleNumber <= -1)
                    return true;
                return false;
            }
            return true;
        }
        #endregion
    }

	/// <summary>
	/// A contact of a client with change tracking: setters move the state to Dirty only when a
	/// value changes, and Persist writes the record and resets the state to Clean.
	/// </summary>
	[Serializable]
	public class cClientContact
	{	// mandatory
		/// <summary>
		/// Zero for a contact built with the parent-only constructor; Persist replaces it with the
		/// ID returned by the database or the web service.
		/// </summary>
		private int				_id;
		/// <summary>
		/// Persist reads the parent's Id for the save, so the parent must be set before persisting.
		/// </summary>
		private cClient			_parent;
		/// <summary>
		/// Contact type and name have no defaults, so they stay null after the parent-only
		/// constructor until they are assigned.
		/// </summary>
		private string			_contactType;
		private string			_name;
		// optional
		private string			_email						= "";
		private string			_phone						= "";
		private string			_fax						= "";
		private string			_mobile						= "";
		private string			_postalAddress				= "";
		private string			_physicalAddress				= "";
		// state
		private eState			_state;

        /// <summary>
        /// Starts a contact in state New, so later edits keep it New rather than Dirty.
        /// </summary>
        public cClientContact(cClient pParent)
        {
            _parent = pParent;
            _state = eState.New;
        }

		/// <summary>
		/// Takes every field and the starting state from the caller, such as a contact loaded with
		/// state Clean.
		/// </summary>
		public cClientContact(int pId, cClient pParent, string pContactType, string pName, string pEmail, string pPhone, string pFax, string pMobile,
								string pPostalAddress, string pPhysicalAddress, eState pState)
		{
			_id = pId;
            _parent = pParent;
            _contactType = pContactType;
            _name = pName;
            _email = pEmail;
            _phone = pPhone;
            _fax = pFax;
            _mobile = pMobile;
            _postalAddress = pPostalAddress;
            _physicalAddress = pPhysicalAddress;
            _state = pState;
		}

		/// <summary>
		/// Read-only outside the class; it changes only when Persist stores the returned ID.
		/// </summary>
		public int Id
		{
			get { return _id; }
		}

		/// <summary>
		/// Changing the parent does not touch the state, so a parent change alone is not saved by
		/// Persist.
		/// </summary>
		public cClient Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// Each setter follows the same rule: if the value differs and the state is neither Delete
        /// nor New, the state becomes Dirty, and the value is assigned in every case. For example,
        /// a Clean contact whose name goes from "A" to "B" becomes Dirty, while assigning "A" again
        /// keeps it Clean.
        /// </summary>
        public string ContactType
        {
            get { return _contactType; }
            set { if (_contactType != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; } _contactType = value; }
        }

		public string Name
		{
			get { return _name;	}
			set { if (_name != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; } _name = value; }
		}

		public string eMail
		{
			get { return _email; }
			set { if (_email != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; } _email = value; }
		}

		public string Phone
		{
			get { return _phone; }
			set { if (_phone != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; } _phone = value; }
		}

		public string Fax
		{
			get { return _fax; }
			set { if (_fax != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; } _fax = value;}
		}

		public string Mobile
		{
			get { return _mobile; }
			set { if (_mobile != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; } _mobile = value;}
		}

		public string PostalAddress
		{
			get { return _postalAddress; }
			set { if (_postalAddress != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; } _postalAddress = value;}
		}

		public string PhysicalAddress
		{
			get { return _physicalAddress; }
			set { if (_physicalAddress != value && _state != eState.Delete && _state != eState.New) { _state = eState.Dirty; } _physicalAddress = value;}
		}

		/// <summary>
		/// Read-only; within this class only the full constructor can put a contact into Delete.
		/// </summary>
		public eState State
		{
			get { return _state; }
		}

		#region Functions and Methods
		/// <summary>
		/// Any state other than Clean, including New and Delete, counts as a change.
		/// </summary>
		public bool HasChanges()
		{	if (_state != eState.Clean)
				return true;
			else
				return false;
		}

        /// <summary>
        /// Does nothing for a Clean contact. The same call and write path serve both New and Dirty,
        /// sending the current ID, and the returned value becomes the new ID.
        /// </summary>
        public void Persist(string pSQLConnection)
        {
            if (_state != eState.Clean)
            {
                // With a connection string the contact is saved through a stored procedure;
                // otherwise it goes through the web service.
                if (pSQLConnection != "")
                {
                    SqlDataAccess vSqlData = new SqlDataAccess(pSQLConnection);
                    switch (_state)
                    {
                        case eState.New:
                        case eState.Dirty:
                            _id = Convert.ToInt32(vSqlData.ExecuteSpScalar("pClientContactMaint", new SqlParameter("@ContactID", _id),
                                new SqlParameter("@ClientID", _parent.Id), new SqlParameter("@ContactType", _contactType),
                                new SqlParameter("@Name", _name), new SqlParameter("@Email", _email), new SqlParameter("@Phone", _phone),
                                new SqlParameter("@Fax", _fax), new SqlParameter("@Mobile", _mobile), new SqlParameter("@PostalAddress", _postalAddress),
                                new SqlParameter("@PhysicalAddress", _physicalAddress)));
                            break;
                        // Deletion is refused on both paths, and the exception leaves the state at
                        // Delete.
                        case eState.Delete:
                            throw new Exception("Unable to delete ClientContact record.");
                    }
                }
                else if (_state == eState.Delete)
                    throw new Exception("Unable to delete ClientContact record.");
                else _id = WS.maintClientContact(cGeneralFunctions.Subscription.Key, _id, _parent.Id, _contactType, _name, _email, _phone, _fax,
                    _mobile, _postalAddress, _physicalAddress);
                // Reached only after a save succeeds; an exception leaves the old state, so
                // HasChanges stays true and a later Persist tries again.
                _state = eState.Clean;
            }
        }
        #endregion
    }
}
