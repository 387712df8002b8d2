/*
 * Loads, edits and saves client billing records, either from SQL Server through stored procedures
 * or, when the connection string is empty, through a web service that returns XML. cClientBilling
 * holds one record and tracks an eState flag. Its constructors set the flag to Clean or New, its
 * property setters move Clean to Dirty, and Persist writes the record and resets the flag to
 * Clean. cClientBillings loads every record from the database as Clean items, looks one up by its
 * Id text and persists them one after another. It also exposes a fixed binding-list surface so it
 * can be bound to a DevExpress grid, with no sorting, searching or detail relations.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

using DevExpress.Data;

namespace DordaVia
{
	// Mimics a ClientBilling record
	[Serializable]
	public class cClientBilling
	{
		/// <summary>
		/// Billing_ID of the record. It stays 0 for a record not yet saved until Persist stores the
		/// id returned by the stored procedure or the service.
		/// </summary>
		private int _id;

		/// <summary>
		/// The client this billing belongs to. It is set even when no record is found, so a later
		/// Persist creates the record for that client.
		/// </summary>
		private int _clientId;
		private string _billingType;
		private string _company;
		private string _country;
		private string _billingCurrency;
		private string _taxNumber;
		private string _contactPerson;
		private string _emailAddress;
		private string _billingAddress;
		private string _telephone;
		private string _fax;
		private string _terms;
		
		// Holder for record State indicator (Clean, Dirty, New, Delete)
		private eState _state = eState.New;
		
		// Default constructor
		public cClientBilling() {}
		
		// Constructor based on a specific client
		public cClientBilling(int pClientId, string pSQLConnection)
		{
			// An empty connection string selects the web service path; any other value queries the
			// database directly.
			if (pSQLConnection != "")
			{
				SqlDataAccess da = new SqlDataAccess(pSQLConnection);
				// Fills a DataSet whose table is named "Billing" with this client's rows; only the
				// first row is used.
				DataSet data = da.ExecuteSpDataSet("Billing", "pClientBilling_ClientID",
					new SqlParameter("@ClientID", pClientId));

				// If found
				DataTable table = data.Tables["Billing"];
				// When no row is found, only the client id is kept, every string field stays null,
				// and the state stays New so Persist will insert.
				if (table.Rows.Count != 0)
				{
					// Retrieve the first row
					DataRow row = table.Rows[0];
					// Set private members
					_id = Convert.ToInt32(row["Billing_ID"]);
					_clientId = Convert.ToInt32(row["Client_ID"]);
					_company = row["Company"].ToString();
					// Nullable columns get defaults: Billing_Type becomes PREPAID,
					// Billing_Currency becomes USD, Terms becomes COD, and the other nullable
					// columns become an empty string. Company, Contact_Person, eMail_Address and
					// Billing_Address use ToString, which turns DBNull into an empty string.
					_billingType = (row["Billing_Type"] == System.DBNull.Value) ? "PREPAID" : row["Billing_Type"].ToString();
					_country = (row["Country"] == System.DBNull.Value) ? "" : row["Country"].ToString();
					_taxNumber = (row["Tax_Number"] == System.DBNull.Value) ? "" : row["Tax_Number"].ToString();
					_billingCurrency = (row["Billing_Currency"] == System.DBNull.Value) ? "USD" : row["Billing_Currency"].ToString();
					_contactPerson = row["Contact_Person"].ToString();
					_emailAddress = row["eMail_Address"].ToString();
					_billingAddress = row["Billing_Address"].ToString();
					_telephone = (row["Telephone"] == System.DBNull.Value) ? "" : row["Telephone"].ToString();
					_fax = (row["Fax"] == System.DBNull.Value) ? "" : row["Fax"].ToString();
					_terms = (row["Terms"] == System.DBNull.Value) ? "COD" : row["Terms"].ToString();
					_state = eState.Clean;
				}
				else
				{
					// Record not found, new object
					_clientId = pClientId; // Record id in the constructor...
					_state = eState.New;
				}	
			}
			else
			{
				// Call web service
				string data = ApexServices.WS.fetchClientBilling(cGeneralFunctions.Subscription.Key, pClientId);

				// Check for error
				if (data != null)
				{
					// The service reports failures as text containing "ERROR:". For "Unable to
					// find", the subscription is logged on again and the fetch is repeated once,
					// and that second reply is parsed as XML directly. A timeout returns early,
					// and any other error throws with the reply text.
					if (data.IndexOf("ERROR:") > -1)
					{
						// Error, do we need to reauthenticate subscription
						if (data.IndexOf("Unable to find") > -1)
						{
							// Reset subscription
							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
							// Try load again
							data = ApexServices.WS.fetchClientBilling(cGeneralFunctions.Subscription.Key, pClientId);
						}
						else
						{
							// Check for timeout, and let pass if found, since network dependent problem
							if (data.IndexOf("timeout") > -1)
							{
								// An early return leaves the default object: Id 0, client id 0,
								// state New and all strings null.
								return;
							}
							else
							{
								// Throw error
								throw new Exception("Error in cClientBilling constructor - " + data);
							}
						}
					}
					// The client id is set before parsing, so a reply with no row elements still
					// yields a New object for this client.
					_clientId = pClientId;
					// Convert to XML document
					XmlDocument xml = new XmlDocument();
					// LoadXml throws an XmlException if the reply is not well-formed XML.
					xml.LoadXml(data);

					// Get attributes
					foreach(XmlNode node in xml.DocumentElement.SelectNodes("row"))
					{
						// Set private members
						_id = Convert.ToInt32(node.Attributes["Billing_ID"].Value);
						// Each row element overwrites every field, so when there are several rows
						// the last one wins. Values are taken as given, without the PREPAID, USD
						// or COD defaults used by the database path, and a missing attribute makes
						// .Value throw.
						_clientId = Convert.ToInt32(node.Attributes["Client_ID"].Value);
						_billingType = node.Attributes["Billing_Type"].Value;
						_company = node.Attributes["Company"].Value;
						_country = node.Attributes["Country"].Value;
						_taxNumber = node.Attributes["Tax_Number"].Value;
						_billingCurrency = node.Attributes["Billing_Currency"].Value;
						_contactPerson = node.Attributes["Contact_Person"].Value;
						_emailAddress = node.Attributes["eMail_Address"].Value;
						_billingAddress = node.Attributes["Billing_Address"].Value;
						_telephone = node.Attributes["Telephone"].Value;
						_fax = node.Attributes["Fax"].Value;
						_terms = node.Attributes["Terms"].Value;
						_state = eState.Clean;
					}
					// If ID does not match, set new
					if (_clientId != pClientId)
					{
						// The row belonged to another client. Going through the property changes
						// Clean to Dirty, and the next line then forces New. The Id read from that
						// row is kept.
						this.ClientId = pClientId;
						_state = eState.New;
					}
				}
			}
		}

		// Alternate Full constructor
		public cClientBilling(int pId, int pClientId, string pBillingType, string pCompany, string pCountry,
			string pBillingCurrency, string pTaxNumber, string pContactPerson, 
			string pEmailAddress, string pBillingAddress, string pTelephone, string pFax, string pTerms,
			eState pState)
		{
			// Copies the values as given, with no defaults, and takes the state from the caller;
			// the collection loader passes Clean.
			_id = pId;
			_clientId = pClientId;
			_billingType = pBillingType;
			_company = pCompany;
			_country = pCountry;
			_billingCurrency = pBillingCurrency;
			_taxNumber = pTaxNumber;
			_contactPerson = pContactPerson;
			_emailAddress = pEmailAddress;
			_billingAddress = pBillingAddress;
			_telephone = pTelephone;
			_fax = pFax;
			_terms = pTerms;
			_state = pState;
		}

		// Attribute accessors
		public int Id { get { return _id; } }

		/// <summary>
		/// Every tracked setter follows this pattern. A changed value turns a Clean record Dirty,
		/// while New and Delete are kept, so a new record is still inserted. Example: for a Clean
		/// record, changing Company from "A" to "B" gives Dirty, but assigning "A" again leaves it
		/// Clean.
		/// </summary>
		public int ClientId 
		{ 
			// Return client ID
			get { return _clientId; }
			// Update record
			set 
			{ 
				// Mark object as dirty
				if ((_clientId != value) && (_state != eState.Delete) && (_state != eState.New))
					_state = eState.Dirty;
				_clientId = value; 
			}
		}

		public string Company 
		{ 
			// Return company
			get { return _company; }
			// Update record
			set 
			{ 
				// Mark object as dirty
				if ((_company != value) && (_state != eState.Delete) && (_state != eState.New))
					_state = eState.Dirty;
				_company = value; 
			}
		}

		public string BillingType 
		{ 
			// Return billing type
			get { return _billingType; }
			// Update record
			set 
			{ 
				// Mark object as dirty
				if ((_billingType != value) && (_state != eState.Delete) && (_state != eState.New))
					_state = eState.Dirty;
				_billingType = value; 
			}
		}

		public string Terms 
		{ 
			// Return terms
			get { return _terms; }
			// Update record
			set 
			{ 
				// Mark object as dirty
				if ((_terms != value) && (_state != eState.Delete) && (_state != eState.New))
					_state = eState.Dirty;
				_terms = value; 
			}
		}

		public string Country 
		{ 
			// Return country
			get { return _country; }
			// Update record
			set 
			{ 
				// Mark object as dirty
				if ((_country != value) && (_state != eState.Delete) && (_state != eState.New))
					_state = eState.Dirty;
				_country = value; 
			}
		}

		public string BillingCurrency 
		{ 
			// Return billing currency
			get { return _billingCurrency; }
			// Update record
			set 
			{ 
				// Mark object as dirty
				if ((_billingCurrency != value) && (_state != eState.Delete) && (_state != eState.New))
					_state = eState.Dirty;
				_billingCurrency = value; 
			}
		}

		public string TaxNumber 
		{ 
			// Return tax number
			get { return _taxNumber; }
			// Update record
			set 
			{ 
				// Mark object as dirty
				if ((_taxNumber != value) && (_state != eState.Delete) && (_state != eState.New))
					_state = eState.Dirty;
				_taxNumber = value; 
			}
		}

		public string ContactPerson 
		{ 
			// Return contact person
			get { return _contactPerson; }
			// Update record
			set 
			{ 
				// Mark object as dirty
				if ((_contactPerson != value) && (_state != eState.Delete) && (_state != eState.New))
					_state = eState.Dirty;
				_contactPerson = value; 
			}
		}

		public string EmailAddress 
		{ 
			// Return e-mail address
			get { return _emailAddress; }
			// Update record
			set 
			{ 
				// Mark object as dirty
				if ((_emailAddress != value) && (_state != eState.Delete) && (_state != eState.New))
					_state = eState.Dirty;
				_emailAddress = value; 
			}
		}

		public string BillingAddress 
		{ 
			// Return billing address
			get { return _billingAddress; }
			// Update record
			set 
			{ 
				// Mark object as dirty
				if ((_billingAddress != value) && (_state != eState.Delete) && (_state != eState.New))
					_state = eState.Dirty;
				_billingAddress = value; 
			}
		}

		public string Telephone 
		{ 
			// Return telephone
			get { return _telephone; }
			// Update record
			set 
			{ 
				// Mark object as dirty
				if ((_telephone != value) && (_state != eState.Delete) && (_state != eState.New))
					_state = eState.Dirty;
				_telephone = value; 
			}
		}

		public string Fax 
		{ 
			// Return fax
			get { return _fax; }
			// Update record
			set 
			{ 
				// Mark object as dirty
				if ((_fax != value) && (_state != eState.Delete) && (_state != eState.New))
					_state = eState.Dirty;
				_fax = value; 
			}
		}

		/// <summary>
		/// The setter skips the dirty tracking, so callers can set Delete, or force Clean to skip
		/// saving.
		/// </summary>
		public eState State
		{
			get { return _state; }
			// Override if necessary...
			set { _state = value; }
		}

		// Database persistence method
		public void Persist(string pSQLConnection)
		{
			// Nothing to save
			if (_state == eState.Clean || _state == default(eState))
				return;

			// If local database connection
			if (pSQLConnection != "")
			{
				// Records that are Clean, or whose state is the enum's zero value, have already
				// returned before this point.
				SqlDataAccess da = new SqlDataAccess(pSQLConnection);
				// Check state of object
				switch(_state)
				{
					// New and Dirty both call the same maintenance procedure with the current _id,
					// which is 0 for a fresh record. The scalar it returns becomes the Id.
					case eState.New:
					case eState.Dirty:
						this._id = Convert.ToInt32(da.ExecuteSpScalar("pClientBillingMaint", 
							new SqlParameter("@BillingID", _id),
							new SqlParameter("@ClientID", _clientId),
							new SqlParameter("@BillingType", _billingType),
							new SqlParameter("@Company", _company),
							new SqlParameter("@Country", _country),
							new SqlParameter("@TaxNumber", _taxNumber),
							new SqlParameter("@ContactPerson", _contactPerson),
							new SqlParameter("@eMailAddress", _emailAddress),
							new SqlParameter("@BillingAddress", _billingAddress),
							new SqlParameter("@Telephone", _telephone),
							new SqlParameter("@Fax", _fax),
							new SqlParameter("@Terms", _terms)));
			
						break;
					// A Delete record throws here before the state reset, so it stays Delete.
					// States not named in the switch fall through and are marked Clean.
					case eState.Delete:
						throw new Exception("Unable to delete ClientBilling record.");
				}
			}
			// Otherwise...
			else
			{
				// The service path has no state switch. Every state that passes the early check,
				// Delete included, is sent to the maintenance call, and the returned id is stored.
				this._id = ApexServices.WS.maintClientBillingNew(cGeneralFunctions.Subscription.Key, _id, _clientId, _billingType,
					_company, _country, _taxNumber, _contactPerson, 
					_emailAddress, _billingAddress, _telephone, _fax, _terms);
			}
			// This is reached only when no exception occurred; marking the record Clean makes a
			// repeated Persist return early.
			_state = eState.Clean;
		}
	}
	/// <summary>
	/// An ArrayList whose items are cClientBilling objects. Callers cast items from the untyped
	/// base class.
	/// </summary>
	[Serializable]
	public class cClientBillings : ArrayList, IBindingList, IRelationList 
	{
		// Used to trigger parent object when a collection value changes
		private ListChangedEventHandler onListChanged;
		
		/// <summary>
		/// Only the database route loads rows; with an empty connection string the list stays
		/// empty.
		/// </summary>
		public cClientBillings (string pSQLConnection)
		{
			if (pSQLConnection != "")
			{
				// Retrieve connection
				SqlDataAccess da = new SqlDataAccess(pSQLConnection);
				DataSet data = da.ExecuteSpDataSet("Billing", "pClientBilling");

				// Get first data table
				DataTable table = data.Tables["Billing"];
				// Each row is mapped with the same null defaults as the single-record constructor
				// and is added as Clean.
				if (table.Rows.Count > 0)
				{
					for (int i=0; i < table.Rows.Count; i++)
					{
						DataRow row = table.Rows[i];
						this.Add(new cClientBilling(
							Convert.ToInt32(row["Billing_ID"]), Convert.ToInt32(row["Client_ID"]), 
							(row["Billing_Type"] == System.DBNull.Value) ? "PREPAID" : row["Billing_Type"].ToString(),
							row["Company"].ToString(), 
							(row["Country"] == System.DBNull.Value) ? "" : row["Country"].ToString(),
							(row["Billing_Currency"] == System.DBNull.Value) ? "USD" : row["Billing_Currency"].ToString(),
							(row["Tax_Number"] == System.DBNull.Value) ? "" : row["Tax_Number"].ToString(),
							row["Contact_Person"].ToString(), row["eMail_Address"].ToString(), 
							row["Billing_Address"].ToString(), 
							(row["Telephone"] == System.DBNull.Value) ? "" : row["Telephone"].ToString(), 
							(row["Fax"] == System.DBNull.Value) ? "" : row["Fax"].ToString(),
							(row["Terms"] == System.DBNull.Value) ? "COD" : row["Terms"].ToString(), 
							eState.Clean));
					}
				}
			}
		}

		// Indexer
		public cClientBilling this[string itemKey]
		{
			// Matches on the Id's decimal text, so "12" finds the record with Id 12. With no
			// match, it returns a fresh New object that is not added to the list and has Id 0.
			get 
			{
				for (int i=0; i < this.Count; i++)
				{
					// If the billing record matches...
					if (((cClientBilling) this[i]).Id.ToString() == itemKey)
						return (cClientBilling) this[i];
				}
				return new cClientBilling();
			}
		}

		// Database persistence method
		public void Persist(string pSQLConnection)
		{
			// Records are saved in list order; an exception, such as a Delete record on the
			// database path, stops the remaining saves.
			foreach (cClientBilling o in this)
				o.Persist(pSQLConnection);
		}

		#region IBindingList Members
		/// <summary>
		/// Binders may edit rows in place, but AllowNew and AllowRemove report false. A direct
		/// AddNew call still appends a New record.
		/// </summary>
		bool IBindingList.AllowEdit 
		{
			get	{	return true; }
		}
		bool IBindingList.AllowNew 
		{
			get	{	return false; }
		}
		bool IBindingList.AllowRemove 
		{
			get	{	return false; }
		}
		bool IBindingList.SupportsChangeNotification 
		{
			get	{	return true; }
		}
		bool IBindingList.SupportsSearching 
		{
			get	{	return false; }
		}
		bool IBindingList.SupportsSorting 
		{
			get	{	return false; }
		}

		public event ListChangedEventHandler ListChanged
		{
			// Handlers are kept in the private onListChanged delegate.
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		object IBindingList.AddNew ()
		{
			cClientBilling entry = new cClientBilling();
			this.Add (entry);
			return entry;
		}
		/// <summary>
		/// The sort members throw NotSupportedException, which matches SupportsSorting returning
		/// false, so binders should not query them.
		/// </summary>
		bool IBindingList.IsSorted 
		{
			get {	throw new NotSupportedException(); }
		}
		ListSortDirection IBindingList.SortDirection 
		{
			get {	throw new NotSupportedException (); }
		}
		PropertyDescriptor IBindingList.SortProperty 
		{
			get	{	throw new NotSupportedException (); }
		}
		void IBindingList.AddIndex (PropertyDescriptor property)
		{
			throw new NotSupportedException ();
		}
		void IBindingList.ApplySort (PropertyDescriptor property, ListSortDirection direction)
		{
			throw new NotSupportedException ();
		}
		int IBindingList.Find (PropertyDescriptor property, object key)
		{
			throw new NotSupportedException ();
		}
		void IBindingList.RemoveIndex (PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}
		void IBindingList.RemoveSort ()
		{
			throw new NotSupportedException ();
		}
		#endregion

		#region IRelationList Members

		/// <summary>
		/// The list reports no relations, so a bound grid shows no detail rows for any item.
		/// </summary>
		string IRelationList.GetRelationName(int index, int relationIndex)
		{
			return "";
		}

		int IRelationList.RelationCount
		{
			get
			{
				return 0;
			}
		}

		IList IRelationList.GetDetailList(int index, int relationIndex)
		{
			return null;
		}

		bool IRelationList.IsMasterRowEmpty(int index, int relationIndex)
		{
			return true;
		}

		#endregion

	}
}
