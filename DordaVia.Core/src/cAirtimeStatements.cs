/*
 * Builds a read-only list of airtime statement entries for one client and date range. The entries
 * come either from a SQL stored procedure or, when the connection string is empty, from an XML
 * reply of a web service. All loading happens in the constructor, and any failure there is
 * rethrown wrapped with the client and dates. The list implements the binding and relation-list
 * interfaces so a grid can show it, but it offers no adding, editing, removal, sorting, searching,
 * change notification or detail relations.
 */
using System;
using System.Data.SqlClient;
using System.Xml;
using System.ComponentModel;
using static DordaVia.ApexServices;

namespace DordaVia
{
   [Serializable]
   public class cAirtimeStatements : System.Collections.ArrayList, System.ComponentModel.IBindingList, DevExpress.Data.IRelationList
	{
      #region Binding
      public event ListChangedEventHandler ListChanged;
      /// <summary>
      /// AllowNew is false, so a binding source should not call this; if it does, it throws.
      /// </summary>
      object System.ComponentModel.IBindingList.AddNew()
      {
         throw new NotSupportedException();
      }
      bool System.ComponentModel.IBindingList.AllowNew { get { return false; } }
      bool System.ComponentModel.IBindingList.AllowEdit { get { return false; } }
      bool System.ComponentModel.IBindingList.AllowRemove { get { return false; } }

      /// <summary>
      /// SupportsSorting is false, so these sort members throw; callers must check that flag before
      /// reading them.
      /// </summary>
      bool System.ComponentModel.IBindingList.IsSorted
      {
         get { throw new NotSupportedException(); }
      }
      System.ComponentModel.ListSortDirection System.ComponentModel.IBindingList.SortDirection
      {
         get { throw new NotSupportedException(); }
      }
      System.ComponentModel.PropertyDescriptor System.ComponentModel.IBindingList.SortProperty
      {
         get { throw new NotSupportedException(); }
      }
      void System.ComponentModel.IBindingList.AddIndex(System.ComponentModel.PropertyDescriptor property)
      {
         throw new NotSupportedException();
      }
      void System.ComponentModel.IBindingList.ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction)
      {
         throw new NotSupportedException();
      }
      int System.ComponentModel.IBindingList.Find(System.ComponentModel.PropertyDescriptor property, object key)
      {
         throw new NotSupportedException();
      }
      void System.ComponentModel.IBindingList.RemoveIndex(System.ComponentModel.PropertyDescriptor property)
      {
         throw new NotSupportedException();
      }
      void System.ComponentModel.IBindingList.RemoveSort()
      {
         throw new NotSupportedException();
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

      #endregion Binding

      #region DevExpress.Data.IRelationList
      /// <summary>
      /// RelationCount is 0, so a master-detail grid finds no detail lists and shows every row as a
      /// leaf.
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

      #endregion DevExpress.Data.IRelationList
		
		#region Constructors

		/// <summary>
		/// Load a statement collection from the database
		/// </summary>
		public cAirtimeStatements(string pSQLConnection, cReport pReport,DateTime pStartDate,DateTime pEndDate)
		{
			try
			{
				// The connection string chooses the source: any non-empty string queries the
				// database, and the empty string goes through the web service.
				if (pSQLConnection != "")
				{
					SqlDataAccess lAccess	= new SqlDataAccess(pSQLConnection);
					// The stored procedure's result set must be read under the table name
					// "Airtime"; if that table is absent, the next line throws and the catch wraps
					// the error.
					System.Data.DataSet lDataSet = lAccess.ExecuteSpDataSet("Airtime",
																										   "rptAirtime_Statement",
                                                                           new SqlParameter("@ClientID",pReport.ClientId),
                                                                           new SqlParameter("@StartDate",pStartDate),
																										   new SqlParameter("@EndDate",pEndDate));
					System.Data.DataTable lDataTable= lDataSet.Tables["Airtime"];
               if (lDataTable.Rows.Count > 0)
						for (int i = 0; i < lDataTable.Rows.Count; i++)					
						{
							System.Data.DataRow lRow = lDataTable.Rows[i];
							if(lRow == null)
								throw new Exception("DATAROW IS NULL");
                     // Airtime_Type_ID is cast to eAirtimeChannel, and Debit and Credit are read
                     // as whole numbers; a null or non-numeric value in these columns fails the
                     // conversion.
                     Add(new cAirtimeStatement((eAirtimeChannel)Convert.ToInt32(lRow["Airtime_Type_ID"]), 
                        cGeneralFunctions.ConvertCultureDateTime(lRow["Date"]), 
                           lRow["Item"].ToString(),
                           Convert.ToInt32(lRow["Debit"]), Convert.ToInt32(lRow["Credit"])));
						}
				}
				else
				{
               // The reply is either XML rows or text containing "ERROR:", and it is checked for
               // that marker before it is parsed.
               string lErrorLog = WS.reportAirtimeStatement(cGeneralFunctions.Subscription.Key, pReport.ClientId, pStartDate, pEndDate);
               if (lErrorLog != null)
               {
                  if (lErrorLog.IndexOf("ERROR:") != -1)
                  {
                     // An "Unable to find" error logs the subscription on again and requests the
                     // statement once more; this second reply is parsed as XML without another
                     // error check.
                     if (lErrorLog.IndexOf("Unable to find") != -1)
                     { // Retry logging on if subscription node is not logged on
                        WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,
                           cGeneralFunctions.Subscription.Key.Token,
                           cGeneralFunctions.Subscription.Phrase, false);
                        lErrorLog = WS.reportAirtimeStatement(cGeneralFunctions.Subscription.Key, pReport.ClientId, pStartDate, pEndDate);
                     }
                     else
                        if (lErrorLog.IndexOf("timeout") != -1)
                           return;
                        else
                           throw new Exception("Error in cAirtimeSummaries constructor - " + lErrorLog);
                  }
                  System.Xml.XmlDocument lClientRecords = new System.Xml.XmlDocument();
                  lClientRecords.LoadXml(lErrorLog);
                  // Only "row" elements directly under the root element become entries.
                  XmlNodeList lRecords = lClientRecords.DocumentElement.SelectNodes("row");
                  foreach (XmlNode lNode in lRecords)
                  {
                     // Each attribute goes through GetDefNodeValue with a fallback: "4" for the
                     // type, a default DateTime string for the date and "0" for Debit and Credit;
                     // Item has none. A missing attribute fails on .Value before that call.
                     eAirtimeChannel lType = (eAirtimeChannel)Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(
                           lNode.Attributes["Airtime_Type_ID"].Value, "4"));
                     Add(new cAirtimeStatement(lType,
                        cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefNodeValue(
                           lNode.Attributes["Date"].Value, new System.DateTime().ToString())),
                           lNode.Attributes["Item"].Value,
                           Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(
                           lNode.Attributes["Debit"].Value, "0")),
                           Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(
                           lNode.Attributes["Credit"].Value, "0"))));
                  }
               }
            }
			}
			catch (Exception e)
			{
				// Every failure above, including the explicit ones, arrives here as the inner
				// exception, so callers see one message that names the client and both dates.
				throw new Exception("Exception in cAirtimeStatements constructor for client " + pReport.Client + " between " + pStartDate.ToString() + " and "  + pEndDate.ToString(), e);
			}
		}
		#endregion
	}
}
