/*
 * Loads license prices from one of two sources, a web service returning XML or a SQL stored
 * procedure, and holds them as a list that grids can bind to. An empty connection string selects
 * the web service; any other string is used to open the database. Each source row becomes one
 * read-only cAircraftLicensePrice with id, period, type, currency, description, price and a start
 * and end date. The collection extends ArrayList and implements IBindingList and the DevExpress
 * relation list, reporting no sorting, searching, removal or detail relations. Lookups scan the
 * list in order and return the first match.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;

namespace DordaVia {

#region cAircraftLicensePrice class

    /// <summary>
    /// One price row; there are no setters, so values are fixed once the eight-argument constructor
    /// has run.
    /// </summary>
    [Serializable]
	public class cAircraftLicensePrice
	{
        private int _id;
        private string _period;
        private eLicenseType _type;
        private string _currency;
        private string _description;
        private float _price;
        private DateTime _startDate;
        /// <summary>
        /// Holds default(DateTime), which is DateTime.MinValue, when the source row has no end
        /// date, so that value stands for a missing end date on both load paths.
        /// </summary>
        private DateTime _endDate;

        /// <summary>
        /// Used by AddNew; strings stay null, the price stays zero and both dates stay
        /// DateTime.MinValue.
        /// </summary>
        public cAircraftLicensePrice()
        {
        }

        public cAircraftLicensePrice(int pId, string pPeriod, eLicenseType pType, string pCurrency, string pDescription, float pPrice, DateTime pStartDate, DateTime pEndDate)
        {
            _id = pId;
            _period = pPeriod;
            _type = pType;
            _currency = pCurrency;
            _description = pDescription;
            _price = pPrice;
            _startDate = pStartDate;
            _endDate = pEndDate;
        }

        public int Id { get { return _id; } }
        public string Period { get { return _period; } }
        public eLicenseType LicenseType { get { return _type; } }
        public string Currency { get { return _currency; } }
        public string Description { get { return _description; } }
        public float PriceValue { get { return _price; } }
        /// <summary>
        /// The custom format string adds the literal "AU" only for AUD, so 1234.5 formats as "AU$
        /// 1,234.50" in AUD and "$ 1,234.50" for any other currency. The group and decimal
        /// separators follow the current culture.
        /// </summary>
        public string Price { get { return _price.ToString((_currency == "AUD" ? "AU" : "") + "$ #,##0.00"); } }
        public DateTime StartDate { get { return _startDate; } }
        public DateTime EndDate { get { return _endDate; } }
    }

    #endregion
    #region cAircraftLicensePrices class

    /// <summary>
    /// The list holds cAircraftLicensePrice objects in plain ArrayList slots, so each indexer casts
    /// on every read.
    /// </summary>
    [Serializable]
	public class cAircraftLicensePrices : ArrayList, IBindingList, DevExpress.Data.IRelationList
	{
        #region Constructors

        /// <summary>
        /// Any exception from either branch reaches the catch at the end and is rethrown there. A
        /// null argument is not equal to "" and so goes to the SQL branch.
        /// </summary>
        public cAircraftLicensePrices(string pSQLConnection)
        {
            try 
            {
                String vLicenses;
                XmlDocument vXml;
                SqlDataAccess vSDA;
                DataSet vDS;
                DataTable vDT;
                DataRow vDR;
                int i;

                if (pSQLConnection == "")
                {
                    vLicenses = ApexServices.WS.fetchLicensePrices(cGeneralFunctions.Subscription.Key);
                    // A null reply skips loading, leaving the list empty without error.
                    if (vLicenses != null)
                    {
                        // "Unable to find" causes one re-logon with the subscription credentials
                        // and a second fetch, and that second reply is parsed without another
                        // error check. A reply containing "timeout" returns with an empty list.
                        // Any other error text is thrown and then wrapped by the catch.
                        if (vLicenses.IndexOf("ERROR:") != -1) 
                        {
                            if (vLicenses.IndexOf("Unable to find") != -1)
                            {
                                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                vLicenses = ApexServices.WS.fetchLicensePrices(cGeneralFunctions.Subscription.Key);
                            }
                            else if (vLicenses.IndexOf("timeout") == -1)
                                throw (new Exception("Error in cAircraftLicensePrices constructor - " + vLicenses));
                            else
                                return;
                        }
                    
                        vXml = new XmlDocument();
                        // With no resolver, external DTDs and entities in the reply are not
                        // fetched while it is parsed.
                        vXml.XmlResolver = null;
                        vXml.LoadXml(vLicenses);

                        // Each "row" element becomes one price; a missing attribute other than
                        // End_Date gives a null reference and the whole load fails through the outer catch.
                        foreach (XmlNode vNode in vXml.DocumentElement.SelectNodes("row"))
                        {
                            Add(new cAircraftLicensePrice(Convert.ToInt32(vNode.Attributes["License_ID"].Value),
                                                            vNode.Attributes["License_Period"].Value,
                                                            (eLicenseType)Convert.ToInt32(vNode.Attributes["License_Type"].Value),
                                                            vNode.Attributes["Currency"].Value,
                                                            vNode.Attributes["Description"].Value,
                                                            cGeneralFunctions.ConvertCultureSingle(vNode.Attributes["Price"].Value),
                                                            cGeneralFunctions.ConvertCultureDateTime(vNode.Attributes["Start_Date"].Value),
                                                            (vNode.Attributes["End_Date"] != null ? cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefNodeValue(vNode.Attributes["End_Date"].Value, new DateTime().ToString())) : new DateTime())));
                        }
                    }
                }
                else
                {
                    vSDA = new SqlDataAccess(pSQLConnection);
                    // The procedure gets a null currency and the current UTC time, and its result
                    // set is loaded into a table named "Licenses", which the next line reads by
                    // name.
                    vDS = vSDA.ExecuteSpDataSet("Licenses", "pLicensePrice", new SqlParameter("@Currency", System.DBNull.Value),new SqlParameter("@Date", System.DateTime.UtcNow));

                    vDT = vDS.Tables["Licenses"];

                    // Zero rows leaves the list empty; the loop below would also do nothing in
                    // that case.
                    if (vDT.Rows.Count != 0)
                    {
                        for (i = 0; i < vDT.Rows.Count; i++)
                        {
                            vDR = vDT.Rows[i];
                        Add( new cAircraftLicensePrice(Convert.ToInt32(vDR["License_ID"]), 
                            vDR["License_Period"].ToString(),
                            (eLicenseType)Convert.ToInt32(vDR["License_Type"]), 
                            vDR["Currency"].ToString(), 
                            vDR["Description"].ToString(), 
                            cGeneralFunctions.ConvertCultureSingle(vDR["Price"]), 
                            cGeneralFunctions.ConvertCultureDateTime(vDR["Start_Date"]),
                            (vDR["End_Date"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(vDR["End_Date"]) : new DateTime() )));
                        }
                    }
                }
            }
            catch (Exception vExc)
            {
                // Every failure, including service errors, is rewrapped with whether SQL or the web
                // service was used, and the original is kept as the inner exception.
                throw (new Exception("Failure in cAircraftLicensePrices" + (pSQLConnection != "" ? " via SQL" : " via web service"), vExc));
            }
        }

        #endregion

        #region IBindingList interface implementations

        /// <summary>
        /// Matches all three keys with case-sensitive string equality and returns the first hit in
        /// list order, or null when nothing matches.
        /// </summary>
        public cAircraftLicensePrice this[string pCurrency, string pPeriod, eLicenseType pType]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                    if (((cAircraftLicensePrice)this[i]).Currency == pCurrency && ((cAircraftLicensePrice)this[i]).Period == pPeriod && ((cAircraftLicensePrice)this[i]).LicenseType == pType)
                        return (cAircraftLicensePrice)this[i];

                return null;  
            }
        }

        /// <summary>
        /// Compares the id's decimal text, so "42" finds id 42 but "042" or " 42" finds nothing.
        /// Returns null when there is no match.
        /// </summary>
        public cAircraftLicensePrice this[string itemKey]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                    if (((cAircraftLicensePrice)this[i]).Id.ToString() == itemKey)
                        return (cAircraftLicensePrice)this[i];

                return null;
            }
        }

        bool System.ComponentModel.IBindingList.AllowEdit
        {
            get { return true; }
        }

        /// <summary>
        /// Grids may add rows through AddNew below, but AllowRemove is false, so they offer no
        /// delete.
        /// </summary>
        bool System.ComponentModel.IBindingList.AllowNew
        {
            get { return true; }
        }

        bool System.ComponentModel.IBindingList.AllowRemove
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.SupportsChangeNotification
        {
            get { return true; }
        }

        bool System.ComponentModel.IBindingList.SupportsSearching
        {
            get { return false; }
        }

        bool System.ComponentModel.IBindingList.SupportsSorting
        {
            get { return false; }
        }

        event ListChangedEventHandler onListChanged;

        public event System.ComponentModel.ListChangedEventHandler ListChanged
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
        /// Appends a blank price, with id 0 and null currency, whose Price text is therefore "$
        /// 0.00", and returns it for the grid to edit.
        /// </summary>
        object System.ComponentModel.IBindingList.AddNew()
        {
            cAircraftLicensePrice vNewAircraftLicensePrice = new cAircraftLicensePrice();
            this.Add(vNewAircraftLicensePrice);
            return vNewAircraftLicensePrice;
        }

        /// <summary>
        /// These sort and index members always throw; because SupportsSorting is false, callers
        /// must check that flag before using them.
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

        string DevExpress.Data.IRelationList.GetRelationName(int index,
          int relationIndex)
        {
            return "";
        }

        /// <summary>
        /// Zero relations means no detail views are offered. The other relation members return an
        /// empty name, a null list and "empty" for any index.
        /// </summary>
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
