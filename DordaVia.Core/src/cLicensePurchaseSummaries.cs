/*
 * Builds a read-only list of licence purchase report rows for a date range. It gets them either by
 * running the rptMonthlyLicensePurchases procedure over a SQL connection or by asking the web
 * service for the same range as XML. The list constructor does all the loading, and each row
 * becomes one cLicensePurchaseSummary with only getters, keeping the raw dates and value alongside
 * display strings. Through the binding interfaces the list offers no add, edit, remove, sort or
 * search, and it reports no master-detail relations to DevExpress grids.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml; 

namespace DordaVia
{
    #region cLicensePurchaseSummary
    /// <summary>
    /// One row of the licence purchase report. Each date and the value are exposed twice: as a raw
    /// "Obj" property for sorting or totals, and as a formatted string for display.
    /// </summary>
    [Serializable]
    public class cLicensePurchaseSummary
    {
        private string _client;
        private string _registration;
        private DateTime _purchased;
        private DateTime _start;
        private DateTime _expiry;
        private string _licenseType;
        private string _currency;
        private double  _value;
        private string _period;
        /// <summary>
        /// Holds the value read from the Reference column or attribute; there is no separate
        /// Transaction column.
        /// </summary>
        private string _transaction;
        private string _paymentReference;
        private string _invoiceNumber;
        private string _notes;
        private string _reportGroup;


        /// <summary>
        /// Takes the payment reference before the transaction, the reverse of the field order, so
        /// callers must pass Payment_Reference and then Reference in that order.
        /// </summary>
        public cLicensePurchaseSummary(string pClient, string pRegistration, DateTime pPurchased, DateTime pStart, DateTime pExpiry, string pLicenseType, string pCurrency, double pValue, string pPeriod, string pPaymentReference, string pTransaction, string pInvoiceNumber, string pNotes, string pReportGroup)
        {
            _client = pClient;
            _registration = pRegistration;
            _purchased = pPurchased;
            _start = pStart;
            _expiry = pExpiry;
            _licenseType = pLicenseType;
            _currency = pCurrency;
            _value = pValue;
            _period = pPeriod;
            _paymentReference = pPaymentReference;
            _transaction = pTransaction;
            _invoiceNumber = pInvoiceNumber;
            _notes = pNotes;
            _reportGroup = pReportGroup;

        }

        public string Client { get { return _client; } }
        public string Registration { get { return _registration; } }
        public DateTime PurchasedObj { get { return _purchased; } }
        /// <summary>
        /// Uses the current culture's short date pattern, so the same purchase can display
        /// differently under different regional settings; sort or compare on PurchasedObj instead.
        /// </summary>
        public string Purchased { get { return _purchased.ToShortDateString(); } }
        public DateTime StartObj { get { return _start; } }
        public string Start { get { return _start.ToShortDateString(); } }
        public DateTime ExpiryObj { get { return _expiry; } }
        public string Expiry { get { return _expiry.ToShortDateString(); } }
        public string LicenseType { get { return _licenseType; } }
        public string Currency { get { return _currency; } }
        /// <summary>
        /// Keeps the full double for totals, while the Value string is rounded to two places:
        /// 1234.567 shows as "$1,234.57" but ValueObj stays 1234.567.
        /// </summary>
        public double ValueObj { get { return _value; } }
        /// <summary>
        /// Always formatted with a plain "$" whatever the currency, for example 1500 shows as
        /// "$1,500.00".
        /// </summary>
        public string Value { get { return _value.ToString("$#,##0.00"); } }
        public string Period { get { return _period; } }
        public string PaymentReference { get { return _paymentReference; } }
        public string Transaction  { get { return _transaction; } }
        public string InvoiceNumber { get { return _invoiceNumber; } }
        public string Notes { get { return _notes; } }
        public string ReportGroup { get { return _reportGroup; } }


    }
    #endregion

    #region cLicensePurchaseSummaries class
    /// <summary>
    /// Read-only report list: no edit, add or remove, and no change notification. AddNew and every
    /// sort or search member throw NotSupportedException.
    /// </summary>
    [Serializable]
    public class cLicensePurchaseSummaries : System.Collections.ArrayList, System.ComponentModel.IBindingList, DevExpress.Data.IRelationList
    {
        /// <summary>
        /// Loads every row at construction time and keeps nothing about the source, so a different
        /// range needs a new instance. Both dates are passed unchanged to the procedure or the
        /// service, so whether the end date is inclusive is decided there.
        /// </summary>
        public cLicensePurchaseSummaries(string pSQLConnection, cReport pReport, DateTime pStartDate, DateTime pEndDate)
        {
            try
            {
                // A non-empty connection string queries the report procedure directly; an empty
                // one uses the web service with the same date range.
                if (pSQLConnection != "")
                {
                    SqlDataAccess vSDA = new SqlDataAccess(pSQLConnection);
                    // The result table is requested under the name Purchase and is read back by
                    // that name on the next step.
                    DataSet vDS = vSDA.ExecuteSpDataSet("Purchase", "rptMonthlyLicensePurchases", new System.Data.SqlClient.SqlParameter("@StartDate", pStartDate), new System.Data.SqlClient.SqlParameter("@EndDate", pEndDate));

                    DataTable vDT = vDS.Tables["Purchase"];

                    // With zero rows nothing is added and the report stays empty.
                    if (vDT.Rows.Count != 0)
                    {
                        for (int i = 0; i < vDT.Rows.Count; i++)
                        {
                            // A DataTable row always casts to DataRow, so the null check never
                            // fires in practice.
                            DataRow vDR = vDT.Rows[i] as DataRow;

                            if (vDR == null)
                                throw new Exception("DATAROW IS NULL");

                            Add(new cLicensePurchaseSummary(vDR["Client"].ToString(), vDR["Registration"].ToString(), cGeneralFunctions.ConvertCultureDateTime(vDR["Purchased_Date"]), cGeneralFunctions.ConvertCultureDateTime(vDR["Start_Date"]), cGeneralFunctions.ConvertCultureDateTime(vDR["Expiry_Date"]), vDR["License_Type"].ToString(), vDR["Currency"].ToString(), Convert.ToDouble(vDR["Value"]), vDR["Period"].ToString(), vDR["Payment_Reference"].ToString(), vDR["Reference"].ToString(), vDR["Invoice_Number"].ToString(), vDR["Notes"].ToString(), vDR["Report_Group"].ToString()));
                        }
                    }
                }
                else
                {
                    // Sends the stored subscription key with the range. The response is either XML
                    // with row elements or a text containing ERROR:.
                    string vDataStream = ApexServices.WS.reportLicensePurchaseSummary(cGeneralFunctions.Subscription.Key, pStartDate, pEndDate);
                    // A null response leaves the report empty without raising an error.
                    if (vDataStream != null)
                    {

                        // An "Unable to find" error triggers one re-logon and one retry; "timeout"
                        // returns an empty report; any other error throws.
                        if (vDataStream.IndexOf("ERROR:") != -1)
                        {
                            if (vDataStream.IndexOf("Unable to find") != -1)
                            {
                                // Logs on again with the stored subscription id, token and phrase
                                // so the retry runs in a fresh session.
                                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                // The retried response is not checked for ERROR: again; an error
                                // text here fails in LoadXml and surfaces through the outer catch.
                                vDataStream = ApexServices.WS.reportLicensePurchaseSummary(cGeneralFunctions.Subscription.Key, pStartDate, pEndDate);
                            }
                            else if (vDataStream.IndexOf("timeout") == -1)
                                throw (new Exception("Error in cLicensePurchaseSummaries constructor - " + vDataStream));
                            else
                                return;
                        }

                        XmlDocument vXml = new XmlDocument();
                        // With no resolver, the parser fetches no DTD or external entity named in
                        // the response.
                        vXml.XmlResolver = null;
                        vXml.LoadXml(vDataStream);

                        // Reads only the direct row children of the root element; rows nested
                        // deeper are ignored.
                        foreach (XmlNode vNode in vXml.DocumentElement.SelectNodes("row"))
                        {
                            // Every attribute must be present, because a missing one makes its
                            // Attributes lookup null and the Value access throws. The three dates
                            // and Value first go through GetDefNodeValue, with the string of a
                            // default DateTime or "0" as the fallback, and then through the
                            // culture-aware converters. As in the SQL branch, the Reference
                            // attribute lands in Transaction.
                            Add(new cLicensePurchaseSummary(vNode.Attributes["Client"].Value, 
                                                            vNode.Attributes["Registration"].Value, 
                                                            cGeneralFunctions.ConvertCultureDateTime(    cGeneralFunctions.GetDefNodeValue(vNode.Attributes["Purchased_Date"].Value, new DateTime().ToString())), 
                                                            cGeneralFunctions.ConvertCultureDateTime(    cGeneralFunctions.GetDefNodeValue(vNode.Attributes["Start_Date"].Value, new DateTime().ToString())),
                                                            cGeneralFunctions.ConvertCultureDateTime(    cGeneralFunctions.GetDefNodeValue(vNode.Attributes["Expiry_Date"].Value, new DateTime().ToString())),
                                                            vNode.Attributes["License_Type"].Value,  
                                                            vNode.Attributes["Currency"].Value, 
                                                            cGeneralFunctions.ConvertCultureDouble(  cGeneralFunctions.GetDefNodeValue(vNode.Attributes["Value"].Value, "0")), 
                                                            vNode.Attributes["Period"].Value, 
                                                            vNode.Attributes["Payment_Reference"].Value, 
                                                            vNode.Attributes["Reference"].Value, 
                                                            vNode.Attributes["Invoice_Number"].Value, 
                                                            vNode.Attributes["Notes"].Value, 
                                                            vNode.Attributes["Report_Group"].Value));
                        }
                    }
                }
            }
            catch (Exception vExc)
            {
                // Rewraps every failure with the date range and whether SQL or the web service was
                // used, keeping the original as the inner exception.
                throw (new Exception("Exception in cLicensePurchaseSummaries constructor between " + pStartDate.ToString() + " and " + pEndDate.ToString() + (pSQLConnection != "" ? " via SQL" : " via web service"), vExc));
            }
        }
        #region IBindingList interface implementations

        /// <summary>
        /// All six capability flags are false, so a bound grid treats the list as fixed and
        /// read-only and does not expect change events.
        /// </summary>
        bool System.ComponentModel.IBindingList.AllowEdit
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.AllowNew
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.AllowRemove
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.SupportsChangeNotification
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.SupportsSearching
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.SupportsSorting
        {
            get { return false; }
        }

        /// <summary>
        /// Backing store for ListChanged. Handlers are kept here even though
        /// SupportsChangeNotification reports false.
        /// </summary>
        event System.ComponentModel.ListChangedEventHandler onListChanged;

        public event System.ComponentModel.ListChangedEventHandler ListChanged
        {
            add { this.onListChanged += value; }
            remove { this.onListChanged -= value; }
        }
        /// <summary>
        /// Throws to match AllowNew being false; a consumer that ignores that flag and calls this
        /// gets NotSupportedException.
        /// </summary>
        object System.ComponentModel.IBindingList.AddNew()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The sort and index members throw instead of returning defaults, so a consumer must check
        /// SupportsSorting, which is false, before touching them.
        /// </summary>
        bool System.ComponentModel.IBindingList.IsSorted
        {
            get { throw new System.NotSupportedException(); }
        }

        System.ComponentModel.ListSortDirection System.ComponentModel.IBindingList.SortDirection
        {
            get { throw new System.NotSupportedException(); }
        }

        System.ComponentModel.PropertyDescriptor System.ComponentModel.IBindingList.SortProperty
        {
            get { throw new System.NotSupportedException(); }
        }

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

        /// <summary>
        /// The four relation members report zero relations, an empty name, no detail list and an
        /// empty master row, so DevExpress grids offer no row expansion.
        /// </summary>
        string DevExpress.Data.IRelationList.GetRelationName(int index,
          int relationIndex)
        {
            return "";
        }

        int DevExpress.Data.IRelationList.RelationCount
        {
            get { return (0); }
        }

        System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index,
          int relationIndex)
        {
            return true;
        }

        #endregion
    }
    #endregion
}
