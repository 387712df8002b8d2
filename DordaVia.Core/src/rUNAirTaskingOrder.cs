/*
 * Prints a tasking order with two levels. Each flight schedule gets a header row of five bold
 * bound cells. Under it, a nested detail band lists that schedule's FlightScheduleItems as legs.
 * The constructor builds the nested band and its empty legs row. GenerateData loads the schedules
 * for the run day, binds them, and then adds the header cells and leg columns. The bindings come
 * after DataSource is set. GenerateReport stores the report before running the base Generate.
 */
using System;
using DevExpress.XtraReports.UI;

namespace DordaVia
{
	public class rUNAirTaskingOrder : rTableReport
	{
		/// <summary>
		/// Nested band whose rows come from each schedule's FlightScheduleItems.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailReportBand FlightScheduleItems;
		/// <summary>
		/// Detail band inside FlightScheduleItems that holds tLegs.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Legs;
		private DevExpress.XtraReports.UI.XRTable tLegs;
		/// <summary>
		/// The only row of tLegs; it starts with no cells, and GenerateData adds the leg columns to
		/// it.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private cFlightSchedules _schedules;

		// tDetails holds one aircraft's day and tLegs, in a band over its FlightScheduleItems, its
		// flights; the columns are added with their bindings in GenerateData.
		public rUNAirTaskingOrder(bool pAdHoc, string pSQLConnString) : base("UN Air Tasking Order", pAdHoc, pSQLConnString)
		{
			this.FlightScheduleItems = new DevExpress.XtraReports.UI.DetailReportBand();
			this.Legs = new DevExpress.XtraReports.UI.DetailBand();
			this.tLegs = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			// The 1042 width matches the nine leg columns added later:
			// 80+150+150+80+80+50+50+150+252.
			this.tLegs.Location = new System.Drawing.Point(8, 0);
			this.tLegs.Size = new System.Drawing.Size(1042, 20);
			this.tLegs.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow3});
			this.Legs.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.tLegs});
			this.Legs.Height = 20;
			this.FlightScheduleItems.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {this.Legs});
			// This DataMember makes the nested band repeat once per item of the current schedule's
			// FlightScheduleItems.
			this.FlightScheduleItems.DataMember = "FlightScheduleItems";
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {this.FlightScheduleItems});
		}

		protected override string GenerateData()
		{
			DateTime vStart;
			DateTime vEnd;
			// A scheduled run orders the flights planned for its run day.
			GetPeriod(out vStart, out vEnd, "", false);

			// One aircraft or the client's fleet; a single day is loaded at midday, as the planned
			// schedule report does.
			if ((vEnd - vStart).TotalHours <= 24)
			{
				// For example, a period from 00:00 to 00:00 the next day is exactly 24 hours, so
				// it takes the single-day branch and loads that date at 12:00.
				_schedules = _report.AircraftId > 0 ? new cFlightSchedules(_report.AircraftId, _report.Aircraft, vStart.Date.AddHours(12), _sqlConnString) : new cFlightSchedules(_report.ClientId, _report.ClientGroup, _report.UserId, vStart.Date.AddHours(12), false, _sqlConnString);
			}
			else
			{
				_schedules = _report.AircraftId > 0 ? new cFlightSchedules(_report.AircraftId, _report.Aircraft, vStart, vEnd, _sqlConnString) : new cFlightSchedules(_report.ClientId, _report.ClientGroup, _report.UserId, vStart, vEnd, _sqlConnString);
			}
			// The check covers both the aircraft and the fleet load, and the message names the
			// searched period.
			if (_schedules == null || _schedules.Count == 0)
			{
				throw new ApplicationException("No data available between " + vStart + " and " + vEnd);
			}
			if (_sqlConnString != "")
			{
				// Preferences are reset only when there is a connection string.
				cGeneralFunctions.Preferences = new cPreference();
			}

			this.DataSource = _schedules;
			// Each of the five fields gets a new 208-wide bold cell bound to that field of the
			// current schedule. The five together are 1040 wide. The cells are appended to the
			// row, so each further call adds another five.
			foreach (string vField in new string[] {"OperationDateStr", "Registration", "Callsign", "AircraftType", "Comments"})
			{
				XRTableCell vCell = new XRTableCell();
				vCell.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				vCell.Width = 208;
				// This binding reads DataSource, so it must come after the assignment above.
				vCell.DataBindings.Add("Text", DataSource, vField);
				xrTableRow2.Cells.AddRange(new XRTableCell[] {vCell});
			}
			// The row-taking AddColumn overload puts the columns in xrTableRow3. The
			// "FlightScheduleItems." prefix matches the nested band's DataMember, so each cell
			// reads from the current leg.
			AddColumn("Flight", "FlightScheduleItems.FlightNumber", 80, xrTableRow3);
			AddColumn("Origin", "FlightScheduleItems.Origin", 150, xrTableRow3);
			AddColumn("Destination", "FlightScheduleItems.Destination", 150, xrTableRow3);
			AddColumn("Departure", "FlightScheduleItems.PlannedDepartureTimeStr", 80, xrTableRow3);
			AddColumn("Arrival", "FlightScheduleItems.PlannedArrivalTimeStr", 80, xrTableRow3);
			AddColumn("Pax", "FlightScheduleItems.Pax", 50, xrTableRow3);
			AddColumn("Cargo", "FlightScheduleItems.Cargo", 50, xrTableRow3);
			AddColumn("Crew", "FlightScheduleItems.Crew", 150, xrTableRow3);
			AddColumn("Tasking", "FlightScheduleItems.Description", 252, xrTableRow3);

			// The status line reuses lblDates.Text as it stands once the data is loaded.
			return "Generating UN Air Tasking Order for " + lblDates.Text + " - sending to " + _report.Recipients;
		}

		/// <summary>
		/// _report must be set before Generate runs, because GenerateData reads it.
		/// </summary>
		public string GenerateReport(cReport pReport, bool pPreview)
		{
			_report = pReport;
			return Generate(pReport.Recipients, true, pPreview);
		}
	}
}
