/*
 * Holds the subscriptions of one aircraft as a bindable list that a DevExpress grid can show and
 * edit. The constructor fetches them as XML from the web service for the parent aircraft's Id and
 * builds one cAircraftSubscription per row element. Edits live in the items themselves: HasChanges
 * asks each item and Persist tells each to save itself. The binding members allow editing and
 * adding but not removing, sorting or master-detail relations.
 */
namespace DordaVia {
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Xml;

	[Serializable()]
	public class cAircraftSubscriptions : ArrayList, IBindingList, IList, ICollection, IEnumerable, DevExpress.Data.IRelationList {
		/// <summary>
		/// Backing delegate for the ListChanged event's add and remove accessors.
		/// </summary>
		private ListChangedEventHandler onListChanged;

		/// <summary>
		/// Owner aircraft, whose Id keys the fetch and which every loaded or new item gets as its
		/// parent.
		/// </summary>
		private cAircraftMaint		_parent;
		public cAircraftSubscriptions(cAircraftMaint pParent) {
			this._parent = pParent;

			// The reply is either an XML document or a text containing "ERROR:"; a null reply
			// leaves the list empty.
			string subscriptions = ApexServices.WS.fetchAircraftSubscriptions(cGeneralFunctions.Subscription.Key, this._parent.Id);
			if (subscriptions != null) {
                if (subscriptions.IndexOf("ERROR:") != -1) {
                    // An "Unable to find" error triggers one log-on with the stored subscription
                    // credentials and then a second fetch, whose reply goes straight to the XML
                    // parse.
                    if (subscriptions.IndexOf("Unable to find") != -1)
                    {
                        //assume key is due to invalid session and attempt to re-establish session.

                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

                        subscriptions = ApexServices.WS.fetchAircraftSubscriptions(cGeneralFunctions.Subscription.Key, this._parent.Id);
                    }
                    else if (subscriptions.IndexOf("timeout") == -1) {
                        // Errors other than lookup failures and timeouts stop construction, with
                        // the aircraft Id in the message.
                        throw new Exception("Error in cAircraftSubscriptions constructor - [" + this._parent.Id.ToString() + "] - " + subscriptions);
                    }
                    else
                    {
                        // On a timeout the list stays empty and no exception is raised.
                        return;
                    }
				}

				System.Xml.XmlDocument subscriptionsXml = new System.Xml.XmlDocument();
				subscriptionsXml.LoadXml(subscriptions);

				foreach (XmlNode subscription in subscriptionsXml.DocumentElement.SelectNodes("row")) {
					// Items from the service start as Clean; a blank End_Date becomes
					// default(DateTime), year 1, instead of failing in Convert.ToDateTime.
					base.Add(new cAircraftSubscription(pParent, Convert.ToInt32(subscription.Attributes["Subscription_ID"].Value), subscription.Attributes["Name"].Value, subscription.Attributes["Logon"].Value, Convert.ToInt32(subscription.Attributes["Client_ID"].Value), subscription.Attributes["Client"].Value, Convert.ToDateTime(subscription.Attributes["Start_Date"].Value), (subscription.Attributes["End_Date"].Value == "") ? new DateTime() : Convert.ToDateTime(subscription.Attributes["End_Date"].Value), eState.Clean));
				}
			}
		}

		public cAircraftMaint Parent { get { return this._parent; } }

		/// <summary>
		/// Reading out of range returns a new blank subscription rather than throwing; writing at
		/// or beyond Count is ignored.
		/// </summary>
		public override object this[int index] { get { if (index < 0 || index >= this.Count) return new cAircraftSubscription(); return base[index]; } set { if (index < this.Count) base[index] = value; } }
		
		/// <summary>
		/// Matches either the Name or the SubscriptionId in text form, so "42" finds the item with
		/// id 42; the first match wins, and null means none.
		/// </summary>
		public cAircraftSubscription this[string itemKey] {
			get {
				for (int i = 0; i < this.Count; i++)
					if (((cAircraftSubscription)this[i]).Name == itemKey || ((cAircraftSubscription)this[i]).SubscriptionId.ToString() == itemKey)
						return (cAircraftSubscription)this[i];
				return null;
			}
		}

		/// <summary>
		/// Stops at the first changed item.
		/// </summary>
		public bool HasChanges() {
			for (int i = 0; i < this.Count; i++)
				if (((cAircraftSubscription)this[i]).HasChanges())
					return true;
			return false;
		}

		/// <summary>
		/// Saves items in list order.
		/// </summary>
		public void Persist() {
			foreach (cAircraftSubscription subscription in this)
				subscription.Persist();
		}

		#region IBindingList Members

		bool IBindingList.AllowEdit {
			get { return true; }
		}

		bool IBindingList.AllowNew {
			get { return true; }
		}

		/// <summary>
		/// Grids offer no delete.
		/// </summary>
		bool IBindingList.AllowRemove {
			get { return false; }
		}

		bool IBindingList.SupportsChangeNotification {
			get { return true; }
		}

		bool IBindingList.SupportsSearching {
			get { return true; }
		}

		bool IBindingList.SupportsSorting {
			get { return false; }
		}

		public event ListChangedEventHandler ListChanged { add { this.onListChanged += value; } remove { this.onListChanged -= value; } }

		/// <summary>
		/// A grid's new row is added as a blank subscription of this list's aircraft at the end of
		/// the list.
		/// </summary>
		object IBindingList.AddNew() {
			// Id 0, blank text and default dates; the Empty state sets it apart from service rows
			// marked Clean.
			cAircraftSubscription	subscription = new cAircraftSubscription(_parent, 0, "", "", 0, "", new DateTime(), new DateTime(), eState.Empty);
			this.Add(subscription);
			return subscription;
		}

		bool IBindingList.IsSorted {
			get {
				throw (new NotSupportedException());
			}
		}

		ListSortDirection IBindingList.SortDirection {
			get {
				throw (new NotSupportedException());
			}
		}

		PropertyDescriptor IBindingList.SortProperty {
			get {
				throw (new NotSupportedException());
			}
		}

		void IBindingList.AddIndex(PropertyDescriptor property) {
			throw (new NotSupportedException());
		}

		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) {
			throw (new NotSupportedException());
		}

		int IBindingList.Find(PropertyDescriptor property, object key) {
			throw (new NotSupportedException());
		}

		void IBindingList.RemoveIndex(PropertyDescriptor property) {
			throw (new NotSupportedException());
		}

		void IBindingList.RemoveSort() {
			throw (new NotSupportedException());
		}

		#endregion

		#region IRelationList Members

		string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex) {
			return "";
		}

		/// <summary>
		/// With zero relations, a grid shows no detail views for these rows.
		/// </summary>
		int DevExpress.Data.IRelationList.RelationCount {
			get { return 0; }
		}

		IList  DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex) {
			return null;
		}

		bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex) {
			return true;
		}

		#endregion
	}
}
