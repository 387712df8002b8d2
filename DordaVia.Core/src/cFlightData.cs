/*
 * Fetches the flight folio rows for one aircraft and date range from the ApexServices web service
 * as raw XML. It turns each "row" element into a cFlightDatum and keeps them in an ArrayList that
 * data binding can use through IBindingList. The constructor does all the loading, and the string
 * indexer then finds items by message or position id. Editing, adding and removing are allowed,
 * but every sorting, searching and indexing member throws NotSupportedException.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Xml;

namespace DordaVia
{
	/// <summary>
	/// Summary description for cFlightData.
	/// </summary>
	[Serializable]
	public class cFlightData: System.Collections.ArrayList, System.ComponentModel.IBindingList
	{
		// Flight Data class  
		public cFlightData(int pAircraftId, DateTime pStartDate, DateTime pEndDate) 
		{
			string lret = (string)DordaVia.ApexServices.WS.fetchFlightFoliosRAW(cGeneralFunctions.Subscription.Key, pAircraftId, pStartDate, pEndDate);

			// A null response leaves the list empty without raising an error.
			if (lret == null) return;
			
			// Errors are found only by substring: "ERROR:" or "Security Failure" anywhere in the
			// response. "Unable to find" causes one logon and retry. A timeout or security failure
			// leaves the list empty. Any other error throws with the response text.
			if (lret.IndexOf("ERROR:") != -1 || lret.IndexOf("Security Failure") != -1) 
			{
				if (lret.IndexOf("Unable to find") == -1) 
				{
					if (lret.IndexOf("timeout") == -1 && lret.IndexOf("Security Failure") == -1) 
					{
						throw(new Exception("Error in cFlightData.ProcessWebservice - " + lret));	
					}
					else 
					{
						return;
					}
				}
				else 
				{
					// Registers the subscription's logon with the service again, then fetches once
					// more. The second response goes straight to XML parsing.
					DordaVia.ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
					lret = (string)DordaVia.ApexServices.WS.fetchFlightFoliosRAW(cGeneralFunctions.Subscription.Key, pAircraftId, pStartDate, pEndDate);
				}
			}
			
			XmlDocument lDoc = new XmlDocument();
			// With a null resolver, references to external resources in the XML are not fetched.
			lDoc.XmlResolver = null;
			lDoc.LoadXml(lret);

			// Only direct "row" children of the root become items, and every attribute named below
			// must be present. An empty value becomes -1 for an id, a default DateTime for a date
			// and 0 for a number. For example, Speed="" gives 0 and Message_ID="" gives -1.
			foreach (XmlNode lNode in lDoc.DocumentElement.SelectNodes("row"))
			{
				this.Add(
					new cFlightDatum(
					lNode.Attributes["Position_ID"].Value == "" ? -1 : System.Convert.ToInt32(lNode.Attributes["Position_ID"].Value),
					lNode.Attributes["Message_ID"].Value == "" ? -1 : System.Convert.ToInt32(lNode.Attributes["Message_ID"].Value),
					lNode.Attributes["Position_Date"].Value == "" ? new DateTime() : System.Convert.ToDateTime(lNode.Attributes["Position_Date"].Value),
					lNode.Attributes["Message_Date"].Value == "" ? new DateTime() : System.Convert.ToDateTime(lNode.Attributes["Message_Date"].Value),
					lNode.Attributes["Message"].Value,
					lNode.Attributes["Position_Text"].Value,
					lNode.Attributes["Latitude"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(lNode.Attributes["Latitude"].Value),
					lNode.Attributes["Longitude"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(lNode.Attributes["Longitude"].Value),
					lNode.Attributes["Speed"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(lNode.Attributes["Speed"].Value),
					lNode.Attributes["Altitude"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(lNode.Attributes["Altitude"].Value),
					lNode.Attributes["Bearing"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(lNode.Attributes["Bearing"].Value)));
			}

		}

		/// <summary>
		/// Scans the items in order and compares the id's decimal text to itemKey. A true pMessage
		/// matches MessageId and a false one matches PositionId, and the first match wins. For
		/// example, key "42" with pMessage false returns the first item whose PositionId is 42.
		/// With no match it returns a new empty cFlightDatum, never null.
		/// </summary>
		public cFlightDatum this[string itemKey, bool pMessage]
		{
			get 
			{
				for(int i=0; i < this.Count; i++)
				{
					if (pMessage)
					{
						int j = ((cFlightDatum)this[i]).MessageId;
						if (j.ToString() == itemKey) return (cFlightDatum)this[i];
					}
					if (!pMessage)
					{					
						if (((cFlightDatum)this[i]).PositionId.ToString() == itemKey) return (cFlightDatum)this[i];
					}
				}
				return new cFlightDatum();
			}
		}

		bool IBindingList.AllowEdit
		{
			get { return true; }
		}
		
		bool IBindingList.AllowNew
		{
			get { return true; }
		}
		
		bool IBindingList.AllowRemove
		{
			get { return true; }
		}
		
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

		private ListChangedEventHandler onListChanged;

		public event ListChangedEventHandler ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		/// <summary>
		/// Appends a default cFlightDatum, with both ids 0, and returns it so the bound control can
		/// fill it in.
		/// </summary>
		object IBindingList.AddNew()
		{
			cFlightDatum lDatum = new cFlightDatum();
			
			this.Add(lDatum);
			
			return lDatum;
		}

		/// <summary>
		/// SupportsSorting reports false, so binders are not expected to read these sort members;
		/// each one throws.
		/// </summary>
		bool IBindingList.IsSorted
		{
			get 
			{ 
				throw (new NotSupportedException()); 
			}
		}

		ListSortDirection IBindingList.SortDirection
		{
			get 
			{ 
				throw (new NotSupportedException()); 
			}
		}

		PropertyDescriptor IBindingList.SortProperty
		{
			get 
			{ 
				throw (new NotSupportedException()); 
			}
		}

		void IBindingList.AddIndex(PropertyDescriptor property)
		{
			throw (new NotSupportedException());
		}

		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			throw (new NotSupportedException());
		}
		
		int IBindingList.Find(PropertyDescriptor property, object key)
		{
			throw (new NotSupportedException());
		}
		
		void IBindingList.RemoveIndex(PropertyDescriptor property)
		{
			throw (new NotSupportedException());
		}
		
		void IBindingList.RemoveSort()
		{
			throw (new NotSupportedException());
		}
	}
}
