/*
 * Loads a client's security profiles from the web service, which returns an XML list of row
 * elements, and keeps them as cDefaultProfile objects in an ArrayList that a DevExpress grid can
 * bind to. Add raises ListChanged with ItemAdded, and AddNew goes through Add, so bound grids see
 * both. Removal and sorting are not offered to grids. HasChanges asks each profile whether it is
 * still Clean.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using DevExpress.Data;

namespace DordaVia
{
    [Serializable()]
    public class cDefaultProfiles : ArrayList, IBindingList, DevExpress.Data.IRelationList
    {
        /// <summary>
        /// Backing delegate for ListChanged; null until a handler subscribes.
        /// </summary>
        private ListChangedEventHandler onListChanged;

        /// <summary>
        /// Gives an empty list with no service call.
        /// </summary>
        public cDefaultProfiles()
        {
        }

        public cDefaultProfiles(int pClientId)
        {
            // The reply is null, an error text or XML rows.
            string s = ApexServices.WS.fetchSecurityProfiles(cGeneralFunctions.Subscription.Key, pClientId);

            // A null reply leaves the list empty.
            if (s != null)
            {
                if (s.IndexOf("ERROR:") != -1)
                {
                    // On "Unable to find", it logs on again with the subscription details, fetches
                    // once more and parses that second reply. A timeout returns with an empty
                    // list, and any other error throws with the reply text.
                    if (s.IndexOf("Unable to find") != -1)
                    {
                        ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                        s = ApexServices.WS.fetchSecurityProfiles(cGeneralFunctions.Subscription.Key, pClientId);
                    }
                    else if (s.IndexOf("timeout") != -1)
                        return;
                    else
                        throw new Exception("Error in cDefaultProfiles constructor - " + s);
                }

                XmlDocument xd = new XmlDocument();
                xd.LoadXml(s);

                // Now lets cycle through the rows and process them
                XmlNodeList xRows = xd.DocumentElement.SelectNodes("row");
                // Each row attribute maps to one constructor argument, so the profiles start
                // Clean. A missing attribute or a non-numeric value throws and stops the load.
                foreach (XmlNode xNode in xRows)
                {
                    this.Add(new cDefaultProfile(Convert.ToInt32(xNode.Attributes["Profile_ID"].Value), xNode.Attributes["Name"].Value, Convert.ToInt32(xNode.Attributes["Security_1_To_30"].Value), Convert.ToInt32(xNode.Attributes["Security_31_To_60"].Value), Convert.ToInt32(xNode.Attributes["Security_61_To_90"].Value), Convert.ToInt32(xNode.Attributes["Security_91_To_120"].Value), Convert.ToInt32(xNode.Attributes["Security_121_To_150"].Value), Convert.ToInt32(xNode.Attributes["Security_151_To_180"].Value), Convert.ToInt32(xNode.Attributes["Client_ID"].Value)));
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one profile is not Clean; an empty list gives false.
        /// </summary>
        public bool HasChanges()
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (((cDefaultProfile)this[i]).HasChanges())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Tells bound grids of the added profile, for Add and AddNew alike.
        /// </summary>
        public override int Add(object value)
        {
            // Fires after the item is stored, with its new index. During the loading constructor
            // nothing can have subscribed yet, so loading raises no events.
            int index = base.Add(value);
            if (onListChanged != null)
            {
                onListChanged(this, new ListChangedEventArgs(ListChangedType.ItemAdded, index));
            }
            return index;
        }

        public override object this[int index]
        {
            get
            {
                // An index at or past Count yields a fresh New profile that is not put in the
                // list. A negative index still reaches ArrayList, which throws
                // ArgumentOutOfRangeException.
                if (index < this.Count)
                {
                    return base[index];
                }

                return new cDefaultProfile();
            }
            set
            {
                // Writes at or past Count are dropped, and a replacement raises no ListChanged.
                if (index < this.Count)
                {
                    base[index] = value;
                }
            }
        }

        /// <summary>
        /// Returns the first profile whose id as text or whose Description equals the key, so "7"
        /// matches id 7 or a profile named "7", whichever comes first. Returns null when none
        /// match.
        /// </summary>
        public cDefaultProfile this[string itemKey]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (((cDefaultProfile)this[i]).ProfileId.ToString() == itemKey || ((cDefaultProfile)this[i]).Description == itemKey)
                    {
                        return (cDefaultProfile)this[i];
                    }
                }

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

        /// <summary>
        /// Grids get no delete option; Remove and RemoveAt are inherited from ArrayList and raise
        /// no ListChanged.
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
        /// Raised by Add, so bound grids are told about Add and AddNew.
        /// </summary>
        public event System.ComponentModel.ListChangedEventHandler ListChanged
        {
            add
            {
                onListChanged += value;
            }
            remove
            {
                onListChanged -= value;
            }
        }

        /// <summary>
        /// The new profile is New, with id 0 and all words zero, until Persist.
        /// </summary>
        object IBindingList.AddNew()
        {
            cDefaultProfile defaultProfile = new cDefaultProfile();
            this.Add(defaultProfile);
            return defaultProfile;
        }

        /// <summary>
        /// The sorting and index members throw NotSupportedException, in line with SupportsSorting
        /// returning false.
        /// </summary>
        bool IBindingList.IsSorted
        {
            get { throw new System.NotSupportedException(); }
        }

        ListSortDirection IBindingList.SortDirection
        {
            get { throw new System.NotSupportedException(); }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get { throw new System.NotSupportedException(); }
        }

        void IBindingList.AddIndex(PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new System.NotSupportedException();
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            throw new System.NotSupportedException();
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            throw new System.NotSupportedException();
        }

        void IBindingList.RemoveSort()
        {
            throw new System.NotSupportedException();
        }
        #endregion


        #region IRelationList Members

        /// <summary>
        /// The list reports no detail relations, so a master-detail grid shows no child rows.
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
