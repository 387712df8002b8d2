/*
 * Models a client's scheduled routes and the list that loads, checks and saves them. Each
 * cScheduledRoute tracks its own eState: property setters move Clean to Dirty, and Persist sends
 * New/Dirty routes to the ApexServices web service or erases Delete ones, then marks them Clean
 * before persisting its legs. The cScheduledRoutes list is filled either from a DataSet table or
 * from XML fetched from the web service, with every loaded route starting Clean. The list
 * implements IBindingList and IRelationList so a grid can bind to it, showing each route as a
 * master row whose detail list is its legs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml;
using DevExpress.Data;
namespace DordaVia
{
    #region -	Class	cScheduledRoute

    /// <summary>
    /// Summary description for cScheduledRoute.
    /// </summary>
    [Serializable]
    public class cScheduledRoute
    {
        #region -	Members	-

        private int _routeId;
        /// <summary>
        /// Shared by reference with every route built by the same cScheduledRoutes constructor,
        /// which looks it up once.
        /// </summary>
        private cClient _client;
        private string _description;
        /// <summary>
        /// Created lazily by the ScheduledRouteLegs getter; HasChanges and Persist treat null as
        /// "legs never loaded, nothing to do".
        /// </summary>
        private cScheduledRouteLegs _legs;
        private eState _state;
        /// <summary>
        /// An empty string is read back as "&lt;All Groups&gt;" by the ClientGroup getter.
        /// </summary>
        private string _clientGroup = "";
        private string _sqlConnection = "";
        #endregion -	Members	-

        #region -	Constructors	-

        /// <summary>
        /// Leaves _routeId at 0, so Persist sends such a route to maintScheduledRoute rather than
        /// returning false.
        /// </summary>
        public cScheduledRoute()
        {
            //CTOR for a new route...
            _state = eState.New;
        }

        public cScheduledRoute (int pRouteId, cClient pClient, string pClientGroup, string pDescription, string pSQLConnection, eState pState)
        {
            _routeId = pRouteId;
            _client = pClient;
            _clientGroup = pClientGroup;
            _description = pDescription;
            _sqlConnection = pSQLConnection;
            _state = pState;
        }
        #endregion -	Constructors	-

        #region -	Properties	-

        public int RouteId
        {
            get{return _routeId;}
        }

        public cClient Client
        {
            get{return _client;}
            set{_client = value;}
        }

        public string ClientGroup
        {
            // Substitutes a display placeholder for an empty group; the stored field stays empty
            // and is what Persist sends.
            get{if (_clientGroup != "") return _clientGroup; else return "<All Groups>";}
            set
            {
                // Only an actual change flags the route Dirty, and New or Delete are never
                // downgraded, so a new route still takes the insert path and a deleted one is
                // still erased.
                if ((_clientGroup != value) && (_state != eState.Delete) && (_state != eState.New))
                    _state = eState.Dirty;

                _clientGroup = value;
            }
        }
        public string Description
        {
            get{return _description;}
            set
            {
                if ((_description != value)  && (_state != eState.Delete) && (_state != eState.New))
                    _state = eState.Dirty;

                _description = value;
            }
        }
        public cScheduledRouteLegs ScheduledRouteLegs
        {
            get
            {
                // Building the legs here on first access means merely binding a detail grid loads
                // them.
                if (_legs == null)
                    _legs = new cScheduledRouteLegs(this);

                return _legs;
            }
            set{_legs = value;}
        }

        public eState State
        {
            get{return _state;}
            set{_state = value;}
        }
        #endregion -	Properties	-

        #region -	PublicMethods	-

        /// <summary>
        /// Reports changes for the route itself first; legs count only if they were loaded, since
        /// unloaded legs cannot have been edited.
        /// </summary>
        public bool HasChanges()
        {
            if (_state != eState.Clean)
                return true;

            if (_legs != null)
                return _legs.HasChanges();

            return false;
        }

        /// <summary>
        /// Saves the route row before its legs, because a New route only gets its real id from
        /// maintScheduledRoute, which the legs presumably reference. Returns false for id -1
        /// without touching the legs; otherwise returns the legs' result, or true when there are no
        /// loaded legs.
        /// </summary>
        public bool Persist()
        {
            if (_state != eState.Clean)
            {
                if (_routeId == -1)
                    return false;

                switch (_state)
                {
                    case eState.New:
                    case eState.Dirty:
                        // The service returns the route id, which replaces _routeId, so a New
                        // route gets its assigned id here.
                        try{_routeId = ApexServices.WS.maintScheduledRoute(cGeneralFunctions.Subscription.Key, _routeId, _client.Id, _clientGroup, _description, cGeneralFunctions.Subscription.Logon);}
                        catch (Exception ex)
                        {
                            // An "Unable to find" failure is retried exactly once with the same
                            // call; any other exception is rethrown, leaving the state unchanged.
                            if (ex.ToString().IndexOf("Unable to find") == -1)
                                throw ex;
                            else
                                _routeId = ApexServices.WS.maintScheduledRoute(cGeneralFunctions.Subscription.Key, _routeId, _client.Id, _clientGroup, _description, cGeneralFunctions.Subscription.Logon);
                        }
                        break;
                    case eState.Delete:
                        ApexServices.WS.eraseScheduledRoute(cGeneralFunctions.Subscription.Key, _routeId);
                        break;
                    default:
                        // Any other non-Clean state returns at once, skipping both the Clean reset
                        // and the legs.
                        return true;
                }

                // Reached only after a successful insert, update or erase, so a failed call keeps
                // the route flagged for the next Persist.
                _state = eState.Clean;
            }

            if (_legs != null)
                return _legs.Persist();

            return true;
        }

        /// <summary>
        /// With no loaded legs or a single leg the path is treated as continuous.
        /// </summary>
        public bool ContinuousPath
        {
            //Check to see if the legs flow continuously from
            //the destination/station of one leg to it's origin/station on the next...
            get
            {
                bool result = true;

                if (_legs != null)
                {
                    cKnownLocation dest = null;

                    // Legs are checked in list order; for A→B then B→C the ids match, while A→B
                    // then D→C fails at the second leg and stops the loop.
                    foreach (cScheduledRouteLeg leg in _legs)
                    {
                        if (dest != null)
                            result = result && (dest.Id == leg.OriginObj.Id);

                        if (result == false)
                            break;

                        dest = leg.DestinationObj;
                    }
                }

                return result;
            }
        }

        public bool ContinuousTime
        {
            //Check to see if the departures and arrivals from one leg to the next
            //flow continuously from previous arrival to current departure, etc...
            get
            {
                bool result = true;
                // DateTime.MinValue marks "no previous leg yet", so the first leg is never
                // compared.
                DateTime dt = DateTime.MinValue;

                if (_legs != null)
                {
                    DateTime temp;
                    foreach (cScheduledRouteLeg leg in _legs)
                    {
                        // Arrivals are pinned to a fixed date with seconds dropped, so only time
                        // of day and the day flags matter. Example: leg 1 arrives 23:30, leg 2
                        // arrives 00:15 with ArrivalNextDay; 2000-01-02 00:15 ≥ 2000-01-01 23:30,
                        // so the route stays continuous.
                        temp = new DateTime(2000, 1, 1, leg.PlannedArrival.Hour, leg.PlannedArrival.Minute, 0);
                        if (leg.ArrivalPreviousDay)
                            temp = temp.AddDays(-1);
                        if (leg.ArrivalNextDay)
                            temp = temp.AddDays(1);

                        if (dt != DateTime.MinValue)
                            result = result && (dt <= temp);

                        if (result == false)
                            break;

                        dt = temp;
                    }
                }

                return result;
            }
        }
        #endregion -	PublicMethods	-
    }

    #endregion -	Class	cScheduledRoute

    #region -	Class	cScheduledRoutes

    /// <summary>
    /// Summary description for cScheduledRoutes.
    /// </summary>
    [Serializable]
    public class cScheduledRoutes : ArrayList, IBindingList, IRelationList
    {
        #region - Members -

        /// <summary>
        /// Backing delegate for the ListChanged event; handlers attached by binding controls
        /// accumulate here.
        /// </summary>
        private ListChangedEventHandler onListChanged;

        #endregion - Members -

        #region - Constructors -

        public cScheduledRoutes() {}

        public cScheduledRoutes (int pClientId, string pSQLConnection)
        {
            DataSet dsRays = new DataSet();

            // The client is looked up once by its id as a string and shared by every route created
            // below.
            cClient pClient = cGeneralFunctions.Clients[pClientId.ToString()];

            if (pSQLConnection != "")
            {
                DataTable dtRays = dsRays.Tables["ScheduledRoutes"];

                if (dtRays.Rows.Count != 0)
                {
                    for (int rowIndex = 0; rowIndex < dtRays.Rows.Count; rowIndex++)
                    {
                        DataRow currentRow = dtRays.Rows[rowIndex];

                        // DBNull group and description become empty strings, so an empty group
                        // later reads back as "<All Groups>".
                        Add(new cScheduledRoute(Convert.ToInt32(currentRow["Route_ID"]),
                                                pClient,
                                                currentRow["Client_Group"] == DBNull.Value ? "" : currentRow["Client_Group"].ToString(),
                                                currentRow["Description"] == DBNull.Value ? "" : currentRow["Description"].ToString(),
                                                pSQLConnection,
                                                eState.Clean));
                    }
                }
            }
            else
            {
                // Without a connection string the routes come from the web service as XML; a null
                // reply yields an empty list.
                string theXML = ApexServices.WS.fetchScheduleRoutes(cGeneralFunctions.Subscription.Key, pClientId);

                if (theXML == null)
                    return;

                // Error replies are sorted by text: a timeout gives an empty list, "Unable to
                // find" triggers a re-logon and one refetch, and anything else is thrown with the
                // reply text.
                if (theXML.IndexOf("ERROR:") != -1)
                {
                    if (theXML.IndexOf("Unable to find") == -1)
                    {
                        if (theXML.IndexOf("timeout") == -1)
                            throw new Exception("Error in cScheduledRoutes constructor- " + theXML);
                        else
                            return;
                    }
                    else
                    {
                        // Re-logs the subscription on and refetches once; the second reply is
                        // parsed without any error check.
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        theXML = ApexServices.WS.fetchScheduleRoutes(cGeneralFunctions.Subscription.Key, pClientId);
                    }
                }

                XmlDocument theDoc = new XmlDocument();
                theDoc.LoadXml(theXML);

                // The root's "rows" attribute is read first; zero ends the constructor with an
                // empty list.
                int rows = Convert.ToInt32(theDoc.DocumentElement.Attributes["rows"].Value);
                
                if(rows == 0)
                {
                    cGeneralFunctions.WriteDebug("cGeofences constructor: no records found...");
                    return;
                }

                foreach(XmlNode xmlRow in theDoc.DocumentElement.SelectNodes("row"))
                {
                    // Each row element must carry Route_ID, Client_Group and Description
                    // attributes; all routes start Clean, so nothing is saved until edited.
                    Add(new cScheduledRoute(Convert.ToInt32(xmlRow.Attributes["Route_ID"].Value),
                                             pClient,
                                            xmlRow.Attributes["Client_Group"].Value,
                                             xmlRow.Attributes["Description"].Value,
                                             pSQLConnection,
                                             eState.Clean));

                }
            }
        }

        #endregion - Constructors -

        #region - Properties -

        /// <summary>
        /// Returns -1 when every route passes, otherwise the RouteId of the first route in list
        /// order whose legs break the location chain.
        /// </summary>
        public int ContinuousPath
        {
            //Check to see if the legs flow continuously from
            //the destination/station of one leg to it's origin/station on the next...
            get
            {
                int result = -1;

                foreach (cScheduledRoute scheduledRoute in this)
                    if (scheduledRoute.ContinuousPath == false)
                    {
                        result = scheduledRoute.RouteId;
                        break;
                    }

                return result;
            }
        }

        /// <summary>
        /// Same convention as ContinuousPath: -1 means all routes pass, else the first failing
        /// RouteId.
        /// </summary>
        public int ContinuousTime
        {
            //Check to see if the departures and arrivals from one leg to the next
            //flow continuously from previous arrival to current departure, etc...
            get
            {
                int result = -1;

                foreach (cScheduledRoute scheduledRoute in this)
                    if (scheduledRoute.ContinuousTime == false)
                    {
                        result = scheduledRoute.RouteId;
                        break;
                    }

                return result;
            }
        }

        /// <summary>
        /// The key matches either the route id as text or the description, with the first match
        /// winning; when nothing matches a fresh New route is returned rather than null, and it is
        /// not added to the list.
        /// </summary>
        public cScheduledRoute this[string itemKey]
        {
            get
            {
                for (int i = 0; i < Count; i++)
                    if (((cScheduledRoute)this[i]).RouteId.ToString() == itemKey || ((cScheduledRoute)this[i]).Description == itemKey)
                        return (cScheduledRoute)this[i];
                return new cScheduledRoute();
            }
        }

        #endregion - Properties -

        #region - Public Methods -

        public bool HasChanges()
        {
            for (int i = 0; i < Count; i++)
                if (((cScheduledRoute)this[i]).HasChanges())
                    return true;

            return false;
        }

        /// <summary>
        /// Persists every route in order and ignores each route's boolean result.
        /// </summary>
        public void Persist()
        {
            foreach (cScheduledRoute route in this)
                route.Persist();
        }
        #endregion - Public Methods -

        #region - IBindingList Methods -

        bool IBindingList.AllowEdit
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.AllowNew
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Removal through binding is refused, so deletion goes through setting a route's State to
        /// Delete and calling Persist.
        /// </summary>
        bool IBindingList.AllowRemove
        {
            get
            {
                return false;
            }
        }

        bool IBindingList.SupportsChangeNotification
        {
            get
            {
                return true;
            }
        }

        bool IBindingList.SupportsSearching
        {
            get
            {
                return false;
            }
        }

        bool IBindingList.SupportsSorting
        {
            get
            {
                return false;
            }
        }


        public event ListChangedEventHandler ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }


        /// <summary>
        /// A row added by a bound grid is a New route appended to this list, so the next Persist
        /// inserts it.
        /// </summary>
        object IBindingList.AddNew()
        {
            cScheduledRoute r = new cScheduledRoute();

            this.Add(r);

            return r;
        }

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
        #endregion - IBindingList Methods -

        #region - IRelationList Members -

        string IRelationList.GetRelationName(int index, int relationIndex)
        {
            // Every index except the -999999 value passed in gets the single relation name.
            if (index != -999999)
                return "Flight Legs";
            else
                return "";
        }

        int IRelationList.RelationCount
        {
            get
            {
                // Exposes one relation (route to legs) only when the list has rows.
                if(this.Count > 0)
                    return 1;
                else
                    return 0;
            }
        }

        IList IRelationList.GetDetailList(int index, int relationIndex)
        {
            // Reading ScheduledRouteLegs creates the legs collection if needed, so showing a
            // detail view loads that route's legs.
            if (index < Count)
                return ((cScheduledRoute)this[index]).ScheduledRouteLegs;
            else
                return null;
        }

        bool IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            // A row counts as empty when the index is past the end, the route has no legs, or its
            // first leg has a CycleNumber of -1 or below.
            if (index < Count)
                if (((cScheduledRoute)this[index]).ScheduledRouteLegs.Count == 0)
                    return true;
                else
                    if(((cScheduledRouteLeg)((cScheduledRoute)this[index]).ScheduledRouteLegs[0]).CycleNumber <= -1)
                    return true;
                else
                    return false;
            else
                return true;
        }

        #endregion - IRelationList Members -
    }
    #endregion -	Class	cScheduledRoutes
}
