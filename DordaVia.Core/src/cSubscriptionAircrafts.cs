/*
 * Loads the aircraft attached to one subscription from the ApexServices web service as XML and
 * keeps them as cSubscriptionAircraft items in an ArrayList that a DevExpress grid can bind to.
 * The constructor does all the loading and deals with error replies before parsing. HasChanges and
 * Persist then just pass through to each item. Through the binding interfaces, rows can be edited
 * and blank ones added, but none removed or sorted, and no detail relations are offered.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;

namespace DordaVia
{
	[Serializable]
	public class cSubscriptionAircrafts : System.Collections.ArrayList, IBindingList, DevExpress.Data.IRelationList
	{
		/// <summary>
		/// Holds the handlers combined through the ListChanged event.
		/// </summary>
		private System.ComponentModel.ListChangedEventHandler onListChanged;
		private DordaVia.cSubscription _parent;
		
		/// <summary>
		/// Fetches with the global subscription key and the parent's Id; a null reply leaves the
		/// list empty.
		/// </summary>
		public cSubscriptionAircrafts(DordaVia.cSubscription pParent)
		{
			this._parent = pParent;

            string result = ApexServices.WS.fetchSubscriptionAircrafts(cGeneralFunctions.Subscription.Key, this._parent.Id);
			if (result != null)
			{
				// An "ERROR:" reply is sorted by its text. Without "Unable to find", it throws
				// unless it mentions "timeout", in which case the list stays empty. With "Unable
				// to find", it calls maintLoggedOnEncrypted and fetches once more, and that second
				// reply is parsed without another error check.
				if (result.IndexOf("ERROR:") != -1)
				{
					if (result.IndexOf("Unable to find") == -1)
					{
						if (result.IndexOf("timeout") == -1)
						{
							throw new System.Exception("Error in cSubscriptionAircrafts constructor - [" + this._parent.Id.ToString () + "] - " + result);
						}
						return;
					}
                    else
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        result = ApexServices.WS.fetchSubscriptionAircrafts(cGeneralFunctions.Subscription.Key, _parent.Id);
                    }
				}

                XmlDocument document = new XmlDocument();
				
				document.LoadXml(result);
				// Each "row" element under the root becomes one item in State Clean. Every
				// attribute read must be present and the numeric and date ones must convert, while
				// an empty End_Date becomes the default DateTime.
				foreach (System.Xml.XmlNode node in document.DocumentElement.SelectNodes("row"))
				{
					this.Add(new DordaVia.cSubscriptionAircraft(pParent,
											System.Convert.ToInt32(node.Attributes["Aircraft_ID"].Value),
											node.Attributes["Registration"].Value,
											node.Attributes["CallSign"].Value,
											System.Convert.ToInt32(node.Attributes["Client_ID"].Value),
											node.Attributes["Client"].Value,
											node.Attributes["Aircraft_Type"].Value,
											node.Attributes["Serial_Number"].Value,
											System.Convert.ToInt32(node.Attributes["Year"].Value),
											node.Attributes["Hardware_Model"].Value, 
											System.Convert.ToDateTime(node.Attributes["Start_Date"].Value), 
											(node.Attributes["End_Date"].Value != "") ? System.Convert.ToDateTime(node.Attributes["End_Date"].Value) : new System.DateTime(), 
											DordaVia.eState.Clean));
				}
			}
		}
		
		public DordaVia.cSubscription Parent { get { return this._parent; } }

        public override object this[int index]
		{
			// Reading past the end returns a new blank aircraft instead of throwing, and writing
			// past the end is ignored. A negative index still reaches ArrayList and throws.
			get { return index < base.Count ? (base[index]) : (new DordaVia.cSubscriptionAircraft()); }
            set { if (index < base.Count) { base[index] = value; } }
		}
		public DordaVia.cSubscriptionAircraft this[string itemKey]
		{
			// Linear search returning the first item whose Registration equals the key exactly, or
			// null if none does.
			get { for (int a = 0; a < base.Count; a++) {if (((DordaVia.cSubscriptionAircraft)base[a]).Registration == itemKey) {return ((DordaVia.cSubscriptionAircraft)base[a]);}} return null; }
		}

		/// <summary>
		/// Stops at the first item that reports changes.
		/// </summary>
		public bool HasChanges()
		{
			for (int a = 0; a < base.Count; a++)
			{
				if (((DordaVia.cSubscriptionAircraft)this[a]).HasChanges())
				{
					return true;
				}
			}

			return false;
		}
		/// <summary>
		/// Calls Persist on every item in list order; changing the list during the loop makes the
		/// ArrayList enumerator throw.
		/// </summary>
		public void Persist()
		{
			foreach (DordaVia.cSubscriptionAircraft subscriptionAircraft in this)
			{
				subscriptionAircraft.Persist();
			}
		}

		#region IBindingList Members

		bool System.ComponentModel.IBindingList.AllowEdit { get { return true; } }
		bool System.ComponentModel.IBindingList.AllowNew { get { return true; } }
		/// <summary>
		/// Rows cannot be removed through binding, and the sort and index members below throw
		/// NotSupportedException.
		/// </summary>
		bool System.ComponentModel.IBindingList.AllowRemove { get { return false; } }
		bool System.ComponentModel.IBindingList.SupportsChangeNotification { get { return true; } }
		bool System.ComponentModel.IBindingList.SupportsSearching { get { return true; } }
		bool System.ComponentModel.IBindingList.SupportsSorting { get { return false; } }

		public event System.ComponentModel.ListChangedEventHandler ListChanged
		{
			add { this.onListChanged = (ListChangedEventHandler)System.Delegate.Combine(this.onListChanged, value); }
			remove { this.onListChanged = (ListChangedEventHandler)System.Delegate.Remove(this.onListChanged, value); }
		}

		/// <summary>
		/// Rows added by a grid are blank aircraft of this list's parent subscription.
		/// </summary>
		object System.ComponentModel.IBindingList.AddNew()
		{
			// Zero ids, empty text and default dates, in State Empty.
			DordaVia.cSubscriptionAircraft subscriptionAircraft = new cSubscriptionAircraft(_parent, 0, "", "", 0, "", "", "", 0, "", new DateTime(), new DateTime(), eState.Empty);
			this.Add(subscriptionAircraft);
			return subscriptionAircraft;
		}

		bool System.ComponentModel.IBindingList.IsSorted { get { throw new System.NotSupportedException(); } }
		System.ComponentModel.ListSortDirection System.ComponentModel.IBindingList.SortDirection { get { throw new System.NotSupportedException(); } }
		System.ComponentModel.PropertyDescriptor System.ComponentModel.IBindingList.SortProperty { get { throw new System.NotSupportedException(); } }

		void System.ComponentModel.IBindingList.AddIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new System.NotSupportedException();
		}

		void System.ComponentModel.IBindingList.ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
		{
			throw new System.NotSupportedException();
		}

		int System.ComponentModel.IBindingList.Find(System.ComponentModel.PropertyDescriptor property, object key)
		{
			throw new System.NotSupportedException();
		}

		void System.ComponentModel.IBindingList.RemoveIndex(System.ComponentModel.PropertyDescriptor property)
		{
			throw new System.NotSupportedException();
		}

		void System.ComponentModel.IBindingList.RemoveSort()
		{
			throw new System.NotSupportedException();
		}

		#endregion IBindingList Members

		#region IRelationList Members

		/// <summary>
		/// Zero relations are reported, so no row has a detail list.
		/// </summary>
		string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex) { return "";	}
		int DevExpress.Data.IRelationList.RelationCount { get { return 0; } }
		System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex) { return null;	}
		bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex) { return true;	}

		#endregion IRelationList Members

	}
}
