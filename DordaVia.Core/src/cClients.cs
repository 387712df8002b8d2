/*
 * Loads clients into a bindable list whose detail level is each client's contacts. The constructor
 * reads rows either from the pClient stored procedure or from the fetchClientsNew web method. It
 * builds one cClient per row in the Clean state and hands each one the SQL connection string.
 * Clients can be looked up by position or by id or name, and HasChanges and Persist delegate to
 * the clients. The IBindingList and IRelationList members let a master-detail grid add and edit
 * clients and expand one relation, Contacts.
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
	/// List of clients, bindable with their contacts as detail.
	/// </summary>
	[Serializable]
	public class cClients : ArrayList, IBindingList, IList, System.Collections.ICollection, System.Collections.IEnumerable, IRelationList
	{
		private ListChangedEventHandler onListChanged;

		/// <summary>
		/// Here pUseSQL, not the connection string, chooses the data path; pFetchAll matters only
		/// on the web path.
		/// </summary>
		public cClients( bool pFetchAll, bool pUseSQL, string pSQLConnection )
		{
			if( pUseSQL )
			{
				DataSet ds = new DataSet();
				SqlDataAccess oSqlDataAccess = new SqlDataAccess( pSQLConnection );
				SqlParameter[] parameters = new SqlParameter[1];
				// The subscription parameter is passed as database NULL.
				parameters[0] = new SqlParameter( "@SubscriptionID", DBNull.Value );
				ds = oSqlDataAccess.ExecuteSpDataSet( "Clients", "pClient", parameters );
				DataTable dt = ds.Tables["Clients"];
				if( dt.Rows.Count != 0 )
				{
					for( int iRow = 0; iRow < dt.Rows.Count; iRow++ )
					{
						DataRow row = dt.Rows[iRow];
						// Distributor and country are looked up by key in shared cGeneralFunctions
						// tables. NULL columns fall back to fixed values: License_Warning 5,
						// Airtime_Warning 500, Topup_Airtime 0, Topup_Months 0, dates to the
						// DateTime default and booleans to false.
						this.Add( new cClient( Convert.ToInt32( row["Client_ID"] ),
							cGeneralFunctions.DistributionChannels[row["Distributor_ID"].ToString()],
							row["Name"].ToString(),
							cGeneralFunctions.ConvertCultureDateTime( row["Join_Date"] ),
							( row["Observer"] != DBNull.Value ) && Convert.ToBoolean( row["Observer"] ),
							( row["Require_Secure_Password"] != DBNull.Value ) && Convert.ToBoolean( row["Require_Secure_Password"] ),
							cGeneralFunctions.Countries[row["Country"].ToString()],
							( row["Number_Of_Aircraft"] == DBNull.Value ) ? 0 : Convert.ToInt32( row["Number_Of_Aircraft"] ),
							( row["Primary_Login"] == DBNull.Value ) ? "" : row["Primary_Login"].ToString(),
							( row["License_Warning"] == DBNull.Value ) ? 5 : Convert.ToInt32( row["License_Warning"] ),
							( row["Airtime_Warning"] == DBNull.Value ) ? 500 : Convert.ToInt32( row["Airtime_Warning"] ),
							( row["Topup_Airtime"] == DBNull.Value ) ? 0 : Convert.ToInt32( row["Topup_Airtime"] ),
							( row["Topup_Months"] == DBNull.Value ) ? 0 : Convert.ToInt32( row["Topup_Months"] ),
							row["Logo_URL"].ToString(),
							row["DalraRo_ID"].ToString(),
							row["DalraRo_Pwd"].ToString(),
							( row["DalraRo_Timezone"] == DBNull.Value ) ? (float)0.0 : Convert.ToSingle( row["DalraRo_Timezone"] ),
							( row["Currency"] == DBNull.Value ) ? "" : row["Currency"].ToString(),
							( row["Monthly_License_Fee"] == DBNull.Value ) ? (float)0.0 : cGeneralFunctions.ConvertCultureSingle( row["Monthly_License_Fee"] ),
							( row["Start_Date"] != DBNull.Value ) ? cGeneralFunctions.ConvertCultureDateTime( row["Start_Date"] ) : default(DateTime),
							( row["End_Date"] != DBNull.Value ) ? cGeneralFunctions.ConvertCultureDateTime( row["End_Date"] ) : default(DateTime),
							( row["Expiry_Date"] != DBNull.Value ) ? cGeneralFunctions.ConvertCultureDateTime( row["Expiry_Date"] ) : default(DateTime),
							(eLicenseType)Convert.ToInt32( row["License_Type_ID"] ),
							pSQLConnection,
							eState.Clean ) );
					}
				}
			}
			else // Using Web Methods
			{
				// With pFetchAll set, the id sent is 1 rather than the current subscription's own
				// id.
				string sXML = ApexServices.WS.fetchClientsNew( cGeneralFunctions.Subscription.Key, 
					pFetchAll ? 1 : cGeneralFunctions.Subscription.Id );
				if( sXML != null )
				{
					if( sXML.IndexOf( "ERROR:" ) != -1 )
					{
						//Warning Unable to find the Subscription ID
						if( sXML.IndexOf( "Unable to find" ) != -1 )
						{
							// An unknown subscription triggers a fresh encrypted logon and one
							// repeat; if the repeated reply still contains an error, it is thrown.
							ApexServices.WS.maintLoggedOnEncrypted( cGeneralFunctions.Subscription.Id, 
								cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false );
							sXML = ApexServices.WS.fetchClientsNew( cGeneralFunctions.Subscription.Key, 
								pFetchAll ? 1 : cGeneralFunctions.Subscription.Id );
							if( sXML.IndexOf( "ERROR:" ) != -1 )
							{
								throw new Exception( "Error in cClients constructor - " + sXML );
							}
						}
						else if( sXML.IndexOf( "timeout" ) != -1 )
						{
							// A timeout returns early and leaves the list empty.
							return;
						}
						else
						{
							throw new Exception( "Error in cClients constructor - " + sXML );
						}
					}
					XmlDocument doc = new XmlDocument();
					doc.LoadXml( sXML );
					foreach( XmlNode node in doc.DocumentElement.SelectNodes( "row" ) )
					{
						// Attributes mirror the SQL columns except that the country key comes from
						// Location. Empty strings give License_Warning 5, Airtime_Warning 500,
						// Topup_Airtime 1000, Topup_Months 1, dates the DateTime default and
						// booleans false.
						this.Add( new cClient( Convert.ToInt32( node.Attributes["Client_ID"].Value ),
							cGeneralFunctions.DistributionChannels[node.Attributes["Distributor_ID"].Value],
							node.Attributes["Name"].Value,
							( node.Attributes["Join_Date"].Value == "" ) ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime( node.Attributes["Join_Date"].Value ),
							( node.Attributes["Observer"].Value != "" ) && Convert.ToBoolean( node.Attributes["Observer"].Value ),
							( node.Attributes["Require_Secure_Password"].Value != "" ) && Convert.ToBoolean( node.Attributes["Require_Secure_Password"].Value ),
							cGeneralFunctions.Countries[node.Attributes["Location"].Value],
							( node.Attributes["Number_Of_Aircraft"].Value == "" ) ? 0 : Convert.ToInt32( node.Attributes["Number_Of_Aircraft"].Value ),
							node.Attributes["Primary_Login"].Value,
							( node.Attributes["License_Warning"].Value == "" ) ? 5 : Convert.ToInt32( node.Attributes["License_Warning"].Value ),
							( node.Attributes["Airtime_Warning"].Value == "" ) ? 500 : Convert.ToInt32( node.Attributes["Airtime_Warning"].Value ),
							( node.Attributes["Topup_Airtime"].Value == "" ) ? 1000 : Convert.ToInt32( node.Attributes["Topup_Airtime"].Value ),
							( node.Attributes["Topup_Months"].Value == "" ) ? 1 : Convert.ToInt32( node.Attributes["Topup_Months"].Value ),
							node.Attributes["Logo_URL"].Value,
							node.Attributes["DalraRo_ID"].Value,
							node.Attributes["DalraRo_Pwd"].Value,
							( node.Attributes["DalraRo_Timezone"].Value == "" ) ? (float)0.0 : Convert.ToSingle( node.Attributes["DalraRo_Timezone"].Value ),
							node.Attributes["Currency"].Value,
							( node.Attributes["Monthly_License_Fee"].Value == "" ) ? (float)0.0 : cGeneralFunctions.ConvertCultureSingle( node.Attributes["Monthly_License_Fee"].Value ),
							( node.Attributes["Start_Date"].Value == "" ) ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime( node.Attributes["Start_Date"].Value ),
							( node.Attributes["End_Date"].Value == "" ) ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime( node.Attributes["End_Date"].Value ),
							( node.Attributes["Expiry_Date"].Value == "" ) ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime( node.Attributes["Expiry_Date"].Value ),
							(eLicenseType)Convert.ToInt32( node.Attributes["License_Type_ID"].Value ),
							pSQLConnection,
							eState.Clean ) );
					}
				}
			}//End of using WebMethods
		}

		/// <summary>
		/// An index at or past Count yields null on read and is ignored on write instead of
		/// throwing; a negative index still reaches ArrayList and throws.
		/// </summary>
		public override object this[int index]
		{
			get
			{
				if( index < Count )
					return base[index];
				return null;
			}
			set
			{
				if( index < Count )
					base[index] = value;
			}
		}

		/// <summary>
		/// A linear search returns the first client whose Id text or Name equals the key, or null
		/// if none does; for example, "42" matches client 42 or a client named "42", whichever
		/// comes first.
		/// </summary>
		public cClient this[string itemKey]
		{
			get
			{
				for( int i = 0; i < this.Count; i++ )
				{
					if( ((cClient)this[i]).Id.ToString() == itemKey || ((cClient)this[i]).Name == itemKey )
					{
						return (cClient)this[i];
					}
				}
				//Not found
				return null;
			}
		}

		public bool HasChanges()
		{
			// Stops at the first client that reports changes.
			for( int i = 0; i < this.Count; i++ )
			{
				if( ((cClient)this[i]).HasChanges() )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Calls Persist on every client, in list order, with the same connection string.
		/// </summary>
		public void Persist( string pSQLConnection )
		{
			foreach( cClient client in this )
			{
				client.Persist( pSQLConnection );
			}
		}

		#region IBindingList Interface
		/// <summary>
		/// Bound grids may edit and add rows but not remove them.
		/// </summary>
		bool IBindingList.AllowEdit { get { return true; } }
		bool IBindingList.AllowNew { get { return true; } }
		bool IBindingList.AllowRemove { get { return false; } }
		bool IBindingList.SupportsChangeNotification { get { return true; } }
		bool IBindingList.SupportsSearching { get { return true; } }
		bool IBindingList.SupportsSorting { get { return false; } }

		public event ListChangedEventHandler ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		/// <summary>
		/// A new row starts as an empty cClient appended at the end, so its index is Count - 1
		/// after the call.
		/// </summary>
		object IBindingList.AddNew()
		{
			cClient client = new cClient();
			this.Add( client );
			return client;
		}

		#region Not Supported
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
		/// <summary>
		/// Every index except -999999 names the single relation "Contacts"; that value gets an
		/// empty name.
		/// </summary>
		string IRelationList.GetRelationName( int index, int relationIndex )
		{
			if( index != -999999 )
				return "Contacts";
			else
				return "";
		}

		/// <summary>
		/// There is one relation when the list holds at least one client and none when it is empty.
		/// </summary>
		int IRelationList.RelationCount { get { return ( Count <= 0 ) ? 0 : 1; } }

		IList IRelationList.GetDetailList( int index, int relationIndex )
		{
			// The detail rows are the Contacts list of the client at that position; an index past
			// the end gets null from the indexer, and reading Contacts then throws
			// NullReferenceException.
			return ((cClient)this[index]).Contacts;
		}

		bool IRelationList.IsMasterRowEmpty( int index, int relationIndex )
		{
			// Every client row reports a non-empty master, so grids offer to expand it.
			return false;
		}
		#endregion
	}
}
