/*
 * Models one aircraft's airtime package: its current license, channel, dates and byte counts, plus
 * a pending renewal choice held in separate "new" license-type and month fields. Almost every
 * setter follows one dirty-tracking rule on _state, and HasChanges and Persist read that state to
 * decide whether to write. Display properties derive price, end-date and status text from the
 * channel, license type, month count and the clock. Persist either calls a stored procedure
 * through SqlDataAccess or, when the connection string is empty, sends the same fields to a web
 * service. Renew is a separate one-shot stored-procedure call that does not touch the object's own
 * fields.
 */
using System;
using System.Data.SqlClient;

namespace DordaVia {
    /// <summary>
    /// Marked serializable, so every field is carried across serialization, including _state and
    /// the pending renewal fields.
    /// </summary>
    [Serializable]
    public class cAircraftIridiumPackage {
        private int _id;
        private int _aircraftId;
        private string _registration;
        private string _callsign = "";
        private string _aircraftType;
        private int _distributionChannel;
        private string _hardwareModel = "";
        private string _client;
        private eAirtimeChannel _airtimeChannel;
        private DateTime _startDate;
        private DateTime _endDate;
        private bool _active;
        private int _totalBytes;
        private int _usedBytes;
        private DateTime _purchased;
        private string _currency = "USD";
        private string _comments = "";
        private string _txnReference = "";
        private string _invoiceNumber = "";
        private string _paymentReference = "";
        private string _requestedBy = "";
        private bool _deleteRequested;
        private int _licenseId;
        private eLicenseType _licenseType;
        /// <summary>
        /// Pending renewal license type. It is read by NewCostValue, NewEndDateValue, PackageType
        /// and NewPackageTypeDesc, but Persist never sends it.
        /// </summary>
        private eLicenseType _newLicenseType;
        /// <summary>
        /// Starts at 1, but no constructor sets it and no calculation in this class reads it.
        /// </summary>
        private int _numberOfMonths = 1;
        /// <summary>
        /// Pending renewal length in months. It is 0 after the parameterless constructor, so
        /// NewEndDateValue returns the default date and the cost properties return 0 until it is
        /// set.
        /// </summary>
        private int _newNumberOfMonths = 0;
        /// <summary>
        /// Read-only after construction. When true it adds 100 to each NewCostValue case except
        /// Unlicensed, and it stops LicenseWarning from ever reporting.
        /// </summary>
        private bool _reconnectApplicable;

        /// <summary>
        /// Change-tracking state. Setters move it to Dirty only from states other than New and
        /// Delete, so a new record stays New and is inserted with id 0 by Persist.
        /// </summary>
        private eState _state;

        public cAircraftIridiumPackage(){
            // A parameterless construction is treated as an unsaved record.
            _state = eState.New;
        }

        /// <summary>
        /// Builds the object from stored values. The caller supplies the state, and the currency
        /// and NumberOfMonths keep their field initialisers.
        /// </summary>
        public cAircraftIridiumPackage(int pId, int pAircraftId, bool pReconnectApplicable, string pRegistration, string pCallsign, string pAircraftType, int pDistributionChannel, string pHardwareModel, string pClient, eAirtimeChannel pAirtimeChannel, DateTime pStartDate, DateTime pEndDate, bool pActive, int pTotalBytes, int pUsedBytes, DateTime pPurchased, string pComments, string pTxnReference, string pInvoiceNumber, string pPaymentReference, bool pDeleteRequested, string pRequestedBy, int pLicenseId, eLicenseType pLicenseType, eState pState){
            _id = pId;
            _aircraftId = pAircraftId;
            _reconnectApplicable = pReconnectApplicable;
            _registration = pRegistration;
            _callsign = pCallsign;
            _aircraftType = pAircraftType;
            _distributionChannel = pDistributionChannel;
            _hardwareModel = pHardwareModel;
            _client = pClient;
            _airtimeChannel = pAirtimeChannel;
            _startDate = pStartDate;
            _endDate = pEndDate;
            _active = pActive;
            _totalBytes = pTotalBytes;
            _usedBytes = pUsedBytes;
            _purchased = pPurchased;
            _comments = pComments;
            _txnReference = pTxnReference;
            _invoiceNumber = pInvoiceNumber;
            _paymentReference = pPaymentReference;
            _deleteRequested = pDeleteRequested;
            _requestedBy = pRequestedBy;
            _licenseId = pLicenseId;
            _licenseType = pLicenseType;
            // The pending renewal starts as the current license type with one month, so the price
            // and new end date are meaningful before any user choice.
            _newLicenseType = pLicenseType;
            _newNumberOfMonths = 1;
            _state = pState;
        }

