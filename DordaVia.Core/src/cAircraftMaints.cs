/*
 * Loads aircraft maintenance records from a web service reply in XML and holds them in an
 * ArrayList-based collection that a data grid can bind to. The constructor fetches the reply for
 * the current subscription, handles error replies, and turns each row's attributes into a
 * cAircraftMaint marked eState.Clean. HasChanges and Persist pass the work on to each item in
 * turn. The IBindingList members allow editing and adding but not removing, searching or sorting,
 * and the IRelationList members report no detail relations.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web.Services;
using System.Xml;
using System.Collections ;
using System.ComponentModel ;
using DevExpress.Data ;

namespace DordaVia
{
	[Serializable]
	public class cAircraftMaints : ArrayList, IBindingList, IList, ICollection, IEnumerable, IRelationList
	{
		public cAircraftMaints()
		{
			// The fetch uses cGeneralFunctions.Subscription, so the subscription key and id must
			// be set before this collection is built.
			string returnedxml = ApexServices.WS.fetchAircraftsNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
			try
			{
				// A null reply leaves the list empty without raising an error.
				if (returnedxml != null)
				{
					// For an "ERROR:" reply that contains "Unable to find", the code logs on again
					// and fetches once more before parsing. For one that contains "timeout", the
					// constructor returns with an empty list. Any other error reply is thrown and
					// then wrapped by the outer catch.
					if (returnedxml.IndexOf("ERROR:") != -1)
					{
						if (returnedxml.IndexOf("Unable to find") == -1)
						{
							if (returnedxml.IndexOf("timeout") == -1)
							{
								throw new Exception("Error in cAircraftMaints constructor - " + returnedxml);
							}
							return;
						}
						else
						{
							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
							returnedxml = ApexServices.WS.fetchAircraftsNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
						}
					}

					// Create XMLNode from results
					XmlDocument xmlDoc = new XmlDocument();
					xmlDoc.LoadXml(returnedxml);

					// Only direct "row" children of the root element are read. If a row lacks any
					// of the named attributes, the indexer yields null, reading .Value throws, and
					// construction fails.
					foreach (XmlNode n in xmlDoc.DocumentElement.SelectNodes("row"))
					{
						try
						{
							// Empty attribute values fall back to defaults: Distributor_ID 1, Year
							// 1999, Position_Interval 6, a default DateTime, false for the flags
							// and 0.0 for the timezone. An empty Hardware_Orientation becomes "05"
							// only when Hardware_Model is "Falcon".
							this.Add(new cAircraftMaint(	Convert.ToInt32(n.Attributes["Aircraft_ID"].Value),
								Convert.ToInt32(n.Attributes["Client_ID"].Value),
								n.Attributes["Client_Group"].Value,
								n.Attributes["Notes"].Value,
								n.Attributes["Operator"].Value,
								n.Attributes["Region"].Value,
								Convert.ToInt32(n.Attributes["Aircraft_Type_ID"].Value),
								(eAirtimeChannel)Convert.ToInt32(n.Attributes["Airtime_Type_ID"].Value),
								n.Attributes["Distributor_ID"].Value == "" ? 1 : Convert.ToInt32(n.Attributes["Distributor_ID"].Value),
								n.Attributes["Serial_Number"].Value,
								n.Attributes["Registration"].Value,
								n.Attributes["CallSign"].Value,
								n.Attributes["Year"].Value == "" ? 1999 : Convert.ToInt32(n.Attributes["Year"].Value),
								n.Attributes["Unit_ID"].Value,
								false,
								n.Attributes["Position_Interval"].Value == "" ? 6 : Convert.ToInt32(n.Attributes["Position_Interval"].Value),
								n.Attributes["Hardware_Model"].Value,
								n.Attributes["Hardware_Serial"].Value,
								n.Attributes["Hardware_Satellite_ID"].Value,
								n.Attributes["Hardware_Orientation"].Value == "" && n.Attributes["Hardware_Model"].Value == "Falcon" ? "05" : n.Attributes["Hardware_Orientation"].Value,
								n.Attributes["Deactivated"].Value == "" ? false : Convert.ToBoolean(n.Attributes["Deactivated"].Value),
								n.Attributes["Activated_Date"].Value == "" ? new DateTime() : Convert.ToDateTime(n.Attributes["Activated_Date"].Value),
								n.Attributes["Suspended"].Value == "" ? false : Convert.ToBoolean(n.Attributes["Suspended"].Value),
								n.Attributes["Extended_Warranty"].Value == "" ? false : Convert.ToBoolean(n.Attributes["Extended_Warranty"].Value),
                                n.Attributes["Main_Firmware"].Value,
                                n.Attributes["Display_Firmware"].Value,
                                n.Attributes["Modem_Firmware"].Value,
                                n.Attributes["Operational_Timezone"].Value == "" ? 0.0F : cGeneralFunctions.ConvertCultureSingle(n.Attributes["Operational_Timezone"].Value),
								eState.Clean));
						}
						catch (Exception e)
						{
							// The exception is rethrown as it is, so the outer catch wraps it
							// together with the reply text.
							throw e;
						}
					}
				}

			}
			catch (Exception ex)
			{
				// Every failure inside the try, including the error thrown for an unknown error
				// reply, is rethrown here with the raw reply attached.
				throw new Exception("Error on cAircraftMaints XML " + returnedxml, ex);
			}
		}
		/// <summary>
		/// Scans the items in order and compares each Id's string form with the key, returning the
		/// first match or null. For example, the key "42" matches an item whose Id is 42.
		/// </summary>
		public cAircraftMaint this[string itemKey]
		{
			get
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (((cAircraftMaint)this[i]).Id.ToString() == itemKey)
					{
						return (cAircraftMaint)this[i];
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Returns true at the first changed item; an empty list returns false.
		/// </summary>
		public bool HasChanges()
		{
			for (int i= 0; i<this.Count; i++)
			{
				if (((cAircraftMaint)this[i]).HasChanges())
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Every item is saved in list order with the same subscription id and connection string.
		/// An exception from one item stops the remaining saves.
		/// </summary>
		public void Persist(int pSubscriptionId, string pSQLConnection)
		{
			foreach (cAircraftMaint a in this)
			{
				a.Persist(pSubscriptionId, pSQLConnection);
			}
		}


		// Here are the IBindingList implementations:
		ListChangedEventHandler _onListChanged ;
		/// <summary>
		/// Subscribers are kept in the private delegate _onListChanged.
		/// </summary>
		public event ListChangedEventHandler ListChanged
		{
			add {
				_onListChanged += value ;
			}

			remove {
				_onListChanged -= value ;
			}
		}

		bool IBindingList.AllowEdit {
			get { return true ; }
		}

		bool IBindingList.AllowNew
		{
			get { return true ; }
		}

		bool IBindingList.AllowRemove
		{
			// Reporting false tells bound grids not to offer deleting rows.
			get { return false ; }
		}

		bool IBindingList.SupportsChangeNotification
		{
			get { return true ; }
		}

		bool IBindingList.SupportsSearching
		{
			get { return false ; }
		}

		bool IBindingList.SupportsSorting
		{
			get { return false ; }
		}

		//if AllowNew = true the grid calls this to add a new item
		object IBindingList.AddNew()
		{
			// The new default item is appended at the end and returned so the grid can edit it in
			// place.
			cAircraftMaint newRow = new cAircraftMaint() ;
			this.Add(newRow) ;
			return newRow ;
		}

		// our collection doesn't support sorting; these members are only
		// required by IBindingList

		bool IBindingList.IsSorted
		{
			// SupportsSorting is false, so binding consumers that respect it never reach these
			// members, which throw.
			get { throw new NotSupportedException() ; }
		}

		ListSortDirection IBindingList.SortDirection
		{
			get { throw new NotSupportedException() ; }
		}

		PropertyDescriptor IBindingList.SortProperty
		{
			get { throw new NotSupportedException() ; }
		}

        void IBindingList.AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException() ;
		}

		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			throw new NotSupportedException() ;
		}

		int IBindingList.Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException() ;
		}

		void IBindingList.RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException() ;
		}

		void IBindingList.RemoveSort()
		{
			throw new NotSupportedException() ;
		}

		// here follow the methods that handle relationships - we don't support
		// relationships so just make sure we return the default values
		string DevExpress.Data.IRelationList.GetRelationName(
			int index, int relationIndex) {
			// Together with the members below, this reports no relations: an empty name, a count
			// of zero, a null detail list and an empty master row.
			return "" ;
		}

		int IRelationList.RelationCount {
			get { return 0 ; }
		}
		
		IList IRelationList.GetDetailList(int index, int relationIndex) {
			return null ;
		}
		
		bool IRelationList.IsMasterRowEmpty(int index, int relationIndex) {
			return true ;
		}
	}
	
}
