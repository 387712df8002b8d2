/*
 * Builds, queries and saves a bindable list of flight schedule items. Each constructor fills the
 * list once from one source: the local FlightSchedule table, a stored procedure on a given
 * connection, or an XML reply from the web service whose row elements carry one attribute per
 * column, with DBNull or blank values mapped to fixed defaults and every item starting Clean.
 * DirectData mode chooses between database and web service in the day and aircraft constructors,
 * while the client and period constructors always call the service. ProcessWebservice works in the
 * other direction, pulling rows changed since the newest local Last_Updated and saving each one
 * through its own Persist. The lookup properties sort the list in place before scanning, the
 * indexers return a new blank item on a miss, and Persist saves every item and then drops those
 * left in Delete state.
 */
namespace DordaVia {
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Xml;
	/// <summary>
	/// A collection of cFlightScheduleItem objects.
	/// </summary>
	[Serializable]
	public class cFlightScheduleItems: ArrayList, System.ComponentModel.IBindingList, DevExpress.Data.IRelationList {
		/// <summary>
		/// Backing delegate for the ListChanged event. The add and remove accessors below combine
		/// handlers into it and take them out again, so it stays null until the first handler is
		/// attached.
		/// </summary>
		private System.ComponentModel.ListChangedEventHandler onListChanged;
		/// <summary>
		/// The owning schedule. Every constructor assigns it as its first step, and Parent exposes
		/// it read-only. No member shown here changes it afterwards.
		/// </summary>
		private cFlightSchedule _parent;

		/// <summary>
		/// Creates an empty list tied to its parent without touching the database or the web
		/// service. Items arrive later through Add, through AddNew or through a bound control.
		/// </summary>
		public cFlightScheduleItems(cFlightSchedule pParent) {
			_parent = pParent;
		}

