/*
 * Holds a bindable list of subscription records that the constructors fill from XML that the
 * ApexServices web service returns. Each `row` element becomes one cSubscription, but only when
 * the current user's client group allows it. After loading, callers look up items by position or
 * by key, ask HasChanges, and call Persist to save each item. IBindingList and the DevExpress
 * IRelationList are implemented so grids can bind to the list, with editing and adding allowed but
 * no removing, sorting, searching or detail rows.
 */
using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using DevExpress.Data;

namespace DordaVia
{
	[Serializable()]
	public class cSubscriptions : ArrayList, IBindingList, IRelationList
	{
		/// <summary>
		/// Stores the handlers attached through the ListChanged event accessors.
		/// </summary>
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// With pPopulate false the list starts empty; with true it loads the subscriptions fetched
		/// with the current subscription's key and id.
		/// </summary>
		public cSubscriptions(bool pPopulate)
		{
			if (pPopulate)
			{
				string xmlSubscriptions = ApexServices.WS.fetchSubscriptionsNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
				// A null response leaves the list empty.
				if (xmlSubscriptions != null)
				{
					if (xmlSubscriptions.IndexOf("ERROR:") != -1)
					{
						if (xmlSubscriptions.IndexOf("Unable to find") != -1)
						{
							// An "Unable to find" error is handled by logging on again with the
							// stored credentials and fetching once more.
							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
							xmlSubscriptions = ApexServices.WS.fetchSubscriptionsNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
						}
						else if (xmlSubscriptions.IndexOf("timeout") != -1)
						{
							// A timeout returns early, leaving an empty list rather than failing.
							return;
						}
						else
						{
							throw new Exception("Error in cSubscriptions constructor - " + xmlSubscriptions);
						}
					}

					XmlDocument xmlDoc = new XmlDocument();
					xmlDoc.LoadXml(xmlSubscriptions);

					foreach (XmlNode xmlSubscription in xmlDoc.DocumentElement.SelectNodes("row"))
					{
						// Rows are kept when the user is DordaVia, has no client group, has "<All
						// Groups>", or has the same group as the row. A row with no Client_Group
						// attribute throws here unless an earlier test already passed.
						if (cGeneralFunctions.Subscription.IsDordaVia || cGeneralFunctions.Subscription.ClientGroup == "<All Groups>" || cGeneralFunctions.Subscription.ClientGroup == "" || cGeneralFunctions.Subscription.ClientGroup == xmlSubscription.Attributes["Client_Group"].Value)
						{
							// Observer, End_Date, Suspended, Is_Demo and Outstanding_Payment_Delay
							// go through GetDefValue with a default text, while every other
							// attribute is read through .Value directly. A missing attribute of
							// the second kind, or a value that cannot be converted, throws and
							// ends the load.
							Add(new cSubscription(Convert.ToInt32(xmlSubscription.Attributes["Subscription_ID"].Value),
								Convert.ToInt32(xmlSubscription.Attributes["Client_ID"].Value),
								xmlSubscription.Attributes["Client_Group"].Value,
								Convert.ToBoolean(cGeneralFunctions.GetDefValue(xmlSubscription.Attributes["Observer"],"false")),
								xmlSubscription.Attributes["Name"].Value,
								Convert.ToDateTime(xmlSubscription.Attributes["Start_Date"].Value),
								cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(xmlSubscription.Attributes["End_Date"],new System.DateTime().ToString())),
								xmlSubscription.Attributes["Logon"].Value,
								xmlSubscription.Attributes["Password"].Value,
								xmlSubscription.Attributes["Password"].Value,
								xmlSubscription.Attributes["Email"].Value,
								xmlSubscription.Attributes["Phone"].Value,
								xmlSubscription.Attributes["Fax"].Value,
								Convert.ToBoolean(cGeneralFunctions.GetDefValue(xmlSubscription.Attributes["Suspended"],"false")),
								Convert.ToInt32(xmlSubscription.Attributes["Security_1_To_30"].Value),
								Convert.ToInt32(xmlSubscription.Attributes["Security_31_To_60"].Value),
								Convert.ToInt32(xmlSubscription.Attributes["Security_61_To_90"].Value),
								Convert.ToInt32(xmlSubscription.Attributes["Security_91_To_120"].Value),
								Convert.ToInt32(xmlSubscription.Attributes["Security_121_To_150"].Value),
								Convert.ToInt32(xmlSubscription.Attributes["Security_151_To_180"].Value),
								0, "Unknown",5,100,
								Convert.ToBoolean(cGeneralFunctions.GetDefValue(xmlSubscription.Attributes["Is_Demo"],"false")),
								Convert.ToInt32(cGeneralFunctions.GetDefValue(xmlSubscription.Attributes["Outstanding_Payment_Delay"],"0")),
								eState.Clean));
						}
					}
				}
			}
		}

