/*
 * Holds one aircraft contract record and its links to twelve client files, tracking local edits so
 * that only a changed record is written back. The constructor that takes an aircraft id fetches
 * the record from the web service as XML rows, copies their attributes into the fields and marks
 * the object Clean. The setters move it to Dirty when a value really changes. File objects are
 * created only when their getter is first read, and the State getter treats any loaded file that
 * is not Clean as a change to the contract. Persist saves the changed files first so that their
 * ids are current, sends every contract field in one service call, stores the returned id and
 * resets the state to Clean.
 */
using System;
using System.Xml;

namespace DordaVia
{
    [Serializable]
    public class cAircraftContract
    {
        /// <summary>
        /// Stays 0 for a contract that has never been saved; Persist sends it to
        /// maintAircraftContract and replaces it with the id the service returns.
        /// </summary>
        int _id = 0;
        int _aircraftId = 0;
        int _clientId = 0;
        string _reference = "";
        /// <summary>
        /// DateTime.MinValue is the same value as new DateTime(), which the loader uses for an
        /// empty End_Date, so an unset date and a blank one compare equal.
        /// </summary>
        DateTime _startDate = DateTime.MinValue;
        DateTime _endDate = DateTime.MinValue;
        string _type = "";
        int _maxPax = 0;
        decimal _maxWeight = 0;
        decimal _maxVolume = 0;
        decimal _MTOW = 0;
        decimal _blockCost = 0;
        decimal _flightCost = 0;
        string _comments = "";
        string _operatorContact = "";
        string _operatorPhone = "";
        string _operatorFax = "";
        string _operatorEmail = "";
        string _serviceProvider = "";
        string _spContact = "";
        string _spPhone = "";
        string _spFax = "";
        string _spEmail = "";
        /// <summary>
        /// Id of each linked client file, with 0 meaning no file. The getters load a file only when
        /// its id is above 0, and the ids, not the objects, are what Persist sends to the service.
        /// </summary>
        int _contractReferenceId = 0;
        int _certificateOfRegistrationId = 0;
        int _certificateOfAirworthinessId = 0;
        int _aircraftInsuranceId = 0;
        int _thirdPartyInsuranceId = 0;
        int _workerInsuranceId = 0;
        int _regionalClearanceId = 0;
        int _AOCId = 0;
        int _ELTCertificateId = 0;
        int _radioLicenseId = 0;
        int _noiseCertificateId = 0;
        int _CSPId = 0;
        /// <summary>
        /// Cached file objects, null until a getter loads them or a setter assigns them. State and
        /// Persist inspect only these objects, so a file that was never loaded never counts as
        /// changed.
        /// </summary>
        cClientFile _contractReference = null;
        cClientFile _certificateOfRegistration = null;
        cClientFile _certificateOfAirworthiness = null;
        cClientFile _aircraftInsurance = null;
        cClientFile _thirdPartyInsurance = null;
        cClientFile _workerInsurance = null;
        cClientFile _regionalClearance = null;
        cClientFile _AOC = null;
        cClientFile _ELTCertificate = null;
        cClientFile _radioLicense = null;
        cClientFile _noiseCertificate = null;
        cClientFile _CSP = null;

        /// <summary>
        /// Lifecycle flag: New until a row is loaded, Clean after a load or a save, and Dirty after
        /// a real edit. Setters leave New and Delete as they are, so an unsaved object never turns
        /// Dirty.
        /// </summary>
        eState _state;

        /// <summary>
        /// Creates an empty contract in the New state without calling the service; the caller fills
        /// it in through the properties and then calls Persist.
        /// </summary>
        public cAircraftContract()
        {
            _state = eState.New;
        }

