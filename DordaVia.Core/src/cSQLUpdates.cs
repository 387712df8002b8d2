/*
 * Brings the local SQL database schema up to date by applying SQL statements supplied by the web
 * service. ProcessWebservice reads the highest Update_ID recorded in the SQLUpdate table and asks
 * fetchSQLUpdates for later statements. It runs each one in its own transaction on either the
 * regular or the DBO connection, recording it in SQLUpdate before committing. Progress and status
 * go to the optional label and progress bar, and the constructor check keeps this code out of
 * DirectData mode.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Xml;

namespace DordaVia
{
	[Serializable]
	public class cSQLUpdates : ArrayList
	{
		/// <summary>
		/// Throws when Config.DirectDataMode is set, so instances exist only in web service mode.
		/// </summary>
		public cSQLUpdates()
		{
			// If we are in DirectData mode, we cannot call this
			if(Config.DirectDataMode)
				throw (new Exception("Call to cSQLUpdates constructor in DirectData mode."));
		}
		#region SQLUpdates
		/// <summary>
		/// Returns how many update rows were applied in this call, or 0 on a timeout reply. When
		/// pInitial is set, or there is no subscription, it sends client and subscription IDs of 1
		/// instead of the current subscription's. Any other failure is logged and rethrown, wrapped
		/// with the last applied Update_ID.
		/// </summary>
		public int ProcessWebservice(ref Label pMessage, ref ProgressBarControl pProgress, bool pInitial)
		{
			int tUpdated = 0;
			int tLastUpdate = 0;
			try
			{
				cGeneralFunctions.WriteDebug("SQLUpdate.ProcessWebservice is starting.");

				// Reset progress
				if(pProgress != null)
					cGeneralFunctions.SetProgress(pProgress, 0);

				if(pMessage != null)
					cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " Checking SQL database schema...");

				// Work out the last update
				DataSet ds = IndigoTrackDataAccess.DB.ExecuteDataSet(
					"Updates", 
					String.Format("SELECT {0} AS [Last_Update] FROM SQLUpdate", IndigoTrackDataAccess.DB.IsNull("MAX([Update_ID])", "0")));
				// IsNull around MAX([Update_ID]) makes an empty SQLUpdate table yield 0, so every
				// update is requested; the DBNull check below is a further guard.
				DataTable dt = ds.Tables["Updates"];
				if(dt.Rows.Count != 0)
				{
					// Work out if we are reference mode or not.
					DataRow dr = dt.Rows[0];
					if(dr["Last_Update"] != System.DBNull.Value)
						tLastUpdate = Convert.ToInt32(dr["Last_Update"]);
				}
				sKey tKey = new sKey();

				// Nasty
				if(cGeneralFunctions.Subscription == null)
				{
					// With no subscription, a placeholder key with a default Guid token and
					// "empty" fields is sent. pInitial is forced true so the later Subscription
					// reads are skipped.
					tKey.Token = new Guid();
					tKey.User = "empty";
					tKey.Logon = "empty";
					tKey.Machine = "empty";
					pInitial = true;
				}
				else
				{
					tKey = cGeneralFunctions.Subscription.Key;
				}

				// Call webservice
				if(pInitial)
				{
					cGeneralFunctions.WriteDebug("SQLUpdate.ProcessWebservice: calling service with parameters: LASTUPD=" + tLastUpdate.ToString() + " CLIENT=1 SUBS=1");
				}
				else
				{
					cGeneralFunctions.WriteDebug("SQLUpdate.ProcessWebservice: calling service with parameters: LASTUPD=" + tLastUpdate.ToString() + " CLIENT=" + cGeneralFunctions.Subscription.ClientId.ToString() + " SUBS=" + cGeneralFunctions.Subscription.Id.ToString());
				}
				// Passes 1 for both client and subscription IDs on an initial run; otherwise the
				// current subscription supplies them.
				string tXML = ApexServices.WS.fetchSQLUpdates(tKey, tLastUpdate, pInitial? 1: cGeneralFunctions.Subscription.ClientId, pInitial? 1: cGeneralFunctions.Subscription.Id);

				// Get rows
				int tRowCount = 0;
				if(tXML != null)
				{
					if(tXML.IndexOf("ERROR:") != -1)
					{
						cGeneralFunctions.WriteDebug("SQLUpdate.ProcessWebservice: error in webservice call.");
						// A timeout reply returns 0 with nothing applied and leaves the status
						// label unchanged. Other error replies throw and reach the outer catch.
						if(tXML.IndexOf("timeout") != -1)
						{
							return 0;
						}
						else
						{
							throw new Exception("Error in SQLUpdate.ProcessWebservice fetchSQLUpdates (" + tLastUpdate.ToString() + ") - " + tXML);
						}
					}

					// Convert to XML
					XmlDocument tXMLDoc = new XmlDocument();
					tXMLDoc.XmlResolver = null;
					tXMLDoc.LoadXml(tXML);
					// The root's rows attribute sizes the progress bar; a missing attribute
					// throws.
					tRowCount = Convert.ToInt32(tXMLDoc.DocumentElement.Attributes["rows"].Value);

					cGeneralFunctions.WriteDebug("SQLUpdate.ProcessWebservice: completed webservice call - retrieved " + tRowCount.ToString());
					if(pProgress != null)
					{
						cGeneralFunctions.SetProgressMax(pProgress, tRowCount);
						cGeneralFunctions.SetProgress(pProgress, 0);
					}
					XmlNodeList tRows = tXMLDoc.DocumentElement.SelectNodes("row");
					// Both connections serve the whole batch and are disposed in the finally
					// block: DB for ordinary rows and DBDBO for rows flagged Needs_DBO.
					SqlConnection tConnection = IndigoTrackDataAccess.DB.GetConnection();
					SqlConnection tConnectionDBO = IndigoTrackDataAccess.DBDBO.GetConnection();
					try
					{
						foreach(XmlNode tRow in tRows)
						{
							// Rows are applied in document order and each commits on its own. A
							// failure stops the batch, but earlier rows stay applied and recorded,
							// and the next run resumes after the highest recorded Update_ID.
							bool tNeedsDBO = Convert.ToBoolean(tRow.Attributes["Needs_DBO"].Value);
							if(tNeedsDBO)
							{
								// Create transaction
								SqlTransaction tTransaction = tConnectionDBO.BeginTransaction();
								try
								{
									// Execute SQL statement
									try
									{
										IndigoTrackDataAccess.DBDBO.ExecuteNonQuery(tTransaction, 
											tRow.Attributes["SQL"].Value);

										// Add an entry back to the SQLUpdate table to record the update.
										IndigoTrackDataAccess.DBDBO.ExecuteNonQuery(tTransaction, 
											"INSERT INTO SQLUpdate ([Update_ID], [SQL], [Action_Date]) VALUES (@UpdateID, @SQL, @ActionDate)",
											new SqlParameter("@UpdateID", tRow.Attributes["Update_ID"].Value), 
											new SqlParameter("@SQL", tRow.Attributes["SQL"].Value), 
											IndigoTrackDataAccess.DBDBO.NewDateParam("@ActionDate", DateTime.UtcNow));
									}
									catch (Exception ex)
									{
										// Errors whose text contains "already exists" are logged
										// and swallowed. The SQLUpdate insert sits in the same
										// try, so such a row commits without being recorded.
										cGeneralFunctions.WriteError("SQLUpdate.ProcessWebservice: error executing [" + tRow.Attributes["Update_ID"].Value + "] - " + ex.ToString()); 
										// The schema may already exist, this is okay
										if(ex.ToString().IndexOf("already exists") == -1)
										{
											throw;
										}
									}
								
									// Update progressbar
									if(pProgress != null)
										cGeneralFunctions.SetProgress(pProgress, ++tUpdated);
							
									// Commit
									tTransaction.Commit();
								}
								catch
								{
									tTransaction.Rollback();
									throw;
								}
							}
							else
							{
								// Create transaction
								SqlTransaction tTransaction = tConnection.BeginTransaction();
								try
								{
									// Execute SQL statement
									IndigoTrackDataAccess.DB.ExecuteNonQuery(tTransaction, 
										tRow.Attributes["SQL"].Value);

									// Add an entry back to the SQLUpdate table to record the update.
									IndigoTrackDataAccess.DB.ExecuteNonQuery(tTransaction, 
										"INSERT INTO SQLUpdate ([Update_ID], [SQL], [Action_Date]) VALUES (@UpdateID, @SQL, @ActionDate)",
										new SqlParameter("@UpdateID", tRow.Attributes["Update_ID"].Value), 
										new SqlParameter("@SQL", tRow.Attributes["SQL"].Value), 
										IndigoTrackDataAccess.DB.NewDateParam("@ActionDate", DateTime.UtcNow));

									// Update progressbar
									if(pProgress != null)
										cGeneralFunctions.SetProgress(pProgress, ++tUpdated);
							
									// Commit
									tTransaction.Commit();
								}
								catch
								{
									tTransaction.Rollback();
									throw;
								}
							}
						}
					}
					finally
					{
						tConnection.Dispose();
						tConnectionDBO.Dispose();
					}
				}
				cGeneralFunctions.WriteDebug("SQLUpdate.ProcessWebservice: completed cycle.");
				this.Clear();
				if(pMessage != null)
					cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("None"));

				return tUpdated;
			}
			catch(Exception ex)
			{
				// The logged text is cut to 32000 characters. The rethrown exception carries the
				// full text, together with the last Update_ID read at the start.
				cGeneralFunctions.WriteError("Error in cSQLUpdate.ProcessWebservice\r\n" + (ex.ToString().Length > 32000? ex.ToString().Substring(0, 32000): ex.ToString()));
				throw new Exception("Error in cSQLUpdate.ProcessWebservice (" + tLastUpdate.ToString() + ")\r\n" + ex.ToString());
			}
		}
		#endregion
	}
}