		/// <summary>
		/// Loads the subscriptions of one client, pClientId, with the same error handling, group
		/// filter and field mapping as the other constructor.
		/// </summary>
		public cSubscriptions(int pClientId)
		{
			string xmlSubscriptions = ApexServices.WS.fetchSubscriptionsClient(cGeneralFunctions.Subscription.Key, pClientId);
			if (xmlSubscriptions != null) {
				if (xmlSubscriptions.IndexOf("ERROR:") != -1) {
					if (xmlSubscriptions.IndexOf("Unable to find") != -1) {
						// Logs on again and retries the fetch once, as the other constructor does.
						ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
						xmlSubscriptions = ApexServices.WS.fetchSubscriptionsClient(cGeneralFunctions.Subscription.Key, pClientId);
					} else if (xmlSubscriptions.IndexOf("timeout") != -1) {
						return;
					} else {
						throw new Exception("Error in cSubscriptions constructor - " + xmlSubscriptions);
					}
				}
				
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(xmlSubscriptions);

				foreach (XmlNode xmlSubscription in xmlDoc.DocumentElement.SelectNodes("row")) {
					// As in the other constructor, "<All Groups>" is accepted here, so such a
					// user sees every row, as a DordaVia user does.
					if (cGeneralFunctions.Subscription.IsDordaVia || cGeneralFunctions.Subscription.ClientGroup == "<All Groups>" || cGeneralFunctions.Subscription.ClientGroup == "" || cGeneralFunctions.Subscription.ClientGroup == xmlSubscription.Attributes["Client_Group"].Value) {
						Add(new cSubscription(Convert.ToInt32(xmlSubscription.Attributes["Subscription_ID"].Value),
							Convert.ToInt32(xmlSubscription.Attributes["Client_ID"].Value),
							xmlSubscription.Attributes["Client_Group"].Value,
							Convert.ToBoolean(cGeneralFunctions.GetDefValue(xmlSubscription.Attributes["Observer"],"false")),
							xmlSubscription.Attributes["Name"].Value,
							Convert.ToDateTime(xmlSubscription.Attributes["Start_Date"].Value),
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(xmlSubscription.Attributes["End_Date"],new System.DateTime().ToString())),
							xmlSubscription.Attributes["Logon"].Value,
							xmlSubscription.Attributes["Password"].Value,
							xmlSubscription.Attributes["Password"].Value,
							xmlSubscription.Attributes["Email"].Value,
							xmlSubscription.Attributes["Phone"].Value,
							xmlSubscription.Attributes["Fax"].Value,
							Convert.ToBoolean(cGeneralFunctions.GetDefValue(xmlSubscription.Attributes["Suspended"],"false")),
							Convert.ToInt32(xmlSubscription.Attributes["Security_1_To_30"].Value),
							Convert.ToInt32(xmlSubscription.Attributes["Security_31_To_60"].Value),
							Convert.ToInt32(xmlSubscription.Attributes["Security_61_To_90"].Value),
							Convert.ToInt32(xmlSubscription.Attributes["Security_91_To_120"].Value),
							Convert.ToInt32(xmlSubscription.Attributes["Security_121_To_150"].Value),
							Convert.ToInt32(xmlSubscription.Attributes["Security_151_To_180"].Value),
							0, "Unknown",5,100,
							Convert.ToBoolean(cGeneralFunctions.GetDefValue(xmlSubscription.Attributes["Is_Demo"],"false")),
							Convert.ToInt32(cGeneralFunctions.GetDefValue(xmlSubscription.Attributes["Outstanding_Payment_Delay"],"0")),
							eState.Clean));
					}
				}
			}
		}

		/// <summary>
		/// Appends every item of pSource after the existing items; the list is not cleared first.
		/// </summary>
		public void CopyFrom(cSubscriptions pSource)
		{
			foreach(cSubscription subscrition in pSource)
			{
				this.Add(subscrition);
			}
		}

		/// <summary>
		/// Reading past the end does not throw. With Count 3, this[5] returns a new blank
		/// cSubscription that is not added to the list. A negative index still reaches the base
		/// indexer and throws.
		/// </summary>
		public override object this[int index]
		{
			get
			{
				if (index < this.Count)
				{
					return base[index];
				}
				else
				{
					return new cSubscription();
				}
			}
			set
			{
				// Writing at an index at or past Count is ignored, so the setter never grows the
				// list.
				if (index < this.Count)
				{
					base[index] = value;
				}
			}
		}

		/// <summary>
		/// Returns the first item whose Id text, Logon or Name equals itemKey, or null if none
		/// does. With "42", an item with Id 42 and one with Logon "42" both match, and whichever
		/// comes first wins.
		/// </summary>
		public cSubscription this[string itemKey]
		{
			get
			{
				// If a string then we're looking for subscription name, login, or id
				for (int x=0;x<this.Count;x++)
				{
					if (((cSubscription)this[x]).Id.ToString() == itemKey || ((cSubscription)this[x]).Logon == itemKey || ((cSubscription)this[x]).Name == itemKey)
					{
						return (cSubscription)this[x];
					}
				}
				return null;
			}
		}

		// Returns true if any of the subscriptions have changes
		public bool HasChanges()
		{
			// Stops at the first item that reports changes, so later items are not checked.
			for (int x=0;x<this.Count;x++)
			{
				if (((cSubscription)this[x]).HasChanges())
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Saves the items one by one in list order; an exception from one item stops the items
		/// after it from being saved.
		/// </summary>
		public void Persist(sKey pKey, string pSQLConnection)
		{
			foreach (cSubscription sub in this)
			{
				sub.Persist(pKey,pSQLConnection);
			}
		}

		#region IBinding Membership
		// These methods are required for the ArrayList to implement IBindingList

		// ********************
		// Membership Functions

		bool IBindingList.AllowEdit
		{
			get
			{
				return true;
			}
		}

		bool IBindingList.AllowNew
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Binders are told that rows cannot be removed, though ArrayList's own Remove methods
		/// still work when called directly.
		/// </summary>
		bool IBindingList.AllowRemove
		{
			get
			{
				return false;
			}
		}

		bool IBindingList.SupportsChangeNotification
		{
			get
			{
				return true;
			}
		}

		bool IBindingList.SupportsSearching
		{
			get
			{
				return false;
			}
		}

		bool IBindingList.SupportsSorting
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Adding and removing handlers goes through the onListChanged field.
		/// </summary>
		public event ListChangedEventHandler ListChanged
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

		/// <summary>
		/// Used by bound grids for a new row: a blank cSubscription is appended to the list and
		/// returned to the grid for editing.
		/// </summary>
		object IBindingList.AddNew()
		{
			cSubscription newSub = new cSubscription();
			this.Add(newSub);

			return newSub;
		}
		#endregion

		#region IBindingList Sorting
		// no sorting available

		bool IBindingList.IsSorted
		{
			// SupportsSorting is false, so binders should not call this or the other sorting
			// members below, all of which throw NotSupportedException.
			get
			{
				throw new NotSupportedException();
			}
		}

		ListSortDirection IBindingList.SortDirection
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		PropertyDescriptor IBindingList.SortProperty
		{
			get
			{
				throw new NotSupportedException();
			}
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
		#region DetailList
		string IRelationList.GetRelationName(int index, int relationIndex) {
			return "";
		}
		/// <summary>
		/// No relations are reported, so bound grids show no detail views. The other IRelationList
		/// members return an empty name, no detail list, and an empty master row.
		/// </summary>
		int IRelationList.RelationCount { get { return 0; } }
		IList IRelationList.GetDetailList(int index, int relationIndex) {
			return null;
		}
		bool IRelationList.IsMasterRowEmpty(int index, int relationIndex) {
			return true;
		}
		#endregion
	}
}
