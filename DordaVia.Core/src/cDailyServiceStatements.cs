/*
 * Builds a read-only list of per-aircraft rows (registration, callsign, type, hardware model, unit
 * id, data source) for a daily service report. The list constructor reads a stored procedure
 * through SqlDataAccess when a connection string is given, and an XML reply from ApexServices
 * otherwise. Either way, each row becomes an immutable cDailyServiceStatement, and any failure is
 * wrapped in one exception. The IBindingList and IRelationList members present the result to
 * DevExpress controls as a flat list that cannot be edited, added to or sorted.
 */
using System;
using System.Xml;
using System.Collections;
using System.Data;
using System.Web.Services.Protocols;
using System.ComponentModel;
using DevExpress.Data;

namespace DordaVia
{
    /// <summary>
    /// One report row. Its values are fixed at construction and exposed through getters only.
    /// </summary>
    [Serializable] 
    public class cDailyServiceStatement
    {
        private string _registration;
        private string _callsign;
        private string _aircraftType;
        private string _hardwareModel;
        private string _imei;
        private string _datasource;
       
        public cDailyServiceStatement(string pRegistration, string pCallsign, string pAircraftType, string pHardwareModel, 
                                        string pImei, string pDatasource)
        {
            _registration = pRegistration;
            _callsign = pCallsign;
            _aircraftType = pAircraftType;
            _hardwareModel = pHardwareModel;
            _imei = pImei;
            _datasource = pDatasource;
        }

        public string Registration
        {
            get
            {
                return _registration;
            }
        }

        public string Callsign
        {
            get
            {
                return _callsign;
            }
        }

        public string AircraftType
        {
            get
            {
                return _aircraftType;
            }
        }

        public string HardwareModel
        {
            get
            {
                return _hardwareModel;
            }
        }

        /// <summary>
        /// Holds the value taken from the Unit_ID column or attribute.
        /// </summary>
        public string IMEI
        {
            get
            {
                return _imei;
            }
        }

        /// <summary>
        /// Holds the value taken from Data_Source.
        /// </summary>
        public string DatasourceChannel
        {
            get
            {
                return _datasource;
            }
        }
    }

    /// <summary>
    /// Untyped ArrayList of cDailyServiceStatement items, filled once in the constructor.
    /// </summary>
    [Serializable] 
    public class cDailyServiceStatements: ArrayList, IBindingList, IRelationList
    {
		private ListChangedEventHandler onListChanged;

		#region Constructor
		
