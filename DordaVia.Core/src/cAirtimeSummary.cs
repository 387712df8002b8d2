/*
 * Holds airtime figures per aircraft and channel, and loads them into a read-only bindable list
 * for one client and date range. The list constructor takes rows either from the
 * rptClientAirtimeSummary stored procedure, when a SQL connection string is given, or from the XML
 * reply of the reportAirtimeSummary web method. Both paths map the same column names into
 * cAirtimeSummary objects. Each summary is fixed once built and exposes the sums of its four
 * amounts and its four counts. The list implements IBindingList and IRelationList so grids can
 * bind to it, but it refuses editing, sorting and detail relations.
 */
using System;
using System.Xml;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using DevExpress.Data;

namespace DordaVia
{
	/// <summary>
	/// Airtime usage of one aircraft on one channel.
	/// </summary>
	[Serializable]
	public class cAirtimeSummary
	{
		/// <summary>
		/// Channel enum; AirtimeChannel turns it into display text through cGeneralFunctions.
		/// </summary>
		private eAirtimeChannel _airtimeChannel;
		private string _registration;
		private string _clientGroup;
		/// <summary>
		/// The first four ints are amounts and the last four are their matching counts; Total sums
		/// the first group and TotalCount the second.
		/// </summary>
		private int _positions;
		private int _msgIn;
		private int _msgOut;
		private int _smsOut;
		private int _positionsCount;
		private int _msgInCount;
		private int _msgOutCount;
		private int _smsOutCount;
		private DateTime _firstReport;
		private DateTime _lastReport;

		public cAirtimeSummary( eAirtimeChannel pAirtimeChannel,
			string pRegistration,
			string pClientGroup,
			DateTime pFirstReport,
			DateTime pLastReport,
			int pPositions,
			int pMsgIn,
			int pMsgOut,
			int pSMSOut,
			int pPositionsCount,
			int pMsgInCount,
			int pMsgOutCount,
			int pSMSOutCount )
		{
			_airtimeChannel = pAirtimeChannel;
			_registration = pRegistration;
			_clientGroup = pClientGroup;
			_firstReport = pFirstReport;
			_lastReport = pLastReport;
			_positions = pPositions;
			_msgIn = pMsgIn;
			_msgOut = pMsgOut;
			_smsOut = pSMSOut;
			_positionsCount = pPositionsCount;
			_msgInCount = pMsgInCount;
			_msgOutCount = pMsgOutCount;
			_smsOutCount = pSMSOutCount;
		}

		public string AirtimeChannel
		{
			get { return cGeneralFunctions.AirtimeChannelPublic( AirtimeChannelObj ); }
		}

		public eAirtimeChannel AirtimeChannelObj
		{
			get { return _airtimeChannel; }
		}

		public string Registration
		{
			get { return _registration; }
		}

		public string ClientGroup
		{
			get { return _clientGroup; }
		}

		public DateTime FirstReport
		{
			get { return _firstReport; }
		}

		public DateTime LastReport
		{
			get { return _lastReport; }
		}

		public int Positions
		{
			get { return _positions; }
		}

		public int MsgIn
		{
			get { return _msgIn; }
		}

		public int MsgOut
		{
			get { return _msgOut; }
		}

		public int SMSOut
		{
			get { return _smsOut; }
		}

		public int PositionsCount
		{
			get { return _positionsCount; }
		}

		public int MsgInCount
		{
			get { return _msgInCount; }
		}

		public int MsgOutCount
		{
			get { return _msgOutCount; }
		}

		public int SMSOutCount
		{
			get { return _smsOutCount; }
		}

		public int Total
		{
			// Example: Positions 10, MsgIn 3, MsgOut 2 and SMSOut 1 give a Total of 16; this is
			// plain int addition with no overflow check.
			get { return _positions + _msgIn + _msgOut + _smsOut; }
		}

		public int TotalCount
		{
			get { return _positionsCount + _msgInCount + _msgOutCount + _smsOutCount; }
		}
	}

	/// <summary>
	/// Read-only list of airtime summaries for a client and period.
	/// </summary>
	[Serializable]
	public class cAirtimeSummaries : ArrayList, IBindingList, IList, System.Collections.ICollection, System.Collections.IEnumerable, IRelationList
	{
		/// <summary>
		/// Holds the handlers added through the ListChanged event.
		/// </summary>
		private ListChangedEventHandler onListChanged;

