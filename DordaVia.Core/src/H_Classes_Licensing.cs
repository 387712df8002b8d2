/*
 * Models clients' fixed licenses and aircraft types as records that track their own edit state,
 * and loads and saves them through one of two back ends. The connection string picks the back end:
 * a non-empty one uses SQL stored procedures through SqlDataAccess, and an empty one goes through
 * ApexServices.WS calls, which for licenses return XML rows. Setters move a record's eState to
 * Dirty when a value really changes, and Persist reads that state to decide whether and how to
 * write. cClientFixedLicenses fills itself from either source, sums fees per currency, and exposes
 * the records to data-bound grids through IBindingList and DevExpress IRelationList. Most loaded
 * records start as eState.Clean, so HasChanges reports only later edits.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.SqlClient;
using System.Web.Mail;
using System.Windows.Forms;
using System.Xml;

using Microsoft.VisualBasic;

using DevExpress.Utils;

namespace DordaVia
{
	#region cClientFixedLicense
	/// <summary>
	/// One client's fixed license record. Its data comes from the loader constructor, and later
	/// edits go through setters that track state so Persist knows whether anything needs writing.
	/// </summary>
	[Serializable()]
	public class cClientFixedLicense
	{
		private int _id;
		private int _clientId;
		private string _client = "";
		private bool _active;
		private eLicenseType _licenseType;
		private string _currency = "USD";
		private DateTime _purchaseDate;
		private DateTime _startDate;
		private DateTime _expiryDate;
		private DateTime _lastPosition = new DateTime();
		private string _paymentReference;
		private string _transactionReference;
		private string _accountCode;
		private string _invoiceNumber = "";
		private string _comments;
		private string _notes = "";
		private int _months;
		private double _amount;
		private cAircraftLicenses _licenses;
		/// <summary>
		/// Edit state read by HasChanges and Persist; setters move it from Clean to Dirty but never
		/// overwrite New or Delete.
		/// </summary>
		private eState _state;

		public cClientFixedLicense()
		{}

		/// <summary>
		/// Both loaders pass eState.Clean here. They also pass the Comments column as
		/// pTransactionReference, so _transactionReference holds that column's value; Licenses and
		/// Persist both send this value on.
		/// </summary>
		public cClientFixedLicense(int pLicenseId, int pClientId, string pClient, eLicenseType pLicenseType, bool pActive,
			DateTime pPurchaseDate, DateTime pStartDate, DateTime pExpiryDate, string pPaymentReference, string pTransactionReference,
			string pAccountCode, string pCurrency, double pAmount, int pMonths, string pInvoiceNumber, string pNotes, eState pState)
		{
			_id = pLicenseId;
			_clientId = pClientId;
			_client = pClient;
			_licenseType = pLicenseType;
			_active = pActive;
			_purchaseDate = pPurchaseDate;
			_startDate = pStartDate;
			_expiryDate = pExpiryDate;
			_paymentReference = pPaymentReference;
			_transactionReference = pTransactionReference;
			_accountCode = pAccountCode;
			_currency = pCurrency;
			_amount = pAmount;
			_months = pMonths;
			_invoiceNumber = pInvoiceNumber;
			_notes = pNotes;
			_state = pState;
		}

		public int LicenseId
		{
			get {return _id;}
		}

		public int ClientId
		{
			get {return _clientId;}
		}

		public string Client
		{
			get {return _client;}
		}

		public string LicenseTypeStr
		{
			get {return cGeneralFunctions.LicenseTypeDesc(_licenseType);}
		}

		public eLicenseType LicenseType
		{
			get {return _licenseType;}
			set
			{
				// The value is compared before it is assigned, so setting a value equal to the
				// current one keeps a Clean record Clean. New and Delete are left alone because
				// they already decide what Persist does. The same pattern repeats in the other
				// tracking setters.
				if(_licenseType != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_licenseType = value;
			}
		}

		public bool Active
		{
			get {return _active;}
			set
			{
				if(_active != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_active = value;
			}
		}

		public DateTime PurchaseDate
		{
			get {return _purchaseDate;}
			set
			{
				if(_purchaseDate != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_purchaseDate = value;
			}
		}

		public DateTime StartDate
		{
			get {return _startDate;}
			set
			{
				if(_startDate != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_startDate = value;
			}
		}

		public string StartDateStr
		{
			get
			{
				// default(DateTime) stands for "no date" here, as the loaders use new DateTime()
				// for missing dates. Any other value uses the current culture's short date format.
				if(_startDate == default(DateTime))
				    return "";

				return _startDate.ToString("d");
			}
		}

		public DateTime ExpiryDateValue
		{
			get {return _expiryDate;}
			set
			{
				if(_expiryDate != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_expiryDate = value;
			}
		}

		public string ExpiryDate
		{
			get
			{
				if(_expiryDate == default(DateTime))
				    return "";

                return _expiryDate.ToString("d");
			}
		}

		/// <summary>
		/// Whole days from today until expiry, never negative. An expiry ten days after today gives
		/// 10; one three days before today gives -3, which is clamped to 0. A missing date, or one
		/// with a year before 2007, also gives 0.
		/// </summary>
		public int LicensedDaysRemaining
		{
			get
			{
				int i = 0;
				
				if(_expiryDate != default(DateTime) && _expiryDate.Year >= 2007)
				{
    				// TimeSpan.Days drops the fractional part, so a span of 9.75 days counts as 9.
    				i = (int)(_expiryDate - cGeneralFunctions.Today()).Days;
			    }

			    if(i < 0)
			        i = 0;
				
			    return i;
			}
		}

		public int Months
		{
			get {return _months;}
			set
			{
				_months = value;
			}
		}

        /// <summary>
        /// Appends a fixed suffix to the type description, so a type text of "X" becomes "X monthly
        /// fleet".
        /// </summary>
        public string LicenseDescription
        {
            get { return this.LicenseTypeStr + " monthly fleet"; }
        }

		public string PaymentReference
		{
			get
			{
			    return _paymentReference;
			}
			set
			{
				if(_paymentReference != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_paymentReference = value;
			}
		}

		public string TransactionReference
		{
			get {return _transactionReference;}
			set
			{
				if(_transactionReference != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_transactionReference = value;
			}
		}

		public string AccountCode
		{
			get {return _accountCode;}
		}

		public string Currency
		{
			get {return _currency;}
			set
			{
				if(_currency != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_currency = value;
			}
		}

		public double Amount
		{
			get {return _amount;}
			set {_amount = value;}
		}

		public string AmountStr
		{
			get
			{
				// Blank for a record with no license type or a zero fee, so unused rows show an
				// empty cell instead of "$ 0.00".
				if(this.LicenseType == eLicenseType.None || Amount == 0)
				    return "";
                
				// "A", "U" and "$" are literal characters in a custom format string. An AUD amount
				// of 1234.5 shows as "AU$ 1,234.50"; the same amount in any other currency,
				// including an empty one, shows as "$ 1,234.50".
				return Amount.ToString((_currency == "AUD" ? "AU" : "") + "$ #,##0.00");
			}
		}

		public string InvoiceNumber
		{
			get {return _invoiceNumber;}
			set
			{
				if(_invoiceNumber != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_invoiceNumber = value;
			}
		}

		public string Notes
		{
			get {return _notes;}
			set
			{
				if(_notes != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_notes = value;
			}
		}

		public cAircraftLicenses Licenses
		{
			get
			{
				// Loaded on first use, and loaded again while the list stays empty, so a reference
				// with no aircraft licenses triggers a new load on every read. The key is
				// _transactionReference, which the loaders fill from the Comments column.
				if(_licenses == null || _licenses.Count == 0)
				{
					_licenses = new cAircraftLicenses(_transactionReference, true, "");
				}

				return _licenses;
			}
		}

		public eState State
		{
			get {return _state;}
			set
			{
				_state = value;
			}
		}

		/// <summary>
		/// New and Delete also count as changes here, not only Dirty.
		/// </summary>
		public bool HasChanges()
		{
			if(this._state != eState.Clean)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// An empty connection string selects the service branch; any other value is passed to
		/// SqlDataAccess.
		/// </summary>
		public void Persist(string pSQLConnection)
		{
			if(pSQLConnection != "")
			{
				SqlDataAccess da = new SqlDataAccess(pSQLConnection);

				switch(this._state)
				{
					case eState.Clean:
						break;

					// New and Dirty both run the same purchase procedure. Only the client id,
					// months, active flag and reference are sent, so an edit to Notes or
					// InvoiceNumber alone changes nothing in this call.
					case eState.New:
					case eState.Dirty:
						da.ExecuteSpScalar("pClientFixedLicense_Purchase",
							new SqlParameter("@ClientID", this._clientId),
							new SqlParameter("@Months", this._months),
							new SqlParameter("@Active", this._active),
							new SqlParameter("@Reference", this._transactionReference));

						break;

					case eState.Delete:
						// The exception escapes to the caller, so the collection's Persist stops
						// at this record and later records are not saved.
						throw new Exception("Unable to delete ClientFixedLicense record.");
				}
			}
			else
			{
				// Runs for every state other than Clean, including New and Delete. It sends the
				// payment reference, active flag, transaction reference, invoice number and notes,
				// and afterwards the record counts as unchanged.
				if(_state != eState.Clean)
				{
					ApexServices.WS.maintAircraftLicenseFleet(cGeneralFunctions.Subscription.Key,
						_paymentReference,
						_active,
						_transactionReference,
						_invoiceNumber,
						_notes);

					_state = eState.Clean;
				}
			}
		}
	}
	#endregion cClientFixedLicense

	#region cClientFixedLicenses
	/// <summary>
	/// A list of cClientFixedLicense for one transaction reference. It is filled by the loading
	/// constructor and bound to grids through the explicit interface members below.
	/// </summary>
	[Serializable()]
	public class cClientFixedLicenses : ArrayList, IBindingList, DevExpress.Data.IRelationList
	{
		public cClientFixedLicenses()
		{
		}

		/// <summary>
		/// An empty connection string makes the list load through the service and parse XML; any
		/// other value runs the SQL search procedure. Any failure is rethrown with the reference in
		/// the message.
		/// </summary>
		public cClientFixedLicenses(string pTransactionReference, string pSQLConnection)
		{
			try
			{
				if(pSQLConnection == "")
				{
					string s = ApexServices.WS.directClientFixedLicense(cGeneralFunctions.Subscription.Key, pTransactionReference);

					if(s != null)
					{
						// An error reply is handled in three ways. "Unable to find" triggers a
						// fresh logon and a single retry. A reply mentioning "timeout" leaves the
						// list empty without an error. Any other error throws.
						if(s.IndexOf("ERROR:") != -1)
						{
							if(s.IndexOf("Unable to find") == -1)
							{
								if(s.IndexOf("timeout") == -1)
								{
									throw new Exception("Error in cClientFixedLicenses constructor - " + s);
								}
								else
									return;
							}
							
							// The retried reply is parsed without another error check, so a second
							// error text makes LoadXml throw, and the outer catch wraps that
							// exception.
							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
							s = ApexServices.WS.directClientFixedLicense(cGeneralFunctions.Subscription.Key, pTransactionReference);
						}

						XmlDocument dom = new XmlDocument();
						dom.LoadXml(s);
						
						// Each "row" child of the root element becomes one Clean record; a
						// document with no rows gives an empty list.
						foreach(XmlNode r in dom.DocumentElement.SelectNodes("row"))
						{
							// Attributes read straight through .Value must be present, or a
							// NullReferenceException aborts the whole load. Only those read
							// through GetDefValue are given a fallback.
							this.Add(new cClientFixedLicense
							(
								Convert.ToInt32(r.Attributes["Fixed_License_ID"].Value),
								Convert.ToInt32(r.Attributes["Client_ID"].Value),
								r.Attributes["Client"].Value,
								(eLicenseType)Convert.ToInt32(r.Attributes["License_Type_ID"].Value),
								Convert.ToBoolean(cGeneralFunctions.GetDefValue(r.Attributes["Active"], "false")),
								cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(r.Attributes["Purchase_Date"], new DateTime().ToString())),
								cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(r.Attributes["Start_Date"], new DateTime().ToString())),
								cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(r.Attributes["Expiry_Date"], new DateTime().ToString())),
								r.Attributes["Payment_Reference"].Value,
								r.Attributes["Comments"].Value,
								r.Attributes["Account_Code"].Value,
								r.Attributes["Currency"].Value,
								Convert.ToDouble(cGeneralFunctions.GetDefValue(r.Attributes["Monthly_License_Fee"], "0")),
								Convert.ToInt32(cGeneralFunctions.GetDefValue(r.Attributes["Months"], "0")),
								r.Attributes["Invoice_Number"].Value,
								r.Attributes["Notes"].Value,
								eState.Clean
							));
						}
					}
				}
				else
				{
					SqlDataAccess da = new SqlDataAccess(pSQLConnection);

					// The result table must be named "Licenses" because the next line looks it up
					// by that name.
					DataSet dsLicenses = da.ExecuteSpDataSet("Licenses", "pClientFixedLicense_Search", new SqlParameter("@Reference", pTransactionReference));
					DataTable t = dsLicenses.Tables["Licenses"];

					if(t.Rows.Count != 0)
					{
						for(int i = 0; i < t.Rows.Count; i++)
						{
							DataRow r = t.Rows[i];
				
							this.Add(new cClientFixedLicense
							(
								r["Fixed_License_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(r["Fixed_License_ID"]),
								r["Client_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(r["Client_ID"]),
								r["Client"].ToString(),
								(eLicenseType)Convert.ToInt32(r["License_Type_ID"]),
								r["Active"] != System.DBNull.Value && Convert.ToBoolean(r["Active"]),
								r["Purchase_Date"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(r["Purchase_Date"]) : new DateTime(),
								r["Start_Date"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(r["Start_Date"]) : new DateTime(),
								r["Expiry_Date"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(r["Expiry_Date"]) : new DateTime(),
								r["Payment_Reference"] == System.DBNull.Value ? "" : r["Payment_Reference"].ToString(),
								r["Comments"] == System.DBNull.Value ? "" : r["Comments"].ToString(),
								r["Account_Code"] == System.DBNull.Value ? "" : r["Account_Code"].ToString(),
								r["Currency"] == System.DBNull.Value ? "" : r["Currency"].ToString(),
								r["Monthly_License_Fee"] == System.DBNull.Value ? 0 : Convert.ToDouble(r["Monthly_License_Fee"]),
								r["Months"] == System.DBNull.Value ? 0 : Convert.ToInt32(r["Months"]),
								r["Invoice_Number"] == System.DBNull.Value ? "" : r["Invoice_Number"].ToString(),
								r["Notes"] == System.DBNull.Value ? "" : r["Notes"].ToString(),
								eState.Clean
							));
						}
					}
				}
			}
			catch(Exception exc)
			{
				// The original exception stays as InnerException, including the one thrown above
				// for service errors.
				throw new Exception("Error in cClientFixedLicenses constructor for transaction reference " + pTransactionReference, exc);
			}
		}

		/// <summary>
		/// Adds Amount only for records whose Currency matches exactly (case-sensitive). With fees
		/// of 100 USD, 50 AUD and 25 USD, asking for "USD" gives 125.
		/// </summary>
		public double TotalAmount(string pCurrency)
		{
			double d = 0;

			foreach(cClientFixedLicense l in this)
			{

				if(l.Currency == pCurrency)
					d += l.Amount;
			}

			return d;
		}

		public string Total(string pCurrency)
		{
			string s = "Total License Cost:   ";
			double d = TotalAmount(pCurrency);
			// No decimals, so a total of 1234.56 AUD shows as "Total License Cost:   AU$ 1,235".
			return s + d.ToString((pCurrency == "AUD" ? "AU" : "") + "$ #,##0");
		}

		/// <summary>
		/// Finds a record by the decimal text of its LicenseId, so "42" matches id 42 but "042"
		/// does not.
		/// </summary>
		public cClientFixedLicense this[string itemKey]
		{
			get
			{
				for(int i = 0; i < this.Count; i++)
				{
					if(((cClientFixedLicense)this[i]).LicenseId.ToString() == itemKey)
					{
						return (cClientFixedLicense)this[i];
					}
				}

				// A miss returns a new blank record instead of null; it is not added to the list.
				return new cClientFixedLicense();
			}
		}

		/// <summary>
		/// Stops at the first record that reports changes.
		/// </summary>
		public bool HasChanges()
		{
			for(int i = 0; i < this.Count; i++)
			{
				if(((cClientFixedLicense)this[i]).HasChanges())
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Saves records in list order with the same connection string; an exception from one
		/// record stops the loop.
		/// </summary>
		public void Persist(string pSQLConnection)
		{
			foreach(cClientFixedLicense l in this)
			{
				l.Persist(pSQLConnection);
			}
		}
		
		//IBindingList Members

        bool System.ComponentModel.IBindingList.AllowEdit
        {
            get { return true; }
        }

        /// <summary>
        /// AllowNew and AllowRemove report false, so bound controls should not offer adding or
        /// removing rows; AddNew below still appends a blank record if it is called directly.
        /// </summary>
        bool System.ComponentModel.IBindingList.AllowNew
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.AllowRemove
        {
            get { return false; }
        }

        private System.ComponentModel.ListChangedEventHandler onListChanged;
        public event System.ComponentModel.ListChangedEventHandler ListChanged
        {
            add
            {
                this.onListChanged += value;
            }
            remove
            {
                this.onListChanged -= value;
            }
        }

        object System.ComponentModel.IBindingList.AddNew()
        {
            cClientFixedLicense l = new cClientFixedLicense();
            this.Add(l);
            return l;
        }

        bool System.ComponentModel.IBindingList.IsSorted
        {
            // The sort and search members throw, which matches SupportsSorting and
            // SupportsSearching returning false; binding consumers are expected to check those
            // flags before calling them.
            get { throw new NotSupportedException(); }
        }

        System.ComponentModel.ListSortDirection System.ComponentModel.IBindingList.SortDirection
        {
            get { throw new NotSupportedException(); }
        }

        System.ComponentModel.PropertyDescriptor System.ComponentModel.IBindingList.SortProperty
        {
            get { throw new NotSupportedException(); }
        }

        bool System.ComponentModel.IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }

        bool System.ComponentModel.IBindingList.SupportsSearching
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.SupportsSorting
        {
            get { return false; }
        }

        void System.ComponentModel.IBindingList.AddIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void System.ComponentModel.IBindingList.ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        int System.ComponentModel.IBindingList.Find(System.ComponentModel.PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        void System.ComponentModel.IBindingList.RemoveIndex(System.ComponentModel.PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void System.ComponentModel.IBindingList.RemoveSort()
        {
            throw new NotSupportedException();
        }
		
		
		//IRelationList Members
		
		string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
		{
		    // Reports no relations and no detail lists, so each row is shown as a plain row with
		    // no master-detail expansion.
		    return "";
		}

        int DevExpress.Data.IRelationList.RelationCount
        {
            get { return 0; }
        }

        System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }
	}
	#endregion cClientFixedLicenses

	#region cAircraftType
	/// <summary>
	/// An aircraft type's specifications. It uses the same state tracking as the license record,
	/// but persists by inserting or updating through one procedure or service call that returns the
	/// record's id.
	/// </summary>
	[Serializable()]
	public class cAircraftType
	{
		private int _id;
		private string _description;
		private bool _fixedWing;
		private string _icao;
		private string _classification;
		private string _category;
		private int _engines;
		private float _width;
		private float _length;
		private float _height;
		private int _takeoffDistance;
		private int _landingDistance;
		private int _maxAltitude;
		private int _cruiseAltitude;
		private int _maxVelocity;
		private int _cruiseVelocity;
		private int _fuelCapacity;
		private float _fuelConsumption;
		private int _range;
		private int _mtow;
		private eState _state;

		/// <summary>
		/// A new type starts as New with an id of 0, and only Persist assigns the real id.
		/// </summary>
		public cAircraftType()
		{
			_icao = "";
			_classification = "";
			_category = "";
			_state = eState.New;
		}

		public cAircraftType(int pId, string pDescription, bool pFixedWing, string pIcao, string pClassification, string pCategory,
			int pEngines, float pWidth, float pLength, float pHeight, int pTakeoffDistance, int pLandingDistance, int pMaxAltitude,
			int pCruiseAltitude, int pMaxVelocity, int pCruiseVelocity, int pFuelCapacity, float pFuelConsumption, int pRange, int pMtow,
			eState pState)
		{
			_id = pId;
			_description = pDescription;
			_fixedWing = pFixedWing;
			_icao = pIcao;
			_classification = pClassification;
			_category = pCategory;
			_engines = pEngines;
			_width = pWidth;
			_length = pLength;
			_height = pHeight;
			_takeoffDistance = pTakeoffDistance;
			_landingDistance = pLandingDistance;
			_maxAltitude = pMaxAltitude;
			_cruiseAltitude = pCruiseAltitude;
			_maxVelocity = pMaxVelocity;
			_cruiseVelocity = pCruiseVelocity;
			_fuelCapacity = pFuelCapacity;
			_fuelConsumption = pFuelConsumption;
			_range = pRange;
			_mtow = pMtow;
			_state = pState;
		}

		public int Id
		{
			get {return _id;}
		}

		public string Description
		{
			get {return _description;}
			set
			{
				if(_description != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_description = value;
			}
		}

		public bool FixedWing
		{
			get {return _fixedWing;}
			set
			{
				if(_fixedWing != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_fixedWing = value;
			}
		}

		public string ICAO
		{
			get {return _icao;}
			set
			{
				if(_icao != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_icao = value;
			}
		}

		public string Classification
		{
			get {return _classification;}
			set
			{
				if(_classification != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_classification = value;
			}
		}

		public string Category
		{
			get {return _category;}
			set
			{
				if(_category != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_category = value;
			}
		}

		public int Engines
		{
			get {return _engines;}
			set
			{
				if(_engines != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_engines = value;
			}
		}

		public float Width
		{
			get {return _width;}
			set
			{
				if(_width != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_width = value;
			}
		}

		public float Height
		{
			get {return _height;}
			set
			{
				if(_height != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_height = value;
			}
		}

		public float Length
		{
			get {return _length;}
			set
			{
				if(_length != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_length = value;
			}
		}

		public int TakeoffDistance
		{
			get {return _takeoffDistance;}
			set
			{
				if(_takeoffDistance != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_takeoffDistance = value;
			}
		}

		public int LandingDistance
		{
			get {return _landingDistance;}
			set
			{
				if(_landingDistance != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_landingDistance = value;
			}
		}

		public int MaxAltitude
		{
			get {return _maxAltitude;}
			set
			{
				if(_maxAltitude != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_maxAltitude = value;
			}
		}

		public int CruiseAltitude
		{
			get {return _cruiseAltitude;}
			set
			{
				if(_cruiseAltitude != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_cruiseAltitude = value;
			}
		}

		public int MaxVelocity
		{
			get {return _maxVelocity;}
			set
			{
				if(_maxVelocity != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_maxVelocity = value;
			}
		}

		public int CruiseVelocity
		{
			get {return _cruiseVelocity;}
			set
			{
				if(_cruiseVelocity != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_cruiseVelocity = value;
			}
		}

		public int FuelCapacity
		{
			get {return _fuelCapacity;}
			set
			{
				if(_fuelCapacity != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_fuelCapacity = value;
			}
		}

		public float FuelConsumption
		{
			get {return _fuelConsumption;}
			set
			{
				if(_fuelConsumption != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_fuelConsumption = value;
			}
		}

		public int Range
		{
			get {return _range;}
			set
			{
				if(_range != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_range = value;
			}
		}

		public int MTOW
		{
			get {return _mtow;}
			set
			{
				if(_mtow != value && this._state != eState.Delete && this._state != eState.New)
				{
					this._state = eState.Dirty;
				}

				_mtow = value;
			}
		}

		/// <summary>
		/// Read-only from outside, so state changes only through the constructors, the setters and
		/// Persist.
		/// </summary>
		public eState State
		{
			get {return _state;}
		}

		public bool HasChanges()
		{
			if(this._state != eState.Clean)
				return true;

			return false;
		}

		/// <summary>
		/// Does nothing for a Clean type. Otherwise it writes through SQL or the service, depending
		/// on whether the connection string is empty, and then marks the type Clean.
		/// </summary>
		public void Persist(string pSQLConnection)
		{
			if(_state != eState.Clean)
			{
				if(pSQLConnection != "")
				{
					SqlDataAccess da = new SqlDataAccess(pSQLConnection);

					switch(this._state)
					{
						case eState.New:
						case eState.Dirty:
							// The procedure's scalar result becomes the id; no id parameter is
							// sent.
							_id = Convert.ToInt32(da.ExecuteSpScalar("pAircraftTypeMaint",
								new SqlParameter("@Description", _description),
								new SqlParameter("@Fixedwing", _fixedWing),
								new SqlParameter("@ICAO", _icao),
								new SqlParameter("@Classification", _classification),
								new SqlParameter("@Category", _category),
								new SqlParameter("@Engines", _engines),
								new SqlParameter("@Width", _width),
								new SqlParameter("@Length", _length),
								new SqlParameter("@Height", _height),
								new SqlParameter("@TakeoffDistance", this._takeoffDistance),
								new SqlParameter("@LandingDistance", this._landingDistance),
								new SqlParameter("@MaxAltitude", this._maxAltitude),
								new SqlParameter("@CruiseAltitude", this._cruiseAltitude),
								new SqlParameter("@MaxVelocity", this._maxVelocity),
								new SqlParameter("@CruiseVelocity", this._cruiseVelocity),
								new SqlParameter("@FuelCapacity", this._fuelCapacity),
								new SqlParameter("@FuelConsumption", this._fuelConsumption),
								new SqlParameter("@Range", this._range),
								new SqlParameter("@MTOW", this._mtow)));

							break;

						case eState.Delete:
							// Throws before the state reset below, so the type stays in Delete.
							throw new Exception("Unable to delete AircraftType record.");
					}
				}
				else
				{
					// The current _id goes to the service (0 for a type that was never saved), and
					// the returned value replaces it. This branch runs for Delete as well.
					this._id = ApexServices.WS.maintAircraftTypeNew(cGeneralFunctions.Subscription.Key,
						_id,
						_description,
						_fixedWing,
						_icao,
						_classification,
						_category,
						_engines,
						_width,
						_length,
						_height,
						_takeoffDistance,
						_landingDistance,
						_maxAltitude,
						_cruiseAltitude,
						_maxVelocity,
						_cruiseVelocity,
						_fuelCapacity,
						_fuelConsumption,
						_range,
						_mtow);
				}

				// Reached only when no exception was thrown, so a failed write leaves the type's
				// state unchanged and a later Persist can try again.
				_state = eState.Clean;
			}
		}
	}
	#endregion cAircraftType
}
