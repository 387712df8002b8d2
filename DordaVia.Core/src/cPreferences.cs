/*
 * Loads subscription preferences into a list of cPreference objects. When DirectDataMode is off
 * they come from SQL Server through IndigoTrackDataAccess.DB, and when it is on they come from the
 * ApexServices web service as XML. Rows from SQL are marked Clean and rows from the service New,
 * and each path fills missing values with its own defaults. The list implements IBindingList so
 * grids can bind to it, edit it, and add or remove items, but every sort, index and search member
 * throws NotSupportedException. A string indexer finds an entry by logon or name.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using System.Security.Cryptography;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTab.Painter;
using DevExpress.Skins.Info;
using System.Reflection.Emit;
using DevExpress.XtraGrid;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;

namespace DordaVia 
{
	/// <summary>
	/// Summary description for cPreferences.
	/// </summary>
	[Serializable()]
	public class cPreferences : ArrayList, IBindingList
	{
		#region Private Variables
		#region System Interface Members
		/// <summary>
		/// Backing delegate that the ListChanged add and remove accessors combine handlers into.
		/// </summary>
		ListChangedEventHandler onListChanged;
		#endregion
		#endregion

		#region Public Variables
		#region System Interface Members
		/// <summary>
		/// Editing, adding and removing are allowed for binding. Searching and sorting are reported
		/// as unsupported, which matches the members further down that throw.
		/// </summary>
		bool IBindingList.AllowEdit 
		{
			get { return true; }
		}

		bool IBindingList.AllowNew 
		{
			get { return true; }
		}

		bool IBindingList.AllowRemove 
		{
			get { return true; }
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

		public event System.ComponentModel.ListChangedEventHandler ListChanged 
		{
			add    { onListChanged += value; }
			remove { onListChanged -= value; }
		}
		#endregion
		#endregion

		#region Constructors
		/// <summary>
		/// Picks the source by Config.DirectDataMode. On the SQL path the query step cannot throw
		/// out of the constructor. On the service path an error reply or malformed XML can throw.
		/// </summary>
		public cPreferences()
		{
			if (!Config.DirectDataMode)
			{	
				DataSet dsPreferences = null;
				// Any exception from the delete or the select is swallowed and leaves the list
				// empty. Because both statements run in one try, a failed delete also skips the
				// select.
				try
				{
					// Rows with Subscription_ID 0 are deleted before loading, so they never appear
					// in the list.
					IndigoTrackDataAccess.DB.ExecuteNonQuery("DELETE FROM [Preference] WHERE Subscription_ID = 0");
					// The LEFT OUTER JOIN with GROUP BY gives one row per preference. COUNT of
					// Aircraft_ID skips the NULLs from unmatched joins, so a subscription with no
					// aircraft gets 0 and one with three linked aircraft rows gets 3.
					dsPreferences = IndigoTrackDataAccess.DB.ExecuteDataSet("Preferences", "SELECT COUNT([Aircraft_ID]) AS Number_Of_Aircraft,p.[Subscription_ID], [Name], [Logon], [Password], [Auto_Archive], [eMail], [Telephone], [Fax], [Default_Period], [Default_Period_Type], [TimeZone], [Coordinate_Type], [Route_Colour], [Altitude_Unit], [Speed_Unit], [Distance_Unit], [Hour_Format], [Show_Waypoints], [Data_Refresh_Interval], [Recent_Activity_Interval], [Start_Date],[Language],[Use_CallSign] FROM [Preference] p LEFT OUTER JOIN [SubscriptionAircraft] s ON s.[Subscription_ID] = p.[Subscription_ID]  GROUP BY p.[Subscription_ID], [Name], [Logon], [Password], [Auto_Archive], [eMail], [Telephone], [Fax], [Default_Period], [Default_Period_Type], [TimeZone], [Coordinate_Type], [Route_Colour], [Altitude_Unit], [Speed_Unit], [Distance_Unit], [Hour_Format], [Show_Waypoints], [Data_Refresh_Interval], [Recent_Activity_Interval], [Start_Date],[Language],[Use_CallSign]");
				}
				catch
				{
				}
				if (dsPreferences != null)
				{
					DataTable myTable = dsPreferences.Tables["Preferences"];
					if (myTable.Rows.Count>0)
					{
						// Each SQL row is added with eState.Clean, while the service path uses
						// eState.New.
						for (int i = 0;i<myTable.Rows.Count;i++)
						{
							DataRow myRow = myTable.Rows[i];
							// Null columns fall back to defaults here: empty strings for text, 1
							// for periods and intervals, 0 for TimeZone, true for Auto_Archive and
							// "English" for Language. Start_Date falls back to DateTime.MinValue and
							// otherwise goes through ToString before conversion.
							Add(new cPreference((myRow["Subscription_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(myRow["Subscription_ID"]))
																					,	(myRow["Name"] == System.DBNull.Value ? ""   : myRow["Name"].ToString())
																					,	(myRow["Logon"] == System.DBNull.Value ? ""   : myRow["Logon"].ToString())
																					,	(myRow["Password"] == System.DBNull.Value ? "" : myRow["Password"].ToString())
																					,	(myRow["eMail"] == System.DBNull.Value ? ""   : myRow["eMail"].ToString())
																					,	(myRow["Telephone"] == System.DBNull.Value ? ""  : myRow["Telephone"].ToString())
																					,	(myRow["Fax"] == System.DBNull.Value ? ""  : myRow["Fax"].ToString())
																					,	(myRow["Default_Period"] == System.DBNull.Value ? 1 : Convert.ToInt32(myRow["Default_Period"]))
																					,	(myRow["Default_Period_Type"] == System.DBNull.Value ? "" : myRow["Default_Period_Type"].ToString())
																					,	(myRow["TimeZone"] == System.DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureDouble(myRow["TimeZone"]))
																					,	(myRow["Coordinate_Type"] == System.DBNull.Value ? "" : myRow["Coordinate_Type"].ToString())
																					,	(myRow["Route_Colour"] == System.DBNull.Value ? "" : myRow["Route_Colour"].ToString())
																					,	(myRow["Altitude_Unit"] == System.DBNull.Value ? "" : myRow["Altitude_Unit"].ToString())
																					,	(myRow["Speed_Unit"] == System.DBNull.Value ? "" : myRow["Speed_Unit"].ToString())
																					,	(myRow["Distance_Unit"] == System.DBNull.Value ? "" : myRow["Distance_Unit"].ToString())
																					,	(myRow["Hour_Format"] == System.DBNull.Value ? false : Convert.ToBoolean(myRow["Hour_Format"]))
																					,	(myRow["Show_Waypoints"] == System.DBNull.Value ? false : Convert.ToBoolean(myRow["Show_Waypoints"]))
                                                                                    ,	(myRow["Use_CallSign"] == System.DBNull.Value ? false : Convert.ToBoolean(myRow["Use_CallSign"]))
																					,	(myRow["Auto_Archive"] == System.DBNull.Value ? true : Convert.ToBoolean(myRow["Auto_Archive"]))
																					,	(myRow["Recent_Activity_Interval"] == System.DBNull.Value ? 1 : Convert.ToInt32(myRow["Recent_Activity_Interval"]))
																					,	(myRow["Data_Refresh_Interval"] == System.DBNull.Value ? 1 : Convert.ToInt32(myRow["Data_Refresh_Interval"]))
																					,	(myRow["Language"] == System.DBNull.Value ? "English" : myRow["Language"].ToString())
																					,	(myRow["Start_Date"] == System.DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(myRow["Start_Date"].ToString()))
																					,	(myRow["Number_Of_Aircraft"] == System.DBNull.Value ? 0 : Convert.ToInt32(myRow["Number_Of_Aircraft"])),eState.Clean));
						}
					}
				}
			}
			else
			{
				// A null reply leaves the list empty.
				string _result = ApexServices.WS.fetchPreferences(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
				if (_result != null)
				{
					if (_result.IndexOf("ERROR:") != -1)
					{
						// An "Unable to find" reply triggers a fresh logon through
						// maintLoggedOnEncrypted and one more fetch; that second reply is parsed
						// without another error check.
						if (_result.IndexOf("Unable to find") != -1)
						{
							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
							_result = ApexServices.WS.fetchPreferences(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
						}
						else
						{
							// Any other error whose text mentions timeout returns with an empty
							// list, and the rest throw with the subscription id in the message.
							if (_result.IndexOf("timeout") == -1)
							{
								throw new Exception("Error in cPreferences constructor - [" + cGeneralFunctions.Subscription.Id.ToString() + "] - " + _result);
							}
							else
							{
								return;
							}
						}
					}
					
					XmlDocument _prefDoc = new XmlDocument();
					_prefDoc.LoadXml(_result);
					// Each row element under the document element becomes one preference. If a row
					// lacks any attribute read below, Attributes returns null for it and the Value
					// access throws.
					foreach (XmlNode _prefNode in _prefDoc.DocumentElement.SelectNodes("row"))
					{
						Add(new cPreference(cGeneralFunctions.Subscription.Id
																				,	cGeneralFunctions.Subscription.Name
																				,	cGeneralFunctions.Subscription.Logon
																				,	cGeneralFunctions.Subscription.Password
																				,	cGeneralFunctions.Subscription.Email
																				,	cGeneralFunctions.Subscription.Phone
																				,	cGeneralFunctions.Subscription.Fax
																				,	_prefNode.Attributes["Default_Period"].Value == "" ? 1 : Convert.ToInt32(_prefNode.Attributes["Default_Period"].Value)
																				,	_prefNode.Attributes["Default_Period_Type"].Value == "" ? "W" :_prefNode.Attributes["Default_Period_Type"].Value
																				,	_prefNode.Attributes["TimeZone"].Value == "" ? 0 : Convert.ToDouble(_prefNode.Attributes["TimeZone"].Value)
																				,	_prefNode.Attributes["Coordinate_Type"].Value == "" ? "D" : _prefNode.Attributes["Coordinate_Type"].Value
																				,	_prefNode.Attributes["Route_Colour"].Value == "" ? "Black" :  _prefNode.Attributes["Route_Colour"].Value
																				,	_prefNode.Attributes["Altitude_Unit"].Value == "" ? "F" : _prefNode.Attributes["Altitude_Unit"].Value
																				,	_prefNode.Attributes["Speed_Unit"].Value == "" ? "N" : _prefNode.Attributes["Speed_Unit"].Value
																				,	_prefNode.Attributes["Distance_Unit"].Value == "" ? "N" : _prefNode.Attributes["Distance_Unit"].Value
																				,	_prefNode.Attributes["Hour_Format"].Value == "" ? true : Convert.ToBoolean(_prefNode.Attributes["Hour_Format"].Value)
																				,	_prefNode.Attributes["Show_Waypoints"].Value == "" ? true : Convert.ToBoolean(_prefNode.Attributes["Show_Waypoints"].Value)
                                                                                ,	_prefNode.Attributes["Use_CallSign"].Value == "" ? false : Convert.ToBoolean(_prefNode.Attributes["Use_CallSign"].Value)
																				,	_prefNode.Attributes["Auto_Archive"].Value == "" ? true : Convert.ToBoolean(_prefNode.Attributes["Auto_Archive"].Value)
																				,	_prefNode.Attributes["Recent_Activity_Interval"].Value == "" ? 1 : Convert.ToInt32(_prefNode.Attributes["Recent_Activity_Interval"].Value)
																				,	_prefNode.Attributes["Data_Refresh_Interval"].Value == "" ? 1 : Convert.ToInt32(_prefNode.Attributes["Data_Refresh_Interval"].Value)
																				,	_prefNode.Attributes["Language"].Value == "" ? "English" : _prefNode.Attributes["Language"].Value
																				, cGeneralFunctions.Subscription.StartDate
																				, cGeneralFunctions.Subscription.Aircrafts.Count
																				,	eState.New));
					}
				}
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Scans in order and returns the first entry whose Logon or Name equals itemKey after
		/// ToUpper on both sides, so with duplicates the earliest wins; for example, ops1 matches a
		/// logon of OPS1. With no match it returns a new empty cPreference, never null, so callers
		/// cannot test for null to detect a miss.
		/// </summary>
		public cPreference this[string itemKey]
		{
			get
			{
				for (int i=0;i<this.Count;i++)
				{
					if (((cPreference)this[i]).Logon.ToString().ToUpper() == itemKey.ToUpper() 
						|| ((cPreference)this[i]).Name.ToString().ToUpper() == itemKey.ToUpper())
						return ((cPreference)this[i]);
				}
				return new cPreference();
			}
			// cannot set a preference in this way
			
		}
		#endregion

		#region Public Methods
		#region IBindingList Interface Methods
		/// <summary>
		/// Creates a default cPreference, appends it through ArrayList.Add and returns it so the
		/// bound control can edit the new item in place.
		/// </summary>
		object IBindingList.AddNew() 
		{
			cPreference newPreference = new cPreference();
			this.Add(newPreference);
			return newPreference;
		}

		/// <summary>
		/// These sort and index members all throw, consistent with SupportsSorting and
		/// SupportsSearching returning false.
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

		/// <summary>
		/// Find throws as well, so lookups have to go through the string indexer or a loop over the
		/// list.
		/// </summary>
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

		#endregion
		#endregion
	}
}
