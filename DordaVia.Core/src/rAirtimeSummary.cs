/*
 * Builds an airtime usage report for one client and then emails it as a PDF, previews it or prints
 * it. The constructor stores the ad hoc flag and the connection string. GenerateReport stores the
 * cReport and calls GenerateData, which works out the reporting window, loads cAirtimeSummaries,
 * binds the cells and fills in the header labels. Delivery then follows: PDF export and email,
 * preview, or print. The text of lblDates is computed once and reused in the header, the email
 * subject and the status line that is returned. Rows are grouped by ClientGroup (outer, level 1)
 * and then by AirtimeChannel (inner), and GroupFooter1 carries the channel totals.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using MailBee.Mime;

namespace DordaVia
{
	/// <summary>
	/// Airtime usage report grouped by client group, then airtime channel, with per-aircraft detail
	/// rows and per-channel totals. Call GenerateReport once per instance, because each call adds
	/// data bindings to the cells.
	/// </summary>
	public class rAirtimeSummary : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		private DevExpress.XtraReports.UI.XRTable xrTable1;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		/// <summary>
		/// Detail table of eleven cells: aircraft, first report, last report, four count columns
		/// and four unit columns. These line up with the three cells of xrTable1 plus the eight
		/// cells of xrTable2 in the group header.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable tDetails;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell tcAircraft;
		private DevExpress.XtraReports.UI.XRTableCell tcPositionsCount;
		private DevExpress.XtraReports.UI.XRTableCell tcSMSOutCount;
		/// <summary>
		/// Header date text, written by GenerateData. GenerateReport later reads it for the email
		/// subject, so it must be set before delivery.
		/// </summary>
		private DevExpress.XtraReports.UI.XRLabel lblDates;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Rows for the computed window. The collection becomes the report's DataSource, and every
        /// detail and summary cell binding draws from it.
        /// </summary>
        private cAirtimeSummaries _usage;
        private XRTableCell tcMsgInCount;
        private GroupFooterBand GroupFooter1;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel lblClient;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell smPositionsCount;
        private XRTableCell smMsgInCount;
        private XRTableCell smSMSOutCount;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        /// <summary>
        /// Spans the four count columns: 69+70+70+70 = 279 wide, starting at x 475 like
        /// smPositionsCount.
        /// </summary>
        private XRTableCell tcTotalUsageCount;
        /// <summary>
        /// Spans the four unit columns: 70+70+71+70 = 281 wide, starting at x 754 like smPositions.
        /// </summary>
        private XRTableCell tcTotalUsage;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell6;
        private XRTableCell tcFirstReport;
        private XRTableCell tcLastReport;
        private XRLabel xrLabel4;
        /// <summary>
        /// An empty string disables both the preference load and email delivery, so the report goes
        /// to preview or print instead.
        /// </summary>
        private string _sqlConnString;
        private bool _adHoc;
        private XRPictureBox picLogo;
        private XRTableCell tcMsgOutCount;
        private XRTableCell smMsgOutCount;
        private XRTable xrTable4;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell30;
        private XRTable xrTable2;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell tcPositions;
        private XRTableCell tcMsgIn;
        private XRTableCell tcMsgOut;
        private XRTableCell tcSMSOut;
        private XRTableCell smPositions;
        private XRTableCell smMsgIn;
        private XRTableCell smMsgOut;
        private XRTableCell smSMSOut;
        private XRLine xrLine1;
        private XRLabel xrLabel5;
        private XRLabel lblAirtimeChannel;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel6;
        private XRLabel lblClientGroup;
        /// <summary>
        /// Set only through the AirtimeSummary setter. It stays null until GenerateReport runs, and
        /// GenerateData dereferences it on its first line.
        /// </summary>
        private cReport _report;

        /// <summary>
        /// Only the bands and cells are built here; no data is loaded or bound until GenerateReport
        /// is called.
        /// </summary>
        public rAirtimeSummary(bool pAdHoc,string pSQLConnString)
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
            // When pAdHoc is true, the scheduled-period calculation is skipped and the report's
            // own start and end dates are always used.
            _adHoc = pAdHoc;
            _sqlConnString = pSQLConnString;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose, while the base
			// report is disposed on every path.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Write-only, and the only way _report gets assigned.
        /// </summary>
        private cReport AirtimeSummary
        {
            set { _report = value; }
        }

        private string GenerateData()
		{
            // Both ends start as the default DateTime, which the check further down treats as "not
            // computed yet".
            DateTime startDate = new DateTime();
            DateTime endDate = new DateTime();

            picLogo.ImageUrl = _report.LogoURL;

			if(!_adHoc )
			{
                // A scheduled run with no explicit RunDate reports on the period that ends at
                // midnight of the next run date. The start is one frequency period earlier.
                if (_report.RunDate == new DateTime() && _report.Scheduled)
                {
                    // Only the calendar day of the next run is kept. For example, a next run of
                    // 10th 15:30 gives 10th 00:00.
                    startDate = new DateTime(_report.NextRunObj.Year, _report.NextRunObj.Month, _report.NextRunObj.Day, 0, 0, 0);
                    // An unrecognised Frequency leaves start equal to end after the hour shift, so
                    // the span is zero and a single date is shown.
                    switch (_report.Frequency)
                    {
                        case "Daily":
                            startDate = startDate.AddDays(-1);
                            break;
                        case "Weekly":
                            startDate = startDate.AddDays(-7);
                            break;
                        case "Fortnightly":
                            startDate = startDate.AddDays(-14);
                            break;
                        case "Monthly":
                            // AddMonths clamps the day: a next run on 31 March gives a start on
                            // the last day of February.
                            startDate = startDate.AddMonths(-1);
                            break;
                        default:
                            break;
                    }
                    // Both ends are moved by StartHour minus Timezone. For example, with Timezone
                    // 2, StartHour 6 and a next run on the 10th, a daily window runs from 04:00 on
                    // the 9th to 04:00 on the 10th. Adding Timezone back for display gives 06:00
                    // on the 9th.
                    startDate = startDate.AddHours(-_report.Timezone + _report.StartHour);
                    // The end uses the same midnight base as the start, so a Weekly window is
                    // exactly 168 hours long.
                    endDate = _report.NextRunObj.Date.AddHours(-_report.Timezone + _report.StartHour);
                    // The span is measured on the display-shifted times. Exactly 24 hours, as for
                    // a daily run, shows a single date. Anything longer shows a from/to range.
                    TimeSpan dateDiff = endDate.AddHours(_report.Timezone) - startDate.AddHours(_report.Timezone);
                    if (dateDiff.TotalHours > 24)
                        lblDates.Text = startDate.AddHours(_report.Timezone).ToShortDateString() + " to " + endDate.AddHours(_report.Timezone).ToShortDateString();
                    else
                        lblDates.Text = startDate.AddHours(_report.Timezone).ToShortDateString();
                }
			}
            // The default DateTime is the marker for "no window chosen yet". This covers ad hoc
            // runs, unscheduled reports, and reports with a RunDate set. In those cases the
            // report's own start and end dates are used, with the same hour shift.
            if (startDate == new DateTime())
            {
                // Example: with a start of the 1st 00:00, an end of the 2nd 00:00, Timezone 2 and
                // StartHour 6, the window runs from the 1st 04:00 to the 2nd 04:00. That is 24
                // hours, so a single date is shown.
                startDate = _report.ReportStartDate.AddHours(-_report.Timezone + _report.StartHour);
                endDate = _report.ReportEndDate.AddHours(-_report.Timezone + _report.StartHour);
                TimeSpan dateDiff = endDate.AddHours(_report.Timezone) - startDate.AddHours(_report.Timezone);
                if (dateDiff.TotalHours > 24)
                {
                    lblDates.Text = "Between:";
                    lblDates.Text = startDate.AddHours(_report.Timezone).ToShortDateString() + " and " + endDate.AddHours(_report.Timezone).ToShortDateString();
                }
                else
                {
                    lblDates.Text = "Date:";
                    lblDates.Text = startDate.AddHours(_report.Timezone).ToShortDateString();
                }
            }
            // The query window passed here is the shifted pair, not the display dates shown in
            // lblDates.
            _usage = new cAirtimeSummaries(_sqlConnString, _report, startDate, endDate);
            // An empty result throws instead of producing a blank report. The caller sees the
            // computed UTC-shifted window in the message.
            if (_usage == null || _usage.Count == 0)
                throw new ApplicationException("No data available between " + startDate + " and " + endDate);
            if (_sqlConnString != "")
                cGeneralFunctions.Preferences = new cPreference();
            lblAirtimeChannel.DataBindings.Add("Text", DataSource, "AirtimeChannel");
            lblClientGroup.DataBindings.Add("Text", DataSource, "ClientGroup");

            // The detail and summary cells below bind to the same collection that becomes the
            // report's data source. The summary cells total these fields, per group, for each
            // channel footer.
            DataSource = _usage;

            // Each record yields one detail row, placed under its client group and channel.
            tcAircraft.DataBindings.Add("Text", _usage, "Registration");
            tcFirstReport.DataBindings.Add("Text", _usage, "FirstReport");
            tcLastReport.DataBindings.Add("Text", _usage, "LastReport");
            tcPositions.DataBindings.Add("Text", _usage, "Positions");
            tcMsgIn.DataBindings.Add("Text", _usage, "MsgIn");
            tcMsgOut.DataBindings.Add("Text", _usage, "MsgOut");
            tcSMSOut.DataBindings.Add("Text", _usage, "SMSOut");

            tcPositionsCount.DataBindings.Add("Text", _usage, "PositionsCount");
            tcMsgInCount.DataBindings.Add("Text", _usage, "MsgInCount");
            tcMsgOutCount.DataBindings.Add("Text", _usage, "MsgOutCount");
			tcSMSOutCount.DataBindings.Add("Text", _usage, "SMSOutCount");
            // These footer cells use Group running summaries, so each channel footer totals only
            // the rows of that group. With the "{0:#,#}" format, a total of zero prints as empty
            // text.
            smPositions.DataBindings.Add("Text", _usage, "Positions");
            smMsgIn.DataBindings.Add("Text", _usage, "MsgIn");
            smMsgOut.DataBindings.Add("Text", _usage, "MsgOut");
            smSMSOut.DataBindings.Add("Text", _usage, "SMSOut");

            smPositionsCount.DataBindings.Add("Text", _usage, "PositionsCount");
            smMsgInCount.DataBindings.Add("Text", _usage, "MsgInCount");
            smMsgOutCount.DataBindings.Add("Text", _usage, "MsgOutCount");
            smSMSOutCount.DataBindings.Add("Text", _usage, "SMSOutCount");

            // The second footer row holds the overall count and unit totals for the channel, again
            // summed per group.
            tcTotalUsageCount.DataBindings.Add("Text", _usage, "TotalCount");
			tcTotalUsage.DataBindings.Add("Text", _usage, "Total");

			// Replaces the designer placeholder text with the client name from the stored report.
			lblClient.Text = _report.Client;
            // This returns a status line describing the run. It uses the label text, so it
            // reflects the date wording chosen above.
            return "Generating Airtime Summary Report for " + _report.Client + " for " + lblDates.Text + " - sending to " + _report.Recipients;
		}

		/// <summary>
		/// Any exception from GenerateData, such as the one for an empty result, propagates before
		/// anything is exported, sent or shown.
		/// </summary>
		public string GenerateReport(cReport pAirtimeReport,bool pPreview)
		{
            // This must come before GenerateData, which reads every setting from the stored
            // report.
            AirtimeSummary = pAirtimeReport;
            string returnString = GenerateData();
			// A report is emailed only when there is a connection string and at least one
			// recipient. Otherwise it goes to preview or straight to the printer, depending on
			// pPreview.
			if (_sqlConnString != "" && pAirtimeReport.Recipients != "")
			{
				// The subject also becomes the attachment file name, with ".pdf" appended.
				ExportOptions.Email.Subject = "Airtime Summary Report " + lblDates.Text;
				// The whole Recipients string is used as both the address and the display name.
				ExportOptions.Email.RecipientAddress = pAirtimeReport.Recipients;
				ExportOptions.Email.RecipientName = pAirtimeReport.Recipients;
			
				// The PDF is built in memory, so no file is written to disk.
				System.IO.MemoryStream s = new System.IO.MemoryStream();
				ExportToPdf(s);
				// Rewind the stream after export so that the attachment is read from the first
				// byte rather than from the end.
				s.Seek(0, System.IO.SeekOrigin.Begin);

                // The fixed sender, an empty body and the subject-based attachment name are passed
                // together with the rewound stream.
                cGeneralFunctions.SendEmail("reports", "reports@flightreports.example", pAirtimeReport.Recipients, "", "", ExportOptions.Email.Subject, "", MailPriority.Normal, ExportOptions.Email.Subject + ".pdf", s);
				// The stream is closed only after SendEmail returns.
				s.Close();
				s.Flush();
			}
			else
            {
				// Preview opens the viewer, while Print sends the report to the printer.
				if(pPreview)
					ShowPreview();
				else
					Print();
			}
            // The same status text is returned whether the report was emailed, previewed or
            // printed.
            return returnString;
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary14 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary16 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary17 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tDetails = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcAircraft = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcFirstReport = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcLastReport = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcPositionsCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcMsgInCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcMsgOutCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcSMSOutCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcPositions = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcMsgIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcMsgOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcSMSOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClient = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDates = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.smPositionsCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.smMsgInCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.smMsgOutCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.smSMSOutCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.smPositions = new DevExpress.XtraReports.UI.XRTableCell();
            this.smMsgIn = new DevExpress.XtraReports.UI.XRTableCell();
            this.smMsgOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.smSMSOut = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcTotalUsageCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcTotalUsage = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAirtimeChannel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblClientGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tDetails});
            this.Detail.Height = 20;
            this.Detail.Name = "Detail";
            // 
            // tDetails
            // 
            this.tDetails.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tDetails.Font = new System.Drawing.Font("Verdana", 9F);
            this.tDetails.Location = new System.Drawing.Point(8, 0);
            this.tDetails.Name = "tDetails";
            this.tDetails.ParentStyleUsing.UseBackColor = false;
            this.tDetails.ParentStyleUsing.UseBorders = false;
            this.tDetails.ParentStyleUsing.UseFont = false;
            this.tDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tDetails.Size = new System.Drawing.Size(1035, 20);
            this.tDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcAircraft,
            this.tcFirstReport,
            this.tcLastReport,
            this.tcPositionsCount,
            this.tcMsgInCount,
            this.tcMsgOutCount,
            this.tcSMSOutCount,
            this.tcPositions,
            this.tcMsgIn,
            this.tcMsgOut,
            this.tcSMSOut});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new System.Drawing.Size(1035, 20);
            // 
            // tcAircraft
            // 
            this.tcAircraft.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcAircraft.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcAircraft.Location = new System.Drawing.Point(0, 0);
            this.tcAircraft.Name = "tcAircraft";
            this.tcAircraft.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcAircraft.ParentStyleUsing.UseBackColor = false;
            this.tcAircraft.ParentStyleUsing.UseFont = false;
            this.tcAircraft.Size = new System.Drawing.Size(193, 20);
            this.tcAircraft.Text = "ZS-XXX";
            this.tcAircraft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tcFirstReport
            // 
            this.tcFirstReport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcFirstReport.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcFirstReport.Location = new System.Drawing.Point(193, 0);
            this.tcFirstReport.Name = "tcFirstReport";
            this.tcFirstReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcFirstReport.ParentStyleUsing.UseBackColor = false;
            this.tcFirstReport.ParentStyleUsing.UseFont = false;
            this.tcFirstReport.Size = new System.Drawing.Size(140, 20);
            this.tcFirstReport.Text = "dd/MM/yyyy hh:mm:ss";
            this.tcFirstReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcLastReport
            // 
            this.tcLastReport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcLastReport.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcLastReport.Location = new System.Drawing.Point(333, 0);
            this.tcLastReport.Name = "tcLastReport";
            this.tcLastReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcLastReport.ParentStyleUsing.UseBackColor = false;
            this.tcLastReport.ParentStyleUsing.UseFont = false;
            this.tcLastReport.Size = new System.Drawing.Size(142, 20);
            this.tcLastReport.Text = "dd/MM/yyyy hh:mm:ss";
            this.tcLastReport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcPositionsCount
            // 
            this.tcPositionsCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcPositionsCount.CanGrow = false;
            this.tcPositionsCount.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcPositionsCount.Location = new System.Drawing.Point(475, 0);
            this.tcPositionsCount.Multiline = true;
            this.tcPositionsCount.Name = "tcPositionsCount";
            this.tcPositionsCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcPositionsCount.ParentStyleUsing.UseBackColor = false;
            this.tcPositionsCount.ParentStyleUsing.UseFont = false;
            this.tcPositionsCount.Size = new System.Drawing.Size(69, 20);
            this.tcPositionsCount.Text = "0";
            this.tcPositionsCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcMsgInCount
            // 
            this.tcMsgInCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcMsgInCount.CanGrow = false;
            this.tcMsgInCount.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcMsgInCount.Location = new System.Drawing.Point(544, 0);
            this.tcMsgInCount.Name = "tcMsgInCount";
            this.tcMsgInCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcMsgInCount.ParentStyleUsing.UseBackColor = false;
            this.tcMsgInCount.ParentStyleUsing.UseFont = false;
            this.tcMsgInCount.Size = new System.Drawing.Size(70, 20);
            xrSummary1.FormatString = "{0:#,#}";
            this.tcMsgInCount.Summary = xrSummary1;
            this.tcMsgInCount.Text = "0";
            this.tcMsgInCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcMsgOutCount
            // 
            this.tcMsgOutCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcMsgOutCount.CanGrow = false;
            this.tcMsgOutCount.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcMsgOutCount.Location = new System.Drawing.Point(614, 0);
            this.tcMsgOutCount.Name = "tcMsgOutCount";
            this.tcMsgOutCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcMsgOutCount.ParentStyleUsing.UseBackColor = false;
            this.tcMsgOutCount.ParentStyleUsing.UseFont = false;
            this.tcMsgOutCount.Size = new System.Drawing.Size(70, 20);
            xrSummary2.FormatString = "{0:#,#}";
            this.tcMsgOutCount.Summary = xrSummary2;
            this.tcMsgOutCount.Text = "0";
            this.tcMsgOutCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcSMSOutCount
            // 
            this.tcSMSOutCount.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcSMSOutCount.CanGrow = false;
            this.tcSMSOutCount.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcSMSOutCount.Location = new System.Drawing.Point(684, 0);
            this.tcSMSOutCount.Name = "tcSMSOutCount";
            this.tcSMSOutCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcSMSOutCount.ParentStyleUsing.UseBackColor = false;
            this.tcSMSOutCount.ParentStyleUsing.UseFont = false;
            this.tcSMSOutCount.Size = new System.Drawing.Size(70, 20);
            xrSummary3.FormatString = "{0:#,#}";
            this.tcSMSOutCount.Summary = xrSummary3;
            this.tcSMSOutCount.Text = "0";
            this.tcSMSOutCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcPositions
            // 
            this.tcPositions.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcPositions.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcPositions.Location = new System.Drawing.Point(754, 0);
            this.tcPositions.Name = "tcPositions";
            this.tcPositions.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcPositions.ParentStyleUsing.UseBackColor = false;
            this.tcPositions.ParentStyleUsing.UseFont = false;
            this.tcPositions.Size = new System.Drawing.Size(70, 20);
            xrSummary4.FormatString = "{0:#,#}";
            this.tcPositions.Summary = xrSummary4;
            this.tcPositions.Text = "0";
            this.tcPositions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcMsgIn
            // 
            this.tcMsgIn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcMsgIn.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcMsgIn.Location = new System.Drawing.Point(824, 0);
            this.tcMsgIn.Name = "tcMsgIn";
            this.tcMsgIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcMsgIn.ParentStyleUsing.UseBackColor = false;
            this.tcMsgIn.ParentStyleUsing.UseFont = false;
            this.tcMsgIn.Size = new System.Drawing.Size(70, 20);
            xrSummary5.FormatString = "{0:#,#}";
            this.tcMsgIn.Summary = xrSummary5;
            this.tcMsgIn.Text = "0";
            this.tcMsgIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcMsgOut
            // 
            this.tcMsgOut.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcMsgOut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcMsgOut.Location = new System.Drawing.Point(894, 0);
            this.tcMsgOut.Name = "tcMsgOut";
            this.tcMsgOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcMsgOut.ParentStyleUsing.UseBackColor = false;
            this.tcMsgOut.ParentStyleUsing.UseFont = false;
            this.tcMsgOut.Size = new System.Drawing.Size(71, 20);
            xrSummary6.FormatString = "{0:#,#}";
            this.tcMsgOut.Summary = xrSummary6;
            this.tcMsgOut.Text = "0";
            this.tcMsgOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcSMSOut
            // 
            this.tcSMSOut.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcSMSOut.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcSMSOut.Location = new System.Drawing.Point(965, 0);
            this.tcSMSOut.Name = "tcSMSOut";
            this.tcSMSOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcSMSOut.ParentStyleUsing.UseBackColor = false;
            this.tcSMSOut.ParentStyleUsing.UseFont = false;
            this.tcSMSOut.Size = new System.Drawing.Size(70, 20);
            xrSummary7.FormatString = "{0:#,#}";
            this.tcSMSOut.Summary = xrSummary7;
            this.tcSMSOut.Text = "0";
            this.tcSMSOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrTable1.Location = new System.Drawing.Point(8, 33);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseBackColor = false;
            this.xrTable1.ParentStyleUsing.UseBorders = false;
            this.xrTable1.ParentStyleUsing.UseFont = false;
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.Size = new System.Drawing.Size(474, 41);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell4,
            this.xrTableCell6});
            this.xrTableRow1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.ParentStyleUsing.UseBackColor = false;
            this.xrTableRow1.ParentStyleUsing.UseFont = false;
            this.xrTableRow1.Size = new System.Drawing.Size(474, 41);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell1.Multiline = true;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell1.ParentStyleUsing.UseFont = false;
            this.xrTableCell1.Size = new System.Drawing.Size(192, 41);
            this.xrTableCell1.Text = "Aircraft";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Location = new System.Drawing.Point(192, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell4.ParentStyleUsing.UseFont = false;
            this.xrTableCell4.Size = new System.Drawing.Size(140, 41);
            this.xrTableCell4.Text = "First Report";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell6.Location = new System.Drawing.Point(332, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell6.ParentStyleUsing.UseFont = false;
            this.xrTableCell6.Size = new System.Drawing.Size(142, 41);
            this.xrTableCell6.Text = "Last Report";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7,
            this.xrLabel4,
            this.xrPageInfo2,
            this.xrPageInfo1});
            this.PageFooter.Height = 28;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.xrLabel7.Location = new System.Drawing.Point(392, 8);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.ParentStyleUsing.UseFont = false;
            this.xrLabel7.Size = new System.Drawing.Size(266, 17);
            this.xrLabel7.Text = "DordaVia™ Aircraft Tracking Systems";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrLabel4.Location = new System.Drawing.Point(0, 8);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.ParentStyleUsing.UseFont = false;
            this.xrLabel4.Size = new System.Drawing.Size(75, 17);
            this.xrLabel4.Text = "Generated:";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrPageInfo2.Format = "{0:dddd, dd MMMM yyyy HH:mm:ss}";
            this.xrPageInfo2.Location = new System.Drawing.Point(75, 8);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.ParentStyleUsing.UseFont = false;
            this.xrPageInfo2.Size = new System.Drawing.Size(233, 17);
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrPageInfo1.Location = new System.Drawing.Point(950, 8);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.ParentStyleUsing.UseFont = false;
            this.xrPageInfo1.Size = new System.Drawing.Size(100, 17);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Location = new System.Drawing.Point(8, 8);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new System.Drawing.Size(300, 33);
            this.xrLabel1.Text = "Airtime Usage Report";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.Location = new System.Drawing.Point(8, 83);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.ParentStyleUsing.UseFont = false;
            this.xrLabel2.Size = new System.Drawing.Size(58, 17);
            this.xrLabel2.Text = "Between:";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.picLogo,
            this.xrLabel8,
            this.lblClient,
            this.lblDates,
            this.xrLabel1,
            this.xrLabel2});
            this.ReportHeader.Height = 103;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(817, 8);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(233, 92);
            this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.Location = new System.Drawing.Point(8, 58);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.ParentStyleUsing.UseFont = false;
            this.xrLabel8.Size = new System.Drawing.Size(58, 17);
            this.xrLabel8.Text = "Client:";
            // 
            // lblClient
            // 
            this.lblClient.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblClient.Location = new System.Drawing.Point(67, 58);
            this.lblClient.Name = "lblClient";
            this.lblClient.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClient.ParentStyleUsing.UseFont = false;
            this.lblClient.Size = new System.Drawing.Size(241, 17);
            this.lblClient.Text = "DordaVia Administration";
            // 
            // lblDates
            // 
            this.lblDates.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblDates.Location = new System.Drawing.Point(67, 83);
            this.lblDates.Name = "lblDates";
            this.lblDates.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDates.ParentStyleUsing.UseFont = false;
            this.lblDates.Size = new System.Drawing.Size(241, 17);
            this.lblDates.Text = "88/88/8888 and 88/88/8888";
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Name = "xrControlStyle1";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Height = 0;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrTable3.Location = new System.Drawing.Point(8, 0);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.ParentStyleUsing.UseBackColor = false;
            this.xrTable3.ParentStyleUsing.UseBorders = false;
            this.xrTable3.ParentStyleUsing.UseFont = false;
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow3});
            this.xrTable3.Size = new System.Drawing.Size(1035, 40);
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.smPositionsCount,
            this.smMsgInCount,
            this.smMsgOutCount,
            this.smSMSOutCount,
            this.smPositions,
            this.smMsgIn,
            this.smMsgOut,
            this.smSMSOut});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.ParentStyleUsing.UseBackColor = false;
            this.xrTableRow4.Size = new System.Drawing.Size(1035, 20);
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell9.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell9.Size = new System.Drawing.Size(475, 20);
            // 
            // smPositionsCount
            // 
            this.smPositionsCount.BackColor = System.Drawing.Color.LightSkyBlue;
            this.smPositionsCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.smPositionsCount.Location = new System.Drawing.Point(475, 0);
            this.smPositionsCount.Multiline = true;
            this.smPositionsCount.Name = "smPositionsCount";
            this.smPositionsCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.smPositionsCount.ParentStyleUsing.UseBackColor = false;
            this.smPositionsCount.ParentStyleUsing.UseFont = false;
            this.smPositionsCount.Size = new System.Drawing.Size(69, 20);
            xrSummary8.FormatString = "{0:#,#}";
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.smPositionsCount.Summary = xrSummary8;
            this.smPositionsCount.Text = "0";
            this.smPositionsCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // smMsgInCount
            // 
            this.smMsgInCount.BackColor = System.Drawing.Color.LightSkyBlue;
            this.smMsgInCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.smMsgInCount.Location = new System.Drawing.Point(544, 0);
            this.smMsgInCount.Multiline = true;
            this.smMsgInCount.Name = "smMsgInCount";
            this.smMsgInCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.smMsgInCount.ParentStyleUsing.UseBackColor = false;
            this.smMsgInCount.ParentStyleUsing.UseFont = false;
            this.smMsgInCount.Size = new System.Drawing.Size(70, 20);
            xrSummary9.FormatString = "{0:#,#}";
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.smMsgInCount.Summary = xrSummary9;
            this.smMsgInCount.Text = "0";
            this.smMsgInCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // smMsgOutCount
            // 
            this.smMsgOutCount.BackColor = System.Drawing.Color.LightSkyBlue;
            this.smMsgOutCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.smMsgOutCount.Location = new System.Drawing.Point(614, 0);
            this.smMsgOutCount.Name = "smMsgOutCount";
            this.smMsgOutCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.smMsgOutCount.ParentStyleUsing.UseBackColor = false;
            this.smMsgOutCount.ParentStyleUsing.UseFont = false;
            this.smMsgOutCount.Size = new System.Drawing.Size(70, 20);
            xrSummary10.FormatString = "{0:#,#}";
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.smMsgOutCount.Summary = xrSummary10;
            this.smMsgOutCount.Text = "0";
            this.smMsgOutCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // smSMSOutCount
            // 
            this.smSMSOutCount.BackColor = System.Drawing.Color.LightSkyBlue;
            this.smSMSOutCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.smSMSOutCount.Location = new System.Drawing.Point(684, 0);
            this.smSMSOutCount.Multiline = true;
            this.smSMSOutCount.Name = "smSMSOutCount";
            this.smSMSOutCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.smSMSOutCount.ParentStyleUsing.UseBackColor = false;
            this.smSMSOutCount.ParentStyleUsing.UseFont = false;
            this.smSMSOutCount.Size = new System.Drawing.Size(70, 20);
            xrSummary11.FormatString = "{0:#,#}";
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.smSMSOutCount.Summary = xrSummary11;
            this.smSMSOutCount.Text = "0";
            this.smSMSOutCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // smPositions
            // 
            this.smPositions.BackColor = System.Drawing.Color.Thistle;
            this.smPositions.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.smPositions.Location = new System.Drawing.Point(754, 0);
            this.smPositions.Name = "smPositions";
            this.smPositions.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.smPositions.ParentStyleUsing.UseBackColor = false;
            this.smPositions.ParentStyleUsing.UseFont = false;
            this.smPositions.Size = new System.Drawing.Size(70, 20);
            xrSummary12.FormatString = "{0:#,#}";
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.smPositions.Summary = xrSummary12;
            this.smPositions.Text = "0";
            this.smPositions.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // smMsgIn
            // 
            this.smMsgIn.BackColor = System.Drawing.Color.Thistle;
            this.smMsgIn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.smMsgIn.Location = new System.Drawing.Point(824, 0);
            this.smMsgIn.Name = "smMsgIn";
            this.smMsgIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.smMsgIn.ParentStyleUsing.UseBackColor = false;
            this.smMsgIn.ParentStyleUsing.UseFont = false;
            this.smMsgIn.Size = new System.Drawing.Size(70, 20);
            xrSummary13.FormatString = "{0:#,#}";
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.smMsgIn.Summary = xrSummary13;
            this.smMsgIn.Text = "0";
            this.smMsgIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // smMsgOut
            // 
            this.smMsgOut.BackColor = System.Drawing.Color.Thistle;
            this.smMsgOut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.smMsgOut.Location = new System.Drawing.Point(894, 0);
            this.smMsgOut.Name = "smMsgOut";
            this.smMsgOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.smMsgOut.ParentStyleUsing.UseBackColor = false;
            this.smMsgOut.ParentStyleUsing.UseFont = false;
            this.smMsgOut.Size = new System.Drawing.Size(71, 20);
            xrSummary14.FormatString = "{0:#,#}";
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.smMsgOut.Summary = xrSummary14;
            this.smMsgOut.Text = "0";
            this.smMsgOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // smSMSOut
            // 
            this.smSMSOut.BackColor = System.Drawing.Color.Thistle;
            this.smSMSOut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.smSMSOut.Location = new System.Drawing.Point(965, 0);
            this.smSMSOut.Name = "smSMSOut";
            this.smSMSOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.smSMSOut.ParentStyleUsing.UseBackColor = false;
            this.smSMSOut.ParentStyleUsing.UseFont = false;
            this.smSMSOut.Size = new System.Drawing.Size(70, 20);
            xrSummary15.FormatString = "{0:#,#}";
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.smSMSOut.Summary = xrSummary15;
            this.smSMSOut.Text = "0";
            this.smSMSOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.tcTotalUsageCount,
            this.tcTotalUsage});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new System.Drawing.Size(1035, 20);
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell5.ParentStyleUsing.UseFont = false;
            this.xrTableCell5.Size = new System.Drawing.Size(475, 20);
            this.xrTableCell5.Text = "Total Airtime Channel Usage";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // tcTotalUsageCount
            // 
            this.tcTotalUsageCount.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tcTotalUsageCount.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.tcTotalUsageCount.Location = new System.Drawing.Point(475, 0);
            this.tcTotalUsageCount.Name = "tcTotalUsageCount";
            this.tcTotalUsageCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcTotalUsageCount.ParentStyleUsing.UseBackColor = false;
            this.tcTotalUsageCount.ParentStyleUsing.UseFont = false;
            this.tcTotalUsageCount.Size = new System.Drawing.Size(279, 20);
            xrSummary16.FormatString = "{0:#,#}";
            xrSummary16.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcTotalUsageCount.Summary = xrSummary16;
            this.tcTotalUsageCount.Text = "0";
            this.tcTotalUsageCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcTotalUsage
            // 
            this.tcTotalUsage.BackColor = System.Drawing.Color.Thistle;
            this.tcTotalUsage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.tcTotalUsage.Location = new System.Drawing.Point(754, 0);
            this.tcTotalUsage.Name = "tcTotalUsage";
            this.tcTotalUsage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcTotalUsage.ParentStyleUsing.UseBackColor = false;
            this.tcTotalUsage.ParentStyleUsing.UseFont = false;
            this.tcTotalUsage.Size = new System.Drawing.Size(281, 20);
            xrSummary17.FormatString = "{0:#,#}";
            xrSummary17.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.tcTotalUsage.Summary = xrSummary17;
            this.tcTotalUsage.Text = "0";
            this.tcTotalUsage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrTable3});
            this.GroupFooter1.Height = 65;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine1
            // 
            this.xrLine1.Location = new System.Drawing.Point(8, 50);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Size = new System.Drawing.Size(1034, 9);
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.lblAirtimeChannel,
            this.xrTable4,
            this.xrTable2,
            this.xrTable1});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("AirtimeChannel", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.Height = 74;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.Location = new System.Drawing.Point(8, 8);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.ParentStyleUsing.UseFont = false;
            this.xrLabel5.Size = new System.Drawing.Size(109, 17);
            this.xrLabel5.Text = "Airtime Channel:";
            // 
            // lblAirtimeChannel
            // 
            this.lblAirtimeChannel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblAirtimeChannel.Location = new System.Drawing.Point(117, 8);
            this.lblAirtimeChannel.Name = "lblAirtimeChannel";
            this.lblAirtimeChannel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAirtimeChannel.ParentStyleUsing.UseFont = false;
            this.lblAirtimeChannel.Size = new System.Drawing.Size(241, 17);
            this.lblAirtimeChannel.Text = "Inmarsat D2 Channel 1";
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTable4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrTable4.Location = new System.Drawing.Point(482, 33);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.ParentStyleUsing.UseBackColor = false;
            this.xrTable4.ParentStyleUsing.UseBorders = false;
            this.xrTable4.ParentStyleUsing.UseFont = false;
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow6});
            this.xrTable4.Size = new System.Drawing.Size(561, 21);
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell26,
            this.xrTableCell30});
            this.xrTableRow6.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.ParentStyleUsing.UseBackColor = false;
            this.xrTableRow6.ParentStyleUsing.UseFont = false;
            this.xrTableRow6.Size = new System.Drawing.Size(561, 21);
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.BackColor = System.Drawing.Color.SkyBlue;
            this.xrTableCell26.CanGrow = false;
            this.xrTableCell26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell26.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell26.Multiline = true;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell26.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell26.ParentStyleUsing.UseFont = false;
            this.xrTableCell26.Size = new System.Drawing.Size(280, 21);
            this.xrTableCell26.Text = "Data Items Transmitted";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.BackColor = System.Drawing.Color.Thistle;
            this.xrTableCell30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell30.Location = new System.Drawing.Point(280, 0);
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell30.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell30.ParentStyleUsing.UseFont = false;
            this.xrTableCell30.Size = new System.Drawing.Size(281, 21);
            this.xrTableCell30.Text = "Airtime Units Used";
            this.xrTableCell30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrTable2.Location = new System.Drawing.Point(482, 54);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBackColor = false;
            this.xrTable2.ParentStyleUsing.UseBorders = false;
            this.xrTable2.ParentStyleUsing.UseFont = false;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable2.Size = new System.Drawing.Size(561, 20);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25});
            this.xrTableRow5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.ParentStyleUsing.UseBackColor = false;
            this.xrTableRow5.ParentStyleUsing.UseFont = false;
            this.xrTableRow5.Size = new System.Drawing.Size(561, 20);
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.BackColor = System.Drawing.Color.SkyBlue;
            this.xrTableCell18.CanGrow = false;
            this.xrTableCell18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell18.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell18.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell18.ParentStyleUsing.UseFont = false;
            this.xrTableCell18.Size = new System.Drawing.Size(70, 20);
            this.xrTableCell18.Text = "Positions";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BackColor = System.Drawing.Color.SkyBlue;
            this.xrTableCell19.CanGrow = false;
            this.xrTableCell19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell19.Location = new System.Drawing.Point(70, 0);
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell19.ParentStyleUsing.UseFont = false;
            this.xrTableCell19.Size = new System.Drawing.Size(70, 20);
            this.xrTableCell19.Text = "Msg In";
            this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BackColor = System.Drawing.Color.SkyBlue;
            this.xrTableCell20.CanGrow = false;
            this.xrTableCell20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell20.Location = new System.Drawing.Point(140, 0);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell20.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell20.ParentStyleUsing.UseFont = false;
            this.xrTableCell20.Size = new System.Drawing.Size(70, 20);
            this.xrTableCell20.Text = "Msg Out";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.BackColor = System.Drawing.Color.SkyBlue;
            this.xrTableCell21.CanGrow = false;
            this.xrTableCell21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell21.Location = new System.Drawing.Point(210, 0);
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell21.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell21.ParentStyleUsing.UseFont = false;
            this.xrTableCell21.Size = new System.Drawing.Size(70, 20);
            this.xrTableCell21.Text = "SMS Out";
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.BackColor = System.Drawing.Color.Thistle;
            this.xrTableCell22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell22.Location = new System.Drawing.Point(280, 0);
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell22.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell22.ParentStyleUsing.UseFont = false;
            this.xrTableCell22.Size = new System.Drawing.Size(70, 20);
            this.xrTableCell22.Text = "Positions";
            this.xrTableCell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.BackColor = System.Drawing.Color.Thistle;
            this.xrTableCell23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell23.Location = new System.Drawing.Point(350, 0);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell23.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell23.ParentStyleUsing.UseFont = false;
            this.xrTableCell23.Size = new System.Drawing.Size(70, 20);
            this.xrTableCell23.Text = "Msg In";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.BackColor = System.Drawing.Color.Thistle;
            this.xrTableCell24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell24.Location = new System.Drawing.Point(420, 0);
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell24.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell24.ParentStyleUsing.UseFont = false;
            this.xrTableCell24.Size = new System.Drawing.Size(71, 20);
            this.xrTableCell24.Text = "Msg Out";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.BackColor = System.Drawing.Color.Thistle;
            this.xrTableCell25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell25.Location = new System.Drawing.Point(491, 0);
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell25.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell25.ParentStyleUsing.UseFont = false;
            this.xrTableCell25.Size = new System.Drawing.Size(70, 20);
            this.xrTableCell25.Text = "SMS Out";
            this.xrTableCell25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.lblClientGroup});
            this.GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ClientGroup", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader2.Height = 25;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // lblClientGroup
            // 
            this.lblClientGroup.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblClientGroup.Location = new System.Drawing.Point(67, 8);
            this.lblClientGroup.Name = "lblClientGroup";
            this.lblClientGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblClientGroup.ParentStyleUsing.UseFont = false;
            this.lblClientGroup.Size = new System.Drawing.Size(383, 17);
            this.lblClientGroup.Text = "Client Group";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.Location = new System.Drawing.Point(8, 8);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.ParentStyleUsing.UseFont = false;
            this.xrLabel6.Size = new System.Drawing.Size(59, 17);
            this.xrLabel6.Text = "Group:";
            // 
            // rAirtimeSummary
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.ReportHeader,
            this.ReportFooter,
            this.GroupFooter1,
            this.GroupHeader1,
            this.GroupHeader2});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(68, 48, 40, 100);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
            ((System.ComponentModel.ISupportInitialize)(this.tDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

	}
}
