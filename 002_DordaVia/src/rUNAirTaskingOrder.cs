using System;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;

namespace DordaVia
{
	public class rUNAirTaskingOrder : DevExpress.XtraReports.UI.XtraReport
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
		private DevExpress.XtraReports.UI.DetailReportBand FlightScheduleItems;
		private DevExpress.XtraReports.UI.DetailBand Legs;
		private DevExpress.XtraReports.UI.XRTable tLegs;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		private string _sqlConnString = "";
		private bool _adHoc = false;
		private cReport _report;
		private cFlightSchedules _schedules;

		public rUNAirTaskingOrder(bool pAdHoc, string pSQLConnString)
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
			this.FlightScheduleItems = new DevExpress.XtraReports.UI.DetailReportBand();
			this.Legs = new DevExpress.XtraReports.UI.DetailBand();
			this.tLegs = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(8, 8);
			this.lblTitle.Size = new System.Drawing.Size(600, 33);
			this.lblTitle.Text = "UN Air Tasking Order";
			// 
			// lblDates
			// 
			this.lblDates.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblDates.Location = new System.Drawing.Point(8, 50);
			this.lblDates.Size = new System.Drawing.Size(600, 17);
			// 
			// tCaptions / tDetails / tLegs: the columns are added with their bindings in
			// GenerateData. tDetails holds one aircraft's day, tLegs its flights.
			// 
			this.tCaptions.Location = new System.Drawing.Point(8, 75);
			this.tCaptions.Size = new System.Drawing.Size(1042, 20);
			this.tCaptions.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow1});
			this.tDetails.Location = new System.Drawing.Point(8, 0);
			this.tDetails.Size = new System.Drawing.Size(1042, 20);
			this.tDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow2});
			this.tLegs.Location = new System.Drawing.Point(8, 0);
			this.tLegs.Size = new System.Drawing.Size(1042, 20);
			this.tLegs.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow3});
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
			this.Legs.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.tLegs});
			this.Legs.Height = 20;
			this.FlightScheduleItems.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {this.Legs});
			this.FlightScheduleItems.DataMember = "FlightScheduleItems";
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {this.xrPageInfo2, this.xrPageInfo1});
			this.PageFooter.Height = 30;
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {this.ReportHeader, this.Detail, this.FlightScheduleItems, this.PageFooter});
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(68, 48, 40, 60);
			this.PageHeight = 827;
			this.PageWidth = 1169;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
		}

		// A caption cell in the header row and a cell bound to pField in the flight leg row.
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
			xrTableRow3.Cells.AddRange(new XRTableCell[] {vCell});
		}

		// A scheduled run orders the flights planned for its run day; any other run uses the
		// report's own dates. Schedules are kept by operation date, so the dates are not shifted.
		private void GetPeriod(out DateTime pStart, out DateTime pEnd)
		{
			if (!_adHoc && _report.RunDate == DateTime.MinValue && _report.Scheduled)
			{
				pStart = _report.NextRunObj.Date;
				pEnd = pStart;
			}
			else
			{
				pStart = _report.ReportStartDate.Date;
				pEnd = _report.ReportEndDate.Date;
			}
			lblDates.Text = (pEnd - pStart).TotalHours > 24 ? pStart.ToString("dd MMM yyyy") + " to " + pEnd.ToString("dd MMM yyyy") : pStart.ToString("dd MMM yyyy");
		}

		private string GenerateData()
		{
			DateTime vStart;
			DateTime vEnd;
			GetPeriod(out vStart, out vEnd);

			// One aircraft or the client's fleet; a single day is loaded at midday, as the planned
			// schedule report does.
			if ((vEnd - vStart).TotalHours <= 24)
			{
				_schedules = _report.AircraftId > 0 ? new cFlightSchedules(_report.AircraftId, _report.Aircraft, vStart.AddHours(12), _sqlConnString) : new cFlightSchedules(_report.ClientId, _report.ClientGroup, _report.UserId, vStart.AddHours(12), false, _sqlConnString);
			}
			else
			{
				_schedules = _report.AircraftId > 0 ? new cFlightSchedules(_report.AircraftId, _report.Aircraft, vStart, vEnd, _sqlConnString) : new cFlightSchedules(_report.ClientId, _report.ClientGroup, _report.UserId, vStart, vEnd, _sqlConnString);
			}
			if (_schedules == null || _schedules.Count == 0)
			{
				throw new ApplicationException("No data available between " + vStart + " and " + vEnd);
			}
			if (_sqlConnString != "")
			{
				cGeneralFunctions.Preferences = new cPreference();
			}

			this.DataSource = _schedules;
			foreach (string vField in new string[] {"OperationDateStr", "Registration", "Callsign", "AircraftType", "Comments"})
			{
				XRTableCell vCell = new XRTableCell();
				vCell.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
				vCell.Width = 208;
				vCell.DataBindings.Add("Text", DataSource, vField);
				xrTableRow2.Cells.AddRange(new XRTableCell[] {vCell});
			}
			AddColumn("Flight", "FlightScheduleItems.FlightNumber", 80);
			AddColumn("Origin", "FlightScheduleItems.Origin", 150);
			AddColumn("Destination", "FlightScheduleItems.Destination", 150);
			AddColumn("Departure", "FlightScheduleItems.PlannedDepartureTimeStr", 80);
			AddColumn("Arrival", "FlightScheduleItems.PlannedArrivalTimeStr", 80);
			AddColumn("Pax", "FlightScheduleItems.Pax", 50);
			AddColumn("Cargo", "FlightScheduleItems.Cargo", 50);
			AddColumn("Crew", "FlightScheduleItems.Crew", 150);
			AddColumn("Tasking", "FlightScheduleItems.Description", 252);

			return "Generating UN Air Tasking Order for " + lblDates.Text + " - sending to " + _report.Recipients;
		}

		public string GenerateReport(cReport pReport, bool pPreview)
		{
			_report = pReport;
			string vMessage = GenerateData();

			// E-mailed only with a connection string and recipients; otherwise previewed or printed.
			if (_sqlConnString != "" && pReport.Recipients != "")
			{
				ExportOptions.Email.Subject = "UN Air Tasking Order " + lblDates.Text;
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
