/*
 * Holds a bindable list of cAircraftWatch entries for the current subscription, for grids that use
 * IBindingList and the DevExpress relation interface. The main constructor adds one unwatched,
 * Clean entry for each fleet aircraft on the current subscription. It then marks the stored
 * watches as watched, reading them from the AircraftWatch table or from the web service depending
 * on Config.DirectDataMode. The bool constructor instead builds only the watches returned by the
 * notification query. Persist writes every entry and then removes the ones in the Delete state.
 * All loading uses the shared cGeneralFunctions.Subscription for fleet, key and id.
 */
using System;
using System.Data;
using System.Xml;
using System.ComponentModel;
using System.Collections;

using System.Data.SqlClient;

namespace DordaVia
{
	[Serializable]
    public class cAircraftWatches : ArrayList, IBindingList, DevExpress.Data.IRelationList
    {
		// Class defining collection of Aircraft Watches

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

        /// <summary>
        /// The new entry has AircraftId 0 and Watch false and is appended without raising
        /// ListChanged.
        /// </summary>
        object IBindingList.AddNew()
        {
            cAircraftWatch newAircraftWatch = new cAircraftWatch();

            this.Add(newAircraftWatch);

            return newAircraftWatch;
        }

        /// <summary>
        /// Sorting, searching and indexing members all throw; SupportsSorting and SupportsSearching
        /// report false so binders should not call them.
        /// </summary>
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

        #endregion

