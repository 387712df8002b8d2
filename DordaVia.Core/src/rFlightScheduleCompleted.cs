/*
 * Lists the flight schedules in a period whose status marks the day's operation as completed. The
 * schedules are loaded either for one aircraft or for the client's fleet. Any schedule with a
 * different status is then removed. If none are left, an exception names the period. Otherwise the
 * rest are bound as the data source under ten columns.
 */
using System;

namespace DordaVia
{
	public class rFlightScheduleCompleted : rTableReport
	{
		private cFlightSchedules _schedules;

		public rFlightScheduleCompleted(bool pAdHoc, string pSQLConnString) : base("Completed Flight Schedule Report", pAdHoc, pSQLConnString)
		{
		}

		protected override string GenerateData()
		{
			DateTime vStart;
			DateTime vEnd;
			// Unlike the planned-order report, this one takes its period from the report's
			// frequency.
			GetPeriod(out vStart, out vEnd, _report.Frequency, false);

			// One aircraft or the client's fleet; a single day is loaded at midday, as the planned
			// schedule report does.
			if ((vEnd - vStart).TotalHours <= 24)
			{
				_schedules = _report.AircraftId > 0 ? new cFlightSchedules(_report.AircraftId, _report.Aircraft, vStart.Date.AddHours(12), _sqlConnString) : new cFlightSchedules(_report.ClientId, _report.ClientGroup, _report.UserId, vStart.Date.AddHours(12), false, _sqlConnString);
			}
			else
			{
				_schedules = _report.AircraftId > 0 ? new cFlightSchedules(_report.AircraftId, _report.Aircraft, vStart, vEnd, _sqlConnString) : new cFlightSchedules(_report.ClientId, _report.ClientGroup, _report.UserId, vStart, vEnd, _sqlConnString);
			}
			// Only the schedules whose legs have all been flown (or cancelled) are completed.
			for (int i = _schedules == null ? -1 : _schedules.Count - 1; i >= 0; i--)
			{
				// The test is an exact, case-sensitive string match against CurrentStatus; any
				// other wording counts as not completed.
				if (((cFlightSchedule)_schedules[i]).CurrentStatus != "Completed daily scheduled operation")
				{
					_schedules.RemoveAt(i);
				}
			}
			// The filter can empty a list that loaded rows, so this check comes after it, not
			// before.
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
			// The ten widths add up to 1042: 80+80+70+120+80+50+50+100+100+312.
			AddColumn("Date", "OperationDateStr", 80);
			AddColumn("Registration", "Registration", 80);
			AddColumn("Call Sign", "Callsign", 70);
			AddColumn("Type", "AircraftType", 120);
			AddColumn("Flight Hours", "FlightHoursShort", 80);
			AddColumn("Pax", "TotalPax", 50);
			AddColumn("Cargo", "TotalCargo", 50);
			AddColumn("Avg Departure", "AvgDepartureDifference", 100);
			AddColumn("Avg Arrival", "AvgArrivalDifference", 100);
			AddColumn("Status", "CurrentStatus", 312);

			// The status text includes lblDates.Text as it stands at this point.
			return "Generating Completed Flight Schedule Report for " + lblDates.Text + " - sending to " + _report.Recipients;
		}

		public string GenerateReport(cReport pReport, bool pPreview)
		{
			_report = pReport;
			return Generate(pReport.Recipients, true, pPreview);
		}
	}
}