        public int Id {
            get { return _id; }
        }

        public int AircraftId {
            get { return _aircraftId; }
            set {
                // Same rule as the other tracked setters: only a real change counts, and New or
                // Delete states are never downgraded to Dirty.
                if((_aircraftId != value) && (_state != eState.Delete) && (_state != eState.New)){
                    _state = eState.Dirty;
                }
                _aircraftId = value;
            }
        }

        public string AircraftDescription {
            // Builds text such as "ABC (XYZ) - M1" from registration ABC, callsign XYZ and
            // hardware M1. The bracketed part is dropped when the callsign is empty or equals the
            // registration, giving "ABC - M1".
            get { return _registration + ((_callsign == "" || _callsign == _registration) ? "" : " (" + _callsign + ")") + " - " + _hardwareModel; }
        }

        public string Registration {
            get { return _registration; }
            // Unlike most setters, this one and the AircraftType and Client setters leave _state
            // alone, and Persist does not send these values.
            set { _registration = value; }
        }

        public string Callsign {
            get { return _callsign; }
        }

        public string AircraftType {
            get { return _aircraftType; }
            set { _aircraftType = value; }
        }

        public int DistributionChannel {
            get { return _distributionChannel; }
        }

        public string HardwareModel {
            get { return _hardwareModel; }
        }


        public string Client {
            get { return _client; }
            set { _client = value; }
        }

        public string LicenseTypeStr {
            get { return cGeneralFunctions.LicenseTypeDesc(_licenseType); }
        }

        public eLicenseType LicenseType {
            get { return _licenseType; }
            set {
                if((_licenseType != value) && (_state != eState.Delete) && (_state != eState.New)){
                    _state = eState.Dirty;
                }
                _licenseType = value;
            }
        }

        public eLicenseType NewLicenseType {
            get { return _newLicenseType; }
            set {
                if((_newLicenseType != value) && (_state != eState.Delete) && (_state != eState.New)){
                    _state = eState.Dirty;
                }
                _newLicenseType = value;
            }
        }

        public string NewLicenseTypeStr {
            get { return cGeneralFunctions.LicenseTypeDesc(_newLicenseType); }
            set {
                // The text is converted through cGeneralFunctions.LicenseType and then assigned
                // via NewLicenseType, so the dirty-tracking rule still applies.
                eLicenseType xlic = cGeneralFunctions.LicenseType(value);
                NewLicenseType = xlic;
            }
        }

        /// <summary>
        /// Price of the pending renewal: a 100 reconnect charge when applicable plus a per-month
        /// rate chosen by channel and new license type. For example, Iridium_NAL Lite for 3 months
        /// with reconnect gives 100 + 47 × 3 = 241. Any combination not listed, such as AFF on
        /// Iridium_NAL or any other channel, falls through to 0.
        /// </summary>
        public float NewCostValue {
            get {
                if (_airtimeChannel == eAirtimeChannel.Iridium_NAL) {
                    switch (_newLicenseType) {
                        case eLicenseType.Lite:
                            return ((_reconnectApplicable) ? 100 : 0) + (47 * NewNumberOfMonths);
                        case eLicenseType.Standard:
                            return ((_reconnectApplicable) ? 100 : 0) + (62 * NewNumberOfMonths);
                        case eLicenseType.Professional:
                            return ((_reconnectApplicable) ? 100 : 0) + (77 * NewNumberOfMonths);
                    }
                }
                if (_airtimeChannel == eAirtimeChannel.Iridium_GlobalComm) {
                    switch (_newLicenseType) {
                        case eLicenseType.Unlicensed:
                            // Unlicensed on Iridium_GlobalComm costs nothing, even when a
                            // reconnect is applicable.
                            return 0;
                        case eLicenseType.AFF:
                            return ((_reconnectApplicable) ? 100 : 0) + (7.5f * NewNumberOfMonths);
                        case eLicenseType.ThirdParty:
                            return ((_reconnectApplicable) ? 100 : 0) + (50 * NewNumberOfMonths);
                        case eLicenseType.Lite:
                            return ((_reconnectApplicable) ? 100 : 0) + (50 * NewNumberOfMonths);
                        case eLicenseType.Enterprise:
                        case eLicenseType.Professional:
                            return ((_reconnectApplicable) ? 100 : 0) + (65 * NewNumberOfMonths);
                    }
                }
                return 0;
            }
        }

