/*
 * Fills a list of aircraft type records from one of two sources: a SQL stored procedure read
 * through SqlDataAccess, or XML text returned by ApexServices.WS. Both constructors convert every
 * row into a cAircraftType in eState.Clean. Missing values become empty strings or zeros. Callers
 * can then look items up by id text or description, ask whether any item has unsaved changes, and
 * persist the items one by one. The IBindingList and IRelationList members let grid controls bind
 * to the list: they allow edits and new rows, refuse removal, sorting and searching, and report no
 * detail relations.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace DordaVia
{
    /// <summary>
    /// Every element is expected to be a cAircraftType, because the string indexer, HasChanges and
    /// Persist cast each entry without checking.
    /// </summary>
    [Serializable()]
    public class cAircraftTypes : ArrayList, IBindingList, DevExpress.Data.IRelationList
    {
        /// <summary>
        /// Aircraft Types
        /// </summary>
        /// <param name="pSQLConnection">SQL connection</param>
        public cAircraftTypes(string pSQLConnection)
        {
            DataSet ds = new DataSet();

            SqlDataAccess sqlDataAccess = new SqlDataAccess(pSQLConnection);
            // The next line reads the result back by the same "AircraftType" table name.
            ds = sqlDataAccess.ExecuteSpDataSet("AircraftType", "pAircraftType");
            // DataSet.Tables returns null for an unknown name, so if that table is absent the Rows
            // access below throws NullReferenceException.
            DataTable dt = ds.Tables["AircraftType"];

            if (dt.Rows.Count != 0)
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // Aircraft_Type_ID and Fixedwing have no DBNull check, so a null in either
                    // makes Convert throw. A null Description becomes "" through ToString. Every
                    // other column maps DBNull to "" for text, 0 for integers, or 0f for the sizes
                    // and fuel consumption.
                    Add(new cAircraftType(
                        Convert.ToInt32(dr["Aircraft_Type_ID"])
                        , dr["Description"].ToString()
                        , Convert.ToBoolean(dr["Fixedwing"])
                        , dr["ICAO"] == System.DBNull.Value ? "" : dr["ICAO"].ToString()
                        , dr["Classification"] == System.DBNull.Value ? "" : dr["Classification"].ToString()
                        , dr["Category"] == System.DBNull.Value ? "" : dr["Category"].ToString()
                        , dr["Engines"] == System.DBNull.Value ? 0 : Convert.ToInt32(dr["Engines"])
                        , dr["Width"] == System.DBNull.Value ? Convert.ToSingle(0) : cGeneralFunctions.ConvertCultureSingle(dr["Width"])
                        , dr["Length"] == System.DBNull.Value ? Convert.ToSingle(0) : cGeneralFunctions.ConvertCultureSingle(dr["Length"])
                        , dr["Height"] == System.DBNull.Value ? Convert.ToSingle(0) : cGeneralFunctions.ConvertCultureSingle(dr["Height"])
                        , dr["Takeoff_Distance"] == System.DBNull.Value ? 0 : Convert.ToInt32(dr["Takeoff_Distance"])
                        , dr["Landing_Distance"] == System.DBNull.Value ? 0 : Convert.ToInt32(dr["Landing_Distance"])
                        , dr["Max_Altitude"] == System.DBNull.Value ? 0 : Convert.ToInt32(dr["Max_Altitude"])
                        , dr["Cruise_Altitude"] == System.DBNull.Value ? 0 : Convert.ToInt32(dr["Cruise_Altitude"])
                        , dr["Max_Velocity"] == System.DBNull.Value ? 0 : Convert.ToInt32(dr["Max_Velocity"])
                        , dr["Cruise_Velocity"] == System.DBNull.Value ? 0 : Convert.ToInt32(dr["Cruise_Velocity"])
                        , dr["Fuel_Capacity"] == System.DBNull.Value ? 0 : Convert.ToInt32(dr["Fuel_Capacity"])
                        , dr["Fuel_Consumption"] == System.DBNull.Value ? Convert.ToSingle(0) : cGeneralFunctions.ConvertCultureSingle(dr["Fuel_Consumption"])
                        , dr["Range"] == System.DBNull.Value ? 0 : Convert.ToInt32(dr["Range"])
                        , dr["MTOW"] == System.DBNull.Value ? 0 : Convert.ToInt32(dr["MTOW"])
                        , eState.Clean));
                }
        }


        public cAircraftTypes()
        {
            // The reply is XML text on success, or text containing "ERROR:" on failure.
            string xmlResult = ApexServices.WS.fetchAircraftTypes(cGeneralFunctions.Subscription.Key);

            // A null reply leaves the collection empty and raises no exception.
            if (xmlResult != null)
            {
                if (xmlResult.IndexOf("ERROR:", 0) != -1)
                {
                    // "Unable to find" is treated as not logged on: the code logs on with the
                    // subscription id, token and phrase, then fetches once more. The retried reply
                    // goes straight to parsing without another error check.
                    if (xmlResult.IndexOf("Unable to find", 0) != -1)
                    {
                        // This is the error for not being logged on.
                        // Logon and retry.
                        ApexServices.WS.maintLoggedOnEncrypted(
                            cGeneralFunctions.Subscription.Id 
                            , cGeneralFunctions.Subscription.Key.Token 
                            , cGeneralFunctions.Subscription.Phrase
                            , false);

                        xmlResult = ApexServices.WS.fetchAircraftTypes(cGeneralFunctions.Subscription.Key);
                    }
                    else
                    {
                        // On a timeout the constructor returns early, leaving an empty list that
                        // looks the same as a source with no rows. Any other error text is thrown
                        // as an Exception carrying the reply.
                        if (xmlResult.IndexOf("timeout", 0) != -1)
                        {
                            // Seems some versions of the SOAP code throw this message when a 
                            // take takes too long. It the process uses up all the threads, then
                            // all requests can start throwing this (if it takes a really long time to recover).
                            return;
                        }
                        else
                            throw new Exception("Error in cAircraftTypes constructor - " + xmlResult);
                    }
                }

                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();

                // LoadXml throws XmlException if the reply is not well-formed XML.
                xmlDoc.LoadXml(xmlResult);

                int rowCount = 0;
                // Each "row" child of the root element becomes one item. A missing attribute makes
                // node.Attributes[...] null, so reading .Value throws. Except for Description,
                // ICAO, Classification and Category, each value first passes through
                // GetDefNodeValue with fallback text "true" or "0" before conversion.
                foreach (System.Xml.XmlNode node in xmlDoc.DocumentElement.SelectNodes("row"))
                {
                    Add(new cAircraftType(
                              Convert.ToInt32(node.Attributes["Aircraft_Type_ID"].Value)
                            , node.Attributes["Description"].Value
                            , Convert.ToBoolean(cGeneralFunctions.GetDefNodeValue(node.Attributes["Fixedwing"].Value, "true"))
                            , node.Attributes["ICAO"].Value
                            , node.Attributes["Classification"].Value
                            , node.Attributes["Category"].Value
                            , Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(node.Attributes["Engines"].Value, "0"))
                            , cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(node.Attributes["Width"].Value, "0"))
                            , cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(node.Attributes["Length"].Value, "0"))
                            , cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(node.Attributes["Height"].Value, "0"))
                            , Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(node.Attributes["Takeoff_Distance"].Value, "0"))
                            , Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(node.Attributes["Landing_Distance"].Value, "0"))
                            , Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(node.Attributes["Max_Altitude"].Value, "0"))
                            , Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(node.Attributes["Cruise_Altitude"].Value, "0"))
                            , Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(node.Attributes["Max_Velocity"].Value, "0"))
                            , Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(node.Attributes["Cruise_Velocity"].Value, "0"))
                            , Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(node.Attributes["Fuel_Capacity"].Value, "0"))
                            , cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(node.Attributes["Fuel_Consumption"].Value, "0"))
                            , Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(node.Attributes["Range"].Value, "0"))
                            , Convert.ToInt32(cGeneralFunctions.GetDefNodeValue(node.Attributes["MTOW"].Value, "0"))
                            , eState.Clean));
                    rowCount = rowCount + 1;
                }
            }
        }


        /// <summary>
        /// This is a linear scan in list order that returns the first item whose Id.ToString() or
        /// Description equals the key exactly. For example, the key "12" returns an item with Id 12
        /// or one described as "12", whichever comes first. It returns null when nothing matches.
        /// Inside the loop, this[i] resolves to ArrayList's integer indexer.
        /// </summary>
        public cAircraftType this[string itemKey]
        {
            get
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (((cAircraftType)this[i]).Id.ToString() == itemKey || ((cAircraftType)this[i]).Description == itemKey)
                        return (cAircraftType)this[i];
                }
                return null;
            }
        }


        /// <summary>
        /// Stops at the first item reporting changes. An empty list returns false.
        /// </summary>
        public bool HasChanges()
        {
            for (int i = 0; i < this.Count; i++)
            {
                // Check each item
                if (((cAircraftType)this[i]).HasChanges())
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Items are persisted in list order over the same connection string. If one Persist call
        /// throws, the items after it are not saved.
        /// </summary>
        public void Persist(string pSQLConnection)
        {
            foreach (cAircraftType ac in this)
            {
                ac.Persist(pSQLConnection);
            }
        }

        #region "Interface IBindingList extension"

        /// <summary>
        /// Holds every handler attached through the ListChanged accessors below.
        /// </summary>
        private ListChangedEventHandler onListChanged;

        bool IBindingList.AllowEdit
        {
            get { return true; }
        }


        bool IBindingList.AllowNew
        {
            get { return true; }
        }


        /// <summary>
        /// Bound controls are told rows cannot be removed through the binding.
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
        /// Creates a blank item with the parameterless constructor and appends it at the end. It is
        /// returned so the bound grid can edit it in place.
        /// </summary>
        object IBindingList.AddNew()
        {
            cAircraftType ac =new cAircraftType();
            Add(ac);
            return ac;
        }


        /// <summary>
        /// With SupportsSorting false, the sort members here throw NotSupportedException instead of
        /// returning defaults.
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


        /// <summary>
        /// Searching and indexing are likewise unsupported, matching SupportsSearching returning
        /// false.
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


        /// <summary>
        /// Each IRelationList member reports that there are no relations. RelationCount is 0, the
        /// name is "", the detail list is null, and every master row is reported empty, so a
        /// master-detail grid shows no child levels.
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
