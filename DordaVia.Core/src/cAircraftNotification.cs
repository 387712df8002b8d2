/*
 * Holds per-aircraft notification contact settings, a read-only report of unpaid aircraft
 * licences, and standard-operations exceedance settings. Each comes as an item class paired with
 * an ArrayList-based collection that implements IBindingList and DevExpress IRelationList so it
 * can be bound to grids. The notification and licence collections fill themselves in their
 * constructors, either from a SQL stored procedure or from XML returned by the ApexServices web
 * service; when the reply contains "Unable to find", they log on again and retry once.
 * Notification items track an eState value: loaded rows start Clean, setters move them to Dirty,
 * and Persist sends every field through the web service and resets them to Clean.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web.Mail;
using System.Xml;
using System.Windows.Forms;
using System.ComponentModel;

namespace DordaVia
{
	/// <summary>
	/// Holds one aircraft's email and SMS recipients for each alert category. Identity fields are
	/// read-only after construction, while each recipient field has a setter that feeds the
	/// change-tracking state.
	/// </summary>
	[ Serializable() ]
	public class cAircraftNotification
	{
		/// <summary>
		/// Sent to maintAircraftNotification in Persist and matched by the collection's string
		/// indexer. It stays 0 for items made by the parameterless constructor.
		/// </summary>
		private int _aircraftId;
		private string _registration;
		private string _callSign;
		private string _client;
		private string _unitId;
		private string _alertEmail;
		private string _alertSMS;
		private string _powerEmail;
		private string _powerSMS;
		private string _engineEmail;
		private string _engineSMS;
		private string _blockEmail;
		private string _blockSMS;
		private string _flightEmail;
		private string _flightSMS;
		private string _excessGEmail;
		private string _excessGSMS;
		private string _voltageEmail;
		private string _voltageSMS;
		private string _geofenceEmail;
		private string _geofenceSMS;
		/// <summary>
		/// Change-tracking state read by HasChanges and Persist. Setters move it to Dirty only from
		/// Clean or Dirty, so a New item stays New after edits, and Persist resets any non-Clean
		/// state to Clean.
		/// </summary>
		private eState _state;

		/// <summary>
		/// Used by IBindingList.AddNew. Every field other than the state keeps its default, so the
		/// strings are null until set.
		/// </summary>
		public cAircraftNotification()
		{
			_state = eState.New;
		}

		/// <summary>
		/// The collection loaders call this with eState.Clean so freshly loaded rows report no
		/// changes. Values are stored exactly as given, without the whitespace stripping the email
		/// setters apply.
		/// </summary>
		public cAircraftNotification(int pAircraftId, string pRegistration, string pCallSign, string pClient, string pUnitId, string pAlertEmail, string pAlertSMS,
			string pPowerEmail, string pPowerSMS, string pEngineEmail, string pEngineSMS, string pBlockEmail, string pBlockSMS, string pFlightEmail, string pFlightSMS,
			string pExcessGEmail, string pExcessGSMS, string pVoltageEmail, string pVoltageSMS, string pGeofenceEmail, string pGeofenceSMS,
			eState pState)
		{
			_aircraftId = pAircraftId;
			_registration = pRegistration;
			_callSign = pCallSign;
			_client = pClient;
			_unitId = pUnitId;
			_alertEmail = pAlertEmail;
			_alertSMS = pAlertSMS;
			_powerEmail = pPowerEmail;
			_powerSMS = pPowerSMS;
			_engineEmail = pEngineEmail;
			_engineSMS = pEngineSMS;
			_blockEmail = pBlockEmail;
			_blockSMS = pBlockSMS;
			_flightEmail = pFlightEmail;
			_flightSMS = pFlightSMS;
			_excessGEmail = pExcessGEmail;
			_excessGSMS = pExcessGSMS;
			_voltageEmail = pVoltageEmail;
			_voltageSMS = pVoltageSMS;
			_geofenceEmail = pGeofenceEmail;
			_geofenceSMS = pGeofenceSMS;
			_state = pState;
		}

		public int AircraftId { get { return _aircraftId; } }
		/// <summary>
		/// When cGeneralFunctions.DemoMode is true the getter returns a fixed placeholder instead
		/// of the stored value; Callsign and Client behave the same way. The stored field itself is
		/// left unchanged.
		/// </summary>
		public string Registration { get { if (cGeneralFunctions.DemoMode == true) { return "Protected in Demo Mode"; } else { return _registration; } } }
		public string Callsign { get { if (cGeneralFunctions.DemoMode == true) { return "Protected in Demo Mode"; } else { return _callSign; } } }
		public string Client { get { if (cGeneralFunctions.DemoMode == true) { return "Protected in Demo Mode"; } else { return _client; } } }
		/// <summary>
		/// UnitId is not masked in demo mode, and the collection indexer also matches on it.
		/// </summary>
		public string UnitId { get { return _unitId; } }

		public string AlertEmail
		{
			get { return _alertEmail; }
			set
			{
				string s = value.Replace(" ", "").Replace("\r","").Replace("\n",""); 
				// Comparing the cleaned string means re-entering the same addresses with different
				// spacing leaves the state untouched.
				if (_alertEmail != s)
				{
					// New and Delete items keep their state, so an edit cannot turn them into
					// Dirty; Clean and Dirty items become Dirty.
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_alertEmail = s;
				}
			}
		}

		public string AlertSMS
		{
			get { return _alertSMS; }
			set
			{
				// SMS values are compared and stored exactly as given, with no whitespace
				// stripping, unlike the email setters. A null value is accepted here because no
				// method is called on it.
				if (_alertSMS != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_alertSMS = value;
				}
			}
		}

		public string PowerEmail
		{
			get { return _powerEmail; }
			set
			{
				// Uses the same cleanup as AlertEmail, so only a real change to the addresses
				// marks the item Dirty.
				string s = value.Replace(" ", "").Replace("\r", "").Replace("\n", "");
				if (_powerEmail != s)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_powerEmail = s;
				}
			}
		}

		public string PowerSMS
		{
			get { return _powerSMS; }
			set
			{
				if (_powerSMS != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_powerSMS = value;
				}
			}
		}

		public string EngineEmail
		{
			get { return _engineEmail; }
			set
			{
				string s = value.Replace(" ", "").Replace("\r", "").Replace("\n", "");
				if (_engineEmail != s)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_engineEmail = s;
				}
			}
		}

		public string EngineSMS
		{
			get { return _engineSMS; }
			set
			{
				if (_engineSMS != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_engineSMS = value;
				}
			}
		}

		public string BlockEmail
		{
			get { return _blockEmail; }
			set
			{
				string s = value.Replace(" ", "").Replace("\r", "").Replace("\n", "");
				if (_blockEmail != s)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_blockEmail = s;
				}
			}
		}

		public string BlockSMS
		{
			get { return _blockSMS; }
			set
			{
				if (_blockSMS != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_blockSMS = value;
				}
			}
		}

		public string FlightEmail
		{
			get { return _flightEmail; }
			set
			{
				// Spaces and line breaks are stripped before the comparison, as in the other email
				// setters.
				string s = value.Replace(" ", "").Replace("\r", "").Replace("\n", "");
				if (_flightEmail != s)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_flightEmail = s;
				}
			}
		}

		public string FlightSMS
		{
			get { return _flightSMS; }
			set
			{
				if (_flightSMS != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_flightSMS = value;
				}
			}
		}

		public string ExcessGEmail
		{
			get { return _excessGEmail; }
			set
			{
				string s = value.Replace(" ", "").Replace("\r", "").Replace("\n", "");
				if (_excessGEmail != s)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_excessGEmail = s;
				}
			}
		}

		public string ExcessGSMS
		{
			get { return _excessGSMS; }
			set
			{
				if (_excessGSMS != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_excessGSMS = value;
				}
			}
		}

		public string VoltageEmail
		{
			get { return _voltageEmail; }
			set
			{
				string s = value.Replace(" ", "").Replace("\r", "").Replace("\n", "");
				if (_voltageEmail != s)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_voltageEmail = s;
				}
			}
		}

		public string VoltageSMS
		{
			get { return _voltageSMS; }
			set
			{
				if (_voltageSMS != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_voltageSMS = value;
				}
			}
		}

		public string GeofenceEmail
		{
			get { return _geofenceEmail; }
			set
			{
				// As with the other email setters, assigning null throws before any state change,
				// because Replace runs first.
				string s = value.Replace(" ", "").Replace("\r", "").Replace("\n", "");
				if (_geofenceEmail != s)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_geofenceEmail = s;
				}
			}
		}

		public string GeofenceSMS
		{
			get { return _geofenceSMS; }
			set
			{
				if (_geofenceSMS != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
					_geofenceSMS = value;
				}
			}
		}

		/// <summary>
		/// Read-only from outside; only the setters and Persist change it.
		/// </summary>
		public eState State { get { return _state; } }

		/// <summary>
		/// Any state other than Clean counts as a change, so New and Delete items report true even
		/// if no property was edited.
		/// </summary>
		public bool HasChanges()
		{ 
			if (_state != eState.Clean)
			{ return true; }
			else
			{ return false; }
		}

		/// <summary>
		/// Clean items make no call. Otherwise it sends the subscription key, the aircraft ID and
		/// all sixteen recipient strings in one call, whichever fields changed. The state is reset
		/// only after the call returns, so if the service call throws, the item keeps its non-Clean
		/// state and a later Persist sends it again.
		/// </summary>
		public void Persist()
		{
			if (_state != eState.Clean)
			{
				ApexServices.WS.maintAircraftNotification(cGeneralFunctions.Subscription.Key, _aircraftId, _alertEmail, _alertSMS, _powerEmail, _powerSMS, _engineEmail, _engineSMS, _blockEmail, _blockSMS, _flightEmail, _flightSMS,
					_excessGEmail, _excessGSMS, _voltageEmail, _voltageSMS, _geofenceEmail, _geofenceSMS);
				_state = eState.Clean;
			}
		}
	}

	/// <summary>
	/// Binding list of cAircraftNotification items, filled once in the constructor. It allows edits
	/// and AddNew but reports AllowRemove as false, and its sort and search members throw
	/// NotSupportedException.
	/// </summary>
	[ Serializable() ]
	public class cAircraftNotifications : System.Collections.ArrayList, System.ComponentModel.IBindingList, IList, ICollection, IEnumerable, DevExpress.Data.IRelationList
	{
		/// <summary>
		/// Holds the handlers attached through the ListChanged event accessors.
		/// </summary>
		private System.ComponentModel.ListChangedEventHandler onListChanged;

		public event System.ComponentModel.ListChangedEventHandler ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		/// <summary>
		/// A non-empty connection string loads rows straight from SQL, and an empty string loads
		/// XML from the web service for the current subscription. A null argument is not equal to
		/// "", so it takes the SQL branch.
		/// </summary>
		public cAircraftNotifications(string pSQLConnection)
		{
			if (pSQLConnection != "")
			{
				SqlDataAccess oDA;
				SqlParameter[] oParams = new SqlParameter[0];

				oDA = new SqlDataAccess(pSQLConnection);
				// Runs the pAircraftNotification stored procedure with no parameters and names the
				// result table ResultsSet, which the following lines read back by that name.
				DataSet oData = oDA.ExecuteSpDataSet("ResultsSet", "pAircraftNotification", oParams);

				// A null DataSet leaves the collection empty instead of throwing.
				if (oData == null) { return; }
				DataTable oTable = oData.Tables["ResultsSet"];

				// The count check only skips the loop; a zero-row table leaves the list empty
				// either way.
				if (oTable.Rows.Count != 0)
				{
					for (int i = 0; i < oTable.Rows.Count; i++)
					{
						DataRow oRow = oTable.Rows[i];
						// Each row becomes a Clean item. Recipient columns map DBNull to an empty
						// string, and the identity columns use ToString, which also yields an
						// empty string for DBNull. Aircraft_ID goes through Convert.ToInt32, which
						// throws on DBNull.
						this.Add(new cAircraftNotification(Convert.ToInt32(oRow["Aircraft_ID"]), oRow["Registration"].ToString(), oRow["CallSign"].ToString(), oRow["Client"].ToString(), oRow["Unit_ID"].ToString(),
							oRow["Alert_Email"] == DBNull.Value ? "" : oRow["Alert_Email"].ToString(), oRow["Alert_SMS"] == DBNull.Value ? "" : oRow["Alert_SMS"].ToString(),
							oRow["Power_Email"] == DBNull.Value ? "" : oRow["Power_Email"].ToString(), oRow["Power_SMS"] == DBNull.Value ? "" : oRow["Power_SMS"].ToString(),
							oRow["Engine_Email"] == DBNull.Value ? "" : oRow["Engine_Email"].ToString(), oRow["Engine_SMS"] == DBNull.Value ? "" : oRow["Engine_SMS"].ToString(),
							oRow["Block_Email"] == DBNull.Value ? "" : oRow["Block_Email"].ToString(), oRow["Block_SMS"] == DBNull.Value ? "" : oRow["Block_SMS"].ToString(), 
							oRow["Flight_Email"] == DBNull.Value ? "" : oRow["Flight_Email"].ToString(), oRow["Flight_SMS"] == DBNull.Value ? "" : oRow["Flight_SMS"].ToString(), 
							oRow["ExcessG_Email"] == DBNull.Value ? "" : oRow["ExcessG_Email"].ToString(), oRow["ExcessG_SMS"] == DBNull.Value ? "" : oRow["ExcessG_SMS"].ToString(), 
							oRow["Voltage_Email"] == DBNull.Value ? "" : oRow["Voltage_Email"].ToString(), oRow["Voltage_SMS"] == DBNull.Value ? "" : oRow["Voltage_SMS"].ToString(),
							oRow["Geofence_Email"] == DBNull.Value ? "" : oRow["Geofence_Email"].ToString(), oRow["Geofence_SMS"] == DBNull.Value ? "" : oRow["Geofence_SMS"].ToString(),
							eState.Clean));
					}
				}
			}
			else
			{
				// Asks the service for this subscription's notification settings as an XML string,
				// or as text containing "ERROR:" when the service reports a failure.
				string metaData = ApexServices.WS.fetchAircraftNotificationsNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
				if (metaData != null)
				{
					// Error replies are sorted by substring. "Unable to find" triggers a fresh
					// logon and one retry, "timeout" returns with an empty list, and anything else
					// throws with the service text appended.
					if (metaData.IndexOf("ERROR:") != -1)
					{
						if (metaData.IndexOf("Unable to find") != -1)
						{
							// Logs on again with the stored subscription credentials before the
							// retry. The retried reply is handed to the XML parser without being
							// checked for "ERROR:" again.
							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
							metaData = ApexServices.WS.fetchAircraftNotificationsNew(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id);
						}
						else if (metaData.IndexOf("timeout") != -1)
						{ return; }
						else
						{ throw new Exception("Error in cAircraftNotifications constructor - " + metaData); }
					}
					XmlDocument doc = new XmlDocument();
					// LoadXml throws XmlException on any text that is not well-formed XML.
					doc.LoadXml(metaData);
					int i = 0;
					// Each row element under the document root becomes one Clean item. Every
					// listed attribute must be present, because a missing one makes
					// Attributes[...] return null and the .Value access throws.
					foreach (XmlNode packet in doc.DocumentElement.SelectNodes("row"))
					{
						this.Add(new cAircraftNotification(Convert.ToInt32(packet.Attributes["Aircraft_ID"].Value), packet.Attributes["Registration"].Value, packet.Attributes["CallSign"].Value, packet.Attributes["Client"].Value, packet.Attributes["Unit_ID"].Value,
							packet.Attributes["Alert_Email"].Value, packet.Attributes["Alert_SMS"].Value, packet.Attributes["Power_Email"].Value, packet.Attributes["Power_SMS"].Value, 
							packet.Attributes["Engine_Email"].Value, packet.Attributes["Engine_SMS"].Value, packet.Attributes["Block_Email"].Value, packet.Attributes["Block_SMS"].Value,
							packet.Attributes["Flight_Email"].Value, packet.Attributes["Flight_SMS"].Value, packet.Attributes["ExcessG_Email"].Value, packet.Attributes["ExcessG_SMS"].Value, packet.Attributes["Voltage_Email"].Value, packet.Attributes["Voltage_SMS"].Value,
							packet.Attributes["Geofence_Email"].Value, packet.Attributes["Geofence_SMS"].Value,
							eState.Clean));
						i++;
					}
				}
			}
		}

		/// <summary>
		/// Linear search that returns the first item whose aircraft ID text or unit ID equals the
		/// key, or null when none match. For example, the key "42" matches an item with AircraftId
		/// 42 or one with UnitId "42", whichever comes first in the list.
		/// </summary>
		public cAircraftNotification this[string itemKey]
		{
			get
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (((cAircraftNotification)this[i]).AircraftId.ToString() == itemKey || ((cAircraftNotification)this[i]).UnitId == itemKey)
					{
						return (cAircraftNotification)this[i];
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Stops at the first item whose HasChanges returns true; an empty list reports false.
		/// </summary>
		public bool HasChanges()
		{
			for (int i = 0; i < this.Count; i++)
			{
				if (((cAircraftNotification)this[i]).HasChanges() == true)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Calls Persist on each item in list order, and Clean items make no service call. An
		/// exception from one item ends the loop, leaving the later items unsent.
		/// </summary>
		public void Persist()
		{
			foreach (cAircraftNotification oItem in this)
			{
				oItem.Persist();
			}
		}

		/// <summary>
		/// Grid capabilities: edits and new rows are allowed, removal is not, and neither searching
		/// nor sorting is offered. The sort and search members below throw NotSupportedException.
		/// </summary>
		bool System.ComponentModel.IBindingList.AllowEdit { get { return true; } }
		bool System.ComponentModel.IBindingList.AllowNew { get { return true; } }
		bool System.ComponentModel.IBindingList.AllowRemove { get { return false; } }
		bool System.ComponentModel.IBindingList.SupportsChangeNotification { get { return true; } }
		bool System.ComponentModel.IBindingList.SupportsSearching { get { return false; } }
		bool System.ComponentModel.IBindingList.SupportsSorting { get { return false; } }

		/// <summary>
		/// Appends a New-state item made by the parameterless constructor and returns it, so the
		/// grid can edit the new row.
		/// </summary>
		object System.ComponentModel.IBindingList.AddNew()
		{
			cAircraftNotification newObject = new cAircraftNotification();
			Add(newObject);
			return newObject;
		}

		bool System.ComponentModel.IBindingList.IsSorted { get { throw new NotSupportedException(); } }
		System.ComponentModel.ListSortDirection System.ComponentModel.IBindingList.SortDirection { get { throw new NotSupportedException(); } }
		System.ComponentModel.PropertyDescriptor System.ComponentModel.IBindingList.SortProperty { get { throw new NotSupportedException(); } }

		void System.ComponentModel.IBindingList.AddIndex(System.ComponentModel.PropertyDescriptor property) { throw new NotSupportedException(); }
		void System.ComponentModel.IBindingList.ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction) { throw new NotSupportedException(); }
		int System.ComponentModel.IBindingList.Find(System.ComponentModel.PropertyDescriptor property, object key) { throw new NotSupportedException(); }
		void System.ComponentModel.IBindingList.RemoveIndex(System.ComponentModel.PropertyDescriptor property) { throw new NotSupportedException(); }
		void System.ComponentModel.IBindingList.RemoveSort() { throw new NotSupportedException(); }

		/// <summary>
		/// DevExpress master-detail hooks that report no relations: the relation count is zero,
		/// there is no detail list, and every master row is reported empty.
		/// </summary>
		string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex) { return ""; }
		int DevExpress.Data.IRelationList.RelationCount { get { return 0; } }
		IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex) { return null; }
		bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex) { return true; }
	}

	/// <summary>
	/// Read-only row of the unpaid licence report. The Cost, StartDate and ExpiryDate getters
	/// return formatted text instead of the stored values.
	/// </summary>
	[ Serializable() ]
	public class cAircraftLicenseUnpaid
	{
		private string _name;
		private string _registration;
		private float _cost;
		private DateTime _purchasedDate;
		private string _paymentReference;
		private string _invoiceNumber;
		private DateTime _startDate;
		private DateTime _expiryDate;
		private string _comments;
		/// <summary>
		/// Taken from the report as given; nothing in this class computes it from the dates.
		/// </summary>
		private int _daysOverdue;

		public cAircraftLicenseUnpaid(string pName, string pRegistration, float pCost, DateTime pPurchasedDate, string pPaymentReference, string pInvoiceNumber, DateTime pStartDate,
			DateTime pExpiryDate, string pComments, int pDaysOverdue)
		{
			_name = pName;
			_registration = pRegistration;
			_cost = pCost;
			_purchasedDate = pPurchasedDate;
			_paymentReference = pPaymentReference;
			_invoiceNumber = pInvoiceNumber;
			_startDate = pStartDate;
			_expiryDate = pExpiryDate;
			_comments = pComments;
			_daysOverdue = pDaysOverdue;
		}

		public string Name { get { return _name; } }
		public string Registration { get { return _registration; } }
		/// <summary>
		/// Formats with group separators and two decimals in the current culture. For example,
		/// 1234.5 becomes "1,234.50" where commas group digits and a point marks decimals.
		/// </summary>
		public string Cost { get { return _cost.ToString("#,##0.00"); } }
		public DateTime PurchasedDate { get { return _purchasedDate; } }
		public string PaymentReference { get { return _paymentReference; } }
		public string InvoiceNumber { get { return _invoiceNumber; } }
		/// <summary>
		/// The "d" pattern gives the current culture's short date, so the text differs between
		/// cultures. PurchasedDate, by contrast, is returned as a DateTime.
		/// </summary>
		public string StartDate { get { return _startDate.ToString("d"); } }
		public string ExpiryDate { get { return _expiryDate.ToString("d"); } }
		public string Comments { get { return _comments; } }
		public int DaysOverdue { get { return _daysOverdue; } }
	}

	/// <summary>
	/// Read-only binding list of unpaid licence rows. Editing, adding, removal and change
	/// notification are all reported as unsupported, and AddNew throws.
	/// </summary>
	[ Serializable() ]
	public class cAircraftLicenseUnpaids : System.Collections.ArrayList, System.ComponentModel.IBindingList, IList, ICollection, IEnumerable, DevExpress.Data.IRelationList
	{
		private System.ComponentModel.ListChangedEventHandler onListChanged;

		public event System.ComponentModel.ListChangedEventHandler ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		/// <summary>
		/// Loads from the web service report for the current subscription key. Error handling
		/// matches cAircraftNotifications: one retry after a new logon on "Unable to find", an
		/// empty list on "timeout", and an exception otherwise.
		/// </summary>
		public cAircraftLicenseUnpaids(string pSQLConnection)
		{
			string metaData = ApexServices.WS.reportLicensesUnpaid(cGeneralFunctions.Subscription.Key);
			if (metaData != null)
			{
				if (metaData.IndexOf("ERROR:") != -1)
				{
					if (metaData.IndexOf("Unable to find") != -1)
					{
						ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
						metaData = ApexServices.WS.reportLicensesUnpaid(cGeneralFunctions.Subscription.Key);
					}
					else if (metaData.IndexOf("timeout") != -1)
					{ return; }
					else
					{ throw new Exception("Error in cAircraftLicenseUnpaids constructor - " + metaData); }
				}
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(metaData);
				int i = 0;
				foreach (XmlNode packet in doc.DocumentElement.SelectNodes("row"))
				{
					// Cost and the three dates pass through GetDefNodeValue with a fallback of "0"
					// or the text of a default DateTime, then through the culture-aware
					// converters. Days_Overdue goes straight to Convert.ToInt32, so it must hold
					// an integer string.
					this.Add(new cAircraftLicenseUnpaid(packet.Attributes["Name"].Value, packet.Attributes["Registration"].Value, cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefNodeValue(packet.Attributes["Cost"].Value, "0")), cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefNodeValue(packet.Attributes["Purchased_Date"].Value, new DateTime().ToString())),
						packet.Attributes["Payment_Reference"].Value, packet.Attributes["Invoice_Number"].Value, cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefNodeValue(packet.Attributes["Start_Date"].Value, new DateTime().ToString())),
						cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefNodeValue(packet.Attributes["Expiry_Date"].Value, new DateTime().ToString())),
						packet.Attributes["Comments"].Value, Convert.ToInt32(packet.Attributes["Days_Overdue"].Value)));
					i++;
				}
			}
		}

		bool System.ComponentModel.IBindingList.AllowEdit { get { return false; } }
		bool System.ComponentModel.IBindingList.AllowNew { get { return false; } }
		bool System.ComponentModel.IBindingList.AllowRemove { get { return false; } }
		bool System.ComponentModel.IBindingList.SupportsChangeNotification { get { return false; } }
		bool System.ComponentModel.IBindingList.SupportsSearching { get { return false; } }
		bool System.ComponentModel.IBindingList.SupportsSorting { get { return false; } }

		object System.ComponentModel.IBindingList.AddNew()
		{
			throw new NotSupportedException();
		}

		bool System.ComponentModel.IBindingList.IsSorted { get { throw new NotSupportedException(); } }
		System.ComponentModel.ListSortDirection System.ComponentModel.IBindingList.SortDirection { get { throw new NotSupportedException(); } }
		System.ComponentModel.PropertyDescriptor System.ComponentModel.IBindingList.SortProperty { get { throw new NotSupportedException(); } }

		void System.ComponentModel.IBindingList.AddIndex(System.ComponentModel.PropertyDescriptor property) { throw new NotSupportedException(); }
		void System.ComponentModel.IBindingList.ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction) { throw new NotSupportedException(); }
		int System.ComponentModel.IBindingList.Find(System.ComponentModel.PropertyDescriptor property, object key) { throw new NotSupportedException(); }
		void System.ComponentModel.IBindingList.RemoveIndex(System.ComponentModel.PropertyDescriptor property) { throw new NotSupportedException(); }
		void System.ComponentModel.IBindingList.RemoveSort() { throw new NotSupportedException(); }

		string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex) { return ""; }
		int DevExpress.Data.IRelationList.RelationCount { get { return 0; } }
		IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex) { return null; }
		bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex) { return true; }
	}

	/// <summary>
	/// Exceedance settings tied to an aircraft type. Most bool fields are followed by a numeric
	/// field of the same name stem; _geofenceViolation and _goAround have none. Only StandardOpsId
	/// and State are exposed.
	/// </summary>
	[ Serializable() ]
	public class cStandardOpsExceedance
	{
		private int _standardOpsId;
		/// <summary>
		/// Set only by the full constructor, and no getter exposes it.
		/// </summary>
		private cAircraftType _aircraftType;
		private bool _excessEngineRunup;
		private int _excessEngineRunupMinutes;
		private bool _overspeedGroundTurn;
		private float _overspeedGroundTurnKnots;
		private bool _climbRate;
		private float _climbRateFPS;
		private bool _slipSlideTurn;
		private float _slipSlideTurnG;
		private bool _cruiseAltitudeMinimum;
		private float _cruiseAltitudeMinimumAltitude;
		private bool _cruiseAltitudeMaximum;
		private float _cruiseAltitudeMaximumAltitude;
		private bool _angleOfBank;
		private float _angleOfBankDegrees;
		private bool _altitudeVariance;
		private float _altitudeVarianceFeet;
		private bool _sinkRate;
		private float _sinkRateFPS;
		private bool _geofenceViolation;
		private bool _approachPath;
		private float _approachPathFPS;
		private bool _flapExtensionOverspeed;
		private float _flapExtensionOverspeedKnots;
		private bool _landingGearOverspeed;
		private float _landingGearOverspeedKnots;
		private bool _goAround;
		private bool _harshBraking;
		private float _harshBrakingSpeed;
		private bool _insufficientEngineCooldown;
		private int _insufficientEngineCooldownMinutes;
		private bool _flightPathEfficiency;
		private float _flightPathEfficiencyPercent;
		private eState _state;

		/// <summary>
		/// Starts in New state. AddNew returns items made this way, and so does the collection's
		/// string indexer when no key matches.
		/// </summary>
		public cStandardOpsExceedance()
		{
			_state = eState.New;
		}

		public cStandardOpsExceedance(int pStandardOpsId, cAircraftType pAircraftType, bool pExcessEngineRunup, int pExcessEngineRunupMinutes, bool pOverspeedGroundTurn, float pOverspeedGroundTurnKnots,
			bool pClimbRate, float pClimbRateFPS, bool pSlipSlideTurn, float pSlipSlideTurnG, bool pCruiseAltitudeMinimum, float pCruiseAltitudeMinimumAltitude, bool pCruiseAltitudeMaximum,
			float pCruiseAltitudeMaximumAltitude, bool pAngleOfBank, float pAngleOfBankDegrees, bool pAltitudeVariance, float pAltitudeVarianceFeet, bool pSinkRate, float pSinkRateFPS,
			bool pGeofenceViolation, bool pApproachPath, float pApproachPathFPS, bool pFlapExtensionOverspeed, float pFlapExtensionOverspeedKnots, bool pLandingGearOverspeed, float pLandingGearOverspeedKnots,
			bool pGoAround, bool pHarshBraking, float pHarshBrakingSpeed, bool pInsufficientEngineCooldown, int pInsufficientEngineCooldownMinutes, bool pFlightPathEfficiency, float pFlightPathEfficiencyPercent, eState pState)
		{
			_standardOpsId = pStandardOpsId;
			_aircraftType = pAircraftType;
			_excessEngineRunup = pExcessEngineRunup;
			_excessEngineRunupMinutes = pExcessEngineRunupMinutes;
			_overspeedGroundTurn = pOverspeedGroundTurn;
			_overspeedGroundTurnKnots = pOverspeedGroundTurnKnots;
			_climbRate = pClimbRate;
			_climbRateFPS = pClimbRateFPS;
			_slipSlideTurn = pSlipSlideTurn;
			_slipSlideTurnG = pSlipSlideTurnG;
			_cruiseAltitudeMinimum = pCruiseAltitudeMinimum;
			_cruiseAltitudeMinimumAltitude = pCruiseAltitudeMinimumAltitude;
			_cruiseAltitudeMaximum = pCruiseAltitudeMaximum;
			_cruiseAltitudeMaximumAltitude = pCruiseAltitudeMaximumAltitude;
			_angleOfBank = pAngleOfBank;
			_angleOfBankDegrees = pAngleOfBankDegrees;
			_altitudeVariance = pAltitudeVariance;
			_altitudeVarianceFeet = pAltitudeVarianceFeet;
			_sinkRate = pSinkRate;
			_sinkRateFPS = pSinkRateFPS;
			_geofenceViolation = pGeofenceViolation;
			_approachPath = pApproachPath;
			_approachPathFPS = pApproachPathFPS;
			_flapExtensionOverspeed = pFlapExtensionOverspeed;
			_flapExtensionOverspeedKnots = pFlapExtensionOverspeedKnots;
			_landingGearOverspeed = pLandingGearOverspeed;
			_landingGearOverspeedKnots = pLandingGearOverspeedKnots;
			_goAround = pGoAround;
			_harshBraking = pHarshBraking;
			_harshBrakingSpeed = pHarshBrakingSpeed;
			_insufficientEngineCooldown = pInsufficientEngineCooldown;
			_insufficientEngineCooldownMinutes = pInsufficientEngineCooldownMinutes;
			_flightPathEfficiency = pFlightPathEfficiency;
			_flightPathEfficiencyPercent = pFlightPathEfficiencyPercent;
			_state = pState;
		}

		public int StandardOpsId { get { return _standardOpsId; } }
		public eState State { get { return _state; } }

		public void Persist()
		{
		}


	}

	/// <summary>
	/// Binding list of exceedance items. Both constructors leave it empty, so items arrive through
	/// ArrayList methods or AddNew. Unlike the notification list, it reports AllowRemove as true.
	/// </summary>
	[ Serializable() ]
	public class cStandardOpsExceedances : System.Collections.ArrayList, System.ComponentModel.IBindingList, IList, ICollection, IEnumerable, DevExpress.Data.IRelationList
	{
		private System.ComponentModel.ListChangedEventHandler onListChanged;

		public event System.ComponentModel.ListChangedEventHandler ListChanged
		{
			add { onListChanged += value; }
			remove { onListChanged -= value; }
		}

		public cStandardOpsExceedances()
		{
		}

		public cStandardOpsExceedances(int pClientId)
		{
			
		}

		/// <summary>
		/// Returns the first item whose StandardOpsId text equals the key. When none match, it
		/// returns a fresh New-state item that is not added to the list, so callers always get a
		/// non-null value, but edits to it stay outside the collection.
		/// </summary>
		public cStandardOpsExceedance this[string itemKey]
		{
			get
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (((cStandardOpsExceedance)this[i]).StandardOpsId.ToString() == itemKey)
					{ return (cStandardOpsExceedance)this[i]; }
				}
				return new cStandardOpsExceedance();
			}
		}

		/// <summary>
		/// Calls Persist on each item in list order.
		/// </summary>
		public void Persist()
		{
			foreach (cStandardOpsExceedance oItem in this)
			{
				oItem.Persist();
			}
		}

		bool System.ComponentModel.IBindingList.AllowEdit { get { return true; } }
		bool System.ComponentModel.IBindingList.AllowNew { get { return true; } }
		bool System.ComponentModel.IBindingList.AllowRemove { get { return true; } }
		bool System.ComponentModel.IBindingList.SupportsChangeNotification { get { return true; } }
		bool System.ComponentModel.IBindingList.SupportsSearching { get { return false; } }
		bool System.ComponentModel.IBindingList.SupportsSorting { get { return false; } }

		/// <summary>
		/// Appends a New-state item and returns it for the grid to edit.
		/// </summary>
		object System.ComponentModel.IBindingList.AddNew()
		{
			cStandardOpsExceedance newObject = new cStandardOpsExceedance();
			Add(newObject);
			return newObject;
		}

		bool System.ComponentModel.IBindingList.IsSorted { get { throw new NotSupportedException(); } }
		System.ComponentModel.ListSortDirection System.ComponentModel.IBindingList.SortDirection { get { throw new NotSupportedException(); } }
		System.ComponentModel.PropertyDescriptor System.ComponentModel.IBindingList.SortProperty { get { throw new NotSupportedException(); } }

		void System.ComponentModel.IBindingList.AddIndex(System.ComponentModel.PropertyDescriptor property) { throw new NotSupportedException(); }
		void System.ComponentModel.IBindingList.ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction) { throw new NotSupportedException(); }
		int System.ComponentModel.IBindingList.Find(System.ComponentModel.PropertyDescriptor property, object key) { throw new NotSupportedException(); }
		void System.ComponentModel.IBindingList.RemoveIndex(System.ComponentModel.PropertyDescriptor property) { throw new NotSupportedException(); }
		void System.ComponentModel.IBindingList.RemoveSort() { throw new NotSupportedException(); }

		/// <summary>
		/// Same empty master-detail answers as the other two collections: no relations and no
		/// detail lists.
		/// </summary>
		string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex) { return ""; }
		int DevExpress.Data.IRelationList.RelationCount { get { return 0; } }
		IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex) { return null; }
		bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex) { return true; }
	}
}