		public cAirtimeSummaries( string pSQLConnection, cReport pReport, DateTime pStartDate, DateTime pEndDate )
		{
			try
			{
				// An empty connection string selects the web-service path below instead of SQL.
				if( pSQLConnection != "" )
				{
					SqlDataAccess oSqlDataAccess = new SqlDataAccess( pSQLConnection );
					SqlParameter[] parameters = new SqlParameter[3];
					// Only the client id is taken from pReport to filter rows; the period comes
					// from the two dates.
					parameters[0] = new SqlParameter( "@ClientID", pReport.ClientId );
					parameters[1] = new SqlParameter( "@StartDate", pStartDate );
					parameters[2] = new SqlParameter( "@EndDate", pEndDate );
					DataSet ds = oSqlDataAccess.ExecuteSpDataSet( "Airtime", "rptClientAirtimeSummary", parameters );
					DataTable dt = ds.Tables["Airtime"];
					// An empty result table leaves the list empty.
					if( dt.Rows.Count != 0 )
					{
						for( int iRow = 0; iRow < dt.Rows.Count; iRow++ )
						{
							DataRow row = dt.Rows[iRow];
							if( row == null )
								throw new Exception( "DATAROW IS NULL" );
							this.Add( new cAirtimeSummary( (eAirtimeChannel)Convert.ToInt32( row["Airtime_Type_ID"] ),
								row["Registration"].ToString(),
								row["Client_Group"].ToString(),
								cGeneralFunctions.ConvertCultureDateTime( row["First_Report"] ),
								cGeneralFunctions.ConvertCultureDateTime( row["Last_Report"] ),
								Convert.ToInt32( row["Positions"] ),
								Convert.ToInt32( row["Msg_In"] ),
								Convert.ToInt32( row["Msg_Out"] ),
								Convert.ToInt32( row["SMS_Out"] ),
								Convert.ToInt32( row["Positions_Count"] ),
								Convert.ToInt32( row["Msg_In_Count"] ),
								Convert.ToInt32( row["Msg_Out_Count"] ),
								Convert.ToInt32( row["SMS_Out_Count"] ) ) );
						}
					}
				}
				else // Using Web Methods
				{
					string sXML = ApexServices.WS.reportAirtimeSummary( cGeneralFunctions.Subscription.Key, pReport.ClientId, pStartDate, pEndDate );
					if( sXML != null )
					{
						// Failures arrive as text containing "ERROR:", so the reply is searched
						// for known markers before it is parsed as XML.
						if( sXML.IndexOf( "ERROR:" ) != -1 )
						{
							//Warning Unable to find the Subscription ID
							if( sXML.IndexOf( "Unable to find" ) != -1 )
							{
								// An unknown subscription triggers a fresh encrypted logon with
								// the stored id, token and phrase, then one repeat of the same
								// request.
								ApexServices.WS.maintLoggedOnEncrypted( cGeneralFunctions.Subscription.Id, 
									cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false );
								sXML = ApexServices.WS.reportAirtimeSummary( cGeneralFunctions.Subscription.Key, pReport.ClientId, pStartDate, pEndDate );
							}
							else if( sXML.IndexOf( "timeout" ) != -1 )
							{
								// A timeout returns early and leaves the list empty instead of
								// raising an error.
								return;
							}
							else
							{
								// Any other error text is thrown, and the catch below wraps it
								// again with the client and period.
								throw new Exception( "Error in cAirtimeSummaries constructor - " + sXML );
							}
						}
						XmlDocument doc = new XmlDocument();
						doc.LoadXml( sXML );
						// Each row element becomes one summary, read from attributes named like
						// the SQL columns; GetDefNodeValue gets "0" or the text of the default
						// date as its second argument for each field.
						foreach( XmlNode node in doc.DocumentElement.SelectNodes( "row" ) )
						{
							this.Add( new cAirtimeSummary( (eAirtimeChannel)Convert.ToInt32( cGeneralFunctions.GetDefNodeValue( node.Attributes["Airtime_Type_ID"].Value, "0" ) ),
								node.Attributes["Registration"].Value,
								node.Attributes["Client_Group"].Value,
								cGeneralFunctions.ConvertCultureDateTime( cGeneralFunctions.GetDefNodeValue( node.Attributes["First_Report"].Value, default(DateTime).ToString() ) ),
								cGeneralFunctions.ConvertCultureDateTime( cGeneralFunctions.GetDefNodeValue( node.Attributes["Last_Report"].Value, default(DateTime).ToString() ) ),
								Convert.ToInt32( cGeneralFunctions.GetDefNodeValue( node.Attributes["Positions"].Value, "0" ) ),
								Convert.ToInt32( cGeneralFunctions.GetDefNodeValue( node.Attributes["Msg_In"].Value, "0" ) ),
								Convert.ToInt32( cGeneralFunctions.GetDefNodeValue( node.Attributes["Msg_Out"].Value, "0" ) ),
								Convert.ToInt32( cGeneralFunctions.GetDefNodeValue( node.Attributes["SMS_Out"].Value, "0" ) ),
								Convert.ToInt32( cGeneralFunctions.GetDefNodeValue( node.Attributes["Positions_Count"].Value, "0" ) ),
								Convert.ToInt32( cGeneralFunctions.GetDefNodeValue( node.Attributes["Msg_In_Count"].Value, "0" ) ),
								Convert.ToInt32( cGeneralFunctions.GetDefNodeValue( node.Attributes["Msg_Out_Count"].Value, "0" ) ),
								Convert.ToInt32( cGeneralFunctions.GetDefNodeValue( node.Attributes["SMS_Out_Count"].Value, "0" ) ) ) );
						}
					}
				}
			}
			catch( Exception ex )
			{
				// Every failure, including the exceptions thrown above, is rethrown with the
				// client name and date range, and the original is kept as the inner exception.
				throw new Exception( "Exception in cAirtimeSummaries constructor for client " + pReport.Client
					+ " between " + pStartDate.ToString() + " and " + pEndDate.ToString(), ex );
			}
		}

