/*
 * Builds a bindable list of distribution channels with their current airtime and licence share
 * rates. The constructor loads them either from a SQL stored procedure or, when the connection
 * string is empty, from XML returned by the ApexServices web service. Each entry becomes a Clean
 * cDistributionChannel, and the string indexer searches the loaded entries. The IBindingList
 * members allow edit, add and remove but report no searching or sorting.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;

namespace DordaVia
{
	/// <summary>
	/// The underlying ArrayList is untyped; the indexer and AddNew expect every element to be a
	/// cDistributionChannel.
	/// </summary>
	[Serializable()]
	public class cDistributionChannels : ArrayList, IBindingList
	{
		public cDistributionChannels(string pSQLConnection)
			: base()
		{
			// SQL path: the procedure's result set is read from the DataSet table named
			// Distributors.
			if (pSQLConnection != "")
			{
				DataSet lDS = new DataSet();
				SqlDataAccess lSQLDA = new SqlDataAccess(pSQLConnection);

				lDS = lSQLDA.ExecuteSpDataSet("Distributors", "pDistributor_CurrentRates");
				DataTable lDT = lDS.Tables["Distributors"];

				if (lDT.Rows.Count > 0)
				{
					for (int i = 0; i < lDT.Rows.Count; i++)
					{
						DataRow lDR = lDT.Rows[i];

						// The country is looked up by the Country_ID column converted to a string.
						cCountry lCountry = cGeneralFunctions.Countries[lDR["Country_ID"].ToString()];
						// A null date becomes default(DateTime), a null share becomes 0, and every
						// loaded entry starts Clean.
						this.Add(new cDistributionChannel(
							Convert.ToInt32(lDR["Distributor_ID"]),
							lDR["Name"].ToString(),
							lDR["Email_Address"].ToString(),
							lDR["Start_Date"] != DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lDR["Start_Date"]) : new DateTime(),
							lDR["End_Date"] != DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lDR["End_Date"]) : new DateTime(),
							lCountry,
							lDR["Airtime_Share"] != DBNull.Value ? Convert.ToDouble(lDR["Airtime_Share"]) : 0,
							lDR["License_Share"] != DBNull.Value ? Convert.ToDouble(lDR["License_Share"]) : 0,
							eState.Clean));
					}
				}
			}
			else
			{
				// A null response leaves the list empty.
				string lXMLResponse = ApexServices.WS.fetchDistributionChannels(cGeneralFunctions.Subscription.Key);
				if (lXMLResponse != null)
				{
					// When the response contains "ERROR", a "timeout" error returns an empty list.
					// Any other error that lacks "Unable to find" throws.
					if (lXMLResponse.IndexOf("ERROR") != -1)
					{
						if (lXMLResponse.IndexOf("Unable to find") == -1)
						{
							if (lXMLResponse.IndexOf("timeout") == -1)
							{
								throw new Exception("Error in cDistributionChannels constructor - " + lXMLResponse);
							}
							return;
						}
						else
						{
							// For an "Unable to find" error, the code logs on again with the
							// stored subscription credentials and fetches once more. That second
							// response is parsed directly, without checking it for errors again.
							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

							lXMLResponse = ApexServices.WS.fetchDistributionChannels(cGeneralFunctions.Subscription.Key);
						}
					}

					XmlDocument lXML = new XmlDocument();
					lXML.LoadXml(lXMLResponse);

					foreach (XmlNode lNode in lXML.DocumentElement.SelectNodes("row"))
					{
						// Country_ID, Distributor_ID, Name and Email_Address are read directly.
						// Dates and shares go through GetDefValue with a default DateTime string
						// or "0" as the fallback.
						cCountry lCountry = cGeneralFunctions.Countries[lNode.Attributes["Country_ID"].Value];
						this.Add(new cDistributionChannel(
							Convert.ToInt32(lNode.Attributes["Distributor_ID"].Value),
							lNode.Attributes["Name"].Value,
							lNode.Attributes["Email_Address"].Value,
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(lNode.Attributes["Start_Date"], new DateTime().ToString())),
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(lNode.Attributes["End_Date"], new DateTime().ToString())),
							lCountry,
							Convert.ToDouble(cGeneralFunctions.GetDefValue(lNode.Attributes["Airtime_Share"], "0")),
							Convert.ToDouble(cGeneralFunctions.GetDefValue(lNode.Attributes["License_Share"], "0")),
							eState.Clean));
					}
				}
			}
		}

		/// <summary>
		/// A linear search that matches a key against either the id's string form or the Name and
		/// returns the first hit, or null if nothing matches. For example, "12" matches the channel
		/// with id 12, or an earlier channel named "12".
		/// </summary>
		public cDistributionChannel this[string itemKey]
		{
			get
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (((cDistributionChannel)this[i]).DistributorId.ToString() == itemKey || ((cDistributionChannel)this[i]).Name == itemKey)
					{
						return ((cDistributionChannel)this[i]);
					}
				}
				return null;
			}
		}

		#region 'IBindingList Implementation'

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

		bool IBindingList.AllowRemove
		{
			get
			{
				return true;
			}
		}

		bool IBindingList.SupportsChangeNotification
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Searching and sorting are reported as unsupported, and the sort, index and find members
		/// below throw NotSupportedException.
		/// </summary>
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

		private ListChangedEventHandler onListChanged;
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

		/// <summary>
		/// Appends a channel built with its parameterless constructor and returns it so a bound
		/// grid can edit it.
		/// </summary>
		object IBindingList.AddNew()
		{
			cDistributionChannel lDC = new cDistributionChannel();
			this.Add(lDC);
			return lDC;
		}

		bool IBindingList.IsSorted
		{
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
	}
}
