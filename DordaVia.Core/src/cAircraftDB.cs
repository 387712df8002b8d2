/*
 * Holds the message definitions for an aircraft (category, number, text, duplicate flag, e-mail
 * and mobile lists) and keeps them in step with the web service. cAircraftDBs loads its rows from
 * ApexServices as XML, and each row becomes a cAircraftDB in the Clean state. Edits through the
 * item setters move an item to Dirty, and removing a stored item sets a flag on the list. Persist
 * checks HasChanges, joins every item's PersistInfo fragment into one persistInfo document, sends
 * it for the list's aircraft and then sets all items back to Clean. Reset reloads through a
 * separate service call and tells bound controls through ListChanged.
 */
using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using System.Security;

namespace DordaVia
{
    [Serializable] 
    public class cAircraftDB
    {
        private int _aircraftId;
        private eMessageCategory _category;
        private bool _sendDuplicate;
        private int _messageNumber;
        private string _message;
        private string _emailList;
        private string _mobileList;
        /// <summary>
        /// Change-tracking state. The setters below move it to Dirty only from states other than
        /// New and Delete, so a brand-new item stays New and a deleted one stays Delete whatever is
        /// edited.
        /// </summary>
        eState _state;

		#region Constructor
		
        /// <summary>
        /// Starts as an unsaved item with state New, category Other (shown as CUSTOM), number 0 and
        /// null text fields. IBindingList.AddNew appends this kind of item.
        /// </summary>
        public cAircraftDB()
        {
            _category = eMessageCategory.Other;
            _state = eState.New;
        }

        /// <summary>
        /// The loaders call this with pState Clean. It assigns the fields directly, so no change
        /// tracking fires.
        /// </summary>
        public cAircraftDB(int pAircraftId, eMessageCategory pCategory, int pMessageNumber, 
                            string pMessage, bool pSendDuplicate, string pEmailList, 
                            string pMobileList, eState pState)
        {
            _aircraftId = pAircraftId;
            _category = pCategory;
            _sendDuplicate = pSendDuplicate;
            _messageNumber = pMessageNumber;
            _message = pMessage;
            _emailList = pEmailList;
            _mobileList = pMobileList;
            _state = pState;
        }

		#endregion

		#region Properties
        
        public int AircraftId 
        {
            get {return _aircraftId;}
            // The old value is compared before assigning, so writing the same value leaves a Clean
            // item Clean. For example, a Clean item set from 5 to 7 becomes Dirty, while a New
            // item set the same way stays New. The value is stored in every case.
            set { if (_aircraftId != value && _state != eState.Delete && _state != eState.New)_state = eState.Dirty; _aircraftId = value; }
        }

