/*
 * Keeps an in-memory list of map tile records, loaded from the local Tile table and brought up to
 * date from the web service. The parameterless constructor reads every Tile row and records the
 * newest Refreshed time, which ProcessWebservice then sends so the service can return changed
 * tiles. ProcessWebservice updates or adds a record for each returned row, persists it and fetches
 * its image when needed, and, when Config.SyncMapDB is set, also fetches the image of one accessed
 * tile that has no Map row. Lookup by file name is a linear scan, and the binding interfaces
 * present the list as read-only and unsorted.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DordaVia
{
	[Serializable()]
	public class cMapMaints : ArrayList, System.ComponentModel.IBindingList, DevExpress.Data.IRelationList
	{
        private ListChangedEventHandler onListChanged;
        /// <summary>
        /// Starts at a fixed lower bound and is raised only by the loading constructor to the
        /// newest non-null Refreshed value; ProcessWebservice reads it but does not advance it.
        /// </summary>
        private DateTime _lastRefreshed = new DateTime(2007, 7, 1);

        /// <summary>
        /// Builds an empty list without reading the database; pEmpty is not read, and
        /// _lastRefreshed keeps its starting value.
        /// </summary>
        public cMapMaints(Boolean pEmpty)
        {

        }

        /// <summary>
        /// Null columns get fixed defaults: -1 for both scales, -200 for Top and Left and
        /// DateTime's default for Refreshed. Each record is marked eState.Clean because it was just
        /// read from the table.
        /// </summary>
        public cMapMaints()
		{
			// Fill it with the existing map tiles.
            DataSet lDataSet = IndigoTrackDataAccess.DB.ExecuteDataSet("Maps", "SELECT * FROM Tile");

            DataTable lMaps = lDataSet.Tables["Maps"];

			if (lMaps.Rows.Count > 0)
			{
				for (Int32 i = 0; i < lMaps.Rows.Count; i++)
				{
					DataRow dr = lMaps.Rows[i];

					Add(new cMapMaint(dr["Map_Filename"].ToString(),
                                      dr["Longitudinal_Scale"] == DBNull.Value ? -1 : cGeneralFunctions.ConvertCultureSingle(dr["Longitudinal_Scale"]),
										dr["Latitudinal_Scale"] == DBNull.Value ? -1 : cGeneralFunctions.ConvertCultureSingle(dr["Latitudinal_Scale"]),
										dr["Top"] == DBNull.Value ? -200 : cGeneralFunctions.ConvertCultureSingle(dr["Top"]),
										dr["Left"] == DBNull.Value ? -200 : cGeneralFunctions.ConvertCultureSingle(dr["Left"]),
										dr["Refreshed"] == DBNull.Value ? new DateTime() : cGeneralFunctions.ConvertCultureDateTime(dr["Refreshed"]), 
                                        eState.Clean));

					// Keeps the maximum; for rows refreshed at T1 and later T2, _lastRefreshed
					// ends at T2 provided T2 is later than its starting value.
					if (dr["Refreshed"] != DBNull.Value && _lastRefreshed < cGeneralFunctions.ConvertCultureDateTime(dr["Refreshed"]))
					{
						_lastRefreshed = cGeneralFunctions.ConvertCultureDateTime(dr["Refreshed"]);
					}
				}
			}
		}

		/// <summary>
		/// Returns how many tiles were persisted or had their image fetched: one per returned row
		/// plus one per resynced row. Any exception, including the throw for an unrecognised
		/// service error, is wrapped in a new exception whose message carries lDebug.
		/// </summary>
		public Int32 ProcessWebservice(ref Label pMessage, ref ProgressBarControl pProgress)
		{
            Int32 lCount = 0;
            // Holds the last step reached and, after the call, the whole reply text, so a failure
            // message shows how far the method got.
            String lDebug = "";

            try
            {
                cGeneralFunctions.SetProgress(pProgress, 0);
                cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Refreshing aviation map database..."));
                lDebug = "calling webservice";
                String lResult = ApexServices.WS.fetchMapTiles(cGeneralFunctions.Subscription.Key, _lastRefreshed);
                lDebug = "webservice returned " + lResult;

                // A null reply skips all processing and returns 0.
                if (lResult != null)
                {
                    if (lResult.IndexOf("ERROR:") != -1)
                    {
                        // As in the other report readers: "Unable to find" triggers a new logon
                        // and one repeat call, "timeout" returns 0, and any other "ERROR:" reply
                        // throws.
                        if (lResult.IndexOf("Unable to find") == -1)
                        {
                            if (lResult.IndexOf("timeout") == -1)
                            {
                                throw new Exception("Error in cMapMaint.ProcessWebservice - " + lResult);
                            }
                            else
                            {
                                return 0;
                            }
                        }
                        else
                        {
                            ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);

                            lResult = ApexServices.WS.fetchMapTiles(cGeneralFunctions.Subscription.Key, _lastRefreshed);
                        }
                    }

                    XmlDocument lDoc = new XmlDocument();
                    lDoc.LoadXml(lResult);

                    Int32 i = 0;

                    int lTotalCount = Convert.ToInt32("0");

                    if (pProgress != null)
                    {
                        cGeneralFunctions.SetProgressMax(pProgress, lTotalCount);
                        cGeneralFunctions.SetProgress(pProgress, 0);
                        Math.Max(pProgress.Properties.Maximum / 10, 1);
                    }

                    foreach (XmlNode xNode in lDoc.DocumentElement.SelectNodes("row"))
                    {
                        cMapMaint lMap = null;
                        String lFileName = xNode.Attributes["Map_Filename"].Value;
                        // An empty Refreshed becomes DateTime's default; Convert.ToDateTime parses
                        // with the current culture.
                        DateTime lRefreshed = xNode.Attributes["Refreshed"].Value == "" ? new DateTime() : Convert.ToDateTime(xNode.Attributes["Refreshed"].Value);
                        // Counts as false when empty; otherwise Convert.ToBoolean accepts only
                        // "true" or "false" in any case and throws on other text.
                        Boolean lImageChanged = xNode.Attributes["Image_Changed"].Value != "" && Convert.ToBoolean(xNode.Attributes["Image_Changed"].Value);

                        // Existing tile: scales and position are overwritten from the reply, with
                        // the same -1 and -200 defaults as the constructor.
                        if (this[lFileName] != null)
                        {
                            lMap = (cMapMaint)this[lFileName];
                            lMap.LongitudeScale = xNode.Attributes["Longitudinal_Scale"].Value == "" ? -1 : cGeneralFunctions.ConvertCultureSingle(xNode.Attributes["Longitudinal_Scale"].Value);
                            lMap.LatitudeScale = xNode.Attributes["Latitudinal_Scale"].Value == "" ? -1 : cGeneralFunctions.ConvertCultureSingle(xNode.Attributes["Latitudinal_Scale"].Value);
                            lMap.Top = xNode.Attributes["Top"].Value == "" ? -200 : cGeneralFunctions.ConvertCultureSingle(xNode.Attributes["Top"].Value);
                            lMap.Left = xNode.Attributes["Left"].Value == "" ? -200 : cGeneralFunctions.ConvertCultureSingle(xNode.Attributes["Left"].Value);

                            // Must be computed before Refreshed is overwritten. The image is
                            // fetched only when the timestamp differs and Image_Changed is true;
                            // an unchanged timestamp with Image_Changed true fetches nothing.
                            Boolean lImageUpdate = lMap.Refreshed != lRefreshed;

                            lMap.Refreshed = lRefreshed;

                            // Persisted on every update, even when no value differs.
                            lMap.Persist("");
                            lCount++;

                            if (lImageUpdate)
                            {
                                if (lImageChanged)
                                {
                                    lMap.UpdateImage(lFileName);
                                }
                            }
                        }
                        else
                        {
                            // New tile: added as eState.New and persisted, then its image is
                            // fetched whatever Image_Changed says.
                            Add(lMap = new cMapMaint(lFileName,
                                                    xNode.Attributes["Longitudinal_Scale"].Value == "" ? -1 : cGeneralFunctions.ConvertCultureSingle(xNode.Attributes["Longitudinal_Scale"].Value),
                                                    xNode.Attributes["Latitudinal_Scale"].Value == "" ? -1 : cGeneralFunctions.ConvertCultureSingle(xNode.Attributes["Latitudinal_Scale"].Value),
                                                    xNode.Attributes["Top"].Value == "" ? -200 : cGeneralFunctions.ConvertCultureSingle(xNode.Attributes["Top"].Value),
                                                    xNode.Attributes["Left"].Value == "" ? -200 : cGeneralFunctions.ConvertCultureSingle(xNode.Attributes["Left"].Value),
                                                    lRefreshed, eState.New));

                            lMap.Persist("");
                            lCount++;

                            lMap.UpdateImage(lFileName);
                        }
                        cGeneralFunctions.SetProgress(pProgress, i + 1);
                        i++;
                    }

                    if (Config.SyncMapDB)
                    {
                        cGeneralFunctions.SetProgress(pProgress, 0);
                        cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Resyncing aviation map database..."));

                        // Selects at most one tile (top 1): the most recently accessed one with an
                        // Accessed value and no Map row of the same file name, so each run fetches
                        // at most one missing image.
                        DataSet lDataSet = IndigoTrackDataAccess.DB.ExecuteDataSet("Maps", "SELECT top 1 [Map_Filename] FROM [Tile] t WHERE Accessed IS NOT NULL AND NOT EXISTS (SELECT 1 FROM [Map] m WHERE m.Map_Filename = t.Map_Filename) ORDER BY Accessed DESC");

                        DataTable lMaps = lDataSet.Tables["Maps"];

                        if (lMaps.Rows.Count > 0)
                        {
                            cGeneralFunctions.WriteEventlog(EventLogEntryType.SuccessAudit, "Found " + lMaps.Rows.Count.ToString() + " maps to sync...");

                            if (pProgress != null)
                            {
                                cGeneralFunctions.SetProgressMax(pProgress, lMaps.Rows.Count);
                                cGeneralFunctions.SetProgress(pProgress, 0);
                                Math.Max(pProgress.Properties.Maximum / 10, 1);
                            }

                            for (Int32 k = 0; k < lMaps.Rows.Count; k++)
                            {
                                DataRow dr = lMaps.Rows[k];
                                // This record exists only to call UpdateImage and is not added to
                                // the list.
                                cMapMaint lMap = new cMapMaint();

                                lMap.UpdateImage(dr["Map_Filename"].ToString());
                                lCount++;

                                cGeneralFunctions.SetProgress(pProgress, k + 1);
                            }
                        }
                    }

                    cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Saving aviation map changes..."));
                }

                return lCount;
            }
            catch (Exception lException)
            {
                throw new Exception("Error in cMapMaint.ProcessWebservice - " + "DEBUG=" + lDebug, lException);
            }
		}

		/// <summary>
		/// Case-sensitive linear search on FileName that returns the first match or null;
		/// ProcessWebservice relies on the null to choose between update and add.
		/// </summary>
		public cMapMaint this[String itemKey]
		{
			get
			{
				for (Int32 i = 0; i < this.Count; i++)
				{
					if (((cMapMaint)this[i]).FileName == itemKey)
					{
						return (cMapMaint)this[i];
					}
				}

				// Not found.
				return null;
			}
		}

		/// <summary>
		/// Persists each tile in list order, passing the same connection argument to each.
		/// </summary>
		public void Persist(String pSQLConnection)
		{
			// Run the persist method in all map tiles.
			foreach (object o in this)
			{
				((cMapMaint)o).Persist(pSQLConnection);
			}
		}

		/// <summary>
		/// These flags keep a bound grid from offering edit, add or remove.
		/// </summary>
		bool IBindingList.AllowEdit
		{
			get
			{
				return false;
			}
		}

		bool IBindingList.AllowNew
		{
			get
			{
				return false;
			}
		}

        public event ListChangedEventHandler ListChanged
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
		/// Returns null rather than throwing, unlike the sort members below.
		/// </summary>
		object IBindingList.AddNew()
		{
			return null;
		}

		bool IBindingList.AllowRemove
		{
			get
			{
				return false;
			}
		}

		bool IBindingList.SupportsChangeNotification
		{
			get
			{
				return true;
			}
		}

		bool IBindingList.SupportsSearching
		{
			get
			{
				return false;
			}
		}

		bool IBindingList.SupportsSorting
		{
			get
			{
				return false;
			}
		}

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
		/// No relations are offered, so a DevExpress grid shows no expandable child rows.
		/// </summary>
		string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex)
		{
			return "";
		}

		int DevExpress.Data.IRelationList.RelationCount
		{
			get
			{
				return 0;
			}
		}

		System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex)
		{
			return null;
		}

		bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex)
		{
			return true;
		}
	}
}
