/*
 * Holds the bindable list of cClientContact entries belonging to one cClient. One constructor
 * loads the contacts through the web service and the other loads them through the
 * pClientContact_ClientID stored procedure on a given connection string. Both leave the list empty
 * and the parent unset when the client is null or still New. Every loaded contact is built with
 * state Clean and the parent client. Persist passes a connection string on to each contact and
 * never changes which contacts are in the list.
 */
using System;
using System.Data;

using System.Data.SqlClient;
using System.Xml;

using System.ComponentModel;
using System.Collections;

using DevExpress.Data;

namespace DordaVia {
	[Serializable]
    public class cClientContacts : ArrayList, IBindingList, IRelationList
    {

        public event ListChangedEventHandler ListChanged;

        // Binding List implementation
        #region IBindingList Members

        bool IBindingList.AllowEdit
        {
            get { return true; }
        }

        bool IBindingList.AllowNew
        {
            get { return true; }
        }

        /// <summary>
        /// Removal is reported as not allowed, so binders should not offer it; Add is still allowed
        /// through AddNew.
        /// </summary>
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
            get { return true; }
        }

        bool IBindingList.SupportsSorting
        {
            get { return false; }
        }

        /// <summary>
        /// The contact is tied to _parent, which is null if the constructor returned early.
        /// </summary>
        object IBindingList.AddNew()
        {
            cClientContact newClientContact = new cClientContact(_parent);

            this.Add(newClientContact);

            return newClientContact;
        }

        bool IBindingList.IsSorted
        {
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

        string IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        int IRelationList.RelationCount
        {
            get { return 0; }
        }

        System.Collections.IList IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        /// <summary>
        /// Unlike cAircraftWatches, master rows are reported as not empty even though RelationCount
        /// is 0.
        /// </summary>
        bool IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return false;
        }

        #endregion

        // Class defining collection of Client Contacts

        private cClient _parent;				// reference to parent Client

		public cClientContacts(cClient pParent)
		{
            // A New client has no stored contacts to fetch, so nothing is loaded and _parent stays
            // null.
            if (pParent == null || pParent.State == eState.New)
            {
                return;
            }

            _parent = pParent;

            string ret = ApexServices.WS.fetchClientContacts(cGeneralFunctions.Subscription.Key, pParent.Id);

            if (ret != null)
            {
                if (ret.IndexOf("ERROR:") != -1)
                {
                    if (ret.IndexOf("Unable to find") == -1)
                    {
                        // A timeout or a "Security failure" reply returns quietly with an empty
                        // list; an "Unable to find" reply is retried once after re-logon, and any
                        // other error throws.
                        if (ret.IndexOf("timeout") == -1 && ret.IndexOf("Security failure") == -1)
                        {
                            throw new Exception("Error in cClientContacts constructor - [" + _parent.Id.ToString() + "] - " + ret);
                        }
                        else
                        {
                            // Silently ignore Web Server Timeout
                            return;
                        }
                    }
                    else
                    {
                        // Try to re-logon
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

                        // Try again to fetch
                        ret = ApexServices.WS.fetchClientContacts(cGeneralFunctions.Subscription.Key, pParent.Id);
                    }
                }

                XmlDocument myDoc = new XmlDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities named in the
                // reply.
                myDoc.XmlResolver = null;

                myDoc.LoadXml(ret);

                foreach (XmlNode aNode in myDoc.DocumentElement.SelectNodes("row"))
                {
                    // Contact_ID must parse as an integer for Convert.ToInt32, and all nine
                    // attributes are read as they are with no empty-value handling.
                    this.Add(new cClientContact(Convert.ToInt32(aNode.Attributes["Contact_ID"].Value), pParent
                        , aNode.Attributes["Contact_Type"].Value
                        , aNode.Attributes["Name"].Value
                        , aNode.Attributes["Email"].Value
                        , aNode.Attributes["Phone"].Value
                        , aNode.Attributes["Fax"].Value
                        , aNode.Attributes["Mobile"].Value
                        , aNode.Attributes["Postal_Address"].Value
                        , aNode.Attributes["Physical_Address"].Value
                        , eState.Clean));
                }
            }
        }

        public cClientContacts(cClient pParent, string pSQLConnection)
        {
            // An empty connection string is a third reason to return with nothing loaded.
            if (pSQLConnection == "" || pParent == null || pParent.State == eState.New)
            {
                return;
            }

            _parent = pParent;

            DataSet ds = new DataSet();
            SqlDataAccess da = new SqlDataAccess(pSQLConnection);

            SqlParameter[] par = new SqlParameter[1];
            par[0] = new SqlParameter("ClientID", pParent.Id);

            // The result table is named "Client" here, and the lookup just below relies on that
            // name.
            ds = da.ExecuteSpDataSet("Client"
                , "pClientContact_ClientID"
                , par);

            DataTable myDataTable = ds.Tables["Client"];

            if (myDataTable.Rows.Count != 0)
            {
                for (int i = 0; i < myDataTable.Rows.Count; i++)
                {
                    DataRow dr = myDataTable.Rows[i];

                    // Optional columns turn DBNull into ""; Contact_Type and Name call ToString
                    // directly, which also gives "" for DBNull.
                    this.Add(new cClientContact(Convert.ToInt32(dr["Contact_ID"]), pParent,
                        dr["Contact_Type"].ToString(),
                        dr["Name"].ToString(),
                        dr["Email"] == DBNull.Value ? "" : dr["Email"].ToString(),
                        dr["Phone"] == DBNull.Value ? "" : dr["Phone"].ToString(),
                        dr["Fax"] == DBNull.Value ? "" : dr["Fax"].ToString(),
                        dr["Mobile"] == DBNull.Value ? "" : dr["Mobile"].ToString(),
                        dr["Postal_Address"] == DBNull.Value ? "" : dr["Postal_Address"].ToString(),
                        dr["Physical_Address"] == DBNull.Value ? "" : dr["Physical_Address"].ToString(),
                        eState.Clean));
                }
            }
        }

        public cClient Parent
        {
            get
            {
                return _parent;
            }
        }

        public override object this[int index]
        {
            get
            {
                // Unlike cAircraftWatches, an index past the end gives a new contact for the same
                // parent that is not added to the list, never null.
                if (index < this.Count)
                {
                    return base[index];
                }
                else
                {
                    return new cClientContact(_parent);
                }
            }
            set
            {
                if (index < this.Count)
                {
                    base[index] = value;
                }
            }
        }

        /// <summary>
        /// Matches the string form of each contact's Id, e.g. "42", and returns null when no
        /// contact matches.
        /// </summary>
        public cClientContact this[String itemKey]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (((cClientContact) this[i]).Id.ToString() == itemKey)
                    {
                        return (cClientContact)this[i];
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// True as soon as any contact reports changes; an empty list gives false.
        /// </summary>
        public bool HasChanges()
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (((cClientContact)this[i]).HasChanges())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Each contact writes itself with the given connection string, and the list keeps the same
        /// members afterwards.
        /// </summary>
        public void Persist(string pSQLConnection)
        {
            foreach (cClientContact contact in this)
            {
                contact.Persist(pSQLConnection);
            }
        }
    }
}
