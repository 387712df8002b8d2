/*
 * Builds a purchase summary for the reporting period of a stored cReport. GenerateReport saves the
 * report before it calls Generate. GenerateData takes the period from the report's Frequency and
 * fetches purchases from the ApexServices web service through LoadPurchases. It then binds them to
 * nine columns. An empty list throws ApplicationException naming the period, before any column is
 * added.
 */
using System;

namespace DordaVia
{
	public class rAirtimePurchaseSummary : rTableReport
	{
		private System.Collections.ArrayList _purchases;

		public rAirtimePurchaseSummary(bool pAdHoc, string pSQLConnString) : base("Airtime Purchase Summary Report", pAdHoc, pSQLConnString)
		{
		}

		protected override string GenerateData()
		{
			DateTime vStart;
			DateTime vEnd;
			GetPeriod(out vStart, out vEnd, _report.Frequency, true);

			// The anonymous delegate captures vStart and vEnd, so GetPeriod must fill them before
			// this call.
			_purchases = LoadPurchases(delegate { return ApexServices.WS.reportAirtimePurchaseSummary(cGeneralFunctions.Subscription.Key, vStart, vEnd); });
			if (_purchases == null || _purchases.Count == 0)
			{
				throw new ApplicationException("No data available between " + vStart + " and " + vEnd);
			}
			// When a connection string is set, the shared cGeneralFunctions.Preferences is
			// replaced by a new cPreference before binding.
			if (_sqlConnString != "")
			{
				cGeneralFunctions.Preferences = new cPreference();
			}

			this.DataSource = _purchases;
			AddColumn("Client", "Client", 150);
			AddColumn("Purchased", "Purchased", 130);
			AddColumn("Airtime", "AirtimeChannelStr", 110);
			AddColumn("Package", "Size", 70);
			AddColumn("Currency", "Currency", 60);
			AddColumn("Cost", "Cost", 80);
			AddColumn("Payment Reference", "PaymentReference", 130);
			AddColumn("Invoice", "InvoiceNumber", 80);
			AddColumn("Notes", "Notes", 282);

			// lblDates.Text is not assigned in this method, so the message uses whatever text it
			// already holds.
			return "Generating Airtime Purchase Summary Report for " + lblDates.Text + " - sending to " + _report.Recipients;
		}

		public string GenerateReport(cReport pReport, bool pPreview)
		{
			// This is set first because GenerateData reads _report.Frequency and
			// _report.Recipients.
			_report = pReport;
			return Generate(pReport.Recipients, true, pPreview);
		}
	}
}