        /// <summary>
        /// An empty pSQLConnection selects the web service; any other value is used as a connection
        /// string.
        /// </summary>
        public cDailyServiceStatements(string pSQLConnection, cReport pReport, 
                                        DateTime pStartDate, DateTime pEndDate)
		{
            try
            {
                if (pSQLConnection != "") 
                {
                    // Got a connection string therefore fetch open DB
                    SqlDataAccess da = new SqlDataAccess(pSQLConnection);
                    // Only the subscription id and pEndDate reach the stored procedure. pStartDate
                    // is used only on the web-service path and in the error text.
                    DataSet ds = da.ExecuteSpDataSet("Aircraft", "rptDailyServiceSummary", 
                                                new System.Data.SqlClient.SqlParameter("@SubscriptionID", pReport.SubscriptionId),
                                                new System.Data.SqlClient.SqlParameter("@Date", pEndDate));

                    // Reads the table named Aircraft from the returned set. If the set has no
                    // table of that name, the indexer gives null and dt.Rows throws, which the
                    // catch wraps.
                    DataTable dt = ds.Tables["Aircraft"];

                    if (dt.Rows.Count != 0)
                    {
                        for (int i=0; i<dt.Rows.Count; i++)
                        {
                            DataRow dr = dt.Rows[i];
                            
                            if (dr == null)
                            {
                                throw new Exception("DATAROW IS NULL");
                            }
                            else
                            {
                                // Each column value goes through ToString, so a database null
                                // becomes an empty string. A missing column throws
                                // ArgumentException.
                                Add (new cDailyServiceStatement (dr["Registration"].ToString(),
                                                          dr["Callsign"].ToString(),
                                                          dr["Aircraft_Type"].ToString(),
                                                          dr["Hardware_Model"].ToString(),
                                                          dr["Unit_ID"].ToString(),
                                                          dr["Data_Source"].ToString()));
                            }    
                        }
                    }
                } 
                else 
                {
                    // If local db not active then fetch via web service
                    string result = ApexServices.WS.reportDailyServiceStatement(cGeneralFunctions.Subscription.Key,
                                                                                pReport.SubscriptionId, pStartDate, pEndDate);
                    // A null reply leaves the list empty without error.
                    if (result != null)
                    {
                        // Test for an error occurring
                        if (result.IndexOf("ERROR:") !=  -1)
                        {
                            // An Unable to find reply triggers a fresh log-on and one more fetch.
                            // A timeout returns with the list empty and no exception. Any other
                            // error throws, and the catch wraps it again.
                            if (result.IndexOf("Unable to find") ==  -1)
                            {
                                if (result.IndexOf("timeout") ==  -1)
                                {
                                    throw new Exception ("Error in cDailyServiceStatements constructor - " + result);
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,
                                                                    cGeneralFunctions.Subscription.Key.Token,
                                                                    cGeneralFunctions.Subscription.Phrase, false);
                                // The second reply is parsed without repeating the error checks.
                                result = ApexServices.WS.reportDailyServiceStatement(cGeneralFunctions.Subscription.Key,
                                                                                        pReport.SubscriptionId, pStartDate, pEndDate);
                            }
                        }

                        // Convert to XML
                        XmlDocument myDoc = new XmlDocument();
                        XmlNodeList myNodeList;
                        XmlNode myNode;

                        myDoc.LoadXml(result);

                        // Get the root element and see if we have a result
                        myNodeList = myDoc.DocumentElement.SelectNodes("row");
                        // Each row must carry all six attributes, or the .Value access throws and
                        // the catch wraps the failure.
                        foreach (XmlNode myNode_loopVariable in myNodeList)
                        {
                            myNode = myNode_loopVariable;
                            Add (new cDailyServiceStatement (myNode.Attributes["Registration"].Value, myNode.Attributes["Callsign"].Value,
                                                      myNode.Attributes["Aircraft_Type"].Value, myNode.Attributes["Hardware_Model"].Value,
                                                      myNode.Attributes["Unit_ID"].Value, myNode.Attributes["Data_Source"].Value));
                        }
                    }
                }

                return;
            }  
            catch (Exception ex)
            {
                // Every failure is wrapped once more with the client, date range and data
                // source. Even the explicit errors thrown above arrive here as the inner
                // exception.
                throw new Exception ("Exception in cDailyServiceStatements constructor for client " + pReport.Client +
                            " between " + pStartDate + " and " + pEndDate + " Source=" + (pSQLConnection != "" ? "database" : "web service"), ex);
            }
		}
#endregion

		#region Interface Implementation
		
        // IBindingList support for DEV express binding
        bool System.ComponentModel.IBindingList.AllowEdit { get { return false; } }
		/// <summary>
		/// With AllowEdit, AllowNew and AllowRemove all false, bound controls offer no editing.
		/// SupportsChangeNotification is false because the list never changes after construction.
		/// </summary>
		bool System.ComponentModel.IBindingList.AllowNew { get { return false; } }
		bool System.ComponentModel.IBindingList.AllowRemove { get { return false; } }
		bool System.ComponentModel.IBindingList.SupportsChangeNotification { get { return false; } }
		bool System.ComponentModel.IBindingList.SupportsSearching { get { return false; } }
		bool System.ComponentModel.IBindingList.SupportsSorting { get { return false; } }
		
		/// <summary>
		/// Handlers are stored, but nothing in this class invokes them.
		/// </summary>
		public event System.ComponentModel.ListChangedEventHandler ListChanged
		{
			add{onListChanged += value;}
			remove{onListChanged -= value;}
		}
		
		object System.ComponentModel.IBindingList.AddNew()
		{
			// Matches AllowNew being false: the list cannot create rows.
			throw new NotSupportedException();
		}
		bool System.ComponentModel.IBindingList.IsSorted{ get{ throw new NotSupportedException();} }
		ListSortDirection System.ComponentModel.IBindingList.SortDirection{ get{ throw new NotSupportedException();} }
		PropertyDescriptor System.ComponentModel.IBindingList.SortProperty{ get{ throw new NotSupportedException();} }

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

        #region IRelationList

        /// <summary>
        /// Together with RelationCount 0 below, this reports no detail relations, so DevExpress
        /// grids show no child level for these rows.
        /// </summary>
        string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        int IRelationList.RelationCount { get { return 0; } }

        IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        /// <summary>
        /// Reporting every master row as empty keeps grids from offering to expand one.
        /// </summary>
        bool IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }
        #endregion
     #endregion
    }

}
