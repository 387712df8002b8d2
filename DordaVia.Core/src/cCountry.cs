/*
 * Loads country reference data into cCountry objects and keeps track of which ones have been
 * edited. cCountries fills itself from one of two sources, chosen by its constructor argument: a
 * SQL stored procedure, or an XML reply from a web service. It then exposes the list to data-bound
 * controls through IBindingList and IRelationList. Each cCountry records its lifecycle in an
 * eState value: loaded items start Clean, and a setter moves an item to Dirty when a value really
 * changes. The list's HasChanges and Persist pass through to every item in list order.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;


namespace DordaVia
{
	/// <summary>
	/// cCountry Class
	/// </summary>
	[Serializable()]
	public class cCountry
	{
		// Private Declarations...
		private int _id;
		private string _description;
		private string _currency;
		private string _isoCode;
        private string _iso3Code;
        private string _unCode;
        private string _region;
		private string _continent;
		private string _dialingCode;
		/// <summary>
		/// Only the constructors, the State setter and the property setters change this, and
		/// HasChanges reads it.
		/// </summary>
		private eState _state;

		/// <summary>
		/// cCountry Class Constructors
		/// </summary>
		public cCountry()
		{
			// A country built this way starts Empty, so HasChanges already reports true for it,
			// because only Clean counts as unchanged.
			_state = eState.Empty;
		}



		/// <summary>
		/// Values are stored exactly as given and the caller picks the starting state; both list
		/// loaders pass Clean.
		/// </summary>
		public cCountry(int pId, string pDescription, string pCurrency, string pISOCode, string pISO3Code, string pUNCode, string pRegion, string pContinent, string pDialingCode, eState pState)
		{
			_id = pId;
			_description = pDescription;
			_currency = pCurrency;
			_isoCode = pISOCode;
			_iso3Code = pISO3Code;
            _unCode = pUNCode;
            _region = pRegion;
			_continent = pContinent;
			_dialingCode = pDialingCode;
			_state = pState;
		}

		#region cCountry accessors


		/// <summary>
		/// Id
		/// </summary>
		public int Id
		{
			// Read-only, so the id can only come from the full constructor; the string indexer
			// compares against its decimal text.
			get { return _id; }
		}

		/// <summary>
		/// Description
		/// </summary>
		public string Description
		{
			get { return _description; }

			set
			{
				// The state becomes Dirty only when the new text differs and the item is neither
				// New nor Delete, so new rows stay New and rows marked for deletion stay Delete.
				// For example, on a Clean item, assigning "France " over "France" makes it Dirty,
				// while assigning "France" again leaves it Clean.
				if (_description != value
					&& _state != eState.Delete && _state != eState.New)
				{
					_state = eState.Dirty;
				}
				_description = value;
			}
		}

		/// <summary>
		/// Currency
		/// </summary>
		public string Currency
		{
			get { return _currency; }

			set
			{
				if (_currency != value
					&& _state != eState.Delete && _state != eState.New)
				{
					_state = eState.Dirty;
				}
				_currency = value;
			}
		}

		/// <summary>
		/// ISOCode
		/// </summary>
		public string ISOCode
		{
			get { return _isoCode; }

			set
			{
				if (_isoCode != value
					&& _state != eState.Delete && _state != eState.New)
				{
					_state = eState.Dirty;
				}
				_isoCode = value;
			}
		}

		/// <summary>
		/// ISO3Code
		/// </summary>
		public string ISO3Code
		{
			get { return _iso3Code; }

			set
			{
				if (_iso3Code != value
					&& _state != eState.Delete && _state != eState.New)
				{
					_state = eState.Dirty;
				}
				_iso3Code = value;
			}
		}

		/// <summary>
		/// UNCode
		/// </summary>
		public string UNCode
		{
			get { return _unCode; }

			set
			{
				if (_unCode != value
					&& _state != eState.Delete && _state != eState.New)
				{
					_state = eState.Dirty;
				}
				_unCode = value;
			}
		}


        public string Region
        {
            get { return _region; }

            set
            {
                // Region follows the same Dirty rule as the other string setters.
                if (_region != value
                    && _state != eState.Delete && _state != eState.New)
                {
                    _state = eState.Dirty;
                }
                _region = value;
            }
        }


		/// <summary>
		/// Continent
		/// </summary>
		public string Continent
		{
			get { return _continent; }

			set
			{
				if (_continent != value
					&& _state != eState.Delete && _state != eState.New)
				{
					_state = eState.Dirty;
				}
				_continent = value;
			}
		}

		/// <summary>
		/// DialingCode
		/// </summary>
		public string DialingCode
		{
			get { return _dialingCode; }

			set
			{
				if (_dialingCode != value
					&& _state != eState.Delete && _state != eState.New)
				{
					_state = eState.Dirty;
				}
				_dialingCode = value;
			}
		}



		/// <summary>
		/// State
		/// </summary>
		public eState State
		{
			get { return _state; }
			// Unlike the other setters, this one applies no rule, so callers can reset an item to
			// Clean after saving or mark it New or Delete directly.
			set { _state = value; }
		}
		#endregion


		// Methods...
		public bool HasChanges()
		{
			// Every state other than Clean counts as a change, including Empty, New and Delete.
			return _state != eState.Clean;
		}

		public void Persist(string pSQLConnection)
		{
		}
	} // END OF CLASS

	/// <summary>
	/// Items are stored untyped in an ArrayList, and the indexer and loops cast each element to
	/// cCountry, so adding any other type makes them throw InvalidCastException.
	/// </summary>
	[Serializable()]
	public class cCountries : ArrayList, IBindingList, IRelationList
	{

		#region cCountries accessors


		/// <summary>
		/// Holds the handlers combined by the ListChanged event's add and remove accessors.
		/// </summary>
		private ListChangedEventHandler onListChanged;


		/// <summary>
		/// Searches linearly and returns the first item whose Id text or Description equals the
		/// key, or null if none does. For example, with items (5, "Spain") and then (12, "5"), the
		/// key "5" returns the Spain item because it comes first.
		/// </summary>
		public cCountry this[string itemKey]
		{
			get
			{
				for (int i = 0; i < Count; i++)
				{
					if (((cCountry)this[i]).Id.ToString() == itemKey || 
						((cCountry)this[i]).Description == itemKey)
					{
						return (cCountry)this[i];
					}
				}
				return null;
			}
		}
		#endregion



		#region Constructor

		public cCountries(string pSQLConnection)
		{

			// An empty string selects the web-service path; any other string is used as a database
			// connection string.
			if (pSQLConnection != "")    // use DB connection string
            {
                SqlDataAccess sda = new SqlDataAccess(pSQLConnection);
                DataSet ds = sda.ExecuteSpDataSet("Countries", "pCountry");
                DataTable dt = new DataTable();
                // The rows are read from the result table named "Countries".
                dt = ds.Tables["Countries"];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i <= (dt.Rows.Count - 1); i++)
                    {
                        DataRow dr = dt.Rows[i];
                        // On this path, every empty string column becomes a single space, and so
                        // does a DBNull value, since its ToString gives "". Country_ID goes
                        // through Convert.ToInt32, which throws on DBNull.
                        Add(new cCountry(Convert.ToInt32(dr["Country_ID"]),
                                            dr["Description"].ToString() == "" ? " " : dr["Description"].ToString(),
                                            dr["Currency"].ToString() == "" ? " " : dr["Currency"].ToString(),
                                            dr["ISO_Code"].ToString() == "" ? " " : dr["ISO_Code"].ToString(),
                                            dr["ISO3_Code"].ToString() == "" ? " " : dr["ISO3_Code"].ToString(),
                                            dr["UN_Code"].ToString() == "" ? " " : dr["UN_Code"].ToString(),
                                            dr["Region"].ToString() == "" ? " " : dr["Region"].ToString(),
                                            dr["Continent"].ToString() == "" ? " " : dr["Continent"].ToString(),
                                            dr["Dialing_Code"].ToString() == "" ? " " : dr["Dialing_Code"].ToString(),
                                            eState.Clean));
                    } // for (i)
                } // if rows
            } // if sql!=""
            else // use WS connection
            {
                // Fetches the whole country list as XML text, authenticated with the subscription
                // key.
                string woXML = ApexServices.WS.fetchCountries(cGeneralFunctions.Subscription.Key);

                // A null reply leaves the list empty without raising an error.
                if (woXML != null)
                {
                    // An error reply is handled in one of three ways: a reply containing "timeout"
                    // returns with an empty list; a reply containing "Unable to find" logs on
                    // again and fetches once more; any other error throws with the reply text
                    // appended.
                    if (woXML.IndexOf("ERROR:") != -1)
                    {
                        if (woXML.IndexOf("Unable to find") == -1)
                        {
                            if (woXML.IndexOf("timeout") == -1)
                                throw new Exception("Error in cCountries constructor - " + woXML);
                            else // timeout error
                            {
                                // Ignore...
                                return;
                            }
                        }
                        else // token time expired
                        {
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                            woXML = ApexServices.WS.fetchCountries(cGeneralFunctions.Subscription.Key);
                        }
                    }
                    // Each "row" element under the root becomes one Clean country. Attribute
                    // values are kept as they are, so empty strings are not replaced with a space
                    // as on the SQL path. A missing attribute makes .Value throw
                    // NullReferenceException.
                    System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
                    xd.LoadXml(woXML);

                    foreach (System.Xml.XmlNode Node in xd.DocumentElement.SelectNodes("row"))
                    {
                        Add(new cCountry(
                            Convert.ToInt32(Node.Attributes["Country_ID"].Value),
                            Node.Attributes["Description"].Value,
                            Node.Attributes["Currency"].Value,
                            Node.Attributes["ISO_Code"].Value,
                            Node.Attributes["ISO3_Code"].Value,
                            Node.Attributes["UN_Code"].Value,
                            Node.Attributes["Region"].Value,
                            Node.Attributes["Continent"].Value,
                            Node.Attributes["Dialing_Code"].Value,
                            eState.Clean));
                    }
                }
            }
        }

		#endregion


		// Methods...
		public bool HasChanges()
		{
			// Returns at the first changed item; an empty list returns false.
			for (int i = 0; i < Count; i++)
			{
				if (((cCountry)this[i]).HasChanges())
				{
					return true;
				}
			}
			return false;
		}

		public void Persist(string pSQLConnection)
		{
			// Passes the same connection string to each item, in list order.
			foreach (cCountry lCountry in this)
			{
				lCountry.Persist(pSQLConnection);
			}
		}



		#region IBindingList Implemented Methods & Public Members


        #region IBindingList Members



        /// <summary>
        /// The list reports editing as allowed but adding and removing as not allowed, and offers
        /// no searching or sorting; the sort and index members throw NotSupportedException.
        /// </summary>
        bool IBindingList.AllowEdit
        {
            get { return true; }
        }

        bool IBindingList.AllowNew
        {
            get { return false; }
        }

        public event ListChangedEventHandler ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        /// <summary>
        /// Appends a default cCountry in the Empty state and returns it for the bound control to
        /// edit.
        /// </summary>
        object IBindingList.AddNew()
        {
            cCountry newCountry = new cCountry();
            Add(newCountry);
            return newCountry;
        }

        bool IBindingList.AllowRemove
        {
            get { return false; }
        }

        /// <summary>
        /// Change notification is advertised, and it is delivered through the ListChanged event.
        /// </summary>
        bool IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }

        bool IBindingList.SupportsSearching
        {
            get { return false; }
        }

        bool IBindingList.SupportsSorting
        {
            get { return false; }
        }

        bool IBindingList.IsSorted
        {
            get { throw new NotSupportedException(); }
        }

        ListSortDirection IBindingList.SortDirection
        {
            get { throw new NotSupportedException(); }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get { throw new NotSupportedException(); }
        }

        void IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        void IBindingList.RemoveSort()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IRelationList Members

        /// <summary>
        /// Zero relations are reported, GetDetailList returns null and every master row is reported
        /// empty, so no detail lists are offered for any row.
        /// </summary>
        string IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        int IRelationList.RelationCount
        {
            get { return 0; }
        }

        System.Collections.IList IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }

        #endregion

        #endregion

    } // END OF CLASS
}
