/*
 * Lists aircraft that have gone without a report for the report's NumberOfDays or longer. No date
 * window is involved. The date label is written directly from NumberOfDays, and the loader gets
 * the whole cReport. An empty result throws, and any other result is bound as the data source
 * under eight columns.
 */
using System;

namespace DordaVia
{
	public class rInactiveAircraft : rTableReport
	{
		private cInactiveAircrafts _aircraft;

		public rInactiveAircraft(bool pAdHoc, string pSQLConnString) : base("Inactive Aircraft Report", pAdHoc, pSQLConnString)
		{
		}

		protected override string GenerateData()
		{
			// With no period to show, the header line is written here; for example, NumberOfDays 7
			// gives "No report for 7 days or more".
			lblDates.Text = "No report for " + _report.NumberOfDays + " days or more";
			// The loader gets the whole report, which includes the day threshold and the client.
			_aircraft = new cInactiveAircrafts(_sqlConnString, _report);
			if (_aircraft == null || _aircraft.Count == 0)
			{
				throw new ApplicationException("No data available for aircraft inactive for " + _report.NumberOfDays + " days");
			}
			// Preferences are reset only when there is a connection string.
			if (_sqlConnString != "")
			{
				cGeneralFunctions.Preferences = new cPreference();
			}

			this.DataSource = _aircraft;
			AddColumn("Client", "Client", 140);
			AddColumn("Group", "ClientGroup", 100);
			AddColumn("Registration", "Registration", 80);
			AddColumn("Call Sign", "CallSign", 70);
			AddColumn("Operator", "Operator", 140);
			AddColumn("Type", "AircraftType", 140);
			AddColumn("Last Report", "LastReport", 140);
			AddColumn("Days Since", "DaysSince", 70);

			// The returned status line reuses the label text set at the start of this method.
			return "Generating Inactive Aircraft Report for " + _report.Client + " " + lblDates.Text + " - sending to " + _report.Recipients;
		}

		public string GenerateReport(cReport pReport, bool pPreview)
		{
			_report = pReport;
			return Generate(pReport.Recipients, true, pPreview);
		}
	}
}
