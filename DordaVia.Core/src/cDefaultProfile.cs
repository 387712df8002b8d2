/*
 * Holds one client security profile: its name and six 30-bit words in which each eSecurity key
 * owns one bit. Keys 1 to 30 sit in the first word, 31 to 60 in the second, and so on through the
 * sixth. HasSecurityFunction reads a bit, while SetSecurityAccess and ClearSecurityAccess write
 * through the protected word properties, whose setters mark a Clean profile Dirty when a value
 * changes. Persist sends the whole profile to the web service whenever the state is not Clean,
 * keeps the id it returns and marks the profile Clean.
 */
using System;

namespace DordaVia
{
    [Serializable()]
    public class cDefaultProfile
    {
        /// <summary>
        /// Zero for a profile made by the default constructor, until Persist stores the id the
        /// service returns.
        /// </summary>
        private int _profileId;
        private string _description;
        /// <summary>
        /// Bit n-1 of this word holds access for key n; each of the other five words does the same
        /// from its own first key (31, 61, 91, 121 or 151).
        /// </summary>
        private int _security1To30;
        private int _security31To60;
        private int _security61To90;
        private int _security91To120;
        private int _security121To150;
        private int _security151To180;
        private int _clientId;
        private eState _state;

        /// <summary>
        /// A blank profile starts as New, and the setters never move a New profile to Dirty, so it
        /// stays New until Persist.
        /// </summary>
        public cDefaultProfile()
        {
            _state = eState.New;
        }

        /// <summary>
        /// Used for rows loaded from the service, so the profile starts Clean.
        /// </summary>
        public cDefaultProfile(int pProfileId, string pDescription, int pSecurity1To30, int pSecurity31To60, int pSecurity61To90, int pSecurity91To120, int pSecurity121To150, int pSecurity151To180, int pClientId)
        {
            _profileId = pProfileId;
            _description = pDescription;
            _security1To30 = pSecurity1To30;
            _security31To60 = pSecurity31To60;
            _security61To90 = pSecurity61To90;
            _security91To120 = pSecurity91To120;
            _security121To150 = pSecurity121To150;
            _security151To180 = pSecurity151To180;
            _clientId = pClientId;
            _state = eState.Clean;
        }

        public int ProfileId
        {
            get { return _profileId; }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                // The state moves only on a real change, and only away from Clean or Dirty, so New
                // and Delete survive edits and Persist still sees them.
                if (_description != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }

                _description = value;
            }
        }

        public bool HasSecurityFunction(eSecurity fn)
        {
            int key = Convert.ToInt32(fn);

            // Picks the word by range and shifts the wanted bit down to bit 0. For key 45, 45 - 31
            // = 14, so bit 14 (value 16384) of the second word decides. This reads the fields
            // directly, so a negative word is not reset as the getters do.
            if (key < 31)
            {
                return Convert.ToInt32(_security1To30 >> (key - 1) & 1) == 1;
            }
            else if (key > 30 && key < 61)
            {
                return Convert.ToInt32(_security31To60 >> (key - 31) & 1) == 1;
            }
            else if (key > 60 && key < 91)
            {
                return Convert.ToInt32(_security61To90 >> (key - 61) & 1) == 1;
            }
            else if (key > 90 && key < 121)
            {
                return Convert.ToInt32(_security91To120 >> (key - 91) & 1) == 1;
            }
            else if (key > 120 && key < 151)
            {
                return Convert.ToInt32(_security121To150 >> (key - 121) & 1) == 1;
            }
            else if (key > 150)
            {
                return Convert.ToInt32(_security151To180 >> (key - 151) & 1) == 1;
            }

            return false;
        }

        /// <summary>
        /// Writes through the properties, so clearing access marks a Clean profile Dirty when any
        /// word changes and Persist saves it.
        /// </summary>
        public void ClearSecurityAccess()
        {
            Security1To30 = 0;
            Security31To60 = 0;
            Security61To90 = 0;
            Security91To120 = 0;
            Security121To150 = 0;
            Security151To180 = 0;
        }