		public cAircraftWatches()
		{
            // Get Aircraft Watches from the Subscription Fleet - these will all end with flags Clean and Watch = False
            foreach (cAircraft acft in cGeneralFunctions.Subscription.Fleet)
            {
                // Only aircraft on the current subscription get an entry, so a stored watch for
                // any other aircraft finds no match in the lookup below.
                if (acft.CurrentSubscription)
                {
                    this.Add(new cAircraftWatch(acft.AircraftId, acft.Registration, acft.CallSign, acft.Client, DateTime.MinValue, DateTime.MinValue, false, eState.Clean));
                }
            }

            // Now update the watched aircraft
            if (!Config.DirectDataMode)
            {
                // Reads every row of the AircraftWatch table and does not filter it here.
                DataSet ds = IndigoTrackDataAccess.DB.ExecuteDataSet("AircraftWatch", "SELECT * FROM AircraftWatch");

                DataTable myDataTable = ds.Tables["AircraftWatch"];

                if (myDataTable.Rows.Count != 0)
                {
                    for (int i = 0; i < myDataTable.Rows.Count; i++)
                    {
                        DataRow dr = myDataTable.Rows[i];

                        // The id is turned into a string to match the string indexer; an unmatched
                        // id returns a new cAircraftWatch that is not in the list, so the updates
                        // below are lost with it.
                        cAircraftWatch acft_watch = this[dr["Aircraft_ID"].ToString()]; 

                        // Setting Watch from false to true marks the entry Dirty, and the time
                        // setters may keep it Dirty, which is why the state is reset to Clean at
                        // the end of the row.
                        acft_watch.Watch = true;

                        if (dr["Last_Position"] != DBNull.Value)
                        {
                            acft_watch.LastPosition = cGeneralFunctions.ConvertCultureDateTime(dr["Last_Position"]);
                        }

                        if (dr["Last_Notification"] != DBNull.Value)
                        {
                            acft_watch.LastNotification = cGeneralFunctions.ConvertCultureDateTime(dr["Last_Notification"]);
                        }

                        // The values came from the store, so the entry must not look changed to
                        // HasChanges or be written again by Persist.
                        acft_watch.State = eState.Clean;
                    }
                }
            }
            else
            {
                string ret = ApexServices.WS.fetchAircraftWatch(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);

                if (ret != null)
                {
                    // Error handling: an "Unable to find" reply triggers one re-logon and one more
                    // fetch; a timeout returns with the fleet entries still unwatched; any other
                    // error throws.
                    if (ret.IndexOf("ERROR:") != -1)
                    {
                        if (ret.IndexOf("Unable to find") == -1)
                        {
                            if (ret.IndexOf("timeout") == -1)
                            {
                                throw new Exception("Error in cAircraftWatches constructor - [" + cGeneralFunctions.Subscription.Id.ToString() + "] - " + ret);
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
                            ret = ApexServices.WS.fetchAircraftWatch(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
                        }
                    }

                    XmlDocument myDoc = new XmlDocument();
                    // With no resolver, LoadXml does not fetch external DTDs or entities named in
                    // the reply.
                    myDoc.XmlResolver = null;

                    myDoc.LoadXml(ret);

                    // Each row element must carry Aircraft_ID, Last_Position and Last_Notification
                    // attributes, and an empty value means no time was recorded.
                    foreach (XmlNode aNode in myDoc.DocumentElement.SelectNodes("row"))
                    {
                        cAircraftWatch acft_watch = this[aNode.Attributes["Aircraft_ID"].Value]; 

                        acft_watch.Watch = true;

                        if (aNode.Attributes["Last_Position"].Value != "")
                        {
                            acft_watch.LastPosition = cGeneralFunctions.ConvertCultureDateTime(aNode.Attributes["Last_Position"].Value);
                        }

                        if (aNode.Attributes["Last_Notification"].Value != "")
                        {
                            acft_watch.LastNotification = cGeneralFunctions.ConvertCultureDateTime(aNode.Attributes["Last_Notification"].Value);
                        }

                        // Reset for the same reason as in the database branch: the setters above
                        // left the entry Dirty.
                        acft_watch.State = eState.Clean;
                    }
                }
            }
        }

        /// <summary>
        /// pDummy is never read and only selects this overload; the list holds just the watches
        /// from the notification query, each with Watch true and state Clean.
        /// </summary>
        public cAircraftWatches(bool pDummy)
        {
            // Used for processing Notifications
            if (!Config.DirectDataMode)
            {
                DataSet ds = IndigoTrackDataAccess.DB.ExecuteSpDataSet("AircraftWatch", "pAircraftWatch_Notify");

                DataTable myDataTable = ds.Tables["AircraftWatch"];

                if (myDataTable.Rows.Count != 0)
                {
                    for (int i = 0; i < myDataTable.Rows.Count; i++)
                    {
                        DataRow dr = myDataTable.Rows[i];

                        // Looks the aircraft up in the subscription fleet by id so registration,
                        // call sign and client can be copied onto the watch.
                        cAircraft acft = cGeneralFunctions.Subscription.Fleet[dr["Aircraft_ID"].ToString(), eAircraftLookup.AircraftID];

                        // Rows whose fleet lookup gives AircraftId 0 are skipped, so only aircraft
                        // found in the fleet are added.
                        if (acft.AircraftId != 0)
                        {
                            // DBNull times become DateTime.MinValue, the same marker that Persist
                            // turns back into DBNull.
                            this.Add(new cAircraftWatch(acft.AircraftId, acft.Registration, acft.CallSign, acft.Client, dr["Last_Position"] != DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(dr["Last_Position"]) : DateTime.MinValue, dr["Last_Notification"] != DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(dr["Last_Notification"]) : DateTime.MinValue, true, eState.Clean));
                        }
                    }
                }
            }
            else
            {
                // Same error rules as the main constructor: retry after re-logon on "Unable to
                // find", return on timeout, and throw on anything else.
                string ret = ApexServices.WS.fetchAircraftWatchNotify(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);

                if (ret != null)
                {
                    if (ret.IndexOf("ERROR:") != -1)
                    {
                        if (ret.IndexOf("Unable to find") == -1)
                        {
                            if (ret.IndexOf("timeout") == -1)
                            {
                                throw new Exception("Error in cAircraftWatches Notify constructor - [" + cGeneralFunctions.Subscription.Id.ToString() + "] - " + ret);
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
                            ret = ApexServices.WS.fetchAircraftWatchNotify(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
                        }
                    }


                    XmlDocument myDoc = new XmlDocument();
                    myDoc.XmlResolver = null;

                    myDoc.LoadXml(ret);

                    foreach (XmlNode aNode in myDoc.DocumentElement.SelectNodes("row"))
                    {
                        cAircraft acft = cGeneralFunctions.Subscription.Fleet[aNode.Attributes["Aircraft_ID"].Value, eAircraftLookup.AircraftID];

                        if (acft.AircraftId != 0)
                        {
                            // An empty attribute value becomes DateTime.MinValue; the entry is
                            // built Clean through the constructor, so the setters' state rules do
                            // not apply.
                            this.Add(new cAircraftWatch(acft.AircraftId, acft.Registration, acft.CallSign, acft.Client, aNode.Attributes["Last_Position"].Value != "" ? cGeneralFunctions.ConvertCultureDateTime(aNode.Attributes["Last_Position"].Value) : DateTime.MinValue, aNode.Attributes["Last_Notification"].Value != "" ? cGeneralFunctions.ConvertCultureDateTime(aNode.Attributes["Last_Notification"].Value) : DateTime.MinValue, true, eState.Clean));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stops at the first entry whose state is not Clean.
        /// </summary>
        public bool HasChanges()
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (((cAircraftWatch)this[i]).HasChanges())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Every entry is written first so deletes reach the store before the entries leave the
        /// list.
        /// </summary>
        public void Persist()
        {
            foreach (cAircraftWatch acftWatch in this)
            {
                acftWatch.Persist();
            }

            // remove deleted
            for (int i = 0; i < this.Count; )
            {
                if (((cAircraftWatch)this[i]).State == eState.Delete)
                {
                    this.RemoveAt(i);
                }
                else
                {
                    i++;
                }
            }
        }

        public override object this[int index]
        {
            get
            {
                // An index at or past Count gives null and a set there is ignored; a negative
                // index still reaches ArrayList, which throws.
                if (index < this.Count)
                {
                    return base[index];
                }
                else
                {
                    return null;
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
        /// Linear scan matching the string form of AircraftId, e.g. "123"; it never returns null
        /// and gives a new detached cAircraftWatch when nothing matches.
        /// </summary>
        public cAircraftWatch this[String itemKey]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (((cAircraftWatch) this[i]).AircraftId.ToString() == itemKey)
                    {
                        return (cAircraftWatch)this[i];
                    }
					
                }

                return new cAircraftWatch();
            }
        }

        /// <summary>
        /// The only place ListChanged is raised; Add and RemoveAt on the list do not raise it, so
        /// code that changes the list must call this itself.
        /// </summary>
        internal void OnListChanged(ListChangedEventArgs args)
        {
            if (ListChanged != null)
            {
                ListChanged(this, args);
            }
        }

        #region DevExpress.Data.IRelationList Members

        /// <summary>
        /// Reports no detail relations: RelationCount is 0, there is no detail list, and every
        /// master row counts as empty.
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

        #endregion
    }
}
