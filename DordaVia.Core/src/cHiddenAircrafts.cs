/*
 * Fetches the aircraft hidden from the current subscription and holds them as a bindable list of
 * cHiddenAircraft. Loading happens only in the constructor, with the same error handling as the
 * fuel provider list. After that, the class only looks items up by id and answers binding queries.
 * Its IRelationList members report no detail relations, so a master-detail grid shows these rows
 * without child levels.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using DevExpress.Data;

#endregion

namespace DordaVia
{
    [Serializable()]
    public class cHiddenAircrafts : ArrayList, IBindingList, IRelationList
    {
        private ListChangedEventHandler onListChanged;
        
        public cHiddenAircrafts()
        {
            string result = ApexServices.WS.fetchHiddenAircraftNew(cGeneralFunctions.Subscription.Key, 
                    cGeneralFunctions.Subscription.Id);
            if (result != null)
            {
                // A timeout reply gives an empty list without throwing, and "Unable to find" logs
                // the subscription on again and fetches once more. Any other error reply throws.
                if (result.IndexOf("ERROR:") != -1)
                {
                    if (result.IndexOf("Unable to find") == -1)
                    {
                        if (result.IndexOf("timeout") == -1)
                            throw new Exception("Error in cHiddenAircrafts constructor - " + result);
                        return;
                    }
                    else
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,cGeneralFunctions.Subscription.Key.Token,cGeneralFunctions.Subscription.Phrase,false);
                        //Retry
                        result = ApexServices.WS.fetchHiddenAircraftNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
                    }
                }
                // The retried result, like a first successful one, is parsed without checking
                // again for an error.
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(result);
                // Each row element under the root becomes one aircraft; every listed attribute
                // must be present, or its .Value access throws.
                XmlNodeList list = doc.DocumentElement.SelectNodes("row");
                foreach (XmlNode n in list)
                {
                    Add(new cHiddenAircraft(
                            Convert.ToInt32(n.Attributes["Aircraft_ID"].Value),
                            n.Attributes["Registration"].Value,
                            n.Attributes["Callsign"].Value,
                            n.Attributes["Aircraft_Type"].Value)
                        );
                }
            }
        }

        public cHiddenAircraft this[string itemKey]
        {

            get
            {
                // Compares itemKey with the id as text only, not with the registration; "57" finds
                // the aircraft with id 57.
                for (int i = 0; i < Count; i++)
                {
                    if (((cHiddenAircraft) (this[i])).AircraftId.ToString() == itemKey)
                        return (cHiddenAircraft) (this[i]);
                }

                // Unlike the fuel provider list, a miss returns null, so callers must check for
                // it.
                return null;
            }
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

        /// <summary>
        /// Returns null, so a bound control asking for a new row gets no object and the list stays
        /// unchanged.
        /// </summary>
        object IBindingList.AddNew()
        {
            return null;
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


        #region IRelationList Members

        string IRelationList.GetRelationName(int index, int relationIndex)
        {
            return "";
        }

        /// <summary>
        /// With zero relations reported, the other members answer for an empty relation set: no
        /// name, no detail list and an empty master row.
        /// </summary>
        int IRelationList.RelationCount
        {
            get { return 0; }
        }

        System.Collections.IList IRelationList.GetDetailList(int index, int relationIndex)
        {
            return null;
        }

        bool IRelationList.IsMasterRowEmpty(int index, int relationIndex)
        {
            return true;
        }

        #endregion

    }
}
