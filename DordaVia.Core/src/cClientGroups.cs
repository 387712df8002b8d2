/*
 * Loads and holds the groups of one client as a list that supports data binding. The constructor
 * fills the list from a stored procedure when a connection string is given, or from a web service
 * XML reply otherwise, and wraps each row in a cClientGroup marked Clean. HasChanges and Persist
 * hand the work to each group in list order. The IBindingList members allow editing, adding and
 * removing but no sorting or searching, and AddNew creates a blank group tied to the same parent
 * client.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Xml;

namespace DordaVia
{
	[Serializable()]
	public class cClientGroups : ArrayList, IBindingList
	{
		private ListChangedEventHandler onListChanged;
		/// <summary>
		/// Client that owns these groups; it is passed to every group built here, including the
		/// blank ones from the string indexer and AddNew. The parameterless constructor leaves it
		/// null.
		/// </summary>
		private cClient _parent;
		
		public cClientGroups()
		{
		}

		public cClientGroups(cClient pParent, string pSQLConnection)
		{			
			#region Local variables

			// For direct data connections...
			System.Data.DataSet dsGroups;
			SqlDataAccess DB;
			System.Data.DataTable ClientGroups;
			
			// For web services access
			string XMLIn;
			XmlDocument infoDoc;

			#endregion


			_parent = pParent;
			// Any non-empty connection string selects the database path; an empty string selects
			// the web service.
			if (pSQLConnection != "")
			{				
				// Database connection
				dsGroups = new System.Data.DataSet();
				DB = new SqlDataAccess(pSQLConnection);
				dsGroups = DB.ExecuteSpDataSet("Client", "pClientGroup_ClientID", new System.Data.SqlClient.SqlParameter("@ClientID", pParent.Id));
				ClientGroups = dsGroups.Tables["Client"];
					
				// Optional columns turn DBNull into an empty string, and every group is created in
				// the Clean state.
				if (ClientGroups.Rows.Count != 0)
				{
					for (int i=0; i<ClientGroups.Rows.Count; i++)
					{
						System.Data.DataRow dr = ClientGroups.Rows[i];
						cClientGroup groupXfer = new cClientGroup(Convert.ToInt32(dr["Client_Group_ID"])
							, pParent
							, dr["Name"].ToString()
							, dr["Description"].ToString()
							, dr["Schedule_Header"] == DBNull.Value?"":dr["Schedule_Header"].ToString()
							, dr["Schedule_Footer"] == DBNull.Value?"":dr["Schedule_Footer"].ToString()
							, dr["Signatory_1"] == DBNull.Value?"":dr["Signatory_1"].ToString()
							, dr["Signatory_2"] == DBNull.Value?"":dr["Signatory_2"].ToString()
							, dr["Signatory_3"] == DBNull.Value?"":dr["Signatory_3"].ToString()
							, dr["SMS_List"] == DBNull.Value?"":dr["SMS_List"].ToString()
							, dr["Email_List"] == DBNull.Value?"":dr["Email_List"].ToString()
							, eState.Clean);
                        this.Add(groupXfer);
					}
				}
			}
			else
			{
				// Web Services connection
				XMLIn = ApexServices.WS.fetchClientGroups(cGeneralFunctions.Subscription.Key, pParent.Id);

				// A null reply leaves the list empty. A reply containing "ERROR" with "Unable to
				// find" logs on and retries once, one with "timeout" returns an empty list, and
				// any other error throws.
				if (XMLIn != null)
				{
					if (XMLIn.IndexOf("ERROR") != -1)
					{
						// Are we being timed out?
						if (XMLIn.IndexOf("Unable to find") == -1)
						{
							if (XMLIn.IndexOf("timeout") == -1)
							{
								// Must be a real error
								throw new Exception("Error in cClientGroups constructor - " + XMLIn);
							}
							else
							{
								// We've been timed out of the web service - just return an empty collection
								return;
							}
						}
						else
						{
							// We've not been logged on - log on and try again
							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
							XMLIn = ApexServices.WS.fetchClientGroups(cGeneralFunctions.Subscription.Key, pParent.Id);
						}
					}


					infoDoc = new XmlDocument();
					// External DTDs and entities in the reply are not resolved because the
					// resolver is null.
					infoDoc.XmlResolver = null;
					infoDoc.LoadXml(XMLIn);
					foreach (XmlNode currNode in infoDoc.DocumentElement.SelectNodes("row"))
					{
						// Attribute values are copied as they are, with no empty-string handling,
						// and each row element becomes one group in document order.
						cClientGroup groupXfer = new cClientGroup(Convert.ToInt32(currNode.Attributes["Client_Group_ID"].Value)
							, pParent
							, currNode.Attributes["Name"].Value
							, currNode.Attributes["Description"].Value
							, currNode.Attributes["Schedule_Header"].Value
							, currNode.Attributes["Schedule_Footer"].Value
							, currNode.Attributes["Signatory_1"].Value
							, currNode.Attributes["Signatory_2"].Value
							, currNode.Attributes["Signatory_3"].Value
							, currNode.Attributes["SMS_List"].Value
							, currNode.Attributes["Email_List"].Value
							, eState.Clean);
						this.Add(groupXfer);
					}
				}
			}
		}

		public cClientGroup this[string itemKey]
		{
			get
			{
				for (int i=0; i<this.Count; i++)
				{
					// Matches either the group ID as text or the name and returns the first hit;
					// key "12" finds whichever comes first in the list, a group with ID 12 or a
					// group named "12".
					if (((cClientGroup)this[i]).ClientGroupId.ToString() == itemKey 
						|| ((cClientGroup)this[i]).Name == itemKey)
					{
						return (cClientGroup)this[i];
					}
				}
				// No match returns a new blank group for the parent without adding it to the list,
				// so callers never receive null.
				return new cClientGroup(_parent);
			}
		}

		public bool HasChanges()
		{
			for (int i=0; i<this.Count; i++)
			{
				// Stops at the first changed group.
				if (((cClientGroup)this[i]).HasChanges())
					return true;
			}
			return false;
		}
		
		public void Persist()
		{
			// This is where all the work is done...
			foreach (cClientGroup currGroup in this)
			{
				// Groups are saved one at a time in list order, with no shared transaction passed
				// in.
				currGroup.Persist();
			}
		}
		
		#region IBindingList members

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

		public event ListChangedEventHandler ListChanged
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

		object IBindingList.AddNew()
		{
			// Blank groups added through data binding are appended and get the same parent as the
			// loaded ones.
			cClientGroup newGroup = new cClientGroup(_parent);
			Add(newGroup);
			return newGroup;
		}

		bool IBindingList.IsSorted
		{
			// The sort and index members throw NotSupportedException, matching SupportsSorting and
			// SupportsSearching returning false.
			get { throw new NotSupportedException(); }
		}

		ListSortDirection IBindingList.SortDirection
		{
			get { throw new NotSupportedException(); }
		}

		PropertyDescriptor IBindingList.SortProperty
		{
			get { throw new NotSupportedException(); }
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

		#endregion
	}
}
