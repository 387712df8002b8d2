/*
 * Loads the inactive-aircraft report into a list of cInactiveAircraft items. All loading happens
 * in the constructor, which reads from one of two sources. A non-empty connection string runs the
 * stored procedure rptInactiveAircraft. An empty one calls the web service WS and parses its XML
 * reply. Both paths fill the same eight values per aircraft. The list offers only read-only data
 * binding and declares no master-detail relations.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.ComponentModel;
using DevExpress.Data;

using static DordaVia.ApexServices;
using System.Xml;

namespace DordaVia {
	/// <summary>
	/// Typed Business Object List
	/// </summary>
	[Serializable()]
	public class cInactiveAircrafts : System.Collections.ArrayList, System.ComponentModel.IBindingList, IRelationList {
		#region Fields
		/// <summary>
		/// Report given to the constructor; its fields supply every query filter.
		/// </summary>
		private cReport _parent;
		#endregion

		#region Constructor
		public cInactiveAircrafts(string pSQLConnection, cReport pReport){
			try{
				_parent = pReport;
				SqlDataAccess da;
				DataSet ds;
				DataTable dt;
				int intRow;
				DataRow dr;

				// Any connection string other than "" takes the database path; an empty string
				// takes the web service path.
				if (pSQLConnection != ""){
					#region SQL
					da = new SqlDataAccess(pSQLConnection);
					// A zero or negative UserId or ClientId, or an empty ClientGroup, is sent as
					// SQL NULL rather than as a value. For example, UserId 0 passes DBNull.
					// NumberOfDays is always sent as given. The result table is named "Aircraft"
					// so it can be found below.
					ds = da.ExecuteSpDataSet("Aircraft","rptInactiveAircraft",
						new SqlParameter("@SubscriptionID", pReport.UserId <= 0 ? (object) System.DBNull.Value : (object)pReport.UserId),
						new SqlParameter("@ClientID", pReport.ClientId <= 0 ? (object) System.DBNull.Value : (object)pReport.ClientId),
						new SqlParameter("@ClientGroup", pReport.ClientGroup == "" ? (object) DBNull.Value:pReport.ClientGroup ),
						new SqlParameter("@NumberOfDays", (object)pReport.NumberOfDays )
						);	
		
					dt = ds.Tables["Aircraft"];
					if(dt.Rows.Count > 0)
					{
						for (intRow=0; intRow<dt.Rows.Count; intRow++)
						{
							dr = dt.Rows[intRow];
					
							// Null text columns become "", except Registration, which is converted
							// directly. LastReport and DaysSince go through converters with no
							// null check here.
							this.Add(new cInactiveAircraft(dr["Registration"].ToString()
								,dr["Client"] == DBNull.Value ? "" : dr["Client"].ToString()
								,dr["Client_Group"] == DBNull.Value ? "" : dr["Client_Group"].ToString()
								,dr["CallSign"] == DBNull.Value ? "" : dr["CallSign"].ToString()
								,dr["Operator"] == DBNull.Value ? "" : dr["Operator"].ToString()
								,dr["Aircraft_Type"] == DBNull.Value ? "" : dr["Aircraft_Type"].ToString()
								,cGeneralFunctions.ConvertCultureDateTime(dr["LastReport"])
								,Convert.ToInt32(dr["DaysSince"])
								));
						}
					}
					#endregion
				}else{
					#region WebService
                    string xmlResults = WS.reportInactiveAircraft(cGeneralFunctions.Subscription.Key, pReport.ClientId, pReport.ClientGroup, pReport.UserId, pReport.NumberOfDays);
                    if (xmlResults != null)
                    {
                        // An "Unable to find" error triggers a fresh log-on followed by one repeat
                        // of the report call. A "timeout" error returns at once, leaving the list
                        // empty without raising an error. Any other error text is thrown and then
                        // wrapped by the catch below.
                        if (xmlResults.IndexOf("ERROR:") != -1)
                        {
                            if (xmlResults.IndexOf("Unable to find") != -1)
                            {
                                WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                xmlResults = WS.reportInactiveAircraft(cGeneralFunctions.Subscription.Key, pReport.ClientId, pReport.ClientGroup, pReport.UserId, pReport.NumberOfDays);

                            }
                            else if (xmlResults.IndexOf("timeout") == -1)
                                throw new Exception("Error in cInactiveAircrafts constructor - " + xmlResults);
                            else
                                return;
                        }
                        XmlDocument xReader = new XmlDocument();
                        xReader.LoadXml(xmlResults);
                        // Each "row" element under the root is one aircraft, with its values held
                        // as attributes.
                        XmlNodeList xNodes = xReader.DocumentElement.SelectNodes("row");

                        foreach (XmlNode xNode in xNodes)
                        {
                            // A missing LastReport falls back to the string of a default DateTime,
                            // and a missing DaysSince falls back to "0". Both fallbacks come
                            // through GetDefValue. The six text attributes are read directly.
                            this.Add(new cInactiveAircraft(
                                xNode.Attributes["Registration"].Value, xNode.Attributes["Client"].Value, xNode.Attributes["Client_Group"].Value, xNode.Attributes["CallSign"].Value,
                                xNode.Attributes["Operator"].Value, xNode.Attributes["Aircraft_Type"].Value, cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(xNode.Attributes["LastReport"], new DateTime().ToString())),
                                Convert.ToInt32(cGeneralFunctions.GetDefValue(xNode.Attributes["DaysSince"],"0"))));
                        }
                    }
					#endregion
				}
			}
			catch(Exception _ex)
			{
				// Every failure is rethrown with the subscription id and day count in its message.
				// The original exception is kept as the inner exception.
				throw new Exception("Exception in cInactiveAircrafts constructor for subscription " +  pReport.SubscriptionId + " older than " +  pReport.NumberOfDays + " days." , _ex);
			}
		}
		#endregion

		#region IBindingList Members
		/// <summary>
		/// Binders see a fixed list with no editing, adding, removing, change events, searching or
		/// sorting. Sort and index members throw NotSupportedException.
		/// </summary>
		bool IBindingList.AllowEdit				{ get { return false;}}
		bool IBindingList.AllowNew				{ get { return false;}}
		bool IBindingList.AllowRemove			{ get { return false;}}
		public event ListChangedEventHandler ListChanged;
		bool IBindingList.IsSorted				{ get{ throw new NotSupportedException();}}
		bool IBindingList.SupportsChangeNotification	{ get { return false;}}
		bool IBindingList.SupportsSearching		{ get{ return false;}}
		bool IBindingList.SupportsSorting		{ get{ return false;}}
		PropertyDescriptor IBindingList.SortProperty {
			get{ throw new System.NotSupportedException();}
		}
		ListSortDirection IBindingList.SortDirection {
			get{ throw new System.NotSupportedException();}
		}
		object IBindingList.AddNew(){ throw new System.NotSupportedException();}
		void IBindingList.AddIndex(PropertyDescriptor property){ throw new System.NotSupportedException(); }
		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new System.NotSupportedException(); }
		int IBindingList.Find(PropertyDescriptor property, object key){ throw new System.NotSupportedException(); }
		void IBindingList.RemoveIndex(PropertyDescriptor property){ throw new System.NotSupportedException(); }
		void IBindingList.RemoveSort(){ throw new System.NotSupportedException(); }
		#endregion
		
		#region IRelationList Members
		/// <summary>
		/// Zero relations means grids show no detail level under any row.
		/// </summary>
		string IRelationList.GetRelationName(int index, int relationIndex) { return ""; }
		int IRelationList.RelationCount { get { return 0; } }
		System.Collections.IList IRelationList.GetDetailList(int index, int relationIndex) { return null; }
		bool IRelationList.IsMasterRowEmpty(int index, int relationIndex) { return true; }
		#endregion
	}
}
