/*
 * Builds a landscape A4 flight summary report that groups flights by aircraft registration, sorted
 * descending. Each group has a header row, one detail row per flight and a totals row. The
 * constructor only lays out the bands and stores the ad-hoc flag and the connection string.
 * GenerateReport stores the report settings and calls GenerateData, which works out a UTC time
 * window, loads the flight summaries, binds every cell, then removes and resizes column groups.
 * GenerateReport then emails a PDF, shows a preview or prints. _report is only assigned through
 * DetailReport, so GenerateData cannot run before GenerateReport has set it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace DordaVia
{
	/// <summary>
	/// Summary description for rFleetDetail.
	/// </summary>
	public class rFleetDetail : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
		/// <summary>
		/// Header table; its cells sit at the same x positions as the cells of tDetails, so each
		/// label lies over its data column.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable tHeader;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell tcFlightDateHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcMasterOnHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcTakeoffHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcLandingHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcStartHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcEndHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcFlightHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcMasterOffHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcGPSHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcBlockHdr;
		/// <summary>
		/// Detail table, one row per flight; its 18 cells match the 18 header cells one for one.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable tDetails;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell tcFlightDate;
		private DevExpress.XtraReports.UI.XRTableCell tcMasterOn;
		private DevExpress.XtraReports.UI.XRTableCell tcTakeoff;
		private DevExpress.XtraReports.UI.XRTableCell tcLanding;
		private DevExpress.XtraReports.UI.XRTableCell tcPowerOff;
		private DevExpress.XtraReports.UI.XRTableCell tcFlight;
		private DevExpress.XtraReports.UI.XRTableCell tcBlock;
		private DevExpress.XtraReports.UI.XRTableCell tcGPS;
		private DevExpress.XtraReports.UI.XRTableCell tcStart;
		private DevExpress.XtraReports.UI.XRTableCell tcEnd;
		private DevExpress.XtraReports.UI.XRLabel lblAircraft;
		private DevExpress.XtraReports.UI.XRLabel lblTimezone;
		private DevExpress.XtraReports.UI.XRLabel lblDate;
		private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
		private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
		/// <summary>
		/// Totals table; its first cell, tcTimes, spans every column before the first duration, so
		/// it has fewer cells than the other two tables.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable tFooter;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell tcTimes;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Flight list loaded by GenerateData; it becomes the report DataSource and the source of
		/// every binding.
		/// </summary>
		private cFlightSummaries _flights;
		/// <summary>
		/// Report settings read throughout GenerateData; this is null until GenerateReport assigns
		/// it through DetailReport.
		/// </summary>
		private cReport _report;
		private DevExpress.XtraReports.UI.XRTableCell tcTotalFlight;
		private DevExpress.XtraReports.UI.XRTableCell tcTotalOperation;
		private DevExpress.XtraReports.UI.XRTableCell tcTotalDistance;
		private DevExpress.XtraReports.UI.XRLabel lblDistance;
		private DevExpress.XtraReports.UI.XRTableCell tcBlockStart;
		private DevExpress.XtraReports.UI.XRTableCell tcEngineOnHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcBlockEnd;
		private DevExpress.XtraReports.UI.XRTableCell tcMaster;
		private DevExpress.XtraReports.UI.XRTableCell tcEngineOffHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcMasterHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcTotalBlock;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel7;
		private DevExpress.XtraReports.UI.XRTableCell tcBlockStartHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcBlockEndHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcEngineOn;
		private DevExpress.XtraReports.UI.XRTableCell tcEngineHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcEngineOff;
		private DevExpress.XtraReports.UI.XRTableCell tcEngine;
		private DevExpress.XtraReports.UI.XRTableCell tcTotalEngine;
		private DevExpress.XtraReports.UI.XRLabel lblEstimates;
		private DevExpress.XtraReports.UI.XRTableCell tcAirframeCycles;
		private DevExpress.XtraReports.UI.XRTableCell tcEngineCycles;
		private DevExpress.XtraReports.UI.XRTableCell tcAirframeCyclesHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcEngineCyclesHdr;
		private DevExpress.XtraReports.UI.XRTableCell tcTotalAirframeCycles;
		private DevExpress.XtraReports.UI.XRTableCell tcTotalEngineCycles;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRPictureBox picLogo;
		/// <summary>
		/// An empty string turns off both the email path and the reset of Preferences.
		/// </summary>
		private string _sqlConnString;
		private DevExpress.XtraReports.UI.XRLabel xrLabel8;
		private DevExpress.XtraReports.UI.XRLabel lblWindow;
		/// <summary>
		/// When true, the window always comes from ReportStartDate and ReportEndDate, and the
		/// next-run calculation is skipped.
		/// </summary>
		private bool _adHoc;

		/// <summary>
		/// Builds the layout only; no data is loaded or bound until GenerateReport runs.
		/// </summary>
		public rFleetDetail(bool pAdHoc,
			string pSQLConnString)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_adHoc = pAdHoc;
			_sqlConnString = pSQLConnString;

		}
	
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit dispose; the base report is
			// disposed in both cases.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region Web Form Designer generated code
		/// <summary>
		/// Cell x positions are running sums of the widths, so tcMasterOn starts at 76 and each
		/// 58-wide cell follows. The design width of tcTimes, 540, equals 76 + 8 × 58, so it ends
		/// where tcFlight begins. The total cells use XRSummary with Group running, so their values
		/// restart for each registration.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rFleetDetail));
			DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.tDetails = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.tcFlightDate = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcMasterOn = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcEngineOn = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcBlockStart = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcTakeoff = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcLanding = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcBlockEnd = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcEngineOff = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcPowerOff = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcFlight = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcBlock = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcEngine = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcMaster = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcGPS = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcAirframeCycles = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcEngineCycles = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcStart = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcEnd = new DevExpress.XtraReports.UI.XRTableCell();
			this.tHeader = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.tcFlightDateHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcMasterOnHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcEngineOnHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcBlockStartHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcTakeoffHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcLandingHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcBlockEndHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcEngineOffHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcMasterOffHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcFlightHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcBlockHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcEngineHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcMasterHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcGPSHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcAirframeCyclesHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcEngineCyclesHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcStartHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcEndHdr = new DevExpress.XtraReports.UI.XRTableCell();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblWindow = new DevExpress.XtraReports.UI.XRLabel();
			this.lblTimezone = new DevExpress.XtraReports.UI.XRLabel();
			this.picLogo = new DevExpress.XtraReports.UI.XRPictureBox();
			this.lblDistance = new DevExpress.XtraReports.UI.XRLabel();
			this.lblDate = new DevExpress.XtraReports.UI.XRLabel();
			this.lblAircraft = new DevExpress.XtraReports.UI.XRLabel();
			this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.lblEstimates = new DevExpress.XtraReports.UI.XRLabel();
			this.tFooter = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.tcTimes = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcTotalFlight = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcTotalBlock = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcTotalEngine = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcTotalOperation = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcTotalDistance = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcTotalAirframeCycles = new DevExpress.XtraReports.UI.XRTableCell();
			this.tcTotalEngineCycles = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			((System.ComponentModel.ISupportInitialize)(this.tDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tFooter)).BeginInit();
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
			this.tDetails.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.tDetails.Font = new System.Drawing.Font("Verdana", 9F);
			this.tDetails.Location = new System.Drawing.Point(0, 0);
			this.tDetails.Name = "tDetails";
			this.tDetails.ParentStyleUsing.UseBackColor = false;
			this.tDetails.ParentStyleUsing.UseBorders = false;
			this.tDetails.ParentStyleUsing.UseFont = false;
			this.tDetails.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																						this.xrTableRow2});
			this.tDetails.Size = new System.Drawing.Size(1050, 20);
			this.tDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.tcFlightDate,
																							this.tcMasterOn,
																							this.tcEngineOn,
																							this.tcBlockStart,
																							this.tcTakeoff,
																							this.tcLanding,
																							this.tcBlockEnd,
																							this.tcEngineOff,
																							this.tcPowerOff,
																							this.tcFlight,
																							this.tcBlock,
																							this.tcEngine,
																							this.tcMaster,
																							this.tcGPS,
																							this.tcAirframeCycles,
																							this.tcEngineCycles,
																							this.tcStart,
																							this.tcEnd});
			this.xrTableRow2.Font = new System.Drawing.Font("Arial", 6.75F);
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.ParentStyleUsing.UseFont = false;
			this.xrTableRow2.Size = new System.Drawing.Size(1050, 20);
			// 
			// tcFlightDate
			// 
			this.tcFlightDate.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcFlightDate.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcFlightDate.Location = new System.Drawing.Point(0, 0);
			this.tcFlightDate.Name = "tcFlightDate";
			this.tcFlightDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcFlightDate.ParentStyleUsing.UseBackColor = false;
			this.tcFlightDate.Size = new System.Drawing.Size(76, 20);
			this.tcFlightDate.Text = "88 Sep 8888";
			this.tcFlightDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// tcMasterOn
			// 
			this.tcMasterOn.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcMasterOn.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcMasterOn.Location = new System.Drawing.Point(76, 0);
			this.tcMasterOn.Multiline = true;
			this.tcMasterOn.Name = "tcMasterOn";
			this.tcMasterOn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcMasterOn.ParentStyleUsing.UseBackColor = false;
			this.tcMasterOn.Size = new System.Drawing.Size(58, 20);
			this.tcMasterOn.Text = "88:88:88";
			this.tcMasterOn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcEngineOn
			// 
			this.tcEngineOn.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcEngineOn.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcEngineOn.Location = new System.Drawing.Point(134, 0);
			this.tcEngineOn.Name = "tcEngineOn";
			this.tcEngineOn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcEngineOn.ParentStyleUsing.UseBackColor = false;
			this.tcEngineOn.Size = new System.Drawing.Size(58, 20);
			this.tcEngineOn.Text = "88:88:88";
			this.tcEngineOn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcBlockStart
			// 
			this.tcBlockStart.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcBlockStart.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcBlockStart.Location = new System.Drawing.Point(192, 0);
			this.tcBlockStart.Name = "tcBlockStart";
			this.tcBlockStart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcBlockStart.ParentStyleUsing.UseBackColor = false;
			this.tcBlockStart.Size = new System.Drawing.Size(58, 20);
			this.tcBlockStart.Text = "88:88:88";
			this.tcBlockStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcTakeoff
			// 
			this.tcTakeoff.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcTakeoff.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcTakeoff.Location = new System.Drawing.Point(250, 0);
			this.tcTakeoff.Name = "tcTakeoff";
			this.tcTakeoff.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcTakeoff.ParentStyleUsing.UseBackColor = false;
			this.tcTakeoff.Size = new System.Drawing.Size(58, 20);
			this.tcTakeoff.Text = "88:88:88";
			this.tcTakeoff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcLanding
			// 
			this.tcLanding.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcLanding.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcLanding.Location = new System.Drawing.Point(308, 0);
			this.tcLanding.Name = "tcLanding";
			this.tcLanding.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcLanding.ParentStyleUsing.UseBackColor = false;
			this.tcLanding.Size = new System.Drawing.Size(58, 20);
			this.tcLanding.Text = "88:88:88";
			this.tcLanding.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcBlockEnd
			// 
			this.tcBlockEnd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcBlockEnd.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcBlockEnd.Location = new System.Drawing.Point(366, 0);
			this.tcBlockEnd.Name = "tcBlockEnd";
			this.tcBlockEnd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcBlockEnd.ParentStyleUsing.UseBackColor = false;
			this.tcBlockEnd.Size = new System.Drawing.Size(58, 20);
			this.tcBlockEnd.Text = "88:88:88";
			this.tcBlockEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcEngineOff
			// 
			this.tcEngineOff.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcEngineOff.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcEngineOff.Location = new System.Drawing.Point(424, 0);
			this.tcEngineOff.Name = "tcEngineOff";
			this.tcEngineOff.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcEngineOff.ParentStyleUsing.UseBackColor = false;
			this.tcEngineOff.Size = new System.Drawing.Size(58, 20);
			this.tcEngineOff.Text = "88:88:88";
			this.tcEngineOff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcPowerOff
			// 
			this.tcPowerOff.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcPowerOff.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcPowerOff.Location = new System.Drawing.Point(482, 0);
			this.tcPowerOff.Name = "tcPowerOff";
			this.tcPowerOff.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcPowerOff.ParentStyleUsing.UseBackColor = false;
			this.tcPowerOff.Size = new System.Drawing.Size(58, 20);
			this.tcPowerOff.Text = "88:88:88";
			this.tcPowerOff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcFlight
			// 
			this.tcFlight.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcFlight.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcFlight.Location = new System.Drawing.Point(540, 0);
			this.tcFlight.Name = "tcFlight";
			this.tcFlight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcFlight.ParentStyleUsing.UseBackColor = false;
			this.tcFlight.Size = new System.Drawing.Size(58, 20);
			this.tcFlight.Text = "88:88:88";
			this.tcFlight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcBlock
			// 
			this.tcBlock.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcBlock.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcBlock.Location = new System.Drawing.Point(598, 0);
			this.tcBlock.Name = "tcBlock";
			this.tcBlock.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcBlock.ParentStyleUsing.UseBackColor = false;
			this.tcBlock.Size = new System.Drawing.Size(58, 20);
			this.tcBlock.Text = "88:88:88";
			this.tcBlock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcEngine
			// 
			this.tcEngine.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcEngine.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcEngine.Location = new System.Drawing.Point(656, 0);
			this.tcEngine.Name = "tcEngine";
			this.tcEngine.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcEngine.ParentStyleUsing.UseBackColor = false;
			this.tcEngine.Size = new System.Drawing.Size(58, 20);
			this.tcEngine.Text = "88:88:88";
			this.tcEngine.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcMaster
			// 
			this.tcMaster.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcMaster.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcMaster.Location = new System.Drawing.Point(714, 0);
			this.tcMaster.Name = "tcMaster";
			this.tcMaster.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcMaster.ParentStyleUsing.UseBackColor = false;
			this.tcMaster.Size = new System.Drawing.Size(58, 20);
			this.tcMaster.Text = "88:88:888";
			this.tcMaster.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcGPS
			// 
			this.tcGPS.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcGPS.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcGPS.Location = new System.Drawing.Point(772, 0);
			this.tcGPS.Name = "tcGPS";
			this.tcGPS.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcGPS.ParentStyleUsing.UseBackColor = false;
			this.tcGPS.Size = new System.Drawing.Size(58, 20);
			this.tcGPS.Text = "8,888.88";
			this.tcGPS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcAirframeCycles
			// 
			this.tcAirframeCycles.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcAirframeCycles.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcAirframeCycles.Location = new System.Drawing.Point(830, 0);
			this.tcAirframeCycles.Name = "tcAirframeCycles";
			this.tcAirframeCycles.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcAirframeCycles.ParentStyleUsing.UseBackColor = false;
			this.tcAirframeCycles.Size = new System.Drawing.Size(33, 20);
			this.tcAirframeCycles.Text = "1";
			this.tcAirframeCycles.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcEngineCycles
			// 
			this.tcEngineCycles.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcEngineCycles.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcEngineCycles.Location = new System.Drawing.Point(863, 0);
			this.tcEngineCycles.Name = "tcEngineCycles";
			this.tcEngineCycles.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcEngineCycles.ParentStyleUsing.UseBackColor = false;
			this.tcEngineCycles.Size = new System.Drawing.Size(33, 20);
			this.tcEngineCycles.Text = "1";
			this.tcEngineCycles.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcStart
			// 
			this.tcStart.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcStart.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcStart.Location = new System.Drawing.Point(896, 0);
			this.tcStart.Name = "tcStart";
			this.tcStart.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcStart.ParentStyleUsing.UseBackColor = false;
			this.tcStart.Size = new System.Drawing.Size(44, 20);
			this.tcStart.Text = "Start Location";
			this.tcStart.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// tcEnd
			// 
			this.tcEnd.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tcEnd.Font = new System.Drawing.Font("Arial", 8.25F);
			this.tcEnd.Location = new System.Drawing.Point(940, 0);
			this.tcEnd.Name = "tcEnd";
			this.tcEnd.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcEnd.ParentStyleUsing.UseBackColor = false;
			this.tcEnd.Size = new System.Drawing.Size(110, 20);
			this.tcEnd.Text = "End Location";
			this.tcEnd.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// tHeader
			// 
			this.tHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.tHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.tHeader.Location = new System.Drawing.Point(0, 33);
			this.tHeader.Name = "tHeader";
			this.tHeader.ParentStyleUsing.UseBackColor = false;
			this.tHeader.ParentStyleUsing.UseBorders = false;
			this.tHeader.ParentStyleUsing.UseFont = false;
			this.tHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																					  this.xrTableRow1});
			this.tHeader.Size = new System.Drawing.Size(1050, 33);
			this.tHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.BackColor = System.Drawing.Color.LightSkyBlue;
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.tcFlightDateHdr,
																							this.tcMasterOnHdr,
																							this.tcEngineOnHdr,
																							this.tcBlockStartHdr,
																							this.tcTakeoffHdr,
																							this.tcLandingHdr,
																							this.tcBlockEndHdr,
																							this.tcEngineOffHdr,
																							this.tcMasterOffHdr,
																							this.tcFlightHdr,
																							this.tcBlockHdr,
																							this.tcEngineHdr,
																							this.tcMasterHdr,
																							this.tcGPSHdr,
																							this.tcAirframeCyclesHdr,
																							this.tcEngineCyclesHdr,
																							this.tcStartHdr,
																							this.tcEndHdr});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.ParentStyleUsing.UseBackColor = false;
			this.xrTableRow1.Size = new System.Drawing.Size(1050, 33);
			// 
			// tcFlightDateHdr
			// 
			this.tcFlightDateHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcFlightDateHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcFlightDateHdr.Location = new System.Drawing.Point(0, 0);
			this.tcFlightDateHdr.Multiline = true;
			this.tcFlightDateHdr.Name = "tcFlightDateHdr";
			this.tcFlightDateHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcFlightDateHdr.ParentStyleUsing.UseBackColor = false;
			this.tcFlightDateHdr.ParentStyleUsing.UseFont = false;
			this.tcFlightDateHdr.Size = new System.Drawing.Size(76, 33);
			this.tcFlightDateHdr.Text = "Flight\r\nDate";
			this.tcFlightDateHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// tcMasterOnHdr
			// 
			this.tcMasterOnHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcMasterOnHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcMasterOnHdr.Location = new System.Drawing.Point(76, 0);
			this.tcMasterOnHdr.Multiline = true;
			this.tcMasterOnHdr.Name = "tcMasterOnHdr";
			this.tcMasterOnHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcMasterOnHdr.ParentStyleUsing.UseBackColor = false;
			this.tcMasterOnHdr.ParentStyleUsing.UseFont = false;
			this.tcMasterOnHdr.Size = new System.Drawing.Size(58, 33);
			this.tcMasterOnHdr.Text = "Master On";
			this.tcMasterOnHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcEngineOnHdr
			// 
			this.tcEngineOnHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcEngineOnHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcEngineOnHdr.Location = new System.Drawing.Point(134, 0);
			this.tcEngineOnHdr.Multiline = true;
			this.tcEngineOnHdr.Name = "tcEngineOnHdr";
			this.tcEngineOnHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcEngineOnHdr.ParentStyleUsing.UseBackColor = false;
			this.tcEngineOnHdr.ParentStyleUsing.UseFont = false;
			this.tcEngineOnHdr.Size = new System.Drawing.Size(58, 33);
			this.tcEngineOnHdr.Text = "Engine\r\nOn";
			this.tcEngineOnHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcBlockStartHdr
			// 
			this.tcBlockStartHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcBlockStartHdr.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.tcBlockStartHdr.Location = new System.Drawing.Point(192, 0);
			this.tcBlockStartHdr.Multiline = true;
			this.tcBlockStartHdr.Name = "tcBlockStartHdr";
			this.tcBlockStartHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcBlockStartHdr.ParentStyleUsing.UseBackColor = false;
			this.tcBlockStartHdr.ParentStyleUsing.UseFont = false;
			this.tcBlockStartHdr.Size = new System.Drawing.Size(58, 33);
			this.tcBlockStartHdr.Text = "Block Start";
			this.tcBlockStartHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcTakeoffHdr
			// 
			this.tcTakeoffHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcTakeoffHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcTakeoffHdr.Location = new System.Drawing.Point(250, 0);
			this.tcTakeoffHdr.Multiline = true;
			this.tcTakeoffHdr.Name = "tcTakeoffHdr";
			this.tcTakeoffHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcTakeoffHdr.ParentStyleUsing.UseBackColor = false;
			this.tcTakeoffHdr.ParentStyleUsing.UseFont = false;
			this.tcTakeoffHdr.Size = new System.Drawing.Size(58, 33);
			this.tcTakeoffHdr.Text = "Takeoff";
			this.tcTakeoffHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcLandingHdr
			// 
			this.tcLandingHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcLandingHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcLandingHdr.Location = new System.Drawing.Point(308, 0);
			this.tcLandingHdr.Multiline = true;
			this.tcLandingHdr.Name = "tcLandingHdr";
			this.tcLandingHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcLandingHdr.ParentStyleUsing.UseBackColor = false;
			this.tcLandingHdr.ParentStyleUsing.UseFont = false;
			this.tcLandingHdr.Size = new System.Drawing.Size(58, 33);
			this.tcLandingHdr.Text = "Landing";
			this.tcLandingHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcBlockEndHdr
			// 
			this.tcBlockEndHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcBlockEndHdr.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.tcBlockEndHdr.Location = new System.Drawing.Point(366, 0);
			this.tcBlockEndHdr.Multiline = true;
			this.tcBlockEndHdr.Name = "tcBlockEndHdr";
			this.tcBlockEndHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcBlockEndHdr.ParentStyleUsing.UseBackColor = false;
			this.tcBlockEndHdr.ParentStyleUsing.UseFont = false;
			this.tcBlockEndHdr.Size = new System.Drawing.Size(58, 33);
			this.tcBlockEndHdr.Text = "Block End";
			this.tcBlockEndHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcEngineOffHdr
			// 
			this.tcEngineOffHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcEngineOffHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcEngineOffHdr.Location = new System.Drawing.Point(424, 0);
			this.tcEngineOffHdr.Multiline = true;
			this.tcEngineOffHdr.Name = "tcEngineOffHdr";
			this.tcEngineOffHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcEngineOffHdr.ParentStyleUsing.UseBackColor = false;
			this.tcEngineOffHdr.ParentStyleUsing.UseFont = false;
			this.tcEngineOffHdr.Size = new System.Drawing.Size(58, 33);
			this.tcEngineOffHdr.Text = "Engine\r\nOff";
			this.tcEngineOffHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcMasterOffHdr
			// 
			this.tcMasterOffHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcMasterOffHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcMasterOffHdr.Location = new System.Drawing.Point(482, 0);
			this.tcMasterOffHdr.Multiline = true;
			this.tcMasterOffHdr.Name = "tcMasterOffHdr";
			this.tcMasterOffHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcMasterOffHdr.ParentStyleUsing.UseBackColor = false;
			this.tcMasterOffHdr.ParentStyleUsing.UseFont = false;
			this.tcMasterOffHdr.Size = new System.Drawing.Size(58, 33);
			this.tcMasterOffHdr.Text = "Master Off";
			this.tcMasterOffHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcFlightHdr
			// 
			this.tcFlightHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcFlightHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcFlightHdr.Location = new System.Drawing.Point(540, 0);
			this.tcFlightHdr.Multiline = true;
			this.tcFlightHdr.Name = "tcFlightHdr";
			this.tcFlightHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcFlightHdr.ParentStyleUsing.UseBackColor = false;
			this.tcFlightHdr.ParentStyleUsing.UseFont = false;
			this.tcFlightHdr.Size = new System.Drawing.Size(58, 33);
			this.tcFlightHdr.Text = "Flight\r\n(hr)";
			this.tcFlightHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcBlockHdr
			// 
			this.tcBlockHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcBlockHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcBlockHdr.Location = new System.Drawing.Point(598, 0);
			this.tcBlockHdr.Multiline = true;
			this.tcBlockHdr.Name = "tcBlockHdr";
			this.tcBlockHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcBlockHdr.ParentStyleUsing.UseBackColor = false;
			this.tcBlockHdr.ParentStyleUsing.UseFont = false;
			this.tcBlockHdr.Size = new System.Drawing.Size(58, 33);
			this.tcBlockHdr.Text = "Block (hr)";
			this.tcBlockHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcEngineHdr
			// 
			this.tcEngineHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcEngineHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcEngineHdr.Location = new System.Drawing.Point(656, 0);
			this.tcEngineHdr.Multiline = true;
			this.tcEngineHdr.Name = "tcEngineHdr";
			this.tcEngineHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcEngineHdr.ParentStyleUsing.UseBackColor = false;
			this.tcEngineHdr.ParentStyleUsing.UseFont = false;
			this.tcEngineHdr.Size = new System.Drawing.Size(58, 33);
			this.tcEngineHdr.Text = "Engine\r\n(hr)";
			this.tcEngineHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcMasterHdr
			// 
			this.tcMasterHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcMasterHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcMasterHdr.Location = new System.Drawing.Point(714, 0);
			this.tcMasterHdr.Name = "tcMasterHdr";
			this.tcMasterHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcMasterHdr.ParentStyleUsing.UseBackColor = false;
			this.tcMasterHdr.ParentStyleUsing.UseFont = false;
			this.tcMasterHdr.Size = new System.Drawing.Size(58, 33);
			this.tcMasterHdr.Text = "Master (hr)";
			this.tcMasterHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcGPSHdr
			// 
			this.tcGPSHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcGPSHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcGPSHdr.Location = new System.Drawing.Point(772, 0);
			this.tcGPSHdr.Multiline = true;
			this.tcGPSHdr.Name = "tcGPSHdr";
			this.tcGPSHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcGPSHdr.ParentStyleUsing.UseBackColor = false;
			this.tcGPSHdr.ParentStyleUsing.UseFont = false;
			this.tcGPSHdr.Size = new System.Drawing.Size(58, 33);
			this.tcGPSHdr.Text = "GPS Distance";
			this.tcGPSHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcAirframeCyclesHdr
			// 
			this.tcAirframeCyclesHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcAirframeCyclesHdr.Location = new System.Drawing.Point(830, 0);
			this.tcAirframeCyclesHdr.Name = "tcAirframeCyclesHdr";
			this.tcAirframeCyclesHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcAirframeCyclesHdr.ParentStyleUsing.UseFont = false;
			this.tcAirframeCyclesHdr.Size = new System.Drawing.Size(33, 33);
			this.tcAirframeCyclesHdr.Text = "Air Cyc";
			this.tcAirframeCyclesHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcEngineCyclesHdr
			// 
			this.tcEngineCyclesHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcEngineCyclesHdr.Location = new System.Drawing.Point(863, 0);
			this.tcEngineCyclesHdr.Name = "tcEngineCyclesHdr";
			this.tcEngineCyclesHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcEngineCyclesHdr.ParentStyleUsing.UseFont = false;
			this.tcEngineCyclesHdr.Size = new System.Drawing.Size(33, 33);
			this.tcEngineCyclesHdr.Text = "Eng Cyc";
			this.tcEngineCyclesHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcStartHdr
			// 
			this.tcStartHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcStartHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcStartHdr.Location = new System.Drawing.Point(896, 0);
			this.tcStartHdr.Multiline = true;
			this.tcStartHdr.Name = "tcStartHdr";
			this.tcStartHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcStartHdr.ParentStyleUsing.UseBackColor = false;
			this.tcStartHdr.ParentStyleUsing.UseFont = false;
			this.tcStartHdr.Size = new System.Drawing.Size(44, 33);
			this.tcStartHdr.Text = "Start\r\nLocation";
			this.tcStartHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// tcEndHdr
			// 
			this.tcEndHdr.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcEndHdr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcEndHdr.Location = new System.Drawing.Point(940, 0);
			this.tcEndHdr.Multiline = true;
			this.tcEndHdr.Name = "tcEndHdr";
			this.tcEndHdr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcEndHdr.ParentStyleUsing.UseBackColor = false;
			this.tcEndHdr.ParentStyleUsing.UseFont = false;
			this.tcEndHdr.Size = new System.Drawing.Size(110, 33);
			this.tcEndHdr.Text = "End\r\nLocation";
			this.tcEndHdr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
			this.xrLabel7.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point);
			this.xrLabel7.Location = new System.Drawing.Point(442, 8);
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel7.ParentStyleUsing.UseFont = false;
			this.xrLabel7.Size = new System.Drawing.Size(266, 17);
			this.xrLabel7.Text = "DordaVia™ Aircraft Tracking Systems";
			this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
			this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
			this.xrLabel1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
			this.xrLabel1.Location = new System.Drawing.Point(8, 8);
			this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel1.ParentStyleUsing.UseFont = false;
			this.xrLabel1.Size = new System.Drawing.Size(392, 33);
			this.xrLabel1.Text = "Flight Summary Report";
			this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLabel2
			// 
			this.xrLabel2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel2.Location = new System.Drawing.Point(8, 8);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.ParentStyleUsing.UseFont = false;
			this.xrLabel2.Size = new System.Drawing.Size(58, 17);
			this.xrLabel2.Text = "Aircraft:";
			this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel3
			// 
			this.xrLabel3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel3.Location = new System.Drawing.Point(8, 75);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel3.ParentStyleUsing.UseFont = false;
			this.xrLabel3.Size = new System.Drawing.Size(100, 17);
			this.xrLabel3.Text = "Operation Date:";
			this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.xrLabel8,
																							  this.lblWindow,
																							  this.lblTimezone,
																							  this.picLogo,
																							  this.lblDistance,
																							  this.lblDate,
																							  this.xrLabel3,
																							  this.xrLabel1});
			this.ReportHeader.Height = 142;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// xrLabel8
			// 
			this.xrLabel8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrLabel8.Location = new System.Drawing.Point(8, 100);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel8.ParentStyleUsing.UseFont = false;
			this.xrLabel8.Size = new System.Drawing.Size(125, 17);
			this.xrLabel8.Text = "Operational Window:";
			this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lblWindow
			// 
			this.lblWindow.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblWindow.Location = new System.Drawing.Point(133, 100);
			this.lblWindow.Name = "lblWindow";
			this.lblWindow.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblWindow.ParentStyleUsing.UseFont = false;
			this.lblWindow.Size = new System.Drawing.Size(267, 17);
			this.lblWindow.Text = "88 September 8888";
			this.lblWindow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lblTimezone
			// 
			this.lblTimezone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
			this.lblTimezone.Location = new System.Drawing.Point(8, 125);
			this.lblTimezone.Name = "lblTimezone";
			this.lblTimezone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblTimezone.ParentStyleUsing.UseFont = false;
			this.lblTimezone.Size = new System.Drawing.Size(367, 17);
			this.lblTimezone.Text = "All times are shown in Universal Coordinated Time";
			this.lblTimezone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// picLogo
			// 
			this.picLogo.Location = new System.Drawing.Point(717, 0);
			this.picLogo.Name = "picLogo";
			this.picLogo.Size = new System.Drawing.Size(332, 142);
			this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
			// 
			// lblDistance
			// 
			this.lblDistance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic);
			this.lblDistance.Location = new System.Drawing.Point(458, 125);
			this.lblDistance.Name = "lblDistance";
			this.lblDistance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblDistance.ParentStyleUsing.UseFont = false;
			this.lblDistance.Size = new System.Drawing.Size(250, 17);
			this.lblDistance.Text = "Distances are shown in nautical miles";
			this.lblDistance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblDate
			// 
			this.lblDate.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblDate.Location = new System.Drawing.Point(133, 75);
			this.lblDate.Name = "lblDate";
			this.lblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblDate.ParentStyleUsing.UseFont = false;
			this.lblDate.Size = new System.Drawing.Size(267, 17);
			this.lblDate.Text = "88 September 8888";
			this.lblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lblAircraft
			// 
			this.lblAircraft.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblAircraft.Location = new System.Drawing.Point(67, 8);
			this.lblAircraft.Name = "lblAircraft";
			this.lblAircraft.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblAircraft.ParentStyleUsing.UseFont = false;
			this.lblAircraft.Size = new System.Drawing.Size(391, 17);
			this.lblAircraft.Text = "ZS-XXX (Beechcraft 1900D Serial UE-92)";
			this.lblAircraft.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrControlStyle1
			// 
			this.xrControlStyle1.Name = "xrControlStyle1";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.lblEstimates});
			this.ReportFooter.Height = 35;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// lblEstimates
			// 
			this.lblEstimates.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Italic);
			this.lblEstimates.Location = new System.Drawing.Point(0, 0);
			this.lblEstimates.Multiline = true;
			this.lblEstimates.Name = "lblEstimates";
			this.lblEstimates.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblEstimates.ParentStyleUsing.UseFont = false;
			this.lblEstimates.Size = new System.Drawing.Size(1050, 25);
			this.lblEstimates.Text = @"One or more of the aircraft in this list are not fitted with automated logging equipment. The times for those resources are estimations based on aircraft performance parameters, and may not be accurate.";
			// 
			// tFooter
			// 
			this.tFooter.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
				| DevExpress.XtraPrinting.BorderSide.Bottom)));
			this.tFooter.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.tFooter.Location = new System.Drawing.Point(0, 0);
			this.tFooter.Name = "tFooter";
			this.tFooter.ParentStyleUsing.UseBackColor = false;
			this.tFooter.ParentStyleUsing.UseBorders = false;
			this.tFooter.ParentStyleUsing.UseFont = false;
			this.tFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																					  this.xrTableRow3});
			this.tFooter.Size = new System.Drawing.Size(1050, 25);
			this.tFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.tcTimes,
																							this.tcTotalFlight,
																							this.tcTotalBlock,
																							this.tcTotalEngine,
																							this.tcTotalOperation,
																							this.tcTotalDistance,
																							this.tcTotalAirframeCycles,
																							this.tcTotalEngineCycles,
																							this.xrTableCell19});
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.ParentStyleUsing.UseBackColor = false;
			this.xrTableRow3.Size = new System.Drawing.Size(1050, 25);
			// 
			// tcTimes
			// 
			this.tcTimes.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcTimes.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.tcTimes.Location = new System.Drawing.Point(0, 0);
			this.tcTimes.Multiline = true;
			this.tcTimes.Name = "tcTimes";
			this.tcTimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcTimes.ParentStyleUsing.UseBackColor = false;
			this.tcTimes.ParentStyleUsing.UseFont = false;
			this.tcTimes.Size = new System.Drawing.Size(540, 25);
			this.tcTimes.Text = "Totals";
			this.tcTimes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// tcTotalFlight
			// 
			this.tcTotalFlight.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcTotalFlight.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
			this.tcTotalFlight.Location = new System.Drawing.Point(540, 0);
			this.tcTotalFlight.Multiline = true;
			this.tcTotalFlight.Name = "tcTotalFlight";
			this.tcTotalFlight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcTotalFlight.ParentStyleUsing.UseBackColor = false;
			this.tcTotalFlight.ParentStyleUsing.UseFont = false;
			this.tcTotalFlight.Size = new System.Drawing.Size(58, 25);
			xrSummary1.FormatString = "{0:#,#}";
			xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.tcTotalFlight.Summary = xrSummary1;
			this.tcTotalFlight.Text = "88:88:88";
			this.tcTotalFlight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcTotalBlock
			// 
			this.tcTotalBlock.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcTotalBlock.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
			this.tcTotalBlock.Location = new System.Drawing.Point(598, 0);
			this.tcTotalBlock.Name = "tcTotalBlock";
			this.tcTotalBlock.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcTotalBlock.ParentStyleUsing.UseBackColor = false;
			this.tcTotalBlock.ParentStyleUsing.UseFont = false;
			this.tcTotalBlock.Size = new System.Drawing.Size(58, 25);
			xrSummary2.FormatString = "{0:#,#}";
			xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.tcTotalBlock.Summary = xrSummary2;
			this.tcTotalBlock.Text = "88:88:88";
			this.tcTotalBlock.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcTotalEngine
			// 
			this.tcTotalEngine.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcTotalEngine.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
			this.tcTotalEngine.Location = new System.Drawing.Point(656, 0);
			this.tcTotalEngine.Name = "tcTotalEngine";
			this.tcTotalEngine.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcTotalEngine.ParentStyleUsing.UseBackColor = false;
			this.tcTotalEngine.ParentStyleUsing.UseFont = false;
			this.tcTotalEngine.Size = new System.Drawing.Size(58, 25);
			xrSummary3.FormatString = "{0:#,#}";
			xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.tcTotalEngine.Summary = xrSummary3;
			this.tcTotalEngine.Text = "88:88:88";
			this.tcTotalEngine.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcTotalOperation
			// 
			this.tcTotalOperation.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcTotalOperation.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
			this.tcTotalOperation.Location = new System.Drawing.Point(714, 0);
			this.tcTotalOperation.Multiline = true;
			this.tcTotalOperation.Name = "tcTotalOperation";
			this.tcTotalOperation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcTotalOperation.ParentStyleUsing.UseBackColor = false;
			this.tcTotalOperation.ParentStyleUsing.UseFont = false;
			this.tcTotalOperation.Size = new System.Drawing.Size(58, 25);
			xrSummary4.FormatString = "{0:#,#}";
			xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.tcTotalOperation.Summary = xrSummary4;
			this.tcTotalOperation.Text = "88:88:88";
			this.tcTotalOperation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcTotalDistance
			// 
			this.tcTotalDistance.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcTotalDistance.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
			this.tcTotalDistance.Location = new System.Drawing.Point(772, 0);
			this.tcTotalDistance.Multiline = true;
			this.tcTotalDistance.Name = "tcTotalDistance";
			this.tcTotalDistance.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcTotalDistance.ParentStyleUsing.UseBackColor = false;
			this.tcTotalDistance.ParentStyleUsing.UseFont = false;
			this.tcTotalDistance.Size = new System.Drawing.Size(58, 25);
			xrSummary5.FormatString = "{0:#,#}";
			xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.tcTotalDistance.Summary = xrSummary5;
			this.tcTotalDistance.Text = "8,888.88";
			this.tcTotalDistance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcTotalAirframeCycles
			// 
			this.tcTotalAirframeCycles.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcTotalAirframeCycles.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
			this.tcTotalAirframeCycles.Location = new System.Drawing.Point(830, 0);
			this.tcTotalAirframeCycles.Name = "tcTotalAirframeCycles";
			this.tcTotalAirframeCycles.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcTotalAirframeCycles.ParentStyleUsing.UseBackColor = false;
			this.tcTotalAirframeCycles.ParentStyleUsing.UseFont = false;
			this.tcTotalAirframeCycles.Size = new System.Drawing.Size(33, 25);
			xrSummary6.FormatString = "{0:#,#}";
			xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.tcTotalAirframeCycles.Summary = xrSummary6;
			this.tcTotalAirframeCycles.Text = "88";
			this.tcTotalAirframeCycles.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// tcTotalEngineCycles
			// 
			this.tcTotalEngineCycles.BackColor = System.Drawing.Color.LightSkyBlue;
			this.tcTotalEngineCycles.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
			this.tcTotalEngineCycles.Location = new System.Drawing.Point(863, 0);
			this.tcTotalEngineCycles.Name = "tcTotalEngineCycles";
			this.tcTotalEngineCycles.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.tcTotalEngineCycles.ParentStyleUsing.UseBackColor = false;
			this.tcTotalEngineCycles.ParentStyleUsing.UseFont = false;
			this.tcTotalEngineCycles.Size = new System.Drawing.Size(33, 25);
			xrSummary7.FormatString = "{0:#,#}";
			xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
			this.tcTotalEngineCycles.Summary = xrSummary7;
			this.tcTotalEngineCycles.Text = "88";
			this.tcTotalEngineCycles.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrTableCell19
			// 
			this.xrTableCell19.BackColor = System.Drawing.Color.LightSkyBlue;
			this.xrTableCell19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
			this.xrTableCell19.Location = new System.Drawing.Point(896, 0);
			this.xrTableCell19.Multiline = true;
			this.xrTableCell19.Name = "xrTableCell19";
			this.xrTableCell19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrTableCell19.ParentStyleUsing.UseBackColor = false;
			this.xrTableCell19.ParentStyleUsing.UseFont = false;
			this.xrTableCell19.Size = new System.Drawing.Size(154, 25);
			this.xrTableCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.tFooter});
			this.GroupFooter1.Height = 44;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																							  this.lblAircraft,
																							  this.xrLabel2,
																							  this.tHeader});
			this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
																								  new DevExpress.XtraReports.UI.GroupField("Registration", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
			this.GroupHeader1.Height = 71;
			this.GroupHeader1.Name = "GroupHeader1";
			this.GroupHeader1.RepeatEveryPage = true;
			// 
			// rFleetDetail
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		 this.Detail,
																		 this.PageFooter,
																		 this.ReportHeader,
																		 this.ReportFooter,
																		 this.GroupFooter1,
																		 this.GroupHeader1});
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(68, 48, 40, 100);
			this.PageHeight = 827;
			this.PageWidth = 1169;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
																						this.xrControlStyle1});
			((System.ComponentModel.ISupportInitialize)(this.tDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tFooter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		/// <summary>
		/// Write-only; this is the only place _report is assigned.
		/// </summary>
		private cReport DetailReport
		{
			set
			{
				_report=value;
			}
		}
		/// <summary>
		/// Builds the date window, binds every cell to the flight list and drops excluded columns;
		/// must run before any export, preview or print because it sets DataSource and the
		/// bindings.
		/// </summary>
		private string GenerateData()
		{
			// Every branch below assigns both values, so these defaults never reach the query.
			DateTime start=new DateTime();
			DateTime end=new DateTime();

			// The header logo is loaded from the report's URL.
			picLogo.ImageUrl=_report.LogoURL;
			// Only scheduled reports that are not ad hoc can use the next-run window; ad hoc
			// reports always use the stored dates.
			if(!_adHoc)
			{
				// Both conditions are needed; a scheduled report that already has a RunDate, or an
				// unscheduled one, falls through to the stored dates.
				if(_report.RunDate == DateTime.MinValue && _report.Scheduled)
				{
					// A scheduled report that has not yet run reports the period ending at the
					// next run date, counted back by the frequency.
					start=new DateTime(_report.NextRunObj.Year,_report.NextRunObj.Month,_report.NextRunObj.Day,0,0,0);
					// An unrecognised frequency leaves start on the run day itself, giving a
					// window of zero length.
					switch(_report.Frequency)
					{
						case "Daily":
							start=start.AddDays(-1);
							break;
						// For example, Weekly with a next run on the 15th gives a start at
						// midnight on the 8th.
						case "Weekly":
							start=start.AddDays(-7);
							break;
						case "Fortnightly":
							start=start.AddDays(-14);
							break;
						// AddMonths clamps to the last valid day, so a next run on 31 March starts
						// on the last day of February.
						case "Monthly":
							start=start.AddMonths(-1);
							break;
					}
					// Moves local midnight to UTC and then to the window start hour; e.g. Timezone
					// 2 and StartHour 6 gives start.AddHours(4), so a local 06:00 start becomes
					// 04:00 UTC.
					start=start.AddHours(-_report.Timezone + _report.StartHour);
					// The window ends at the same start hour on the next run day, so each window
					// spans whole days from start hour to start hour.
					end=_report.NextRunObj.Date.AddHours(-_report.Timezone + _report.StartHour);
					// This compares the local run date with the UTC-shifted start, so a large
					// timezone offset can change which branch is taken.
					if(_report.NextRunObj.ToShortDateString() != start.ToShortDateString())
					{
						// The label adds the timezone back so the dates show in local time and not
						// in UTC.
						lblDate.Text=start.AddHours(_report.Timezone).ToShortDateString() + " to " + end.AddHours(_report.Timezone).ToShortDateString();
					}
					else
					{
						// A single date is shown only when the shifted start lands on the run
						// date's own day.
						lblDate.Text=start.AddHours(_report.Timezone).ToShortDateString();
					}
				}
				else
				{
					// ReportStartDate and ReportEndDate are read as local dates; only the hour
					// shift is added here.
					start=_report.ReportStartDate.AddHours(-_report.Timezone + _report.StartHour);
					// Both ends get the same shift. With dates 1st to 3rd, Timezone 2 and
					// StartHour 6, the window runs from 04:00 UTC on the 1st to 04:00 UTC on the
					// 3rd.
					end=_report.ReportEndDate.AddHours(-_report.Timezone + _report.StartHour);
					// This branch compares the unshifted stored dates, unlike the scheduled
					// branch, which compares against the shifted start.
					if(_report.ReportStartDate.ToShortDateString() != _report.ReportEndDate.ToShortDateString())
					{
						lblDate.Text=start.AddHours(_report.Timezone).ToShortDateString() + " to " + end.AddHours(_report.Timezone).ToShortDateString();
					}
					else
					{
						lblDate.Text=start.AddHours(_report.Timezone).ToShortDateString();
					}
				}
			}
			else
			{
				// The ad hoc path works out the window and label exactly as the unscheduled path
				// above does.
				start=_report.ReportStartDate.AddHours(-_report.Timezone + _report.StartHour);
				end=_report.ReportEndDate.AddHours(-_report.Timezone + _report.StartHour);
				if(_report.ReportStartDate.ToShortDateString() != _report.ReportEndDate.ToShortDateString())
				{
					lblDate.Text=start.AddHours(_report.Timezone).ToShortDateString() + " to " + end.AddHours(_report.Timezone).ToShortDateString();
				}
				else
				{
					lblDate.Text=start.AddHours(_report.Timezone).ToShortDateString();
				}
			}
			// Both ends of the window use StartHour, so the label reads as the same time twice,
			// e.g. "06:00 to 06:00".
			lblWindow.Text=new DateTime(2000,1,1,_report.StartHour,0,0).ToShortTimeString() + " to " + new DateTime(2000,1,1,_report.StartHour,0,0).ToShortTimeString();
			// The summaries are loaded for the UTC window worked out above.
			_flights=new cFlightSummaries(_sqlConnString,_report,start,end);
			// An empty result throws, and the caller never reaches export, preview or print.
			if(_flights == null || _flights.Count == 0)
			{
				// The message shows the UTC window bounds, not the local dates on the label.
				throw new ApplicationException("No data available between " + start + " and " + end);
			}
			// With a connection string, the shared Preferences is replaced by a new cPreference
			// before any binding.
			if(_sqlConnString != "")
			{
				cGeneralFunctions.Preferences=new cPreference();
			}
			// The DataSource and the bindings below all use the same _flights list.
			this.DataSource=_flights;
			// The group header is bound to Registration, which matches the GroupField, so each
			// aircraft gets its own section.
			lblAircraft.DataBindings.Add("Text",_flights,"Registration");
			// Each detail cell shows one field of the current row. The master cells read the
			// Power* fields: MasterOn uses PowerStart, PowerOff uses PowerEnd and Master uses
			// PowerTime.
			tcFlightDate.DataBindings.Add("Text",_flights,"FlightDate");
			tcMasterOn.DataBindings.Add("Text",_flights,"PowerStart");
			tcEngineOn.DataBindings.Add("Text",_flights,"EngineOn");
			tcBlockStart.DataBindings.Add("Text",_flights,"BlockStart");
			tcTakeoff.DataBindings.Add("Text",_flights,"Takeoff");
			tcLanding.DataBindings.Add("Text",_flights,"Landing");
			tcBlockEnd.DataBindings.Add("Text",_flights,"BlockEnd");
			tcEngineOff.DataBindings.Add("Text",_flights,"EngineOff");
			tcPowerOff.DataBindings.Add("Text",_flights,"PowerEnd");
			tcFlight.DataBindings.Add("Text",_flights,"FlightTime");
			tcBlock.DataBindings.Add("Text",_flights,"BlockTime");
			tcEngine.DataBindings.Add("Text",_flights,"EngineTime");
			tcMaster.DataBindings.Add("Text",_flights,"PowerTime");
			tcGPS.DataBindings.Add("Text",_flights,"Distance");
			tcAirframeCycles.DataBindings.Add("Text",_flights,"AirframeCycles");
			tcEngineCycles.DataBindings.Add("Text",_flights,"EngineCycles");
			tcStart.DataBindings.Add("Text",_flights,"StartLocation");
			tcEnd.DataBindings.Add("Text",_flights,"EndLocation");
			// The total cells bind the *Obj fields, whose values feed the group summaries. These
			// are formatted with "{0:#,#}" and replace the design text "88:88:88".
			tcTotalFlight.DataBindings.Add("Text",_flights,"FlightTimeObj");
			tcTotalBlock.DataBindings.Add("Text",_flights,"BlockTimeObj");
			tcTotalEngine.DataBindings.Add("Text",_flights,"EngineTimeObj");
			tcTotalOperation.DataBindings.Add("Text",_flights,"PowerTimeObj");
			// The total distance cell binds to the same Distance field as the detail cell, unlike
			// the other totals, which bind to *Obj fields.
			tcTotalDistance.DataBindings.Add("Text",_flights,"Distance");
			tcTotalAirframeCycles.DataBindings.Add("Text",_flights,"AirframeCyclesObj");
			tcTotalEngineCycles.DataBindings.Add("Text",_flights,"EngineCyclesObj");
			// The estimates note is shown only when at least one total was calculated and not
			// logged.
			lblEstimates.Visible=(_flights.TotalOperationCalc || _flights.TotalBlockCalc || _flights.TotalFlightCalc);

			// This width sizing runs only when locations are hidden; otherwise the tables keep
			// their 1050 design width.
			if(!_report.ShowLocations)
			{
				// Without locations the tables shrink to fit the shown columns: 174 is three
				// 58-wide cells for each on/off/duration group, the two 58s are takeoff and
				// landing, and 100 is a fixed tail. For example, 76 + 174 + 116 + 58 + 100 = 524
				// when only master and GPS are on.
				tHeader.Width=tcFlightDate.Width
					+ (_report.ShowMaster ? 174 : 0)
					+ (_report.ShowBlock ? 174 : 0)
					+ (_report.ShowEngine ? 174 : 0)
					+ 58 + 58 + (_report.ShowGPS ? 58 : 0)
					+ (_report.ShowAirframeCycles ? 33 : 0)
					+ (_report.ShowEngineCycles ? 33 : 0)
					+ 100;
				// The detail and footer tables copy the header width, so all three tables share
				// the same right edge.
				tDetails.Width=tHeader.Width;
				tFooter.Width=tHeader.Width;
			}
			// Each group must be removed from the header, the detail and the footer together so
			// the three tables keep their columns lined up.
			if(!_report.ShowMaster)
			{
				// Each group removes three header cells, three detail cells and only its one total
				// cell, because its on and off columns sit inside tcTimes in the footer.
				tHeader.DeleteColumn(tcMasterOnHdr);
				tHeader.DeleteColumn(tcMasterOffHdr);
				tHeader.DeleteColumn(tcMasterHdr);
				tDetails.DeleteColumn(tcMasterOn);
				tDetails.DeleteColumn(tcPowerOff);
				tDetails.DeleteColumn(tcMaster);
				tFooter.DeleteColumn(tcTotalOperation);
			}
			// A block or engine or flight group is also dropped when its total is exactly
			// "00:00:00", which is the case where no aircraft logged that time.
			if(!_report.ShowBlock || _flights.TotalBlock == "00:00:00")
			{
				tHeader.DeleteColumn(tcBlockStartHdr);
				tHeader.DeleteColumn(tcBlockEndHdr);
				tHeader.DeleteColumn(tcBlockHdr);
				tDetails.DeleteColumn(tcBlockStart);
				tDetails.DeleteColumn(tcBlockEnd);
				tDetails.DeleteColumn(tcBlock);
				tFooter.DeleteColumn(tcTotalBlock);
			}
			// The engine group follows the same rule as block: it is hidden by its flag or by a
			// TotalEngine text of exactly "00:00:00".
			if(!_report.ShowEngine || _flights.TotalEngine == "00:00:00")
			{
				tHeader.DeleteColumn(tcEngineOnHdr);
				tHeader.DeleteColumn(tcEngineOffHdr);
				tHeader.DeleteColumn(tcEngineHdr);
				tDetails.DeleteColumn(tcEngineOn);
				tDetails.DeleteColumn(tcEngineOff);
				tDetails.DeleteColumn(tcEngine);
				tFooter.DeleteColumn(tcTotalEngine);
			}
			if(!_report.ShowFlight || _flights.TotalFlight == "00:00:00")
			{
				tHeader.DeleteColumn(tcTakeoffHdr);
				tHeader.DeleteColumn(tcLandingHdr);
				tHeader.DeleteColumn(tcFlightHdr);
				tDetails.DeleteColumn(tcTakeoff);
				tDetails.DeleteColumn(tcLanding);
				tDetails.DeleteColumn(tcFlight);
				tFooter.DeleteColumn(tcTotalFlight);
			}
			// The GPS and cycle columns depend only on their flags, never on their totals.
			if(!_report.ShowGPS)
			{
				tHeader.DeleteColumn(tcGPSHdr);
				tDetails.DeleteColumn(tcGPS);
				tFooter.DeleteColumn(tcTotalDistance);
			}
			if(!_report.ShowAirframeCycles)
			{
				tHeader.DeleteColumn(tcAirframeCyclesHdr);
				tDetails.DeleteColumn(tcAirframeCycles);
				tFooter.DeleteColumn(tcTotalAirframeCycles);
			}
			if(!_report.ShowEngineCycles)
			{
				tHeader.DeleteColumn(tcEngineCyclesHdr);
				tDetails.DeleteColumn(tcEngineCycles);
				tFooter.DeleteColumn(tcTotalEngineCycles);
			}

			// The footer's xrTableCell19 is 154 wide, which is 44 + 110, so it covers both
			// location columns and is removed with them.
			if(!_report.ShowLocations)
			{
				tHeader.DeleteColumn(tcStartHdr);
				tDetails.DeleteColumn(tcStart);
				tHeader.DeleteColumn(tcEndHdr);
				tDetails.DeleteColumn(tcEnd);
				tFooter.DeleteColumn(xrTableCell19);
			}
			// DeleteColumn can widen the cells that remain, so the fixed widths are set again
			// after deletion.
			tcMasterOnHdr.Width=58;
			tcEngineOnHdr.Width=58;
			tcBlockStartHdr.Width=58;
			tcTakeoffHdr.Width=58;
			tcLandingHdr.Width=58;
			tcBlockEndHdr.Width=58;
			tcEngineOffHdr.Width=58;
			tcMasterOffHdr.Width=58;
			tcFlightHdr.Width=58;
			tcBlockHdr.Width=58;
			tcEngineHdr.Width=58;
			tcMasterHdr.Width=58;
			tcGPSHdr.Width=58;
			// The cycle columns go back to their 33 design width, not to 58.
			tcAirframeCyclesHdr.Width=33;
			tcEngineCyclesHdr.Width=33;
			// Start takes half of the combined start and end width.
			tcStartHdr.Width=(tcStartHdr.Width + tcEndHdr.Width) / 2;

			// Each detail cell copies its header cell's width, so the columns stay aligned after
			// the deletions.
			tcMasterOn.Width=tcMasterOnHdr.Width;
			tcEngineOn.Width=tcEngineOnHdr.Width;
			tcBlockStart.Width=tcBlockStartHdr.Width;
			// tcBlockStart is the only cell that also copies its header's Left position.
			tcBlockStart.Left=tcBlockStartHdr.Left;
			tcTakeoff.Width=tcTakeoffHdr.Width;
			tcLanding.Width=tcLandingHdr.Width;
			tcBlockEnd.Width=tcBlockEndHdr.Width;
			tcEngineOff.Width=tcEngineOffHdr.Width;
			tcPowerOff.Width=tcMasterOffHdr.Width;
			tcFlight.Width=tcFlightHdr.Width;
			tcBlock.Width=tcBlockHdr.Width;
			tcEngine.Width=tcEngineHdr.Width;
			tcMaster.Width=tcMasterHdr.Width;
			tcGPS.Width=tcGPSHdr.Width;
			tcAirframeCycles.Width=tcAirframeCyclesHdr.Width;
			tcEngineCycles.Width=tcEngineCyclesHdr.Width;
			// tcEndHdr is never reset to a fixed width, so End keeps whatever width is left after
			// the deletions and the Start change.
			tcStart.Width=tcStartHdr.Width;
			tcEnd.Width=tcEndHdr.Width;
			// The "Totals" cell spans every column to the left of the first total, so its width
			// has to track which on/off groups survived. It uses the same conditions as the
			// deletions above.
			tcTimes.Width=tcFlightDate.Width + (_report.ShowMaster ? tcMasterOnHdr.Width + tcMasterOffHdr.Width : 0) + (_report.ShowBlock && _flights.TotalBlock != "00:00:00" ? tcBlockStartHdr.Width + tcBlockEndHdr.Width : 0) + (_report.ShowEngine && _flights.TotalEngine != "00:00:00" ? tcEngineOnHdr.Width + tcEngineOffHdr.Width : 0) + tcTakeoffHdr.Width + tcLandingHdr.Width;

			// Each total cell takes its duration header's width, so it sits under that duration
			// column.
			tcTotalFlight.Width=tcFlightHdr.Width;
			tcTotalBlock.Width=tcBlockHdr.Width;
			tcTotalEngine.Width=tcEngineHdr.Width;
			tcTotalOperation.Width=tcMasterHdr.Width;
			tcTotalDistance.Width=tcGPSHdr.Width;
			tcTotalAirframeCycles.Width=tcAirframeCyclesHdr.Width;
			tcTotalEngineCycles.Width=tcEngineCyclesHdr.Width;

			// These widths are applied a second time and tcTimes is worked out again, because
			// setting cell widths inside a row can shift the neighbouring cells.
			tcTakeoffHdr.Width=58;
			tcLandingHdr.Width=58;
			tcBlockEndHdr.Width=58;
			tcFlightHdr.Width=58;
			tcBlockHdr.Width=58;
			tcTakeoff.Width=58;
			tcLanding.Width=58;
			tcBlockEnd.Width=58;
			tcFlight.Width=58;
			tcBlock.Width=58;
			// With every group shown, 76 + 116 + 116 + 116 + 58 + 58 = 540, the design width.
			// Hiding master brings it down to 424.
			tcTimes.Width=tcFlightDate.Width + (_report.ShowMaster ? tcMasterOnHdr.Width + tcMasterOffHdr.Width : 0) + (_report.ShowBlock && _flights.TotalBlock != "00:00:00" ? tcBlockStartHdr.Width + tcBlockEndHdr.Width : 0) + (_report.ShowEngine && _flights.TotalEngine != "00:00:00" ? tcEngineOnHdr.Width + tcEngineOffHdr.Width : 0) + tcTakeoffHdr.Width + tcLandingHdr.Width;
			tcTotalFlight.Width=58;
			tcTotalBlock.Width=58;
			// The design text is replaced with the unit description from the report settings.
			lblDistance.Text="Distances are shown in " + _report.DistanceUnitDesc;
			// The label shows the signed UTC offset, e.g. "+2" or "-5"; zero prints as "+0".
			lblTimezone.Text="All times are shown in Universal Coordinated Time " + (_report.Timezone >= 0 ? "+" : "") + _report.Timezone;
			// This message is built from lblDate, so it shows the same local date range as the
			// printed header.
			return "Generating Flight Summary Report for " + _report.Aircraft + " for " + lblDate.Text
				+ " - sending to " + _report.Recipients;
		}
		/// <summary>
		/// Emails a PDF when there is a connection string and there are recipients; otherwise it
		/// previews or prints. In all three cases it returns the progress message from
		/// GenerateData.
		/// </summary>
		public string GenerateReport(cReport pDetailReport,
			bool pPreview)
		{
			// This must come before GenerateData, which reads _report first. If no data is found,
			// the exception leaves this method before any email, preview or print.
			DetailReport=pDetailReport;
			string rv=GenerateData();
			// Email is used only when there is a connection string and a non-empty recipient list;
			// otherwise pPreview chooses between preview and print.
			if(_sqlConnString != "" && pDetailReport.Recipients != "")
			{
				// An AircraftId of 0 means a fleet-wide report, so the subject names the client
				// and not one aircraft.
				if(_report.AircraftId == 0)
				{
					ExportOptions.Email.Subject="Flight Detail Report " + _report.Client + " " + lblDate.Text;
				}
				else
				{
					ExportOptions.Email.Subject="Flight Detail Report " + _report.Aircraft + " " + lblDate.Text;
				}
				// The same recipients string fills both the address and the display name.
				ExportOptions.Email.RecipientAddress=pDetailReport.Recipients;
				ExportOptions.Email.RecipientName=pDetailReport.Recipients;
				// The PDF is built in memory and attached directly, without writing a file.
				System.IO.MemoryStream str=new System.IO.MemoryStream();
				ExportToPdf(str);
				// The stream is rewound so that SendEmail reads the PDF from its first byte.
				str.Seek(0,System.IO.SeekOrigin.Begin);
				// The attachment is named after the subject with ".pdf" added, so it carries the
				// aircraft or client and the date label.
				cGeneralFunctions.SendEmail("reports","reports@mailer.example",pDetailReport.Recipients,"","",ExportOptions.Email.Subject,"",MailBee.Mime.MailPriority.Normal,ExportOptions.Email.Subject + ".pdf",str);
				str.Close();
				str.Flush();
			}
			else if(pPreview) 
			{
				// The preview shows the report as bound and resized by GenerateData.
				ShowPreview();
			}
			else 
			{
				this.Print();
			}
			// The same progress message is returned whichever output was used.
			return rv;
		}
	}
}
