/*
 * Builds lists of alerts and writes them back through each alert's Persist. The alerts come from
 * the local AlertAcknowledgement table or, in direct data mode, from web service XML. The three
 * constructors differ only in which alerts they request: all of them, the unacknowledged ones, or
 * those triggered within a date range. ProcessWebservice runs only in local mode: it pulls alerts
 * updated since the newest local one, saves them through the stored procedure, and empties the
 * list. Web service replies are strings that are either XML with row elements or contain ERROR:.
 * An unknown session triggers one logon and one retry.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace DordaVia
{

	[Serializable]
	public class cAlerts : System.Collections.ArrayList, IBindingList
	{
		#region " IBindingList "
		private ListChangedEventHandler onListChanged;
		#endregion " IBindingList "

		#region " Constructors "
		/// <summary>
		/// Loads every alert, ordered by trigger time. Database rows arrive Clean because they
		/// already match storage, while web service rows arrive New.
		/// </summary>
		public cAlerts()
		{
			try
			{
				int lIndex;
				DataRow lDataRow;

				// Config.DirectDataMode chooses the source: false reads the local table, and true
				// calls the web service.
				if (Config.DirectDataMode == false)
				{
					DataSet lDataSet = DordaViaDataAccess.DB.ExecuteDataSet("Alerts",
						"SELECT * FROM AlertAcknowledgement ORDER BY [Triggered]");

					DataTable lAlert = lDataSet.Tables["Alerts"];

					if (lAlert.Rows.Count > 0)
					{
						for (lIndex = 0; lIndex < lAlert.Rows.Count; lIndex++)
						{
							lDataRow = lAlert.Rows[lIndex];

							this.Add(new cAlert(Convert.ToInt32(lDataRow["Alert_ID"])
								, lDataRow["Origin"].ToString()
								, Convert.ToInt32(lDataRow["Aircraft_ID"])
								, cGeneralFunctions.ConvertCultureDateTime(lDataRow["Triggered"])
								, cGeneralFunctions.ConvertCultureDateTime(lDataRow["Last_Updated"])
								, (lDataRow["Acknowledged"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lDataRow["Acknowledged"]) : default(DateTime))
								, (lDataRow["Subscription_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(lDataRow["Subscription_ID"]))
								, (lDataRow["User_Details"] == System.DBNull.Value ? "" : lDataRow["User_Details"].ToString())
								, (lDataRow["Comments"] == System.DBNull.Value ? "" : lDataRow["Comments"].ToString())
								, eState.Clean)
							);
						}
					}
				}
				else
				{
					// And now for the artificial layer between the API and what is being asked for
					// Data must be exactly how the database provides it now or everything will fall over...
					string lResult = ApexServices.WS.directAlerts(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);

					// A null reply leaves the list empty without raising an error.
					if (lResult != null)
					{
						if (lResult.IndexOf("ERROR:") != -1)
						{
							// Check for session timeout
							if (lResult.IndexOf("Unable to find") != -1)
							{
								ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
								lResult = ApexServices.WS.directAlerts(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
							}
							else if (lResult.IndexOf("timeout") != -1)
							{
								// A timeout returns with an empty list instead of failing.
								return;
							}
							else
							{
								// Other errors are thrown with the subscription id, and the outer
								// catch wraps them once more.
								throw new Exception("Error in cAlerts constructor - [" + cGeneralFunctions.Subscription.Id.ToString() + "] - " + lResult);
							}
						}

						System.Xml.XmlDocument lDataSet = new System.Xml.XmlDocument();
						// LoadXml throws on a reply that is not well-formed XML, and the catch
						// below wraps that exception.
						lDataSet.LoadXml(lResult);

						// Each row element under the root becomes one alert, with attributes named
						// like the table columns. A missing attribute throws a
						// NullReferenceException, which the catch wraps.
						foreach (System.Xml.XmlNode lRootNode in lDataSet.DocumentElement.SelectNodes("row"))
						{
							this.Add(new cAlert(Convert.ToInt32(lRootNode.Attributes["Alert_ID"].Value)
								, lRootNode.Attributes["Origin"].Value
								, Convert.ToInt32(lRootNode.Attributes["Aircraft_ID"].Value)
								, Convert.ToDateTime(lRootNode.Attributes["Triggered"].Value)
								, Convert.ToDateTime(lRootNode.Attributes["Last_Updated"].Value)
								, (lRootNode.Attributes["Acknowledged"].Value == "" ? default(DateTime) : Convert.ToDateTime(lRootNode.Attributes["Acknowledged"].Value))
								, (lRootNode.Attributes["Subscription_ID"].Value == "" ? 0 : Convert.ToInt32(lRootNode.Attributes["Subscription_ID"].Value))
								, lRootNode.Attributes["User_Details"].Value
								, lRootNode.Attributes["Comments"].Value
								, eState.New)
							);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Every failure in the constructor surfaces as one exception with the cause as its
				// inner exception.
				throw new Exception("Exception in cAlerts constructor", ex);
			}
		}


		/// <summary>
		/// Follows the same flow as the parameterless constructor but loads only unacknowledged
		/// alerts. The SQL filters on Acknowledged IS NULL, and direct mode calls directAlertsOpen,
		/// including on the retry after a new logon.
		/// </summary>
		public cAlerts(bool pAcknowledged)
		{
			try
			{
				int lIndex;
				DataRow lDataRow;

				if (Config.DirectDataMode == false)
				{
					DataSet lDataSet = DordaViaDataAccess.DB.ExecuteDataSet("Alerts",
						"SELECT * FROM AlertAcknowledgement WHERE Acknowledged IS NULL ORDER BY [Triggered]");

					DataTable lAlert = lDataSet.Tables["Alerts"];

					if (lAlert.Rows.Count > 0)
					{
						for (lIndex = 0; lIndex < lAlert.Rows.Count; lIndex++)
						{
							lDataRow = lAlert.Rows[lIndex];

							this.Add(new cAlert(Convert.ToInt32(lDataRow["Alert_ID"])
								, lDataRow["Origin"].ToString()
								, Convert.ToInt32(lDataRow["Aircraft_ID"])
								, cGeneralFunctions.ConvertCultureDateTime(lDataRow["Triggered"])
								, cGeneralFunctions.ConvertCultureDateTime(lDataRow["Last_Updated"])
								, (lDataRow["Acknowledged"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lDataRow["Acknowledged"]) : default(DateTime))
								, (lDataRow["Subscription_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(lDataRow["Subscription_ID"]))
								, (lDataRow["User_Details"] == System.DBNull.Value ? "" : lDataRow["User_Details"].ToString())
								, (lDataRow["Comments"] == System.DBNull.Value ? "" : lDataRow["Comments"].ToString())
								, eState.Clean)
							);
						}
					}
				}
				else
				{
					// And now for the artificial layer between the API and what is being asked for
					// Data must be exactly how the database provides it now or everything will fall over...
					string lResult = ApexServices.WS.directAlertsOpen(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);

					if (lResult != null)
					{
						if (lResult.IndexOf("ERROR:") != -1)
						{
							// Check for session timeout
							if (lResult.IndexOf("Unable to find") != -1)
							{
								ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
								lResult = ApexServices.WS.directAlertsOpen(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
							}
							else if (lResult.IndexOf("timeout") != -1)
							{
								// As in the other constructors, a timeout leaves the list empty.
								return;
							}
							else
							{
								throw new Exception("Error in cAlerts constructor - [" + cGeneralFunctions.Subscription.Id.ToString() + "] - " + lResult);
							}
						}

						System.Xml.XmlDocument lDataSet = new System.Xml.XmlDocument();
						lDataSet.LoadXml(lResult);

						foreach (System.Xml.XmlNode lRootNode in lDataSet.DocumentElement.SelectNodes("row"))
						{
							this.Add(new cAlert(Convert.ToInt32(lRootNode.Attributes["Alert_ID"].Value)
								, lRootNode.Attributes["Origin"].Value
								, Convert.ToInt32(lRootNode.Attributes["Aircraft_ID"].Value)
								, Convert.ToDateTime(lRootNode.Attributes["Triggered"].Value)
								, Convert.ToDateTime(lRootNode.Attributes["Last_Updated"].Value)
								, (lRootNode.Attributes["Acknowledged"].Value == "" ? default(DateTime) : Convert.ToDateTime(lRootNode.Attributes["Acknowledged"].Value))
								, (lRootNode.Attributes["Subscription_ID"].Value == "" ? 0 : Convert.ToInt32(lRootNode.Attributes["Subscription_ID"].Value))
								, lRootNode.Attributes["User_Details"].Value
								, lRootNode.Attributes["Comments"].Value
								, eState.New)
							);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Exception in cAlerts constructor", ex);
			}
		}


		/// <summary>
		/// Loads alerts whose Triggered time falls in the range. SQL BETWEEN includes both ends, so
		/// when pStart equals pEnd the query still returns alerts triggered exactly at that moment.
		/// </summary>
		public cAlerts(DateTime pStart, DateTime pEnd)
		{
			try
			{
				int lIndex;
				DataRow lDataRow;

				if (Config.DirectDataMode == false)
				{
					// The bounds are passed as parameters built by NewDateParam rather than placed
					// in the SQL text.
					DataSet lDataSet = DordaViaDataAccess.DB.ExecuteDataSet("Alerts",
						"SELECT * FROM AlertAcknowledgement WHERE [Triggered] BETWEEN @Start AND @End ORDER BY [Triggered]",
						DordaViaDataAccess.DB.NewDateParam("@Start", pStart),
						DordaViaDataAccess.DB.NewDateParam("@End", pEnd));

					DataTable lAlert = lDataSet.Tables["Alerts"];

					if (lAlert.Rows.Count > 0)
					{
						for (lIndex = 0; lIndex < lAlert.Rows.Count; lIndex++)
						{
							lDataRow = lAlert.Rows[lIndex];

							this.Add(new cAlert(Convert.ToInt32(lDataRow["Alert_ID"])
								, lDataRow["Origin"].ToString()
								, Convert.ToInt32(lDataRow["Aircraft_ID"])
								, cGeneralFunctions.ConvertCultureDateTime(lDataRow["Triggered"])
								, cGeneralFunctions.ConvertCultureDateTime(lDataRow["Last_Updated"])
								, (lDataRow["Acknowledged"] != System.DBNull.Value ? cGeneralFunctions.ConvertCultureDateTime(lDataRow["Acknowledged"]) : default(DateTime))
								, (lDataRow["Subscription_ID"] == System.DBNull.Value ? 0 : Convert.ToInt32(lDataRow["Subscription_ID"]))
								, (lDataRow["User_Details"] == System.DBNull.Value ? "" : lDataRow["User_Details"].ToString())
								, (lDataRow["Comments"] == System.DBNull.Value ? "" : lDataRow["Comments"].ToString())
								, eState.Clean)
							);
						}
					}
				}
				else
				{
					// And now for the artificial layer between the API and what is being asked for
					// Data must be exactly how the database provides it now or everything will fall over...
					string lResult = ApexServices.WS.directAlertsDate(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pStart, pEnd);

					if (lResult != null)
					{
						if (lResult.IndexOf("ERROR:") != -1)
						{
							// Check for session timeout
							if (lResult.IndexOf("Unable to find") != -1)
							{
								ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
								// The retry after the new logon sends the same date range.
								lResult = ApexServices.WS.directAlertsDate(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pStart, pEnd);
							}
							else if (lResult.IndexOf("timeout") != -1)
							{
								return;
							}
							else
							{
								throw new Exception("Error in cAlerts constructor - [" + cGeneralFunctions.Subscription.Id.ToString() + "] - " + lResult);
							}
						}

						System.Xml.XmlDocument lDataSet = new System.Xml.XmlDocument();
						lDataSet.LoadXml(lResult);

						foreach (System.Xml.XmlNode lRootNode in lDataSet.DocumentElement.SelectNodes("row"))
						{
							this.Add(new cAlert(Convert.ToInt32(lRootNode.Attributes["Alert_ID"].Value)
								, lRootNode.Attributes["Origin"].Value
								, Convert.ToInt32(lRootNode.Attributes["Aircraft_ID"].Value)
								, Convert.ToDateTime(lRootNode.Attributes["Triggered"].Value)
								, Convert.ToDateTime(lRootNode.Attributes["Last_Updated"].Value)
								, (lRootNode.Attributes["Acknowledged"].Value == "" ? default(DateTime) : Convert.ToDateTime(lRootNode.Attributes["Acknowledged"].Value))
								, (lRootNode.Attributes["Subscription_ID"].Value == "" ? 0 : Convert.ToInt32(lRootNode.Attributes["Subscription_ID"].Value))
								, lRootNode.Attributes["User_Details"].Value
								, lRootNode.Attributes["Comments"].Value
								, eState.New)
							);
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Exception in cAlerts constructor", ex);
			}
		}
		#endregion " Constructors "

		#region " Methods "

		/// <summary>
		/// Pulls new and changed alerts from the web service into the local database. Returns the
		/// row count the service reported, or 0 on a timeout, and updates the label and progress
		/// bar along the way. In direct data mode there is no local database to sync, so it throws.
		/// </summary>
		public int ProcessWebservice (ref System.Windows.Forms.Label pMessage, ref DevExpress.XtraEditors.ProgressBarControl pProgress)
		{
			if (Config.DirectDataMode == false)
			{
				System.DateTime lLastDate = default(DateTime);
				string lResult = "";
				System.Xml.XmlNode lRootNode = null;

				try
				{

					DataSet lDataSet = new DataSet();

					cGeneralFunctions.SetProgress(pProgress, 0);
					cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Checking for aircraft alerts..."));

					try
					{
						// The starting point is the newest Last_Updated earlier than the current
						// UTC time. When no such row exists, coalesce falls back to the latest
						// Start_Date in Preference.
						lLastDate = System.Convert.ToDateTime(DordaViaDataAccess.DB.ExecuteScalar("select coalesce(max(Last_Updated),"
							+ "(select max(Start_Date) from Preference)) as Last_Updated"
							+ " from AlertAcknowledgement where [Last_Updated] < getutcdate()"));
					}
					catch (Exception)
					{
						// If the query fails, or its result cannot convert to a date, the
						// subscription start date is used. This happens, for example, when both
						// tables give no date and the DBNull result fails to convert.
						lLastDate = cGeneralFunctions.Subscription.StartDate;
					}
					
					// A default date that is still left here, such as an unset subscription start,
					// is replaced by the preference start date.
					lResult = ApexServices.WS.fetchAlertsNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (lLastDate == new DateTime() ? cGeneralFunctions.Preferences.StartDate : lLastDate));

					int lRows = 0;
					int lCount;
					int lIndex;

					if (lResult != null)
					{
						if (lResult.IndexOf("ERROR:") != -1)
						{
							// Check for session timeout
							if (lResult.IndexOf("Unable to find") != -1)
							{
								ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
								lResult = ApexServices.WS.fetchAlertsNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, (lLastDate == new DateTime() ? cGeneralFunctions.Preferences.StartDate : lLastDate));
							}
							else if (lResult.IndexOf("timeout") == -1)
							{
								cGeneralFunctions.WriteError("Error in cAlerts.ProcessWebservice - " + lResult.Substring(lResult.IndexOf("ERROR:")));
								throw new Exception("Error in cAlerts.ProcessWebservice getAlerts (" + lLastDate.ToString() + " : " + lResult.IndexOf("ERROR:").ToString() + ") - " + lResult);
							}
							else
								// If timed out return rows as 0
								return 0;
						}


						System.Xml.XmlDocument lResultSet = new System.Xml.XmlDocument();
						lResultSet.LoadXml(lResult);

						// The count comes from the root element's rows attribute rather than from
						// counting row elements. It sets the progress maximum and is also the
						// return value.
						lCount = lRows = Convert.ToInt32(lResultSet.DocumentElement.Attributes["rows"].Value);

						lIndex = 0;
						if (pProgress != null)
						{
							cGeneralFunctions.SetProgressMax(pProgress, lCount);
							cGeneralFunctions.SetProgress(pProgress, 0);
						}

						foreach (System.Xml.XmlNode lNode in lResultSet.DocumentElement.SelectNodes("row"))
						{
							// lRootNode keeps the last row reached so that the catch can log the
							// XML of the row that failed.
							lRootNode = lNode;
							// Rows are added as New so that Persist saves each one through
							// pAlertMaint.
							this.Add(new cAlert(Convert.ToInt32(lNode.Attributes["Alert_ID"].Value)
								, lNode.Attributes["Origin"].Value
								, Convert.ToInt32(lNode.Attributes["Aircraft_ID"].Value)
								, Convert.ToDateTime(lNode.Attributes["Triggered"].Value)
								, Convert.ToDateTime(lNode.Attributes["Last_Updated"].Value)
								, (lNode.Attributes["Acknowledged"].Value == "" ? default(DateTime) : Convert.ToDateTime(lNode.Attributes["Acknowledged"].Value))
								, (lNode.Attributes["Subscription_ID"].Value == "" ? 0 : Convert.ToInt32(lNode.Attributes["Subscription_ID"].Value))
								, lNode.Attributes["User_Details"].Value
								, lNode.Attributes["Comments"].Value
								, eState.New)
							);
							// Progress advances by one per row, so it reaches the total only when
							// the rows attribute matches the number of row elements.
							cGeneralFunctions.SetProgress(pProgress, lIndex + 1);
							lIndex++;
						}

						cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Saving latest alert details..."));

						// pFromService is true so that Dirty alerts are not sent back to the
						// service. Every fetched alert is New, so each one goes to the stored
						// procedure only. Persist covers the whole list, including any alerts that
						// were already in it before this call.
						Persist(true);

						// The list is emptied after saving, so the caller receives the count but
						// no alert objects. Any items that were in the list earlier are dropped as
						// well.
						Clear();
					}

					// A null reply skips parsing and returns 0.
					return lRows;
				}
				catch (Exception ex)
				{
					#region " Debug Mode "
					// Logs the failing row's XML, or a note that no row has been read yet, before
					// wrapping the error with the start date used.
					cGeneralFunctions.WriteDebugError("Error in cAlerts.ProcessWebservice - " + (lRootNode == null ? "No alerts yet..." : lRootNode.InnerXml));
					#endregion " Debug Mode "
					throw new Exception("Error in cAlert.ProcessWebservice (" + lLastDate.ToString() + ") - ", ex);
				}
			}
			else
			{
				throw new Exception("Call to cAlerts.ProcessWebservice in DirectData mode.");
			}
 
		}

		#region " Subscript Property "
		/// <summary>
		/// Matches AlertId as text and returns the first hit. When nothing matches, it returns a
		/// new empty cAlert rather than null, so a miss shows up as AlertId 0.
		/// </summary>
		public cAlert this[string itemKey]
		{
			get
			{
				for (int lCount = 0; lCount < this.Count; lCount++)
				{
					if (((cAlert)this[lCount]).AlertId.ToString() == itemKey)
						return (cAlert)this[lCount];
				}
				return new cAlert();
			}
		}
		#endregion " Subscript Property "

		#region " Persist "
		/// <summary>
		/// Saves each alert in list order. The first failure stops the loop and propagates, which
		/// leaves later alerts unsaved and still New or Dirty.
		/// </summary>
		public void Persist(bool pFromService)
		{
			foreach (cAlert lAlert in this)
			{
				lAlert.Persist(pFromService);
			}
		}
		#endregion " Persist "

		#endregion " Methods "

		#region " IBindingList "

		bool IBindingList.AllowEdit
		{ get { return true; } }

		bool IBindingList.AllowNew
		{ get { return true; } }

		/// <summary>
		/// Unlike the airtime price list, this list lets bound controls remove alerts. Removal only
		/// drops the item from the list and writes nothing to storage.
		/// </summary>
		bool IBindingList.AllowRemove
		{ get { return true; } }

		void IBindingList.AddIndex(PropertyDescriptor property)
		{ throw new NotSupportedException(); }

		/// <summary>
		/// Adds an empty alert from the parameterless constructor: id 0, empty user details and
		/// comments, and the state field at its default.
		/// </summary>
		object IBindingList.AddNew()
		{
			cAlert lAlert = new cAlert();
			this.Add(lAlert);
			return lAlert;
		}

		void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{ throw new NotSupportedException(); }

		int IBindingList.Find(PropertyDescriptor property, object key)
		{ throw new NotSupportedException(); }

		bool IBindingList.IsSorted
		{ get { throw new NotSupportedException(); } }

		// An event you can hook into.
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

		void IBindingList.RemoveIndex(PropertyDescriptor property)
		{ throw new NotSupportedException(); }

		void IBindingList.RemoveSort()
		{ throw new NotSupportedException(); }

		ListSortDirection IBindingList.SortDirection
		{ get { throw new NotSupportedException(); } }

		PropertyDescriptor IBindingList.SortProperty
		{ get { throw new NotSupportedException(); } }

		/// <summary>
		/// Bound controls are told that change notification is supported but searching and sorting
		/// are not. The sort and index members throw NotSupportedException.
		/// </summary>
		bool IBindingList.SupportsChangeNotification
		{ get { return true; } }

		bool IBindingList.SupportsSearching
		{ get { return false; } }

		bool IBindingList.SupportsSorting
		{ get { return false; } }

		#endregion " IBindingList "

	}
}
