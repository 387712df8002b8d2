/*
 * Models the aircraft assigned to one geofence and exposes them as a list a grid can bind to.
 * cGeofenceAircrafts fetches XML rows from the web service for its parent geofence. It keeps only
 * rows whose aircraft the subscription fleet resolves, and wraps each one as a Clean
 * cGeofenceAircraft that shares that parent. Setters mark an item Dirty unless it is New or
 * Delete, and callers set Delete through State. The list's Persist walks the items in order, and
 * each item calls the service only when it is not Clean: it erases on Delete and otherwise saves,
 * then becomes Clean.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;


namespace DordaVia
{
    #region cGeofenceAircraft
    /// <summary>
    /// One aircraft's assignment to a geofence. The restriction is stored as a single code letter
    /// and shown as text.
    /// </summary>
    [Serializable]
    public class cGeofenceAircraft
    {
        #region Attributes & Properties
        /// <summary>
        /// The geofence this assignment belongs to. Persist reads its Id for both the erase and the
        /// maintain call, so it must be set before saving. The parameterless constructor leaves it
        /// null.
        /// </summary>
        private cGeofence _parent;

        private int _aircraftId = 0;
        private bool _forwardToAircraft = false;
        private string _registration;
	    private string _callSign;
        private string _client;
        private string _type;
	    private string _serial;
	    private int _year;
        /// <summary>
        /// Single-letter restriction code, starting as "N". Persist sends this raw code, while the
        /// Restriction property converts it to and from display text.
        /// </summary>
        private string _restriction = "N";

        /// <summary>
        /// Decides what Persist does: Clean skips the service, Delete erases, and any other state
        /// saves.
        /// </summary>
        private eState _state = eState.Empty;
        #endregion

        #region Constructor
        public cGeofenceAircraft()
        {
            // Unlike cAircraftDowntime, a blank item starts Empty, not New. Edits then mark it
            // Dirty, and HasChanges reports it as changed either way.
            this._state = eState.Empty;
        }

        /// <summary>
        /// pState is stored as given. The list loader passes Clean and AddNew passes Empty.
        /// pRestriction is stored without checking, so an unknown code reads back as "No
        /// Restriction" but Persist still sends it unchanged.
        /// </summary>
        public cGeofenceAircraft(cGeofence pParent, int pAircraftId, string pRestriction, bool pForwardToAircraft, string pRegistration, string pCallSign, string pClient, string pType, string pSerial, int pYear, eState pState)
        {
            this._parent = pParent;
            this._aircraftId = pAircraftId;
            this._registration = pRegistration;
            this._callSign = pCallSign;
            this._client = pClient;
            this._type = pType;
            this._serial = pSerial;
            this._year = pYear;
            this._restriction = pRestriction;
            this._forwardToAircraft = pForwardToAircraft;
            this._state = pState;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Has no setter: the value comes only from the constructor, and AddNew gives 0.
        /// </summary>
        public int AircraftId
        {
            get
            {
                return this._aircraftId;
            }
        }

        public string Restriction
        {
            get
            {
                // Codes: N means no restriction, E means do not enter, X means do not leave. An
                // unknown code reads as "No Restriction".
                switch (this._restriction)
                {
                    case "N":
                        return "No Restriction";
                    case "E":
                        return "Do Not Enter";
                    case "X":
                        return "Do Not Leave";
                    default:
                        return "No Restriction";
                }
            }
            set
            {
                // This compares the stored code with the display text, so any value marks a Clean
                // item Dirty even when it maps to the same code. Unknown text is stored as "N".
                if (this._restriction != value && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }

                // Example: "Do Not Leave" stores "X", but "do not leave" in a different case
                // matches no case label and stores "N".
                switch (value)
                {
                    case "No Restriction":
                        this._restriction = "N";
                        break;
                    case "Do Not Enter":
                        this._restriction = "E";
                        break;
                    case "Do Not Leave":
                        this._restriction = "X";
                        break;
                    default:
                        this._restriction = "N";
                        break;
                }
            }
        }

        public bool ForwardToAircraft
        {
            get
            {
                return this._forwardToAircraft;
            }
            set
            {
                if (this._forwardToAircraft != value && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }
                this._forwardToAircraft = value;
            }
        }

        public string Registration
        {
            get
            {
                return this._registration;
            }
            set
            {
                if (this._registration != value && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }
                this._registration = value;
            }
        }

        public string CallSign
        {
            get
            {
                return this._callSign;
            }
            set
            {
                if (this._callSign != value && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }
                this._callSign = value;
            }
        }

        public string Client
        {
            get
            {
                return this._client;
            }
            set
            {
                if (this._client != value && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }
                this._client = value;
            }
        }

        /// <summary>
        /// Read-only: _type is set only by the constructor, so it cannot be edited and never marks
        /// the item Dirty.
        /// </summary>
        public string AircraftType
        {
            get
            {
                return this._type;
            }
        }

        public string Serial
        {
            get
            {
                return this._serial;
            }
            set
            {
                if (this._serial != value && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }
                this._serial = value;
            }
        }

        public int Year
        {
            get
            {
                return this._year;
            }
            set
            {
                if (this._year != value && this._state != eState.Delete && this._state != eState.New) { this._state = eState.Dirty; }
                this._year = value;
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
        #endregion

        #region Public Methods
        public bool HasChanges()
        {
            if (this._state != eState.Clean) { return true; }
            return false;
        }

        /// <summary>
        /// If a service call throws, the reset to Clean is skipped and the state is kept, so a
        /// later Persist tries again.
        /// </summary>
        public void Persist()
        {
            if (this._state != eState.Clean)
            {
                if (this._state == eState.Delete)
                {
                    // Delete also falls through to the reset to Clean below.
                    ApexServices.WS.eraseGeofenceAircraft(cGeneralFunctions.Subscription.Key, this._parent.Id, this._aircraftId);
                }
                else
                {
                    // Only the restriction and the forward flag are sent. Registration, call sign,
                    // client, serial and year changes mark the item Dirty but are not saved.
                    ApexServices.WS.maintGeofenceAircraft(cGeneralFunctions.Subscription.Key, this._parent.Id, this._aircraftId, this._restriction, this._forwardToAircraft);
                }
                this._state = eState.Clean;
            }
        }
        #endregion
    }
    #endregion

    #region cGeofenceAircrafts
    /// <summary>
    /// Bindable list of the aircraft assigned to one geofence, limited to aircraft found in the
    /// subscription's fleet.
    /// </summary>
    [Serializable]
    public class cGeofenceAircrafts : System.Collections.ArrayList, IBindingList, DevExpress.Data.IRelationList
    {
        //IBindingList
        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// Handed to every loaded item and to items made by AddNew, so all items in one list share
        /// the same geofence.
        /// </summary>
        private cGeofence _parent;

        #region Constructors
        /// <summary>
        /// pParent must not be null, since its Id is read before anything else. A null result or a
        /// timeout error leaves the list empty.
        /// </summary>
        public cGeofenceAircrafts(cGeofence pParent)
        {
            this._parent = pParent;

            // Follows the same error handling as the other loaders; the geofence id is included in
            // the thrown message.
            string fResult = ApexServices.WS.fetchGeofenceAircrafts(cGeneralFunctions.Subscription.Key, this._parent.Id);

            if (fResult != null)
            {
                if (fResult.IndexOf("ERROR:") != -1)
                {
                    if (fResult.IndexOf("Unable to find") == -1)
                    {
                        if (fResult.IndexOf("timeout") == -1)
                        {
                            throw new System.Exception("Error in cGeofenceAircrafts constructor - [" + this._parent.Id.ToString() + "] - " + fResult);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Refreshes the logon with the subscription's credentials and fetches once
                        // more. The second result goes straight to LoadXml without the "ERROR:"
                        // check.
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        fResult = ApexServices.WS.fetchGeofenceAircrafts(cGeneralFunctions.Subscription.Key, this._parent.Id);
                    }
                }

                System.Xml.XmlDocument fDoc = new System.Xml.XmlDocument();
                fDoc.LoadXml(fResult);

                // Each row must carry every attribute read below, since a missing one gives a null
                // attribute whose Value access throws. Rows are kept only when the fleet lookup by
                // Aircraft_ID gives a non-zero AircraftId.
                foreach (System.Xml.XmlNode fNode in fDoc.DocumentElement.SelectNodes("row"))
                {
                    //If aircraft is assigned to user, then add to collection
                    if (cGeneralFunctions.Subscription.Fleet[fNode.Attributes["Aircraft_ID"].Value, eAircraftLookup.AircraftID].AircraftId != 0)
                    {
                        // Forward_To_Aircraft is parsed by Convert.ToBoolean, which accepts "True"
                        // or "False" in any case and throws a FormatException on text such as "1".
                        this.Add(new cGeofenceAircraft(pParent, Convert.ToInt32(fNode.Attributes["Aircraft_ID"].Value), fNode.Attributes["Restriction"].Value, Convert.ToBoolean(fNode.Attributes["Forward_To_Aircraft"].Value), fNode.Attributes["Registration"].Value, fNode.Attributes["CallSign"].Value, fNode.Attributes["Client"].Value, fNode.Attributes["Aircraft_Type"].Value, fNode.Attributes["Serial_Number"].Value, Convert.ToInt32(fNode.Attributes["Year"].Value), eState.Clean));
                    }
                }
            }

        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Read-only: the geofence is fixed when the list is built.
        /// </summary>
        public cGeofence Parent
        {
            get
            {
                return _parent;
            }
        }

        //Override so that cGeofenceAircraft collection can be bound to a grid
        public override object this[int index]
        {
            get
            {
                // An index at or beyond Count returns a new blank item instead of throwing, and
                // writes there are silently ignored. A negative index still throws.
                if (index < this.Count)
                {
                    return base[index];
                }
                else
                {

                    // Each out-of-range read builds a fresh Empty item with a null parent and adds
                    // it nowhere, so edits to it are not kept by the list.
                    return new cGeofenceAircraft();
                }
            }
            set
            {
                if (index < this.Count)
                {
                    base[index] = value;
                }
            }
        }

        /// <summary>
        /// Keyed by registration rather than id. The first match wins, and null is returned if
        /// there is none.
        /// </summary>
        public cGeofenceAircraft this[string itemKey]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                {
                    // Uses ordinal, case-sensitive string equality. Items with a null
                    // Registration, such as rows from AddNew, never match a non-null key.
                    if (((cGeofenceAircraft)this[i]).Registration == itemKey) { return (cGeofenceAircraft)this[i]; }
                }
                return null;
            }
        }
        #endregion

        #region Public Methods
        public bool HasChanges()
        {
            // Stops at the first item that reports changes, and an empty list returns false.
            for (int fCount = 0; fCount < this.Count; fCount++)
            {
                if (((cGeofenceAircraft)this[fCount]).HasChanges()) { return true; }
            }
            return false;
        }

        public void Persist()
        {
            // No item is removed here. An item persisted from Delete is erased on the service but
            // stays in the list, now Clean.
            foreach (cGeofenceAircraft fItem in this)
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

        bool IBindingList.AllowRemove
        {
            // Grid removal is refused. To delete, set the item's State to Delete and then call
            // Persist.
            get { return false; }
        }

        bool IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }

        bool IBindingList.SupportsSearching
        {
            // Reports searching as supported, but Find throws.
            get { return true; }
        }

        bool IBindingList.SupportsSorting
        {
            get { return false; }
        }
        #endregion //IBindingList Properties

        /// <summary>
        /// Handlers are kept in onListChanged, but nothing in this class invokes it, so bound grids
        /// get no change events from the list.
        /// </summary>
        public event ListChangedEventHandler ListChanged
        {
            add { this.onListChanged += value; }
            remove { this.onListChanged -= value; }
        }

        #region IBindingList Methods

        object IBindingList.AddNew()
        {
            // A blank item takes this list's parent, so Persist can call _parent.Id.
            cGeofenceAircraft fGeofenceAircraft = new cGeofenceAircraft(this._parent, 0, "N", false, null, null, null, null, null, 0, eState.Empty);
            // AircraftId has no setter, so a row added here keeps aircraft id 0, and Persist sends
            // 0 with the parent's geofence id. Editing any field moves the row from Empty to
            // Dirty.
            this.Add(fGeofenceAircraft);
            return fGeofenceAircraft;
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
        #endregion //IBindingList Methods

        #region IRelationList Members

        string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        /// <summary>
        /// No master-detail relations are offered to the grid: the relation count is 0, names are
        /// empty, detail lists are null and each master row reads as empty.
        /// </summary>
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
