/*
 * Loads the fuel providers for one location from the web service into a list that controls can
 * bind through IBindingList. The constructor parses the returned XML rows into Clean providers.
 * HasChanges, the LocationId setter and Persist then walk every item, so saving the list is how
 * edited, added or deleted providers reach the service. Sorting and searching are not supported.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;

#endregion

namespace DordaVia
{
    [Serializable()]
    public class cFuelProviders : ArrayList, IBindingList
    {
        /// <summary>
        /// Stores the handlers attached through the public ListChanged event.
        /// </summary>
        private ListChangedEventHandler onListChanged;

        public cFuelProviders(int pLocationId, string pSQLConnection)
        {
            string result = ApexServices.WS.fetchKnownLocationFuelProviders(cGeneralFunctions.Subscription.Key, 
                    pLocationId);
                    if (result != null)
                    {
                        // An error reply is handled in one of three ways. A timeout leaves the
                        // list empty without throwing; "Unable to find" triggers a fresh encrypted
                        // log-on and one refetch; any other error throws with the reply text.
                        if (result.IndexOf("ERROR:") != -1)
                        {
                            if (result.IndexOf("Unable to find") == -1)
                            {
                                if (result.IndexOf("timeout") == -1)
                                    throw new Exception("Error in cFuelProviders constructor - [all] - " + result);
                                return;
                            }
                            else
                            {
                                ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,cGeneralFunctions.Subscription.Key.Token,cGeneralFunctions.Subscription.Phrase,false);
                                // The retried reply goes to the XML parser without a second error
                                // check.
                                result = ApexServices.WS.fetchKnownLocationFuelProviders(cGeneralFunctions.Subscription.Key, pLocationId);
                            }
                        }
                        XmlDocument doc = new XmlDocument();
                        doc.LoadXml(result);
                        // Each row element under the root becomes one provider. A missing
                        // attribute makes the indexer return null, so its .Value access throws.
                        XmlNodeList list = doc.DocumentElement.SelectNodes("row");
                        foreach (XmlNode n in list)
                        {
                            // The id comes from the row, but the location is the constructor
                            // argument; the state is Clean so loaded rows are not saved again.
                            Add(new cFuelProvider(
                                    Convert.ToInt32(n.Attributes["Fuel_Provider_ID"].Value),
                                    pLocationId,
                                    n.Attributes["Name"].Value,
                                    n.Attributes["Phone_Number"].Value,
                                    n.Attributes["Fax_Number"].Value,
                                    n.Attributes["Fuel_Grades"].Value,
                                    n.Attributes["Operating_Hours"].Value,
                                    n.Attributes["Payment_Methods"].Value,
                                    cGeneralFunctions.ConvertCultureSingle(n.Attributes["Average_Cost"].Value),
                                    n.Attributes["Comments"].Value,
                                    eState.Clean));
                        }
                    }
        }

        public int LocationId
        {
            // Write-only. Pushing a new location to every item marks each Clean item whose
            // location differs as Dirty.
            set
            {
                foreach (cFuelProvider f in this)
                {
                    f.LocationId = value;
                }
            }
        }

        public bool HasChanges()
        {
            for (int i = 0; i < Count; i++)
            {
                // Stops at the first item whose state is not Clean, which includes New and Delete.
                if (((cFuelProvider)(this[i])).HasChanges())
                    return true;
            }
            return false;
        }

        public cFuelProvider this[string itemKey]
        {

            get
            {
                for (int i = 0; i < Count; i++)
                {
                    // Matches either the id as text or the exact name, and the first match wins;
                    // "12" finds a provider with id 12 or one named "12".
                    if (((cFuelProvider) (this[i])).Id.ToString() == itemKey ||
                        ((cFuelProvider)(this[i])).Name == itemKey)
                        return (cFuelProvider) (this[i]);
                }

                // With no match, a fresh New provider is returned rather than null, and it is not
                // added to the list.
                return new cFuelProvider();
            }
        }

        /// <summary>
        /// Each provider decides for itself whether to call the service; the results are ANDed, so
        /// one provider that fails to save or delete makes the whole call return false. Items
        /// marked Delete stay in the list.
        /// </summary>
        public bool Persist()
        {
            bool success = true;
            foreach (cFuelProvider f in this)
            {
                // Because &= evaluates f.Persist() every time, a failure early in the list does
                // not stop later providers from being saved.
                success &= f.Persist();
            }
            return success;
        }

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

        public event ListChangedEventHandler ListChanged
        {
            add { onListChanged += value; }
            remove { onListChanged -= value; }
        }

        object IBindingList.AddNew()
        {
            // A bound control's new row becomes a New provider appended to the list, so the next
            // Persist inserts it.
            cFuelProvider f = new cFuelProvider();
            Add(f);
            return f;
        }

        bool IBindingList.IsSorted
        {
            // The sort members throw NotSupportedException, which matches SupportsSorting
            // returning false.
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
