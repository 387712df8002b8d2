/*
 * Builds a read-only, bindable list of the remaining airtime a client has on each channel. The
 * list is loaded once in the constructor, either from a web service or from a SQL stored
 * procedure. cClientRemainingAirtime is a record of client id, channel and remaining count whose
 * values cannot change after construction; its display strings are derived from the channel
 * through cGeneralFunctions on each read. cClientRemainingAirtimes fills itself with these records
 * and offers ArrayList indexing, a lookup by channel description, and an IBindingList surface that
 * reports no editing, sorting or searching.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Xml;

namespace DordaVia
{
	/// <summary>
	/// Values are set only through the three-argument constructor. The parameterless one leaves
	/// client id 0, remaining 0 and the channel at the enum's zero value, and that empty item is
	/// what the string indexer and AddNew hand back.
	/// </summary>
	[Serializable()]
	public class cClientRemainingAirtime
	{
		private int _clientId;
		private eAirtimeChannel _airtimeChannel;
		private int _remaining;

		public cClientRemainingAirtime()
		{
		}

		public cClientRemainingAirtime(int pClientId, eAirtimeChannel pAirtimeChannel, int pRemaining)
		{
            _clientId = pClientId;
			_airtimeChannel = pAirtimeChannel;
			_remaining = pRemaining;
		}

		public int ClientId
        {
            get { return _clientId; }
        }

		public eAirtimeChannel AirtimeChannel
        {
            get { return _airtimeChannel; }
        }

		/// <summary>
		/// Computed on every read, so it follows whatever AirtimeChannelDesc returns; the string
		/// indexer matches its keys against this text.
		/// </summary>
		public string AirtimeChannelStr
        {
            get { return cGeneralFunctions.AirtimeChannelDesc(_airtimeChannel); }
        }

        public string AirtimeChannelPublic
        {
            get { return cGeneralFunctions.AirtimeChannelPublic(_airtimeChannel); }
        }

		public int RemainingAirtime
        {
            get { return _remaining; }
        }
	}

	[Serializable()]
	public class cClientRemainingAirtimes : ArrayList, IBindingList
	{
		private ListChangedEventHandler onListChanged;

        /// <summary>
        /// An empty connection string selects the web service path, and any other value is used as
        /// the SQL connection string. Any failure, such as a missing attribute or column or a
        /// non-numeric value, is rethrown wrapped with the client id in the message.
        /// </summary>
        public cClientRemainingAirtimes(int pClientId, string pSQLConnection)
		{
            try
            {
                if (pSQLConnection == "")
                {
                    string xmlMessageSummaries = ApexServices.WS.fetchRemainingMessagesAll(cGeneralFunctions.Subscription.Key, pClientId);

                    // A null response leaves the list empty. A response containing "ERROR:" throws
                    // unless it also contains "Unable to find". In that case
                    // maintLoggedOnEncrypted is called with the subscription credentials and the
                    // fetch is repeated once, and the second response is parsed without being
                    // checked again.
                    if (xmlMessageSummaries != null)
                    {
                        if (xmlMessageSummaries.IndexOf("ERROR:") != -1)
                        {
                            if (xmlMessageSummaries.IndexOf("Unable to find") == -1)
                                throw new Exception(xmlMessageSummaries);

                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

                            xmlMessageSummaries = ApexServices.WS.fetchRemainingMessagesAll(cGeneralFunctions.Subscription.Key, pClientId);
                        }

                        XmlDocument xdoc = new XmlDocument();

                        xdoc.LoadXml(xmlMessageSummaries);

                        XmlNodeList nodeList = xdoc.DocumentElement.SelectNodes("row");

                        // Each row element directly under the root becomes one item. The cast from
                        // integer to eAirtimeChannel is not range-checked, so an unknown type id
                        // gives an enum value with no name.
                        foreach (XmlNode node in nodeList)
                        {
                            Add(
                                new cClientRemainingAirtime(pClientId, 
                                    (eAirtimeChannel)Convert.ToInt32(node.Attributes["Airtime_Type_ID"].Value), 
                                    Convert.ToInt32(node.Attributes["Remaining"].Value)));
                        }
                    }
                }
                else
                {
                    SqlDataAccess objSQL = new SqlDataAccess(pSQLConnection);

                    // The result is read from the table named "Remaining", and zero rows leave the
                    // list empty.
                    DataSet objDS = objSQL.ExecuteSpDataSet("Remaining", "pMessageSummaryAll", new SqlParameter("@ClientID", pClientId));

                    DataTable objDT = objDS.Tables["Remaining"];

                    if (objDT.Rows.Count != 0)
                    {
                        for (int intI = 0; intI < objDT.Rows.Count; intI++)
                        {
                            DataRow dr = objDT.Rows[intI];
                            Add(
                                new cClientRemainingAirtime(pClientId, 
                                    (eAirtimeChannel)Convert.ToInt32(dr["Airtime_Type_ID"]), 
                                    Convert.ToInt32(dr["Remaining"])));
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw new Exception("Exception in cClientRemainingAirtimes constructor for " + pClientId.ToString(), exc);
            }
		}

		/// <summary>
		/// Linear search on the channel description, where the first match wins. A miss returns a
		/// fresh empty item that is not added to the list, so the result is never null.
		/// </summary>
		public cClientRemainingAirtime this[string itemKey]
		{
			get
			{
				for (int i=0;i<this.Count;i++)
				{
					if (((cClientRemainingAirtime) this[i]).AirtimeChannelStr.ToString() == itemKey)
						return (cClientRemainingAirtime) this[i];
				}

                return new cClientRemainingAirtime();
			}
		}

		bool IBindingList.AllowEdit
        {
            get { return false; }
        }

        bool IBindingList.AllowNew
        {
            get { return false; }
        }

        bool IBindingList.AllowRemove
        {
            get { return false; }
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

		object IBindingList.AddNew()
		{
			cClientRemainingAirtime cItem = new cClientRemainingAirtime();

			Add(cItem);

			return cItem;
		}

		bool IBindingList.IsSorted 
		{
			get 
			{
				throw new NotSupportedException();
			}
		}

		System.ComponentModel.ListSortDirection IBindingList.SortDirection 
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
	}
}
