/*
 * Loads the weather observations inside a latitude and longitude box from the web service and
 * holds them as a bindable list of cWeatherMETAR items. The constructor fetches the XML, handles
 * the service's "ERROR:" replies (log back on and fetch again, give up quietly on a timeout, or
 * throw), then adds one item for each row element. Each empty attribute becomes that field's
 * sentinel. A lookup by exact coordinates returns the first match, or an empty item when none
 * matches. The IBindingList part allows editing and adding but reports no sorting or searching,
 * and its sort and search members throw NotSupportedException.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace DordaVia
{
	// *****************************************************************************

	[System.Serializable()]
	public class cWeatherMETARs : ArrayList, IBindingList
	{
		/// <summary>
		/// Stores the handlers attached through the ListChanged event below.
		/// </summary>
		private ListChangedEventHandler onListChanged;

		// ---------------------------------------------------------------------------

		public cWeatherMETARs(float pNorth, float pSouth, float pEast, float pWest)
		{
			string result = "";

			try
			{
				// The four floats are passed as the box's north, south, east and west edges; a
				// null reply leaves the list empty without an error.
				result = ApexServices.WS.fetchMETARs(cGeneralFunctions.Subscription.Key, pNorth, pSouth, pEast, pWest);

				if (result != null)
				{
					if (result.IndexOf("ERROR:") != -1)
					{
						if (result.IndexOf("Unable to find") != -1) //Thrown when the subscription key has expired due to logoff or session timeout.
						{
							// Logs back on with the stored subscription credentials, then fetches
							// once more; the second reply goes straight to XML parsing without a
							// new "ERROR:" check.
							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
							result = ApexServices.WS.fetchMETARs(cGeneralFunctions.Subscription.Key, pNorth, pSouth, pEast, pWest);
						}
						else if (result.IndexOf("timeout") != -1) //Thrown when function has timed out
						{
							//Wait another WS timeout and try again
							return;
						}
						else
						{
							// Logs only the text from "ERROR:" onward, while the exception below
							// carries the whole reply and the marker's position.
							cGeneralFunctions.WriteError("Error in cWeatherMETARs constructor - " + result.Substring(result.IndexOf("ERROR:")));
							// This is thrown inside the try block, so the catch below wraps it in
							// another exception and callers see it as an inner exception.
							throw new Exception("Error in cWeatherMETARs constructor (" + result.IndexOf("ERROR:").ToString() + ") - " + result);
						}
					}

					System.Xml.XmlDocument xmlDoc = new global::System.Xml.XmlDocument();
					xmlDoc.LoadXml(result);

					// Expects the reply to be XML whose root holds "row" elements, with one
					// observation per row stored as attributes.
					foreach (System.Xml.XmlNode xmlNode in xmlDoc.DocumentElement.SelectNodes("row"))
					{
						// Each attribute read here must be present on every row or the constructor
						// fails. Empty values become sentinels: -273 for temperature and dew
						// point, -1 for the other numbers and false for CAVOK. Text fields are
						// passed through unchanged, and decimals go through the culture-aware
						// single conversion.
						Add(new cWeatherMETAR(xmlNode.Attributes["Observation"].Value,
												Convert.ToDateTime(xmlNode.Attributes["Observation_Time"].Value),
                                                xmlNode.Attributes["ICAO"].Value,
												cGeneralFunctions.ConvertCultureSingle(xmlNode.Attributes["Latitude"].Value),
												cGeneralFunctions.ConvertCultureSingle(xmlNode.Attributes["Longitude"].Value),
												xmlNode.Attributes["Temperature"].Value == "" ? -273 : Convert.ToInt32(xmlNode.Attributes["Temperature"].Value),
												xmlNode.Attributes["Dew_Point"].Value == "" ? -273 : Convert.ToInt32(xmlNode.Attributes["Dew_Point"].Value),
                                                xmlNode.Attributes["Humidity"].Value == "" ? -1 : cGeneralFunctions.ConvertCultureSingle(xmlNode.Attributes["Humidity"].Value),
												xmlNode.Attributes["Clouds"].Value,
												xmlNode.Attributes["Weather"].Value,
												xmlNode.Attributes["Pressure"].Value == "" ? -1 : Convert.ToInt32(xmlNode.Attributes["Pressure"].Value),
												xmlNode.Attributes["Pressure_Sea_Level"].Value == "" ? -1 : Convert.ToInt32(xmlNode.Attributes["Pressure_Sea_Level"].Value),
												xmlNode.Attributes["Wind_Direction"].Value == "" ? -1 : Convert.ToInt32(xmlNode.Attributes["Wind_Direction"].Value),
												xmlNode.Attributes["Wind_Speed"].Value == "" ? -1 : cGeneralFunctions.ConvertCultureSingle(xmlNode.Attributes["Wind_Speed"].Value),
												xmlNode.Attributes["Wind_Gusts"].Value == "" ? -1 : cGeneralFunctions.ConvertCultureSingle(xmlNode.Attributes["Wind_Gusts"].Value),
												xmlNode.Attributes["Wind_Variation_Low"].Value == "" ? -1 : Convert.ToInt32(xmlNode.Attributes["Wind_Variation_Low"].Value),
												xmlNode.Attributes["Wind_Variation_High"].Value == "" ? -1 : Convert.ToInt32(xmlNode.Attributes["Wind_Variation_High"].Value),
												xmlNode.Attributes["Prevailing_Visibility"].Value,
												xmlNode.Attributes["Runway_Visibility_Range"].Value,
												xmlNode.Attributes["Runway_Conditions"].Value,
												xmlNode.Attributes["Trend_Forecast"].Value,
												xmlNode.Attributes["CAVOK"].Value == "" ? false : Convert.ToBoolean(xmlNode.Attributes["CAVOK"].Value),
												xmlNode.Attributes["Remarks"].Value));
					}
				}
			}
			catch (Exception ex)
			{
				// All failures, whether from the service, from parsing or raised above, leave the
				// constructor as this wrapper, with the original kept as the inner exception.
				throw new Exception("Exception in cWeatherMETARs constructor", ex);
			}
		}

		// ---------------------------------------------------------------------------

		public cWeatherMETAR this[float pLatitude, float pLongitude]
		{
			get
			{
				// Scans in order and compares floats exactly, so only coordinates identical to
				// those parsed from the XML match, and the first match wins when there are
				// duplicates.
				for (int n = 0; n < Count; n++)
				{
					if (((cWeatherMETAR)this[n]).Latitude == pLatitude && ((cWeatherMETAR)this[n]).Longitude == pLongitude)
					{
						return (cWeatherMETAR)this[n];
					}
				}
				// Never returns null: a miss gives a new empty instance whose strings are "" and
				// whose readings are sentinels.
				return new cWeatherMETAR();
			}
		}

		#region IBindingList Members

		/// <summary>
		/// Together with AllowNew and AllowRemove, tells bound controls that rows may be edited,
		/// added through AddNew and removed.
		/// </summary>
		bool System.ComponentModel.IBindingList.AllowEdit
		{
			get
			{
				return true;
			}
		}

		bool System.ComponentModel.IBindingList.AllowNew
		{
			get
			{
				return true;
			}
		}

		bool System.ComponentModel.IBindingList.AllowRemove
		{
			get
			{
				return true;
			}
		}

		bool System.ComponentModel.IBindingList.SupportsChangeNotification
		{
			get
			{
				return true;
			}
		}

		bool System.ComponentModel.IBindingList.SupportsSearching
		{
			get
			{
				// Searching and sorting are reported as unsupported, which matches the members
				// below that throw NotSupportedException.
				return false;
			}
		}

		bool System.ComponentModel.IBindingList.SupportsSorting
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The accessors only add handlers to and remove them from the private delegate.
		/// </summary>
		public event ListChangedEventHandler ListChanged
		{
			add
			{
				onListChanged += value;
			}

			remove
			{
				onListChanged -= value;
			}
		}

		object System.ComponentModel.IBindingList.AddNew()
		{
			// Adds an empty cWeatherMETAR, so code that casts every item to cWeatherMETAR
			// still works.
			cWeatherMETAR oNew = new cWeatherMETAR();
			this.Add(oNew);
			return oNew;
		}

		bool System.ComponentModel.IBindingList.IsSorted
		{
			get
			{
				// Binding code is expected to check SupportsSorting first; reading this property
				// always throws.
				throw new NotSupportedException();
			}
		}

		ListSortDirection System.ComponentModel.IBindingList.SortDirection
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		PropertyDescriptor System.ComponentModel.IBindingList.SortProperty
		{
			get
			{
				throw new NotSupportedException();
			}
		}

		void System.ComponentModel.IBindingList.AddIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}

		void System.ComponentModel.IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			throw new NotSupportedException();
		}

		int System.ComponentModel.IBindingList.Find(PropertyDescriptor property, object key)
		{
			throw new NotSupportedException();
		}

		void System.ComponentModel.IBindingList.RemoveIndex(PropertyDescriptor property)
		{
			throw new NotSupportedException();
		}

		void System.ComponentModel.IBindingList.RemoveSort()
		{
			throw new NotSupportedException();
		}

		#endregion
	}
}