		/// <summary>
		/// Initialise the collection with the flight schedule items for the given day
		/// All aircraft, all locations.
		/// </summary>
		public cFlightScheduleItems(cFlightSchedule pParent, DateTime pDate) {
			// The parent is stored before any data access, so it is already set when the
			// web-service branch returns early on a timeout reply.
			_parent = pParent;
			// Holds the fleet lookup for the current row only. It is declared outside both loops
			// so that each branch can reuse it and reset it at the end of every row.
			cAircraft thisAc = null;
			// Outside DirectData mode the day is read from the local FlightSchedule table. In
			// DirectData mode the else branch asks the web service for the same day instead, and
			// nothing is read locally.
			if (Config.DirectDataMode == false) {
				// The date goes in as a SQL parameter rather than as text in the query. The first
				// argument names the result table, and the lookup by "FlightSchedules" just below
				// depends on it: if one name changes without the other, the Tables indexer returns
				// null and reading Rows fails.
				DataSet vData = DordaViaDataAccess.DB.ExecuteDataSet(
					"FlightSchedules"
					, @"SELECT * FROM FlightSchedule WHERE [Operation_Date] = @Date"
					  , new SqlParameter("@Date", pDate)
					);
				// Looked up by the table name given to ExecuteDataSet above, so the two strings
				// must stay identical.
				DataTable vTable = vData.Tables["FlightSchedules"];
				// A day with no rows leaves the collection empty and skips the loop entirely.
				if (vTable.Rows.Count != 0) {
					// Rows are taken in the order the query returns them. This query has no ORDER
					// BY, so the order of items for the day is whatever the database yields, not
					// cycle order.
					for (int vCount = 0; vCount < vTable.Rows.Count; vCount++) {
						var vRow = vTable.Rows[vCount];
						// Rows are matched to the subscription fleet by Aircraft_ID.
						thisAc = cGeneralFunctions.Subscription.Fleet[vRow["Aircraft_ID"].ToString(), eAircraftLookup.AircraftID];
						// Rows whose aircraft lookup yields AircraftId 0 are skipped, so entries
						// for aircraft outside the fleet never enter the collection.
						if (thisAc.AircraftId != 0) {
							// The actual times are read before the Add call. DBNull becomes
							// default(DateTime), which equals DateTime.MinValue, and that is the
							// same marker used for every missing date in the argument list below.
							var vActualDeparture = vRow["Actual_Departure"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Actual_Departure"]);
							var vActualArrival = vRow["Actual_Arrival"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Actual_Arrival"]);
							// Defaults for DBNull columns: cycle -1, criteria "F", proximity type
							// "T", status Planned, DalraRo id -1, numbers 0, text "". Items
							// loaded from storage start Clean.
							Add(new cFlightScheduleItem(
								Convert.ToInt32(vRow["Schedule_ID"])
								, cGeneralFunctions.ConvertCultureDateTime(vRow["Last_Updated"])
								, vRow["Last_User"].ToString()
								, cGeneralFunctions.ConvertCultureDateTime(vRow["Operation_Date"])
								, vRow["Cycle_Number"] == DBNull.Value ? -1 : Convert.ToInt32(vRow["Cycle_Number"])
								, vRow["Flight_Number"] == DBNull.Value ? "" : vRow["Flight_Number"].ToString()
								, vRow["Flight_Type"] == DBNull.Value ? "" : vRow["Flight_Type"].ToString()
								, thisAc
								, vRow["Origin_Location_ID"] == DBNull.Value ? null : cGeneralFunctions.Locations[vRow["Origin_Location_ID"].ToString()]
								, vRow["Location_ID"] == DBNull.Value ? null : cGeneralFunctions.Locations[vRow["Location_ID"].ToString()]
								, vRow["Description"] == DBNull.Value ? "" : vRow["Description"].ToString()
								, vRow["Schedule_Time_Criteria"] == DBNull.Value ? "F" : vRow["Schedule_Time_Criteria"].ToString()
								, vRow["Planned_Departure"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Planned_Departure"])
								, vRow["Planned_Departure_TZ"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Planned_Departure_TZ"])
								, vActualDeparture
								, vRow["Planned_Arrival"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Planned_Arrival"])
								, vRow["Planned_Arrival_TZ"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Planned_Arrival_TZ"])
								, vActualArrival
								, vRow["Captain"] == DBNull.Value ? "" : vRow["Captain"].ToString()
								, vRow["First_Officer"] == DBNull.Value ? "" : vRow["First_Officer"].ToString()
								, vRow["Crew"] == DBNull.Value ? "" : vRow["Crew"].ToString()
								, vRow["Comments"] == DBNull.Value ? "" : vRow["Comments"].ToString()
								, vRow["Proximity_Trigger"] == DBNull.Value ? 0 : Convert.ToInt32(vRow["Proximity_Trigger"])
								, vRow["Proximity_Type"] == DBNull.Value ? "T" : vRow["Proximity_Type"].ToString()
								, vRow["ETA_Lateness_Trigger"] == DBNull.Value ? 0 : Convert.ToInt32(vRow["ETA_Lateness_Trigger"])
								, vRow["Status"] == DBNull.Value ? eFlightScheduleStatus.Planned : cGeneralFunctions.ConvertFlightScheduleStatus(vRow["Status"].ToString())
								, vRow["Email"] == DBNull.Value ? "" : vRow["Email"].ToString()
								, vRow["SMS"] == DBNull.Value ? "" : vRow["SMS"].ToString()
								, vRow["Pax"] == DBNull.Value ? 0 : Convert.ToInt32(vRow["Pax"])
								, vRow["Pax_Manifest"] == DBNull.Value ? "" : vRow["Pax_Manifest"].ToString()
								, vRow["Cargo"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Cargo"])
								, vRow["Cargo_Manifest"] == DBNull.Value ? "" : vRow["Cargo_Manifest"].ToString()
								, (vRow["Use_Local_Time"] != DBNull.Value && Convert.ToBoolean(vRow["Use_Local_Time"]))
								, vRow["DalraRo_ID"] == DBNull.Value ? -1 : Convert.ToInt32(vRow["DalraRo_ID"])
								, default(DateTime)
								, vRow["Load_Port_Arrival"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Load_Port_Arrival"])
								, vRow["Discharge_Port_Departure"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Discharge_Port_Departure"])
								, (vRow["Load_Port_Arrival_Confirmed"] != DBNull.Value && Convert.ToBoolean(vRow["Load_Port_Arrival_Confirmed"]))
								, (vRow["Load_Port_Departure_Confirmed"] != DBNull.Value && Convert.ToBoolean(vRow["Load_Port_Departure_Confirmed"]))
								, (vRow["Discharge_Port_Arrival_Confirmed"] != DBNull.Value && Convert.ToBoolean(vRow["Discharge_Port_Arrival_Confirmed"]))
								, (vRow["Discharge_Port_Departure_Confirmed"] != DBNull.Value && Convert.ToBoolean(vRow["Discharge_Port_Departure_Confirmed"]))
								, (vRow["Break_Voyage"] != DBNull.Value && Convert.ToBoolean(vRow["Break_Voyage"]))
								, vRow["Actual_Pax"] == DBNull.Value ? 0 : Convert.ToInt32(vRow["Actual_Pax"])
								, vRow["Actual_Pax_Manifest"] == DBNull.Value ? "" : vRow["Actual_Pax_Manifest"].ToString()
								, vRow["Actual_Cargo"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Actual_Cargo"])
								, vRow["Actual_Cargo_Manifest"] == DBNull.Value ? "" : vRow["Actual_Cargo_Manifest"].ToString()
								, vRow["Starting_Fuel"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Starting_Fuel"])
								, vRow["Fuel_Uplift"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Fuel_Uplift"])
								, vRow["Uplift_Location"] == DBNull.Value ? "" : vRow["Uplift_Location"].ToString()
								, vRow["Fuel_Cost"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Fuel_Cost"])
								, vRow["Ending_Fuel"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Ending_Fuel"])
								, vRow["Fuel_Receipt"] == DBNull.Value ? "" : vRow["Fuel_Receipt"].ToString()
								, vRow["Fuel_Log_Completed_By"] == DBNull.Value ? "" : vRow["Fuel_Log_Completed_By"].ToString()
								, vRow["Aircraft_Use_Code"] == DBNull.Value ? "" : vRow["Aircraft_Use_Code"].ToString()
								, vRow["Pilot_Block_Start"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Pilot_Block_Start"])
								, vRow["Pilot_Takeoff"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Pilot_Takeoff"])
								, vRow["Pilot_Landing"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Pilot_Landing"])
								, vRow["Pilot_Block_End"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Pilot_Block_End"])
								, -1
								, eState.Clean));
						}
						// Cleared per row only, so no aircraft carries over if the next lookup
						// throws.
						thisAc = null;
					}
				}
			} else {
				// Fetches the whole day for the current subscription, sending the subscription key
				// and its id along with pDate. Locations are resolved through
				// cGeneralFunctions.Locations, as in the SQL branch.
				String vXML = ApexServices.WS.directFlightSchedules(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pDate);
				// A null reply adds nothing, and the constructor ends with an empty list without
				// raising an error.
				if (vXML != null) {
					// If the reply contains "ERROR:" and "Unable to find", the session is
					// re-logged on and the fetch is retried once. A "timeout" reply leaves the
					// collection empty. Any other error throws.
					if (vXML.IndexOf("ERROR:") != -1) {
						if (vXML.IndexOf("Unable to find") == -1) {
							if (vXML.IndexOf("timeout") == -1) {
								// The message carries the subscription id, the requested date and
								// the whole reply text, so the service's own error wording reaches
								// whoever catches it.
								throw new Exception("Error in cFlightScheduleItems constructor - [" + cGeneralFunctions.Subscription.Id + " and " + pDate + "] - " + vXML);
							} else {
								// Leaves the list empty. The caller is not told of the timeout and
								// sees the same result as a day with no flights.
								return;
							}
						}
						// Re-establishes the web-service logon before the single retry.
						ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
						// The second reply goes straight to parsing without the checks above. If
						// it is still an error text that is not well-formed XML, LoadXml raises an
						// XmlException out of the constructor.
						vXML = ApexServices.WS.directFlightSchedules(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, pDate);
					}
					// A fresh document is created on each call, and nothing from the reply is kept
					// once the items are built.
					var vXMLInterface = new XmlDocument();
					// With no resolver, LoadXml does not fetch external DTDs or entities that the
					// reply may reference.
					vXMLInterface.XmlResolver = null;
					// LoadXml needs well-formed text with a single root element. The row elements
					// are read from directly beneath that root.
					vXMLInterface.LoadXml(vXML);
					// The XPath "row" selects only the direct children of the root element that
					// are named row, so rows nested deeper or elements with other names are
					// ignored.
					foreach (XmlNode vRow in vXMLInterface.DocumentElement.SelectNodes("row")) {
						// Same fleet filter as the SQL path: items whose aircraft resolves to id 0
						// are dropped.
						thisAc = cGeneralFunctions.Subscription.Fleet[vRow.Attributes["Aircraft_ID"].Value, eAircraftLookup.AircraftID];
						if (thisAc.AircraftId != 0) {
							// An empty attribute string stands in for the database's DBNull and
							// gives default(DateTime), just as the SQL branch does for a null
							// column.
							var vActualDeparture = vRow.Attributes["Actual_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Actual_Departure"].Value);
							var vActualArrival = vRow.Attributes["Actual_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Actual_Arrival"].Value);

							// The XML path treats an empty attribute as the null case. Every
							// attribute must be present, because a missing one makes .Value throw.
							Add(new cFlightScheduleItem(
								Convert.ToInt32(vRow.Attributes["Schedule_ID"].Value)
								, cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Last_Updated"].Value)
								, vRow.Attributes["Last_User"].Value
								, cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Operation_Date"].Value)
								, vRow.Attributes["Cycle_Number"].Value == "" ? -1 : Convert.ToInt32(vRow.Attributes["Cycle_Number"].Value)
								, vRow.Attributes["Flight_Number"].Value
								, vRow.Attributes["Flight_Type"].Value
								, thisAc
								, vRow.Attributes["Origin_Location_ID"].Value == "" ? null : cGeneralFunctions.Locations[vRow.Attributes["Origin_Location_ID"].Value]
								, vRow.Attributes["Location_ID"].Value == "" ? null : cGeneralFunctions.Locations[vRow.Attributes["Location_ID"].Value]
								, vRow.Attributes["Description"].Value
								, vRow.Attributes["Schedule_Time_Criteria"].Value == "" ? "F" : vRow.Attributes["Schedule_Time_Criteria"].Value
								, vRow.Attributes["Planned_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Planned_Departure"].Value)
								, vRow.Attributes["Planned_Departure_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Planned_Departure_TZ"].Value)
								, vActualDeparture
								, vRow.Attributes["Planned_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Planned_Arrival"].Value)
								, vRow.Attributes["Planned_Arrival_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Planned_Arrival_TZ"].Value)
								, vActualArrival
								, vRow.Attributes["Captain"].Value
								, vRow.Attributes["First_Officer"].Value
								, vRow.Attributes["Crew"].Value
								, vRow.Attributes["Comments"].Value
								, vRow.Attributes["Proximity_Trigger"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Proximity_Trigger"].Value)
								, vRow.Attributes["Proximity_Type"].Value == "" ? "T" : vRow.Attributes["Proximity_Type"].Value
								, vRow.Attributes["ETA_Lateness_Trigger"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["ETA_Lateness_Trigger"].Value)
								, vRow.Attributes["Status"].Value == "" ? eFlightScheduleStatus.Planned : cGeneralFunctions.ConvertFlightScheduleStatus(vRow.Attributes["Status"].Value)
								, vRow.Attributes["Email"].Value
								, vRow.Attributes["SMS"].Value
								, vRow.Attributes["Pax"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Pax"].Value)
								, vRow.Attributes["Pax_Manifest"].Value
								, vRow.Attributes["Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Cargo"].Value)
								, vRow.Attributes["Cargo_Manifest"].Value
								, (vRow.Attributes["Use_Local_Time"].Value != "" && Convert.ToBoolean(vRow.Attributes["Use_Local_Time"].Value))
								, vRow.Attributes["DalraRo_ID"].Value == "" ? -1 : Convert.ToInt32(vRow.Attributes["DalraRo_ID"].Value)
								, default(DateTime)
								, vRow.Attributes["Load_Port_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Load_Port_Arrival"].Value)
								, vRow.Attributes["Discharge_Port_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Discharge_Port_Departure"].Value)
								, (vRow.Attributes["Load_Port_Arrival_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Load_Port_Arrival_Confirmed"].Value))
								, (vRow.Attributes["Load_Port_Departure_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Load_Port_Departure_Confirmed"].Value))
								, (vRow.Attributes["Discharge_Port_Arrival_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Discharge_Port_Arrival_Confirmed"].Value))
								, (vRow.Attributes["Discharge_Port_Departure_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Discharge_Port_Departure_Confirmed"].Value))
								, (vRow.Attributes["Break_Voyage"].Value != "" && Convert.ToBoolean(vRow.Attributes["Break_Voyage"].Value))
								, vRow.Attributes["Actual_Pax"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Actual_Pax"].Value)
								, vRow.Attributes["Actual_Pax_Manifest"].Value
								, vRow.Attributes["Actual_Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Actual_Cargo"].Value)
								, vRow.Attributes["Actual_Cargo_Manifest"].Value
								, vRow.Attributes["Starting_Fuel"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Starting_Fuel"].Value)
								, vRow.Attributes["Fuel_Uplift"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Fuel_Uplift"].Value)
								, vRow.Attributes["Uplift_Location"].Value
								, vRow.Attributes["Fuel_Cost"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Fuel_Cost"].Value)
								, vRow.Attributes["Ending_Fuel"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Ending_Fuel"].Value)
								, vRow.Attributes["Fuel_Receipt"].Value
								, vRow.Attributes["Fuel_Log_Completed_By"].Value
								, vRow.Attributes["Aircraft_Use_Code"].Value
								, vRow.Attributes["Pilot_Block_Start"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Block_Start"].Value)
								, vRow.Attributes["Pilot_Takeoff"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Takeoff"].Value)
								, vRow.Attributes["Pilot_Landing"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Landing"].Value)
								, vRow.Attributes["Pilot_Block_End"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Block_End"].Value)
								, vRow.Attributes["Waypoint_Count"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Waypoint_Count"].Value)
								, eState.Clean));
						}
						// Reset after every row, whether the row was added or skipped.
						thisAc = null;
					}
				}
			}
		}

		/// <summary>
		/// Initialise the collection with the flight schedule records for a given aircraft and date
		/// </summary>
		public cFlightScheduleItems(cFlightSchedule pParent, cAircraft pAircraft, DateTime pDate, cKnownLocations pLocations, string pSQLConnection) {
			// Set before the argument checks, so each early return below still leaves an empty
			// list whose Parent is available.
			_parent = pParent;
			// A null aircraft throws rather than returning empty, because every row is built with
			// this aircraft object.
			if (pAircraft == null) throw new Exception("Invalid parameter - pAircraft is null");
			// An aircraft id of 0 means no real aircraft, so the collection is left empty.
			if (pAircraft.AircraftId == 0) return;
			// Dates on or before 1 Jan 2000 are treated as unset and give an empty collection. The
			// same rule applies in every constructor below.
			if (pDate <= new DateTime(2000, 1, 1)) return;

			// A non-empty connection string forces the SQL path even in DirectData mode, and it
			// uses the pFlightSchedule_Aircraft stored procedure. Without a connection string, the
			// local query sorts by Cycle_Number.
			if (!Config.DirectDataMode || pSQLConnection != "") {
				// This empty DataSet is replaced in both branches below. Only the table named
				// "FlightSchedules" inside the result is read.
				var vData = new DataSet();
				// A non-empty string selects the caller's database and stored procedure. An empty
				// one falls back to the application's own DordaViaDataAccess connection and an
				// inline query.
				if (pSQLConnection != "") {
					// A new data-access object is built on each load from the caller's connection
					// string, and nothing about it is kept on the collection.
					SqlDataAccess vDataAccess = new SqlDataAccess(pSQLConnection);
					// The stored procedure receives the aircraft id and the date as parameters.
					// Any ordering of its rows comes from the procedure itself, because nothing is
					// sorted here.
					vData = vDataAccess.ExecuteSpDataSet(
						"FlightSchedules"
						, "pFlightSchedule_Aircraft"
						, new SqlParameter("@AircraftID", pAircraft.AircraftId)
						, new SqlParameter("@Date", pDate)
						);
				}
				else {
					// The local query orders by Cycle_Number, so items enter the list in cycle
					// order. In SQL Server an ascending sort puts NULL first, so cycles NULL, 2
					// and 1 load in the order -1, 1, 2 once null becomes -1.
					vData = DordaViaDataAccess.DB.ExecuteDataSet(
						"FlightSchedules"
						, @"SELECT * FROM FlightSchedule WHERE Aircraft_ID = @AircraftID AND [Operation_Date] = @Date ORDER BY [Cycle_Number]"
						  , new SqlParameter("@AircraftID", pAircraft.AircraftId)
						  , new SqlParameter("@Date", pDate)
						);
				}
				// Found by the table name passed as the first argument to both data calls above.
				DataTable vTable = vData.Tables["FlightSchedules"];
				// With no rows the loop is skipped. In either case the constructor never goes on
				// to the web-service branch.
				if (vTable.Rows.Count != 0) {
					for (int vCount = 0; vCount < vTable.Rows.Count; vCount++) {
						var vRow = vTable.Rows[vCount];
						DateTime vActualDeparture = vRow["Actual_Departure"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Actual_Departure"]);
						DateTime vActualArrival = vRow["Actual_Arrival"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Actual_Arrival"]);
						// Last_Position is read only when a connection string was given, since the
						// local-query path passes default(DateTime). Waypoint count is -1 on SQL
						// paths, whereas the web paths carry Waypoint_Count.
						Add(new cFlightScheduleItem(Convert.ToInt32(vRow["Schedule_ID"])
							, cGeneralFunctions.ConvertCultureDateTime(vRow["Last_Updated"])
							, vRow["Last_User"].ToString()
							, cGeneralFunctions.ConvertCultureDateTime(vRow["Operation_Date"])
							, vRow["Cycle_Number"] == DBNull.Value ? -1 : Convert.ToInt32(vRow["Cycle_Number"])
							, vRow["Flight_Number"] == DBNull.Value ? "" : vRow["Flight_Number"].ToString()
							, vRow["Flight_Type"] == DBNull.Value ? "" : vRow["Flight_Type"].ToString()
							, pAircraft
							, vRow["Origin_Location_ID"] == DBNull.Value ? null : pLocations[vRow["Origin_Location_ID"].ToString()]
							, vRow["Location_ID"] == DBNull.Value ? null : pLocations[vRow["Location_ID"].ToString()]
							, vRow["Description"] == DBNull.Value ? "" : vRow["Description"].ToString()
							, vRow["Schedule_Time_Criteria"] == DBNull.Value ? "F" : vRow["Schedule_Time_Criteria"].ToString()
							, vRow["Planned_Departure"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Planned_Departure"])
							, vRow["Planned_Departure_TZ"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Planned_Departure_TZ"])
							, vRow["Actual_Departure"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Actual_Departure"])
							, vRow["Planned_Arrival"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Planned_Arrival"])
							, vRow["Planned_Arrival_TZ"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Planned_Arrival_TZ"])
							, vRow["Actual_Arrival"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Actual_Arrival"])
							, vRow["Captain"] == DBNull.Value ? "" : vRow["Captain"].ToString()
							, vRow["First_Officer"] == DBNull.Value ? "" : vRow["First_Officer"].ToString()
							, vRow["Crew"] == DBNull.Value ? "" : vRow["Crew"].ToString()
							, vRow["Comments"] == DBNull.Value ? "" : vRow["Comments"].ToString()
							, vRow["Proximity_Trigger"] == DBNull.Value ? 0 : Convert.ToInt32(vRow["Proximity_Trigger"])
							, vRow["Proximity_Type"] == DBNull.Value ? "T" : vRow["Proximity_Type"].ToString()
							, vRow["ETA_Lateness_Trigger"] == DBNull.Value ? 0 : Convert.ToInt32(vRow["ETA_Lateness_Trigger"])
							, vRow["Status"] == DBNull.Value ? eFlightScheduleStatus.Planned : cGeneralFunctions.ConvertFlightScheduleStatus(vRow["Status"].ToString())
							, vRow["Email"] == DBNull.Value ? "" : vRow["Email"].ToString()
							, vRow["SMS"] == DBNull.Value ? "" : vRow["SMS"].ToString()
							, vRow["Pax"] == DBNull.Value ? 0 : Convert.ToInt32(vRow["Pax"])
							, vRow["Pax_Manifest"] == DBNull.Value ? "" : vRow["Pax_Manifest"].ToString()
							, vRow["Cargo"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Cargo"])
							, vRow["Cargo_Manifest"] == DBNull.Value ? "" : vRow["Cargo_Manifest"].ToString()
							, (vRow["Use_Local_Time"] != DBNull.Value && Convert.ToBoolean(vRow["Use_Local_Time"]))
							, vRow["DalraRo_ID"] == DBNull.Value ? -1 : Convert.ToInt32(vRow["DalraRo_ID"])
							, ((pSQLConnection != "") ? (vRow["Last_Position"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Last_Position"])) : default(DateTime))
							, vRow["Load_Port_Arrival"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Load_Port_Arrival"])
							, vRow["Discharge_Port_Departure"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Discharge_Port_Departure"])
							, (vRow["Load_Port_Arrival_Confirmed"] != DBNull.Value && Convert.ToBoolean(vRow["Load_Port_Arrival_Confirmed"]))
							, (vRow["Load_Port_Departure_Confirmed"] != DBNull.Value && Convert.ToBoolean(vRow["Load_Port_Departure_Confirmed"]))
							, (vRow["Discharge_Port_Arrival_Confirmed"] != DBNull.Value && Convert.ToBoolean(vRow["Discharge_Port_Arrival_Confirmed"]))
							, (vRow["Discharge_Port_Departure_Confirmed"] != DBNull.Value && Convert.ToBoolean(vRow["Discharge_Port_Departure_Confirmed"]))
							, (vRow["Break_Voyage"] != DBNull.Value && Convert.ToBoolean(vRow["Break_Voyage"]))
							, vRow["Actual_Pax"] == DBNull.Value ? 0 : Convert.ToInt32(vRow["Actual_Pax"])
							, vRow["Actual_Pax_Manifest"] == DBNull.Value ? "" : vRow["Actual_Pax_Manifest"].ToString()
							, vRow["Actual_Cargo"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Actual_Cargo"])
							, vRow["Actual_Cargo_Manifest"] == DBNull.Value ? "" : vRow["Actual_Cargo_Manifest"].ToString()
							, vRow["Starting_Fuel"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Starting_Fuel"])
							, vRow["Fuel_Uplift"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Fuel_Uplift"])
							, vRow["Uplift_Location"] == DBNull.Value ? "" : vRow["Uplift_Location"].ToString()
							, vRow["Fuel_Cost"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Fuel_Cost"])
							, vRow["Ending_Fuel"] == DBNull.Value ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow["Ending_Fuel"])
							, vRow["Fuel_Receipt"] == DBNull.Value ? "" : vRow["Fuel_Receipt"].ToString()
							, vRow["Fuel_Log_Completed_By"] == DBNull.Value ? "" : vRow["Fuel_Log_Completed_By"].ToString()
							, vRow["Aircraft_Use_Code"] == DBNull.Value ? "" : vRow["Aircraft_Use_Code"].ToString()
							, vRow["Pilot_Block_Start"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Pilot_Block_Start"])
							, vRow["Pilot_Takeoff"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Pilot_Takeoff"])
							, vRow["Pilot_Landing"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Pilot_Landing"])
							, vRow["Pilot_Block_End"] == DBNull.Value ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow["Pilot_Block_End"])
							, -1
							, eState.Clean));
					}
					// The SQL path finishes here. The else branch is the web-service path, used
					// only in DirectData mode with no connection string.
					return;
				}
			} else {
				// The retry and error rules are the same as in the day constructor, keyed on this
				// aircraft.
				string vXML = ApexServices.WS.directFlightSchedulesAircraft(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, pDate);
				// A null reply yields an empty list, as in the day constructor.
				if (vXML != null) {
					if (vXML.IndexOf("ERROR:") != -1) {
						if (vXML.IndexOf("Unable to find") == -1) {
							if (vXML.IndexOf("timeout") == -1) {
								// The message names the subscription id and the date, not the
								// aircraft, even though this request was for pAircraft alone.
								throw new Exception("Error in cFlightScheduleItems constructor - [" + cGeneralFunctions.Subscription.Id + " and " + pDate + "] - " + vXML);
							} else {
								return;
							}
						}
						// Logs on again with the subscription id, its key token and its phrase
						// before the single retry for this aircraft.
						ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
						vXML = ApexServices.WS.directFlightSchedulesAircraft(cGeneralFunctions.Subscription.Key, pAircraft.AircraftId, pDate);
					}
					var vXMLInterface = new XmlDocument();
					vXMLInterface.XmlResolver = null;
					// The retried reply is parsed as it comes back, without a second check for
					// error text.
					vXMLInterface.LoadXml(vXML);
					// This branch reads the uplift location from the Refuel_Location attribute,
					// whereas the day constructor reads Uplift_Location. Each reply must therefore
					// carry the attribute name its branch expects, or the lookup yields null and
					// .Value fails.
					foreach (XmlNode vRow in vXMLInterface.DocumentElement.SelectNodes("row")) {
						var vActualDeparture = vRow.Attributes["Actual_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Actual_Departure"].Value);
						var vActualArrival = vRow.Attributes["Actual_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Actual_Arrival"].Value);
						// Every item gets pAircraft itself, with no fleet lookup or id-0 filter
						// per row.
						Add(new cFlightScheduleItem(
							Convert.ToInt32(vRow.Attributes["Schedule_ID"].Value)
							, cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Last_Updated"].Value)
							, vRow.Attributes["Last_User"].Value
							, cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Operation_Date"].Value)
							, vRow.Attributes["Cycle_Number"].Value == "" ? -1 : Convert.ToInt32(vRow.Attributes["Cycle_Number"].Value)
							, vRow.Attributes["Flight_Number"].Value
							, vRow.Attributes["Flight_Type"].Value
							, pAircraft
							, vRow.Attributes["Origin_Location_ID"].Value == "" ? null : pLocations[vRow.Attributes["Origin_Location_ID"].Value]
							, vRow.Attributes["Location_ID"].Value == "" ? null : pLocations[vRow.Attributes["Location_ID"].Value]
							, vRow.Attributes["Description"].Value
							, vRow.Attributes["Schedule_Time_Criteria"].Value == "" ? "F" : vRow.Attributes["Schedule_Time_Criteria"].Value
							, vRow.Attributes["Planned_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Planned_Departure"].Value)
							, vRow.Attributes["Planned_Departure_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Planned_Departure_TZ"].Value)
							, vActualDeparture
							, vRow.Attributes["Planned_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Planned_Arrival"].Value)
							, vRow.Attributes["Planned_Arrival_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Planned_Arrival_TZ"].Value)
							, vActualArrival
							, vRow.Attributes["Captain"].Value
							, vRow.Attributes["First_Officer"].Value
							, vRow.Attributes["Crew"].Value
							, vRow.Attributes["Comments"].Value
							, vRow.Attributes["Proximity_Trigger"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Proximity_Trigger"].Value)
							, vRow.Attributes["Proximity_Type"].Value == "" ? "T" : vRow.Attributes["Proximity_Type"].Value
							, vRow.Attributes["ETA_Lateness_Trigger"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["ETA_Lateness_Trigger"].Value)
							, vRow.Attributes["Status"].Value == "" ? eFlightScheduleStatus.Planned : cGeneralFunctions.ConvertFlightScheduleStatus(vRow.Attributes["Status"].Value)
							, vRow.Attributes["Email"].Value
							, vRow.Attributes["SMS"].Value
							, vRow.Attributes["Pax"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Pax"].Value)
							, vRow.Attributes["Pax_Manifest"].Value
							, vRow.Attributes["Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Cargo"].Value)
							, vRow.Attributes["Cargo_Manifest"].Value
							, (vRow.Attributes["Use_Local_Time"].Value != "" && Convert.ToBoolean(vRow.Attributes["Use_Local_Time"].Value))
							, vRow.Attributes["DalraRo_ID"].Value == "" ? -1 : Convert.ToInt32(vRow.Attributes["DalraRo_ID"].Value)
							, default(DateTime)
							, vRow.Attributes["Load_Port_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Load_Port_Arrival"].Value)
							, vRow.Attributes["Discharge_Port_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Discharge_Port_Departure"].Value)
							, (vRow.Attributes["Load_Port_Arrival_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Load_Port_Arrival_Confirmed"].Value))
							, (vRow.Attributes["Load_Port_Departure_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Load_Port_Departure_Confirmed"].Value))
							, (vRow.Attributes["Discharge_Port_Arrival_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Discharge_Port_Arrival_Confirmed"].Value))
							, (vRow.Attributes["Discharge_Port_Departure_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Discharge_Port_Departure_Confirmed"].Value))
							, (vRow.Attributes["Break_Voyage"].Value != "" && Convert.ToBoolean(vRow.Attributes["Break_Voyage"].Value))
							, vRow.Attributes["Actual_Pax"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Actual_Pax"].Value)
							, vRow.Attributes["Actual_Pax_Manifest"].Value
							, vRow.Attributes["Actual_Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Actual_Cargo"].Value)
							, vRow.Attributes["Actual_Cargo_Manifest"].Value
							, vRow.Attributes["Starting_Fuel"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Starting_Fuel"].Value)
							, vRow.Attributes["Fuel_Uplift"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Fuel_Uplift"].Value)
							, vRow.Attributes["Refuel_Location"].Value
							, vRow.Attributes["Fuel_Cost"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Fuel_Cost"].Value)
							, vRow.Attributes["Ending_Fuel"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Ending_Fuel"].Value)
							, vRow.Attributes["Fuel_Receipt"].Value
							, vRow.Attributes["Fuel_Log_Completed_By"].Value
							, vRow.Attributes["Aircraft_Use_Code"].Value
							, vRow.Attributes["Pilot_Block_Start"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Block_Start"].Value)
							, vRow.Attributes["Pilot_Takeoff"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Takeoff"].Value)
							, vRow.Attributes["Pilot_Landing"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Landing"].Value)
							, vRow.Attributes["Pilot_Block_End"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Block_End"].Value)
							, vRow.Attributes["Waypoint_Count"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Waypoint_Count"].Value)
							, eState.Clean));
					}
				}
			}
		}
		/// <summary>
		/// Initialise the collection with the flight schedule records for a given client and date
		/// </summary>
		public cFlightScheduleItems(cFlightSchedule pParent, int pClientId, string pClientGroup, DateTime pDate, cKnownLocations pLocations, string pSQLConnection) {
			// Stored before the checks, so the early returns below give an empty list that still
			// knows its parent.
			_parent = pParent;
			// A client id of 0 gives an empty collection.
			if (pClientId == 0)	return;
			if (pDate <= new DateTime(2000, 1, 1)) return;

			// Requests the client's items for one date, passing 0 for the user and false for the
			// final flag. Origins and destinations are resolved through pLocations rather than
			// cGeneralFunctions.Locations.
			string vXML = ApexServices.WS.directFlightScheduleItemsClientDate(cGeneralFunctions.Subscription.Key, pClientId, pClientGroup, 0, pDate, false);
			if (vXML != null) {
				if (vXML.IndexOf("ERROR:") != -1) {
					if (vXML.IndexOf("Unable to find") == -1) {
						if (vXML.IndexOf("timeout") == -1) {
							// The message names the client id and the date along with the reply
							// text.
							throw new Exception("Error in cFlightScheduleItems constructor - [" + pClientId + " and " + pDate + "] - " + vXML);
						} else {
							return;
						}
					}
					// Logs on again and repeats the identical client request once.
					ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
					vXML = ApexServices.WS.directFlightScheduleItemsClientDate(cGeneralFunctions.Subscription.Key, pClientId, pClientGroup, 0, pDate, false);
				}
				var vXMLInterface = new XmlDocument();
				vXMLInterface.XmlResolver = null;
				vXMLInterface.LoadXml(vXML);
				// Each row becomes one item in reply order. Nothing is filtered by aircraft,
				// because this constructor does no fleet lookup at all.
				foreach (XmlNode vRow in vXMLInterface.DocumentElement.SelectNodes("row")) {
					var vActualDeparture = vRow.Attributes["Actual_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Actual_Departure"].Value);
					var vActualArrival = vRow.Attributes["Actual_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Actual_Arrival"].Value);
					// Items are created with no aircraft object, so members that dereference
					// AircraftObj, such as NextRadioCall, need one set before use.
					Add(new cFlightScheduleItem(
						Convert.ToInt32(vRow.Attributes["Schedule_ID"].Value)
						, cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Last_Updated"].Value)
						, vRow.Attributes["Last_User"].Value
						, cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Operation_Date"].Value)
						, vRow.Attributes["Cycle_Number"].Value == "" ? -1 : Convert.ToInt32(vRow.Attributes["Cycle_Number"].Value)
						, vRow.Attributes["Flight_Number"].Value
						, vRow.Attributes["Flight_Type"].Value
						, null
						, vRow.Attributes["Origin_Location_ID"].Value == "" ? null : pLocations[vRow.Attributes["Origin_Location_ID"].Value]
						, vRow.Attributes["Location_ID"].Value == "" ? null : pLocations[vRow.Attributes["Location_ID"].Value]
						, vRow.Attributes["Description"].Value
						, vRow.Attributes["Schedule_Time_Criteria"].Value == "" ? "F" : vRow.Attributes["Schedule_Time_Criteria"].Value
						, vRow.Attributes["Planned_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Planned_Departure"].Value)
						, vRow.Attributes["Planned_Departure_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Planned_Departure_TZ"].Value)
						, vActualDeparture
						, vRow.Attributes["Planned_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Planned_Arrival"].Value)
						, vRow.Attributes["Planned_Arrival_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Planned_Arrival_TZ"].Value)
						, vActualArrival
						, vRow.Attributes["Captain"].Value
						, vRow.Attributes["First_Officer"].Value
						, vRow.Attributes["Crew"].Value
						, vRow.Attributes["Comments"].Value
						, vRow.Attributes["Proximity_Trigger"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Proximity_Trigger"].Value)
						, vRow.Attributes["Proximity_Type"].Value == "" ? "T" : vRow.Attributes["Proximity_Type"].Value
						, vRow.Attributes["ETA_Lateness_Trigger"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["ETA_Lateness_Trigger"].Value)
						, vRow.Attributes["Status"].Value == "" ? eFlightScheduleStatus.Planned : cGeneralFunctions.ConvertFlightScheduleStatus(vRow.Attributes["Status"].Value)
						, vRow.Attributes["Email"].Value
						, vRow.Attributes["SMS"].Value
						, vRow.Attributes["Pax"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Pax"].Value)
						, vRow.Attributes["Pax_Manifest"].Value
						, vRow.Attributes["Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Cargo"].Value)
						, vRow.Attributes["Cargo_Manifest"].Value
						, (vRow.Attributes["Use_Local_Time"].Value != "" && Convert.ToBoolean(vRow.Attributes["Use_Local_Time"].Value))
						, vRow.Attributes["DalraRo_ID"].Value == "" ? -1 : Convert.ToInt32(vRow.Attributes["DalraRo_ID"].Value)
						, default(DateTime)
						, vRow.Attributes["Load_Port_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Load_Port_Arrival"].Value)
						, vRow.Attributes["Discharge_Port_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Discharge_Port_Departure"].Value)
						, (vRow.Attributes["Load_Port_Arrival_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Load_Port_Arrival_Confirmed"].Value))
						, (vRow.Attributes["Load_Port_Departure_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Load_Port_Departure_Confirmed"].Value))
						, (vRow.Attributes["Discharge_Port_Arrival_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Discharge_Port_Arrival_Confirmed"].Value))
						, (vRow.Attributes["Discharge_Port_Departure_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Discharge_Port_Departure_Confirmed"].Value))
						, (vRow.Attributes["Break_Voyage"].Value != "" && Convert.ToBoolean(vRow.Attributes["Break_Voyage"].Value))
						, vRow.Attributes["Actual_Pax"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Actual_Pax"].Value)
						, vRow.Attributes["Actual_Pax_Manifest"].Value
						, vRow.Attributes["Actual_Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Actual_Cargo"].Value)
						, vRow.Attributes["Actual_Cargo_Manifest"].Value
						, vRow.Attributes["Starting_Fuel"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Starting_Fuel"].Value)
						, vRow.Attributes["Fuel_Uplift"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Fuel_Uplift"].Value)
						, vRow.Attributes["Refuel_Location"].Value
						, vRow.Attributes["Fuel_Cost"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Fuel_Cost"].Value)
						, vRow.Attributes["Ending_Fuel"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Ending_Fuel"].Value)
						, vRow.Attributes["Fuel_Receipt"].Value
						, vRow.Attributes["Fuel_Log_Completed_By"].Value
						, vRow.Attributes["Aircraft_Use_Code"].Value
						, vRow.Attributes["Pilot_Block_Start"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Block_Start"].Value)
						, vRow.Attributes["Pilot_Takeoff"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Takeoff"].Value)
						, vRow.Attributes["Pilot_Landing"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Landing"].Value)
						, vRow.Attributes["Pilot_Block_End"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Block_End"].Value)
						, vRow.Attributes["Waypoint_Count"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Waypoint_Count"].Value)
						, eState.Clean));
				}
			}
		}

		/// <summary>
		/// Retrieve the flight schedules for the given user and client
		/// on the given date.
		/// Effectively 'pull' the system.
		/// </summary>
		public cFlightScheduleItems(cFlightSchedule pParent, int pClientId, string pClientGroup, int pUserId, DateTime pDate, bool pAll, cKnownLocations pLocations, string pSQLConnection) {
			// Stored first, so every early exit still leaves Parent set.
			_parent = pParent;
			// The "<All Groups>" display entry is sent to the service as an empty group string.
			if (pClientGroup == "<All Groups>") pClientGroup = "";
			// At least one of client or user must be given, otherwise the collection stays empty.
			if (pClientId == 0 && pUserId == 0) return;
			if (pDate <= new DateTime(2000, 1, 1)) return;

			// Unlike the client-date constructor, this one passes the caller's user id and pAll
			// flag through to the service.
			string vXML = ApexServices.WS.directFlightScheduleItemsClientDate(cGeneralFunctions.Subscription.Key, pClientId, pClientGroup, pUserId, pDate, pAll);
			if (vXML != null) {
				if (vXML.IndexOf("ERROR:") != -1) {
					if (vXML.IndexOf("Unable to find") == -1) {
						if (vXML.IndexOf("timeout") == -1) {
							// The message names only the client id and the date, so a request made
							// for a user alone shows client 0.
							throw new Exception("Error in cFlightScheduleItems constructor - [" + pClientId + " and " + pDate + "] - " + vXML);
						} else {
							return;
						}
					}
					// One re-logon and one retry, with the same arguments as the first request,
					// including the adjusted group string.
					ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
					vXML = ApexServices.WS.directFlightScheduleItemsClientDate(cGeneralFunctions.Subscription.Key, pClientId, pClientGroup, pUserId, pDate, pAll);
				}
				var vXMLInterface = new XmlDocument();
				vXMLInterface.XmlResolver = null;
				vXMLInterface.LoadXml(vXML);
				foreach (XmlNode vRow in vXMLInterface.DocumentElement.SelectNodes("row")) {
					var vActualDeparture = vRow.Attributes["Actual_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Actual_Departure"].Value);
					var vActualArrival = vRow.Attributes["Actual_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Actual_Arrival"].Value);
					// The aircraft comes from the subscription fleet lookup and is not filtered on
					// AircraftId here.
					var vThisAc = cGeneralFunctions.Subscription.Fleet[vRow.Attributes["Aircraft_ID"].Value, eAircraftLookup.AircraftID];
					// An item is added for every row, whatever aircraft the fleet lookup returned.
					// This differs from the day constructor, which drops rows on that result.
					Add(new cFlightScheduleItem(
						Convert.ToInt32(vRow.Attributes["Schedule_ID"].Value)
						, cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Last_Updated"].Value)
						, vRow.Attributes["Last_User"].Value
						, cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Operation_Date"].Value)
						, vRow.Attributes["Cycle_Number"].Value == "" ? -1 : Convert.ToInt32(vRow.Attributes["Cycle_Number"].Value)
						, vRow.Attributes["Flight_Number"].Value
						, vRow.Attributes["Flight_Type"].Value
						, vThisAc
						, vRow.Attributes["Origin_Location_ID"].Value == "" ? null : pLocations[vRow.Attributes["Origin_Location_ID"].Value]
						, vRow.Attributes["Location_ID"].Value == "" ? null : pLocations[vRow.Attributes["Location_ID"].Value]
						, vRow.Attributes["Description"].Value
						, vRow.Attributes["Schedule_Time_Criteria"].Value == "" ? "F" : vRow.Attributes["Schedule_Time_Criteria"].Value
						, vRow.Attributes["Planned_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Planned_Departure"].Value)
						, vRow.Attributes["Planned_Departure_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Planned_Departure_TZ"].Value)
						, vActualDeparture
						, vRow.Attributes["Planned_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Planned_Arrival"].Value)
						, vRow.Attributes["Planned_Arrival_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Planned_Arrival_TZ"].Value)
						, vActualArrival
						, vRow.Attributes["Captain"].Value
						, vRow.Attributes["First_Officer"].Value
						, vRow.Attributes["Crew"].Value
						, vRow.Attributes["Comments"].Value
						, vRow.Attributes["Proximity_Trigger"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Proximity_Trigger"].Value)
						, vRow.Attributes["Proximity_Type"].Value == "" ? "T" : vRow.Attributes["Proximity_Type"].Value
						, vRow.Attributes["ETA_Lateness_Trigger"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["ETA_Lateness_Trigger"].Value)
						, vRow.Attributes["Status"].Value == "" ? eFlightScheduleStatus.Planned : cGeneralFunctions.ConvertFlightScheduleStatus(vRow.Attributes["Status"].Value)
						, vRow.Attributes["Email"].Value
						, vRow.Attributes["SMS"].Value
						, vRow.Attributes["Pax"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Pax"].Value)
						, vRow.Attributes["Pax_Manifest"].Value
						, vRow.Attributes["Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Cargo"].Value)
						, vRow.Attributes["Cargo_Manifest"].Value
						, (vRow.Attributes["Use_Local_Time"].Value != "" && Convert.ToBoolean(vRow.Attributes["Use_Local_Time"].Value))
						, vRow.Attributes["DalraRo_ID"].Value == "" ? -1 : Convert.ToInt32(vRow.Attributes["DalraRo_ID"].Value)
						, default(DateTime)
						, vRow.Attributes["Load_Port_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Load_Port_Arrival"].Value)
						, vRow.Attributes["Discharge_Port_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Discharge_Port_Departure"].Value)
						, (vRow.Attributes["Load_Port_Arrival_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Load_Port_Arrival_Confirmed"].Value))
						, (vRow.Attributes["Load_Port_Departure_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Load_Port_Departure_Confirmed"].Value))
						, (vRow.Attributes["Discharge_Port_Arrival_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Discharge_Port_Arrival_Confirmed"].Value))
						, (vRow.Attributes["Discharge_Port_Departure_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Discharge_Port_Departure_Confirmed"].Value))
						, (vRow.Attributes["Break_Voyage"].Value != "" && Convert.ToBoolean(vRow.Attributes["Break_Voyage"].Value))
						, vRow.Attributes["Actual_Pax"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Actual_Pax"].Value)
						, vRow.Attributes["Actual_Pax_Manifest"].Value
						, vRow.Attributes["Actual_Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Actual_Cargo"].Value)
						, vRow.Attributes["Actual_Cargo_Manifest"].Value
						, vRow.Attributes["Starting_Fuel"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Starting_Fuel"].Value)
						, vRow.Attributes["Fuel_Uplift"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Fuel_Uplift"].Value)
						, vRow.Attributes["Refuel_Location"].Value
						, vRow.Attributes["Fuel_Cost"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Fuel_Cost"].Value)
						, vRow.Attributes["Ending_Fuel"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Ending_Fuel"].Value)
						, vRow.Attributes["Fuel_Receipt"].Value
						, vRow.Attributes["Fuel_Log_Completed_By"].Value
						, vRow.Attributes["Aircraft_Use_Code"].Value
						, vRow.Attributes["Pilot_Block_Start"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Block_Start"].Value)
						, vRow.Attributes["Pilot_Takeoff"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Takeoff"].Value)
						, vRow.Attributes["Pilot_Landing"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Landing"].Value)
						, vRow.Attributes["Pilot_Block_End"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Block_End"].Value)
						, vRow.Attributes["Waypoint_Count"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Waypoint_Count"].Value)
						, eState.Clean));
				}
			}
		}

		/// <summary>
		/// Retrieve the flight schedules for the given client and client group
		/// between the given dates.
		/// Effectively 'pull' the system.
		/// </summary>
		public cFlightScheduleItems(cFlightSchedule pParent, int pClientId, string pClientGroup, int pUserId, DateTime pStartDate, DateTime pEndDate, cKnownLocations pLocations, string pSQLConnection) {
			// Stored before the checks, so an empty result from an early return still has its
			// parent.
			_parent = pParent;
			// At least one of client or user is required, and both ends of the period must fall
			// after 1 Jan 2000. pStartDate and pEndDate are not compared with each other here.
			if (pClientId == 0 && pUserId == 0) return;
			if (pStartDate <= new DateTime(2000, 1, 1) || pEndDate <= new DateTime(2000, 1, 1)) return;

			// The group string goes to the service unchanged. Unlike the single-date user
			// constructor, "<All Groups>" is not turned into an empty string first.
			string vXML = ApexServices.WS.directFlightScheduleItemsClientPeriod(cGeneralFunctions.Subscription.Key, pClientId, pClientGroup, pUserId, pStartDate, pEndDate);
			if (vXML != null) {
				if (vXML.IndexOf("ERROR:") != -1) {
					if (vXML.IndexOf("Unable to find") == -1) {
						if (vXML.IndexOf("timeout") == -1) {
							// The message includes both ends of the period along with the client
							// id and the reply text.
							throw new Exception("Error in cFlightScheduleItems constructor - [" + pClientId + " between " + pStartDate + " and " + pEndDate + "] - " + vXML);
						} else {
							return;
						}
					}
					ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
					// Repeats the period request once after logging on again.
					vXML = ApexServices.WS.directFlightScheduleItemsClientPeriod(cGeneralFunctions.Subscription.Key, pClientId, pClientGroup, pUserId, pStartDate, pEndDate);
				}
				var vXMLInterface = new XmlDocument();
				vXMLInterface.XmlResolver = null;
				vXMLInterface.LoadXml(vXML);
				foreach (XmlNode vRow in vXMLInterface.DocumentElement.SelectNodes("row")) {
					var vActualDeparture = vRow.Attributes["Actual_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Actual_Departure"].Value);
					var vActualArrival = vRow.Attributes["Actual_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Actual_Arrival"].Value);
					// The aircraft comes from the subscription fleet. As in the user-date
					// constructor, no row is dropped because of the lookup's result.
					var vThisAc = cGeneralFunctions.Subscription.Fleet[vRow.Attributes["Aircraft_ID"].Value, eAircraftLookup.AircraftID];
					Add(new cFlightScheduleItem(
						Convert.ToInt32(vRow.Attributes["Schedule_ID"].Value)
						, cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Last_Updated"].Value)
						, vRow.Attributes["Last_User"].Value
						, cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Operation_Date"].Value)
						, vRow.Attributes["Cycle_Number"].Value == "" ? -1 : Convert.ToInt32(vRow.Attributes["Cycle_Number"].Value)
						, vRow.Attributes["Flight_Number"].Value
						, vRow.Attributes["Flight_Type"].Value
						, vThisAc
						, vRow.Attributes["Origin_Location_ID"].Value == "" ? null : pLocations[vRow.Attributes["Origin_Location_ID"].Value]
						, vRow.Attributes["Location_ID"].Value == "" ? null : pLocations[vRow.Attributes["Location_ID"].Value]
						, vRow.Attributes["Description"].Value
						, vRow.Attributes["Schedule_Time_Criteria"].Value == "" ? "F" : vRow.Attributes["Schedule_Time_Criteria"].Value
						, vRow.Attributes["Planned_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Planned_Departure"].Value)
						, vRow.Attributes["Planned_Departure_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Planned_Departure_TZ"].Value)
						, vActualDeparture
						, vRow.Attributes["Planned_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Planned_Arrival"].Value)
						, vRow.Attributes["Planned_Arrival_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Planned_Arrival_TZ"].Value)
						, vActualArrival
						, vRow.Attributes["Captain"].Value
						, vRow.Attributes["First_Officer"].Value
						, vRow.Attributes["Crew"].Value
						, vRow.Attributes["Comments"].Value
						, vRow.Attributes["Proximity_Trigger"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Proximity_Trigger"].Value)
						, vRow.Attributes["Proximity_Type"].Value == "" ? "T" : vRow.Attributes["Proximity_Type"].Value
						, vRow.Attributes["ETA_Lateness_Trigger"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["ETA_Lateness_Trigger"].Value)
						, vRow.Attributes["Status"].Value == "" ? eFlightScheduleStatus.Planned : cGeneralFunctions.ConvertFlightScheduleStatus(vRow.Attributes["Status"].Value)
						, vRow.Attributes["Email"].Value
						, vRow.Attributes["SMS"].Value
						, vRow.Attributes["Pax"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Pax"].Value)
						, vRow.Attributes["Pax_Manifest"].Value
						, vRow.Attributes["Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Cargo"].Value)
						, vRow.Attributes["Cargo_Manifest"].Value
						, (vRow.Attributes["Use_Local_Time"].Value != "" && Convert.ToBoolean(vRow.Attributes["Use_Local_Time"].Value))
						, vRow.Attributes["DalraRo_ID"].Value == "" ? -1 : Convert.ToInt32(vRow.Attributes["DalraRo_ID"].Value)
						, default(DateTime)
						, vRow.Attributes["Load_Port_Arrival"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Load_Port_Arrival"].Value)
						, vRow.Attributes["Discharge_Port_Departure"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Discharge_Port_Departure"].Value)
						, (vRow.Attributes["Load_Port_Arrival_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Load_Port_Arrival_Confirmed"].Value))
						, (vRow.Attributes["Load_Port_Departure_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Load_Port_Departure_Confirmed"].Value))
						, (vRow.Attributes["Discharge_Port_Arrival_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Discharge_Port_Arrival_Confirmed"].Value))
						, (vRow.Attributes["Discharge_Port_Departure_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Discharge_Port_Departure_Confirmed"].Value))
						, (vRow.Attributes["Break_Voyage"].Value != "" && Convert.ToBoolean(vRow.Attributes["Break_Voyage"].Value))
						, vRow.Attributes["Actual_Pax"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Actual_Pax"].Value)
						, vRow.Attributes["Actual_Pax_Manifest"].Value
						, vRow.Attributes["Actual_Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Actual_Cargo"].Value)
						, vRow.Attributes["Actual_Cargo_Manifest"].Value
						, vRow.Attributes["Starting_Fuel"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Starting_Fuel"].Value)
						, vRow.Attributes["Fuel_Uplift"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Fuel_Uplift"].Value)
						, vRow.Attributes["Refuel_Location"].Value
						, vRow.Attributes["Fuel_Cost"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Fuel_Cost"].Value)
						, vRow.Attributes["Ending_Fuel"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Ending_Fuel"].Value)
						, vRow.Attributes["Fuel_Receipt"].Value
						, vRow.Attributes["Fuel_Log_Completed_By"].Value
						, vRow.Attributes["Aircraft_Use_Code"].Value
						, vRow.Attributes["Pilot_Block_Start"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Block_Start"].Value)
						, vRow.Attributes["Pilot_Takeoff"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Takeoff"].Value)
						, vRow.Attributes["Pilot_Landing"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Landing"].Value)
						, vRow.Attributes["Pilot_Block_End"].Value == "" ? default(DateTime) : cGeneralFunctions.ConvertCultureDateTime(vRow.Attributes["Pilot_Block_End"].Value)
						, vRow.Attributes["Waypoint_Count"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Waypoint_Count"].Value)
						, eState.Clean));
				}
			}
		}

		/// <summary>
		/// Returns the schedule given to the constructor. There is no setter.
		/// </summary>
		public cFlightSchedule Parent {
			get { return _parent; }
		}
		/// <summary>
		/// An empty inner text returns the given default. Whitespace-only text is returned as it
		/// is.
		/// </summary>
		static string GetDefNodeValue(XmlNode node, string @def) {
			// InnerText joins the text of all descendant nodes, so an element whose text sits only
			// in child elements is not treated as empty.
			return node.InnerText == "" ? @def : node.InnerText;
		}

		/// <summary>
		/// Pull the data from the webservice only
		/// </summary>
		public bool ProcessWebservice(ref System.Windows.Forms.Label pMessage, ref DevExpress.XtraEditors.ProgressBarControl pProgress, cAircrafts pFleet) {
			// The sync runs only outside DirectData mode. The else branch at the end throws
			// instead.
			if (!Config.DirectDataMode) {
				// Updated after each step and included in the wrapping exception's message, so a
				// failure reports how far the sync got.
				string vStage = "start";
				try {
					// Initial value only. The branch below overwrites it in both cases.
					DateTime vFromDate = cGeneralFunctions.Subscription.StartDate;
					// The bar is reset to zero before the first request, so a null reply leaves it
					// at zero.
					cGeneralFunctions.SetProgress(pProgress, 0);
					cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Refreshing scheduled flight details..."));

					cGeneralFunctions.WriteDebug("FlightScheduleItems.ProcessWebservice is starting.");
					// The newest Last_Updated already stored locally is the sync point, so only
					// entries changed since then are requested. An empty table returns DBNull, and
					// the sync then starts from the subscription start date.
					object vLastLoadObj = DordaViaDataAccess.DB.ExecuteScalar("SELECT MAX(Last_Updated) AS Last_Updated FROM FlightSchedule");
					if (vLastLoadObj == DBNull.Value) {
						vFromDate = cGeneralFunctions.Subscription.StartDate;
					} else {
						// The stored maximum is parsed with the same culture helper the
						// constructors use, and that exact timestamp is sent as the starting point
						// of the request.
						vFromDate = cGeneralFunctions.ConvertCultureDateTime(vLastLoadObj);
					}
					// Records the sync point so that it appears in any later failure message.
					vStage = "got last loaded " + vFromDate.ToString();

					cGeneralFunctions.WriteDebug("FlightSchedules.ProcessWebservice: got max created date as " + vFromDate.ToString());
					// Asks for rows changed since vFromDate, with Config.PositionBuffer passed as
					// the final argument.
					string vXML = ApexServices.WS.fetchFlightSchedulesNewest(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, vFromDate, Config.PositionBuffer);
					// The complete reply text goes to the debug log before any checks, so error
					// replies are logged as well.
					cGeneralFunctions.WriteDebug("FlightScheduleItems.ProcessWebservice: retrieved XML: " + vXML);
					// No reply counts as success with nothing to sync, so the label and progress
					// bar are left at their starting state.
					if (vXML == null) return true;
					vStage = "got XML ";
					// Here "Security Failure" is handled like an error reply. It returns false
					// instead of throwing unless the text also contains "Unable to find", in which
					// case the session is re-logged on and the call is retried once.
					if (vXML.IndexOf("ERROR:") != -1 || vXML.IndexOf("Security Failure") != -1) {
						vStage = "error XML";
						// Error reply rules shared by every loader: "Unable to find" re-logs on
						// and retries once; "timeout" gives up quietly; anything else throws with
						// the reply text. The retried reply is parsed without being checked again.
						if (vXML.IndexOf("Unable to find") == -1) {
							// A reply that contains "timeout" or "Security Failure" but not
							// "Unable to find" returns false. Any other error text throws, and the
							// catch below wraps it with the stage "error XML".
							if (vXML.IndexOf("timeout") == -1 && vXML.IndexOf("Security Failure") == -1) {
								throw new Exception("Error in cFlightScheduleItems.ProcessWebservice - " + vXML);
							} else {
								// false tells the caller that nothing was synced. No rows were
								// added, and the progress bar is still at zero.
								return false;
							}
						}
						// One re-logon with the subscription credentials, then the same request is
						// repeated from the same vFromDate.
						ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
						vXML = ApexServices.WS.fetchFlightSchedulesNewest(cGeneralFunctions.Subscription.Key, cGeneralFunctions.Subscription.Id, vFromDate, Config.PositionBuffer);
					}
					var vXMLInterface = new XmlDocument();
					vXMLInterface.XmlResolver = null;
					// A reply that is not well-formed XML throws here. It reaches the caller
					// wrapped with the last stage, "got XML " or "error XML".
					vXMLInterface.LoadXml(vXML);
					// Counts the rows saved so far. It drives the progress bar and is never
					// compared with the row total.
					var vCount = 0;
					// The maximum is set only when a bar was passed. SetProgress is still called
					// with a possibly null bar in the loop.
					if (pProgress != null) {
						// SelectNodes runs twice over the same unchanged document, once here for
						// the count and again for the loop, so the bar's maximum equals the number
						// of rows the loop will visit.
						cGeneralFunctions.SetProgressMax(pProgress, vXMLInterface.DocumentElement.SelectNodes("row").Count);
						cGeneralFunctions.SetProgress(pProgress, 0);
					}
					foreach (XmlNode vRow in vXMLInterface.DocumentElement.SelectNodes("row")) {
						vStage = "processing node";
						// Assigned inside the Add call below, so the same object can be logged and
						// persisted after it joins the list.
						cFlightScheduleItem vNewItem = null;
						// Schedule_ID and Aircraft_ID are converted with no blank check. An empty
						// or non-numeric value throws a FormatException, and the whole sync stops
						// at stage "processing node".
						var vScheduleId = Convert.ToInt32(vRow.Attributes["Schedule_ID"].Value);
						var vAircraftId = Convert.ToInt32(vRow.Attributes["Aircraft_ID"].Value);
						cKnownLocation vOrigin = null;
						cKnownLocation vDestination = null;
						// The id passes through an integer and back to text before the lookup, so
						// "007" is looked up as "7". A non-numeric value throws here.
						if (vRow.Attributes["Origin_Location_ID"].Value != "") {
							var vOrigin_ID = Convert.ToInt32(vRow.Attributes["Origin_Location_ID"].Value);
							vOrigin = cGeneralFunctions.Locations[vOrigin_ID.ToString()];
						}
						// Uses the same normalisation as the origin. A blank attribute leaves the
						// destination null, and the item is built without one.
						if (vRow.Attributes["Location_ID"].Value != "") {
							var vDestination_ID = Convert.ToInt32(vRow.Attributes["Location_ID"].Value);
							vDestination = cGeneralFunctions.Locations[vDestination_ID.ToString()];
						}
						// A blank Deleted attribute means not deleted. A true value puts the item
						// in Delete state, and the Persist call below then acts on the deletion
						// locally.
						var vDeleted = vRow.Attributes["Deleted"].Value != "" && Convert.ToBoolean(vRow.Attributes["Deleted"].Value);
						vStage = "got basic variables";
						// Uses the fleet passed in by the caller rather than the subscription
						// fleet, so aircraft missing from pFleet reach the item as whatever that
						// lookup returns.
						var vThisAircraft = pFleet[vAircraftId.ToString(), eAircraftLookup.AircraftID];
						vStage = "got complex variables ";

						// vStage is overwritten once per attribute read. If an attribute is
						// missing, .Value throws before the next assignment, so the failure
						// message names the last field that was read successfully.
						vStage = "vScheduleId " + vScheduleId.ToString();
						vStage = "Last_Updated " + vRow.Attributes["Last_Updated"].Value;
						vStage = "Last_User " + vRow.Attributes["Last_User"].Value;
						vStage = "Operation_Date " + vRow.Attributes["Operation_Date"].Value;
						vStage = "Cycle_Number " + vRow.Attributes["Cycle_Number"].Value;
						vStage = "Flight_Number " + vRow.Attributes["Flight_Number"].Value;
						// When the lookup gives null, the text joins "null" and the id with no
						// space between them, so aircraft 42 reads "ac null42".
						vStage = "ac " + (vThisAircraft == null ? "null" + vAircraftId.ToString() : vThisAircraft.ToString());
						vStage = "Description " + vRow.Attributes["Description"].Value;
						vStage = "Schedule_Time_Criteria " + vRow.Attributes["Schedule_Time_Criteria"].Value;
						vStage = "Planned_Departure " + vRow.Attributes["Planned_Departure"].Value;
						vStage = "Planned_Departure_TZ " + vRow.Attributes["Planned_Departure_TZ"].Value;
						vStage = "Actual_Departure " + vRow.Attributes["Actual_Departure"].Value;
						vStage = "Planned_Arrival " + vRow.Attributes["Planned_Arrival"].Value;
						vStage = "Planned_Arrival_TZ " + vRow.Attributes["Planned_Arrival_TZ"].Value;
						vStage = "Actual_Arrival " + vRow.Attributes["Actual_Arrival"].Value;
						vStage = "Crew " + vRow.Attributes["Crew"].Value;
						vStage = "Comments " + vRow.Attributes["Comments"].Value;
						vStage = "Proximity_Trigger " + vRow.Attributes["Proximity_Trigger"].Value;
						vStage = "Proximity_Type " + vRow.Attributes["Proximity_Type"].Value;
						vStage = "ETA_Lateness_Trigger " + vRow.Attributes["ETA_Lateness_Trigger"].Value;
						vStage = "Status " + vRow.Attributes["Status"].Value;
						vStage = "Email " + vRow.Attributes["Email"].Value;
						vStage = "SMS " + vRow.Attributes["SMS"].Value;
						vStage = "Pax " + vRow.Attributes["Pax"].Value;
						vStage = "Cargo " + vRow.Attributes["Cargo"].Value;
						// Use_Local_Time is the last attribute probed here. Flight_Type, Captain,
						// First_Officer, the manifests, DalraRo_ID and the fuel fields are first
						// read inside the Add below, so a missing one among them is reported as
						// "adding record".
						vStage = "Use_Local_Time " + vRow.Attributes["Use_Local_Time"].Value;

						vStage = "adding record";
						// Unlike the constructors, this path uses Convert.ToDateTime for dates and
						// does not default a blank Schedule_Time_Criteria or Proximity_Type. Dates
						// therefore parse with the current culture, and blank text is kept as it
						// is.
						Add(
							vNewItem =
							new cFlightScheduleItem(
								vScheduleId
							, Convert.ToDateTime(vRow.Attributes["Last_Updated"].Value)
							, vRow.Attributes["Last_User"].Value.ToString()
							, Convert.ToDateTime(vRow.Attributes["Operation_Date"].Value)
							, vRow.Attributes["Cycle_Number"].Value == "" ? -1 : Convert.ToInt32(vRow.Attributes["Cycle_Number"].Value)
							, vRow.Attributes["Flight_Number"].Value
							, vRow.Attributes["Flight_Type"].Value
							, vThisAircraft
							, vOrigin
							, vDestination
							, vRow.Attributes["Description"].Value
							, vRow.Attributes["Schedule_Time_Criteria"].Value
							, vRow.Attributes["Planned_Departure"].Value == "" ? default(DateTime) : Convert.ToDateTime(vRow.Attributes["Planned_Departure"].Value)
							, vRow.Attributes["Planned_Departure_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Planned_Departure_TZ"].Value)
							, vRow.Attributes["Actual_Departure"].Value == "" ? default(DateTime) : Convert.ToDateTime(vRow.Attributes["Actual_Departure"].Value)
							, vRow.Attributes["Planned_Arrival"].Value == "" ? default(DateTime) : Convert.ToDateTime(vRow.Attributes["Planned_Arrival"].Value)
							, vRow.Attributes["Planned_Arrival_TZ"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Planned_Arrival_TZ"].Value)
							, vRow.Attributes["Actual_Arrival"].Value == "" ? default(DateTime) : Convert.ToDateTime(vRow.Attributes["Actual_Arrival"].Value)
							, vRow.Attributes["Captain"].Value
							, vRow.Attributes["First_Officer"].Value
							, vRow.Attributes["Crew"].Value
							, vRow.Attributes["Comments"].Value
							, vRow.Attributes["Proximity_Trigger"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Proximity_Trigger"].Value)
							, vRow.Attributes["Proximity_Type"].Value
							, vRow.Attributes["ETA_Lateness_Trigger"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["ETA_Lateness_Trigger"].Value)
							, vRow.Attributes["Status"].Value == "" ? eFlightScheduleStatus.Planned : cGeneralFunctions.ConvertFlightScheduleStatus(vRow.Attributes["Status"].Value)
							, vRow.Attributes["Email"].Value
							, vRow.Attributes["SMS"].Value
							, vRow.Attributes["Pax"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Pax"].Value)
							, vRow.Attributes["Pax_Manifest"].Value
							, vRow.Attributes["Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Cargo"].Value)
							, vRow.Attributes["Cargo_Manifest"].Value
							, vRow.Attributes["Use_Local_Time"].Value != "" && Convert.ToBoolean(vRow.Attributes["Use_Local_Time"].Value)
							, vRow.Attributes["DalraRo_ID"].Value == "" ? -1 : Convert.ToInt32(vRow.Attributes["DalraRo_ID"].Value)
							, default(DateTime) //Last_Position as default(DateTime)
 , vRow.Attributes["Load_Port_Arrival"].Value == "" ? default(DateTime) : Convert.ToDateTime(vRow.Attributes["Load_Port_Arrival"].Value)
							, vRow.Attributes["Discharge_Port_Departure"].Value == "" ? default(DateTime) : Convert.ToDateTime(vRow.Attributes["Discharge_Port_Departure"].Value)
							, vRow.Attributes["Load_Port_Arrival_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Load_Port_Arrival_Confirmed"].Value)
							, vRow.Attributes["Load_Port_Departure_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Load_Port_Departure_Confirmed"].Value)
							, vRow.Attributes["Discharge_Port_Arrival_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Discharge_Port_Arrival_Confirmed"].Value)
							, vRow.Attributes["Discharge_Port_Departure_Confirmed"].Value != "" && Convert.ToBoolean(vRow.Attributes["Discharge_Port_Departure_Confirmed"].Value)
							, vRow.Attributes["Break_Voyage"].Value != "" && Convert.ToBoolean(vRow.Attributes["Break_Voyage"].Value)
							, vRow.Attributes["Actual_Pax"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Actual_Pax"].Value)
							, vRow.Attributes["Actual_Pax_Manifest"].Value
							, vRow.Attributes["Actual_Cargo"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Actual_Cargo"].Value)
							, vRow.Attributes["Actual_Cargo_Manifest"].Value
							, vRow.Attributes["Starting_Fuel"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Starting_Fuel"].Value)
							, vRow.Attributes["Fuel_Uplift"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Fuel_Uplift"].Value)
							, vRow.Attributes["Refuel_Location"].Value
							, vRow.Attributes["Fuel_Cost"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Fuel_Cost"].Value)
							, vRow.Attributes["Ending_Fuel"].Value == "" ? 0 : cGeneralFunctions.ConvertCultureSingle(vRow.Attributes["Ending_Fuel"].Value)
							, vRow.Attributes["Fuel_Receipt"].Value
							, vRow.Attributes["Fuel_Log_Completed_By"].Value
							, vRow.Attributes["Aircraft_Use_Code"].Value
							, vRow.Attributes["Pilot_Block_Start"].Value == "" ? default(DateTime) : Convert.ToDateTime(vRow.Attributes["Pilot_Block_Start"].Value)
							, vRow.Attributes["Pilot_Takeoff"].Value == "" ? default(DateTime) : Convert.ToDateTime(vRow.Attributes["Pilot_Takeoff"].Value)
							, vRow.Attributes["Pilot_Landing"].Value == "" ? default(DateTime) : Convert.ToDateTime(vRow.Attributes["Pilot_Landing"].Value)
							, vRow.Attributes["Pilot_Block_End"].Value == "" ? default(DateTime) : Convert.ToDateTime(vRow.Attributes["Pilot_Block_End"].Value)
							, vRow.Attributes["Waypoint_Count"].Value == "" ? 0 : Convert.ToInt32(vRow.Attributes["Waypoint_Count"].Value)
							, vDeleted ? eState.Delete : eState.Clean
							));
						// Reached only once the item is in the list, so a failure after this point
						// also leaves the new item in memory.
						vStage = "added record";
						// vNewItem.AircraftObj is dereferenced here, so every synced row needs an
						// aircraft object from pFleet.
						cGeneralFunctions.WriteDebug(string.Format("Saving FlightSchedule ID {0} for aircraft {1} in state {2}",
							vNewItem.Id.ToString(), vNewItem.AircraftObj.AircraftId.ToString(), vNewItem.State.ToString()));
						// Saves to the local store only (pUpdateServer false, no connection
						// string), one row at a time. A failure part-way through leaves the
						// earlier rows already saved.
						vNewItem.Persist(false, "");
						// Set only after the local save returns.
						vStage = "saved record";
						// Moves the bar one step per saved row. Its maximum was set to the row
						// count before the loop.
						cGeneralFunctions.SetProgress(pProgress, ++vCount);
					}
					// The label changes to the saving message only after the loop has already
					// saved every row.
					cGeneralFunctions.SetLabelText(pMessage, cGeneralFunctions.ResourceString("Current Action:") + " " + cGeneralFunctions.ResourceString("Saving flight schedule details..."));
					vStage = "finished";
					cGeneralFunctions.WriteDebug("cFlightScheduleItems.ProcessWebservice completed.");
					// true also covers a reply that has no row elements, in which case nothing is
					// saved.
					return true;
				} catch (Exception e) {
					// The original exception is kept as InnerException, and vStage shows how far
					// processing got.
					throw new Exception("cFlightScheduleItems.ProcessWebservice failure at " + vStage, e);
				}
			} else {
				// This sync only writes into the local database, so it is refused outright in
				// DirectData mode.
				throw new Exception("Call to cFlightScheduleItems.ProcessWebservice in DirectData mode.");
			}
		}

		/// <summary>
		/// The sum of each item's Waypoints count. It enumerates every item's Waypoints, so none
		/// may be null.
		/// </summary>
		public int WaypointCount {
			get {
				// Starts at zero, so an empty collection gives 0.
				int vCount = 0;
				foreach (cFlightScheduleItem vSchedule in this) {
					vCount += vSchedule.Waypoints.Count;
				}
				return vCount;
			}
		}

		/// <summary>
		/// Returns the first item that is InFlight or Underway after sorting. Sort() reorders this
		/// list in place using the items' own comparison, so any index a caller holds is out of
		/// date after reading this property. An empty collection, or one with no such item, gives
		/// null.
		/// </summary>
		public cFlightScheduleItem CurrentCycle {
			get {
				if (Count > 0) {
					// ArrayList.Sort relies on each item's IComparable implementation. If the
					// items cannot be compared, Sort throws InvalidOperationException before any
					// status is checked.
					Sort();
					foreach (cFlightScheduleItem vSchedule in this) {
						// After sorting, the earliest item in either status wins. If InFlight
						// items sit at sorted positions 1 and 3, the one at position 1 is
						// returned.
						if (vSchedule.Status == eFlightScheduleStatus.InFlight || vSchedule.Status == eFlightScheduleStatus.Underway) {
							return vSchedule;
						}
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Returns the first Planned item in sorted order, or null. Like CurrentCycle, it sorts the
		/// list in place as a side effect.
		/// </summary>
		public cFlightScheduleItem NextCycle {
			get {
				if (Count > 0) {
					// Sorts the list in place on every read, as CurrentCycle does.
					Sort();
					foreach (cFlightScheduleItem vSchedule in this) {
						// Only Planned counts here. An item already InFlight is passed over even
						// if it sorts first.
						if (vSchedule.Status == eFlightScheduleStatus.Planned) {
							return vSchedule;
						}
					}
				}
				return null;
			}
		}
		
		/// <summary>
		/// Accepts Planned or InFlight but not Underway, so the result can differ from both
		/// CurrentCycle and NextCycle. It also sorts the list in place and returns null when
		/// nothing matches.
		/// </summary>
		public cFlightScheduleItem NextDestination {
			get {
				if (Count > 0) {
					Sort();
					foreach (cFlightScheduleItem vSchedule in this) {
						// For example, if the sorted items are Underway, Planned and InFlight,
						// CurrentCycle returns the first, while NextCycle and NextDestination both
						// return the second.
						if (vSchedule.Status == eFlightScheduleStatus.Planned || vSchedule.Status == eFlightScheduleStatus.InFlight) {
							return vSchedule;
						}
					}
				}
				return null;
			}
		}


		/// <summary>
		/// Matches either the schedule Id or the cycle number as text, taking the first item in
		/// list order, so a cycle number equal to another item's Id can match the earlier item. A
		/// miss returns a new blank item, never null.
		/// </summary>
		public cFlightScheduleItem this[string itemKey] {
			get {
				// A linear scan in list order, and the first match ends it.
				for (int vCount = 0; vCount < Count; vCount++) {
					// Both numbers are compared as their default ToString text. So "07" matches
					// neither Id 7 nor cycle 7, and the key "-1" matches the first item loaded
					// with no cycle number.
					var vId = ((cFlightScheduleItem)this[vCount]).Id;
					if (vId.ToString() == itemKey || ((cFlightScheduleItem)this[vCount]).CycleNumber.ToString() == itemKey)
						return ((cFlightScheduleItem)this[vCount]);
				}
				// A fresh blank item is created on each miss and is not added to the list.
				return new cFlightScheduleItem();
			}
		}

		/// <summary>
		/// Return the first item with a destination
		/// that matches the given position.
		/// </summary>
		public cFlightScheduleItem this[float pLatitude, float pLongitude] {
			get {
				// Positions are compared with == and no tolerance, so a coordinate that differs
				// only in a late digit, such as 51.5 against 51.50001, does not match.
				for (int i = 0; i < Count; i++) {
					// Items with no destination are skipped before their coordinates are read.
					if (((cFlightScheduleItem)this[i]).DestinationObj != null
						&& ((cFlightScheduleItem)this[i]).DestinationObj.Latitude == pLatitude
						&& ((cFlightScheduleItem)this[i]).DestinationObj.Longitude == pLongitude)
						return (cFlightScheduleItem)this[i];
				}
				// A miss returns a fresh blank item that is not added to the list.
				return new cFlightScheduleItem();
			}
		}

	    /// <summary>
	    /// pOrigin and pDestination must be non-null because their Id is read. Only items that have
	    /// both an origin and a destination can match.
	    /// </summary>
	    public cFlightScheduleItem this[DateTime pDepartureDate, cKnownLocation pOrigin, cKnownLocation pDestination] {
		    get {
		        // PlannedDeparture must equal pDepartureDate exactly, time of day included, so an
		        // item planned for 09:00 does not match a key of midnight on the same date.
		        for (int i = 0; i < Count; i++)
		            if (((cFlightScheduleItem)this[i]).OriginObj != null
		                && ((cFlightScheduleItem)this[i]).DestinationObj != null
		                && ((cFlightScheduleItem)this[i]).PlannedDeparture == pDepartureDate
		                && ((cFlightScheduleItem)this[i]).OriginObj.Id == pOrigin.Id
		                && ((cFlightScheduleItem)this[i]).DestinationObj.Id == pDestination.Id)
		                return (cFlightScheduleItem)this[i];
		        // A miss returns a new blank item rather than null.
		        return new cFlightScheduleItem();
		    }
		}

		/// <summary>
		/// Takes the earliest NextRadioCall among items whose aircraft holds the
		/// EnterprisePlusFlightOps licence, ignoring MinValue entries. MaxValue is the "none found"
		/// marker and is turned into MinValue. Every item needs a non-null AircraftObj.
		/// </summary>
		public DateTime NextRadioCall {
			get {
				// MaxValue is the starting value, so any real call time is earlier and replaces
				// it.
				var vNextCall = DateTime.MaxValue;
				foreach (cFlightScheduleItem vSchedule in this) {
					// Items whose aircraft lack the licence are skipped entirely, even when their
					// call time would be the earliest.
					if (vSchedule.AircraftObj.LicenseLevel(eLicenseType.EnterprisePlusFlightOps))
						if (vSchedule.NextRadioCall != DateTime.MinValue && vSchedule.NextRadioCall < vNextCall)
						vNextCall = vSchedule.NextRadioCall;
				}
				// For example, licensed items with calls at MinValue, 10:15 and 10:05 give 10:05.
				// If no call was kept, the result is MinValue.
				return vNextCall == DateTime.MaxValue ? DateTime.MinValue : vNextCall;
			}
		}

		/// <summary>
		/// Convert.ToInt32 rounds to the nearest minute. For example, 89 s is 1.48 min and shows "1
		/// min", while 20 s rounds to 0 and shows "NOW", as does any call already past.
		/// </summary>
		public string NextRadioCallStr {
			get {
				var vNextRadioCall = NextRadioCall;
				// MinValue means that no licensed item had a call time, and it is shown as "n/a".
				if (vNextRadioCall == DateTime.MinValue) return "n/a";
				// Compared with UtcNow, so NextRadioCall values are taken as UTC.
				var vDuration = vNextRadioCall - DateTime.UtcNow;
				// Convert.ToInt32 rounds halves to even, so 150 s (2.5 min) gives "2 min" and 210
				// s (3.5 min) gives "4 min".
				var vMinutes = Convert.ToInt32(vDuration.TotalMinutes);
				if (vMinutes > 0) return vMinutes + " min";
				return "NOW";
			}
		}

		/// <summary>
		/// Check whether any flight schedule items in the collection have been changed and need saving.
		/// </summary>
		public bool HasChanges() {
			// Stops at the first item that reports changes. An empty collection returns false.
			for (int vCount = 0; vCount < Count; vCount++) {
				if (((cFlightScheduleItem)this[vCount]).HasChanges()) return true;
			}
			return false;
		}

		/// <summary>
		/// Save the collection or ensure that it is in a persistable state.
		/// </summary>
		public bool Persist(bool pUpdateServer, string pSQLConnection = "") {
			// Starts true, so an empty collection returns true without saving anything.
			bool vReturn = true;
			// The index advances only when the item stays in the list. RemoveAt shifts the next
			// item into the same slot, so incrementing after a removal would skip an item.
			for (int vCount = 0; vCount < Count; ) {
				// The as cast gives null for an entry that is not a cFlightScheduleItem, and the
				// Persist call on the next line then throws NullReferenceException.
				var vThisRow = this[vCount] as cFlightScheduleItem;
				// The results are ANDed, so one false makes the whole call return false. The loop
				// still goes on to persist every remaining item.
				vReturn &= vThisRow.Persist(pUpdateServer, pSQLConnection);
				// An item in Delete state is dropped from the collection only after its own
				// Persist has run. Removing it first would lose the delete.
				if (vThisRow.State == eState.Delete) RemoveAt(vCount);
				else vCount++;
			}
			// false means that at least one item's Persist returned false. The items after it were
			// still attempted.
			return vReturn;
		}

		#region IBindingList Members

		bool System.ComponentModel.IBindingList.AllowEdit {
			get {
				// Bound controls may edit the items' properties in place.
				return true;
			}
		}

		bool System.ComponentModel.IBindingList.AllowNew {
			get {
				// Lets a grid create rows, which it does through AddNew below.
				return true;
			}
		}

		/// <summary>
		/// Bound controls may add and edit rows but not remove them. Removal goes through Persist
		/// of items in Delete state instead.
		/// </summary>
		bool System.ComponentModel.IBindingList.AllowRemove {
			get {
				return false;
			}
		}

		bool System.ComponentModel.IBindingList.SupportsChangeNotification {
			get {
				// Reports change notification as supported, so binding clients attach their
				// handlers through the ListChanged event below.
				return true;
			}
		}

		bool System.ComponentModel.IBindingList.SupportsSearching {
			get {
				// Searching is reported as unsupported, and Find below throws if it is called.
				return false;
			}
		}

		/// <summary>
		/// With sorting and searching reported as unsupported, the members below throw
		/// NotSupportedException if called anyway.
		/// </summary>
		bool System.ComponentModel.IBindingList.SupportsSorting {
			get {
				return false;
			}
		}

		/// <summary>
		/// Add an event handler so that .NET controls can bind to our collection
		/// </summary>
		public event ListChangedEventHandler ListChanged {
			// Combines the new handler into onListChanged.
			add {
				onListChanged += value;
			}
			// Removing a handler that was never added leaves the delegate unchanged.
			remove {
				onListChanged -= value;
			}
		}

		/// <summary>
		/// The new blank item is appended to the end of the list. Its fields keep whatever defaults
		/// the parameterless cFlightScheduleItem constructor sets.
		/// </summary>
		object System.ComponentModel.IBindingList.AddNew() {
			// The parameterless constructor gives a blank item. Add places it in the list at once
			// rather than when the bound control commits the new row.
			var vNewItem = new cFlightScheduleItem();
			Add(vNewItem);
			return vNewItem;
		}

		bool System.ComponentModel.IBindingList.IsSorted {
			// Throws rather than returning false, although SupportsSorting reports false.
			get { throw new NotSupportedException(); }
		}


		System.ComponentModel.ListSortDirection System.ComponentModel.IBindingList.SortDirection {
			get { throw new NotSupportedException(); }
		}

		System.ComponentModel.PropertyDescriptor System.ComponentModel.IBindingList.SortProperty {
			get { throw new NotSupportedException(); }
		}

		void System.ComponentModel.IBindingList.AddIndex(System.ComponentModel.PropertyDescriptor property) {
			throw new NotSupportedException();
		}

		/// <summary>
		/// Throws. The only sorting in this class is the in-place Sort done by the lookup
		/// properties.
		/// </summary>
		void System.ComponentModel.IBindingList.ApplySort(System.ComponentModel.PropertyDescriptor property, System.ComponentModel.ListSortDirection direction) {
			throw new NotSupportedException();
		}

		/// <summary>
		/// Throws, to match SupportsSearching reporting false.
		/// </summary>
		int System.ComponentModel.IBindingList.Find(System.ComponentModel.PropertyDescriptor property, object key) {
			throw new NotSupportedException();
		}

		void System.ComponentModel.IBindingList.RemoveIndex(System.ComponentModel.PropertyDescriptor property) {
			throw new NotSupportedException();
		}

		void System.ComponentModel.IBindingList.RemoveSort() {
			throw new NotSupportedException();
		}

		#endregion

		#region IRelationList Members

		/// <summary>
		/// Returns an empty string because RelationCount is 0, so no relation index is valid.
		/// </summary>
		string DevExpress.Data.IRelationList.GetRelationName(int index, int relationIndex) {
			return "";
		}

		/// <summary>
		/// No detail relations are exposed, so grids show these rows without child views.
		/// </summary>
		int DevExpress.Data.IRelationList.RelationCount {
			get {
				// do nothing
				return 0;
			}
		}

		/// <summary>
		/// Returns null because there are no detail lists to give.
		/// </summary>
		System.Collections.IList DevExpress.Data.IRelationList.GetDetailList(int index, int relationIndex) {
			// do nothing
			return null;
		}

		/// <summary>
		/// Every master row reports an empty detail view.
		/// </summary>
		bool DevExpress.Data.IRelationList.IsMasterRowEmpty(int index, int relationIndex) {
			// do nothing
			return true;
		}

		#endregion
	}
}
