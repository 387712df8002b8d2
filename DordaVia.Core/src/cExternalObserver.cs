/*
 * Holds the observer assignments for a client's aircraft, loaded from the web service as XML and
 * written back item by item. Each cExternalObserver tracks an eState. Rows from the service start
 * Clean, empty rows start New, and the setters move an item to Dirty on a real change.
 * cExternalObservers.Persist walks the list, and each item sends an insert or an erase by observer
 * and aircraft id, depending on its state.
 */
using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using DevExpress.Data; 

namespace DordaVia
{
    /// <summary>
    /// One observer linked to one aircraft, together with the state that decides what Persist
    /// sends.
    /// </summary>
    [Serializable()]  
    public class cExternalObserver {
        private int _aircraftId;
        private string _registration;
        private string _type;
        private string _organization;
        private int _observerId;
        private string _observer;
        private eState _state;

        /// <summary>
        /// An empty item starts as New, so its setters never mark it Dirty. AircraftId has no
        /// setter, so for this item it stays 0.
        /// </summary>
        public cExternalObserver() {
            _state = eState.New;
        }

        public cExternalObserver(int pAircraftId, string pRegistration, string pType, string pOrganization, int pObserverId, string pObserver, eState pState) {
            _aircraftId = pAircraftId;
            _registration = pRegistration;
            _type = pType;
            _organization = pOrganization;
            _observerId = pObserverId;
            _observer = pObserver;
            _state = pState;
        }

        public int AircraftId {
            get { return _aircraftId; }
        }

        public string Registration {
            get { return _registration; }
            set {
                // A change marks the item Dirty only when it is not New or Delete, which keeps
                // pending inserts and erases intact. For example, a Clean item set from "A" to "B"
                // becomes Dirty, while setting "A" again leaves it Clean.
                if (_registration != value && _state != eState.Delete && _state != eState.New) {
                    _state = eState.Dirty;
                } 
                _registration = value;
            }
        }

        public string AircraftType {
            get { return _type; }
            set {
                if (_type != value && _state != eState.Delete && _state != eState.New) {
                    _state = eState.Dirty;
                } 
                _type = value;
            }
        }

        public string Organization {
            get { return _organization; }
            set {
                if (_organization != value && _state != eState.Delete && _state != eState.New) {
                    _state = eState.Dirty;
                } 
                _organization = value;
            }
        }

        public int ObserverId {
            get { return _observerId; }
            set {
                // The same rule applies to the id: a new value marks the item Dirty unless it is
                // New or Delete.
                if (_observerId != value && _state != eState.Delete && _state != eState.New) {
                    _state = eState.Dirty;
                } 
                _observerId = value;
            }
        }

        public string Observer {
            get { return _observer; }
            set {
                if (_observer != value && _state != eState.Delete && _state != eState.New) {
                    _state = eState.Dirty;
                } 
                _observer = value;
            }
        }

        /// <summary>
        /// State has a plain setter with no checks. Setting it to Delete is how a caller queues an
        /// erase.
        /// </summary>
        public eState State {
            get { return _state; }
            set { _state = value; }
        }
       
        /// <summary>
        /// Only Delete and New reach the web service. Any other state, Dirty included, makes no
        /// call here.
        /// </summary>
        public void Persist() {
            if (_state == eState.Delete) {
                ApexServices.WS.eraseObserver(cGeneralFunctions.Subscription.Key, _observerId, _aircraftId);
            } else if (_state == eState.New) {
                ApexServices.WS.insertObserver(cGeneralFunctions.Subscription.Key, _observerId, _aircraftId);
            }
        }
    }

    /// <summary>
    /// A bindable list of one client's observers, loaded in the constructor. Binding may edit, add
    /// and remove items.
    /// </summary>
    [Serializable()]
    public class cExternalObservers : ArrayList, IBindingList, IRelationList {
        private ListChangedEventHandler onListChanged;
        