        /// <summary>
        /// Enum view of the category. Category below is the text view of the same field, so setting
        /// either one changes what the other returns.
        /// </summary>
        public eMessageCategory CategoryObj
        {
            get {return _category;}
            set { if (_category != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _category = value; }
        }

        /// <summary>
        /// Maps the enum to the text shown to users, with Other appearing as CUSTOM. A numeric
        /// value outside the seven cases throws with that number. Because the loader casts
        /// Category_ID to the enum without a range check, such a value fails here when read, not at
        /// load.
        /// </summary>
        public string Category
        {
            get
            {
                switch (_category)
                {
                    case eMessageCategory.System:
                        return "SYSTEM";
                        
                    case eMessageCategory.Aircraft:
                        return "AIRCRAFT";
                        
                    case eMessageCategory.CrewPax:    
                        return "CREW/PASSENGER";
                        
                    case eMessageCategory.General:
                        return "GENERAL";
                        
                    case eMessageCategory.Medical:
                        return "MEDICAL";
                        
                    case eMessageCategory.Operational:
                        return "OPERATIONAL";
                        
                    case eMessageCategory.Other:
                        return "CUSTOM";
                    
                    default:
                        throw new Exception ("Unknown category code " + Convert.ToInt32(_category).ToString());
                }
            }
            set 
            {
                // The comparison goes through the getter, so it throws if the current enum value
                // has no text. The state is updated before the new text is checked. An
                // unrecognised string, including one in a different case such as "custom", then
                // throws with _category left as it was.
                if (Category != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; 
    
                switch (value)
                {
                    case "SYSTEM":
                        _category = eMessageCategory.System;
                        break;
                    case "AIRCRAFT":
                        _category = eMessageCategory.Aircraft;
                        break;
                    case "CREW/PASSENGER":
                        _category = eMessageCategory.CrewPax;
                        break;
                    case "GENERAL":
                        _category = eMessageCategory.General;
                        break;
                    case "MEDICAL":
                        _category = eMessageCategory.Medical;
                        break;
                    case "OPERATIONAL":
                        _category = eMessageCategory.Operational;
                        break;
                    case "CUSTOM":
                        _category = eMessageCategory.Other;
                        break;
                    default:
                        throw new Exception ("Unknown category code " + value);
                }
            }
        }

        public bool SendDuplicate
        {
            get {return _sendDuplicate;}
            set { if (_sendDuplicate != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _sendDuplicate = value; }
        }

        public int MessageNumber 
        {
            get {return _messageNumber;}
            set { if (_messageNumber != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _messageNumber = value;}
        }

        public string Message
        {
            get {return _message;}
            // String != compares by value, so assigning equal text from a different string
            // instance does not mark the item Dirty.
            set { if (_message != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _message = value; }
        }

        public string EmailList
        {
            get {return _emailList;}
            set { if (_emailList != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _emailList = value; }
        }

        public string MobileList
        {
            get {return _mobileList;}
            set { if (_mobileList != value && _state != eState.Delete && _state != eState.New) _state = eState.Dirty; _mobileList = value; }
        }

        /// <summary>
        /// Written without any check. Persist uses it to set items back to Clean, and callers can
        /// set New or Delete directly.
        /// </summary>
        public eState State 
        {
            get {return _state;}
            set {_state = value;}
        }

        /// <summary>
        /// Any state but Clean counts as a change, including New and Delete.
        /// </summary>
        public bool HasChanges()
        {
            if (_state != eState.Clean)
                return true;
            else
                return false;
        }
        #endregion

        #region Interface Implementation
        /// <summary>
        /// Emits one message element per item for cAircraftDBs.Persist. The category goes out as
        /// its integer code, and the number and duplicate flag go out through ToString (True or
        /// False). The three text fields are escaped with SecurityElement.Escape so that characters
        /// such as &amp; and &lt; stay valid XML. The aircraft id and the state are not written;
        /// the aircraft id goes with the whole batch.
        /// </summary>
        public string PersistInfo()
        {
            return "<message>" + 
                "<category>" + Convert.ToInt32(_category).ToString() + "</category>" +
                "<messageNumber>" + _messageNumber.ToString() + "</messageNumber>" + 
                "<description>" + SecurityElement.Escape(_message) + "</description>" +
                "<sendDuplicate>" + _sendDuplicate.ToString() + "</sendDuplicate>" +
                "<emailList>" + SecurityElement.Escape(_emailList) + "</emailList>" +
                "<mobileList>" + SecurityElement.Escape(_mobileList) + "</mobileList>" +
                "</message>";
        }
        #endregion
    }

    /// <summary>
    /// Untyped ArrayList of cAircraftDB items for one aircraft, bindable through IBindingList. The
    /// indexer and loops cast each element to cAircraftDB, so storing any other type makes them
    /// throw.
    /// </summary>
    [Serializable] 
    public class cAircraftDBs: ArrayList, IBindingList
    {
		/// <summary>
		/// Backing delegate for ListChanged. Only OnListReset invokes it, so adds, edits and
		/// removals raise no notification.
		/// </summary>
		private ListChangedEventHandler onListChanged;
        /// <summary>
        /// Zero after the parameterless constructor until RemoveAt or Persist takes it from an
        /// item.
        /// </summary>
        private int _aircraftId;
        /// <summary>
        /// Removed items are gone from the list, so HasChanges cannot see them through item states.
        /// This flag carries that fact until Persist or Reset clears it.
        /// </summary>
        private bool _itemsRemoved;

		#region Constructor
		
        /// <summary>
        /// Empty list with no aircraft id and no service call.
        /// </summary>
        public cAircraftDBs()
        {
        }

        public cAircraftDBs(int pAircraftId)
        {
            _aircraftId = pAircraftId;

            // The error check here looks for "ERROR:", so an error reply does not reach LoadXml.
            string result = ApexServices.WS.fetchAircraftDB(cGeneralFunctions.Subscription.Key, pAircraftId);

            // A null reply leaves the list empty without error.
            if (result != null)
            {
                // Test for an error occurring
                if (result.IndexOf("ERROR:") !=  -1)
                {
                    // Error replies are sorted by their text. One containing Unable to find
                    // triggers a fresh log-on and a single refetch. One containing timeout returns
                    // with the list empty. Any other error throws with the reply appended.
                    if (result.IndexOf("Unable to find") ==  -1)
                    {
                        if (result.IndexOf("timeout") ==  -1)
                        {
                            throw new Exception ("Error in cAircraftDBs constructor - " + result);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, 
                                                            cGeneralFunctions.Subscription.Key.Token,
                                                            cGeneralFunctions.Subscription.Phrase, false);
                        // The second reply is parsed as it is, without repeating the checks above.
                        result = ApexServices.WS.fetchAircraftDB(cGeneralFunctions.Subscription.Key, pAircraftId);
                    }
                }

                // Convert to XML
                XmlDocument myDoc = new XmlDocument();
                XmlNodeList myNodeList;
                XmlNode myNode;

                myDoc.LoadXml(result);

                // Get the root element and see if we have a result
                myNodeList = myDoc.DocumentElement.SelectNodes("row");
                
                foreach (XmlNode myNode_loopVariable in myNodeList)
                {
                    myNode = myNode_loopVariable;

                    // Every row must carry all seven attributes, because a missing one makes
                    // Attributes[...] return null and the .Value access throw. An empty
                    // Send_Duplicate reads as false; otherwise Convert.ToBoolean expects True or
                    // False in any case.
                    this.Add (new cAircraftDB(Convert.ToInt32(myNode.Attributes["Aircraft_ID"].Value),
                        (eMessageCategory) Convert.ToInt32(myNode.Attributes["Category_ID"].Value), 
                        Convert.ToInt32(myNode.Attributes["Message_Number"].Value), myNode.Attributes["Description"].Value,
                        (myNode.Attributes["Send_Duplicate"].Value != "" ? Convert.ToBoolean(myNode.Attributes["Send_Duplicate"].Value): false), 
                        myNode.Attributes["Email_List"].Value, myNode.Attributes["Mobile_List"].Value, eState.Clean));
                }
            }
        }

        /// <summary>
        /// Fetches first, then empties the list and the removal flag and raises Reset. On the
        /// timeout path it returns there with the list empty, and on a thrown error the list is
        /// already empty too. On success it refills from the reply and raises Reset a second time
        /// so bound controls show the new rows. It uses _aircraftId, which is 0 for a list made
        /// with the parameterless constructor.
        /// </summary>
        public void Reset()
        {
            string result = ApexServices.WS.fetchAircraftDBReset(cGeneralFunctions.Subscription.Key, _aircraftId);

            // Clear existing lists
            this.Clear();
            _itemsRemoved = false;
            OnListReset();

            if (result != null)
            {
                // Test for an error occurring
                if (result.IndexOf("ERROR") !=  -1)
                {
                    if (result.IndexOf("Unable to find") ==  -1)
                    {
                        if (result.IndexOf("timeout") ==  -1)
                        {
                            throw new Exception ("Error in cAircraftDBs reset - " + result);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, 
                                                            cGeneralFunctions.Subscription.Key.Token,
                                                            cGeneralFunctions.Subscription.Phrase, false);
                        result = ApexServices.WS.fetchAircraftDBReset(cGeneralFunctions.Subscription.Key, _aircraftId);
                    }
                }

                // Convert to XML
                XmlDocument myDoc = new XmlDocument();
                XmlNodeList myNodeList;
                XmlNode myNode;

                myDoc.LoadXml(result);

                // Get the root element and see if we have a result
                myNodeList = myDoc.DocumentElement.SelectNodes("row");
                
                foreach (XmlNode myNode_loopVariable in myNodeList)
                {
                    myNode = myNode_loopVariable;

                    this.Add (new cAircraftDB(Convert.ToInt32(myNode.Attributes["Aircraft_ID"].Value),
                        (eMessageCategory) Convert.ToInt32(myNode.Attributes["Category_ID"].Value), 
                        Convert.ToInt32(myNode.Attributes["Message_Number"].Value), myNode.Attributes["Description"].Value,
                        (myNode.Attributes["Send_Duplicate"].Value != "" ? Convert.ToBoolean(myNode.Attributes["Send_Duplicate"].Value): false), 
                        myNode.Attributes["Email_List"].Value, myNode.Attributes["Mobile_List"].Value, eState.Clean));
                }
                OnListReset();
            }
        }

        /// <summary>
        /// Linear search on the message number as text: key "12" finds MessageNumber 12, but "012"
        /// finds nothing. A miss returns a fresh New item that is not added to the list, so Persist
        /// never writes edits made to it.
        /// </summary>
        public cAircraftDB this[string itemKey]
        {
            get
            {
                for (int i=0; i<this.Count; i++)
                {
                    if (((cAircraftDB)this[i]).MessageNumber.ToString() == itemKey)
                        return ((cAircraftDB)this[i]); 
                }
                return new cAircraftDB();
            }
        }
		
        /// <summary>
        /// True when a stored item was removed or any item is not Clean. A single item added
        /// through AddNew, which is New, is enough to make Persist send.
        /// </summary>
        public bool HasChanges()
        {
            if (_itemsRemoved)
                return true;
            for (int i=0; i < this.Count; i++)
            {
                if (((cAircraftDB)this[i]).HasChanges())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only removing an item that was not New counts, since a New item was never stored. For
        /// example, removing a loaded Clean item sets the flag, but removing one just added through
        /// AddNew does not. The item is read before base.RemoveAt because afterwards the index
        /// points at the next item. The aircraft id is captured so Persist can still address the
        /// aircraft once the list is empty.
        /// </summary>
        public override void RemoveAt(int index)
        {
            cAircraftDB removed = (cAircraftDB)this[index];
            base.RemoveAt(index);
            if (removed.State != eState.New)
            {
                _itemsRemoved = true;
                if (_aircraftId == 0)
                    _aircraftId = removed.AircraftId;
            }
        }

        /// <summary>
        /// Sends type Reset with index -1, which tells bound controls to reread the whole list. It
        /// does nothing when no handler is attached.
        /// </summary>
        private void OnListReset()
        {
            if (onListChanged != null)
                onListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
		#endregion

		#region Interface Implementation
        /// <summary>
        /// Returns at once when HasChanges is false. Otherwise every item, changed or not, goes
        /// into one document sent in a single maintAircraftDB call, and afterwards each item is set
        /// Clean and the flag cleared. If the call throws, states and flag stay as they were, so a
        /// later Persist sends the whole set again. It returns true whenever it does not throw.
        /// </summary>
        public bool Persist()
        {
            if (HasChanges())
            {
                string persistXML = "<persistInfo>";

                foreach (cAircraftDB aircraftMessage in this)
                {
                        persistXML = persistXML + aircraftMessage.PersistInfo();
                }
                persistXML = persistXML + "</persistInfo>";

                // A list built with the parameterless constructor takes its aircraft id from the
                // first entry. Persisting an empty list with an id of 0 cannot reach this line,
                // because removing a stored entry supplies its aircraft id.
                if (_aircraftId == 0)
                {
                    _aircraftId = ((cAircraftDB)this[0]).AircraftId;
                }

                ApexServices.WS.maintAircraftDB(cGeneralFunctions.Subscription.Key, _aircraftId, persistXML);

                // Clean changes
                foreach (cAircraftDB aircraftMessage in this)
                {
                    aircraftMessage.State = eState.Clean;
                }
                _itemsRemoved = false;

            }
            
            return true;
        }
  		#endregion

		#region IBindingList Support for Devbind 
		/// <summary>
		/// Tells bound grids they may edit, add and remove rows and that change notification
		/// exists. Searching and sorting are off, and the members for them below throw
		/// NotSupportedException.
		/// </summary>
		bool System.ComponentModel.IBindingList.AllowEdit { get { return true; } }
		bool System.ComponentModel.IBindingList.AllowNew { get { return true; } }
		bool System.ComponentModel.IBindingList.AllowRemove { get { return true; } }
		bool System.ComponentModel.IBindingList.SupportsChangeNotification { get { return true; } }
		bool System.ComponentModel.IBindingList.SupportsSearching { get { return false; } }
		bool System.ComponentModel.IBindingList.SupportsSorting { get { return false; } }
		
		public event System.ComponentModel.ListChangedEventHandler ListChanged
		{
			add{onListChanged += value;}
			remove{onListChanged -= value;}
		}
		
		/// <summary>
		/// Appends a default item (state New, category CUSTOM) and returns it for the grid to fill
		/// in. No ListChanged event is raised for it.
		/// </summary>
		object System.ComponentModel.IBindingList.AddNew()
		{
			cAircraftDB newMessage = new cAircraftDB();
			
			this.Add (newMessage);
			
			return newMessage;
		}
		bool System.ComponentModel.IBindingList.IsSorted{ get{ throw new NotSupportedException();} }
		ListSortDirection System.ComponentModel.IBindingList.SortDirection{ get{ throw new NotSupportedException();} }
		PropertyDescriptor System.ComponentModel.IBindingList.SortProperty{ get{ throw new NotSupportedException();} }

		void System.ComponentModel.IBindingList.AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}
		void System.ComponentModel.IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			throw new NotSupportedException();
		}
		int System.ComponentModel.IBindingList.Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException();
		}
		void System.ComponentModel.IBindingList.RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}
		void System.ComponentModel.IBindingList.RemoveSort()
		{
			throw new NotSupportedException();
		}
		#endregion
	}
}
