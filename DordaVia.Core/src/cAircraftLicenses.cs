/*
 * Loads aircraft license records into a list that grid controls can bind to. Each loading
 * constructor either calls a web service that returns XML, or, when given a SQL connection string,
 * runs a stored procedure that returns a DataSet. The XML paths check the reply for error text,
 * may log on again and fetch once more, then turn each "row" element into a cAircraftLicense
 * marked eState.Clean. Once loaded, callers can total cost values by currency, look up a license
 * by its id text, test for changes, and persist each item through a connection string. The
 * IBindingList and IRelationList members allow editing and change notification, but not sorting,
 * searching, removal or detail relations.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml;
using System.Data.SqlClient;
using DevExpress.Data;

namespace DordaVia
{
	/// <summary>
	/// Derives from ArrayList, so items are stored as plain objects. The totals, the string
	/// indexer, HasChanges and Persist all cast every item to cAircraftLicense, so adding any other
	/// type makes those members throw InvalidCastException.
	/// </summary>
	[System.Serializable]
	public class cAircraftLicenses:ArrayList,IBindingList,IList, ICollection, System.Collections.IEnumerable, DevExpress.Data.IRelationList
	{
		/// <summary>
		/// Holds the handlers attached and removed through the ListChanged event accessors.
		/// </summary>
		ListChangedEventHandler onListChanged;

		/// <summary>
		/// Makes an empty list without calling the service or the database.
		/// </summary>
		public cAircraftLicenses()
		{
		}

		/// <summary>
		/// Loads every license in the pStart to pEnd range for the current subscription key. Unlike
		/// the other XML paths, this one reads Months with .Value and no fallback, so a row without
		/// a Months attribute throws here.
		/// </summary>
		public cAircraftLicenses(DateTime pStart, DateTime pEnd)
		{
			string vDetailsString = ApexServices.WS.fetchAircraftLicensesAll(cGeneralFunctions.Subscription.Key, pStart, pEnd);
			
			// A null reply leaves the list empty and the constructor returns normally.
			if (vDetailsString != null)
			{
				// Check for error or non-existence
				if(vDetailsString.IndexOf("ERROR:") != -1)
				{
					// Sorts out replies that contain "ERROR:". If the reply also contains "Unable
					// to find", the code logs on again and retries. If it contains "timeout", the
					// constructor returns with an empty list. Any other error text throws. For
					// example, "ERROR: timeout" yields Count 0 and no exception.
					if(vDetailsString.IndexOf("Unable to find") == -1)
					{
						if(vDetailsString.IndexOf("timeout") == -1)
						{
							throw new Exception("Error in cAircraftLicenses constructor - " + vDetailsString);
						}
						else
						{
							return;
						}
					}
					else
					{
						// Login again
						ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,
							cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase,false);
						// The retried reply goes straight to XML parsing without the error-text
						// checks, so a second error reply that is not valid XML makes LoadXml
						// throw.
						vDetailsString = ApexServices.WS.fetchAircraftLicensesAll(cGeneralFunctions.Subscription.Key, pStart, pEnd);
					}
				}
				
				XmlDocument xmlDoc = new XmlDocument();
				// With no resolver, LoadXml does not fetch external DTDs or entities named in the
				// reply.
				xmlDoc.XmlResolver = null;
				xmlDoc.LoadXml(vDetailsString);
				// Only direct child elements of the root named "row" are read. An empty root gives
				// an empty list.
				XmlNodeList nodes = xmlDoc.DocumentElement.SelectNodes("row");
				foreach(XmlNode node in nodes)
				{
					// Attributes read through .Value must be present, or a NullReferenceException
					// is thrown. Flags, the license type and the dates are passed with a fallback
					// through GetDefValue ("false", "0", or the text of a default DateTime), and
					// dates then go through ConvertCultureDateTime. The XML path has no
					// last-position value, so that argument is always a default DateTime.
					this.Add(new cAircraftLicense(
						Convert.ToInt32(node.Attributes["License_ID"].Value),
						node.Attributes["Client"].Value,
						Convert.ToInt32(node.Attributes["Aircraft_ID"].Value),
						Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Reconnect_Applicable"],"false")),
						(eAirtimeChannel)Convert.ToInt32(node.Attributes["Airtime_Type_ID"].Value),
						node.Attributes["Registration"].Value,
						node.Attributes["Callsign"].Value,
						node.Attributes["Aircraft_Type"].Value,
						Convert.ToInt32(node.Attributes["Distributor_ID"].Value),
						node.Attributes["Hardware_Model"].Value,
						Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Active"],"false")),
						Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Fleet_Member"],"false")),
						Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["First_License"],"false")),
						(eLicenseType)Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["License_Type"],"0")),
						cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Purchased_Date"],new DateTime().ToString())),
						cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Start_Date"],new DateTime().ToString())),
						cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Expiry_Date"],new DateTime().ToString())),
						cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Extension_Date"],new DateTime().ToString())),
						node.Attributes["License_Period"].Value,
						node.Attributes["Payment_Reference"].Value,
						node.Attributes["Comments"].Value,
						node.Attributes["Currency"].Value,
						Convert.ToInt32(node.Attributes["Months"].Value),
						new DateTime(),
						node.Attributes["Invoice_Number"].Value,
						node.Attributes["Notes"].Value,
						eState.Clean));
				}
			}
		}

		/// <summary>
		/// pViewAll is sent to the service and also turns off the local fleet filter below.
		/// </summary>
		public cAircraftLicenses(bool pViewAll, bool pFleet)
		{
			string vDetailsString = ApexServices.WS.fetchAircraftLicenses(cGeneralFunctions.Subscription.Key, pViewAll);
			
			if (vDetailsString != null)
			{
				// Check for error or non-existence
				if(vDetailsString.IndexOf("ERROR:") != -1)
				{
					if(vDetailsString.IndexOf("Unable to find") == -1)
					{
						if(vDetailsString.IndexOf("timeout") == -1)
						{
							throw new Exception("Error in cAircraftLicenses constructor - " + vDetailsString);
						}
						else
						{
							return;
						}
					}
					else
					{
						// Login again
						ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,
							cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase,false);
						vDetailsString = ApexServices.WS.fetchAircraftLicenses(cGeneralFunctions.Subscription.Key, pViewAll);
					}
				}
				
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.XmlResolver = null;
				xmlDoc.LoadXml(vDetailsString);
				XmlNodeList nodes = xmlDoc.DocumentElement.SelectNodes("row");
				bool vFleet;
				foreach(XmlNode node in nodes)
				{
					// Read before the filter so that the same value both decides the filter and is
					// passed to the license.
					vFleet = Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Fleet_Member"],"false"));
					// A row is kept when pViewAll is true or when its fleet flag equals pFleet,
					// since the negated XOR is true only for equal values. For example, with
					// pViewAll false and pFleet true, a row whose Fleet_Member is "true" is kept,
					// while a row with no Fleet_Member attribute falls back to false and is
					// skipped.
					if (pViewAll || (!(vFleet ^ pFleet)))
					{
						this.Add(new cAircraftLicense(
							Convert.ToInt32(node.Attributes["License_ID"].Value),
							node.Attributes["Client"].Value,
							Convert.ToInt32(node.Attributes["Aircraft_ID"].Value),
							Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Reconnect_Applicable"],"false")),
							(eAirtimeChannel)Convert.ToInt32(node.Attributes["Airtime_Type_ID"].Value),
							node.Attributes["Registration"].Value,
							node.Attributes["Callsign"].Value,
							node.Attributes["Aircraft_Type"].Value,
							Convert.ToInt32(node.Attributes["Distributor_ID"].Value),
							node.Attributes["Hardware_Model"].Value,
							Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Active"],"false")),
							vFleet,
							Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["First_License"],"false")),
							(eLicenseType)Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["License_Type"],"0")),
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Purchased_Date"],new DateTime().ToString())),
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Start_Date"],new DateTime().ToString())),
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Expiry_Date"],new DateTime().ToString())),
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Extension_Date"],new DateTime().ToString())),
							node.Attributes["License_Period"].Value,
							node.Attributes["Payment_Reference"].Value,
							node.Attributes["Comments"].Value,
							node.Attributes["Currency"].Value,
							Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Months"],"0")),
							new DateTime(),
							node.Attributes["Invoice_Number"].Value,
							node.Attributes["Notes"].Value,
							eState.Clean));
					}
				}
			}
		}

		public cAircraftLicenses(int pClientId, string pSQLConnection)
		{			
			try
			{
				if (pSQLConnection == "")
				{
					string vDetailsString = ApexServices.WS.fetchAircraftLicensesClient(cGeneralFunctions.Subscription.Key,
						cGeneralFunctions.Subscription.Id, pClientId);
			
					if (vDetailsString != null)
					{
						// Check for error or non-existence
						if(vDetailsString.IndexOf("ERROR:") != -1)
						{
							if(vDetailsString.IndexOf("Unable to find") == -1)
							{
								if(vDetailsString.IndexOf("timeout") == -1)
								{
									throw new Exception("Error in cAircraftLicenses constructor - " + vDetailsString);
								}
								else
								{
									return;
								}
							}
							else
							{
								// Login again
								ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,
									cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase,false);
								vDetailsString = ApexServices.WS.fetchAircraftLicensesClient(cGeneralFunctions.Subscription.Key,
									cGeneralFunctions.Subscription.Id, pClientId);
							}
						}
				
						XmlDocument xmlDoc = new XmlDocument();
						xmlDoc.XmlResolver = null;
						xmlDoc.LoadXml(vDetailsString);
						XmlNodeList nodes = xmlDoc.DocumentElement.SelectNodes("row");
						bool vFleet;
						cAircraft vAircraft;
						foreach(XmlNode node in nodes)
						{
							vFleet = Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Fleet_Member"],"false"));
							// The aircraft type comes from the subscription's fleet, looked up by
							// the row's Aircraft_ID text, not from the XML.
							vAircraft = cGeneralFunctions.Subscription.Fleet[node.Attributes["Aircraft_ID"].Value, eAircraftLookup.AircraftID];
							// When the fleet lookup gives null or an aircraft whose AircraftId is
							// 0, the type is set to "Unknown".
							this.Add(new cAircraftLicense(
								Convert.ToInt32(node.Attributes["License_ID"].Value),
								node.Attributes["Client"].Value,
								Convert.ToInt32(node.Attributes["Aircraft_ID"].Value),
								Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Reconnect_Applicable"],"false")),
								(eAirtimeChannel)Convert.ToInt32(node.Attributes["Airtime_Type_ID"].Value),
								node.Attributes["Registration"].Value,
								node.Attributes["Callsign"].Value,
								(vAircraft == null) || (vAircraft.AircraftId == 0)? "Unknown" : vAircraft.AircraftType,
								Convert.ToInt32(node.Attributes["Distributor_ID"].Value),
								node.Attributes["Hardware_Model"].Value,
								Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Active"],"false")),
								vFleet,
								Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["First_License"],"false")),
								(eLicenseType)Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["License_Type"],"0")),
								cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Purchased_Date"],new DateTime().ToString())),
								cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Start_Date"],new DateTime().ToString())),
								cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Expiry_Date"],new DateTime().ToString())),
								cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Extension_Date"],new DateTime().ToString())),
								node.Attributes["License_Period"].Value,
								node.Attributes["Payment_Reference"].Value,
								node.Attributes["Comments"].Value,
								node.Attributes["Currency"].Value,
								Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Months"],"0")),
								new DateTime(),
								node.Attributes["Invoice_Number"].Value,
								node.Attributes["Notes"].Value,
								eState.Clean));
						}
					}
				}
				else
				{
					SqlDataAccess vSqlDataAccess = new SqlDataAccess(pSQLConnection);

					// The result table is named "Licenses" here and read back by that same name on
					// the next step, so both must change together.
					DataSet vDs = vSqlDataAccess.ExecuteSpDataSet("Licenses", "pAircraftLicense_Current",
						new SqlParameter("@ClientID", pClientId));
					
					DataTable vTable = vDs.Tables["Licenses"];
					if (vTable.Rows.Count != 0)
					{
						for (int i=0;i<vTable.Rows.Count;i++)
						{
							DataRow vRow = vTable.Rows[i];
							// Nullable columns map DBNull to 0, false, "N" for License_Period, ""
							// for text, or a default DateTime. Client, Registration, Callsign,
							// Aircraft_Type and Hardware_Model use ToString, so DBNull becomes "".
							// Aircraft_ID, Airtime_Type_ID and Distributor_ID are converted
							// directly, so DBNull in them throws InvalidCastException. Unlike the
							// XML path, Last_Position is filled from the row here.
							this.Add(new cAircraftLicense(
								vRow["License_ID"] == DBNull.Value? 0 : Convert.ToInt32(vRow["License_ID"]),
								vRow["Client"].ToString(),
								Convert.ToInt32(vRow["Aircraft_ID"]),
								vRow["Reconnect_Applicable"] != DBNull.Value && Convert.ToBoolean(vRow["Reconnect_Applicable"]),
								(eAirtimeChannel)Convert.ToInt32(vRow["Airtime_Type_ID"]),
								vRow["Registration"].ToString(),
								vRow["Callsign"].ToString(),
								vRow["Aircraft_Type"].ToString(),
								Convert.ToInt32(vRow["Distributor_ID"]),
								vRow["Hardware_Model"].ToString(),
								vRow["Active"] != DBNull.Value && Convert.ToBoolean(vRow["Active"]),
								vRow["Fleet_Member"] != DBNull.Value && Convert.ToBoolean(vRow["Fleet_Member"]),
								vRow["First_License"] != DBNull.Value && Convert.ToBoolean(vRow["First_License"]),
								(eLicenseType)(vRow["License_Type"]==DBNull.Value? 0 : Convert.ToInt32(vRow["License_Type"])),
								vRow["Purchased_Date"]!=DBNull.Value? cGeneralFunctions.ConvertCultureDateTime(vRow["Purchased_Date"]) : new DateTime(),
								vRow["Start_Date"]!=DBNull.Value? cGeneralFunctions.ConvertCultureDateTime(vRow["Start_Date"]) : new DateTime(),
								vRow["Expiry_Date"]!=DBNull.Value? cGeneralFunctions.ConvertCultureDateTime(vRow["Expiry_Date"]) : new DateTime(),
								vRow["Extension_Date"]!=DBNull.Value? cGeneralFunctions.ConvertCultureDateTime(vRow["Extension_Date"]) : new DateTime(),
								vRow["License_Period"] == DBNull.Value? "N" : vRow["License_Period"].ToString(),
								vRow["Payment_Reference"] == DBNull.Value? "" : vRow["Payment_Reference"].ToString(),
								vRow["Comments"] == DBNull.Value? "" : vRow["Comments"].ToString(),
								vRow["Currency"] == DBNull.Value? "" : vRow["Currency"].ToString(),
								vRow["Months"] == DBNull.Value? 0 : Convert.ToInt32(vRow["Months"]),
								vRow["Last_Position"]!=DBNull.Value? cGeneralFunctions.ConvertCultureDateTime(vRow["Last_Position"]) : new DateTime(),
								vRow["Invoice_Number"] == DBNull.Value? "" : vRow["Invoice_Number"].ToString(),
								vRow["Notes"] == DBNull.Value? "" : vRow["Notes"].ToString(),
								eState.Clean));
						}
					}
				}
			}
			catch (Exception exc)
			{
				// Keeps the original exception as the inner exception and adds the client id to
				// the message.
				throw new Exception("Error in cAircraftLicenses constructor for ClientId " + pClientId.ToString(), exc);
			}
		}

		public cAircraftLicenses(string pTransactionReference, bool pIncludeFleet, string pSQLConnection)
		{
			try
			{
				if (pSQLConnection == "")
				{
					string vDetailsString = ApexServices.WS.directAircraftLicense(cGeneralFunctions.Subscription.Key,
						pTransactionReference, pIncludeFleet);
				
					if (vDetailsString != null)
					{
						// Check for error or non-existence
						if(vDetailsString.IndexOf("ERROR:") != -1)
						{
							if(vDetailsString.IndexOf("Unable to find") == -1)
							{
								if(vDetailsString.IndexOf("timeout") == -1)
								{
									throw new Exception("Error in cAircraftLicenses constructor - " + vDetailsString);
								}
								else
								{
									return;
								}
							}
							else
							{
								// Login again
								ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,
									cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase,false);
								// Retries once after logging on again, and the result is parsed
								// without checking it again for error text.
								vDetailsString = ApexServices.WS.directAircraftLicense(cGeneralFunctions.Subscription.Key,
									pTransactionReference, pIncludeFleet);
							}
						}
				
						XmlDocument xmlDoc = new XmlDocument();
						xmlDoc.XmlResolver = null;
						xmlDoc.LoadXml(vDetailsString);
						XmlNodeList nodes = xmlDoc.DocumentElement.SelectNodes("row");
						bool vFleet;
						foreach(XmlNode node in nodes)
						{
							vFleet = Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Fleet_Member"],"false"));
							// Unlike the client-id constructor, Aircraft_Type is taken from the
							// XML attribute as is.
							this.Add(new cAircraftLicense(
								Convert.ToInt32(node.Attributes["License_ID"].Value),
								node.Attributes["Client"].Value,
								Convert.ToInt32(node.Attributes["Aircraft_ID"].Value),
								Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Reconnect_Applicable"],"false")),
								(eAirtimeChannel)Convert.ToInt32(node.Attributes["Airtime_Type_ID"].Value),
								node.Attributes["Registration"].Value,
								node.Attributes["Callsign"].Value,
								node.Attributes["Aircraft_Type"].Value,
								Convert.ToInt32(node.Attributes["Distributor_ID"].Value),
								node.Attributes["Hardware_Model"].Value,
								Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Active"],"false")),
								vFleet,
								Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["First_License"],"false")),
								(eLicenseType)Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["License_Type"],"0")),
								cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Purchased_Date"],new DateTime().ToString())),
								cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Start_Date"],new DateTime().ToString())),
								cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Expiry_Date"],new DateTime().ToString())),
								cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Extension_Date"],new DateTime().ToString())),
								node.Attributes["License_Period"].Value,
								node.Attributes["Payment_Reference"].Value,
								node.Attributes["Comments"].Value,
								node.Attributes["Currency"].Value,
								Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Months"],"0")),
								new DateTime(),
								node.Attributes["Invoice_Number"].Value,
								node.Attributes["Notes"].Value,
								eState.Clean));
						}
					}
				}
				else
				{
					SqlDataAccess vSqlDataAccess = new SqlDataAccess(pSQLConnection);

					// The stored procedure's result is read back from the table named "Licenses".
					DataSet vDs = vSqlDataAccess.ExecuteSpDataSet("Licenses", "pAircraftLicense_Reference",
						new SqlParameter("@Reference", pTransactionReference));

					DataTable vTable = vDs.Tables["Licenses"];
					if (vTable.Rows.Count != 0)
					{
						for (int i=0;i<vTable.Rows.Count;i++)
						{
							DataRow vRow = vTable.Rows[i];
							// Maps DBNull the same way as the client-id SQL path, including the
							// "N" default for License_Period and the Last_Position date.
							this.Add(new cAircraftLicense(
								vRow["License_ID"] == DBNull.Value? 0 : Convert.ToInt32(vRow["License_ID"]),
								vRow["Client"].ToString(),
								Convert.ToInt32(vRow["Aircraft_ID"]),
								vRow["Reconnect_Applicable"] != DBNull.Value && Convert.ToBoolean(vRow["Reconnect_Applicable"]),
								(eAirtimeChannel)Convert.ToInt32(vRow["Airtime_Type_ID"]),
								vRow["Registration"].ToString(),
								vRow["Callsign"].ToString(),
								vRow["Aircraft_Type"].ToString(),
								Convert.ToInt32(vRow["Distributor_ID"]),
								vRow["Hardware_Model"].ToString(),
								vRow["Active"] != DBNull.Value && Convert.ToBoolean(vRow["Active"]),
								vRow["Fleet_Member"] != DBNull.Value && Convert.ToBoolean(vRow["Fleet_Member"]),
								vRow["First_License"] != DBNull.Value && Convert.ToBoolean(vRow["First_License"]),
								(eLicenseType)(vRow["License_Type"]==DBNull.Value? 0 : Convert.ToInt32(vRow["License_Type"])),
								vRow["Purchased_Date"]!=DBNull.Value? cGeneralFunctions.ConvertCultureDateTime(vRow["Purchased_Date"]) : new DateTime(),
								vRow["Start_Date"]!=DBNull.Value? cGeneralFunctions.ConvertCultureDateTime(vRow["Start_Date"]) : new DateTime(),
								vRow["Expiry_Date"]!=DBNull.Value? cGeneralFunctions.ConvertCultureDateTime(vRow["Expiry_Date"]) : new DateTime(),
								vRow["Extension_Date"]!=DBNull.Value? cGeneralFunctions.ConvertCultureDateTime(vRow["Extension_Date"]) : new DateTime(),
								vRow["License_Period"] == DBNull.Value? "N" : vRow["License_Period"].ToString(),
								vRow["Payment_Reference"] == DBNull.Value? "" : vRow["Payment_Reference"].ToString(),
								vRow["Comments"] == DBNull.Value? "" : vRow["Comments"].ToString(),
								vRow["Currency"] == DBNull.Value? "" : vRow["Currency"].ToString(),
								vRow["Months"] == DBNull.Value? 0 : Convert.ToInt32(vRow["Months"]),
								vRow["Last_Position"]!=DBNull.Value? cGeneralFunctions.ConvertCultureDateTime(vRow["Last_Position"]) : new DateTime(),
								vRow["Invoice_Number"] == DBNull.Value? "" : vRow["Invoice_Number"].ToString(),
								vRow["Notes"] == DBNull.Value? "" : vRow["Notes"].ToString(),
								eState.Clean));
						}
					}
				}
			}
			catch (Exception exc)
			{
				// The inner exception holds the real cause. The message adds the reference text,
				// which may be empty.
				throw new Exception("Error in cAircraftLicenses constructor for transaction reference " + pTransactionReference, exc);
			}
		}
		
		/// <summary>
		/// Adds up CostValue for licenses whose Currency equals pCurrency using exact,
		/// case-sensitive string comparison. A currency with no matches gives 0. For example,
		/// licenses of AUD 100, USD 50 and AUD 25 give TotalValue("AUD") = 125.
		/// </summary>
		public float TotalValue(string pCurrency)
		{
			float vTotal = 0F;
			foreach(cAircraftLicense vLicense in this)
			{
				if (vLicense.Currency == pCurrency)
				{
					vTotal += vLicense.CostValue;
				}
			}
			return vTotal;
		}

		public string Total(string pCurrency)
		{
			string vResult = "Total License Cost:   ";
			float vTotal = this.TotalValue(pCurrency);
			// The format adds the literal prefix "AU" only for AUD and rounds to whole units. For
			// example, 1234.6 in AUD becomes "Total License Cost:   AU$ 1,235", and the same value
			// in USD becomes "Total License Cost:   $ 1,235".
			return vResult + vTotal.ToString((pCurrency=="AUD"? "AU" : "") + "$ #,##0");
		}

		/// <summary>
		/// Same currency filter as TotalValue, but sums NewCostValue instead of CostValue.
		/// </summary>
		public float NewTotalValue(string pCurrency)
		{
			float vTotal = 0F;
			foreach(cAircraftLicense vLicense in this)
			{
				if (vLicense.Currency == pCurrency)
				{
					vTotal += vLicense.NewCostValue;
				}
			}
			return vTotal;
		}

		public string NewTotal(string pCurrency)
		{
			string vResult = "Total License Cost:   ";
			float vTotal = this.NewTotalValue(pCurrency);
			// Unlike Total, this keeps two decimals. For example, 1234.5 in USD becomes "Total
			// License Cost:   $ 1,234.50".
			return vResult + vTotal.ToString((pCurrency=="AUD"? "AU" : "") + "$ #,##0.00");
		}

		/// <summary>
		/// Scans the list in order and returns the first license whose LicenseId, turned into text,
		/// equals itemKey exactly. For example, "42" matches id 42 but "042" does not. When nothing
		/// matches, it returns a new default cAircraftLicense rather than null, so callers cannot
		/// test for null to spot a miss.
		/// </summary>
		public cAircraftLicense this[string itemKey]
		{
			get
			{
				for (int i=0;i<this.Count;i++)
				{
					if(((cAircraftLicense)this[i]).LicenseId.ToString() == itemKey)
					{
						return (cAircraftLicense)this[i];
					}
				}
				return new cAircraftLicense();
			}
		}

		/// <summary>
		/// Returns true if any dirty or new entities
		/// </summary>
		public bool HasChanges()
		{
			// Stops at the first item that reports changes, so an empty list gives false.
			for (int i=0;i<this.Count;i++)
			{
				if (((cAircraftLicense)this[i]).HasChanges())
					return true;
			}
			return false;
		}


		/// <summary>
		/// Persists the items in list order through the same connection string. If one item throws,
		/// the rest are not persisted, and items already saved stay saved.
		/// </summary>
		public void Persist(string pSQLConnection)
		{
			foreach(cAircraftLicense vLicense in this)
			{
				vLicense.Persist(pSQLConnection);
			}
		}

		#region IBindingList implementation

		/// <summary>
		/// Lets bound controls edit the properties of existing licenses in place.
		/// </summary>
		bool IBindingList.AllowEdit
		{
			get {return true;}
		}

		bool IBindingList.AllowNew
		{
			// Don't allow adding, so that all new licences are from
			// current master table
			get {return false;}
		}

		bool IBindingList.AllowRemove
		{
			get {return false;}
			// Don't allow removing.  Should work, but would need to
			// delete from database
		}

		/// <summary>
		/// Tells bound controls to subscribe to ListChanged.
		/// </summary>
		bool IBindingList.SupportsChangeNotification
		{
			get {return true;}
		}

		bool IBindingList.SupportsSearching
		{
			get {return false;}
		}

		bool IBindingList.SupportsSorting
		{
			get {return false;}
		}

		/// <summary>
		/// Routes subscriptions to the onListChanged field.
		/// </summary>
		public event ListChangedEventHandler ListChanged
		{
			add {onListChanged += value;}
			remove {onListChanged -= value;}
		}

		/// <summary>
		/// Appends a default cAircraftLicense and returns it. Binding controls that honour AllowNew
		/// being false do not call this.
		/// </summary>
		object IBindingList.AddNew() 
		{
			cAircraftLicense vLicense = new cAircraftLicense();
			this.Add(vLicense);
			return vLicense;
		}

		/// <summary>
		/// Since SupportsSorting is false, this and the other sort and index members throw
		/// NotSupportedException when called.
		/// </summary>
		bool IBindingList.IsSorted
		{
			get {throw new NotSupportedException();}
		}

		ListSortDirection IBindingList.SortDirection
		{
			get {throw new NotSupportedException();}
		}

		PropertyDescriptor IBindingList.SortProperty
		{
			get {throw new NotSupportedException();}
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
		/// Searching is reported as unsupported, so Find throws instead of returning an index.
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

		#endregion

		/// <summary>
		/// Because RelationCount is 0, DevExpress views show no detail levels. The other members
		/// return an empty name, a null list, or true for an empty master row.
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
