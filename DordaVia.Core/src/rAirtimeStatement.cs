/*
 * Builds a debit and credit statement for a stored cReport over its reporting period.
 * GenerateReport saves the report first. GenerateData takes the period from the report's Frequency
 * and loads cAirtimeStatements with the connection string, the report and both dates. It binds
 * five columns and throws ApplicationException when nothing is found.
 */
using System;

namespace DordaVia
{
	public class rAirtimeStatement : rTableReport
	{
		private cAirtimeStatements _statements;

		public rAirtimeStatement(bool pAdHoc, string pSQLConnString) : base("Airtime Statement Report", pAdHoc, pSQLConnString)
		{
		}

		protected override string GenerateData()
		{
			DateTime vStart;
			DateTime vEnd;
			GetPeriod(out vStart, out vEnd, _report.Frequency, true);

			_statements = new cAirtimeStatements(_sqlConnString, _report, vStart, vEnd);
			if (_statements == null || _statements.Count == 0)
			{
				throw new ApplicationException("No data available between " + vStart + " and " + vEnd);
			}
			if (_sqlConnString != "")
			{
				cGeneralFunctions.Preferences = new cPreference();
			}

			this.DataSource = _statements;
			AddColumn("Date", "Date", 90);
			AddColumn("Airtime", "AirtimeChannel", 140);
			// Description gets 532 of the 942 total width.
			AddColumn("Description", "Description", 532);
			AddColumn("Debit", "Dr", 90);
			AddColumn("Credit", "Cr", 90);

			// The message names _report.Client, the period text and the recipients.
			return "Generating Airtime Statement Report for " + _report.Client + " for " + lblDates.Text + " - sending to " + _report.Recipients;
		}

		public string GenerateReport(cReport pReport, bool pPreview)
		{
			_report = pReport;
			return Generate(pReport.Recipients, true, pPreview);
		}
	}
}