        /// <summary>
        /// A null reply leaves the list empty. An "ERROR:" reply containing "Unable to find"
        /// triggers a logon and one repeat call. One containing "timeout" returns with an empty
        /// list, and any other error throws.
        /// </summary>
        public cExternalObservers(int pClientId) {
            String vReply = ApexServices.WS.fetchObservers(cGeneralFunctions.Subscription.Key, pClientId);
            if (vReply != null) {
                if (vReply.IndexOf("ERROR:") != -1) {
                    if (vReply.IndexOf("Unable to find") == -1) {
                        if (vReply.IndexOf("timeout") == -1) {
                            throw new Exception("Error in cExternalObservers constructor - " + vReply);
                        }
                        return;
                    }
                    #region Logon
                    ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                    vReply = ApexServices.WS.fetchObservers(cGeneralFunctions.Subscription.Key, pClientId);
                    #endregion
                }

                XmlDocument vXml = new XmlDocument();
                vXml.XmlResolver = null;
                vXml.LoadXml(vReply);

                // Each row becomes a Clean item, with Subscription_ID filling ObserverId and
                // Subscription filling Observer. Every attribute must be present, and both ids
                // must parse as integers.
                foreach (XmlNode vTempNode in vXml.DocumentElement.SelectNodes("row")) {
                    Add(new cExternalObserver(
                        Convert.ToInt32(vTempNode.Attributes["Aircraft_ID"].Value),
                        vTempNode.Attributes["Registration"].Value,
                        vTempNode.Attributes["Aircraft_Type"].Value,
                        vTempNode.Attributes["Client"].Value,
                        Convert.ToInt32(vTempNode.Attributes["Subscription_ID"].Value),
                        vTempNode.Attributes["Subscription"].Value, eState.Clean));
                }
            }
        }

        /// <summary>
        /// Looks items up by aircraft id text, so "42" matches AircraftId 42. When one aircraft has
        /// several observers, the first in list order wins. A miss returns a fresh New item that is
        /// not added to the list.
        /// </summary>
        public cExternalObserver this[string itemKey] {
            get {
                for (int i = 0; i < this.Count; i++) {
                    if (((cExternalObserver)this[i]).AircraftId.ToString() == itemKey) {
                        return (cExternalObserver)this[i];
                    }
                }
                return new cExternalObserver();
            }
        }
     
        /// <summary>
        /// Items are persisted in list order, and an exception from one call stops the loop before
        /// the later items.
        /// </summary>
        public void Persist() {
            foreach (cExternalObserver vObserver in this) {
                vObserver.Persist();
            }
        }

        #region IBindingList

        bool IBindingList.AllowEdit {
            get { return true; }
        }

        bool IBindingList.AllowNew {
            get { return true; }
        }

        bool IBindingList.AllowRemove {
            get { return true; }
        }

        bool IBindingList.SupportsChangeNotification {
            get { return true; }
        }

        bool IBindingList.SupportsSearching {
            get { return false; }
        }

        bool IBindingList.SupportsSorting {
            get { return false; }
        }

        public event ListChangedEventHandler ListChanged {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>
        /// Appends an empty New item and returns it to the binder for editing.
        /// </summary>
        object IBindingList.AddNew() {
            cExternalObserver vComp = new cExternalObserver();
            this.Add(vComp);
            return vComp;
        }

        bool IBindingList.IsSorted {
            get { throw new NotSupportedException(); }
        }

        ListSortDirection IBindingList.SortDirection {
            get { throw new NotSupportedException(); }
        }

        PropertyDescriptor IBindingList.SortProperty {
            get { throw new NotSupportedException(); }
        }

        void IBindingList.AddIndex(PropertyDescriptor property) {
            throw new NotSupportedException();
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) {
            throw new NotSupportedException();
        }

        int IBindingList.Find(PropertyDescriptor property, object key) {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property) {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveSort() {
            throw new NotSupportedException();
        }

        string IRelationList.GetRelationName(int index, int relationIndex) {
            return "";
        }

        int IRelationList.RelationCount {
            get { return 0; }
        }

        IList IRelationList.GetDetailList(int index, int relationIndex) {
            return null;
        }

        bool IRelationList.IsMasterRowEmpty(int index, int relationIndex) {
            return true;
        }
        #endregion
    }
}
