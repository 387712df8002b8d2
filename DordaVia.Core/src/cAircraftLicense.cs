/*
 * Models one aircraft license record: its current terms, a proposed renewal (new type, period and
 * month count), the dates, costs and status text derived from them, and a change state that
 * decides how the record is saved. Most setters mark the record Dirty when a value really changes,
 * unless it is already New or marked Delete. Renewal figures build on each other: the new period
 * and type fix the month count, NewLicenseBaseExpiryDateValue feeds NewExpiryDateValue, and that
 * feeds NewStartDateValue and the display strings. Prices are looked up in the shared table held
 * by cGeneralFunctions. Persist writes either through a SQL stored procedure or through remote
 * service calls, depending on whether a connection string is given, and then sets the state back
 * to Clean.
 */
namespace DordaVia
{
    #region Using directives

    using System;
    using System.Data.SqlClient;
    using Microsoft.VisualBasic;

    #endregion

    /// <summary>
    /// Serializable so a whole license, including its pending renewal fields and change state, can
    /// be passed or stored as one object.
    /// </summary>
    [Serializable]
    public class cAircraftLicense
    {
        #region Class variables and properties

        /// <summary>
        /// Record key; Persist overwrites it with the scalar returned by the maintenance procedure,
        /// so a New record gets its id there.
        /// </summary>
        private int _id;
        private string _client = "";
        private int _aircraftId;
        /// <summary>
        /// When true, NewCostValue adds a fixed 100 to the renewal price, NewExpiryDateValue counts
        /// from today instead of from the old expiry, and LicenseWarning is suppressed.
        /// </summary>
        private bool _reconnectApplicable;
        private eAirtimeChannel _airtimeChannel;
        private string _registration = "";
        private string _callsign = "";
        private string _aircraftType;
        private int _distributionChannel;
        private string _hardwareModel = "";
        private bool _active;
        private bool _fleetMember;
        private bool _firstLicense;
        private eLicenseType _licenseType;
        /// <summary>
        /// Date fields treat new DateTime() as "not set"; the string properties return "" for that
        /// value instead of a formatted minimum date.
        /// </summary>
        private DateTime _purchaseDate;
        private DateTime _startDate;
        private DateTime _expiryDate;
        /// <summary>
        /// Optional later end date that can override _expiryDate; ActualExpiryDateValue takes
        /// whichever of the two is later.
        /// </summary>
        private DateTime _extensionDate;
        /// <summary>
        /// Period code: "A" is annual and "M" is monthly in the period text and cost code; "N"
        /// leaves zero months and gives zero cost.
        /// </summary>
        private string _licensePeriod = "N";
        private string _paymentReference;
        private string _comments;
        private string _currency = "USD";
        /// <summary>
        /// Month count for the current period; LicensePeriod forces it to 0 for "N" and "A" and to
        /// at least 1 otherwise.
        /// </summary>
        private int _months;
        private DateTime _lastPosition = new DateTime();
        private string _invoiceNumber = "";
        private string _notes = "";
        /// <summary>
        /// The three _new fields describe a proposed renewal and are only used for derived values;
        /// Persist does not send them.
        /// </summary>
        private eLicenseType _newLicenseType;
        private string _newLicensePeriod = "N";
        private int _newNumberOfMonths;

        /// <summary>
        /// Change state read by HasChanges and Persist; New and Delete are sticky because the
        /// tracked setters only promote other states to Dirty.
        /// </summary>
        private eState _state;

        #endregion

        #region CTORs

        /// <summary>
        /// Leaves every field at its default, so the state is the first eState value and the dates
        /// are empty until set.
        /// </summary>
        public cAircraftLicense()
        {
        }

