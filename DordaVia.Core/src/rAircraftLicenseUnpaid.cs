/*
 * Builds a table of unpaid aircraft licenses as at today. GenerateReport stores the connection
 * string and then calls Generate. GenerateData loads cAircraftLicenseUnpaids with that connection
 * string and binds the rows to ten columns. An empty result throws ApplicationException before any
 * column is added.
 */
using System;

namespace DordaVia
{
	public class rAircraftLicenseUnpaid : rTableReport
	{
		private cAircraftLicenseUnpaids _licenses;

		public rAircraftLicenseUnpaid() : base("Unpaid Aircraft License Report", false, "")
		{
		}

		protected override string GenerateData()
		{
			// There is no period, so GetPeriod is not used. The heading is "As at" plus today's
			// date as day, abbreviated month and four-digit year.
			lblDates.Text = "As at " + DateTime.Now.ToString("dd MMM yyyy");
			_licenses = new cAircraftLicenseUnpaids(_sqlConnString);
			if (_licenses == null || _licenses.Count == 0)
			{
				throw new ApplicationException("No data available: no unpaid aircraft licenses");
			}

			this.DataSource = _licenses;
			// Each column takes a header, the bound property name and a width. Here the widths add
			// up to 842.
			AddColumn("Client", "Name", 150);
			AddColumn("Registration", "Registration", 80);
			AddColumn("Cost", "Cost", 70);
			AddColumn("Purchased", "PurchasedDate", 130);
			AddColumn("Start", "StartDate", 75);
			AddColumn("Expiry", "ExpiryDate", 75);
			AddColumn("Payment Reference", "PaymentReference", 120);
			AddColumn("Invoice", "InvoiceNumber", 80);
			AddColumn("Days Overdue", "DaysOverdue", 70);
			AddColumn("Comments", "Comments", 192);

			return "Generating Unpaid Aircraft License Report " + lblDates.Text;
		}

		// Loads the rows for the caller to preview; with a connection string and recipients the
		// PDF is e-mailed.
		public string GenerateReport(string pRecipients, bool pAdHoc, string pSQLConnString)
		{
			// This must be set before Generate, because GenerateData builds the collection from
			// _sqlConnString.
			_sqlConnString = pSQLConnString;
			return Generate(pRecipients, false, false);
		}
	}
}
