/*
 * Builds an as-at-today list of unpaid airtime purchases fetched from the ApexServices web service
 * through LoadPurchases. GenerateReport stores the connection string and calls Generate.
 * GenerateData sets the date heading and loads the rows. It throws ApplicationException if there
 * are none, and otherwise binds nine columns.
 */
using System;

namespace DordaVia
{
	public class rAirtimeUnpaid : rTableReport
	{
		private System.Collections.ArrayList _purchases;

		public rAirtimeUnpaid() : base("Unpaid Airtime Report", false, "")
		{
		}

		protected override string GenerateData()
		{
			lblDates.Text = "As at " + DateTime.Now.ToString("dd MMM yyyy");
			// Unlike the purchase summary, no date range is passed here, only the subscription
			// key.
			_purchases = LoadPurchases(delegate { return ApexServices.WS.reportAirtimeUnpaid(cGeneralFunctions.Subscription.Key); });
			if (_purchases == null || _purchases.Count == 0)
			{
				throw new ApplicationException("No data available: no unpaid airtime");
			}

			this.DataSource = _purchases;
			// The first six columns match rAirtimePurchaseSummary. The widths add up to 1092, the
			// same total as that report.
			AddColumn("Client", "Client", 150);
			AddColumn("Purchased", "Purchased", 130);
			AddColumn("Airtime", "AirtimeChannelStr", 110);
			AddColumn("Package", "Size", 70);
			AddColumn("Currency", "Currency", 60);
			AddColumn("Cost", "Cost", 80);
			AddColumn("Invoice", "InvoiceNumber", 80);
			AddColumn("Comment", "Comment", 206);
			AddColumn("Notes", "Notes", 206);

			return "Generating Unpaid Airtime Report " + lblDates.Text;
		}

		// Loads the rows for the caller to preview; with a connection string and recipients the
		// PDF is e-mailed.
		public string GenerateReport(string pRecipients, bool pAdHoc, string pSQLConnString)
		{
			// This is assigned before Generate because GenerateData runs inside it.
			_sqlConnString = pSQLConnString;
			return Generate(pRecipients, false, false);
		}
	}
}