        /// <summary>
        /// Copies every stored value in; the pending renewal fields keep their defaults ("N"
        /// period, 0 months, default type) until set through their properties.
        /// </summary>
        public cAircraftLicense(int pLicenseId, string pClient, int pAircraftId, bool pReconnectApplicable,
                                eAirtimeChannel pAirtimeChannel, string pRegistration, string pCallsign,
                                string pAircraftType, int pDistributionChannel, string pHardwareModel, bool pActive,
                                bool pFleetMember, bool pFirstLicense, eLicenseType pLicenseType, DateTime pPurchaseDate,
                                DateTime pStartDate, DateTime pExpiryDate, DateTime pExtensionDate, string pLicensePeriod,
                                string pPaymentReference, string pComments, string pCurrency, int pMonths, DateTime pLastPosition,
                                string pInvoiceNumber, string pNotes, eState pState)
        {
            _id = pLicenseId;
            _client = pClient;
            _aircraftId = pAircraftId;
            _reconnectApplicable = pReconnectApplicable;
            _airtimeChannel = pAirtimeChannel;
            _registration = pRegistration;
            _callsign = pCallsign;
            _aircraftType = pAircraftType;
            _distributionChannel = pDistributionChannel;
            _hardwareModel = pHardwareModel;
            _active = pActive;
            _fleetMember = pFleetMember;
            _firstLicense = pFirstLicense;
            _licenseType = pLicenseType;
            _purchaseDate = pPurchaseDate;
            _startDate = pStartDate;
            _expiryDate = pExpiryDate;
            _extensionDate = pExtensionDate;
            _paymentReference = pPaymentReference;
            _licensePeriod = pLicensePeriod;
            _comments = pComments;
            _currency = pCurrency;
            _months = pMonths;
            _lastPosition = pLastPosition;
            _invoiceNumber = pInvoiceNumber;
            _notes = pNotes;



            // State is taken from the caller, so a loader can pass Clean for rows read from
            // storage and New for fresh ones.
            _state = pState;
        }

        #endregion

        #region Read-only properties

        public int LicenseId
        {
            get { return _id; }
        }

        public string Client
        {
            get { return _client; }
        }

