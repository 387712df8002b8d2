/*
 * Runs one payment reconciliation search and holds the resulting cPaymentRecon items as a bindable
 * list for a DevExpress grid. The constructor picks one of nine search types and sends it to a
 * stored procedure when a connection string is given, or to the matching web service call
 * otherwise, then maps each result row onto a cPaymentRecon. The two paths expect pCriteria in
 * different shapes: an object array of subscription id and criterion for SQL, and the bare
 * criterion for the web service. Once loaded, the list offers per-currency totals and formatted
 * total strings, lookup by transaction reference, and binding interfaces that allow editing but no
 * adding, removing, sorting, searching or detail relations.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Xml;

namespace DordaVia
{
	[Serializable()]
	public class cPaymentRecons : ArrayList, IBindingList, DevExpress.Data.IRelationList
	{
		private ListChangedEventHandler onListChanged;

		/// <summary>
		/// Leaves the list empty; no search runs.
		/// </summary>
		public cPaymentRecons()
		{
		}

        /// <summary>
        /// pDate is used only as the end date of a DateRange search, and pExact only by the
        /// invoice, transaction reference and payment reference searches. Every exception raised
        /// inside, including a failed cast of pCriteria, is rethrown wrapped in a generic
        /// constructor error.
        /// </summary>
        public cPaymentRecons(string pSQLConnection, eReconSearchType pSearchType, object pCriteria, DateTime pDate, bool pExact)
        {
            try
            {
                if (pSQLConnection != "")
                {
                    SqlDataAccess objSQL = new SqlDataAccess(pSQLConnection);

                    DataSet objDS = null;

                    // For the SQL path pCriteria must be an object array with the subscription id
                    // at index 0 and the search value at index 1. Anything else leaves this null,
                    // and the first case that indexes it throws.
                    object[] arrCriteria = pCriteria as object[];

                    // Each of the nine stored procedures is read into a table named "Licenses" and
                    // receives @SubscriptionID. A search type not listed here leaves objDS null
                    // and the list empty.
                    switch (pSearchType)
                    {
                        case eReconSearchType.Client:
                            objDS = objSQL.ExecuteSpDataSet("Licenses", "pPaymentRecon_SearchClient", new SqlParameter("@SubscriptionID", arrCriteria[0]), new SqlParameter("@ClientID", arrCriteria[1]));
                            break;
                        case eReconSearchType.Aircraft:
                            objDS = objSQL.ExecuteSpDataSet("Licenses", "pPaymentRecon_SearchAircraft", new SqlParameter("@SubscriptionID", arrCriteria[0]), new SqlParameter("@AircraftID", arrCriteria[1]));
                            break;
                        case eReconSearchType.DateOfPurchase:
                            objDS = objSQL.ExecuteSpDataSet("Licenses", "pPaymentRecon_SearchDate", new SqlParameter("@SubscriptionID", arrCriteria[0]), new SqlParameter("@PurchaseDate", arrCriteria[1]));
                            break;
                        case eReconSearchType.DateRange:
                            // The start date comes from the criteria array and the end date from
                            // pDate, so a range search passes new object[] { subscriptionId,
                            // startDate } as pCriteria with pDate holding the end.
                            objDS = objSQL.ExecuteSpDataSet("Licenses", "pPaymentRecon_SearchDateRange", new SqlParameter("@SubscriptionID", arrCriteria[0]), new SqlParameter("@StartDate", arrCriteria[1]), new SqlParameter("@EndDate", (object)pDate));
                            break;
                        case eReconSearchType.InvoiceNumber:
                            objDS = objSQL.ExecuteSpDataSet("Licenses", "pPaymentRecon_SearchInvoice", new SqlParameter("@SubscriptionID", arrCriteria[0]), new SqlParameter("@InvoiceNumber", arrCriteria[1]), new SqlParameter("@Exact", pExact));
                            break;
                        case eReconSearchType.TransactionReference:
                            objDS = objSQL.ExecuteSpDataSet("Licenses", "pPaymentRecon_SearchTxnRef", new SqlParameter("@SubscriptionID", arrCriteria[0]), new SqlParameter("@TxnReference", arrCriteria[1]), new SqlParameter("@Exact", pExact));
                            break;
                        case eReconSearchType.PaymentReference:
                            objDS = objSQL.ExecuteSpDataSet("Licenses", "pPaymentRecon_SearchPmtRef", new SqlParameter("@SubscriptionID", arrCriteria[0]), new SqlParameter("@PmtReference", arrCriteria[1]), new SqlParameter("@Exact", pExact));
                            break;
                        case eReconSearchType.Inactive:
                            objDS = objSQL.ExecuteSpDataSet("Licenses", "pPaymentRecon_SearchInactive", new SqlParameter("@SubscriptionID", arrCriteria[0]));
                            break;
                        case eReconSearchType.Outstanding:
                            objDS = objSQL.ExecuteSpDataSet("Licenses", "pPaymentRecon_SearchOutstanding", new SqlParameter("@SubscriptionID", arrCriteria[0]));
                            break;
                    }

                    if (objDS == null)
                        return;

                    DataTable objDT = objDS.Tables["Licenses"];

                    if (objDT.Rows.Count != 0)
                    {
                        for (int intI = 0; intI < objDT.Rows.Count; intI++)
                        {
                            DataRow dr = objDT.Rows[intI];
                            // SQL rows are read column by column with no fallbacks, so a DBNull in
                            // a numeric, boolean or date column fails its conversion. The
                            // delete-requested flag is always passed as false on this path.
                            Add(new cPaymentRecon(dr["Transaction_Reference"].ToString(), dr["Description"].ToString(), dr["Client"].ToString(), Convert.ToInt32(dr["Client_ID"]), Convert.ToInt32(dr["Distributor_ID"]), Convert.ToBoolean(dr["Active"]), cGeneralFunctions.ConvertCultureDateTime(dr["Purchased_Date"]), Convert.ToDouble(dr["Billable"]), Convert.ToDouble(dr["Amount"]), dr["Currency"].ToString(), dr["Invoice_Number"].ToString(), dr["Payment_Reference"].ToString(), dr["Comments"].ToString(), false));
                        }
                    }
                }
                else
                {
                    string strXML = "";

                    // On the web service path the subscription key and id come from
                    // cGeneralFunctions.Subscription rather than from pCriteria. pCriteria is cast
                    // directly to int for the client and aircraft searches, to DateTime for the
                    // date searches and to string for the reference searches, and a mismatched
                    // type throws InvalidCastException.
                    switch (pSearchType)
                    {
                        case eReconSearchType.Client:
                            strXML = ApexServices.WS.directPaymentReconSearchClient(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (int)pCriteria);
                            break;
                        case eReconSearchType.Aircraft:
                            strXML = ApexServices.WS.directPaymentReconSearchAircraft(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (int)pCriteria);
                            break;
                        case eReconSearchType.DateOfPurchase:
                            strXML = ApexServices.WS.directPaymentReconSearchDate(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (DateTime)pCriteria);
                            break;
                        case eReconSearchType.DateRange:
                            strXML = ApexServices.WS.directPaymentReconSearchDateRange(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (DateTime)pCriteria, pDate);
                            break;
                        case eReconSearchType.InvoiceNumber:
                            strXML = ApexServices.WS.directPaymentReconSearchInvoice(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (string)pCriteria, pExact);
                            break;
                        case eReconSearchType.TransactionReference:
                            strXML = ApexServices.WS.directPaymentReconSearchTxnRef(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (string)pCriteria, pExact);
                            break;
                        case eReconSearchType.PaymentReference:
                            strXML = ApexServices.WS.directPaymentReconSearchPmtRef(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (string)pCriteria, pExact);
                            break;
                        case eReconSearchType.Inactive:
                            strXML = ApexServices.WS.directPaymentReconSearchInactive(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
                            break;
                        case eReconSearchType.Outstanding:
                            strXML = ApexServices.WS.directPaymentReconSearchOutstanding(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
                            break;
                    }

                    // A null or empty response leaves the list empty.
                    if (strXML != null && strXML != "")
                    {
                        // A response with "ERROR:" and neither "Unable to find" nor "timeout"
                        // throws. One with "timeout" but not "Unable to find" returns with an
                        // empty list. One with "Unable to find" logs on again through
                        // maintLoggedOnEncrypted and repeats the same search once, and that second
                        // response is parsed without another check.
                        if (strXML.IndexOf("ERROR:") != -1)
                        {
                            if (strXML.IndexOf("Unable to find") == -1)
                            {
                                if (strXML.IndexOf("timeout") == -1)
                                    throw new Exception("Error in cClientAirtimes.directPaymentReconSearch constructor - " + strXML);
                                else
                                    return;
                            }

                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

                            // This switch repeats the first web service switch case for case, so a
                            // new search type has to be added to all three switches in the
                            // constructor.
                            switch (pSearchType)
                            {
                                case eReconSearchType.Client:
                                    strXML = ApexServices.WS.directPaymentReconSearchClient(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (int)pCriteria);
                                    break;
                                case eReconSearchType.Aircraft:
                                    strXML = ApexServices.WS.directPaymentReconSearchAircraft(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (int)pCriteria);
                                    break;
                                case eReconSearchType.DateOfPurchase:
                                    strXML = ApexServices.WS.directPaymentReconSearchDate(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (DateTime)pCriteria);
                                    break;
                                case eReconSearchType.DateRange:
                                    strXML = ApexServices.WS.directPaymentReconSearchDateRange(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (DateTime)pCriteria, pDate);
                                    break;
                                case eReconSearchType.InvoiceNumber:
                                    strXML = ApexServices.WS.directPaymentReconSearchInvoice(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (string)pCriteria, pExact);
                                    break;
                                case eReconSearchType.TransactionReference:
                                    strXML = ApexServices.WS.directPaymentReconSearchTxnRef(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (string)pCriteria, pExact);
                                    break;
                                case eReconSearchType.PaymentReference:
                                    strXML = ApexServices.WS.directPaymentReconSearchPmtRef(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (string)pCriteria, pExact);
                                    break;
                                case eReconSearchType.Inactive:
                                    strXML = ApexServices.WS.directPaymentReconSearchInactive(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
                                    break;
                                case eReconSearchType.Outstanding:
                                    strXML = ApexServices.WS.directPaymentReconSearchOutstanding(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
                                    break;
                            }
                        }

                        XmlDocument xdoc = new XmlDocument();

                        xdoc.LoadXml(strXML);

                        XmlNodeList nodeList = xdoc.DocumentElement.SelectNodes("row");

                        foreach (XmlNode node in nodeList)
                        {
                            // Active, Purchased_Date and Delete_Requested pass through GetDefValue
                            // with a fallback of "false" or the string form of new DateTime(),
                            // which is DateTime.MinValue. Every other attribute is read through
                            // .Value directly, so a row lacking one of them throws a
                            // NullReferenceException, which the catch wraps.
                            Add(new cPaymentRecon(
                                node.Attributes["Transaction_Reference"].Value, 
                                node.Attributes["Description"].Value, 
                                node.Attributes["Client"].Value, 
                                Convert.ToInt32(node.Attributes["Client_ID"].Value), 
                                Convert.ToInt32(node.Attributes["Distributor_ID"].Value), 
                                Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Active"], "false")), 
                                cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Purchased_Date"], new DateTime().ToString())),
                                Convert.ToDouble(node.Attributes["Billable"].Value), 
                                Convert.ToDouble(node.Attributes["Amount"].Value), 
                                node.Attributes["Currency"].Value, 
                                node.Attributes["Invoice_Number"].Value, 
                                node.Attributes["Payment_Reference"].Value, 
                                node.Attributes["Comments"].Value, 
                                Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Delete_Requested"], "false"))
                                ));
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw new Exception("Error in cPaymentRecons constructor search type", exc);
            }
        }

		/// <summary>
		/// Sums Amount over items whose Currency equals pCurrency under an ordinal, case-sensitive
		/// comparison. For items AUD 100, USD 50 and AUD 25.5, TotalAmount("AUD") is 125.5 and
		/// TotalAmount("aud") is 0. An empty list or an unmatched currency gives 0.
		/// </summary>
		public double TotalAmount(string pCurrency)
		{
			double dblTotal = 0;

			foreach (cPaymentRecon objItem in this)
			{
			    if (objItem.Currency == pCurrency)
                    dblTotal += objItem.Amount;
			}

			return dblTotal;
		}

		/// <summary>
		/// Uses the same currency filter as TotalAmount but sums Billable instead.
		/// </summary>
		public double TotalBillable(string pCurrency)
		{
			double dblTotal = 0;

			foreach (cPaymentRecon objItem in this)
			{
			    if (objItem.Currency == pCurrency)
                    dblTotal += objItem.Billable;
			}

			return dblTotal;
		}

		/// <summary>
		/// The custom format rounds to whole units and copies "AU" and "$" as literal text. So
		/// 1234.4 in AUD becomes "Total Amount:   AU$ 1,234" under a culture that groups with
		/// commas, while any other currency gets only the "$" prefix.
		/// </summary>
		public string TotalAmountStr(string pCurrency)
		{
            string strRet = "Total Amount:   ";

			double dblTot = TotalAmount(pCurrency);

            return strRet + dblTot.ToString((pCurrency == "AUD" ? "AU" : "") + "$ #,##0");
		}

        /// <summary>
        /// Formatted like TotalAmountStr, but from the billable total.
        /// </summary>
        public string TotalBillableStr(string pCurrency)
		{
            string strRet = "Total Billable:   ";

			double dblTot = TotalBillable(pCurrency);

            return strRet + dblTot.ToString((pCurrency == "AUD" ? "AU" : "") + "$ #,##0");
		}

		/// <summary>
		/// Returns the first item whose transaction reference equals itemKey. On a miss it returns
		/// a new empty cPaymentRecon that is not added to the list, so callers never get null.
		/// </summary>
		public cPaymentRecon this[string itemKey]
		{
			get
			{
				for (int i=0;i<this.Count;i++)
				{
					if (((cPaymentRecon) this[i]).TransactionReference.ToString() == itemKey)
						return (cPaymentRecon) this[i];
				}

				return new cPaymentRecon();
			}
		}

		/// <summary>
		/// Editing is reported as allowed here, unlike the airtime list, while adding and removing
		/// through binding are not.
		/// </summary>
		bool IBindingList.AllowEdit
        {
            get { return true; }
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
			cPaymentRecon cItem = new cPaymentRecon();

			Add(cItem);

			return cItem;
		}

		/// <summary>
		/// The sort and index members all throw NotSupportedException, in line with SupportsSorting
		/// and SupportsSearching reporting false.
		/// </summary>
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

		#region IRelationList Members

		/// <summary>
		/// Reports zero relations, so each row is a master row with no detail: relation names are
		/// empty, detail lists are null and every master row counts as empty.
		/// </summary>
		string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
		{
			return "";
		}

		int DevExpress.Data.IRelationList.RelationCount
		{
			get { return 0; }
		}

		System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
		{
			return null;
		}

		bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
		{
			return true;
		}

		#endregion
	}
}
