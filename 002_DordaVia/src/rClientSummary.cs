using System;
using System.Drawing;
using System.IO;
using DevExpress.XtraReports.UI;

namespace DordaVia
{
	public class rClientSummary : DevExpress.XtraReports.UI.XtraReport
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
		private cFullAirtimeSummaries _clients;

		public rClientSummary()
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
			this.lblTitle.Text = "Client Summary Report";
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

		private string GenerateData()
		{
			lblDates.Text = "As at " + DateTime.Now.ToString("dd MMM yyyy");
			_clients = new cFullAirtimeSummaries(_sqlConnString);
			if (_clients == null || _clients.Count == 0)
			{
				throw new ApplicationException("No data available: no clients");
			}

			this.DataSource = _clients;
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
			return GenerateData();
		}
	}
}