        public int AircraftId
        {
            get { return _aircraftId; }
            set
            {
                // Same rule in every tracked setter: only a real change marks Dirty, and New or
                // Delete records keep their state so Persist still treats them as insert or
                // delete.
                if ((_aircraftId != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _aircraftId = value;
            }
        }

        public string AircraftDescription
        {
            get
            {
                // Leaves the callsign out when it is empty or equal to the registration; for
                // example registration "ABC", callsign "XYZ", hardware "H1" gives "ABC (XYZ) -
                // H1", while callsign "ABC" gives "ABC - H1".
                return _registration +
                    ((_callsign == "") || (_callsign == _registration) ? "" : " (" + _callsign + ")") + " - " +
                       _hardwareModel;
            }
        }

        public string Registration
        {
            get { return _registration; }
        }

        public string Callsign
        {
            get { return _callsign; }
        }

        public string AircraftType
        {
            get { return _aircraftType; }
        }

        public eAirtimeChannel AirtimeChannel
        {
            get { return _airtimeChannel; }
        }

        public int DistributionChannel
        {
            get { return _distributionChannel; }
        }

        public string HardwareModel
        {
            get { return _hardwareModel; }
        }

        public string LicenseTypeStr
        {
            get
            {
                // Text comes from cGeneralFunctions.LicenseTypeDesc, which keeps type names the
                // same across the current, new and status strings.
                return cGeneralFunctions.LicenseTypeDesc(_licenseType);
            }
        }
        public eLicenseType LicenseType
        {
            get { return _licenseType; }
            set
            {
                if ((_licenseType != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _licenseType = value;
            }
        }

        public bool FleetMember
        {
            get { return _fleetMember; }
        }

        public bool Active
        {
            get { return _active; }
            set
            {
                if ((_active != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _active = value;
            }
        }

        public bool FirstLicense
        {
            get { return _firstLicense; }
        }

        /// <summary>
        /// Formatted with the short date pattern "d" of the current culture; an unset position
        /// gives "".
        /// </summary>
        public string LastPosition
        {
            get
            {
                if (_lastPosition == new DateTime())
                {
                    return "";
                }
                return _lastPosition.ToString("d");
            }
        }

        public DateTime PurchaseDate
        {
            get { return _purchaseDate; }
            set
            {
                if ((_purchaseDate != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _purchaseDate = value;
            }
        }

        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                if ((_startDate != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _startDate = value;
            }
        }

        public string StartDateStr
        {
            get
            {
                if (_startDate == new DateTime())
                {
                    return "";
                }
                return _startDate.ToString("d");
            }
        }

        public DateTime ExpiryDateValue
        {
            get { return _expiryDate; }
            set
            {
                if ((_expiryDate != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _expiryDate = value;
            }
        }

        public string ExpiryDate
        {
            get
            {
                if (_expiryDate == new DateTime())
                {
                    return "";
                }
                return _expiryDate.ToString("d");
            }
        }

        public DateTime ActualExpiryDateValue
        {
            get
            {
                // Later of expiry and extension; when no extension is set it is the empty date,
                // which never wins, so the plain expiry is returned.
                if (_extensionDate > _expiryDate)
                {
                    return _extensionDate;
                }
                return _expiryDate;
            }
        }

        /// <summary>
        /// Start point for a renewal: the actual expiry, but never earlier than the last day of the
        /// previous month. On the 15th of a month, a license that ran out two months ago renews
        /// from the end of last month, while one that expires next month renews from its real
        /// expiry.
        /// </summary>
        public DateTime NewLicenseBaseExpiryDateValue
        {
            get
            {
                DateTime exp;
                exp = new DateTime();
                if (_extensionDate > _expiryDate)
                {
                    exp = _extensionDate;
                }
                else
                {
                    exp = _expiryDate;
                }
                // Built as the first of the current month minus one day, which gives the last day
                // of the previous month whatever that month's length.
                if (exp < new DateTime(DateTime.Today.Year,DateTime.Today.Month, 1).AddDays(-1))
                {
                    exp = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
                }
                return exp;
            }
        }


        public string ActualExpiryDate
        {
            get
            {
               
                // Uses the same later-of rule as ActualExpiryDateValue, so the text shows the
                // extension when it is later than the expiry.
                if (ActualExpiryDateValue == new DateTime())
                {
                    return "";
                }
                return ActualExpiryDateValue.ToString("d");
            }
        }

        public DateTime ExtensionDateValue
        {
            get { return _extensionDate; }
            set
            {
                // Before the change check, a stored extension that is earlier than the expiry or
                // before year 2008 is cleared, so the Dirty test then compares the incoming value
                // against the empty date.
                if ((_extensionDate < _expiryDate) || (_extensionDate.Year < 2008))
                {
                    _extensionDate = new DateTime();
                }
                if ((_extensionDate != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _extensionDate = value;
            }
        }

        public string ExtensionDate
        {
            get
            {
                if (_extensionDate == new DateTime())
                {
                    return "";
                }
                return _extensionDate.ToShortDateString();
            }
            set
            {
                // Compares the short date text, not the DateTime, so setting the same day again
                // does not mark the record Dirty.
                if ((_extensionDate.ToShortDateString() != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                // An empty string clears the extension; any other text is parsed through
                // cGeneralFunctions.ConvertCultureDateTime, which handles the culture rules.
                if (value == "")
                {
                    _extensionDate = new DateTime();
                    return;
                }
                _extensionDate = cGeneralFunctions.ConvertCultureDateTime(value);
            }
        }

        public eLicenseType NewLicenseType
        {
            get { return _newLicenseType; }
            set
            {
                if ((_newLicenseType != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _newLicenseType = value;
                // Choosing Unlicensed resets the renewal to zero months and period "N", so cost
                // and expiry fall back to their empty results; the months setter used here can
                // itself mark the record Dirty.
                if (value == eLicenseType.Unlicensed)
                {
                    NewNumberOfMonths = 0;
                    NewLicensePeriod = "N";
                }
            }
        }

        public string NewLicenseTypeStr
        {
            get
            {
                return cGeneralFunctions.LicenseTypeDesc(_newLicenseType);
            }
            set
            {
                // Maps display text back to the enum through cGeneralFunctions.LicenseType and
                // then goes through NewLicenseType, so the Dirty check and the Unlicensed reset
                // still run.
                eLicenseType value2 = cGeneralFunctions.LicenseType(value);
                NewLicenseType = value2;
            }
        }


        public int NewNumberOfMonths
        {
            get { return _newNumberOfMonths; }
            set
            {
                if ((_newNumberOfMonths != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _newNumberOfMonths = value;
            }
        }

        /// <summary>
        /// Not change-tracked: setting the period alone never marks Dirty, even though it can
        /// change the month count.
        /// </summary>
        public string NewLicensePeriod
        {
            get { return _newLicensePeriod; }
            set
            {
                _newLicensePeriod = value;
                // "N" means no months and "A" always means 12, which NewExpiryDateValue uses in
                // its month-difference check; any other code keeps the chosen count but raises 0
                // to 1.
                if (_newLicensePeriod == "N")
                {
                    _newNumberOfMonths = 0;
                }
                else if (_newLicensePeriod == "A")
                {
                    _newNumberOfMonths = 12;
                }
                else
                {
                    if (_newNumberOfMonths == 0)
                    {
                        _newNumberOfMonths = 1;
                    }
                }
            }
        }

        public bool ReconnectApplicable
        {
            get { return _reconnectApplicable; }
        }

        /// <summary>
        /// Renewal price from the shared table, keyed by currency, new period and new type. Monthly
        /// is months times unit price and annual is the single price, each plus 100 when a
        /// reconnect applies; for example 3 months at 25 with reconnect gives 100 + 75 = 175.
        /// </summary>
        public float NewCostValue
        {
            get
            {
                try
                {
                    if (_newLicenseType == eLicenseType.Unlicensed)
                    {
                        return 0;
                    }
                    // When the table is empty it is set to null and then read again; if the second
                    // read still has no entries the cost is 0 rather than an error.
                    if (cGeneralFunctions.LicensePrices.Count == 0) { cGeneralFunctions.LicensePrices = null; } //reset singleton - if no prices found - so that it will create it - hoping that the prices will be back the next call
                    if (cGeneralFunctions.LicensePrices.Count == 0) { return 0; } //prices are still not found
                    cAircraftLicensePrice price = cGeneralFunctions.LicensePrices[_currency, _newLicensePeriod, _newLicenseType];
                    // A missing price is only an error when the renewal actually has a paid
                    // period; with period "N" the code reaches the final return 0 without reading
                    // price.
                    if ((price == null) && (_newLicenseType != eLicenseType.Unlicensed) && (_newLicensePeriod != "N"))
                    {
                        throw new Exception("Unable to determine price for currency " + _currency +
                                            " for license type " + _newLicenseType + " period "
                                            + _newLicensePeriod + " out of " + cGeneralFunctions.LicensePrices.Count);
                    }
                    if (_newLicensePeriod == "M")
                    {
                        return (_reconnectApplicable ? 100 : 0) + (_newNumberOfMonths * price.PriceValue);
                    }
                    else if (_newLicensePeriod == "A")
                    {
                        return (_reconnectApplicable ? 100 : 0) + price.PriceValue;
                    }
                    return 0;
                }
                catch (Exception ex)
                {
                    // Any failure, including the missing-price error above, is wrapped with the
                    // inputs that decide the price so the failing combination can be seen.
                    throw new Exception(
                        "Error in NewCostValue calculation. Months=" + _newNumberOfMonths + " Currency=" + _currency +
                        " Type=" + _newLicenseType + " Period=" + _newLicensePeriod, ex);
                }
            }
        }

        public string NewCost
        {
            get
            {
                // Zero and Unlicensed both show as blank; NewCostValue is evaluated twice here, so
                // each call does a price lookup.
                if ((NewLicenseType == eLicenseType.Unlicensed) || (NewCostValue == 0))
                {
                    return "";
                }
                // "$" is a literal in the custom format; 1234.5 in USD gives "$ 1,234.50" and in
                // AUD gives "AU$ 1,234.50".
                return NewCostValue.ToString((_currency == "AUD" ? "AU" : "") + "$ #,##0.00");
            }
        }


        public DateTime NewStartDateValue
        {
            get
            {
                // Works back from the renewal end: the day after the new expiry, minus one year
                // for annual or minus the month count otherwise. For example a new expiry on the
                // last day of June with 3 months gives the first of April.
                if (_newLicensePeriod == "A") return NewExpiryDateValue.AddDays(1).AddYears(-1);

                return NewExpiryDateValue.AddDays(1).AddMonths(-NewNumberOfMonths);
            }
        }


        public string NewExpiryDate
        {

            get
            {
                if (NewLicenseType == eLicenseType.Unlicensed)
                {
                    return "-";
                }
                if (NewExpiryDateValue == new DateTime())
                {
                    return "";
                }
                return NewExpiryDateValue.ToString("dd MMM yyyy");
            }
        }

        /// <summary>
        /// Renewal end date. With a reconnect it counts from cGeneralFunctions.Today(), ending one
        /// day before the anniversary; otherwise it adds a year or the month count to
        /// NewLicenseBaseExpiryDateValue. The result is then stretched to the end of its month.
        /// With period "N" no branch runs and the empty date is returned.
        /// </summary>
        public DateTime NewExpiryDateValue
        {
            get
            {
                DateTime exp;
                exp = new DateTime();

                DateTime expD;
                expD = new DateTime();
                // The empty-base test can only pass if NewLicenseBaseExpiryDateValue returns the
                // empty date; a normal base is at least the last day of the previous month.
                if ((_reconnectApplicable) || (NewLicenseBaseExpiryDateValue == new DateTime()))
                {
                    if (_newLicensePeriod == "A")
                    {
                        exp = cGeneralFunctions.Today().AddYears(1).AddDays(-1);
                    }
                    else if (_newLicensePeriod == "M")
                    {
                        exp = cGeneralFunctions.Today().AddMonths(NewNumberOfMonths).AddDays(-1);
                    }
                }
                else if (_newLicensePeriod == "A")
                {
                    exp = NewLicenseBaseExpiryDateValue.AddYears(1);
                }
                else if (_newLicensePeriod == "M")
                {
                    exp = NewLicenseBaseExpiryDateValue.AddMonths(NewNumberOfMonths);
                }

                //Extend Expiry to the End of the month
                if (exp.Day != 1)
                {
                    if (exp != new DateTime())
                    {
                        // Adding a month and then going back one day from the first of that month
                        // gives the last day of exp's own month, whatever its length.
                        exp = exp.AddMonths(1);
                        exp = new DateTime(exp.Year, exp.Month, 1).AddDays(-1);

                        // For monthly renewals that are not a first license, if stretching puts
                        // the end more than the paid number of calendar months after the base, it
                        // steps back to the end of the previous month. For example with a
                        // reconnect on the 15th, base at the end of last month and 1 month paid,
                        // exp ends at the end of next month, which is 2 months past the base, so
                        // it drops back to the end of this month.
                        if (!_firstLicense && _newLicensePeriod != "A" &&
                            DateAndTime.DateDiff(DateInterval.Month, NewLicenseBaseExpiryDateValue, exp,
                                                 FirstDayOfWeek.System, FirstWeekOfYear.System) > NewNumberOfMonths)
                        {
                            // The day after a month end is the first of the next month; going back
                            // one month and one day lands on the last day of the previous month.
                            expD = exp.AddDays(1);
                            expD = expD.AddMonths(-1);
                            expD = expD.AddDays(-1);
                            exp = expD;
                        }
                    }
                }

                return exp;
            }
        }

        /// <summary>
        /// Whole days from cGeneralFunctions.Today() to the end date, never negative. A set
        /// extension from 2007 onward replaces the expiry even when it is earlier, and dates before
        /// 2007 count as unset.
        /// </summary>
        public int LicensedDaysRemaining
        {
            get
            {
                int num;
                num = 0;

                if ((_expiryDate != new DateTime()) && (_expiryDate.Year >= 2007))
                {
                    // TimeSpan.Days drops the fraction, so an end date later today still counts as
                    // 0 rather than 1.
                    num = _expiryDate.Subtract(cGeneralFunctions.Today()).Days;
                }
                if ((_extensionDate != new DateTime()) && (_extensionDate.Year >= 2007))
                {
                    num = _extensionDate.Subtract(cGeneralFunctions.Today()).Days;
                }
                if (num < 0)
                {
                    num = 0;
                }
                return num;
            }
        }

        public int Months
        {
            get { return _months; }
            set
            {
                // Not change-tracked, unlike most other setters; changing the month count alone
                // does not make HasChanges true.
                _months = value;                
            }
        }

        public string LicensePeriod
        {
            get { return _licensePeriod; }
            set
            {
                _licensePeriod = value;
                // Unlike NewLicensePeriod, annual sets the current month count to 0, not 12;
                // CostValue does not read months for annual, so the price stays the same.
                if (_licensePeriod == "N" || _licensePeriod == "A")
                {
                    _months = 0;
                }
                else
                {
                    if (_months == 0)
                    {
                        _months = 1;
                    }
                }
            }
        }

        public string LicenseDescription
        {
            get { return LicenseTypeStr + " " + LicensePeriodStr; }
        }

        public string LicensePeriodStr
        {
            get
            {
                if (_licensePeriod == "A")
                {
                    return "Annual";
                }
                // Example: period "M" with 1 month gives "Monthly (1 month)", with 3 gives
                // "Monthly (3 months)"; "M" with 0 months or "N" gives "", leaving a trailing
                // space in LicenseDescription.
                if ((_licensePeriod == "M") && (_months > 0))
                {
                    return "Monthly (" + _months + " month" + (_months > 1 ? "s" : "") + ")";
                }
                return "";
            }
        }

        public string NewLicenseDescription
        {
            get { return NewLicenseTypeStr + " " + NewLicensePeriodStr; }
        }

        public string NewLicensePeriodStr
        {
            get
            {
                if (_newLicensePeriod == "A")
                {
                    return "Annual";
                }
                if ((_newLicensePeriod == "M") && (_newNumberOfMonths > 0))
                {
                    return "Monthly (" + _newNumberOfMonths + " month" + (_newNumberOfMonths > 1 ? "s" : "") + ")";
                }
                return "";
            }
        }

        public string PaymentReference
        {
            get { return _paymentReference; }
            set
            {
                if ((_paymentReference != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _paymentReference = value;
            }
        }

        public string Comments
        {
            get { return _comments; }
            set
            {
                if ((_comments != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _comments = value;
            }
        }

        public string InvoiceNumber
        {
            get { return _invoiceNumber; }
            set
            {
                if ((_invoiceNumber != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _invoiceNumber = value;
            }
        }

        public string Notes
        {
            get { return _notes; }
            set
            {
                if ((_notes != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _notes = value;
            }
        }


         public string Description
        {
            get
            {
                // For the two named airtime channels it returns a fixed bundle text for some
                // license types. Any type not matched here, including Standard on the second
                // channel, where the case only breaks, falls to the general type-and-expiry text.
                if (_airtimeChannel == eAirtimeChannel.Iridium_NAL)
                {
                    switch (_licenseType)
                    {
                        case eLicenseType.Lite:
                            return "IndigoTrack Lite License + Monthly Airtime";
                        case eLicenseType.Standard:
                            return "IndigoTrack Standard License + Monthly Airtime";
                        case eLicenseType.Professional:
                            return "IndigoTrack Professional License + Monthly Airtime";
                    }
                }
                else if (_airtimeChannel == eAirtimeChannel.Iridium_GlobalComm)
                {
                    switch (_licenseType)
                    {
                        
                        case eLicenseType.Standard:
                            break;
                        case eLicenseType.Unlicensed:
                            return "MiTrac License + Monthly Airtime";
                        case eLicenseType.Lite:
                            return "IndigoTrack Lite License + Monthly Airtime";
                        case eLicenseType.Professional:
                            return "IndigoTrack Professional License + Monthly Airtime";
                    }
                }
                // Uses ActualExpiryDate, so an extension later than the expiry is what the text
                // shows.
                return LicenseDescription + " new expiry " + ActualExpiryDate;
            }
        }


        /// <summary>
        /// Same channel rules as Description, but for the pending renewal. On the second channel a
        /// third-party renewal gets the bundle text, and an unmatched Unlicensed renewal returns ""
        /// instead of a description with a "-" expiry.
        /// </summary>
        public string NewDescription
        {
            get
            {
                if (_airtimeChannel == eAirtimeChannel.Iridium_NAL)
                {
                    switch (_newLicenseType)
                    {
                        case eLicenseType.Lite:
                            return "IndigoTrack Lite License + Monthly Airtime";
                        case eLicenseType.Standard:
                            return "IndigoTrack Standard License + Monthly Airtime";
                        case eLicenseType.Professional:
                            return "IndigoTrack Professional License + Monthly Airtime";
                    }
                }
                else if (_airtimeChannel == eAirtimeChannel.Iridium_GlobalComm)
                {
                    switch (_newLicenseType)
                    {
                        case eLicenseType.ThirdParty:
                            return "MiTrac License + Monthly Airtime";
                        case eLicenseType.Lite:
                            return "IndigoTrack Lite License + Monthly Airtime";
                        case eLicenseType.Professional:
                            return "IndigoTrack Professional License + Monthly Airtime";
                    }
                }
                if (_newLicenseType == eLicenseType.Unlicensed) return "";
                return NewLicenseDescription + " (new expiry " + NewExpiryDate + ")";
            }
        }

 
        public string Currency
        {
            get { return _currency; }
            // Currency is part of the price lookup key and chooses the "AU" prefix in Cost and
            // NewCost, so changing it changes both the amount and the format.
            set
            {
                if ((_currency != value) && (_state != eState.Delete) && (_state != eState.New))
                {
                    _state = eState.Dirty;
                }
                _currency = value;
            }
        }

        /// <summary>
        /// Price of the current terms, found the same way as NewCostValue but with the current
        /// type, period and months and without the reconnect surcharge; for example "M" with 3
        /// months at 25 gives 75.
        /// </summary>
        public float CostValue
        {
            get
            {
                try
                {
                    if (_licenseType == eLicenseType.Unlicensed)
                    {
                        return 0;
                    }
                    if (cGeneralFunctions.LicensePrices.Count == 0) { cGeneralFunctions.LicensePrices = null; } //reset singleton - if no prices found - so that it will create it - hoping that the prices will be back the next call
                    if (cGeneralFunctions.LicensePrices.Count == 0) { return 0; } //prices are still not found
                    cAircraftLicensePrice price = cGeneralFunctions.LicensePrices[_currency, _licensePeriod, _licenseType];
                    if ((price == null) && (_licenseType != eLicenseType.Unlicensed) && (_licensePeriod != "N"))
                    {
                        throw new Exception("Unable to determine price for currency " + _currency +
                                            " for license type " + _licenseType + " period " + _licensePeriod + " out of " + cGeneralFunctions.LicensePrices.Count);
                    }
                    if (_licensePeriod == "M")
                    {
                        return _months*price.PriceValue;
                    }
                    else if (_licensePeriod == "A")
                    {
                        return price.PriceValue;
                    }
                    return 0;
                }
                catch (Exception ex)
                {
                    throw new Exception(
                        "Error in CostValue calculation. Months=" + _months + " Currency=" + _currency + " Type=" +
                        _licenseType + " Period=" + _licensePeriod, ex);
                }
            }
        }

        public string Cost
        {
            get
            {
                // Same blank rule and format as NewCost, applied to the current license.
                if ((LicenseType == eLicenseType.Unlicensed) || (CostValue == 0))
                {
                    return "";
                }
                return CostValue.ToString((_currency == "AUD" ? "AU" : "") + "$ #,##0.00");
            }
        }

        public string CurrentStatus
        {
            get
            {
                // Counts against DateTime.UtcNow, not cGeneralFunctions.Today(), so the figure
                // here can differ from LicensedDaysRemaining near midnight or across time zones.
                TimeSpan ts = ActualExpiryDateValue - DateTime.UtcNow;
                if (ts.TotalDays < 0)
                {
                    return cGeneralFunctions.LicenseTypeDesc(_licenseType) + " (expired)";
                }
                else
                {
                    // Math.Floor of the fractional days: 2.9 days left shows as "2d", and anything
                    // under a full day shows as "0d".
                    return cGeneralFunctions.LicenseTypeDesc(_licenseType) + " (" +
                           Math.Floor((ActualExpiryDateValue - DateTime.UtcNow).TotalDays) + "d)";
                }

            }
        }

        public string CurrentStatusDetail
        {
            get
            {
                TimeSpan ts = ActualExpiryDateValue - DateTime.UtcNow;
                // Past expiry the day count is floored first and then made positive, so 1.2 days
                // late gives floor(-1.2) = -2 and shows "2 days past expiry".
                if (ts.TotalDays < 0)
                {
                    return cGeneralFunctions.LicenseTypeDesc(_licenseType) + " license valid until " +
                           ActualExpiryDateValue.ToString("dd MMM yyyy") + " (" +
                           Math.Abs(Math.Floor((ActualExpiryDateValue - DateTime.UtcNow).TotalDays)) + " days past expiry)";
                }
                else
                {
                    return cGeneralFunctions.LicenseTypeDesc(_licenseType) + " license valid until " +
                           ActualExpiryDateValue.ToString("dd MMM yyyy") + " (" +
                           Math.Floor((ActualExpiryDateValue - DateTime.UtcNow).TotalDays) + " days remaining)";
                }
            }
        }

        /// <summary>
        /// Warns when no reconnect applies and the license is either Unlicensed or ends less than
        /// one month after the current UTC time; reconnect cases never warn.
        /// </summary>
        public bool LicenseWarning
        {
            get
            {
                if (_reconnectApplicable == false)
                {
                    if (_licenseType != eLicenseType.Unlicensed)
                    {
                        return ActualExpiryDateValue < DateTime.UtcNow.AddMonths(1);
                    }
                    return true;
                }
                return false;
            }
        }

        public eState State
        {
            get { return _state; }
            // Plain setter with no checks, so callers can set Clean after loading or mark a record
            // New or Delete directly.
            set { _state = value; }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Any state other than Clean counts as a change, including New and Delete.
        /// </summary>
        public bool HasChanges()
        {
            if (_state != eState.Clean)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Persistence

        /// <summary>
        /// A non-empty connection string writes through the SQL stored procedure; an empty one
        /// sends the editable fields to the remote service. Nothing happens for a Clean record, and
        /// on success the state returns to Clean.
        /// </summary>
        public void Persist(string pSQLConnection)
        {
            if (_state != eState.Clean)
            {
                if (pSQLConnection != "")
                {
                    SqlDataAccess db = new SqlDataAccess(pSQLConnection);
                    switch (_state)
                    {
                        case eState.Dirty:
                        case eState.New:
                            // Insert and update share one procedure call, and its scalar result
                            // becomes _id, so a New record takes its key from the database here.
                            _id = Convert.ToInt32(db.ExecuteSpScalar("pAircraftLicenseMaint",
                                                                     new[]
                                                                         {
                                                                             new SqlParameter("@LicenseID", _id),
                                                                             new SqlParameter("@AircraftID",
                                                                                              _aircraftId),
                                                                             new SqlParameter("@Active", _active),
                                                                             new SqlParameter("@LicenseType",
                                                                                              Convert.ToInt32(
                                                                                                  _licenseType)),
                                                                             new SqlParameter("@LicensePeriod",
                                                                                              _licensePeriod),
                                                                             new SqlParameter("@PurchasedDate",
                                                                                              _purchaseDate),
                                                                             new SqlParameter("@StartDate", _startDate),
                                                                             new SqlParameter("@ExpiryDate",
                                                                                              _expiryDate),
                                                                             new SqlParameter("@PaymentReference",
                                                                                              _paymentReference),
                                                                             new SqlParameter("@ExtensionDate",
                                                                                              ((_extensionDate ==
                                                                                                new DateTime()) ||
                                                                                               (_extensionDate <
                                                                                                _expiryDate))
                                                                                                  ? DBNull.Value
                                                                                                  : (object)_extensionDate),
                                                                             new SqlParameter("@Comments", _comments),
                                                                             new SqlParameter("@Months", _months),
                                                                             new SqlParameter("@InvoiceNumber",
                                                                                              _invoiceNumber),
                                                                             new SqlParameter("@Notes", _notes)
                                                                         }));
                            break;
                        case eState.Delete:
                            // Throws before the state reset, so the record stays marked Delete and
                            // HasChanges stays true.
                            throw new Exception("Unable to delete AircraftLicense record.");
                    }
                }
                else
                {
                    // The remote branch does not look at the state, so New, Dirty and Delete
                    // records all take the same service call here.
                    if (_fleetMember)
                    {
                        if (_extensionDate == new DateTime())
                        {
                            // A fleet member with no extension uses the fleet call, which takes no
                            // license id or date, only the payment and note fields.
                            ApexServices.WS.maintAircraftLicenseFleet(cGeneralFunctions.Subscription.Key,
                                                                      _paymentReference, _active, _comments,
                                                                      _invoiceNumber, _notes);
                        }
                        else
                        {
                            ApexServices.WS.maintAircraftLicense(cGeneralFunctions.Subscription.Key, _id, _active,
                                                                 _extensionDate, _paymentReference, _comments,
                                                                 _invoiceNumber, _notes);
                        }
                    }
                    else
                    {
                        // Every non-fleet record, and a fleet record that has an extension, goes
                        // through the per-license call with id, active flag and extension date.
                        ApexServices.WS.maintAircraftLicense(cGeneralFunctions.Subscription.Key, _id, _active,
                                                             _extensionDate, _paymentReference, _comments,
                                                             _invoiceNumber, _notes);
                    }
                }
                // Reached only when no exception was thrown above, so a failed save leaves the
                // record's state as it was.
                _state = eState.Clean;
            }
        }

        #endregion
    }
}