        public string NewCost {
            get { 
                // Returns an empty string when the pending license type is Unlicensed or the price
                // is 0. Otherwise it formats with an "AU" prefix only when _currency is exactly
                // "AUD", so 241 becomes "$ 241.00" or "AU$ 241.00".
                return ((NewLicenseType == eLicenseType.Unlicensed || NewCostValue == 0) ? "" : NewCostValue.ToString((!string.Equals(_currency, "AUD")?"":"AU") + "$ #,##0.00"));
            }
        }

        public int LicenseId {
            get { return _licenseId; }
            set {
                if ((_licenseId != value) && (_state != eState.Delete) && (_state != eState.New)) {
                    _state = eState.Dirty;
                }
                _licenseId = value;
            }
        }

        public eAirtimeChannel AirtimeChannel {
            get { return _airtimeChannel; }
            set {
                if((_airtimeChannel != value) && (_state != eState.Delete) && (_state != eState.New)){
                    _state = eState.Dirty;
                }
                _airtimeChannel = value;
            }
        }

        public string AirtimeChannelStr {
            get { return cGeneralFunctions.AirtimeChannelDesc(_airtimeChannel); }
        }

        public DateTime StartDate {
            get { return _startDate; }
            set {
                if((_startDate != value) && (_state != eState.Delete) && (_state != eState.New)){
                    _state = eState.Dirty;
                }
                _startDate = value;
            }
        }

        public string StartDateStr {
            get { return (_startDate == default(DateTime) ? "" : _startDate.ToString("dd MMM yyyy")); }
        }

        public DateTime EndDate {
            get { return _endDate; }
            set {
                if ((_endDate != value) && (_state != eState.Delete) && (_state != eState.New)) {
                    _state = eState.Dirty;
                }
                _endDate = value;
            }
        }

        public string EndDateStr {
            get { return (_endDate == default(DateTime) ? "" : _endDate.ToString("dd MMM yyyy")); }
        }

        public int LicensedDaysRemaining {
            get { 
                int daysRemaining = 0;
                // A default end date, or any date before the year 2007, leaves the count at 0.
                if (_endDate != default(DateTime) && _endDate.Year >= 2007) {
                    // Counts whole days from cGeneralFunctions.Today() rather than the UTC clock
                    // that CurrentStatus uses.
                    daysRemaining = (_endDate - cGeneralFunctions.Today()).Days;
                }
                // Past end dates are clamped so the result is never negative.
                if (daysRemaining < 0) { daysRemaining = 0; }
                return daysRemaining;
            }
        }

        public string NewEndDate {
            get { 
                return (NewEndDateValue == default(DateTime) ? "" : NewEndDateValue.ToString("dd MMM yyyy"));
            }
        }