        /// <summary>
        /// Loads the contract for the given aircraft. The object stays New, holding the defaults
        /// and only the aircraft id, when the service returns null, reports a timeout, or returns
        /// XML with no row elements.
        /// </summary>
        public cAircraftContract(int pAircraftId)
        {
            _aircraftId = pAircraftId;
            _state = eState.New;
            string sResult = ApexServices.WS.fetchAircraftContract(cGeneralFunctions.Subscription.Key, pAircraftId);
            if(sResult != null)
            {
                // Errors are found by searching the response text for these substrings anywhere in
                // it, and the search is case-sensitive.
                if (sResult.IndexOf("ERROR:") != -1)
                {
                    if (sResult.IndexOf("Unable to find") == -1)
                    {
                        if (sResult.IndexOf("timeout") == -1)
                        {
                            // Any error that is neither a missing record nor a timeout stops
                            // construction, with the service text placed in the exception message.
                            throw new Exception("Error in cAircraftContract constructor - " + sResult);
                        }
                        else
                        {
                            // A timeout is not an error here: the constructor returns early and
                            // leaves a New object, which a later Persist would insert as a new
                            // contract.
                            return;
                            // ignore - just use defaults
                        }
                    }
                    else
                    {
                        // For an "Unable to find" response, logs on again with the subscription
                        // id, token and phrase, then repeats the fetch once. The second response
                        // goes straight to the XML parser without any further error checks.
                        ApexServices.WS.maintLoggedOnEncrypted(
                                cGeneralFunctions.Subscription.Id,
                                cGeneralFunctions.Subscription.Key.Token,
                                cGeneralFunctions.Subscription.Phrase,
                                false);
                        sResult = ApexServices.WS.fetchAircraftContract(cGeneralFunctions.Subscription.Key, pAircraftId);
                    }
                }

                // A successful response is expected to be an XML document whose root element holds
                // row elements with one attribute per column.
                XmlDocument oDoc = new XmlDocument();
                oDoc.LoadXml(sResult);
                // Each row overwrites every field, so if the response holds several rows the last
                // one wins.
                foreach (XmlNode oNode in oDoc.DocumentElement.SelectNodes("row"))
                {
                    // Attributes are read through the indexer, so a missing attribute yields null
                    // and the Value access throws a NullReferenceException.
                    _id = Convert.ToInt32(oNode.Attributes["Contract_ID"].Value);
                    _aircraftId = Convert.ToInt32(oNode.Attributes["Aircraft_ID"].Value);
                    _clientId = Convert.ToInt32(oNode.Attributes["Client_ID"].Value);
                    _reference = oNode.Attributes["Contract_Reference"].Value;
                    // Start_Date has no empty check, unlike End_Date and the numeric columns, so a
                    // blank value here makes Convert.ToDateTime throw a FormatException.
                    _startDate = Convert.ToDateTime(oNode.Attributes["Start_Date"].Value);
                    // A blank End_Date maps to new DateTime(), which is DateTime.MinValue, the
                    // same value an unloaded object holds.
                    _endDate = (oNode.Attributes["End_Date"].Value == "" ? new DateTime() : Convert.ToDateTime(oNode.Attributes["End_Date"].Value));
                    _type = oNode.Attributes["Contract_Type"].Value;
                    // Max_Pax and the file-id columns parse as integers, and a blank value becomes
                    // 0; for example, a blank Max_Pax gives 0 passengers.
                    _maxPax = oNode.Attributes["Max_Pax"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["Max_Pax"].Value);
                    // Numeric values are parsed at double precision through the culture-aware
                    // conversion, then cast to decimal. An empty string maps to 0.
                    _maxWeight = oNode.Attributes["Max_Cargo_Weight"].Value == "" ? 0 : (decimal)cGeneralFunctions.ConvertCultureDouble(oNode.Attributes["Max_Cargo_Weight"].Value);
                    _maxVolume = oNode.Attributes["Max_Cargo_Volume"].Value == "" ? 0 : (decimal)cGeneralFunctions.ConvertCultureDouble(oNode.Attributes["Max_Cargo_Volume"].Value);
                    _MTOW = oNode.Attributes["Max_Takeoff_Weight"].Value == "" ? 0 : (decimal)cGeneralFunctions.ConvertCultureDouble(oNode.Attributes["Max_Takeoff_Weight"].Value);
                    _blockCost = oNode.Attributes["Block_Costs"].Value == "" ? 0 : (decimal)cGeneralFunctions.ConvertCultureDouble(oNode.Attributes["Block_Costs"].Value);
                    _flightCost = oNode.Attributes["Flight_Costs"].Value == "" ? 0 : (decimal)cGeneralFunctions.ConvertCultureDouble(oNode.Attributes["Flight_Costs"].Value);
                    _comments = oNode.Attributes["Comments"].Value;
                    _operatorContact = oNode.Attributes["Operator_Contact"].Value;
                    _operatorPhone = oNode.Attributes["Operator_Telephone"].Value;
                    _operatorFax = oNode.Attributes["Operator_Fax"].Value;
                    _operatorEmail = oNode.Attributes["Operator_Email"].Value;
                    _serviceProvider = oNode.Attributes["Service_Provider"].Value;
                    _spContact = oNode.Attributes["SP_Contact"].Value;
                    _spPhone = oNode.Attributes["SP_Telephone"].Value;
                    _spFax = oNode.Attributes["SP_Fax"].Value;
                    _spEmail = oNode.Attributes["SP_Email"].Value;
                    // A blank file id becomes 0, which the matching getter treats as no file and
                    // never loads.
                    _contractReferenceId = oNode.Attributes["ContractReference_File_ID"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["ContractReference_File_ID"].Value);
                    _certificateOfRegistrationId = oNode.Attributes["CertificateOfRegistration_File_ID"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["CertificateOfRegistration_File_ID"].Value);
                    _certificateOfAirworthinessId = oNode.Attributes["CertificateOfAirworthiness_File_ID"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["CertificateOfAirworthiness_File_ID"].Value);
                    _aircraftInsuranceId = oNode.Attributes["AircraftInsurance_File_ID"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["AircraftInsurance_File_ID"].Value);
                    _thirdPartyInsuranceId = oNode.Attributes["ThirdPartyInsurance_File_ID"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["ThirdPartyInsurance_File_ID"].Value);
                    _workerInsuranceId = oNode.Attributes["WorkerInsurance_File_ID"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["WorkerInsurance_File_ID"].Value);
                    _regionalClearanceId = oNode.Attributes["RegionalClearance_File_ID"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["RegionalClearance_File_ID"].Value);
                    _AOCId = oNode.Attributes["AOC_File_ID"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["AOC_File_ID"].Value);
                    _ELTCertificateId = oNode.Attributes["ELTCertificate_File_ID"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["ELTCertificate_File_ID"].Value);
                    _radioLicenseId = oNode.Attributes["RadioLicense_File_ID"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["RadioLicense_File_ID"].Value);
                    _noiseCertificateId = oNode.Attributes["NoiseCertificate_File_ID"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["NoiseCertificate_File_ID"].Value);
                    _CSPId = oNode.Attributes["CSP_File_ID"].Value == "" ? 0 : Convert.ToInt32(oNode.Attributes["CSP_File_ID"].Value);
                    // Clean is set only inside the loop, so a response with zero rows leaves the
                    // object New.
                    _state = eState.Clean;
                }
            }
        }

