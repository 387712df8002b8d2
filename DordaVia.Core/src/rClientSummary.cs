/*
 * Builds an as-at-today summary of clients, with one row per client and airtime channel, loaded
 * from cFullAirtimeSummaries and bound to eight columns.
 */
using System;

namespace DordaVia
{
	public class rClientSummary : rTableReport
	{
		private cFullAirtimeSummaries _clients;

		public rClientSummary() : base("Client Summary Report", false, "")
		{
		}

		protected override string GenerateData()
		{
			lblDates.Text = "As at " + DateTime.Now.ToString("dd MMM yyyy");
			_clients = new cFullAirtimeSummaries(_sqlConnString);
			if (_clients == null || _clients.Count == 0)
			{
				throw new ApplicationException("No data available: no clients");
			}

			this.DataSource = _clients;
			// The widths add up to 920.
			AddColumn("Client", "Client", 220);
			AddColumn("Fleet", "Fleet", 80);
			AddColumn("Licensed", "Licensed", 80);
			AddColumn("Airtime", "AirtimeChannel", 140);
			AddColumn("Activated", "Activated", 100);
			AddColumn("Not Activated", "NotActivated", 100);
			AddColumn("Remaining", "Remaining", 100);
			AddColumn("Used", "Used", 100);

			return "Generating Client Summary Report " + lblDates.Text;
		}

		// Loads one row per client and airtime channel for the caller to preview.
		public string GenerateReport(bool pAdHoc, string pSQLConnString)
		{
			_sqlConnString = pSQLConnString;
			// This calls GenerateData directly rather than going through Generate. The result is
			// therefore the status message, and an empty collection reaches the caller as
			// ApplicationException.
			return GenerateData();
		}
	}
}
