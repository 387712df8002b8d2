using System;
using System.Drawing;
using System.IO;
using System.Xml;
using DevExpress.XtraReports.UI;

namespace DordaVia
{
	public class rAirtimeUnpaid : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLabel lblTitle;
		private DevExpress.XtraReports.UI.XRLabel lblDates;
		private DevExpress.XtraReports.UI.XRTable tCaptions;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTable tDetails;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		private string _sqlConnString = "";
		private System.Collections.ArrayList _purchases;

		public rAirtimeUnpaid()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.lblDates = new DevExpress.XtraReports.UI.XRLabel();
			this.tCaptions = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.tDetails = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(8, 8);
			this.lblTitle.Size = new System.Drawing.Size(600, 33);
			this.lblTitle.Text = "Unpaid Airtime Report";
			// 
			// lblDates
			// 
			this.lblDates.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblDates.Location = new System.Drawing.Point(8, 50);
			this.lblDates.Size = new System.Drawing.Size(600, 17);
			// 
			// tCaptions / tDetails: the columns are added with their bindings in GenerateData.
			// 
			this.tCaptions.Location = new System.Drawing.Point(8, 75);
			this.tCaptions.Size = new System.Drawing.Size(1042, 20);
			this.tCaptions.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow1});
			this.tDetails.Location = new System.Drawing.Point(8, 0);
			this.tDetails.Size = new System.Drawing.Size(1042, 20);
			this.tDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow2});
			// 
			// xrPageInfo2 / xrPageInfo1
			// 
			this.xrPageInfo2.Font = new System.Drawing.Font("Arial", 8.25F);
			this.xrPageInfo2.Format = "Generated: {0:dddd, dd MMMM yyyy HH:mm:ss}";
			this.xrPageInfo2.Location = new System.Drawing.Point(8, 8);
			this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.xrPageInfo2.Size = new System.Drawing.Size(400, 17);
			this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 8.25F);
			this.xrPageInfo1.Location = new System.Drawing.Point(942, 8);
			this.xrPageInfo1.Size = new System.Drawing.Size(100, 17);
			this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// Bands
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.lblTitle, this.lblDates, this.tCaptions});
			this.ReportHeader.Height = 100;
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.tDetails});
			this.Detail.Height = 20;
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.xrPageInfo2, this.xrPageInfo1});
			this.PageFooter.Height = 30;
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {this.ReportHeader, this.Detail, this.PageFooter});
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(68, 48, 40, 60);
			this.PageHeight = 827;
			this.PageWidth = 1169;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
		}

		// A caption cell in the header row and a detail cell bound to pField in the detail row.
		private void AddColumn(string pCaption, string pField, int pWidth)
		{
			XRTableCell vCaption = new XRTableCell();
			vCaption.BackColor = Color.LightSkyBlue;
			vCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			vCaption.Text = pCaption;
			vCaption.Width = pWidth;
			xrTableRow1.Cells.AddRange(new XRTableCell[] {vCaption});
			XRTableCell vCell = new XRTableCell();
			vCell.Font = new System.Drawing.Font("Arial", 8.25F);
			vCell.Width = pWidth;
			vCell.DataBindings.Add("Text", DataSource, pField);
			xrTableRow2.Cells.AddRange(new XRTableCell[] {vCell});
		}

		// The web service answers with XML rows of client airtime packages.
		private System.Collections.ArrayList LoadPurchases()
		{
			System.Collections.ArrayList vPurchases = new System.Collections.ArrayList();
			string vReply = ApexServices.WS.reportAirtimeUnpaid(cGeneralFunctions.Subscription.Key);
			if (vReply != null && vReply.IndexOf("ERROR:") != -1)
			{
				if (vReply.IndexOf("timeout") != -1)
				{
					return vPurchases;
				}
				if (vReply.IndexOf("Unable to find") == -1)
				{
					throw new Exception("Error in rAirtimeUnpaid - " + vReply);
				}
				ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
				vReply = ApexServices.WS.reportAirtimeUnpaid(cGeneralFunctions.Subscription.Key);
			}
			if (vReply == null)
			{
				return vPurchases;
			}
			XmlDocument vXml = new XmlDocument();
			vXml.XmlResolver = null;
			vXml.LoadXml(vReply);
			foreach (XmlNode vRow in vXml.DocumentElement.SelectNodes("row"))
			{
				int vSize = Convert.ToInt32(cGeneralFunctions.GetDefValue(vRow.Attributes["Package_Size"], "0"));
				vPurchases.Add(new cClientAirtime(Convert.ToInt32(cGeneralFunctions.GetDefValue(vRow.Attributes["Airtime_Package_ID"], "0")),
					cGeneralFunctions.GetDefValue(vRow.Attributes["Client"], ""),
					Convert.ToInt32(cGeneralFunctions.GetDefValue(vRow.Attributes["Client_ID"], "0")),
					(eAirtimeChannel)Convert.ToInt32(cGeneralFunctions.GetDefValue(vRow.Attributes["Airtime_Type_ID"], "4")),
					cGeneralFunctions.ConvertCultureDateTime(cGeneralFunctions.GetDefValue(vRow.Attributes["Purchased_Date"], new DateTime().ToString())),
					false, new DateTime(), vSize,
					cGeneralFunctions.GetDefValue(vRow.Attributes["Payment_Reference"], ""), vSize,
					cGeneralFunctions.GetDefValue(vRow.Attributes["Comment"], ""),
					cGeneralFunctions.GetDefValue(vRow.Attributes["Invoice_Number"], ""),
					cGeneralFunctions.GetDefValue(vRow.Attributes["Notes"], ""),
					cGeneralFunctions.GetDefValue(vRow.Attributes["Currency"], ""),
					cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetDefValue(vRow.Attributes["Price"], "0")),
					false, eState.Clean));
			}
			return vPurchases;
		}

		private string GenerateData()
		{
			lblDates.Text = "As at " + DateTime.Now.ToString("dd MMM yyyy");
			_purchases = LoadPurchases();
			if (_purchases == null || _purchases.Count == 0)
			{
				throw new ApplicationException("No data available: no unpaid airtime");
			}

			this.DataSource = _purchases;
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
			_sqlConnString = pSQLConnString;
			string vMessage = GenerateData();

			if (_sqlConnString != "" && pRecipients != "")
			{
				ExportOptions.Email.Subject = "Unpaid Airtime Report " + lblDates.Text;
				ExportOptions.Email.RecipientAddress = pRecipients;
				ExportOptions.Email.RecipientName = pRecipients;
				MemoryStream vStream = new MemoryStream();
				ExportToPdf(vStream);
				vStream.Seek(0, SeekOrigin.Begin);
				cGeneralFunctions.SendEmail("reports", "reports@flightreports.example", pRecipients, "", "", ExportOptions.Email.Subject, "", MailBee.Mime.MailPriority.Normal, ExportOptions.Email.Subject + ".pdf", vStream);
				vStream.Close();
			}
			return vMessage;
		}
	}
}
