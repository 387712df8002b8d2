/*
 * Builds a DevExpress XtraReports listing of airtime usage rows, grouped by aircraft and by
 * airtime channel, and then emails it as a PDF, previews it or prints it. A caller constructs it
 * with the ad hoc flag and connection string, then calls GenerateReport once. That stores the
 * report settings in _report before GenerateData reads them to work out the period and load
 * _usage. GenerateData also binds the groups and cells and sets the date label, which later feeds
 * the email subject. Per-channel totals are not bound; GroupHeader2_BeforePrint computes them from
 * _usage each time a channel header prints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MailBee.Mime;

namespace DordaVia
{
	/// <summary>
	/// Itemized airtime usage report.
	/// </summary>
	public class rAirtimeItemized : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private ReportHeaderBand ReportHeader;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell2;
        private XRTable tDetails;
        private XRTableRow xrTableRow2;
        private XRLabel lblDates;
        private XRControlStyle xrControlStyle1;
        private ReportFooterBand ReportFooter;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Rows loaded by GenerateData. They serve both as the report's DataSource and as the list
        /// that GroupHeader2_BeforePrint scans to count each channel's totals.
        /// </summary>
        private cAirtimeItemizeds _usage;
        private XRTableCell xrTableCell11;
        private GroupFooterBand GroupFooter1;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel lblClient;
        private XRLabel lblAircraft;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel lblAirtimeChannel;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell9;
        private XRLabel xrLabel3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell6;
        private XRTableCell tcDate;
        private XRTableCell tcType;
        private XRTableCell tcLatitude;
        private XRTableCell tcLongitude;
        private XRTableCell tcSpeed;
        private XRTableCell tcAltitude;
        private XRTableCell tcBearing;
        private XRLabel xrLabel4;
        /// <summary>
        /// An empty string means no email is sent and preferences are not loaded; output then goes
        /// to preview or print.
        /// </summary>
        private string _sqlConnString;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell5;
        /// <summary>
        /// Chooses between the stored start and end dates and the schedule-based period in
        /// GenerateData.
        /// </summary>
        private bool _adHoc;
        private XRTableCell xrTableCell7;
        private XRPictureBox picLogo;
        private XRTableCell tcMessage;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable2;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableRow xrTableRow5;
        /// <summary>
        /// These four cells start as "0" in the designer and are overwritten for each channel
        /// header before it prints.
        /// </summary>
        private XRTableCell lblTotal;
        private XRTableCell lblPos;
        private XRTableCell lblMsg;
        private XRTableCell lblSMS;
        /// <summary>
        /// Holds all settings for one run: logo, dates, timezone, start hour, frequency, client and
        /// recipients. It stays null until GenerateReport assigns it.
        /// </summary>
        private cReport _report;

        /// <summary>
        /// Create a new Airtime Itemized Report object
        /// </summary>
        /// <param name="pAdHoc"></param>
        /// <param name="pSQLConnString"></param>
		public rAirtimeItemized(bool pAdHoc, string pSQLConnString) 
		{
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // When true, the explicit start and end dates are always used, whatever the schedule
            // settings.
            _adHoc = pAdHoc;
            _sqlConnString = pSQLConnString;
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this check skips and only
            // base.Dispose releases the bands and controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Write-only, because the report is set only by GenerateReport.
        /// </summary>
        private cReport AirtimeStatement
        {
            // GenerateReport assigns this before GenerateData runs, because GenerateData
            // dereferences _report at once.
            set { _report = value; }
        }

        /// <summary>
        /// Works out the UTC period, loads the usage rows, binds grouping and detail fields, and
        /// fills in the totals. It must run only once per instance, because the bindings and group
        /// fields are added rather than replaced.
        /// </summary>
        private string GenerateData()
		{
            // A parameterless DateTime is DateTime.MinValue. Every branch below assigns both
            // values before the load.
            DateTime dtStart = new DateTime();
            DateTime dtEnd = new DateTime();

            //	Set Report Logo
            this.picLogo.ImageUrl = _report.LogoURL;

            //	Calculate Dates
            if (!_adHoc)
            {
                // A scheduled report with no fixed run date covers the period that ends at its
                // next run. Its length follows the frequency, so a daily report covers the day
                // before the next run.
                if (_report.RunDate == System.DateTime.MinValue && _report.Scheduled)
                {
                    DateTime dtTemp;
                    // The time of day is dropped so the period starts on the calendar day of the
                    // next run, not at the scheduled clock time.
                    dtTemp = new DateTime(_report.NextRunObj.Year, _report.NextRunObj.Month, _report.NextRunObj.Day, 0, 0, 0);

                    // An unknown frequency leaves the start on the next-run day itself. The period
                    // is then empty, and the label shows a single
                    // date.
                    switch (_report.Frequency)
                    {
                        // The step back is counted from the next-run day at midnight. Weekly and
                        // fortnightly go back a fixed number of days. Monthly uses AddMonths, so a
                        // next run on 31 March starts on the last day of February.
                        case "Daily":
                            dtTemp = dtTemp.AddDays(-1);
                            break;
                        case "Weekly":
                            dtTemp = dtTemp.AddDays(-7);
                            break;
                        case "Fortnightly":
                            dtTemp = dtTemp.AddDays(-14);
                            break;
                        case "Monthly":
                            dtTemp = dtTemp.AddMonths(-1);
                            break;
                    }

                    // Both ends are moved from client local time to stored time by subtracting the
                    // timezone offset and adding the start hour. With Timezone 10 and StartHour 6,
                    // local midnight becomes 20:00 of the previous day.
                    dtStart = dtTemp.AddHours(-_report.Timezone + _report.StartHour);
                    // The end takes the next-run day at midnight through Date, so it gets the same
                    // shift as the start. For Daily with Timezone 10 and StartHour 6, the start is
                    // 20:00 two days before the next run and the end is 20:00 one day before, 24
                    // hours apart.
                    dtEnd = _report.NextRunObj.Date.AddHours(-_report.Timezone + _report.StartHour);

                    // Adding the offset back to both ends leaves the span unchanged. It only puts
                    // the dates shown on the label back into local days.
                    TimeSpan ts = dtEnd.AddHours(_report.Timezone) - dtStart.AddHours(_report.Timezone);
                    // Only a span longer than 24 hours shows a date range. A single day, or a
                    // shorter span, shows just the start date.
                    if (ts.TotalHours > 24)
                    {
                        // That Daily span is exactly 24 hours, which is not greater than 24, so
                        // the label shows one date. A Weekly span of 168 hours shows start and end
                        // joined by " to ".
                        lblDates.Text = dtStart.AddHours(_report.Timezone).ToShortDateString() + " to " + dtEnd.AddHours(_report.Timezone).ToShortDateString();
                    }
                    else
                    {
                        lblDates.Text = dtStart.AddHours(_report.Timezone).ToShortDateString();
                    }
                }
                else
                {
                    // Scheduled reports with a fixed run date, and ad hoc reports, use the stored
                    // start and end dates. They get the same offset and start-hour shift as above.
                    dtStart = _report.ReportStartDate.AddHours(-_report.Timezone + _report.StartHour);
                    // The same shift applies here. With Timezone 0 and StartHour 0, the stored
                    // dates pass through unchanged.
                    dtEnd = _report.ReportEndDate.AddHours(-_report.Timezone + _report.StartHour);
                    TimeSpan ts = dtEnd.AddHours(_report.Timezone) - dtStart.AddHours(_report.Timezone);
                    if (ts.TotalHours > 24)
                    {
                        this.lblDates.Text = "Between:";
                        // This branch joins the two dates with " and " rather than " to ",
                        // matching the fixed "Between:" caption beside the label.
                        this.lblDates.Text = dtStart.AddHours(_report.Timezone).ToShortDateString() + " and " + dtEnd.AddHours(_report.Timezone).ToShortDateString();
                    }
                    else
                    {
                        this.lblDates.Text = "Date:";
                        this.lblDates.Text = dtStart.AddHours(_report.Timezone).ToShortDateString();
                    }
                }
            }
            else
            {
                // The ad hoc path computes the period and the label the same way as the fixed-date
                // scheduled path above.
                dtStart = _report.ReportStartDate.AddHours(-_report.Timezone + _report.StartHour);
                dtEnd = _report.ReportEndDate.AddHours(-_report.Timezone + _report.StartHour);
                TimeSpan ts = dtEnd.AddHours(_report.Timezone) - dtStart.AddHours(_report.Timezone);
                if (ts.TotalHours > 24)
                {
                    this.lblDates.Text = "Between:";
                    this.lblDates.Text = dtStart.AddHours(_report.Timezone).ToShortDateString() + " and " + dtEnd.AddHours(_report.Timezone).ToShortDateString();
                }
                else
                {
                    this.lblDates.Text = "Date:";
                    this.lblDates.Text = dtStart.AddHours(_report.Timezone).ToShortDateString();
                }
            }

			// The shifted start and end are passed unchanged, together with the whole settings
			// object. Which rows fall inside the period is decided by cAirtimeItemizeds.
			_usage = new cAirtimeItemizeds(_sqlConnString, _report, dtStart, dtEnd);

            // An empty result stops the run with an exception. Nothing is then emailed, previewed
            // or printed, and callers must handle the failure.
            if (_usage == null || _usage.Count == 0)
            {
                // The message shows the shifted period, not the local dates on the label.
                throw new ApplicationException("No data available between " + dtStart + " and " + dtEnd);
            }

            // Preferences are loaded only when a connection string is present.
            if (_sqlConnString != "")
            {
                // This replaces the shared static preference object held by cGeneralFunctions for
                // every user of that class, not just for this report.
                cGeneralFunctions.Preferences = new cPreference();
            }

            // Binding the band data source makes the detail band repeat once per item in _usage.
            this.DataSource = _usage;

			//	Bind Summary Data
			this.GroupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("Aircraft", XRColumnSortOrder.Ascending) });
            // The report engine sorts ascending on both fields itself, so rows need not arrive
            // ordered by aircraft or channel.
            this.GroupHeader2.GroupFields.AddRange(new GroupField[] { new GroupField("AirtimeChannel", XRColumnSortOrder.Ascending) });

			//	Bind Header Fields
            this.lblAirtimeChannel.DataBindings.Add("Text", this.DataSource, "AirtimeChannel");
            // These header labels show the field value of the current row when their group header
            // prints.
            this.lblAircraft.DataBindings.Add("Text", this.DataSource, "Aircraft");

            //	Set Totals: each channel's header counts its own channel's rows only
            this.GroupHeader2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GroupHeader2_BeforePrint);

			//	Bind Details Data
			this.tcDate.DataBindings.Add("Text", _usage, "Date");
            // Each detail cell's design-time text, such as the date placeholder, is replaced by
            // the bound field value.
            this.tcType.DataBindings.Add("Text", _usage, "Type");
            this.tcLatitude.DataBindings.Add("Text", _usage, "Latitude");
            this.tcLongitude.DataBindings.Add("Text", _usage, "Longitude");
            this.tcSpeed.DataBindings.Add("Text", _usage, "Speed");
            this.tcAltitude.DataBindings.Add("Text", _usage, "Altitude");
            this.tcBearing.DataBindings.Add("Text", _usage, "Bearing");
            this.tcMessage.DataBindings.Add("Text", _usage, "Message");
            this.lblClient.Text = _report.Client;

            // The returned text describes the run for the caller. It reuses the date label, so the
            // label must already be set.
            return "Generating Airtime Statement Report for " + _report.Client + " for " + lblDates.Text + " - sending to " + _report.Recipients;
        }

        /// <summary>
        /// Fills a channel header's totals from that channel's rows, counted as the usage list
        /// counts them: "M" a message, "S" an SMS, any other type a position.
        /// </summary>
        private void GroupHeader2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The current column value is read as the header prints, which gives the channel of
            // the group that is about to start.
            string channel = Convert.ToString(this.GetCurrentColumnValue("AirtimeChannel"));
            int positions = 0, messages = 0, smss = 0, total = 0;
            // The match is on channel alone, so the counts include rows for that channel from any
            // aircraft in _usage.
            foreach (cAirtimeItemized item in _usage)
            {
                if (item.AirtimeChannel != channel)
                    continue;
                // The comparison is exact and case-sensitive, so "m", a null type or any other
                // value counts as a position. Types M, S, P, M give total 4, messages 2, SMS 1 and
                // positions 1.
                if (item.Type == "M")
                    messages++;
                else if (item.Type == "S")
                    smss++;
                else
                    positions++;
                total++;
            }
            // These texts are set in BeforePrint, so each header prints the figures for its own
            // channel rather than the last ones computed.
            this.lblPos.Text = positions.ToString();
            this.lblMsg.Text = messages.ToString();
            this.lblSMS.Text = smss.ToString();
            this.lblTotal.Text = total.ToString();
        }

        /// <summary>
        /// Emails the report as a PDF when a connection string and recipients are both present.
        /// Otherwise it previews or prints, depending on pPreview.
        /// </summary>
        public string GenerateReport(cReport pAirtimeReport, bool pPreview)
        {
            // This must come before GenerateData, which reads every setting from _report.
            this.AirtimeStatement = pAirtimeReport;
            // If no rows are found, GenerateData throws here, before any email, preview or print.
            string strReturn = this.GenerateData();

            if (_sqlConnString != "" && pAirtimeReport.Recipients != "")
            {
                // The date label feeds both the subject and the attachment name. Characters that a
                // date format may contain, such as slashes, pass through into the file name.
                this.ExportOptions.Email.Subject = "Airtime Statement Report " + this.lblDates.Text;
                // The address also serves as the display name.
                this.ExportOptions.Email.RecipientAddress = pAirtimeReport.Recipients;
                this.ExportOptions.Email.RecipientName = pAirtimeReport.Recipients;
                System.IO.MemoryStream _mStream = new System.IO.MemoryStream();
                // Exporting lays out the whole document. This fires GroupHeader2_BeforePrint for
                // every channel, so the PDF contains the computed totals.
                this.ExportToPdf(_mStream);
                // The stream is rewound after export so the attachment is read from its first
                // byte.
                _mStream.Seek(0, System.IO.SeekOrigin.Begin);
                // The attachment is named after the subject, which includes the date label text.
                cGeneralFunctions.SendEmail("reports", "reports@reports-mail.example", pAirtimeReport.Recipients, "", "", this.ExportOptions.Email.Subject, "", MailPriority.Normal, this.ExportOptions.Email.Subject + ".pdf", _mStream);
                _mStream.Close();
                _mStream.Flush();
            }
            else if (pPreview)
            {
                // Previewing also builds the document, so the channel totals are computed here as
                // well.
                this.ShowPreview();
            }
            else
            {
                this.Print();
            }
            // The same description is returned whether the report was emailed, previewed or
            // printed.
            return strReturn;
        }

        /// <summary>
        /// Builds the designer layout: report header, two group headers, detail, group footer, page
        /// footer and an empty report footer, all on an A4 page. The heading row in xrTable1 and
        /// the detail row in tDetails use matching cell positions across a 700-unit width. A width
        /// change therefore has to be made in both rows to keep the columns aligned.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tDetails = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.tcDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcType = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcLatitude = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcLongitude = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcSpeed = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcAltitude = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcBearing = new DevExpress.XtraReports.UI.XRTableCell();
            this.tcMessage = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblClient = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDates = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lblAircraft = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblPos = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblMsg = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblSMS = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAirtimeChannel = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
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
            this.tDetails.Size = new System.Drawing.Size(700, 20);
            this.tDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcDate,
            this.tcType,
            this.tcLatitude,
            this.tcLongitude,
            this.tcSpeed,
            this.tcAltitude,
            this.tcBearing,
            this.tcMessage});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new System.Drawing.Size(700, 20);
            // 
            // tcDate
            // 
            this.tcDate.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcDate.Location = new System.Drawing.Point(0, 0);
            this.tcDate.Name = "tcDate";
            this.tcDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcDate.ParentStyleUsing.UseBackColor = false;
            this.tcDate.ParentStyleUsing.UseFont = false;
            this.tcDate.Size = new System.Drawing.Size(92, 20);
            this.tcDate.Text = "dd/MM/yyyy";
            this.tcDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tcType
            // 
            this.tcType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcType.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcType.Location = new System.Drawing.Point(92, 0);
            this.tcType.Name = "tcType";
            this.tcType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcType.ParentStyleUsing.UseBackColor = false;
            this.tcType.ParentStyleUsing.UseFont = false;
            this.tcType.Size = new System.Drawing.Size(40, 20);
            this.tcType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcLatitude
            // 
            this.tcLatitude.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcLatitude.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcLatitude.Location = new System.Drawing.Point(132, 0);
            this.tcLatitude.Name = "tcLatitude";
            this.tcLatitude.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcLatitude.ParentStyleUsing.UseBackColor = false;
            this.tcLatitude.ParentStyleUsing.UseFont = false;
            this.tcLatitude.Size = new System.Drawing.Size(92, 20);
            this.tcLatitude.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcLongitude
            // 
            this.tcLongitude.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcLongitude.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcLongitude.Location = new System.Drawing.Point(224, 0);
            this.tcLongitude.Name = "tcLongitude";
            this.tcLongitude.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcLongitude.ParentStyleUsing.UseBackColor = false;
            this.tcLongitude.ParentStyleUsing.UseFont = false;
            this.tcLongitude.Size = new System.Drawing.Size(92, 20);
            this.tcLongitude.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcSpeed
            // 
            this.tcSpeed.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcSpeed.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcSpeed.Location = new System.Drawing.Point(316, 0);
            this.tcSpeed.Name = "tcSpeed";
            this.tcSpeed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcSpeed.ParentStyleUsing.UseBackColor = false;
            this.tcSpeed.ParentStyleUsing.UseFont = false;
            this.tcSpeed.Size = new System.Drawing.Size(75, 20);
            this.tcSpeed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcAltitude
            // 
            this.tcAltitude.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcAltitude.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcAltitude.Location = new System.Drawing.Point(391, 0);
            this.tcAltitude.Name = "tcAltitude";
            this.tcAltitude.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcAltitude.ParentStyleUsing.UseBackColor = false;
            this.tcAltitude.ParentStyleUsing.UseFont = false;
            this.tcAltitude.Size = new System.Drawing.Size(59, 20);
            this.tcAltitude.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcBearing
            // 
            this.tcBearing.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcBearing.CanGrow = false;
            this.tcBearing.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcBearing.Location = new System.Drawing.Point(450, 0);
            this.tcBearing.Multiline = true;
            this.tcBearing.Name = "tcBearing";
            this.tcBearing.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcBearing.ParentStyleUsing.UseBackColor = false;
            this.tcBearing.ParentStyleUsing.UseFont = false;
            this.tcBearing.Size = new System.Drawing.Size(42, 20);
            this.tcBearing.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // tcMessage
            // 
            this.tcMessage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tcMessage.CanGrow = false;
            this.tcMessage.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tcMessage.Location = new System.Drawing.Point(492, 0);
            this.tcMessage.Name = "tcMessage";
            this.tcMessage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.tcMessage.ParentStyleUsing.UseBackColor = false;
            this.tcMessage.ParentStyleUsing.UseFont = false;
            this.tcMessage.Size = new System.Drawing.Size(208, 20);
            this.tcMessage.Text = "0";
            this.tcMessage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrTable1.Location = new System.Drawing.Point(8, 33);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.ParentStyleUsing.UseBackColor = false;
            this.xrTable1.ParentStyleUsing.UseBorders = false;
            this.xrTable1.ParentStyleUsing.UseFont = false;
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.Size = new System.Drawing.Size(700, 20);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell1,
            this.xrTableCell3,
            this.xrTableCell2,
            this.xrTableCell5,
            this.xrTableCell11});
            this.xrTableRow1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.ParentStyleUsing.UseBackColor = false;
            this.xrTableRow1.ParentStyleUsing.UseFont = false;
            this.xrTableRow1.Size = new System.Drawing.Size(700, 20);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell4.ParentStyleUsing.UseFont = false;
            this.xrTableCell4.Size = new System.Drawing.Size(92, 20);
            this.xrTableCell4.Text = "Date";
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell6.Location = new System.Drawing.Point(92, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell6.ParentStyleUsing.UseFont = false;
            this.xrTableCell6.Size = new System.Drawing.Size(41, 20);
            this.xrTableCell6.Text = "Type";
            this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.BackColor = System.Drawing.Color.SkyBlue;
            this.xrTableCell7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.Location = new System.Drawing.Point(133, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell7.ParentStyleUsing.UseFont = false;
            this.xrTableCell7.Size = new System.Drawing.Size(92, 20);
            this.xrTableCell7.Text = "Latitude";
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.SkyBlue;
            this.xrTableCell1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Location = new System.Drawing.Point(225, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell1.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell1.ParentStyleUsing.UseFont = false;
            this.xrTableCell1.Size = new System.Drawing.Size(92, 20);
            this.xrTableCell1.Text = "Longitude";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.BackColor = System.Drawing.Color.SkyBlue;
            this.xrTableCell3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell3.Location = new System.Drawing.Point(317, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell3.ParentStyleUsing.UseFont = false;
            this.xrTableCell3.Size = new System.Drawing.Size(75, 20);
            this.xrTableCell3.Text = "Speed";
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell2.CanGrow = false;
            this.xrTableCell2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.Location = new System.Drawing.Point(392, 0);
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell2.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell2.ParentStyleUsing.UseFont = false;
            this.xrTableCell2.Size = new System.Drawing.Size(58, 20);
            this.xrTableCell2.Text = "Altitude";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.BackColor = System.Drawing.Color.SkyBlue;
            this.xrTableCell5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.Location = new System.Drawing.Point(450, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell5.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell5.ParentStyleUsing.UseFont = false;
            this.xrTableCell5.Size = new System.Drawing.Size(42, 20);
            this.xrTableCell5.Text = "Track";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell11.CanGrow = false;
            this.xrTableCell11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableCell11.Location = new System.Drawing.Point(492, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell11.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell11.ParentStyleUsing.UseFont = false;
            this.xrTableCell11.Size = new System.Drawing.Size(208, 20);
            this.xrTableCell11.Text = "Message";
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrLabel7.Location = new System.Drawing.Point(308, 8);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.ParentStyleUsing.UseFont = false;
            this.xrLabel7.Size = new System.Drawing.Size(266, 17);
            this.xrLabel7.Text = "DordaVia\u2122 Aircraft Tracking Systems";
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
            this.xrPageInfo1.Location = new System.Drawing.Point(608, 8);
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
            this.xrLabel1.Size = new System.Drawing.Size(350, 33);
            this.xrLabel1.Text = "Airtime Itemized Report";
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
            this.xrLabel3,
            this.picLogo,
            this.xrLabel8,
            this.lblClient,
            this.lblDates,
            this.xrLabel1,
            this.xrLabel2});
            this.ReportHeader.Height = 125;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
            this.xrLabel3.Location = new System.Drawing.Point(8, 108);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.ParentStyleUsing.UseFont = false;
            this.xrLabel3.Size = new System.Drawing.Size(467, 17);
            this.xrLabel3.Text = "All monthly airtime usage figures are calculated on midnight UTC";
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(475, 8);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(233, 117);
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
            this.xrTableRow4});
            this.xrTable3.Size = new System.Drawing.Size(700, 20);
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.ParentStyleUsing.UseBackColor = false;
            this.xrTableRow4.Size = new System.Drawing.Size(700, 20);
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BackColor = System.Drawing.Color.LightSkyBlue;
            this.xrTableCell9.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell9.Size = new System.Drawing.Size(700, 20);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.GroupFooter1.Height = 26;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblAircraft,
            this.xrLabel5,
            this.xrTable1});
            this.GroupHeader1.Height = 53;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // lblAircraft
            // 
            this.lblAircraft.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblAircraft.Location = new System.Drawing.Point(67, 8);
            this.lblAircraft.Name = "lblAircraft";
            this.lblAircraft.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAircraft.ParentStyleUsing.UseFont = false;
            this.lblAircraft.Size = new System.Drawing.Size(208, 17);
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.Location = new System.Drawing.Point(8, 8);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.ParentStyleUsing.UseFont = false;
            this.xrLabel5.Size = new System.Drawing.Size(59, 17);
            this.xrLabel5.Text = "Aircraft";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2,
            this.xrLabel6,
            this.lblAirtimeChannel});
            this.GroupHeader2.Height = 96;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTable2.Location = new System.Drawing.Point(8, 33);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBorders = false;
            this.xrTable2.ParentStyleUsing.UseFont = false;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3,
            this.xrTableRow5});
            this.xrTable2.Size = new System.Drawing.Size(480, 50);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell10,
            this.xrTableCell12,
            this.xrTableCell13});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new System.Drawing.Size(480, 25);
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BackColor = System.Drawing.Color.Gray;
            this.xrTableCell8.ForeColor = System.Drawing.Color.White;
            this.xrTableCell8.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell8.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell8.Size = new System.Drawing.Size(120, 25);
            this.xrTableCell8.Text = "TOTAL";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.BackColor = System.Drawing.Color.Gray;
            this.xrTableCell10.ForeColor = System.Drawing.Color.White;
            this.xrTableCell10.Location = new System.Drawing.Point(120, 0);
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell10.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell10.Size = new System.Drawing.Size(120, 25);
            this.xrTableCell10.Text = "POSITION";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BackColor = System.Drawing.Color.Gray;
            this.xrTableCell12.ForeColor = System.Drawing.Color.White;
            this.xrTableCell12.Location = new System.Drawing.Point(240, 0);
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell12.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell12.Size = new System.Drawing.Size(120, 25);
            this.xrTableCell12.Text = "MESSAGE";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.BackColor = System.Drawing.Color.Gray;
            this.xrTableCell13.ForeColor = System.Drawing.Color.White;
            this.xrTableCell13.Location = new System.Drawing.Point(360, 0);
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell13.ParentStyleUsing.UseBackColor = false;
            this.xrTableCell13.ParentStyleUsing.UseForeColor = false;
            this.xrTableCell13.Size = new System.Drawing.Size(120, 25);
            this.xrTableCell13.Text = "SMS";
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTotal,
            this.lblPos,
            this.lblMsg,
            this.lblSMS});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Size = new System.Drawing.Size(480, 25);
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotal.Location = new System.Drawing.Point(0, 0);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTotal.ParentStyleUsing.UseBackColor = false;
            this.lblTotal.Size = new System.Drawing.Size(120, 25);
            this.lblTotal.Text = "0";
            this.lblTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblPos
            // 
            this.lblPos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPos.Location = new System.Drawing.Point(120, 0);
            this.lblPos.Name = "lblPos";
            this.lblPos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblPos.ParentStyleUsing.UseBackColor = false;
            this.lblPos.Size = new System.Drawing.Size(120, 25);
            this.lblPos.Text = "0";
            this.lblPos.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMsg.Location = new System.Drawing.Point(240, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMsg.ParentStyleUsing.UseBackColor = false;
            this.lblMsg.Size = new System.Drawing.Size(120, 25);
            this.lblMsg.Text = "0";
            this.lblMsg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblSMS
            // 
            this.lblSMS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSMS.Location = new System.Drawing.Point(360, 0);
            this.lblSMS.Name = "lblSMS";
            this.lblSMS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblSMS.ParentStyleUsing.UseBackColor = false;
            this.lblSMS.Size = new System.Drawing.Size(120, 25);
            this.lblSMS.Text = "0";
            this.lblSMS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.Location = new System.Drawing.Point(8, 8);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.ParentStyleUsing.UseFont = false;
            this.xrLabel6.Size = new System.Drawing.Size(100, 17);
            this.xrLabel6.Text = "Airtime Channel:";
            // 
            // lblAirtimeChannel
            // 
            this.lblAirtimeChannel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblAirtimeChannel.Location = new System.Drawing.Point(108, 8);
            this.lblAirtimeChannel.Name = "lblAirtimeChannel";
            this.lblAirtimeChannel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblAirtimeChannel.ParentStyleUsing.UseFont = false;
            this.lblAirtimeChannel.Size = new System.Drawing.Size(442, 17);
            // 
            // rAirtimeItemized
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.ReportHeader,
            this.ReportFooter,
            this.GroupFooter1,
            this.GroupHeader1,
            this.GroupHeader2});
            this.Margins = new System.Drawing.Printing.Margins(68, 48, 40, 100);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
            ((System.ComponentModel.ISupportInitialize)(this.tDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
	}
}
