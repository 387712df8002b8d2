using System;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;

namespace DordaVia
{
	public class rAirtimeStatement : DevExpress.XtraReports.UI.XtraReport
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
		private bool _adHoc = false;
		private cReport _report;
		private cAirtimeStatements _statements;

		public rAirtimeStatement(bool pAdHoc, string pSQLConnString)
		{
			InitializeComponent();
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
			this.lblTitle.Text = "Airtime Statement Report";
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

		// A scheduled run covers the frequency period before its next run; any other run uses the
		// report's own dates. Both are shifted by StartHour less Timezone, as the other reports do.
		private void GetPeriod(out DateTime pStart, out DateTime pEnd)
		{
			if (!_adHoc && _report.RunDate == DateTime.MinValue && _report.Scheduled)
			{
				pEnd = _report.NextRunObj.Date;
				switch (_report.Frequency)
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
				pStart = _report.ReportStartDate.Date;
				pEnd = _report.ReportEndDate.Date;
			}
			lblDates.Text = (pEnd - pStart).TotalHours > 24 ? pStart.ToString("dd MMM yyyy") + " to " + pEnd.ToString("dd MMM yyyy") : pStart.ToString("dd MMM yyyy");
			pStart = pStart.AddHours(-_report.Timezone + _report.StartHour);
			pEnd = pEnd.AddHours(-_report.Timezone + _report.StartHour);
		}

		private string GenerateData()
		{
			DateTime vStart;
			DateTime vEnd;
			GetPeriod(out vStart, out vEnd);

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
			AddColumn("Description", "Description", 532);
			AddColumn("Debit", "Dr", 90);
			AddColumn("Credit", "Cr", 90);

			return "Generating Airtime Statement Report for " + _report.Client + " for " + lblDates.Text + " - sending to " + _report.Recipients;
		}

		public string GenerateReport(cReport pReport, bool pPreview)
		{
			_report = pReport;
			string vMessage = GenerateData();

			// E-mailed only with a connection string and recipients; otherwise previewed or printed.
			if (_sqlConnString != "" && pReport.Recipients != "")
			{
				ExportOptions.Email.Subject = "Airtime Statement Report " + lblDates.Text;
				ExportOptions.Email.RecipientAddress = pReport.Recipients;
				ExportOptions.Email.RecipientName = pReport.Recipients;
				MemoryStream vStream = new MemoryStream();
				ExportToPdf(vStream);
				vStream.Seek(0, SeekOrigin.Begin);
				cGeneralFunctions.SendEmail("reports", "reports@flightreports.example", pReport.Recipients, "", "", ExportOptions.Email.Subject, "", MailBee.Mime.MailPriority.Normal, ExportOptions.Email.Subject + ".pdf", vStream);
				vStream.Close();
			}
			else if (pPreview)
			{
				ShowPreview();
			}
			else
			{
				Print();
			}
			return vMessage;
		}
	}
}
