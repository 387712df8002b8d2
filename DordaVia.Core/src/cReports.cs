/*
 * Loads saved reports and geofences into bindable lists, reading rows from a SQL stored procedure
 * when a connection string is given and XML rows from the ApexServices web service when it is
 * empty. Both loaders create every item in the Clean state. cGeofence setters move an item to
 * Dirty unless it is New or marked Delete, and each list's Persist calls Persist on every item in
 * order. On the web path, an "Unable to find" error triggers one re-logon and one refetch before
 * parsing. Both lists implement IBindingList for grid binding, allowing adds and edits but
 * refusing sorting and searching.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Media;
using System.Xml;
using System.Drawing;
using System.Resources;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Web;

namespace DordaVia
{
	#region cReports class
	/// <summary>
	/// cReports contains all of the saved reports.
	/// </summary>
	[Serializable]
	public class cReports : ArrayList, IBindingList
	{
		/// <summary>
		/// Backing delegate for the ListChanged event; the event accessors add and remove handlers
		/// here.
		/// </summary>
		private ListChangedEventHandler onListChanged;

		/// <summary>
		/// Creates an empty list without any database or web service call.
		/// </summary>
		public cReports()
		{
		}

		/// <summary>
		/// Fills the list for one subscription. A non-empty pSQLConnection reads rows from the
		/// pReport stored procedure; an empty one asks the web service for XML. Either way each row
		/// becomes a cReport in the Clean state, so nothing loaded here counts as a change until it
		/// is edited.
		/// </summary>
		public cReports(string pSQLConnection, int pSubscriptionId)
		{
			if (pSQLConnection != "")
			{
				SqlDataAccess sqlDataAccess = new SqlDataAccess(pSQLConnection);
				// The result table is named ResultsSet so it can be looked up by that name below;
				// @SubscriptionID limits the rows to the one subscription.
				DataSet dataSet = sqlDataAccess.ExecuteSpDataSet("ResultsSet",
					"pReport",
					new SqlParameter("@SubscriptionID", pSubscriptionId));
				// A null data set leaves the list empty instead of throwing.
				if (dataSet == null) return;

				DataTable table = dataSet.Tables["ResultsSet"];
				if (table.Rows.Count != 0)
				{
					for (int i = 0; i < table.Rows.Count; i++)
					{
						DataRow dataRow = table.Rows[i];
						// Nullable columns are mapped to defaults before conversion. Null ids,
						// hours and day counts become 0, and null dates become new DateTime(),
						// which is DateTime.MinValue. A null Use_Start_Date counts as true, a null
						// Decimal_Time as false, and a null Last_Result reads as "n/a". Columns
						// converted without a DBNull check, such as Active and the Show_ flags,
						// must hold values, because Convert cannot turn DBNull into a bool or
						// number.
						this.Add(new cReport( Convert.ToInt32(dataRow["Report_Id"]),
							Convert.ToInt32(dataRow["Subscription_ID"]),
							dataRow["Subscription"].ToString(),
							dataRow["Logo_URL"] == DBNull.Value ? "" : dataRow["Logo_URL"].ToString(),
							dataRow["Client_ID"] == DBNull.Value ? 0 : Convert.ToInt32(dataRow["Client_ID"]),
							dataRow["Client"].ToString(),
							dataRow["Description"].ToString(),
							dataRow["Report_Type"].ToString(),
							dataRow["Start_Hour"] == DBNull.Value ? 0 :Convert.ToInt32(dataRow["Start_Hour"]),
							dataRow["Use_Start_Date"] == DBNull.Value || Convert.ToBoolean(dataRow["Use_Start_Date"]),
							dataRow["Decimal_Time"] != DBNull.Value && Convert.ToBoolean(dataRow["Decimal_Time"]),
							dataRow["Frequency"].ToString(),
							dataRow["Aircraft_ID"] == DBNull.Value ? 0 : Convert.ToInt32(dataRow["Aircraft_ID"]),
							dataRow["Registration"].ToString(),
							dataRow["Number_Of_Days"] == DBNull.Value ? 0 :Convert.ToInt32(dataRow["Number_Of_Days"]),
							dataRow["Run_Date"] == DBNull.Value ? new DateTime() :
								cGeneralFunctions.ConvertCultureDateTime(dataRow["Run_Date"]),
							dataRow["Report_Start_Date"] == DBNull.Value ? new DateTime() :
								cGeneralFunctions.ConvertCultureDateTime(dataRow["Report_Start_Date"]),
							dataRow["Report_End_Date"] == DBNull.Value ? new DateTime() :
								cGeneralFunctions.ConvertCultureDateTime(dataRow["Report_End_Date"]),
							Convert.ToBoolean(dataRow["Active"]),
							Convert.ToBoolean(dataRow["Scheduled"]),
							cGeneralFunctions.ConvertCultureDateTime(dataRow["Start_Date"]),
							dataRow["Last_Run"] == DBNull.Value ? new DateTime() :
								cGeneralFunctions.ConvertCultureDateTime(dataRow["Last_Run"]),
							dataRow["Last_Result"] == DBNull.Value ? "n/a" : dataRow["Last_Result"].ToString(),
							dataRow["Next_Run"] == DBNull.Value ? new DateTime() :
								cGeneralFunctions.ConvertCultureDateTime(dataRow["Next_Run"]),
							dataRow["Email_Recipients"] == DBNull.Value ? "" : dataRow["Email_Recipients"].ToString(),
							Convert.ToBoolean(dataRow["Show_Master"]),
							Convert.ToBoolean(dataRow["Show_Doors"]),
							Convert.ToBoolean(dataRow["Show_Engine"]),
							Convert.ToBoolean(dataRow["Show_Block"]),
							Convert.ToBoolean(dataRow["Show_Flight"]),
							Convert.ToBoolean(dataRow["Show_Engine_Cycles"]),
							Convert.ToBoolean(dataRow["Show_Airframe_Cycles"]),
							Convert.ToBoolean(dataRow["Show_GPS"]),
							Convert.ToBoolean(dataRow["Show_Locations"]),
							Convert.ToBoolean(dataRow["Show_Map"]),
							cGeneralFunctions.ConvertCultureDouble(dataRow["Timezone"]),
							dataRow["Distance_Format"].ToString(),
							dataRow["Client_Group"] == DBNull.Value ? "" : dataRow["Client_Group"].ToString(),
							Convert.ToBoolean(dataRow["Use_Local_Time"]),
							dataRow["User_ID"] == DBNull.Value ? 0 : Convert.ToInt32(dataRow["User_ID"]),
							dataRow["User"].ToString(),
							eState.Clean
							));
					}
					// Returning here ends the constructor once all SQL rows are added; an empty
					// table falls through to the end and also leaves the list empty.
					return;
				}
			}
			else
			{
				string resultString;
				// The web service call is keyed by the subscription key held in
				// cGeneralFunctions.Subscription; a null reply leaves the list empty.
				resultString = ApexServices.WS.fetchReports(cGeneralFunctions.Subscription.Key, pSubscriptionId);

				if (resultString != null)
				{
					// Error replies are plain text containing "ERROR:" rather than XML, so they
					// must be handled before LoadXml, which would fail on them.
					if (resultString.IndexOf("ERROR:") != -1)
					{
						// The recovery logs on again with the stored id, token and phrase, then
						// fetches exactly once more. That second reply goes straight to the XML
						// parser without another error check.
						if (resultString.IndexOf("Unable to find") != -1)
						{ // Not found, try to re-establish login... session timeout

							ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,
								cGeneralFunctions.Subscription.Key.Token,
								cGeneralFunctions.Subscription.Phrase, false);

							resultString = ApexServices.WS.fetchReports(cGeneralFunctions.Subscription.Key, pSubscriptionId);
						}
						else
						{
							// A reply mentioning a timeout returns with an empty list; any other
							// error text is raised as an exception that carries the reply.
							if (resultString.IndexOf("timeout") != -1)
							{
								return;
							}
							else
							{
								throw new Exception("Error in cReports constructor - " + resultString);
							}
						}
					}
					XmlDocument xmlDocument = new System.Xml.XmlDocument();
					xmlDocument.LoadXml(resultString);
					// Each "row" child of the root element is one report, with its fields held as
					// attributes.
					foreach (XmlNode node in xmlDocument.DocumentElement.SelectNodes("row"))
					{
						// Attributes read through .Value must be present on every row, or a
						// NullReferenceException follows. Optional ones pass through GetDefValue
						// with fallback text, such as "7" for Number_Of_Days, "true" for
						// Use_Start_Date and new DateTime().ToString() for the dates. Empty
						// Client_ID, Aircraft_ID and User_ID attributes become 0.
						this.Add(new cReport( Convert.ToInt32(node.Attributes["Report_ID"].Value),
							Convert.ToInt32(node.Attributes["Subscription_ID"].Value),
							node.Attributes["Subscription"].Value,
							node.Attributes["Logo_URL"].Value,
							node.Attributes["Client_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Client_ID"].Value),
							node.Attributes["Client"].Value,
							node.Attributes["Description"].Value,
							node.Attributes["Report_Type"].Value,
							Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Start_Hour"], "0")),
							Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Use_Start_Date"], "true")),
							Convert.ToBoolean(cGeneralFunctions.GetDefValue(node.Attributes["Decimal_Time"], "false")),
							node.Attributes["Frequency"].Value,
							node.Attributes["Aircraft_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Aircraft_ID"].Value),
							node.Attributes["Registration"].Value,
							Convert.ToInt32(cGeneralFunctions.GetDefValue(node.Attributes["Number_Of_Days"], "7")),
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Run_Date"],
								new DateTime().ToString())),
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Report_Start_Date"],
								new DateTime().ToString())),
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Report_End_Date"],
								new DateTime().ToString())),
							Convert.ToBoolean(node.Attributes["Active"].Value),
							Convert.ToBoolean(node.Attributes["Scheduled"].Value),
							cGeneralFunctions.ConvertCultureDateTime(node.Attributes["Start_Date"].Value),
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Last_Run"], new DateTime().ToString())),
							cGeneralFunctions.GetDefValue(node.Attributes["Last_Result"], "n/a"),
							cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(node.Attributes["Next_Run"], new DateTime().ToString())),
							cGeneralFunctions.GetDefValue(node.Attributes["Email_Recipients"], ""),
							Convert.ToBoolean(node.Attributes["Show_Master"].Value),
							Convert.ToBoolean(node.Attributes["Show_Doors"].Value),
							Convert.ToBoolean(node.Attributes["Show_Engine"].Value),
							Convert.ToBoolean(node.Attributes["Show_Block"].Value),
							Convert.ToBoolean(node.Attributes["Show_Flight"].Value),
							Convert.ToBoolean(node.Attributes["Show_Engine_Cycles"].Value),
							Convert.ToBoolean(node.Attributes["Show_Airframe_Cycles"].Value),
							Convert.ToBoolean(node.Attributes["Show_GPS"].Value),
							Convert.ToBoolean(node.Attributes["Show_Locations"].Value),
							Convert.ToBoolean(node.Attributes["Show_Map"].Value),
							cGeneralFunctions.ConvertCultureDouble(node.Attributes["Timezone"].Value),
							node.Attributes["Distance_Format"].Value,
							node.Attributes["Client_Group"].Value,
							Convert.ToBoolean(node.Attributes["Use_Local_Time"].Value),
							node.Attributes["User_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["User_ID"].Value),
							node.Attributes["User"].Value,
							eState.Clean));
					}
				}
			}
		}

		// Indexer declaration 
		public cReport this[string itemKey]
		{
			// Looks up a report by aircraft, scanning in list order and returning the first whose
			// Aircraft equals itemKey exactly. When none matches, it returns a new blank cReport
			// that is not added to the list, so the result is never null.
			get
			{
				for (int itemIndex = 0; itemIndex < this.Count; itemIndex++)
				{
					if (((cReport)(this[itemIndex])).Aircraft == itemKey)
					{
						return ((cReport)(this[itemIndex]));
					}
				}
				return (new cReport());
			}
		}

		/// <summary>
		/// True as soon as any report has changes; the scan stops at the first one found.
		/// </summary>
		public bool HasChanges()
		{
			for (int row = 0; row < this.Count; row++)
			{
				if (((cReport)(this[row])).HasChanges())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Fails the whole list if any report's Recipients is blank after trimming; an empty list
		/// passes.
		/// </summary>
		public bool Validate()
		{
			for (int row = 0; row < this.Count; row++)
			{
				if (((cReport)(this[row])).Recipients.Trim() == "")
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Saves each report in list order through its own Persist, passing the same connection
		/// string; each item decides whether anything is written.
		/// </summary>
		public void Persist(string pSQLConnection)
		{
			foreach (cReport report in this)
			{
				report.Persist(pSQLConnection);
			}
		}

		#region IBindingList properties
		/// <summary>
		/// These properties tell bound controls what the list supports. Editing, adding, removing
		/// and change notification are offered; searching and sorting are not. Controls that check
		/// SupportsSorting therefore should not reach the sort members further down.
		/// </summary>
		bool IBindingList.AllowEdit
		{
			get
			{
				return true;
			}
		}

		bool IBindingList.AllowNew
		{
			get
			{
				return true;
			}
		}

		bool IBindingList.AllowRemove
		{
			get
			{
				return true;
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
		#endregion

		#region Event handlers
		/// <summary>
		/// Custom accessors keep subscribers in onListChanged.
		/// </summary>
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
		/// Called by a bound grid to add a row: a blank cReport is appended and returned so the
		/// grid can edit it in place.
		/// </summary>
		object IBindingList.AddNew()
		{
			cReport item = new cReport();
			Add(item);
			return (item);
		}

		/// <summary>
		/// This and the remaining sort and index members throw NotSupportedException, matching
		/// SupportsSorting and SupportsSearching returning false.
		/// </summary>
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
		#endregion
	}
	#endregion

	#region cGeofence class
	/// <summary>
	/// Geofence information
	/// </summary>
	[Serializable]
	public class cGeofence
	{
		private int _id;
		private string _description = "";
		/// <summary>
		/// The default bounds of 45 and -45 on each axis mark a box that is not yet calculated: the
		/// bound getters recompute from the points whenever the fields still hold these values.
		/// </summary>
		private float _top = 45;
		private float _bottom = -45;
		private float _left = -45;
		private float _right = 45;
		private int _minAltitude;
		private int _maxAltitude;
		/// <summary>
		/// Shape code taken from the first character of the points text; "P" means polygon and
		/// anything else is treated as an ellipse.
		/// </summary>
		private string _type = "P";
		/// <summary>
		/// The fill colour is kept as a colour name and turned into a Color on read.
		/// </summary>
		private string _fillColour = "Red";
		private cGeofencePoints _points;
		private int _angle;
		private int _clientId;
		private cGeofenceAircrafts _aircrafts;
		/// <summary>
		/// Change-tracking state; property setters move it to Dirty and Persist returns it to
		/// Clean.
		/// </summary>
		private eState _state;

		/// <summary>
		/// A new geofence starts in the New state, and later edits leave it New until Persist saves
		/// it.
		/// </summary>
		public cGeofence()
		{
			_fillColour = "Red";
			_clientId = 0;
			_state = eState.New;
		}

		/// <summary>
		/// Builds a geofence from stored values. The incoming top, left, height and width set the
		/// bounds first; for example, top 50 with height 4 gives bottom 46. CalculateBounds then
		/// replaces them from the parsed points, so the points text decides the final box. The
		/// state is assigned last, and pPoints needs at least one character or Substring throws.
		/// </summary>
		public cGeofence(
			int pId,
			string pDescription, 
			float pTop, 
			float pLeft, 			
			float pHeight,
			float pWidth,
			int pAngle,
			int pMinAltitude,
			int pMaxAltitude,
			string pFillColour, 
			string pPoints,
			int pClientId,
			eState pState)
		{
			_id = pId;
			_description = pDescription;
			_top = pTop;
			_left = pLeft;
			_right = pLeft + pWidth;
			_bottom = pTop - pHeight;
			_angle = pAngle;
			_minAltitude = pMinAltitude;
			_maxAltitude = pMaxAltitude;
			_fillColour = pFillColour;
			// The first character becomes the shape code, and the rest is handed to
			// cGeofencePoints to parse.
			_type = pPoints.Substring(0,1);
			_points = new cGeofencePoints(pPoints.Substring(1));
			_clientId = pClientId;
			CalculateBounds();
			_state = pState;
		}

		public int Id
		{
			get
			{
				return _id;
			}
		}

		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				// Every setter follows one rule: a different value marks the geofence Dirty unless
				// it is New or marked Delete. Those two states are kept so that Persist still
				// saves or erases the geofence. The value is stored even when it is unchanged.
				if (_description != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_description = value;
			}
		}

		public float Top
		{
			get
			{
				// When the bounds still hold the 45/-45 defaults, they are recomputed from the
				// points before the value is returned.
				if (_top == 45 && _bottom == -45)
				{
					CalculateBounds();
				}
				return _top;
			}
			set
			{
				if (_top != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_top = value;
			}
		}

		public float Bottom
		{
			get
			{
				if (_top == 45 && _bottom == -45)
				{
					CalculateBounds();
				}
				return _bottom;
			}
			set
			{
				if (_bottom != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_bottom = value;
			}
		}

		public float Left
		{
			get
			{
				if (_left == -45 && _right == 45)
				{
					CalculateBounds();
				}
				return _left;
			}
			set
			{
				if (_left != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_left = value;
			}
		}

		public float Right
		{
			get
			{
				if (_left == -45 && _right == 45)
				{
					CalculateBounds();
				}
				return _right;
			}
			set
			{
				if (_right != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_right = value;
			}
		}

		/// <summary>
		/// Derived from the bounds; top 12 and bottom 8 give a height of 4. It reads the fields
		/// directly, so it does not trigger the recalculation that the Top and Bottom getters do.
		/// </summary>
		public float Height
		{
			get
			{
				return _top - _bottom;
			}
		}

		public float Width
		{
			get
			{
				return _right - _left;
			}
		}

		/// <summary>
		/// Raw minimum altitude in feet; 0 means no minimum, which the text form shows as "n/a".
		/// </summary>
		public int MinAltitudeObj
		{
			get
			{
				return _minAltitude;
			}
			set
			{
				if (_minAltitude != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_minAltitude = value;
			}
		}

		/// <summary>
		/// Text form for display: 0 shows as "n/a", otherwise the number followed by " feet", so
		/// 1500 becomes "1500 feet".
		/// </summary>
		public string MinAltitude
		{
			get
			{
				if (_minAltitude == 0)
				{
					return "n/a";
				}
				return _minAltitude.ToString() + " feet";
			}
			set
			{
				// Parsing takes the characters before the first space, so "1500 feet" gives 1500
				// and "n/a" gives 0. Text with no space passes a length of -1 to Substring, which
				// throws.
				if (_minAltitude != (value == "n/a" ? 0 : Convert.ToInt32(value.Substring(0,value.IndexOf(' ')))))
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_minAltitude = (value == "n/a" ? 0 : Convert.ToInt32(value.Substring(0,value.IndexOf(' '))));
			}
		}

		public int MaxAltitudeObj
		{
			get
			{
				return _maxAltitude;
			}
			set
			{
				if (_maxAltitude != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_maxAltitude = value;
			}
		}

		/// <summary>
		/// int.MaxValue stands for no ceiling and shows as "n/a".
		/// </summary>
		public string MaxAltitude
		{
			get
			{
				if (_maxAltitude == int.MaxValue)
				{
					return "n/a";
				}
				return _maxAltitude.ToString() + " feet";
			}
			set
			{
				// As with MinAltitude, "n/a" maps to int.MaxValue and "2000 feet" to 2000.
				if (_maxAltitude != (value == "n/a" ? int.MaxValue : Convert.ToInt32(value.Substring(0,value.IndexOf(' ')))))
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_maxAltitude = (value == "n/a" ? int.MaxValue : Convert.ToInt32(value.Substring(0,value.IndexOf(' '))));
			}
		}

		public int Angle
		{
			get
			{
				return _angle;
			}
			set
			{
				if (_angle != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_angle = value;
			}
		}

		/// <summary>
		/// Stored as the colour's name and rebuilt with Color.FromName on each read.
		/// </summary>
		public Color FillColour
		{
			get
			{
				return Color.FromName(_fillColour);
			}
			set
			{
				if (_fillColour != value.Name)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_fillColour = value.Name;
			}
		}

		/// <summary>
		/// Raw points text: the shape code followed by the points in cGeofencePoints' raw form, or
		/// an empty string when no points are set. The setter splits its text the same way as the
		/// constructor but leaves both the state and the bounds as they are.
		/// </summary>
		public string Points
		{
			get
			{
				if (_points == null)
				{
					return "";
				}
				return _type + _points.AsRaw;
			}
			set
			{
				_type = value.Substring(0, 1);
				_points = new cGeofencePoints(value.Substring(1));
			}
		}

		public string Shape
		{
			get
			{
				return _type == "P" ? "Polygon" : "Ellipse";
			}
		}

		/// <summary>
		/// Setting new points recalculates the bounds and marks the geofence Dirty unless it is New
		/// or marked Delete.
		/// </summary>
		public cGeofencePoints Coordinates
		{
			get
			{
				return _points;
			}
			set
			{
				_points = value;
				CalculateBounds();
				if (_state != eState.Delete && _state != eState.New)
				{
					_state = eState.Dirty;
				}
			}
		}

		/// <summary>
		/// True when the geofence is tied to a client id above 0. Setting true ties it to the
		/// current subscription's client; setting false sets the id to 0.
		/// </summary>
		public bool Restricted
		{
			get
			{
				return _clientId > 0;
			}
			set
			{
				int clientId = (value ? cGeneralFunctions.Subscription.ClientId : 0);
				if (_clientId != clientId)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_clientId = clientId;
			}
		}

		public int ClientId
		{
			get
			{
				return _clientId;
			}
			set
			{
				if (_clientId != value)
				{
					if (_state != eState.Delete && _state != eState.New)
					{
						_state = eState.Dirty;
					}
				}
				_clientId = value;
			}
		}

		/// <summary>
		/// Created on first read with this geofence as its owner; because a null field is always
		/// replaced, the getter never returns null.
		/// </summary>
		public cGeofenceAircrafts Aircrafts
		{
			get
			{
				if (_aircrafts == null)
				{
					_aircrafts = new cGeofenceAircrafts(this);
				}
				return _aircrafts;
			}
			set 
			{
				_aircrafts = value;
			}
		}

		/// <summary>
		/// Set directly with no checks; assigning eState.Delete here makes the next Persist erase
		/// the geofence.
		/// </summary>
		public eState State
		{
			get
			{
				return _state;
			}
			set
			{
				_state = value;
			}
		}

		/// <summary>
		/// Recomputes the bounding box from the points. The starting values are inverted extremes
		/// (top -90, bottom 90, left 180, right -180), so the first point replaces every one of
		/// them. With no points, the box falls back to the 45/-45 defaults.
		/// </summary>
		public void CalculateBounds()
		{
			_top = -90;
			_bottom = 90;
			_left = 180;
			_right = -180;
			if (Coordinates == null || Coordinates.Count == 0)
			{
				_left = -45;
				_right = 45;
				_top = 45;
				_bottom = -45;
				return;
			}
			// For a polygon, the box spans the minimum and maximum latitude and longitude of all
			// points; points (10,20) and (14,18) give top 14, bottom 10, left 18 and right 20.
			if (this.Shape == "Polygon")
			{
				foreach(cGeofencePoint point in Coordinates)
				{
					if (point.Latitude > _top)
					{
						_top = point.Latitude;
					}
					if (point.Latitude < _bottom)
					{
						_bottom = point.Latitude;
					}
					if (point.Longitude < _left)
					{
						_left = point.Longitude;
					}
					if (point.Longitude > _right)
					{
						_right = point.Longitude;
					}
				}
			}
			else // Circle
			{
				// For an ellipse, the first point is the centre and the second holds the radius in
				// latitude and longitude, so at least two points are required. A centre of (10,20)
				// with radius (2,3) gives top 12, bottom 8, left 17 and right 23.
				cGeofencePoint point, radius;
				point = Coordinates[0] as cGeofencePoint;
				radius = Coordinates[1] as cGeofencePoint;
				_top = point.Latitude + radius.Latitude;
				_bottom = point.Latitude - radius.Latitude;
				_left = point.Longitude - radius.Longitude;
				_right = point.Longitude + radius.Longitude;
			}
		}

		public bool HasChanges()
		{
			if (_state != eState.Clean)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Writes pending changes through the web service. A geofence marked Delete is erased by
		/// id. Any other non-Clean geofence is saved with freshly calculated bounds and takes the
		/// id the service returns, so a New geofence gains its stored id here. Either way it ends
		/// Clean, and a Clean geofence makes no call.
		/// </summary>
		public void Persist()
		{
			if (_state != eState.Clean)
			{						
				if(_state == eState.Delete)
				{		
					ApexServices.WS.eraseGeofence(cGeneralFunctions.Subscription.Key, _id);
				}
				else
				{
					CalculateBounds();
					_id = ApexServices.WS.maintGeofence(cGeneralFunctions.Subscription.Key, _id, _description, 
						_top, _left, this.Height, this.Width, 
						_minAltitude, _maxAltitude, _fillColour, Points, _clientId);
				}
				_state = eState.Clean;
			}
		}
	}
	#endregion

	#region cGeofences class
	/// <summary>
	/// cGeofences contains all of the saved geofences.
	/// </summary>
	[Serializable]
	public class cGeofences : ArrayList, DevExpress.Data.IRelationList, IBindingList
	{
		/// <summary>
		/// Backing delegate for the ListChanged event accessors below.
		/// </summary>
		private ListChangedEventHandler onListChanged;

		public cGeofences()
		{
		}

		/// <summary>
		/// Fills the list for one client, from the pGeofence stored procedure when pSQLConnection
		/// is non-empty or from the web service otherwise. Every geofence is created Clean with an
		/// angle of 0 on both paths.
		/// </summary>
		public cGeofences(
			int pClientId,
			string pSQLConnection)
		{
			if (pSQLConnection != "")
			{
				SqlDataAccess sqlDataAccess = new SqlDataAccess(pSQLConnection);
				DataSet dataSet = sqlDataAccess.ExecuteSpDataSet("Geofence", "pGeofence",
					new SqlParameter("@ClientID", pClientId));
				DataTable table = dataSet.Tables["Geofence"];

				if (table.Rows.Count != 0)
				{
					for (int i = 0; i < table.Rows.Count; i++)
					{
						DataRow dataRow = table.Rows[i];
						this.Add(new cGeofence(Convert.ToInt32(dataRow["Geofence_ID"]),
							dataRow["Description"].ToString(),
							cGeneralFunctions.ConvertCultureSingle(dataRow["Top"]),
							cGeneralFunctions.ConvertCultureSingle(dataRow["Left"]),
							cGeneralFunctions.ConvertCultureSingle(dataRow["Height"]),
							cGeneralFunctions.ConvertCultureSingle(dataRow["Width"]),	
							0,
							Convert.ToInt32(dataRow["Min_Altitude"]),
							Convert.ToInt32(dataRow["Max_Altitude"]),
							dataRow["Fill_Colour"].ToString(),	
							dataRow["Points"].ToString(),
							dataRow["Client_ID"] == DBNull.Value ? 0 : Convert.ToInt32(dataRow["Client_ID"]),
							eState.Clean
							));
					}
					return;
				}
			}
			else
			{
				string resultString;
				resultString = ApexServices.WS.fetchGeofences(cGeneralFunctions.Subscription.Key, pClientId);

				// A null reply leaves the list empty.
				if (resultString == null)
				{
					return;
				}

				if (resultString.IndexOf("ERROR:") != -1)
				{
					// Same recovery as for reports: log on again, then fetch once more, and parse
					// that reply without another error check.
					if (resultString.IndexOf("Unable to find") != -1)
					{ // Not found, try to re-establish login... session timeout

						ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id,
							cGeneralFunctions.Subscription.Key.Token,
							cGeneralFunctions.Subscription.Phrase, false);

						resultString = ApexServices.WS.fetchGeofences(cGeneralFunctions.Subscription.Key, pClientId);
					}
					else
					{
						// A reply mentioning a timeout returns with an empty list; any other error
						// text is thrown with the reply attached.
						if (resultString.IndexOf("timeout") == -1)
						{
							throw new Exception("Error in cGeofences constructor- " + resultString);
						}
						return;
					}
				}
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(resultString);
				// The root element carries a row count; 0 writes a debug message and leaves the
				// list empty without scanning for rows.
				int rows = Convert.ToInt32(xmlDocument.DocumentElement.Attributes["rows"].Value);
				if (rows == 0)
				{
					cGeneralFunctions.WriteDebug("cGeofences constructor: no records found...");
					return;
				}
				foreach (XmlNode node in xmlDocument.DocumentElement.SelectNodes("row"))
				{
					// Each "row" element supplies one geofence; an empty Client_ID becomes 0,
					// while the other attributes must be present.
					this.Add(new cGeofence(Convert.ToInt32(node.Attributes["Geofence_ID"].Value),
						node.Attributes["Description"].Value,
						cGeneralFunctions.ConvertCultureSingle(node.Attributes["Top"].Value),
						cGeneralFunctions.ConvertCultureSingle(node.Attributes["Left"].Value),
						cGeneralFunctions.ConvertCultureSingle(node.Attributes["Height"].Value),
						cGeneralFunctions.ConvertCultureSingle(node.Attributes["Width"].Value),
						0,
						Convert.ToInt32(node.Attributes["Min_Altitude"].Value),
						Convert.ToInt32(node.Attributes["Max_Altitude"].Value),
						node.Attributes["Fill_Colour"].Value,	
						node.Attributes["Points"].Value,
						node.Attributes["Client_ID"].Value == "" ? 0 : Convert.ToInt32(node.Attributes["Client_ID"].Value),
						eState.Clean));
				}
			}
		}

		// Indexer declaration 
		public override object this[int index]
		{
			// Reads at or past the end return a new blank geofence that is not added to the list,
			// and writes there are ignored. Negative indexes still reach ArrayList, which throws.
			// HasChanges and Validate read through this indexer, so they see the same behaviour.
			get
			{
				if (index < this.Count)
				{
					return base[index];
				}
				else
				{
					return (new cGeofence());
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
		/// Calls Persist on each geofence in list order; each one decides from its state whether to
		/// erase, save or skip.
		/// </summary>
		public void Persist()
		{
			foreach(cGeofence geofence in this)
			{
				geofence.Persist();
			}
		}

		/// <summary>
		/// True as soon as any geofence is not Clean.
		/// </summary>
		public bool HasChanges()
		{
			for (int row = 0; row < this.Count; row++)
			{
				if (((cGeofence)(this[row])).HasChanges())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the first geofence that has no points text or a minimum altitude above its
		/// maximum, and null when all pass. A minimum of 5000 with a maximum of 1000 fails, while a
		/// maximum of "n/a" (int.MaxValue) never fails the altitude check.
		/// </summary>
		public cGeofence Validate()
		{
			for (int row = 0; row < this.Count; row++)
			{
				cGeofence geofence = (cGeofence)(this[row]);
				if (geofence.Points.Trim() == "" ||
					geofence.MinAltitudeObj > geofence.MaxAltitudeObj)
				{
					return (cGeofence)(this[row]);
				}
			}
			return null;
		}

		#region IBindingList Members

		bool IBindingList.AllowEdit
		{
			get
			{
				return true;
			}
		}

		bool IBindingList.AllowNew
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Unlike cReports, this tells bound controls that items cannot be removed.
		/// </summary>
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
		/// A blank geofence in the New state is appended and returned for the grid to edit.
		/// </summary>
		object IBindingList.AddNew()
		{
			cGeofence item = new cGeofence();
			Add(item);
			return (item);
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

		#endregion
		
		#region IRelationList Members

		/// <summary>
		/// The DevExpress relation members report zero relations, empty names and no detail lists,
		/// so every row shows as a master row with nothing beneath it.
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
		#endregion
	}
	#endregion
}
