/*
 * Fetches the full airtime summary report from the web service as XML and turns each row element
 * into a read-only record, held in a list that grids can bind to. The list constructor does all
 * the work: one call with the subscription key, handling of error text in the reply, XML parsing,
 * then one cFullAirtimeSummary per row. The binding interfaces describe a fixed list that cannot
 * be edited, extended, sorted or searched and has no detail relations.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;
using DevExpress.Data;

namespace DordaVia
{
	/// <summary>
	/// One report row whose fields are set only in the constructor, since no property has a setter.
	/// </summary>
	[Serializable()]
	public class cFullAirtimeSummary
	{
        private String _client;
        private Int32 _fleet;
		private Int32 _licensed;
        private eAirtimeChannel _airtimeChannel;
		private Int32 _totalActivated;
		private Int32 _totalInactive;
		private Int32 _remaining;
		private Int32 _used;

        /// <summary>
        /// Parameter order must match the call in cFullAirtimeSummaries, which passes Client,
        /// Fleet, Licensed, Airtime_Type_ID, Activated, Not_Activated, Remaining and Used in that
        /// order; pNotActivated is kept in _totalInactive.
        /// </summary>
        public cFullAirtimeSummary(String pClient, Int32 pFleet, Int32 pLicensed, eAirtimeChannel pAirtimeChannel, Int32 pActivated, Int32 pNotActivated, Int32 pRemaining, Int32 pUsed)
		{
            _client = pClient;
            _fleet = pFleet;
			_licensed = pLicensed;
            _airtimeChannel = pAirtimeChannel;
			_totalActivated = pActivated;
			_totalInactive = pNotActivated;
			_remaining = pRemaining;
			_used = pUsed;
		}

        public String Client
        {
            get
            {
                return _client;
            }
        }

        public Int32 Fleet
        {
            get
            {
                return _fleet;
            }
        }

        public Int32 Licensed
        {
            get
            {
                return _licensed;
            }
        }

        /// <summary>
        /// Returns a description from the stored enum rather than the enum itself, so a bound
        /// column shows text; the lookup runs on every read.
        /// </summary>
        public String AirtimeChannel
        {
            get
            {
                return cGeneralFunctions.AirtimeChannelDesc(_airtimeChannel);
            }
        }

		public Int32 Activated
		{
			get
			{
				return _totalActivated;
			}
		}

		public Int32 NotActivated
		{
			get
			{
				return _totalInactive;
			}
		}

		public Int32 Remaining
		{
			get
			{
				return _remaining;
			}
		}

		public Int32 Used
		{
			get
			{
				return _used;
			}
		}

	}

	[Serializable()]
	public class cFullAirtimeSummaries : ArrayList, IBindingList, IRelationList
	{
		private ListChangedEventHandler onListChanged;

		/// <summary>
		/// A null reply leaves the list empty. A reply containing "Unable to find" causes a new
		/// logon and one repeat call, one containing "timeout" returns with the list empty, and any
		/// other "ERROR:" reply throws with the reply text.
		/// </summary>
		public cFullAirtimeSummaries(String pSQLConnection)
		{
            String lResult = ApexServices.WS.reportFullAirtimeSummary(cGeneralFunctions.Subscription.Key);

            if (lResult != null)
			{
                if (lResult.IndexOf("ERROR:") != -1)
                {
                    if (lResult.IndexOf("Unable to find") == -1)
                    {
                        if (lResult.IndexOf("timeout") == -1)
                        {
                            throw new Exception("Error in cAirtimeSummaries constructor - " + lResult);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

                        lResult = ApexServices.WS.reportFullAirtimeSummary(cGeneralFunctions.Subscription.Key);
                    }
                }

				XmlDocument lDoc = new XmlDocument();
                // LoadXml throws XmlException when the reply is not well-formed XML.
                lDoc.LoadXml(lResult);
	
				// Only child elements of the root named row are read; a missing attribute makes
				// the indexer return null, so reading its Value throws.
				foreach (XmlNode xNode in lDoc.DocumentElement.SelectNodes("row"))
				{
					// An empty attribute becomes 0, and an empty Airtime_Type_ID becomes channel
					// value 4; for example Fleet="" and Used="12" give Fleet 0 and Used 12, while
					// non-numeric text makes Convert.ToInt32 throw.
					Add(new cFullAirtimeSummary(xNode.Attributes["Client"].Value,
												xNode.Attributes["Fleet"].Value == "" ?  0 : Convert.ToInt32(xNode.Attributes["Fleet"].Value),
												xNode.Attributes["Licensed"].Value == "" ? 0 : Convert.ToInt32(xNode.Attributes["Licensed"].Value),
                                                (eAirtimeChannel) (xNode.Attributes["Airtime_Type_ID"].Value == "" ? 4 : Convert.ToInt32(xNode.Attributes["Airtime_Type_ID"].Value)),
                                                xNode.Attributes["Activated"].Value == "" ? 0 : Convert.ToInt32(xNode.Attributes["Activated"].Value),
                                                xNode.Attributes["Not_Activated"].Value == "" ? 0 : Convert.ToInt32(xNode.Attributes["Not_Activated"].Value),
                                                xNode.Attributes["Remaining"].Value == "" ? 0 : Convert.ToInt32(xNode.Attributes["Remaining"].Value),
                                                xNode.Attributes["Used"].Value == "" ? 0 : Convert.ToInt32(xNode.Attributes["Used"].Value)));
				}
			}
		}

		bool IBindingList.AllowEdit
		{
			get
			{
				return false;
			}
		}

		bool IBindingList.AllowNew
		{
			get
			{
				return false;
			}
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
			throw new NotSupportedException();
		}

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
				return false;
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
		/// Sort queries and AddNew throw NotSupportedException, so callers must check
		/// SupportsSorting and AllowNew first.
		/// </summary>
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

		/// <summary>
		/// No relations are offered, so a DevExpress grid shows no expandable child rows.
		/// </summary>
		string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
		{
			return "";
		}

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
	}
}
