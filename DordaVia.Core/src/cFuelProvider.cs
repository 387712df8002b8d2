/*
 * Models one fuel provider at a known location and keeps a change state beside its fields so it
 * can be saved through the web service. Each setter moves a Clean record to Dirty when the value
 * actually changes, while New and Delete records keep their state. Persist picks the service call
 * from that state: erase for Delete, maintain for New and Dirty, nothing for Clean. On a
 * successful maintain it takes the returned id and becomes Clean.
 */
#region

using System;

#endregion

namespace DordaVia
{
    [Serializable()]
    public class cFuelProvider
    {
        private int _id;
        private int _locationId;
        /// <summary>
        /// The string fields start empty, so a provider built with the parameterless constructor
        /// has no null text except fuel grades, which has no initialiser.
        /// </summary>
        private string _name = "";
        private string _phone = "";
        private string _fax = "";
        private string _fuelGrades;
        private string _operatingHours = "";
        private string _paymentMethods = "";
        private float _averageCost;
        private string _comments = "";
        /// <summary>
        /// Starts as New; loaded rows pass Clean explicitly so they are not saved again.
        /// </summary>
        private eState _state = eState.New;

        /// <summary>
        /// Gives a New provider with id 0 and location 0, as used by the list's AddNew and by its
        /// fallback indexer.
        /// </summary>
        public cFuelProvider()
        {
        }

        public cFuelProvider(int pId, int pLocationId, string pName, string pPhone, string pFax, string pFuelGrades, string pOperatingHours, string pPaymentMethods, float pAverageCost, string pComments, eState pState)
        {
            _id = pId;
            _locationId = pLocationId;
            _name = pName;
            _phone = pPhone;
            _fax = pFax;
            _fuelGrades = pFuelGrades;
            _operatingHours = pOperatingHours;
            _paymentMethods = pPaymentMethods;
            _averageCost = pAverageCost;
            _comments = pComments;
            _state = pState;
        }

        public int Id
        {
            get { return _id; }
        }

        public int LocationId
        {
            get { return _locationId; }
            set
            {
                // Only a Clean or Dirty record becomes Dirty, and assigning the same value leaves
                // the state alone. A New record stays New so Persist still sends it, and Delete is
                // never undone here; every setter below follows this pattern.
                if (_locationId != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }
                _locationId = value;
            }
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }
                _name = value;
            }
        }

        public string Phone
        {
            get { return _phone; }
            set
            {
                if (_phone != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }
                _phone = value;
            }
        }

        public string Fax
        {
            get { return _fax; }
            set
            {
                if (_fax != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }
                _fax = value;
            }
        }

        public string FuelGrades
        {
            get { return _fuelGrades; }
            set
            {
                if (_fuelGrades != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }
                _fuelGrades = value;
            }
        }

        public string OperatingHours
        {
            get { return _operatingHours; }
            set
            {
                if (_operatingHours != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }
                _operatingHours = value;
            }
        }

        public string PaymentMethods
        {
            get { return _paymentMethods; }
            set
            {
                if (_paymentMethods != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }
                _paymentMethods = value;
            }
        }

        public float AverageCost
        {
            get { return _averageCost; }
            set
            {
                if (_averageCost != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }
                _averageCost = value;
            }
        }

        public string Comments
        {
            get { return _comments; }
            set
            {
                if (_comments != value && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }
                _comments = value;
            }
        }

        public eState State
        {
            get { return _state; }
            // The state is assigned directly with no checks; setting Delete here is what makes
            // Persist call erase.
            set { _state = value; }
        }

        public bool HasChanges()
        {
            // New, Dirty and Delete all count as changes, so a freshly added provider reports
            // changes before any field is set.
            if (_state != eState.Clean) return true;
            return false;
        }

        public bool Persist()
        {
            if (_state != eState.Clean)
            {
                if (_state == eState.Delete)
                {
                    // The erase result is returned as is and the state stays Delete, so a later
                    // Persist sends the erase again.
                    return ApexServices.WS.eraseKnownLocationFuelProvider(
                        cGeneralFunctions.Subscription.Key,_id);
                }
                else
                {
                    // The current id is sent with every field, and the value the service returns
                    // becomes the record's id.
                    int newId = ApexServices.WS.maintKnownLocationFuelProvider(
                            cGeneralFunctions.Subscription.Key,
                            _id,
                            _locationId,
                            _name,
                            _phone,
                            _fax,
                            _fuelGrades,
                            _operatingHours,
                            _paymentMethods,
                            _averageCost,
                            _comments);
                    // A result of -1 means the save failed. Returning before the state changes
                    // keeps the record New or Dirty, so a later Persist retries it.
                    if (newId == -1) return false;
                    _id = newId;
                    _state = eState.Clean;
                }
            }
            // For a Clean record no call is made, and success means only that it holds an id other
            // than -1.
            return _id != -1;
        }
    }
}