        #region data properties

        /// <summary>
        /// Read-only: the value comes only from the constructor's load or from the result of
        /// Persist.
        /// </summary>
        public int Id
        {
            get
            { return _id; }
        }

        /// <summary>
        /// Unlike the other data setters, ClientId and AircraftId do not change the state, so on a
        /// Clean object a change made only here does not make Persist send anything.
        /// </summary>
        public int ClientId
        {
            // Persist passes this value to each changed file's Persist call as well as to the
            // contract save.
            get { return _clientId; }
            set { _clientId = value; }
        }

        public int AircraftId
        {
            get { return _aircraftId; }
            set { _aircraftId = value; }
        }

        /// <summary>
        /// The value is trimmed before it is compared and stored, so "  AB1 " against a stored
        /// "AB1" counts as no change. A null value throws on Trim.
        /// </summary>
        public string Reference
        {
            get { return _reference; }
            set 
            {
                // Dirty is set only from Clean or Dirty; New and Delete are kept, so an unsaved
                // object never turns Dirty and a deletion is not undone.
                if (_reference != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _reference = value.Trim();
            }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set 
            {
                // DateTime equality compares ticks, so the same date with a different time of day
                // still counts as a change.
                if (_startDate != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _startDate = value;
            }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                if (_endDate != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _endDate = value;
            }
        }

        /// <summary>
        /// Stores a short code and exposes a display label. For example, setting "Cargo Only"
        /// stores "C", and the getter turns "C" back into "Cargo Only"; "Passenger and Cargo" maps
        /// to "P+C".
        /// </summary>
        public string ContractType
        {
            get { return (_type == "P+C" ? "Passenger and Cargo" : _type == "C" ? "Cargo Only" : _type == "P" ? "Passenger Only" : ""); }
            set
            {
                // Any label outside the three known ones, including a different letter case,
                // stores an empty code, and the getter then returns an empty string.
                string sType = "";
                if (value == "Cargo Only")
                    sType = "C";
                if (value == "Passenger Only")
                    sType = "P";
                if (value == "Passenger and Cargo")
                    sType = "P+C";
                // The comparison is made on the stored codes, so setting the label that is already
                // in effect leaves the state unchanged.
                if (_type != sType && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _type = sType;
            }
        }

        /// <summary>
        /// Value-type setters compare the raw value with no trimming, but follow the same rule of
        /// keeping New and Delete.
        /// </summary>
        public int MaxPax
        {
            get { return _maxPax; }
            set
            {
                if (_maxPax != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _maxPax = value;
            }
        }

        public decimal MaxWeight
        {
            get { return _maxWeight; }
            set
            {
                // Decimal equality ignores scale, so 1.0 and 1.00 count as the same value and do
                // not make the object Dirty.
                if (_maxWeight != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _maxWeight = value;
            }
        }

        public decimal MaxVolume
        {
            get { return _maxVolume; }
            set
            {
                if (_maxVolume != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _maxVolume = value;
            }
        }

        public decimal MTOW
        {
            get { return _MTOW; }
            set
            {
                if (_MTOW != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _MTOW = value;
            }
        }

        public decimal BlockCost
        {
            get { return _blockCost; }
            set
            {
                if (_blockCost != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _blockCost = value;
            }
        }

        public decimal FlightCost
        {
            get { return _flightCost; }
            set
            {
                if (_flightCost != value && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _flightCost = value;
            }
        }

        public string Comments
        {
            get { return _comments; }
            set
            {
                // The text setters from here on all trim their input and compare the trimmed text,
                // so each one throws on null just as Reference does.
                if (_comments != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _comments = value.Trim();
            }
        }

        public string OperatorContact
        {
            get { return _operatorContact; }
            set
            {
                if (_operatorContact != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _operatorContact = value.Trim();
            }
        }

        public string OperatorPhone
        {
            get { return _operatorPhone; }
            set
            {
                if (_operatorPhone != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _operatorPhone = value.Trim();
            }
        }

        public string OperatorFax
        {
            get { return _operatorFax; }
            set
            {
                if (_operatorFax != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _operatorFax = value.Trim();
            }
        }

        public string OperatorEmail
        {
            get { return _operatorEmail; }
            set
            {
                if (_operatorEmail != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _operatorEmail = value.Trim();
            }
        }

        public string ServiceProvider
        {
            get { return _serviceProvider; }
            set
            {
                if (_serviceProvider != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _serviceProvider = value.Trim();
            }
        }

        public string SPContact
        {
            get { return _spContact; }
            set
            {
                if (_spContact != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _spContact = value.Trim();
            }
        }

        public string SPPhone
        {
            get { return _spPhone; }
            set
            {
                if (_spPhone != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _spPhone = value.Trim();
            }
        }

        public string SPFax
        {
            get { return _spFax; }
            set
            {
                if (_spFax != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _spFax = value.Trim();
            }
        }

        public string SPEmail
        {
            get { return _spEmail; }
            set
            {
                if (_spEmail != value.Trim() && _state != eState.Delete && _state != eState.New)
                    _state = eState.Dirty;
                _spEmail = value.Trim();
            }
        }

        /// <summary>
        /// The getter builds the file object from its id on first read and caches it, so later
        /// reads return the same instance. The setter keeps the object and its id in step.
        /// </summary>
        public cClientFile ContractReference
        {
            get
            {
                if (_contractReference == null && _contractReferenceId > 0)
                    _contractReference = new cClientFile(_contractReferenceId);
                return _contractReference;
            }
            set
            {
                // A change is any assignment that clears an existing file or sets a file whose
                // FileId differs from the stored id. Unlike the data setters, only New is excluded
                // here, so a Delete state becomes Dirty.
                if ((value == null && _contractReferenceId > 0) || (value != null && value.FileId != _contractReferenceId))
                    if (_state != eState.New)
                        _state = eState.Dirty;
                _contractReference = value;
                // The id follows the assigned file: a file with FileId 7 sets the id to 7, and
                // null sets it to 0. A file not yet saved keeps whatever FileId it reports until
                // Persist replaces the id.
                _contractReferenceId = value == null ? 0 : value.FileId;
            }
        }

        /// <summary>
        /// Registration certificate link, with the same lazy loading and change rules as
        /// ContractReference.
        /// </summary>
        public cClientFile CertificateOfRegistration
        {
            get
            {
                if (_certificateOfRegistration == null && _certificateOfRegistrationId > 0)
                    _certificateOfRegistration = new cClientFile(_certificateOfRegistrationId);
                return _certificateOfRegistration;
            }
            set
            {
                if ((value == null && _certificateOfRegistrationId > 0) || (value != null && value.FileId != _certificateOfRegistrationId))
                    if (_state != eState.New)
                        _state = eState.Dirty;
                _certificateOfRegistration = value;
                _certificateOfRegistrationId = value == null ? 0 : value.FileId;
            }
        }

        /// <summary>
        /// Airworthiness certificate link, with the same lazy loading and change rules as
        /// ContractReference.
        /// </summary>
        public cClientFile CertificateOfAirworthiness
        {
            get
            {
                if (_certificateOfAirworthiness == null && _certificateOfAirworthinessId > 0)
                    _certificateOfAirworthiness = new cClientFile(_certificateOfAirworthinessId);
                return _certificateOfAirworthiness;
            }
            set
            {
                if ((value == null && _certificateOfAirworthinessId > 0) || (value != null && value.FileId != _certificateOfAirworthinessId))
                    if (_state != eState.New)
                        _state = eState.Dirty;
                _certificateOfAirworthiness = value;
                _certificateOfAirworthinessId = value == null ? 0 : value.FileId;
            }
        }

        /// <summary>
        /// Each insurance link below follows the same pattern: it loads by id on first read, and a
        /// setter marks Dirty on a real id change unless the state is New.
        /// </summary>
        public cClientFile AircraftInsurance
        {
            get
            {
                if (_aircraftInsurance == null && _aircraftInsuranceId > 0)
                    _aircraftInsurance = new cClientFile(_aircraftInsuranceId);
                return _aircraftInsurance;
            }
            set
            {
                if ((value == null && _aircraftInsuranceId > 0) || (value != null && value.FileId != _aircraftInsuranceId))
                    if (_state != eState.New)
                        _state = eState.Dirty;
                _aircraftInsurance = value;
                _aircraftInsuranceId = value == null ? 0 : value.FileId;
            }
        }

        public cClientFile ThirdPartyInsurance
        {
            get
            {
                if (_thirdPartyInsurance == null && _thirdPartyInsuranceId > 0)
                    _thirdPartyInsurance = new cClientFile(_thirdPartyInsuranceId);
                return _thirdPartyInsurance;
            }
            set
            {
                if ((value == null && _thirdPartyInsuranceId > 0) || (value != null && value.FileId != _thirdPartyInsuranceId))
                    if (_state != eState.New)
                        _state = eState.Dirty;
                _thirdPartyInsurance = value;
                _thirdPartyInsuranceId = value == null ? 0 : value.FileId;
            }
        }

        public cClientFile WorkerInsurance
        {
            get
            {
                if (_workerInsurance == null && _workerInsuranceId > 0)
                    _workerInsurance = new cClientFile(_workerInsuranceId);
                return _workerInsurance;
            }
            set
            {
                if ((value == null && _workerInsuranceId > 0) || (value != null && value.FileId != _workerInsuranceId))
                    if (_state != eState.New)
                        _state = eState.Dirty;
                _workerInsurance = value;
                _workerInsuranceId = value == null ? 0 : value.FileId;
            }
        }

        /// <summary>
        /// Regional clearance link, with the same lazy loading and id syncing as the links above.
        /// </summary>
        public cClientFile RegionalClearance
        {
            get
            {
                if (_regionalClearance == null && _regionalClearanceId > 0)
                    _regionalClearance = new cClientFile(_regionalClearanceId);
                return _regionalClearance;
            }
            set
            {
                if ((value == null && _regionalClearanceId > 0) || (value != null && value.FileId != _regionalClearanceId))
                    if (_state != eState.New)
                        _state = eState.Dirty;
                _regionalClearance = value;
                _regionalClearanceId = value == null ? 0 : value.FileId;
            }
        }

        /// <summary>
        /// The AOC, ELT, radio, noise and CSP links repeat the same getter and setter pattern with
        /// their own id fields.
        /// </summary>
        public cClientFile AOC
        {
            get
            {
                if (_AOC == null && _AOCId > 0)
                    _AOC = new cClientFile(_AOCId);
                return _AOC;
            }
            set
            {
                if ((value == null && _AOCId > 0) || (value != null && value.FileId != _AOCId))
                    if (_state != eState.New)
                        _state = eState.Dirty;
                _AOC = value;
                _AOCId = value == null ? 0 : value.FileId;
            }
        }

        public cClientFile ELTCertificate
        {
            get
            {
                if (_ELTCertificate == null && _ELTCertificateId > 0)
                    _ELTCertificate = new cClientFile(_ELTCertificateId);
                return _ELTCertificate;
            }
            set
            {
                if ((value == null && _ELTCertificateId > 0) || (value != null && value.FileId != _ELTCertificateId))
                    if (_state != eState.New)
                        _state = eState.Dirty;
                _ELTCertificate = value;
                _ELTCertificateId = value == null ? 0 : value.FileId;
            }
        }

        public cClientFile RadioLicense
        {
            get
            {
                if (_radioLicense == null && _radioLicenseId > 0)
                    _radioLicense = new cClientFile(_radioLicenseId);
                return _radioLicense;
            }
            set
            {
                if ((value == null && _radioLicenseId > 0) || (value != null && value.FileId != _radioLicenseId))
                    if (_state != eState.New)
                        _state = eState.Dirty;
                _radioLicense = value;
                _radioLicenseId = value == null ? 0 : value.FileId;
            }
        }

        public cClientFile NoiseCertificate
        {
            get
            {
                if (_noiseCertificate == null && _noiseCertificateId > 0)
                    _noiseCertificate = new cClientFile(_noiseCertificateId);
                return _noiseCertificate;
            }
            set
            {
                if ((value == null && _noiseCertificateId > 0) || (value != null && value.FileId != _noiseCertificateId))
                    if (_state != eState.New)
                        _state = eState.Dirty;
                _noiseCertificate = value;
                _noiseCertificateId = value == null ? 0 : value.FileId;
            }
        }

        /// <summary>
        /// This is the last of the twelve links; State and Persist check the same twelve cached
        /// objects.
        /// </summary>
        public cClientFile CSP
        {
            get
            {
                if (_CSP == null && _CSPId > 0)
                    _CSP = new cClientFile(_CSPId);
                return _CSP;
            }
            set
            {
                if ((value == null && _CSPId > 0) || (value != null && value.FileId != _CSPId))
                    if (_state != eState.New)
                        _state = eState.Dirty;
                _CSP = value;
                _CSPId = value == null ? 0 : value.FileId;
            }
        }

        #endregion

        /// <summary>
        /// Only a Clean contract checks its files. If any loaded file reports a state other than
        /// Clean, the contract becomes Dirty and stays that way until Persist resets it. New, Dirty
        /// and Delete are returned as they are.
        /// </summary>
        public eState State
        {
            get 
            {
                if (_state == eState.Clean)
                {
                    if (_contractReference != null && _contractReference.State != eState.Clean)
                        _state = eState.Dirty;
                    if (_certificateOfRegistration != null && _certificateOfRegistration.State != eState.Clean)
                        _state = eState.Dirty;
                    if (_certificateOfAirworthiness != null && _certificateOfAirworthiness.State != eState.Clean)
                        _state = eState.Dirty;
                    if (_aircraftInsurance != null && _aircraftInsurance.State != eState.Clean)
                        _state = eState.Dirty;
                    if (_thirdPartyInsurance != null && _thirdPartyInsurance.State != eState.Clean)
                        _state = eState.Dirty;
                    if (_workerInsurance != null && _workerInsurance.State != eState.Clean)
                        _state = eState.Dirty;
                    if (_regionalClearance != null && _regionalClearance.State != eState.Clean)
                        _state = eState.Dirty;
                    if (_AOC != null && _AOC.State != eState.Clean)
                        _state = eState.Dirty;
                    if (_ELTCertificate != null && _ELTCertificate.State != eState.Clean)
                        _state = eState.Dirty;
                    if (_radioLicense != null && _radioLicense.State != eState.Clean)
                        _state = eState.Dirty;
                    if (_noiseCertificate != null && _noiseCertificate.State != eState.Clean)
                        _state = eState.Dirty;
                    if (_CSP != null && _CSP.State != eState.Clean)
                        _state = eState.Dirty;
                }
                return _state;
            }
        }

        /// <summary>
        /// Goes through State, so a change in a loaded file counts too. New and Delete also report
        /// true.
        /// </summary>
        public bool HasChanges()
        {
            if (State != eState.Clean)
                return true;
            return false;
        }

        /// <summary>
        /// Does nothing when State is Clean. Otherwise it saves each loaded file that is not Clean
        /// and then sends the whole contract in one call. This order matters, because the contract
        /// call must carry the ids the file saves return.
        /// </summary>
        public void Persist()
        {
            if (State != eState.Clean)
            {
                // Each file's Persist receives the contract's client id and returns the file id,
                // which replaces the stored id so that a newly saved file is linked by its real
                // id.
                if (_contractReference != null && _contractReference.State != eState.Clean)
                    _contractReferenceId = _contractReference.Persist(_clientId);
                if (_certificateOfRegistration != null && _certificateOfRegistration.State != eState.Clean)
                    _certificateOfRegistrationId = _certificateOfRegistration.Persist(_clientId);
                if (_certificateOfAirworthiness != null && _certificateOfAirworthiness.State != eState.Clean)
                    _certificateOfAirworthinessId = _certificateOfAirworthiness.Persist(_clientId);
                if (_aircraftInsurance != null && _aircraftInsurance.State != eState.Clean)
                    _aircraftInsuranceId = _aircraftInsurance.Persist(_clientId);
                if (_thirdPartyInsurance != null && _thirdPartyInsurance.State != eState.Clean)
                    _thirdPartyInsuranceId = _thirdPartyInsurance.Persist(_clientId);
                if (_workerInsurance != null && _workerInsurance.State != eState.Clean)
                    _workerInsuranceId = _workerInsurance.Persist(_clientId);
                if (_regionalClearance != null && _regionalClearance.State != eState.Clean)
                    _regionalClearanceId = _regionalClearance.Persist(_clientId);
                if (_AOC != null && _AOC.State != eState.Clean)
                    _AOCId = _AOC.Persist(_clientId);
                if (_ELTCertificate != null && _ELTCertificate.State != eState.Clean)
                    _ELTCertificateId = _ELTCertificate.Persist(_clientId);
                if (_radioLicense != null && _radioLicense.State != eState.Clean)
                    _radioLicenseId = _radioLicense.Persist(_clientId);
                if (_noiseCertificate != null && _noiseCertificate.State != eState.Clean)
                    _noiseCertificateId = _noiseCertificate.Persist(_clientId);
                if (_CSP != null && _CSP.State != eState.Clean)
                    _CSPId = _CSP.Persist(_clientId);
                // Every field is sent on every save, not just the changed ones. A contract with
                // _id 0 is sent with that 0, and the service's return value becomes the contract
                // id.
                _id = ApexServices.WS.maintAircraftContract(cGeneralFunctions.Subscription.Key,
                    _id,
                    _aircraftId,
                    _clientId,
                    _reference,
                    _startDate,
                    _endDate,
                    _type,
                    _maxPax,
                    _maxWeight,
                    _maxVolume,
                    _MTOW,
                    _blockCost,
                    _flightCost,
                    _comments,
                    _operatorContact,
                    _operatorPhone,
                    _operatorFax,
                    _operatorEmail,
                    _serviceProvider,
                    _spContact,
                    _spPhone,
                    _spFax,
                    _spEmail,
                    _contractReferenceId,
                    _certificateOfRegistrationId,
                    _certificateOfAirworthinessId,
                    _aircraftInsuranceId,
                    _thirdPartyInsuranceId,
                    _workerInsuranceId,
                    _regionalClearanceId,
                    _AOCId,
                    _ELTCertificateId,
                    _radioLicenseId,
                    _noiseCertificateId,
                    _CSPId);
                // Clean is set only after the service call returns, so if any save above throws,
                // the contract keeps its non-Clean state and a retry sends everything again.
                _state = eState.Clean;
            }
        }
    }

    /// <summary>
    /// Derives from ApexServices and adds only a parameterless constructor, so it offers exactly
    /// the base class's members under a serializable type.
    /// </summary>
    [Serializable]
    public class ServiceProxy : ApexServices
    {
        public ServiceProxy()
        {
        }
    }

}