		#region IBindingList Interface
		/// <summary>
		/// All editing flags are false, so bound controls treat the list as read-only.
		/// </summary>
		bool IBindingList.AllowEdit { get { return false; } }
		bool IBindingList.AllowNew { get { return false; } }
		bool IBindingList.AllowRemove { get { return false; } }
		bool IBindingList.SupportsChangeNotification { get { return false; } }
		bool IBindingList.SupportsSearching { get { return false; } }
		bool IBindingList.SupportsSorting { get { return false; } }

		public event ListChangedEventHandler ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		#region Not Supported
		/// <summary>
		/// Members of unsupported features throw NotSupportedException if a caller uses them
		/// anyway.
		/// </summary>
		object IBindingList.AddNew() { throw new NotSupportedException(); }
		bool IBindingList.IsSorted { get { throw new NotSupportedException(); } }
		ListSortDirection IBindingList.SortDirection { get { throw new NotSupportedException(); } }
		PropertyDescriptor IBindingList.SortProperty { get { throw new NotSupportedException(); } }
		void IBindingList.AddIndex( PropertyDescriptor property ) { throw new NotSupportedException(); }
		void IBindingList.ApplySort( PropertyDescriptor property, ListSortDirection direction ) { throw new NotSupportedException(); }
		int IBindingList.Find( PropertyDescriptor property, object key ) { throw new NotSupportedException(); }
		void IBindingList.RemoveIndex( PropertyDescriptor property ) { throw new NotSupportedException(); }
		void IBindingList.RemoveSort() { throw new NotSupportedException(); }
		#endregion
		#endregion

		#region IRelationList Interface
		string IRelationList.GetRelationName( int index, int relationIndex )
		{
			return "";
		}

		/// <summary>
		/// No relations are offered, so grids show each summary as a flat row with no detail level.
		/// </summary>
		int IRelationList.RelationCount { get { return 0; } }

		IList IRelationList.GetDetailList( int index, int relationIndex )
		{
			// This matches the RelationCount of 0: no detail list exists for any row.
			return null;
		}

		bool IRelationList.IsMasterRowEmpty( int index, int relationIndex )
		{
			return true;
		}
		#endregion
	}
}