        /// <summary>
        /// Computes the pending term's end. The term continues from the current end date, but never
        /// from earlier than the last day of the previous month.
        /// </summary>
        public DateTime NewEndDateValue {
            get {
                DateTime startDate = _endDate;
                // An expired package restarts at the first of the current month. With 1 new month
                // the term then ends on the last day of the current month.
                if (startDate < (new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)).AddDays(-1)) {
                    startDate = (new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1)).AddDays(-1);
                }
                // Adding a day, then the months, then subtracting a day keeps month ends aligned,
                // because AddMonths clamps the day of month. For example, an end on the 10th with
                // 2 months gives the 11th, then the 11th two months on, then the 10th. The result
                // is the default date when the month count is 0 or the pending type is Unlicensed,
                // which NewEndDate shows as an empty string.
                return ((NewNumberOfMonths == 0 || NewLicenseType == eLicenseType.Unlicensed) ? default(DateTime) : startDate.AddDays(1).AddMonths(NewNumberOfMonths).AddDays(-1));
            }
        }

        public bool Active {
            get { return _active; }
            set {
                if((_active != value) && (_state != eState.Delete) && (_state != eState.New)){
                    _state = eState.Dirty;
                }
                _active = value;
            }
        }

        public string AirtimeUsage {
            // Renders as "used/total", e.g. "300/12000".
            get { return UsedBytes.ToString() + "/" + TotalBytes.ToString(); }
        }

        public int TotalBytes {
            get { return _totalBytes; }
            set {
                if((_totalBytes != value) && (_state != eState.Delete) && (_state != eState.New)){
                    _state = eState.Dirty;
                }
                _totalBytes = value;
            }
        }

        public int UsedBytes {
            get { return _usedBytes; }
            set {
                if((_usedBytes != value) && (_state != eState.Delete) && (_state != eState.New)){
                    _state = eState.Dirty;
                }
                _usedBytes = value;
            }
        }

        public string PurchasedStr {
            // Uses a year-first format, unlike the day-month-year format of the other date
            // strings.
            get { return (_purchased == default(DateTime) ? "" : _purchased.ToString("yyyy/MM/dd")); }
        }

        public DateTime Purchased {
            get { return _purchased; }
            set { 
                if((_purchased != value) && (_state != eState.Delete) && (_state != eState.New)){
                    _state = eState.Dirty;
                }
                _purchased = value;
            }
        }

        public string Comments {
            get { return _comments; }
            set {
                if((_comments != value) && (_state != eState.Delete) && (_state != eState.New)){
                    _state = eState.Dirty;
                }
                _comments = value;
            }
        }

        public string TxnReference {
            get { return _txnReference; }
            set {
                if ((_txnReference != value) && (_state != eState.Delete) && (_state != eState.New)) {
                    _state = eState.Dirty;
                }
                _txnReference = value;
            }
        }

        public string InvoiceNumber {
            get { return _invoiceNumber; }
            set {
                if ((_invoiceNumber != value) && (_state != eState.Delete) && (_state != eState.New)) {
                    _state = eState.Dirty;
                }
                _invoiceNumber = value;
            }
        }

        public string PaymentReference {
            get { return _paymentReference; }
            set {
                if ((_paymentReference != value) && (_state != eState.Delete) && (_state != eState.New)) {
                    _state = eState.Dirty;
                }
                _paymentReference = value;
            }
        }

        public bool DeleteRequested {
            get { return _deleteRequested; }
            set {
                if((_deleteRequested != value) && (_state != eState.Delete) && (_state != eState.New)){
                    _state = eState.Dirty;
                }
                _deleteRequested = value;
            }
        }

        public string RequestedBy {
            get { return _requestedBy; }
            set {
                if((_requestedBy != value) && (_state != eState.Delete) && (_state != eState.New)){
                    _state = eState.Dirty;
                }
                _requestedBy = value;
            }
        }

        public string Cost {
            get { 
                // Always prefixed with "$ " regardless of Currency. The value goes through
                // cGeneralFunctions.ConvertCultureSingle before "#,#0.00" formatting, and 0 gives
                // an empty string.
                return (CostValue == 0 ? "" : "$ " + cGeneralFunctions.ConvertCultureSingle(CostValue).ToString("#,#0.00"));
            }
        }

        /// <summary>
        /// Price of the current license type, with no reconnect charge. It is still multiplied by
        /// NewNumberOfMonths, so Iridium_NAL Standard with 2 pending months gives 62 × 2 = 124.
        /// </summary>
        public float CostValue {
            get {
                if (_airtimeChannel == eAirtimeChannel.Iridium_NAL) {
                    switch (_licenseType) {
                        case eLicenseType.Lite:
                            return (47 * NewNumberOfMonths);
                        case eLicenseType.Standard:
                            return (62 * NewNumberOfMonths);
                        case eLicenseType.Professional:
                            return (77 * NewNumberOfMonths);
                    }
                }

                if (_airtimeChannel == eAirtimeChannel.Iridium_GlobalComm) {
                    switch (_licenseType) {
                        // On Iridium_GlobalComm, Unlicensed shares the ThirdParty rate of 50 per
                        // month here, whereas NewCostValue prices it at 0. AFF is not listed and
                        // returns 0.
                        case eLicenseType.Unlicensed:
                        case eLicenseType.ThirdParty:
                            return (50 * NewNumberOfMonths);
                        case eLicenseType.Lite:
                            return (50 * NewNumberOfMonths);
                        case eLicenseType.Enterprise:
                        case eLicenseType.Professional:
                            return (65 * NewNumberOfMonths);
                    }
                }
                return 0;
            }
        }

        public string Currency {
            get { return _currency; }
            set {
                if ((_currency != value) && (_state != eState.Delete) && (_state != eState.New)) {
                    _state = eState.Dirty;
                }
                _currency = value;
            }
        }

        public int NumberOfMonths {
            get { return _numberOfMonths; }
            set {
                if ((_numberOfMonths != value) && (_state != eState.Delete) && (_state != eState.New)) {
                    _state = eState.Dirty;
                }
                _numberOfMonths = value;
            }
        }

        public int NewNumberOfMonths {
            get { return _newNumberOfMonths; }
            set {
                if ((_newNumberOfMonths != value) && (_state != eState.Delete) && (_state != eState.New)) {
                    _state = eState.Dirty;
                }
                _newNumberOfMonths = value;
            }
        }

        public bool ReconnectApplicable {
            get { return _reconnectApplicable; }
        }

        public string CurrentStatus { 
            get {
                // Measured against DateTime.UtcNow. A negative span means the end date has passed.
                TimeSpan x = _endDate - DateTime.UtcNow;
                if (x.TotalDays < 0) {
                    return cGeneralFunctions.LicenseTypeDesc(_licenseType) + " (expired)";
                }
                if ((_endDate - DateTime.UtcNow).TotalDays < 30) {
                    // Within 30 days the whole days left are appended after flooring, so 12.6 days
                    // shows as "(12d)".
                    return cGeneralFunctions.LicenseTypeDesc(_licenseType) + " (" + Math.Floor((_endDate - DateTime.UtcNow).TotalDays).ToString() + "d)";
                }
                return cGeneralFunctions.LicenseTypeDesc(_licenseType);
            }
        }

        public string CurrentStatusDetail {
            get {
                TimeSpan x = _endDate - DateTime.UtcNow;
                if (x.TotalDays < 0) {
                    // Flooring a negative span moves it further from zero before Math.Abs, so an
                    // end 2.3 days ago reports "3 days past expiry".
                    return cGeneralFunctions.LicenseTypeDesc(_licenseType) + " license valid until " + _endDate.ToString("dd MMM yyyy") + " (" + Math.Abs(Math.Floor((_endDate - DateTime.UtcNow).TotalDays)).ToString() + " days past expiry)";
                }
                return cGeneralFunctions.LicenseTypeDesc(_licenseType) + " license valid until " + _endDate.ToString("dd MMM yyyy") + " (" + Math.Floor((_endDate - DateTime.UtcNow).TotalDays).ToString() + " days remaining)";
            }
        }

        public bool LicenseWarning {
            get {
                // A pending reconnect suppresses the warning entirely. Otherwise an unlicensed
                // package always warns, and a licensed one warns when it ends within one month of
                // now.
                if (_reconnectApplicable) { return false; }
                if (_licenseType == eLicenseType.Unlicensed) { return true; }
                return (_endDate < DateTime.UtcNow.AddMonths(1));
            }
        }

        public string PackageType {
            // Maps a numeric code string to a pending license type. The codes mean different
            // things per channel: "0" is Lite on Iridium_NAL but Unlicensed on Iridium_GlobalComm.
            // Unknown codes and other channels yield Unlicensed.
            set {
                eLicenseType xNewLicenseType = eLicenseType.Unlicensed;
                if (_airtimeChannel == eAirtimeChannel.Iridium_NAL) {
                    switch (value) {
                        case "0": //Lite License
                            xNewLicenseType = eLicenseType.Lite;
                            break;
                        case "1": //Standard License
                            xNewLicenseType = eLicenseType.Standard;
                            break;
                        case "2": //Professional License
                            xNewLicenseType = eLicenseType.Professional;
                            break;
                        case "3": //AFF License
                            xNewLicenseType = eLicenseType.AFF;
                            break;
                    }
                }
                if (_airtimeChannel == eAirtimeChannel.Iridium_GlobalComm) {
                    switch (value) {
                        case "0": //No license
                            xNewLicenseType = eLicenseType.Unlicensed;
                            break;
                        case "1": //Lite License
                            xNewLicenseType = eLicenseType.Lite;
                            break;
                        case "2": //Professional License
                            xNewLicenseType = eLicenseType.Professional;
                            break;
                        case "3": //AFF License
                            xNewLicenseType = eLicenseType.AFF;
                            break;
                    }
                }
                // Writes the field directly instead of going through NewLicenseType, so it repeats
                // the same dirty-tracking rule here.
                if (_newLicenseType != xNewLicenseType && _state != eState.Delete && _state != eState.New) {
                    _state = eState.Dirty;
                }
                _newLicenseType = xNewLicenseType;
            }
            get {
                // Reverse of the setter for the same channel. Any type or channel without a code
                // yields "1".
                if (_airtimeChannel == eAirtimeChannel.Iridium_NAL) {
                    switch (_newLicenseType) {
                        case eLicenseType.Lite:
                            return "0"; //Lite License
                        case eLicenseType.Standard:
                            return "1"; //Standard License
                        case eLicenseType.Professional:
                            return "2"; //Professional License
                        case eLicenseType.AFF:
                            return "3"; //AFF License
                    }
                }
                if (_airtimeChannel == eAirtimeChannel.Iridium_GlobalComm) {
                    switch (_newLicenseType) {
                        case eLicenseType.Unlicensed:
                            return "0"; //No license
                        case eLicenseType.Lite:
                            return "1"; //Lite License
                        case eLicenseType.Professional:
                            return "2"; //Professional License
                        case eLicenseType.AFF:
                            return "3"; //AFF License
                    }
                }
                return "1";
            }
        }

        /// <summary>
        /// Describes the current license type, while NewPackageTypeDesc uses the pending one. On
        /// Iridium_GlobalComm, Standard breaks out of the switch, and any unmatched case returns
        /// the string "1".
        /// </summary>
        public string PackageTypeDesc {
            get {
                if (_airtimeChannel == eAirtimeChannel.Iridium_NAL) {
                    switch (_licenseType) {
                        case eLicenseType.Lite:
                            return "DordaVia Lite License + 12,000 Airtime Units";
                        case eLicenseType.Standard:
                            return "DordaVia Standard License + 12,000 Airtime Units";
                        case eLicenseType.Professional:
                            return "DordaVia Professional License + 12,000 Airtime Units";
                        case eLicenseType.AFF:
                            return "AFF Only License + 12,000 Airtime Units";
                    }
                }
                if (_airtimeChannel == eAirtimeChannel.Iridium_GlobalComm) {
                    switch (_licenseType) {
                        case eLicenseType.Standard:
                            break;
                        case eLicenseType.Unlicensed:
                            return "Indigo WebTrack License + 12,000 Airtime Units";
                        case eLicenseType.Lite:
                            return "DordaVia Lite License + 12,000 Airtime Units";
                        case eLicenseType.Professional:
                            return "DordaVia Professional License + 12,000 Airtime Units";
                        case eLicenseType.AFF:
                            return "AFF Only License + 12,000 Airtime Units";
                    }
                }
                return "1";
            }
        }

        public string NewPackageTypeDesc {
            get {
                if (_airtimeChannel == eAirtimeChannel.Iridium_NAL) {
                    switch (_newLicenseType) {
                        case eLicenseType.Lite:
                            return "DordaVia Lite License + 12,000 Airtime Units";
                        case eLicenseType.Standard:
                            return "DordaVia Standard License + 12,000 Airtime Units";
                        case eLicenseType.Professional:
                            return "DordaVia Professional License + 12,000 Airtime Units";
                        case eLicenseType.AFF:
                            return "AFF Only License + 12,000 Airtime Units";
                    }
                }
                if (_airtimeChannel == eAirtimeChannel.Iridium_GlobalComm) {
                    switch (_newLicenseType) {
                        case eLicenseType.Standard:
                            break;
                        case eLicenseType.Unlicensed:
                            return "Indigo WebTrack License + 12,000 Airtime Units";
                        case eLicenseType.Lite:
                            return "DordaVia Lite License + 12,000 Airtime Units";
                        case eLicenseType.Professional:
                            return "DordaVia Professional License + 12,000 Airtime Units";
                        case eLicenseType.AFF:
                            return "AFF Only License + 12,000 Airtime Units";
                    }
                }
                return "1";
            }
        }

        public eState State {
            get { return _state; }
            // Setting State directly bypasses the change checks. This is the only way shown to
            // reach Clean, Persisting or Delete.
            set { _state = value; }
        }

        /// <summary>
        /// Every state except Clean counts as changed, including New, Delete and Persisting.
        /// </summary>
        public bool HasChanges() {
            switch (_state) {
                case eState.Clean:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// With a non-empty connection string, hands the renewal to the
        /// pAircraftIridiumPackageRenew procedure, using the aircraft id plus the given values. The
        /// scalar result is discarded, and this object's dates, license and state stay as they
        /// were. With an empty connection string it does nothing.
        /// </summary>
        public void Renew(eAirtimeChannel pAirtimeChannel, eLicenseType pLicenseType, bool pActive, DateTime pStartDate, int pTotalBytes, string pTxnReference, int pNumberOfMonths, string pSQLConnection){
            if(pSQLConnection != ""){
                SqlDataAccess js = new SqlDataAccess(pSQLConnection);
                js.ExecuteSpScalar("pAircraftIridiumPackageRenew", new SqlParameter("@AircraftID", _aircraftId), new SqlParameter("@LicenseType", Convert.ToInt32(pLicenseType)), new SqlParameter("@AirtimeTypeID", Convert.ToInt32(pAirtimeChannel)), new SqlParameter("@StartDate", pStartDate), new SqlParameter("@Active", pActive), new SqlParameter("@TotalBytes", pTotalBytes), new SqlParameter("@TxnReference", pTxnReference), new SqlParameter("@NumberOfMonths", pNumberOfMonths));
            }
        }

        public void Persist(string pSQLConnection) {
            // Clean and Persisting records are skipped, so repeated calls do no work until a
            // setter or State marks the record again.
            if(!(_state == eState.Clean) && !(_state == eState.Persisting)){
                if(pSQLConnection != ""){
                    SqlDataAccess js = new SqlDataAccess(pSQLConnection);
                    switch(_state){
                        case eState.Persisting:
                            break;
                        case eState.New:
                        case eState.Dirty:
                            // One procedure handles both insert and update: New sends id 0 and
                            // Dirty sends the existing id. The returned scalar replaces _id, so a
                            // fresh insert picks up its database id. Pending renewal fields,
                            // currency, registration, client and LicenseId are not among the
                            // parameters.
                            _id = Convert.ToInt32(js.ExecuteSpScalar("pAircraftIridiumPackageMaint", new SqlParameter("@IridiumPackageID", (_state == eState.New ? 0 : _id)), new SqlParameter("@AircraftID", _aircraftId), new SqlParameter("@AirtimeTypeID", Convert.ToInt32(_airtimeChannel)), new SqlParameter("@StartDate", _startDate), new SqlParameter("@EndDate", _endDate), new SqlParameter("@Active", _active), new SqlParameter("@TotalBytes", _totalBytes), new SqlParameter("@UsedBytes", _usedBytes), new SqlParameter("@PurchasedDate", _purchased), new SqlParameter("@Comments", _comments), new SqlParameter("@TxnReference", _txnReference), new SqlParameter("@InvoiceNumber", _invoiceNumber), new SqlParameter("@PaymentReference", _paymentReference), new SqlParameter("@DeleteRequested", _deleteRequested), new SqlParameter("@RequestedBy", _requestedBy), new SqlParameter("@LicenseType", Convert.ToInt32(_licenseType))));
                            break;
                        case eState.Delete:
                            // A record marked Delete cannot be removed through this path and
                            // raises an exception instead.
                            throw new Exception("Unable to delete AircraftIridiumPackage record.");
                    }
                } else {
                    // With no connection string the same fields go to the web service under the
                    // current subscription key, for any state other than Clean or Persisting. _id
                    // is not updated from this call.
                    ApexServices.WS.maintAircraftPackage(cGeneralFunctions.Subscription.Key, _id, _aircraftId, Convert.ToInt32(_airtimeChannel), _startDate, _endDate, _active, _totalBytes, _usedBytes, _purchased, _comments, _txnReference, _invoiceNumber, _paymentReference, _deleteRequested, _requestedBy, Convert.ToInt32(_licenseType));
                }
            }
        }
    }
}
