/*
 * Builds a tabular fleet summary for the report's client over one period. GenerateReport stores
 * the cReport in _report and hands its recipients and the preview flag to the base Generate.
 * GenerateData reads _report, loads the summaries for the period from GetPeriod, and stops with an
 * exception if there are none. Otherwise it binds them as the data source and declares the
 * columns.
 */
using System;

namespace DordaVia
{
	public class rFleetSummary : rTableReport
	{
		private cFleetSummaries _fleet;

		public rFleetSummary(bool pAdHoc, string pSQLConnString) : base("Fleet Summary Report", pAdHoc, pSQLConnString)
		{
		}

		protected override string GenerateData()
		{
			DateTime vStart;
			DateTime vEnd;
			// The period comes from the report's frequency; vStart and vEnd bound both the query
			// and the error message.
			GetPeriod(out vStart, out vEnd, _report.Frequency, true);

			// The connection string, the report and the period all go to the loader, which does
			// the filtering.
			_fleet = new cFleetSummaries(_sqlConnString, _report, vStart, vEnd);
			// An empty result aborts the run, and the message names the period that was searched.
			if (_fleet == null || _fleet.Count == 0)
			{
				throw new ApplicationException("No data available between " + vStart + " and " + vEnd);
			}
			// Preferences are rebuilt only when a connection string was supplied, so an empty
			// string keeps the ones already loaded.
			if (_sqlConnString != "")
			{
				cGeneralFunctions.Preferences = new cPreference();
			}

			this.DataSource = _fleet;
			// Each AddColumn call takes a header, the row property it binds to, and a width.
			AddColumn("Client", "Client", 140);
			AddColumn("Registration", "Registration", 80);
			AddColumn("Call Sign", "CallSign", 70);
			AddColumn("Type", "AircraftType", 120);
			AddColumn("Power", "PowerTime", 60);
			AddColumn("Door", "DoorTime", 60);
			AddColumn("Engine", "EngineTime", 60);
			AddColumn("Block", "BlockTime", 60);
			AddColumn("Flight", "FlightTime", 60);
			AddColumn("Distance", "Distance", 70);
			AddColumn("Airframe Cycles", "AirframeCycles", 60);
			AddColumn("Engine Cycles", "EngineCycles", 60);
			AddColumn("Current Position", "CurrentPosition", 182);

			return "Generating Fleet Summary Report for " + _report.Client + " for " + lblDates.Text + " - sending to " + _report.Recipients;
		}

		public string GenerateReport(cReport pReport, bool pPreview)
		{
			_report = pReport;
			return Generate(pReport.Recipients, true, pPreview);
		}
	}
}
