/*
 * Builds a bindable list of cClientAirtime records, filled by one of four constructors: all
 * airtime for the current subscription, airtime in a date range, airtime for one client, or
 * airtime for one transaction reference. The last two read a stored procedure directly when given
 * a SQL connection string, and otherwise use the web service, as the first two always do. Web
 * service replies are XML with one row element per record. A reply containing "Unable to find"
 * triggers a log-back-in and one retry. Once filled, the list totals costs per currency, finds
 * items by Id, and reports and persists item changes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml;
using System.Data.SqlClient;

namespace DordaVia
{
	/// <summary>
	/// ArrayList of cClientAirtime items that also implements IBindingList and the DevExpress
	/// IRelationList so grids can bind to it. Editing is allowed, but removing and sorting are not,
	/// and no detail relations are exposed.
	/// </summary>
	[Serializable]
	public class cClientAirtimes : ArrayList, IBindingList, DevExpress.Data.IRelationList
	{
		#region init
		/// <summary>
		/// Leaves the list empty; callers add items themselves.
		/// </summary>
		public cClientAirtimes()
		{
			// Empty recordset
		}

		/// <summary>
		/// pFetchAll is never read, so a call with either bool fetches all airtime for the current
		/// subscription key.
		/// </summary>
		public cClientAirtimes(bool pFetchAll)
		{
			string tXML = ApexServices.WS.fetchAirtime(cGeneralFunctions.Subscription.Key);
			if(tXML != null)
			{
				// Error replies are recognised by substring: "Unable to find" logs back in and
				// fetches once more, "timeout" returns with the list empty, and anything else
				// throws with the reply text.
				if(tXML.IndexOf("ERROR:") != -1)
				{
					if(tXML.IndexOf("Unable to find") != -1)
					{
						// Logged out try to log back in
						ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
						// The retried reply goes straight to parsing without another ERROR: check,
						// so a second error string that is not XML makes LoadXml throw.
						tXML = ApexServices.WS.fetchAirtime(cGeneralFunctions.Subscription.Key);
					}
					else
					if(tXML.IndexOf("timeout") != -1)
					{
						return;
					}
					else
					{
						throw new Exception("Error in cClientAirtimes constructor - " + tXML);
					}
				}

				// Convert to XML
				XmlDocument tXMLDoc = new XmlDocument();
				// A null resolver stops the parser from fetching external DTDs or entities
				// referenced by the reply.
				tXMLDoc.XmlResolver = null;
				tXMLDoc.LoadXml(tXML);

				// Get rows
				XmlNodeList tRows = tXMLDoc.DocumentElement.SelectNodes("row");
				// Each row element becomes one item. A missing attribute makes its .Value access
				// throw NullReferenceException, and non-numeric IDs or sizes make Convert throw
				// FormatException.
				foreach(XmlNode tRow in tRows)
				{
					// Package_Size fills both the eighth and tenth arguments here, where the SQL
					// constructors read Remaining_Messages for the tenth. Active, Activated_Date
					// and Price go through GetDefNodeValue with "false", a default DateTime string
					// and "0" passed as fallbacks. Every item starts as eState.Clean with false in
					// the sixteenth position.
					this.Add(new cClientAirtime(
						Convert.ToInt32(tRow.Attributes["Airtime_Package_ID"].Value), 
						tRow.Attributes["Client"].Value, 
						Convert.ToInt32(tRow.Attributes["Client_ID"].Value), 
						(eAirtimeChannel) Convert.ToInt32(tRow.Attributes["Airtime_Type_ID"].Value), 
						Convert.ToDateTime(tRow.Attributes["Purchased_Date"].Value), 
						Convert.ToBoolean(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Active"].Value,"false")), 
						cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Activated_Date"].Value,new DateTime().ToString())),
						Convert.ToInt32(tRow.Attributes["Package_Size"].Value), 
						tRow.Attributes["Payment_Reference"].Value, 
						Convert.ToInt32(tRow.Attributes["Package_Size"].Value), 
						tRow.Attributes["Comment"].Value,
						tRow.Attributes["Invoice_Number"].Value,
						tRow.Attributes["Notes"].Value, 
						tRow.Attributes["Currency"].Value,
						cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Price"].Value,"0")), 
						false,
						eState.Clean));
				}
			}
		}

		/// <summary>
		/// Follows the same flow as the fetch-all constructor but asks fetchAirtimeAll for records
		/// between pStart and pEnd; the service decides how the bounds apply.
		/// </summary>
		public cClientAirtimes(DateTime pStart, DateTime pEnd)
		{
			string tXML = ApexServices.WS.fetchAirtimeAll(cGeneralFunctions.Subscription.Key, pStart, pEnd);
			if(tXML != null)
			{
				if(tXML.IndexOf("ERROR:") != -1)
				{
					if(tXML.IndexOf("Unable to find") != -1)
					{
						// Logged out try to log back in
						ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
						tXML = ApexServices.WS.fetchAirtimeAll(cGeneralFunctions.Subscription.Key, pStart, pEnd);
					}
					else
					if(tXML.IndexOf("timeout") != -1)
					{
						return;
					}
					else
					{
						throw new Exception("Error in cClientAirtimes constructor - " + tXML);
					}
				}

				// Convert to XML
				XmlDocument tXMLDoc = new XmlDocument();
				tXMLDoc.XmlResolver = null;
				tXMLDoc.LoadXml(tXML);

				// Get rows
				XmlNodeList tRows = tXMLDoc.DocumentElement.SelectNodes("row");
				foreach(XmlNode tRow in tRows)
				{
					// Rows map to items exactly as in the fetch-all constructor, including
					// Package_Size in the tenth argument.
					this.Add(new cClientAirtime(
						Convert.ToInt32(tRow.Attributes["Airtime_Package_ID"].Value), 
						tRow.Attributes["Client"].Value, 
						Convert.ToInt32(tRow.Attributes["Client_ID"].Value), 
						(eAirtimeChannel) Convert.ToInt32(tRow.Attributes["Airtime_Type_ID"].Value), 
						Convert.ToDateTime(tRow.Attributes["Purchased_Date"].Value), 
						Convert.ToBoolean(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Active"].Value,"false")), 
						cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Activated_Date"].Value,new DateTime().ToString())),
						Convert.ToInt32(tRow.Attributes["Package_Size"].Value), 
						tRow.Attributes["Payment_Reference"].Value, 
						Convert.ToInt32(tRow.Attributes["Package_Size"].Value), 
						tRow.Attributes["Comment"].Value,
						tRow.Attributes["Invoice_Number"].Value,
						tRow.Attributes["Notes"].Value, 
						tRow.Attributes["Currency"].Value,
						cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Price"].Value,"0")), 
						false,
						eState.Clean));
				}
			}
		}

		/// <summary>
		/// A non-empty pSQLConnection runs stored procedure pClientAirtime locally for pClientId,
		/// and an empty string uses the fetchAirtimeClient web call. Only "" selects the web path,
		/// so a null connection string goes to SqlDataAccess.
		/// </summary>
		public cClientAirtimes(string pSQLConnection, int pClientId)
		{
			// If we are DirectData, process this with sql calls locally, otherwise process on the server side
			if(pSQLConnection != "")
			{
				// Process using direct SQL connection
				SqlDataAccess tClass = new SqlDataAccess(pSQLConnection);
				// The result is read back from the table named Airtime, the same name passed as
				// the first argument here.
				DataSet ds = tClass.ExecuteSpDataSet("Airtime", "pClientAirtime", new SqlParameter("@ClientID", pClientId));
				DataTable dt = ds.Tables["Airtime"];
				// A result with no rows leaves the list empty.
				if(dt.Rows.Count != 0)
				{
					for(int i=0;i<dt.Rows.Count;i++)
					{
						DataRow dr = dt.Rows[i];
						// SQL rows carry no client name, so it is set to "". Nullable text columns
						// become "", a null Activated_Date becomes default(DateTime) and a null
						// Price becomes 0. Active, Package_Size and Remaining_Messages must be
						// non-null, or Convert throws InvalidCastException.
						this.Add(new cClientAirtime(
							Convert.ToInt32(dr["Airtime_Package_ID"]), 
							"",
							Convert.ToInt32(dr["Client_ID"]), 
							(eAirtimeChannel) Convert.ToInt32(dr["Airtime_Type_ID"]), 
							cGeneralFunctions.ConvertCultureDateTime(dr["Purchased_Date"]),
							Convert.ToBoolean(dr["Active"]), 
							dr["Activated_Date"] != System.DBNull.Value? cGeneralFunctions.ConvertCultureDateTime(dr["Activated_Date"]): new DateTime(),
							Convert.ToInt32(dr["Package_Size"]), 
							dr["Payment_Reference"] == System.DBNull.Value? "": dr["Payment_Reference"].ToString(), 
							Convert.ToInt32(dr["Remaining_Messages"]), 
							dr["Comments"] == System.DBNull.Value? "": dr["Comments"].ToString(),
							dr["Invoice_Number"] == System.DBNull.Value? "": dr["Invoice_Number"].ToString(),
							dr["Notes"] == System.DBNull.Value? "": dr["Notes"].ToString(), 
							dr["Currency"] == System.DBNull.Value? "": dr["Currency"].ToString(),
							dr["Price"] == System.DBNull.Value? 0: cGeneralFunctions.ConvertCultureSingle(dr["Price"]), 
							false,
							eState.Clean));
					}
				}
			}
			else
			{
				// The web path uses the same error handling as the other constructors. Its rows
				// also read Delete_Requested and parse Purchased_Date through
				// ConvertCultureDateTime instead of Convert.ToDateTime.
				string tXML = ApexServices.WS.fetchAirtimeClient(cGeneralFunctions.Subscription.Key, pClientId);
				if(tXML != null)
				{
					if(tXML.IndexOf("ERROR:") != -1)
					{
						if(tXML.IndexOf("Unable to find") != -1)
						{
							// Logged out try to log back in
							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
							tXML = ApexServices.WS.fetchAirtimeClient(cGeneralFunctions.Subscription.Key, pClientId);
						}
						else
							if(tXML.IndexOf("timeout") != -1)
						{
							return;
						}
						else
						{
							throw new Exception("Error in cClientAirtimes.directClientAirtime constructor - " + tXML);
						}
					}

					// Convert to XML
					XmlDocument tXMLDoc = new XmlDocument();
					tXMLDoc.XmlResolver = null;
					tXMLDoc.LoadXml(tXML);

					// Get rows
					XmlNodeList tRows = tXMLDoc.DocumentElement.SelectNodes("row");
					foreach(XmlNode tRow in tRows)
					{
						// Delete_Requested, with "false" as its fallback, fills the sixteenth
						// argument that the other paths set to false.
						this.Add(new cClientAirtime(
							Convert.ToInt32(tRow.Attributes["Airtime_Package_ID"].Value), 
							tRow.Attributes["Client"].Value, 
							Convert.ToInt32(tRow.Attributes["Client_ID"].Value), 
							(eAirtimeChannel) Convert.ToInt32(tRow.Attributes["Airtime_Type_ID"].Value), 
							cGeneralFunctions.ConvertCultureDateTime(tRow.Attributes["Purchased_Date"].Value),
							Convert.ToBoolean(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Active"].Value,"false")), 
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Activated_Date"].Value,new DateTime().ToString())),
							Convert.ToInt32(tRow.Attributes["Package_Size"].Value), 
							tRow.Attributes["Payment_Reference"].Value, 
							Convert.ToInt32(tRow.Attributes["Package_Size"].Value), 
							tRow.Attributes["Comment"].Value,
							tRow.Attributes["Invoice_Number"].Value,
							tRow.Attributes["Notes"].Value, 
							tRow.Attributes["Currency"].Value,
							cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Price"].Value,"0")), 
							Convert.ToBoolean(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Delete_Requested"].Value,"false")), 
							eState.Clean));
					}
				}
			}
		}

		public cClientAirtimes(string pSQLConnection, string pTransactionReference)
		{
			// If we are DirectData, process this with sql calls locally, otherwise process on the server side
			if(pSQLConnection != "")
			{
				// Process using direct SQL connection
				SqlDataAccess tClass = new SqlDataAccess(pSQLConnection);
				DataSet ds = tClass.ExecuteSpDataSet("Airtime", "pClientAirtime_Reference", new SqlParameter("@Reference", pTransactionReference));
				DataTable dt = ds.Tables["Airtime"];
				if(dt.Rows.Count != 0)
				{
					for(int i=0;i<dt.Rows.Count;i++)
					{
						DataRow dr = dt.Rows[i];
						// The mapping here matches the client-id SQL path, including "" for the
						// client name.
						this.Add(new cClientAirtime(
							Convert.ToInt32(dr["Airtime_Package_ID"]), 
							"",
							Convert.ToInt32(dr["Client_ID"]), 
							(eAirtimeChannel) Convert.ToInt32(dr["Airtime_Type_ID"]), 
							cGeneralFunctions.ConvertCultureDateTime(dr["Purchased_Date"]),
							Convert.ToBoolean(dr["Active"]), 
							dr["Activated_Date"] != System.DBNull.Value? cGeneralFunctions.ConvertCultureDateTime(dr["Activated_Date"]): new DateTime(),
							Convert.ToInt32(dr["Package_Size"]), 
							dr["Payment_Reference"] == System.DBNull.Value? "": dr["Payment_Reference"].ToString(), 
							Convert.ToInt32(dr["Remaining_Messages"]), 
							dr["Comments"] == System.DBNull.Value? "": dr["Comments"].ToString(),
							dr["Invoice_Number"] == System.DBNull.Value? "": dr["Invoice_Number"].ToString(),
							dr["Notes"] == System.DBNull.Value? "": dr["Notes"].ToString(), 
							dr["Currency"] == System.DBNull.Value? "": dr["Currency"].ToString(),
							dr["Price"] == System.DBNull.Value? 0: cGeneralFunctions.ConvertCultureSingle(dr["Price"]), 
							false,
							eState.Clean));
					}
				}
			}
			else
			{
				string tXML = ApexServices.WS.directClientAirtime(cGeneralFunctions.Subscription.Key, pTransactionReference);
				if(tXML != null)
				{
					if(tXML.IndexOf("ERROR:") != -1)
					{
						if(tXML.IndexOf("Unable to find") != -1)
						{
							// Logged out try to log back in
							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
							tXML = ApexServices.WS.directClientAirtime(cGeneralFunctions.Subscription.Key, pTransactionReference);
						}
						else
							if(tXML.IndexOf("timeout") != -1)
						{
							return;
						}
						else
						{
							throw new Exception("Error in cClientAirtimes.directClientAirtime constructor - " + tXML);
						}
					}

					// Convert to XML
					XmlDocument tXMLDoc = new XmlDocument();
					tXMLDoc.XmlResolver = null;
					tXMLDoc.LoadXml(tXML);

					// Get rows
					XmlNodeList tRows = tXMLDoc.DocumentElement.SelectNodes("row");
					foreach(XmlNode tRow in tRows)
					{
						// Purchased_Date here goes through Convert.ToDateTime and is parsed with
						// the current culture, unlike the client-id web path.
						this.Add(new cClientAirtime(
							Convert.ToInt32(tRow.Attributes["Airtime_Package_ID"].Value), 
							tRow.Attributes["Client"].Value, 
							Convert.ToInt32(tRow.Attributes["Client_ID"].Value), 
							(eAirtimeChannel) Convert.ToInt32(tRow.Attributes["Airtime_Type_ID"].Value), 
							Convert.ToDateTime(tRow.Attributes["Purchased_Date"].Value),
							Convert.ToBoolean(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Active"].Value,"false")), 
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Activated_Date"].Value,new DateTime().ToString())),
							Convert.ToInt32(tRow.Attributes["Package_Size"].Value), 
							tRow.Attributes["Payment_Reference"].Value, 
							Convert.ToInt32(tRow.Attributes["Package_Size"].Value), 
							tRow.Attributes["Comment"].Value,
							tRow.Attributes["Invoice_Number"].Value,
							tRow.Attributes["Notes"].Value, 
							tRow.Attributes["Currency"].Value,
							cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Price"].Value,"0")), 
							Convert.ToBoolean(cGeneralFunctions.GetDefNodeValue(tRow.Attributes["Delete_Requested"].Value,"false")), 
							eState.Clean));
					}
				}
			}
		}
		#endregion init

		#region properties
		/// <summary>
		/// Sums CostValue over items whose Currency equals pCurrency exactly, using a
		/// case-sensitive ordinal compare. Returns 0 for an empty list or a currency no item has.
		/// </summary>
		public float TotalValue(string pCurrency)
		{
			float tCost = 0;
			foreach(cClientAirtime Item in this)
			{
				if(Item.Currency == pCurrency)
					tCost += Item.CostValue;
			}
			return tCost;
		}
		/// <summary>
		/// Adds an "AU" prefix to the "$" only for AUD. For example, 1234.5 in AUD gives "Total
		/// Airtime Cost:   AU$ 1,234.50" in a culture that groups with commas and uses a dot for
		/// decimals.
		/// </summary>
		public string Total(string pCurrency)
		{
			var result = "Total Airtime Cost:   ";
			float tCost = TotalValue(pCurrency);
			return result + tCost.ToString(((pCurrency == "AUD"? "AU":"")) + "$ #,##0.00");
		}
		#endregion properties

		#region itemcode
		/// <summary>
		/// Searches linearly, comparing each item's Id as text with itemKey, so "7" matches Id 7
		/// but "07" does not. A miss returns a new empty cClientAirtime rather than null, and that
		/// object is not added to the list.
		/// </summary>
		public cClientAirtime this[string itemKey]
		{
			get
			{
				// Find item with Id matching the itemKey
				for(int i=0;i<this.Count;i++)
				{
					if(((cClientAirtime) this[i]).Id.ToString() == itemKey)
					{
						return (cClientAirtime) this[i];
					}
				}
				return new cClientAirtime();
			}
		}
		#endregion itemcode

		#region Functions
		/// <summary>
		/// Returns true as soon as any item reports changes; an empty list gives false.
		/// </summary>
		public bool HasChanges()
		{
			for(int i=0;i<this.Count;i++)
			{
				if(((cClientAirtime) this[i]).HasChanges())
					return true;
			}
			return false;
		}

		/// <summary>
		/// Each item persists itself with the same connection string, in list order. An exception
		/// from one item stops the rest, and earlier items stay persisted.
		/// </summary>
		public void Persist(string pSQLConnection)
		{
			foreach(cClientAirtime client in this)
			{
				client.Persist(pSQLConnection);
			}
		}
		#endregion functions

		#region ListInterface
		public event ListChangedEventHandler ListChanged;

		/// <summary>
		/// Grids may edit items in place, but AllowNew and AllowRemove are false, so bound controls
		/// are told not to add or delete rows.
		/// </summary>
		bool IBindingList.AllowEdit
		{
			get { return true;}
		}

		bool IBindingList.AllowNew
		{
			get { return false;}
		}

		bool IBindingList.AllowRemove
		{
			get { return false;}
		}

		bool IBindingList.SupportsChangeNotification
		{
			get { return true;}
		}

		bool IBindingList.SupportsSearching
		{
			get { return false;}
		}

		bool IBindingList.SupportsSorting
		{
			get { return false;}
		}

		/// <summary>
		/// Appends a new default cClientAirtime to the list and returns it.
		/// </summary>
		object IBindingList.AddNew()
		{
			cClientAirtime tNew = new cClientAirtime();
			this.Add(tNew);
			return tNew;
		}

		/// <summary>
		/// Sorting, indexing and searching are unsupported. These members throw
		/// NotSupportedException, matching SupportsSorting and SupportsSearching returning false.
		/// </summary>
		bool IBindingList.IsSorted
		{
			get { throw new NotSupportedException();}
		}

		ListSortDirection IBindingList.SortDirection
		{
			get { throw new NotSupportedException();}
		}

		PropertyDescriptor IBindingList.SortProperty
		{
			get { throw new NotSupportedException();}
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

		// IRelationList
		string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
		{
			return "";
		}

		/// <summary>
		/// No master-detail relations: RelationCount is 0, every master row reports empty, and
		/// there is no detail list or relation name.
		/// </summary>
		int DevExpress.Data.IRelationList.RelationCount
		{
			get
			{
				return 0;
			}
		}

		System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
		{
			return null;
		}

		bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
		{
			return true;
		}
		#endregion ListInterface
	}
}