        public void SetSecurityAccess(eSecurity fn, bool pGrantAccess)
        {
            int key = Convert.ToInt32(fn);

            if (key < 31)
            {
                // Turns the key into a one-bit mask: key 3 gives 2^2 = 4.
                key = Convert.ToInt32(Math.Pow(2, key - 1));
                // When granting, the mask is added only if the bit is clear; when revoking, it is
                // subtracted only if the bit is set. Otherwise 0 is added, so the value and the
                // state stay as they were. Example: the word is 5 (bits 0 and 2); granting key 2
                // adds 2 to give 7, and revoking key 3 then subtracts 4 to give 3.
                Security1To30 = Security1To30 + (pGrantAccess ? ((Convert.ToInt32(Security1To30 & key)) == key ? 0 : key) : (Convert.ToInt32(Security1To30 & key)) == key ? -key : 0);
            }
            else if (key > 30 && key < 61)
            {
                // Same rule with the mask offset by 30 per word; key 45 gives 2^14 = 16384.
                key = Convert.ToInt32(Math.Pow(2, key - 31));
                Security31To60 = Security31To60 + (pGrantAccess ? ((Convert.ToInt32(Security31To60 & key)) == key ? 0 : key) : (Convert.ToInt32(Security31To60 & key)) == key ? -key : 0);
            }
            else if (key > 60 && key < 91)
            {
                key = Convert.ToInt32(Math.Pow(2, key - 61));
                Security61To90 = Security61To90 + (pGrantAccess ? ((Convert.ToInt32(Security61To90 & key)) == key ? 0 : key) : (Convert.ToInt32(Security61To90 & key)) == key ? -key : 0);
            }
            else if (key > 90 && key < 121)
            {
                key = Convert.ToInt32(Math.Pow(2, key - 91));
                Security91To120 = Security91To120 + (pGrantAccess ? ((Convert.ToInt32(Security91To120 & key)) == key ? 0 : key) : (Convert.ToInt32(Security91To120 & key)) == key ? -key : 0);
            }
            else if (key > 120 && key < 151)
            {
                key = Convert.ToInt32(Math.Pow(2, key - 121));
                Security121To150 = Security121To150 + (pGrantAccess ? ((Convert.ToInt32(Security121To150 & key)) == key ? 0 : key) : (Convert.ToInt32(Security121To150 & key)) == key ? -key : 0);
            }
            else if (key > 150)
            {
                key = Convert.ToInt32(Math.Pow(2, key - 151));
                Security151To180 = Security151To180 + (pGrantAccess ? ((Convert.ToInt32(Security151To180 & key)) == key ? 0 : key) : (Convert.ToInt32(Security151To180 & key)) == key ? -key : 0);
            }
        }

        protected int Security1To30
        {
            // A negative word is reset to 0 by writing the field rather than the setter, so the
            // reset does not mark the profile Dirty.
            get { if (_security1To30 < 0) { _security1To30 = 0; } return _security1To30; }
            set
            {
                if (_security1To30 != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }

                _security1To30 = value;
            }
        }

        protected int Security31To60
        {
            get { if (_security31To60 < 0) { _security31To60 = 0; } return _security31To60; }
            set
            {
                if (_security31To60 != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }

                _security31To60 = value;
            }
        }

        protected int Security61To90
        {
            get { if (_security61To90 < 0) { _security61To90 = 0; } return _security61To90; }
            set
            {
                if (_security61To90 != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }

                _security61To90 = value;
            }
        }

        protected int Security91To120
        {
            get { if (_security91To120 < 0) { _security91To120 = 0; } return _security91To120; }
            set
            {
                if (_security91To120 != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }

                _security91To120 = value;
            }
        }

        protected int Security121To150
        {
            get { if (_security121To150 < 0) { _security121To150 = 0; } return _security121To150; }
            set
            {
                if (_security121To150 != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }

                _security121To150 = value;
            }
        }

        protected int Security151To180
        {
            get { if (_security151To180 < 0) { _security151To180 = 0; } return _security151To180; }
            set
            {
                if (_security151To180 != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }

                _security151To180 = value;
            }
        }

        public int ClientId
        {
            get { return _clientId; }
            set
            {
                if (_clientId != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }

                _clientId = value;
            }
        }

        /// <summary>
        /// Assigns any state with no checks; no other member of this class sets Delete.
        /// </summary>
        public eState State
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// True for New, Dirty, Delete or any other state that is not Clean.
        /// </summary>
        public bool HasChanges()
        {
            if (this._state != eState.Clean)
            {
                return true;
            }

            return false;
        }

        public void Persist()
        {
            // Any state but Clean, Delete included, sends every field with the subscription key; a
            // New profile goes with id 0.
            if (this._state != eState.Clean)
            {
                // The returned value replaces the id, so a new profile gets its id here. The state
                // becomes Clean only after the call returns, so an exception from the service
                // leaves the state unchanged.
                _profileId = ApexServices.WS.maintSecurityProfileNew(cGeneralFunctions.Subscription.Key, _profileId, _description, _security1To30, _security31To60, _security61To90, _security91To120, _security121To150, _security151To180, _clientId);
                this._state = eState.Clean;
            }
        }
    }
}
