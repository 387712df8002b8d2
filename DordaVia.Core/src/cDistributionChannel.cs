/*
 * Holds one distribution channel record: a distributor id, name, email, date range, country, and
 * airtime and license shares. Change tracking works the same way as in cCountry. A setter marks
 * the record Dirty when the value really changes, unless the record is New or Delete, and State
 * can be set directly. Country holds a reference to a cCountry object, not its id.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data;


namespace DordaVia
{
    /// <summary>
    /// cDistributionChannel Class
    /// </summary>
    [Serializable()]
    public class cDistributionChannel
    {
        //Private Declarations...
        private int _distributorId;
        /// <summary>
        /// The string fields start as "" and the dates start at DateTime.MinValue, so a record made
        /// with the default constructor has no null strings.
        /// </summary>
        private string _name = "";
        private string _email = "";
        private DateTime _startDate = new DateTime();
        private DateTime _endDate = new DateTime();
        private cCountry _country;
        private double _airtimeShare;
        private double _licenseShare;
        private eState _state;

        public cDistributionChannel()
        {
            // Besides being Empty, a default record has distributor id 0, zero shares and a null
            // country.
            _state = eState.Empty;
        }


        /// <summary>
        /// This constructor overwrites the field initialisers, so null strings passed in are kept
        /// as null.
        /// </summary>
        public cDistributionChannel(int pDistributorId, string pName, string pEmail, DateTime pStartDate, DateTime pEndDate, cCountry pCountry, double pAirtimeShare, double pLicenseShare, eState pState)
        {
            _distributorId = pDistributorId;
            _name = pName;
            _email = pEmail;
            _startDate = pStartDate;
            _endDate = pEndDate;
            _country = pCountry;
            _airtimeShare = pAirtimeShare;
            _licenseShare = pLicenseShare; _state = pState; }
 
        /// <summary>
        /// Read-only; the id can only come from the full constructor.
        /// </summary>
        public int DistributorId
        {
            get { return _distributorId; }
        }

        public string Name
        {
            get { return _name; }

            set
            {
                if (_name != value
                    && _state != eState.Delete && _state != eState.New)
                { _state = eState.Dirty; }
                _name = value;
            }
        }

        public string Email
        {
            get { return _email; }

            set
            {
                if (_email != value
                    && _state != eState.Delete && _state != eState.New)
                { _state = eState.Dirty; }
                _email = value;
            }
        }

        public DateTime StartDate
        {
            get { return _startDate; }

            set
            {
                // DateTime comparison looks at ticks only, so assigning the same instant with a
                // different Kind does not mark the record Dirty.
                if (_startDate != value
                    && _state != eState.Delete && _state != eState.New)
                { _state = eState.Dirty; }
                _startDate = value;
            }
        }

        public DateTime EndDate
        {
            get { return _endDate; }

            set
            {
                if (_endDate != value
                    && _state != eState.Delete && _state != eState.New)
                { _state = eState.Dirty; }
                _endDate = value;
            }
        }

        public cCountry Country
        {
            get { return _country; }

            set
            {
                // cCountry defines no == operator, so this compares references: assigning a
                // different cCountry object with identical values still marks the record Dirty.
                if (_country != value
                    && _state != eState.Delete && _state != eState.New)
                { _state = eState.Dirty; }
                _country = value;
            }
        }

        public double AirtimeShare
        {
            get { return _airtimeShare; }

            set
            {
                // Doubles are compared exactly; for example, 0.1 + 0.2 differs from 0.3, so
                // assigning one over the other marks the record Dirty.
                if (_airtimeShare != value
                    && _state != eState.Delete && _state != eState.New)
                { _state = eState.Dirty; }
                _airtimeShare = value;
            }
        }

        public double LicenseShare
        {
            get { return _licenseShare; }

            set
            {
                if (_licenseShare != value
                    && _state != eState.Delete && _state != eState.New)
                { _state = eState.Dirty; }
                _licenseShare = value;
            }
        }

        /// <summary>
        /// State
        /// </summary>
        public eState State
        {
            get { return _state; }
            // No check is made here, so callers can reset the record to Clean after saving.
            set { _state = value; }
        }
    } // END OF CLASS
} // END OF NAMESPACE
