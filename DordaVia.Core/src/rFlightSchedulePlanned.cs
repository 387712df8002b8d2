/*
 * Builds a landscape A4 report of planned flight schedules: one block per schedule with its legs
 * listed beneath it, grouped under a header and closed by a signatory footer for each group.
 * GenerateReport must be called first. It stores the report settings, then GenerateData picks an
 * operational date, loads schedules either for one aircraft or for a client, group and user over a
 * day or a range, filters them by client group, and binds every band and total to that list.
 * Afterwards the report is exported to PDF and e-mailed, or else previewed or printed locally. The
 * constructor's connection string decides both the e-mail path and whether preferences are
 * replaced, while the ad-hoc flag only affects which date is chosen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DordaVia {
	public class rFlightSchedulePlanned : DevExpress.XtraReports.UI.XtraReport {
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private XRLabel xrLabel1;
		private XRTable tDetails;
		private XRTableRow xrTableRow99;
		private XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
		private XRPageInfo xrPageInfo1;
		private XRPageInfo xrPageInfo2;
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private XRPictureBox picLogo;
		/// <summary>
		/// An empty value, the default, turns off both the e-mail branch in GenerateReport and the
		/// preference reset in GenerateData; only the constructor assigns it.
		/// </summary>
		private string _sqlConnString = "";
    /// <summary>
    /// Nested band driven by each schedule's FlightScheduleItems member; the "FlightScheduleItems."
    /// paths bound in GenerateData resolve through it, so each schedule prints one row per leg.
    /// </summary>
    private DetailReportBand FlightScheduleItems;
    private DetailBand Details;
    private XRTableCell xrTableCell1;
    private XRTableCell tcOperationalDate;
    private XRTableCell xrTableCell99;
    private XRTable xrTable2;
    private XRTableRow xrTableRow3;
    private XRTableCell tcDestination;
    private GroupHeaderBand GroupHeader1;
    private XRTable xrTable1;
    private XRTableRow xrTableRow1;
    private XRTableCell xrTableCell2;
    private GroupFooterBand GroupFooter1;
    private XRTableCell tcRegistration;
    private XRTableRow xrTableRow5;
    private XRTableCell xrTableCell8;
    private XRTableCell tcCallsign;
    private XRTableRow xrTableRow6;
    private XRTableCell xrTableCell12;
    private XRTableCell tcAircraft;
		private XRLabel tcComments;
    private XRTableCell tcFlightNumber;
    private XRTableCell tcDeparture;
    private XRTableCell tcArrival;
    private XRTableCell tcPax;
    private XRTableCell tcCargo;
    private XRTableCell tcDescription;
    private XRTableCell xrTableCell5;
    private XRTableCell xrTableCell4;
    private XRTableCell xrTableCell6;
    private XRTableCell xrTableCell13;
    private XRTableCell xrTableCell9;
    private XRTableCell xrTableCell10;
    private XRTableCell tcOrigin;
    private XRTableCell xrTableCell11;
    private XRLine xrLine1;
    /// <summary>
    /// Outer group header; besides the ClientGroup field set in InitializeComponent, GenerateData
    /// appends a second group field, so the group key holds both.
    /// </summary>
    private GroupHeaderBand ghClient;
    /// <summary>
    /// Footer of the ghClient group; PageBreak.AfterBand starts a new page after every group's
    /// signatures, and its BeforePrint handler decides which signatory panels show.
    /// </summary>
    private GroupFooterBand GroupFooter2;
    private XRTable xrTable3;
    private XRTableRow xrTableRow7;
    private XRTableCell xrTableCell17;
    private XRTableCell tcPaxTotal;
    private XRTableCell tcCargoTotal;
    private XRTableCell xrTableCell20;
    private XRTableCell tcDuration;
    private XRTableCell xrTableCell3;
    private XRTableCell tcCrew;
    private XRLabel lblClient;
    private XRLabel lblScheduleHeader;
    private XRLabel lblScheduleFooter;
    private XRPanel pnlSignatory1;
    private XRLabel lblSignatory1;
    private XRPanel pnlSignatory3;
    private XRLine xrLine4;
    private XRLabel lblSignatory3;
    private XRPanel pnlSignatory2;
    private XRLine xrLine3;
    private XRLabel lblSignatory2;
    private XRLine xrLine2;
    private XRTableCell tcDurationTotal;
    private XRTableRow xrTableRow4;
    private XRTableCell xrTableCell7;
    private XRTableCell tcMovement;
    /// <summary>
    /// Read only in GenerateData's choice of operational date.
    /// </summary>
    private bool _adHoc = false;

		/// <summary>
		/// pAdHoc marks a run started by hand. Only when it is false can the next scheduled run
		/// date replace the report's start date.
		/// </summary>
		public rFlightSchedulePlanned(bool pAdHoc, string pSQLConnString) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_adHoc = pAdHoc;
      _sqlConnString = pSQLConnString;
		}

		#region Component Designer generated code
    /// <summary>
    /// Filled by GenerateData and used both as the report's DataSource and as the data for every
    /// cell binding.
    /// </summary>
    private cFlightSchedules _schedules;
    /// <summary>
    /// Set only through PlannedScheduleReport and null until GenerateReport runs, so GenerateData
    /// depends on that call having happened first.
    /// </summary>
    private cReport _report;

		// Disposes the report.

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Write-only; GenerateReport is its only caller.
		/// </summary>
		private cReport PlannedScheduleReport{
			set{
				_report = value;
			}
		}

		// Generates the report data from the database.

		private string GenerateData() {
			// _step records how far the method got, and the wrapping exception reports it, which
			// narrows down where a failure happened.
			string _step = "";
      DateTime _operationalDate;

			try {
				// Any failure, including a missing _report, is rethrown with the step reached and
				// the original exception kept as the inner one.
				picLogo.ImageUrl = _report.LogoURL;

				_operationalDate = new DateTime();

				_step = "checking date";

				// A scheduled, non-ad-hoc run with no explicit run date takes its day from
				// NextRunObj; every other run uses ReportStartDate. The time is fixed at 12:00 so
				// only the calendar day is carried forward.
				if (_adHoc == false && _report.RunDate == new DateTime() && _report.Scheduled == true) {
					// For example, a NextRunObj at 06:45 gives that same day at 12:00, so the
					// loaded schedules follow the coming run rather than ReportStartDate.
					_operationalDate = new DateTime(_report.NextRunObj.Year, _report.NextRunObj.Month, _report.NextRunObj.Day, 12, 0, 0);
				} else {
					_operationalDate = new DateTime(_report.ReportStartDate.Year, _report.ReportStartDate.Month, _report.ReportStartDate.Day, 12, 0, 0);
				}
        _step = "resolved date";

        // An aircraft id above zero selects that one aircraft; otherwise schedules are loaded by
        // client, client group and user.
        if (_report.AircraftId > 0) {
					// Comparing DayOfYear ignores the year, so a start and end a whole year apart
					// count as a single day and take the single-date constructor with
					// _operationalDate.
					if (_report.ReportStartDate.DayOfYear == _report.ReportEndDate.DayOfYear) {
						_schedules = new cFlightSchedules(_report.AircraftId, _report.Aircraft, _operationalDate, _sqlConnString);
					} else {
						_schedules = new cFlightSchedules(_report.AircraftId, _report.Aircraft, _report.ReportStartDate, _report.ReportEndDate, _sqlConnString);
					}
				} else {
					_step = "checking days";

					if (_report.ReportStartDate.DayOfYear == _report.ReportEndDate.DayOfYear) {
            _step = "single day";
            _schedules = new cFlightSchedules(_report.ClientId, _report.ClientGroup, _report.UserId, _operationalDate, false, _sqlConnString);
					} else {
            _step = "date range";
            _schedules = new cFlightSchedules(_report.ClientId, _report.ClientGroup, _report.UserId, _report.ReportStartDate, _report.ReportEndDate, _sqlConnString);
          }
        }

				_step = "retrieved schedules";

				// A null result is treated like an empty one; both throw before any binding is
				// added, so the report stays unbound.
				if(_schedules == null || _schedules.Count == 0){
					throw new ApplicationException("No data available for operational date " + _operationalDate);
				}

				// When a client group is set, schedules from any other group are dropped in place;
				// the index only advances when nothing was removed, so no entry is skipped after
				// RemoveAt shifts the list.
				if (_report.ClientGroup != "") {
					for(int i = 0;i < _schedules.Count;){
						if (((cFlightSchedule)_schedules[i]).ClientGroup != _report.ClientGroup) {
							_schedules.RemoveAt(i);
						} else {
							i++;
						}
					}
				}

				// The group filter can empty a list that was non-empty when loaded, so the count
				// is checked a second time; either way the caller gets an ApplicationException
				// naming the operational date.
				if(_schedules.Count == 0){
					throw new ApplicationException("No data available for operational date " + _operationalDate);
				}

        // Preferences are replaced only when a connection string was supplied.
        if (_sqlConnString != "")                  
          cGeneralFunctions.Preferences = new cPreference();                              

				// Bind the report.
				this.DataSource = _schedules;				

				// bind the group lookup
				this.ghClient.GroupFields.AddRange(new GroupField[] { new GroupField(_report.UserId > 0 ? "Client" : "ClientGroup", XRColumnSortOrder.Ascending) });			
				
				// bind the client header information
				this.lblClient.DataBindings.Add("Text", this.DataSource, _report.ClientGroup == "" ? "Client" : "ClientGroup");
				// Header, footer and signatory labels bind to schedule-level members, so in a
				// group band they show the values of the row current when that band prints.
				this.lblScheduleHeader.DataBindings.Add("Text", this.DataSource, "ScheduleHeader");
				
				this.lblScheduleFooter.DataBindings.Add("Text", this.DataSource, "ScheduleFooter");
				this.lblSignatory1.DataBindings.Add("Text", this.DataSource, "Signatory1");
				this.lblSignatory2.DataBindings.Add("Text", this.DataSource, "Signatory2");
				this.lblSignatory3.DataBindings.Add("Text", this.DataSource, "Signatory3");

				// Panel visibility is set as each group footer prints, from that group's bound
				// signatory values.
				this.GroupFooter2.BeforePrint += GroupFooter2_BeforePrint;



				// Detail-band cells take top-level schedule members, while the cells from tcCrew
				// on use "FlightScheduleItems." paths that the nested band resolves per leg.
				this.tcOperationalDate.DataBindings.Add("Text", _schedules, "OperationDateStr");
				this.tcRegistration.DataBindings.Add("Text", _schedules, "Registration");
				this.tcCallsign.DataBindings.Add("Text", _schedules, "Callsign");
        this.tcAircraft.DataBindings.Add("Text", _schedules, "AircraftType");
				this.tcMovement.DataBindings.Add("Text", _schedules, "Summary");
        this.tcComments.DataBindings.Add("Text", _schedules, "Comments");
        this.tcCrew.DataBindings.Add("Text", _schedules, "FlightScheduleItems.Crew");
        this.tcFlightNumber.DataBindings.Add("Text", _schedules, "FlightScheduleItems.FlightNumber");
        this.tcDuration.DataBindings.Add("Text", _schedules, "FlightScheduleItems.FlightDuration");
        this.tcOrigin.DataBindings.Add("Text", _schedules, "FlightScheduleItems.Origin");
        this.tcDestination.DataBindings.Add("Text", _schedules, "FlightScheduleItems.Destination");
        this.tcDeparture.DataBindings.Add("Text", _schedules, "FlightScheduleItems.PlannedDepartureTimeStr");
        this.tcArrival.DataBindings.Add("Text", _schedules, "FlightScheduleItems.PlannedArrivalTimeStr");
        this.tcPax.DataBindings.Add("Text", _schedules, "FlightScheduleItems.Pax");
        this.tcCargo.DataBindings.Add("Text", _schedules, "FlightScheduleItems.Cargo");
				tcDescription.DataBindings.Add("Text", _schedules, "FlightScheduleItems.Description");

				// Add summary functions for pax				
				DevExpress.XtraReports.UI.XRSummary s1 = new DevExpress.XtraReports.UI.XRSummary();
				s1.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
				s1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
				// Pax and cargo totals reset for each group, so every schedule's footer sums only
				// its own legs. For example, legs carrying 4, 6 and 2 passengers give 12.
				this.tcPaxTotal.DataBindings.Add("Text", _schedules, "FlightScheduleItems.Pax");
				this.tcPaxTotal.Summary = s1;

				// Add summary functions for flight durations
				this.tcDurationTotal.DataBindings.Add("Text", _schedules, "FlightHoursShort");						


				// Add summary functions for cargoes				
				DevExpress.XtraReports.UI.XRSummary s2 = new DevExpress.XtraReports.UI.XRSummary();
				s2.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
				s2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
				// Cargo totals print to one decimal with a T suffix, so 2.25 and 1.5 show as
				// "3.8T".
				s2.FormatString = "{0:n1}T";
				this.tcCargoTotal.DataBindings.Add("Text", _schedules, "FlightScheduleItems.Cargo");
				this.tcCargoTotal.Summary = s2;

				// Return details
        string _report2;
        // The returned text only describes the run; it names ReportStartDate even when the data
        // came from NextRunObj.
        _report2 = "Generating Planned Flight Schedule Report for " + _report.ReportStartDate.ToShortDateString() + " - sending to " + _report.Recipients;
        return _report2;
			} catch(Exception ex){
        // Both no-data ApplicationExceptions also land here, so callers get a plain Exception
        // whose InnerException is the ApplicationException and whose message names the step, for
        // example "retrieved schedules".
        throw new Exception(string.Format("Error in rFlightSchedulePlanned.GenerateData - step {0}", _step), ex);
			}
		}

		private void GroupFooter2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			// Convert.ToString turns a null value into an empty string, so a missing signatory
			// hides its panel just as a blank one does; all three panels start hidden in
			// InitializeComponent.
			this.pnlSignatory1.Visible = Convert.ToString(GetCurrentColumnValue("Signatory1")) != "";
			this.pnlSignatory2.Visible = Convert.ToString(GetCurrentColumnValue("Signatory2")) != "";
			this.pnlSignatory3.Visible = Convert.ToString(GetCurrentColumnValue("Signatory3")) != "";
		}

		// Generates the report, and sends to recipients if configured, or previews for users.

		public string GenerateReport(cReport pPlannedScheduleReport, bool pPreview) {
			// _report has to be set before GenerateData, which reads it throughout.
			PlannedScheduleReport = pPlannedScheduleReport;
			// If GenerateData throws, the exception propagates before anything is exported, sent,
			// previewed or printed.
			string _data = GenerateData();
			
			// E-mail is sent only when there is a connection string and at least one recipient;
			// every other case previews or prints locally.
			if(_sqlConnString != "" && pPlannedScheduleReport.Recipients != ""){
				// The subject carries the report start date and later also forms the attachment
				// name; the same Recipients string serves as both address and display name.
				this.ExportOptions.Email.Subject = "Planned Flight Schedule Report " + _report.ReportStartDate.ToShortDateString();
				this.ExportOptions.Email.RecipientAddress = pPlannedScheduleReport.Recipients;
				this.ExportOptions.Email.RecipientName = pPlannedScheduleReport.Recipients;

				MemoryStream _ms = new MemoryStream();
				// The PDF is written into memory, and the stream is rewound to the start so the
				// attachment is read from its first byte.
				this.ExportToPdf(_ms);
				_ms.Seek(0, SeekOrigin.Begin);

				// The subject, with ".pdf" added, becomes the attachment's file name.
				cGeneralFunctions.SendEmail("reports", "reports@flightreports.example", pPlannedScheduleReport.Recipients, "", "", this.ExportOptions.Email.Subject, "", MailBee.Mime.MailPriority.Normal, this.ExportOptions.Email.Subject + ".pdf", _ms);
				_ms.Close();
				_ms.Flush();
			} else {
				if(pPreview){
					// ShowPreview opens the report preview, and Print sends the report to the
					// default printer without a dialog.
					this.ShowPreview();
				} else {
					this.Print();
				}
			}
      // The same description is returned whichever output path ran.
      return _data;

		}

			#region Report Designer generated code

		// Required method for Designer support.
		// Do not modify the contents of this method with the code editor.

		private void InitializeComponent() {
      this.Detail = new DevExpress.XtraReports.UI.DetailBand();
      this.tcComments = new DevExpress.XtraReports.UI.XRLabel();
      this.tDetails = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow99 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcOperationalDate = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcRegistration = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcCallsign = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcAircraft = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcMovement = new DevExpress.XtraReports.UI.XRTableCell();
      this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
      this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
      this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
      this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
      this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
      this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
      this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
      this.FlightScheduleItems = new DevExpress.XtraReports.UI.DetailReportBand();
      this.Details = new DevExpress.XtraReports.UI.DetailBand();
      this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
      this.tcFlightNumber = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcOrigin = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcDeparture = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcDestination = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcArrival = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcDuration = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcPax = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcCargo = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcDescription = new DevExpress.XtraReports.UI.XRTableCell();
      this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
      this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
      this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
      this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
      this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
      this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
      this.tcCrew = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcDurationTotal = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcPaxTotal = new DevExpress.XtraReports.UI.XRTableCell();
      this.tcCargoTotal = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
      this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
      this.ghClient = new DevExpress.XtraReports.UI.GroupHeaderBand();
      this.lblScheduleHeader = new DevExpress.XtraReports.UI.XRLabel();
      this.lblClient = new DevExpress.XtraReports.UI.XRLabel();
      this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
      this.pnlSignatory3 = new DevExpress.XtraReports.UI.XRPanel();
      this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
      this.lblSignatory3 = new DevExpress.XtraReports.UI.XRLabel();
      this.pnlSignatory2 = new DevExpress.XtraReports.UI.XRPanel();
      this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
      this.lblSignatory2 = new DevExpress.XtraReports.UI.XRLabel();
      this.pnlSignatory1 = new DevExpress.XtraReports.UI.XRPanel();
      this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
      this.lblSignatory1 = new DevExpress.XtraReports.UI.XRLabel();
      this.lblScheduleFooter = new DevExpress.XtraReports.UI.XRLabel();
      ((System.ComponentModel.ISupportInitialize)(this.tDetails)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tcComments,
            this.tDetails});
      this.Detail.KeepTogether = true;
      this.Detail.Name = "Detail";
      // 
      // tcComments
      // 
      this.tcComments.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.tcComments.CanGrow = false;
      this.tcComments.Font = new System.Drawing.Font("Arial", 6.75F);
      this.tcComments.Location = new System.Drawing.Point(575, 0);
      this.tcComments.Multiline = true;
      this.tcComments.Name = "tcComments";
      this.tcComments.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcComments.ParentStyleUsing.UseBorders = false;
      this.tcComments.ParentStyleUsing.UseFont = false;
      this.tcComments.Size = new System.Drawing.Size(475, 100);
      this.tcComments.Text = "[Comments]";
      this.tcComments.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // tDetails
      // 
      this.tDetails.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.tDetails.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tDetails.Location = new System.Drawing.Point(0, 0);
      this.tDetails.Name = "tDetails";
      this.tDetails.ParentStyleUsing.UseBackColor = false;
      this.tDetails.ParentStyleUsing.UseBorders = false;
      this.tDetails.ParentStyleUsing.UseFont = false;
      this.tDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow99,
            this.xrTableRow2,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow4});
      this.tDetails.Size = new System.Drawing.Size(575, 100);
      this.tDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow99
      // 
      this.xrTableRow99.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell99,
            this.tcOperationalDate});
      this.xrTableRow99.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrTableRow99.Name = "xrTableRow99";
      this.xrTableRow99.ParentStyleUsing.UseFont = false;
      this.xrTableRow99.Size = new System.Drawing.Size(575, 20);
      // 
      // xrTableCell99
      // 
      this.xrTableCell99.BackColor = System.Drawing.Color.LightSteelBlue;
      this.xrTableCell99.Font = new System.Drawing.Font("Arial", 6.75F);
      this.xrTableCell99.Location = new System.Drawing.Point(0, 0);
      this.xrTableCell99.Name = "xrTableCell99";
      this.xrTableCell99.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell99.ParentStyleUsing.UseBackColor = false;
      this.xrTableCell99.ParentStyleUsing.UseFont = false;
      this.xrTableCell99.Size = new System.Drawing.Size(92, 20);
      this.xrTableCell99.Text = "Operational Date";
      this.xrTableCell99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // tcOperationalDate
      // 
      this.tcOperationalDate.Font = new System.Drawing.Font("Arial", 6.75F);
      this.tcOperationalDate.Location = new System.Drawing.Point(92, 0);
      this.tcOperationalDate.Name = "tcOperationalDate";
      this.tcOperationalDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcOperationalDate.ParentStyleUsing.UseFont = false;
      this.tcOperationalDate.Size = new System.Drawing.Size(483, 20);
      this.tcOperationalDate.Text = "[Operational Date]";
      this.tcOperationalDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow2
      // 
      this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.tcRegistration});
      this.xrTableRow2.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrTableRow2.Name = "xrTableRow2";
      this.xrTableRow2.ParentStyleUsing.UseFont = false;
      this.xrTableRow2.Size = new System.Drawing.Size(575, 20);
      // 
      // xrTableCell1
      // 
      this.xrTableCell1.BackColor = System.Drawing.Color.LightSteelBlue;
      this.xrTableCell1.Font = new System.Drawing.Font("Arial", 6.75F);
      this.xrTableCell1.Location = new System.Drawing.Point(0, 0);
      this.xrTableCell1.Name = "xrTableCell1";
      this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell1.ParentStyleUsing.UseBackColor = false;
      this.xrTableCell1.ParentStyleUsing.UseFont = false;
      this.xrTableCell1.Size = new System.Drawing.Size(92, 20);
      this.xrTableCell1.Text = "Registration";
      this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // tcRegistration
      // 
      this.tcRegistration.Font = new System.Drawing.Font("Arial", 6.75F);
      this.tcRegistration.Location = new System.Drawing.Point(92, 0);
      this.tcRegistration.Name = "tcRegistration";
      this.tcRegistration.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcRegistration.ParentStyleUsing.UseFont = false;
      this.tcRegistration.Size = new System.Drawing.Size(483, 20);
      this.tcRegistration.Text = "[Registration]";
      this.tcRegistration.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow5
      // 
      this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.tcCallsign});
      this.xrTableRow5.Name = "xrTableRow5";
      this.xrTableRow5.Size = new System.Drawing.Size(575, 20);
      // 
      // xrTableCell8
      // 
      this.xrTableCell8.BackColor = System.Drawing.Color.LightSteelBlue;
      this.xrTableCell8.Font = new System.Drawing.Font("Arial", 6.75F);
      this.xrTableCell8.Location = new System.Drawing.Point(0, 0);
      this.xrTableCell8.Name = "xrTableCell8";
      this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell8.ParentStyleUsing.UseBackColor = false;
      this.xrTableCell8.ParentStyleUsing.UseFont = false;
      this.xrTableCell8.Size = new System.Drawing.Size(92, 20);
      this.xrTableCell8.Text = "Callsign";
      this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // tcCallsign
      // 
      this.tcCallsign.Font = new System.Drawing.Font("Arial", 6.75F);
      this.tcCallsign.Location = new System.Drawing.Point(92, 0);
      this.tcCallsign.Name = "tcCallsign";
      this.tcCallsign.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcCallsign.ParentStyleUsing.UseFont = false;
      this.tcCallsign.Size = new System.Drawing.Size(483, 20);
      this.tcCallsign.Text = "[Callsign]";
      this.tcCallsign.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow6
      // 
      this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.tcAircraft});
      this.xrTableRow6.Name = "xrTableRow6";
      this.xrTableRow6.Size = new System.Drawing.Size(575, 20);
      // 
      // xrTableCell12
      // 
      this.xrTableCell12.BackColor = System.Drawing.Color.LightSteelBlue;
      this.xrTableCell12.Font = new System.Drawing.Font("Arial", 6.75F);
      this.xrTableCell12.Location = new System.Drawing.Point(0, 0);
      this.xrTableCell12.Name = "xrTableCell12";
      this.xrTableCell12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell12.ParentStyleUsing.UseBackColor = false;
      this.xrTableCell12.ParentStyleUsing.UseFont = false;
      this.xrTableCell12.Size = new System.Drawing.Size(92, 20);
      this.xrTableCell12.Text = "Aircraft";
      this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // tcAircraft
      // 
      this.tcAircraft.Font = new System.Drawing.Font("Arial", 6.75F);
      this.tcAircraft.Location = new System.Drawing.Point(92, 0);
      this.tcAircraft.Name = "tcAircraft";
      this.tcAircraft.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcAircraft.ParentStyleUsing.UseFont = false;
      this.tcAircraft.Size = new System.Drawing.Size(483, 20);
      this.tcAircraft.Text = "[Aircraft]";
      this.tcAircraft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow4
      // 
      this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.tcMovement});
      this.xrTableRow4.Name = "xrTableRow4";
      this.xrTableRow4.Size = new System.Drawing.Size(575, 20);
      // 
      // xrTableCell7
      // 
      this.xrTableCell7.BackColor = System.Drawing.Color.LightSteelBlue;
      this.xrTableCell7.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrTableCell7.Location = new System.Drawing.Point(0, 0);
      this.xrTableCell7.Name = "xrTableCell7";
      this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell7.ParentStyleUsing.UseBackColor = false;
      this.xrTableCell7.ParentStyleUsing.UseFont = false;
      this.xrTableCell7.Size = new System.Drawing.Size(92, 20);
      this.xrTableCell7.Text = "Movement";
      this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // tcMovement
      // 
      this.tcMovement.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tcMovement.Location = new System.Drawing.Point(92, 0);
      this.tcMovement.Name = "tcMovement";
      this.tcMovement.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcMovement.ParentStyleUsing.UseFont = false;
      this.tcMovement.Size = new System.Drawing.Size(483, 20);
      this.tcMovement.Text = "[Summary]";
      this.tcMovement.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
      this.xrLabel7.Location = new System.Drawing.Point(442, 8);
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
      this.xrPageInfo1.Location = new System.Drawing.Point(933, 8);
      this.xrPageInfo1.Name = "xrPageInfo1";
      this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrPageInfo1.ParentStyleUsing.UseFont = false;
      this.xrPageInfo1.Size = new System.Drawing.Size(100, 17);
      this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrLabel1
      // 
      this.xrLabel1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrLabel1.Location = new System.Drawing.Point(333, 0);
      this.xrLabel1.Name = "xrLabel1";
      this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrLabel1.ParentStyleUsing.UseFont = false;
      this.xrLabel1.Size = new System.Drawing.Size(392, 34);
      this.xrLabel1.Text = "Planned Flight Schedule";
      this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // picLogo
      // 
      this.picLogo.Location = new System.Drawing.Point(758, 0);
      this.picLogo.Name = "picLogo";
      this.picLogo.Size = new System.Drawing.Size(284, 101);
      this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
      // 
      // xrControlStyle1
      // 
      this.xrControlStyle1.Name = "xrControlStyle1";
      // 
      // FlightScheduleItems
      // 
      this.FlightScheduleItems.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Details,
            this.GroupHeader1,
            this.GroupFooter1});
      this.FlightScheduleItems.DataMember = "FlightScheduleItems";
      this.FlightScheduleItems.Name = "FlightScheduleItems";
      // 
      // Details
      // 
      this.Details.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
      this.Details.Height = 20;
      this.Details.KeepTogether = true;
      this.Details.Name = "Details";
      // 
      // xrTable2
      // 
      this.xrTable2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrTable2.Location = new System.Drawing.Point(0, 0);
      this.xrTable2.Name = "xrTable2";
      this.xrTable2.ParentStyleUsing.UseBackColor = false;
      this.xrTable2.ParentStyleUsing.UseBorders = false;
      this.xrTable2.ParentStyleUsing.UseFont = false;
      this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
      this.xrTable2.Size = new System.Drawing.Size(1050, 20);
      this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow3
      // 
      this.xrTableRow3.BorderColor = System.Drawing.Color.Gray;
      this.xrTableRow3.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcFlightNumber,
            this.tcOrigin,
            this.tcDeparture,
            this.tcDestination,
            this.tcArrival,
            this.tcDuration,
            this.tcPax,
            this.tcCargo,
            this.tcDescription});
      this.xrTableRow3.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrTableRow3.Name = "xrTableRow3";
      this.xrTableRow3.ParentStyleUsing.UseBorderColor = false;
      this.xrTableRow3.ParentStyleUsing.UseBorders = false;
      this.xrTableRow3.ParentStyleUsing.UseFont = false;
      this.xrTableRow3.Size = new System.Drawing.Size(1050, 20);
      // 
      // tcFlightNumber
      // 
      this.tcFlightNumber.Location = new System.Drawing.Point(0, 0);
      this.tcFlightNumber.Name = "tcFlightNumber";
      this.tcFlightNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcFlightNumber.Size = new System.Drawing.Size(67, 20);
      this.tcFlightNumber.Text = "[FlightNumber]";
      this.tcFlightNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // tcOrigin
      // 
      this.tcOrigin.Location = new System.Drawing.Point(67, 0);
      this.tcOrigin.Name = "tcOrigin";
      this.tcOrigin.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcOrigin.Size = new System.Drawing.Size(241, 20);
      this.tcOrigin.Text = "[Origin]";
      this.tcOrigin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // tcDeparture
      // 
      this.tcDeparture.Location = new System.Drawing.Point(308, 0);
      this.tcDeparture.Name = "tcDeparture";
      this.tcDeparture.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcDeparture.Size = new System.Drawing.Size(88, 20);
      this.tcDeparture.Text = "[Departure]";
      this.tcDeparture.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // tcDestination
      // 
      this.tcDestination.Location = new System.Drawing.Point(396, 0);
      this.tcDestination.Name = "tcDestination";
      this.tcDestination.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcDestination.Size = new System.Drawing.Size(237, 20);
      this.tcDestination.Text = "[Destination]";
      this.tcDestination.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // tcArrival
      // 
      this.tcArrival.Location = new System.Drawing.Point(633, 0);
      this.tcArrival.Name = "tcArrival";
      this.tcArrival.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcArrival.Size = new System.Drawing.Size(88, 20);
      this.tcArrival.Text = "[Arrival]";
      this.tcArrival.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // tcDuration
      // 
      this.tcDuration.Location = new System.Drawing.Point(721, 0);
      this.tcDuration.Name = "tcDuration";
      this.tcDuration.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcDuration.Size = new System.Drawing.Size(46, 20);
      this.tcDuration.Text = "[FlightDuration]";
      this.tcDuration.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // tcPax
      // 
      this.tcPax.Location = new System.Drawing.Point(767, 0);
      this.tcPax.Name = "tcPax";
      this.tcPax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcPax.Size = new System.Drawing.Size(41, 20);
      this.tcPax.Text = "[Pax]";
      this.tcPax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // tcCargo
      // 
      this.tcCargo.Location = new System.Drawing.Point(808, 0);
      this.tcCargo.Name = "tcCargo";
      this.tcCargo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcCargo.Size = new System.Drawing.Size(42, 20);
      this.tcCargo.Text = "[Cargo]";
      this.tcCargo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // tcDescription
      // 
      this.tcDescription.Location = new System.Drawing.Point(850, 0);
      this.tcDescription.Name = "tcDescription";
      this.tcDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcDescription.Size = new System.Drawing.Size(200, 20);
      this.tcDescription.Text = "[Description]";
      this.tcDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // GroupHeader1
      // 
      this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
      this.GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
      this.GroupHeader1.Height = 20;
      this.GroupHeader1.KeepTogether = true;
      this.GroupHeader1.Name = "GroupHeader1";
      this.GroupHeader1.RepeatEveryPage = true;
      // 
      // xrTable1
      // 
      this.xrTable1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrTable1.Location = new System.Drawing.Point(0, 0);
      this.xrTable1.Name = "xrTable1";
      this.xrTable1.ParentStyleUsing.UseBackColor = false;
      this.xrTable1.ParentStyleUsing.UseBorders = false;
      this.xrTable1.ParentStyleUsing.UseFont = false;
      this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
      this.xrTable1.Size = new System.Drawing.Size(1050, 20);
      this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow1
      // 
      this.xrTableRow1.BackColor = System.Drawing.Color.LightSteelBlue;
      this.xrTableRow1.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell11,
            this.xrTableCell5,
            this.xrTableCell4,
            this.xrTableCell6,
            this.xrTableCell3,
            this.xrTableCell13,
            this.xrTableCell9,
            this.xrTableCell10});
      this.xrTableRow1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrTableRow1.Name = "xrTableRow1";
      this.xrTableRow1.ParentStyleUsing.UseBackColor = false;
      this.xrTableRow1.ParentStyleUsing.UseBorders = false;
      this.xrTableRow1.ParentStyleUsing.UseFont = false;
      this.xrTableRow1.Size = new System.Drawing.Size(1050, 20);
      // 
      // xrTableCell2
      // 
      this.xrTableCell2.Location = new System.Drawing.Point(0, 0);
      this.xrTableCell2.Name = "xrTableCell2";
      this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell2.Size = new System.Drawing.Size(67, 20);
      this.xrTableCell2.Text = "Flight No";
      this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableCell11
      // 
      this.xrTableCell11.Location = new System.Drawing.Point(67, 0);
      this.xrTableCell11.Name = "xrTableCell11";
      this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell11.Size = new System.Drawing.Size(241, 20);
      this.xrTableCell11.Text = "Origin";
      this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableCell5
      // 
      this.xrTableCell5.CanGrow = false;
      this.xrTableCell5.Location = new System.Drawing.Point(308, 0);
      this.xrTableCell5.Name = "xrTableCell5";
      this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell5.Size = new System.Drawing.Size(88, 20);
      this.xrTableCell5.Text = "Planned Departure";
      this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableCell4
      // 
      this.xrTableCell4.Location = new System.Drawing.Point(396, 0);
      this.xrTableCell4.Name = "xrTableCell4";
      this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell4.Size = new System.Drawing.Size(237, 20);
      this.xrTableCell4.Text = "Destination";
      this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableCell6
      // 
      this.xrTableCell6.CanGrow = false;
      this.xrTableCell6.Location = new System.Drawing.Point(633, 0);
      this.xrTableCell6.Name = "xrTableCell6";
      this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell6.Size = new System.Drawing.Size(88, 20);
      this.xrTableCell6.Text = "Planned Arrival";
      this.xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableCell3
      // 
      this.xrTableCell3.CanGrow = false;
      this.xrTableCell3.Location = new System.Drawing.Point(721, 0);
      this.xrTableCell3.Name = "xrTableCell3";
      this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell3.Size = new System.Drawing.Size(46, 20);
      this.xrTableCell3.Text = "Duration";
      this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrTableCell13
      // 
      this.xrTableCell13.CanGrow = false;
      this.xrTableCell13.Location = new System.Drawing.Point(767, 0);
      this.xrTableCell13.Name = "xrTableCell13";
      this.xrTableCell13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell13.Size = new System.Drawing.Size(41, 20);
      this.xrTableCell13.Text = "Pax";
      this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrTableCell9
      // 
      this.xrTableCell9.CanGrow = false;
      this.xrTableCell9.Location = new System.Drawing.Point(808, 0);
      this.xrTableCell9.Name = "xrTableCell9";
      this.xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell9.Size = new System.Drawing.Size(42, 20);
      this.xrTableCell9.Text = "Cargo";
      this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrTableCell10
      // 
      this.xrTableCell10.Location = new System.Drawing.Point(850, 0);
      this.xrTableCell10.Name = "xrTableCell10";
      this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell10.Size = new System.Drawing.Size(200, 20);
      this.xrTableCell10.Text = "Description";
      this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // GroupFooter1
      // 
      this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3,
            this.xrLine1});
      this.GroupFooter1.Height = 69;
      this.GroupFooter1.KeepTogether = true;
      this.GroupFooter1.Name = "GroupFooter1";
      // 
      // xrTable3
      // 
      this.xrTable3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrTable3.Location = new System.Drawing.Point(0, 0);
      this.xrTable3.Name = "xrTable3";
      this.xrTable3.ParentStyleUsing.UseBackColor = false;
      this.xrTable3.ParentStyleUsing.UseBorders = false;
      this.xrTable3.ParentStyleUsing.UseFont = false;
      this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
      this.xrTable3.Size = new System.Drawing.Size(1050, 30);
      this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableRow7
      // 
      this.xrTableRow7.BackColor = System.Drawing.Color.LightSteelBlue;
      this.xrTableRow7.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.tcCrew,
            this.xrTableCell17,
            this.tcDurationTotal,
            this.tcPaxTotal,
            this.tcCargoTotal,
            this.xrTableCell20});
      this.xrTableRow7.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.xrTableRow7.Name = "xrTableRow7";
      this.xrTableRow7.ParentStyleUsing.UseBackColor = false;
      this.xrTableRow7.ParentStyleUsing.UseBorders = false;
      this.xrTableRow7.ParentStyleUsing.UseFont = false;
      this.xrTableRow7.Size = new System.Drawing.Size(1050, 30);
      // 
      // tcCrew
      // 
      this.tcCrew.Location = new System.Drawing.Point(0, 0);
      this.tcCrew.Name = "tcCrew";
      this.tcCrew.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcCrew.Size = new System.Drawing.Size(633, 30);
      this.tcCrew.Text = "[Crew]";
      this.tcCrew.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTableCell17
      // 
      this.xrTableCell17.Location = new System.Drawing.Point(633, 0);
      this.xrTableCell17.Name = "xrTableCell17";
      this.xrTableCell17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell17.Size = new System.Drawing.Size(88, 30);
      this.xrTableCell17.Text = "Totals ";
      this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // tcDurationTotal
      // 
      this.tcDurationTotal.Location = new System.Drawing.Point(721, 0);
      this.tcDurationTotal.Name = "tcDurationTotal";
      this.tcDurationTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcDurationTotal.Size = new System.Drawing.Size(46, 30);
      this.tcDurationTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // tcPaxTotal
      // 
      this.tcPaxTotal.Location = new System.Drawing.Point(767, 0);
      this.tcPaxTotal.Name = "tcPaxTotal";
      this.tcPaxTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcPaxTotal.Size = new System.Drawing.Size(41, 30);
      this.tcPaxTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // tcCargoTotal
      // 
      this.tcCargoTotal.Location = new System.Drawing.Point(808, 0);
      this.tcCargoTotal.Name = "tcCargoTotal";
      this.tcCargoTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.tcCargoTotal.Size = new System.Drawing.Size(42, 30);
      this.tcCargoTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrTableCell20
      // 
      this.xrTableCell20.Location = new System.Drawing.Point(850, 0);
      this.xrTableCell20.Name = "xrTableCell20";
      this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.xrTableCell20.Size = new System.Drawing.Size(200, 30);
      this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrLine1
      // 
      this.xrLine1.ForeColor = System.Drawing.Color.DarkGray;
      this.xrLine1.LineWidth = 2;
      this.xrLine1.Location = new System.Drawing.Point(0, 45);
      this.xrLine1.Name = "xrLine1";
      this.xrLine1.ParentStyleUsing.UseForeColor = false;
      this.xrLine1.Size = new System.Drawing.Size(1050, 9);
      // 
      // ghClient
      // 
      this.ghClient.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblScheduleHeader,
            this.lblClient,
            this.picLogo,
            this.xrLabel1});
      this.ghClient.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("ClientGroup", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
      this.ghClient.Height = 102;
      this.ghClient.KeepTogether = true;
      this.ghClient.Name = "ghClient";
      // 
      // lblScheduleHeader
      // 
      this.lblScheduleHeader.CanShrink = true;
      this.lblScheduleHeader.Font = new System.Drawing.Font("Arial", 6.75F);
      this.lblScheduleHeader.Location = new System.Drawing.Point(8, 42);
      this.lblScheduleHeader.Multiline = true;
      this.lblScheduleHeader.Name = "lblScheduleHeader";
      this.lblScheduleHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblScheduleHeader.ParentStyleUsing.UseFont = false;
      this.lblScheduleHeader.Size = new System.Drawing.Size(717, 58);
      this.lblScheduleHeader.Text = "Header";
      // 
      // lblClient
      // 
      this.lblClient.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
      this.lblClient.Location = new System.Drawing.Point(8, 0);
      this.lblClient.Name = "lblClient";
      this.lblClient.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblClient.ParentStyleUsing.UseFont = false;
      this.lblClient.Size = new System.Drawing.Size(317, 34);
      this.lblClient.Text = "Client";
      this.lblClient.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
      // 
      // GroupFooter2
      // 
      this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pnlSignatory3,
            this.pnlSignatory2,
            this.pnlSignatory1,
            this.lblScheduleFooter});
      this.GroupFooter2.Height = 176;
      this.GroupFooter2.KeepTogether = true;
      this.GroupFooter2.Name = "GroupFooter2";
      this.GroupFooter2.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBand;
      // 
      // pnlSignatory3
      // 
      this.pnlSignatory3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.lblSignatory3});
      this.pnlSignatory3.Location = new System.Drawing.Point(742, 42);
      this.pnlSignatory3.Name = "pnlSignatory3";
      this.pnlSignatory3.Size = new System.Drawing.Size(300, 116);
      this.pnlSignatory3.Visible = false;
      // 
      // xrLine4
      // 
      this.xrLine4.Location = new System.Drawing.Point(8, 74);
      this.xrLine4.Name = "xrLine4";
      this.xrLine4.Size = new System.Drawing.Size(284, 9);
      // 
      // lblSignatory3
      // 
      this.lblSignatory3.CanShrink = true;
      this.lblSignatory3.Font = new System.Drawing.Font("Arial", 6.75F);
      this.lblSignatory3.Location = new System.Drawing.Point(8, 83);
      this.lblSignatory3.Multiline = true;
      this.lblSignatory3.Name = "lblSignatory3";
      this.lblSignatory3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblSignatory3.ParentStyleUsing.UseFont = false;
      this.lblSignatory3.Size = new System.Drawing.Size(284, 25);
      this.lblSignatory3.Text = "Third Signatory";
      this.lblSignatory3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // pnlSignatory2
      // 
      this.pnlSignatory2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.lblSignatory2});
      this.pnlSignatory2.Location = new System.Drawing.Point(375, 42);
      this.pnlSignatory2.Name = "pnlSignatory2";
      this.pnlSignatory2.Size = new System.Drawing.Size(300, 116);
      this.pnlSignatory2.Visible = false;
      // 
      // xrLine3
      // 
      this.xrLine3.Location = new System.Drawing.Point(8, 74);
      this.xrLine3.Name = "xrLine3";
      this.xrLine3.Size = new System.Drawing.Size(284, 9);
      // 
      // lblSignatory2
      // 
      this.lblSignatory2.CanShrink = true;
      this.lblSignatory2.Font = new System.Drawing.Font("Arial", 6.75F);
      this.lblSignatory2.Location = new System.Drawing.Point(8, 83);
      this.lblSignatory2.Multiline = true;
      this.lblSignatory2.Name = "lblSignatory2";
      this.lblSignatory2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblSignatory2.ParentStyleUsing.UseFont = false;
      this.lblSignatory2.Size = new System.Drawing.Size(284, 25);
      this.lblSignatory2.Text = "Second Signatory";
      this.lblSignatory2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // pnlSignatory1
      // 
      this.pnlSignatory1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.lblSignatory1});
      this.pnlSignatory1.Location = new System.Drawing.Point(0, 42);
      this.pnlSignatory1.Name = "pnlSignatory1";
      this.pnlSignatory1.Size = new System.Drawing.Size(300, 116);
      this.pnlSignatory1.Visible = false;
      // 
      // xrLine2
      // 
      this.xrLine2.Location = new System.Drawing.Point(8, 73);
      this.xrLine2.Name = "xrLine2";
      this.xrLine2.Size = new System.Drawing.Size(284, 9);
      // 
      // lblSignatory1
      // 
      this.lblSignatory1.CanShrink = true;
      this.lblSignatory1.Font = new System.Drawing.Font("Arial", 6.75F);
      this.lblSignatory1.Location = new System.Drawing.Point(8, 83);
      this.lblSignatory1.Multiline = true;
      this.lblSignatory1.Name = "lblSignatory1";
      this.lblSignatory1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblSignatory1.ParentStyleUsing.UseFont = false;
      this.lblSignatory1.Size = new System.Drawing.Size(284, 25);
      this.lblSignatory1.Text = "First Signatory";
      this.lblSignatory1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
      // 
      // lblScheduleFooter
      // 
      this.lblScheduleFooter.CanShrink = true;
      this.lblScheduleFooter.Font = new System.Drawing.Font("Arial", 6.75F);
      this.lblScheduleFooter.Location = new System.Drawing.Point(8, 8);
      this.lblScheduleFooter.Multiline = true;
      this.lblScheduleFooter.Name = "lblScheduleFooter";
      this.lblScheduleFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      this.lblScheduleFooter.ParentStyleUsing.UseFont = false;
      this.lblScheduleFooter.Size = new System.Drawing.Size(1034, 25);
      this.lblScheduleFooter.Text = "Footer";
      // 
      // rFlightSchedulePlanned
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.FlightScheduleItems,
            this.ghClient,
            this.GroupFooter2});
      this.Landscape = true;
      this.Margins = new System.Drawing.Printing.Margins(68, 48, 100, 100);
      this.PageHeight = 827;
      this.PageWidth = 1169;
      this.PaperKind = System.Drawing.Printing.PaperKind.A4;
      this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
      ((System.ComponentModel.ISupportInitialize)(this.tDetails)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }


			#endregion
		#endregion

	}
}
