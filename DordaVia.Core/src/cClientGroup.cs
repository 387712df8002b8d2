/*
 * Holds one client group's text fields together with an edit state, so that only changed groups
 * are sent to the web service. The first constructor starts a blank group in the New state, and
 * the second rebuilds a group from stored values with whatever state the caller passes. Each text
 * setter moves a group to Dirty when its value really changes, but leaves the New and Delete
 * states alone. HasChanges reports any state other than Clean. Persist sends the whole record
 * through ApexServices.WS and marks the group Clean when the call succeeds.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
///////////////////////////////////////////////////////////////////////////////
// Named      : cClientGroup
// Project    : IndigoTrack.Class Library
//
// Description: cClientGroup class. This object manages a ClientGroup
//              Each item is identified by a unique identifier. I.e.
//                  ClientGroupId   : Book->ClientGroupId
///////////////////////////////////////////////////////////////////////////////
namespace DordaVia
{
	/// <summary>
	/// Represents a client group
	/// </summary>
	[Serializable()] public class cClientGroup {

        // ALL PROPERTIES
        private int _clientGroupId;
        /// <summary>
        /// The owning client; Persist reads its Id, so a parent must be assigned before saving.
        /// </summary>
        private cClient _parent;
        /// <summary>
        /// Text fields start as empty strings, so a new group saved without edits sends empty text
        /// rather than null.
        /// </summary>
        private string _name= "";
        private string _description = "";
        private string _scheduleHeader = "";
        private string _scheduleFooter = "";
        private string _signatory1 = "";
        private string _signatory2 = "";
        private string _signatory3 = "";
        private string _smsList = "";
        private string _emailList = "";
        /// <summary>
        /// Edit state read by HasChanges and Persist; outside the constructors and Persist, only
        /// the text setters and the State property change it.
        /// </summary>
        private eState _state;
        // New Item
        public cClientGroup(cClient pParent) {
            _parent = pParent;
            // A new group stays New through later edits because the setters never replace New, so
            // Persist still sends it as a non-delete.
            _state = eState.New;
        }
        // Object Constructor
        public cClientGroup(int pClientGroupId,
                       cClient pParent,
                       string pName,
                       string pDescription,
                       string pScheduleHeader,
                       string pScheduleFooter,
                       string pSignatory1,
                       string pSignatory2,
                       string pSignatory3,
                       string pSMSList,
                       string pEmailList,
                       eState pState)
        {
            _clientGroupId = pClientGroupId;
            _parent = pParent;
            _name = pName;
            _description = pDescription;
            _scheduleHeader = pScheduleHeader;
            _scheduleFooter = pScheduleFooter;
            _signatory1 = pSignatory1;
            _signatory2 = pSignatory2;
            _signatory3 = pSignatory3;
            _smsList = pSMSList;
            _emailList = pEmailList;
            _state = pState;
        }
        #region "ClientGroup Properties"
        /// <summary>
        /// No setter exists; the id comes only from the second constructor and stays 0 for a group
        /// made with the first.
        /// </summary>
        public int ClientGroupId {
            get { return _clientGroupId; }
        }
        /// <summary>
        /// Changing the parent does not touch the state, so reassigning a group on its own does not
        /// make it Dirty.
        /// </summary>
        public cClient Parent {
            get { return _parent; }
            set { _parent = value; }
        }
        public string Name {
            get { return _name; }
            set { 
                // Strings compare by value, so assigning the same text to a Clean group leaves it
                // Clean, while new text makes it Dirty and a Dirty group stays Dirty.
                if (_name != value) {
                    // New and Delete are not overwritten, so a pending insert or delete survives
                    // later edits.
                    if (_state != eState.Delete && _state != eState.New) {
                        _state = eState.Dirty;
                    }
                }
                // The value is stored whether or not the state changed.
                _name = value;
            }
        }
        public string Description {
            get { return _description; }
            set { 
                if (_description != value) {
                    if (_state != eState.Delete && _state != eState.New) {
                        _state = eState.Dirty;
                    }
                }
                _description = value;
            }
        }

        public string ScheduleHeader
        {
            get { return _scheduleHeader; }
            set
            {
                if (_scheduleHeader != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _scheduleHeader = value;
            }
        }

        public string ScheduleFooter
        {
            get { return _scheduleFooter; }
            set
            {
                if (_scheduleFooter != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _scheduleFooter = value;
            }
        }

        public string Signatory1
        {
            get { return _signatory1; }
            set
            {
                if (_signatory1 != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _signatory1 = value;
            }
        }

        public string Signatory2
        {
            get { return _signatory2; }
            set
            {
                if (_signatory2 != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _signatory2 = value;
            }
        }

        public string Signatory3
        {
            get { return _signatory3; }
            set
            {
                if (_signatory3 != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _signatory3 = value;
            }
        }

        public string SMSList
        {
            get { return _smsList; }
            set
            {
                if (_smsList != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _smsList = value;
            }
        }

        public string EmailList
        {
            get { return _emailList; }
            set
            {
                if (_emailList != value)
                {
                    if (_state != eState.Delete && _state != eState.New)
                    {
                        _state = eState.Dirty;
                    }
                }
                _emailList = value;
            }
        }

        /// <summary>
        /// Assignment here skips the change check; setting Delete and then calling Persist is how a
        /// group is removed, because Persist passes true for the delete flag only in that state.
        /// </summary>
        public eState State {
            get { return _state; }
            set { _state = value; }
        }
        // End of ClientGroup Properties
        #endregion
        public bool HasChanges() {
            // New, Dirty and Delete all count as changes.
            if (_state != eState.Clean) {
                return true;
            } else {
                return false;
            }
        }

        public bool Persist()
        {
            // A Clean group makes no call and counts as a success.
            if (_state != eState.Clean)
            {
                // The whole record is sent every time, with the subscription key and the parent's
                // Id; the last argument asks the service to delete the group when the state is
                // Delete.
                if (!ApexServices.WS.maintClientGroupNew(cGeneralFunctions.Subscription.Key, _clientGroupId, _parent.Id, _name, _description, _scheduleHeader, _scheduleFooter, _signatory1, _signatory2, _signatory3, _smsList, _emailList, _state == eState.Delete))
                {
                    // The state is kept on failure, so a later Persist repeats the same operation.
                    return false;
                }
                // If successful, remove the _state flag.
                _state = eState.Clean;
            }
            // After a successful delete the object is also Clean, so calling Persist again sends
            // nothing.
            return true;
        }

	}
}
