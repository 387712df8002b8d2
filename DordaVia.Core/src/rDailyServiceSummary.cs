/*
 * Builds a table report that lists registration, call sign, type, hardware, IMEI and data-source
 * channel for the service statements in the report's period. GenerateReport stores the report and
 * then hands off to the inherited Generate. The GenerateData override loads the statements, throws
 * when there are none, and binds six columns.
 */
using System;

namespace DordaVia
{
	public class rDailyServiceSummary : rTableReport
	{
		private cDailyServiceStatements _services;

		public rDailyServiceSummary(bool pAdHoc, string pSQLConnString) : base("Daily Service Summary Report", pAdHoc, pSQLConnString)
		{
		}

		protected override string GenerateData()
		{
			DateTime vStart;
			DateTime vEnd;
			// The period comes from the report's Frequency through the inherited GetPeriod, so
			// _report must already be set.
			GetPeriod(out vStart, out vEnd, _report.Frequency, true);

			_services = new cDailyServiceStatements(_sqlConnString, _report, vStart, vEnd);
			if (_services == null || _services.Count == 0)
			{
				throw new ApplicationException("No data available between " + vStart + " and " + vEnd);
			}
			if (_sqlConnString != "")
			{
				cGeneralFunctions.Preferences = new cPreference();
			}

			this.DataSource = _services;
			AddColumn("Registration", "Registration", 100);
			AddColumn("Call Sign", "Callsign", 90);
			AddColumn("Type", "AircraftType", 200);
			AddColumn("Hardware", "HardwareModel", 150);
			AddColumn("IMEI", "IMEI", 150);
			AddColumn("Data Source", "DatasourceChannel", 150);

			return "Generating Daily Service Summary Report for " + lblDates.Text + " - sending to " + _report.Recipients;
		}

		public string GenerateReport(cReport pReport, bool pPreview)
		{
			_report = pReport;
			// _report is assigned before Generate because GenerateData reads its Frequency and
			// Recipients.
			return Generate(pReport.Recipients, true, pPreview);
		}
	}
}
