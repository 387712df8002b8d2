using System;
using System.Drawing;
using System.IO;
using System.Xml;
using DevExpress.XtraReports.UI;

namespace DordaVia
{
	// The layout the table reports share on A4 landscape: a header with the title, the dates and
	// the caption row, a detail row of bound cells, and a footer with the print date and page.
	// Each report adds its columns and loads its rows in GenerateData.
	public abstract class rTableReport : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLabel lblTitle;
		protected DevExpress.XtraReports.UI.XRLabel lblDates;
		private DevExpress.XtraReports.UI.XRTable tCaptions;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTable tDetails;
		protected DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		protected string _sqlConnString = "";
		protected bool _adHoc = false;
		protected cReport _report;

		protected rTableReport(string pTitle, bool pAdHoc, string pSQLConnString)
		{
			InitializeComponent();
			lblTitle.Text = pTitle;
			_adHoc = pAdHoc;
			_sqlConnString = pSQLConnString;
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
		protected void AddColumn(string pCaption, string pField, int pWidth)
		{
			AddColumn(pCaption, pField, pWidth, xrTableRow2);
		}

		// A caption cell in the header row and a cell bound to pField in pRow.
		protected void AddColumn(string pCaption, string pField, int pWidth, XRTableRow pRow)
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
			pRow.Cells.AddRange(new XRTableCell[] {vCell});
		}

		// A scheduled run covers the pFrequency period before its next run ("" for the run day
		// alone); any other run uses the report's own dates and times. With pShift both are shifted by
		// StartHour less Timezone; schedules are kept by operation date, so they are not shifted.
		protected void GetPeriod(out DateTime pStart, out DateTime pEnd, string pFrequency, bool pShift)
		{
			if (!_adHoc && _report.RunDate == DateTime.MinValue && _report.Scheduled)
			{
				pEnd = _report.NextRunObj.Date;
				switch (pFrequency)
				{
					case "Daily":
						pStart = pEnd.AddDays(-1);
						break;
					case "Weekly":
						pStart = pEnd.AddDays(-7);
						break;
					case "Fortnightly":
						pStart = pEnd.AddDays(-14);
						break;
					case "Monthly":
						pStart = pEnd.AddMonths(-1);
						break;
					default:
						pStart = pEnd;
						break;
				}
			}
			else
			{
				pStart = _report.ReportStartDate;
				pEnd = _report.ReportEndDate;
			}
			lblDates.Text = (pEnd - pStart).TotalHours > 24 ? pStart.ToString("dd MMM yyyy") + " to " + pEnd.ToString("dd MMM yyyy") : pStart.ToString("dd MMM yyyy");
			if (pShift)
			{
				pStart = pStart.AddHours(-_report.Timezone + _report.StartHour);
				pEnd = pEnd.AddHours(-_report.Timezone + _report.StartHour);
			}
		}

		// The web service answers pFetch with XML rows of client airtime packages; after a lapsed
		// logon it is asked once more.
		protected System.Collections.ArrayList LoadPurchases(Func<string> pFetch)
		{
			System.Collections.ArrayList vPurchases = new System.Collections.ArrayList();
			string vReply = pFetch();
			if (vReply != null && vReply.IndexOf("ERROR:") != -1)
			{
				if (vReply.IndexOf("timeout") != -1)
				{
					return vPurchases;
				}
				if (vReply.IndexOf("Unable to find") == -1)
				{
					throw new Exception("Error in " + GetType().Name + " - " + vReply);
				}
				ApexServices.WS.maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
				vReply = pFetch();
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

		// Sets lblDates, adds the columns over the loaded rows and returns the status message.
		protected abstract string GenerateData();

		// E-mailed only with a connection string and recipients; otherwise, with pShow, previewed
		// or printed.
		protected string Generate(string pRecipients, bool pShow, bool pPreview)
		{
			string vMessage = GenerateData();
			if (_sqlConnString != "" && pRecipients != "")
			{
				ExportOptions.Email.Subject = lblTitle.Text + " " + lblDates.Text;
				ExportOptions.Email.RecipientAddress = pRecipients;
				ExportOptions.Email.RecipientName = pRecipients;
				MemoryStream vStream = new MemoryStream();
				ExportToPdf(vStream);
				vStream.Seek(0, SeekOrigin.Begin);
				cGeneralFunctions.SendEmail("reports", "reports@flightreports.example", pRecipients, "", "", ExportOptions.Email.Subject, "", MailBee.Mime.MailPriority.Normal, ExportOptions.Email.Subject + ".pdf", vStream);
				vStream.Close();
			}
			else if (pShow && pPreview)
			{
				ShowPreview();
			}
			else if (pShow)
			{
				Print();
			}
			return vMessage;
		}
	}
}
