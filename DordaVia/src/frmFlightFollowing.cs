/*
 * Shows one flight schedule item so a user can follow the flight. The user can record
 * crew-reported block and flight times, pax and cargo, radio-call positions, waypoint actions and
 * diversion points. Assigning FlightScheduleItem stores the item in _flightScheduleItem and calls
 * ShowDetails, which fills every control and rebinds the three grids. Most actions change the item
 * or open another dialog, then call ShowDetails again to redraw. SaveDetails checks the crew
 * times, copies the controls back into the same item and persists it. btnSynchronize_Click saves
 * first, then synchronises and rebinds to a fresh item. Two timers read the shared item:
 * tmCountdown refreshes the radio-call countdown every second while InFlight, and tmFlasher blinks
 * the overdue label while a call is due.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DordaVia.Properties;

namespace DordaVia
{
	/// <summary>
	/// Both public members are write-only. Only the FlightScheduleItem setter redraws the form, so
	/// ClientId can be assigned in either order relative to it.
	/// </summary>
	public class frmFlightFollowing : Form
	{
		#region private vars
		/// <summary>
		/// Owns the bar manager, both timers and the look-and-feel component, which are created
		/// with it as their container; Dispose releases them together.
		/// </summary>
		private IContainer components;
		private BarManager barManager1;
		private Bar bar1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarButtonItem btnClose;
		private BarButtonItem btnSave;
		private BarButtonItem btnRefresh;

		private  TextEdit txtDestination;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private  TextEdit txtOrigin;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private  TextEdit txtCallsign;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private  TextEdit txtAircraft;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		/// <summary>
		/// The four timezone combos are filled once in the constructor and only selected in
		/// ShowDetails. They are disabled and read-only, so they show which zone the crew times
		/// belong to and are never read back.
		/// </summary>
		private  ComboBoxEdit cmbManualTZBlockEnd;
		private DevExpress.XtraEditors.LabelControl lblScheduleTimezone;
		private DevExpress.XtraEditors.GroupControl grpDeparture;
		private GroupBox grpCrewDeparture;
		private GroupBox groupBox1;
		private DevExpress.XtraEditors.GroupControl grpArrival;
		private GroupBox grpCrewArrival;
		private  TimeEdit tmManualLanding;
		private DevExpress.XtraEditors.LabelControl labelControl13;
		private DevExpress.XtraEditors.LabelControl labelControl14;
		private DevExpress.XtraEditors.LabelControl labelControl15;
		private  TimeEdit tmManualTakeoff;
		private  ComboBoxEdit cmbManualTZTakeoff;
		private  ComboBoxEdit cmbManualTZLanding;
		private DevExpress.XtraEditors.LabelControl labelControl16;
		private GroupBox groupBox4;
		private DevExpress.XtraEditors.LabelControl labelControl17;
		private DevExpress.XtraEditors.LabelControl labelControl18;
		private  TimeEdit tmManualBlockEnd;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private  TimeEdit tmManualBlockStart;
		private  ComboBoxEdit cmbManualTZBlockStart;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.GroupControl grpDiversion;
		/// <summary>
		/// Actual cargo; SaveDetails truncates it to a whole number before storing it.
		/// </summary>
		private  SpinEdit spnCargoActual;
		private DevExpress.XtraEditors.LabelControl labelControl23;
		private DevExpress.XtraEditors.LabelControl labelControl22;
		/// <summary>
		/// Actual pax; SaveDetails truncates it to an int.
		/// </summary>
		private  SpinEdit spnPaxActual;
		private DevExpress.XtraEditors.LabelControl labelControl24;
		/// <summary>
		/// Holds only "VFR" and "IFR" with typing disabled, so SaveDetails reads SelectedItem
		/// rather than free text.
		/// </summary>
		private  ComboBoxEdit cmbFlightRules;
		private DevExpress.XtraEditors.GroupControl grpInFlight;
		private DevExpress.XtraEditors.LabelControl labelControl25;
		/// <summary>
		/// Shows the item's NextRadioCallAdj. ShowDetails sets it, and tmCountdown_Tick sets it
		/// again every second.
		/// </summary>
		private  TimeEdit tmLastRadioCall;
		private DevExpress.XtraEditors.LabelControl labelControl26;
		/// <summary>
		/// Hidden by ShowDetails and by every countdown tick; only tmFlasher_Tick makes it visible,
		/// by toggling.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl lblOverdue;
		/// <summary>
		/// 250 ms interval. It runs only while the item's RadioCallDue is "NOW", so the overdue
		/// label blinks about twice a second.
		/// </summary>
		private Timer tmFlasher;
		private DevExpress.XtraEditors.LabelControl lblAutoLanding;
		private DevExpress.XtraEditors.LabelControl lblAutoTakeoff;
		private DevExpress.XtraEditors.LabelControl lblAutoBlockEnd;
		private DevExpress.XtraEditors.LabelControl lblAutoBlockStart;
		private  TextEdit txtPlannedArrival;
		private  TextEdit txtPlannedDeparture;
		private  TextEdit txtCycle;
		private DevExpress.XtraEditors.LabelControl labelControl33;
		private DevExpress.XtraEditors.LabelControl labelControl34;
		private DevExpress.XtraEditors.LabelControl labelControl28;
		private  TextEdit txtStatus;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		/// <summary>
		/// Both synchronise buttons, here and in the arrival group, are wired to the same
		/// btnSynchronize_Click handler.
		/// </summary>
		private  Button btnSynchronize;
		private  Button btnSynchronize2;
		private  TextEdit txtAutoLanding;
		private  TextEdit txtAutoTakeoff;
		private  TextEdit txtAutoBlockEnd;
		private  TextEdit txtAutoBlockStart;
		private  TextEdit txtCabinCrew;
		private  TextEdit txtFirstOfficer;
		private Label label8;
		private Label label7;
		private  TextEdit txtCaptain;
		private Label label6;
		/// <summary>
		/// Ticking either crew checkbox enables its crew group. SaveDetails treats the group's
		/// Enabled state as "these times were reported".
		/// </summary>
		private CheckBox chkCrewArrival;
		private CheckBox chkCrewDeparture;
		private DefaultLookAndFeel defaultLookAndFeel1;
		/// <summary>
		/// Bound to the item's ManualPositions and sorted newest first on PositionDate. The
		/// handlers still find a position's predecessor from the list order, not from the grid
		/// order.
		/// </summary>
		private DevExpress.XtraGrid.GridControl grdReportedPositions;
		private DevExpress.XtraGrid.Views.Grid.GridView gvReportedPositions;
		private DevExpress.XtraGrid.Columns.GridColumn gcPositionDate;
		private DevExpress.XtraGrid.Columns.GridColumn gcDetails;
		private  DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnDetails;
		private  DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnFFViewSchedule;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
		private  DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repCmbFFStatusIcon;
		private  DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkFFRadioCall;
		private  DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnFFMap;
		private  Button btnRadioCall;
		/// <summary>
		/// 1000 ms interval; ShowDetails enables it only while the flight is InFlight.
		/// </summary>
		private Timer tmCountdown;
		private DevExpress.XtraEditors.LabelControl lblRadioCall;
		private GroupBox groupBox2;
		private DevExpress.XtraEditors.GroupControl grpWaypoints;
		/// <summary>
		/// Bound to the item's Waypoints and sorted by Description.
		/// </summary>
		private DevExpress.XtraGrid.GridControl grdWaypoints;
		private DevExpress.XtraGrid.Views.Grid.GridView gvWaypoints;
		private DevExpress.XtraGrid.Columns.GridColumn gcWaypoint;
		private DevExpress.XtraGrid.Columns.GridColumn gcWPStatus;
		private DevExpress.XtraGrid.Columns.GridColumn gcWPAction;
		private  DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnWPAction;
		private  DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private  DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
		private  DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private  DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
		/// <summary>
		/// Bound to _diversions and sorted ascending on DistanceFromReference, so the nearest
		/// candidate field is listed first.
		/// </summary>
		private DevExpress.XtraGrid.GridControl grdDiversions;
		private DevExpress.XtraGrid.Views.Grid.GridView gvDiversions;
		private DevExpress.XtraGrid.Columns.GridColumn gcDivLocation;
		private DevExpress.XtraGrid.Columns.GridColumn gcDivDetails;
		private  DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnDivDetails;
		private  DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit5;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
		private  DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
		private  DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private  DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit6;
		private DevExpress.XtraGrid.Columns.GridColumn gcDistance;
		private GroupBox groupBox3;
		private  ComboBoxEdit cmbAUCode;
		private DevExpress.XtraEditors.LabelControl labelControl19;
		private BarButtonItem btnViewSchedule;
		private BarButtonItem btnDelay;

		/// <summary>
		/// The one item every handler reads and writes. btnSynchronize_Click replaces it with the
		/// matching item from a freshly synchronised schedule.
		/// </summary>
		private cFlightScheduleItem _flightScheduleItem;
		/// <summary>
		/// Rebuilt by ShowDetails on each redraw of an InFlight flight; for any other status the
		/// diversion grid is unbound instead.
		/// </summary>
		private cKnownLocations _diversions;
		/// <summary>
		/// Stays 0 unless ClientId is set. btnViewSchedule_ItemClick uses its string form as the
		/// key into cGeneralFunctions.Clients.
		/// </summary>
		private int _clientId = 0;
		#endregion
		/// <summary>
		/// Releases the component container, which holds the timers and bar manager, before the
		/// base form disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Creates every control, sets layout and appearance, and wires the event handlers. The
		/// BeginInit and SuspendLayout calls at the top are paired with EndInit and ResumeLayout at
		/// the bottom, so property changes apply as one batch. KeyPreview is set so the form's
		/// KeyDown sees F1 even when a child control has focus.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlightFollowing));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.btnClose = new DevExpress.XtraBars.BarButtonItem();
			this.btnSave = new DevExpress.XtraBars.BarButtonItem();
			this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.btnViewSchedule = new DevExpress.XtraBars.BarButtonItem();
			this.btnDelay = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtAircraft = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtCallsign = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.txtOrigin = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtDestination = new DevExpress.XtraEditors.TextEdit();
			this.cmbManualTZBlockEnd = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblScheduleTimezone = new DevExpress.XtraEditors.LabelControl();
			this.grpDeparture = new DevExpress.XtraEditors.GroupControl();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.cmbAUCode = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.cmbFlightRules = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.spnPaxActual = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.spnCargoActual = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.chkCrewDeparture = new System.Windows.Forms.CheckBox();
			this.grpCrewDeparture = new System.Windows.Forms.GroupBox();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.tmManualTakeoff = new DevExpress.XtraEditors.TimeEdit();
			this.tmManualBlockStart = new DevExpress.XtraEditors.TimeEdit();
			this.cmbManualTZTakeoff = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmbManualTZBlockStart = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.btnSynchronize = new System.Windows.Forms.Button();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.lblAutoBlockStart = new DevExpress.XtraEditors.LabelControl();
			this.lblAutoTakeoff = new DevExpress.XtraEditors.LabelControl();
			this.txtAutoBlockStart = new DevExpress.XtraEditors.TextEdit();
			this.txtAutoTakeoff = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.tmManualBlockEnd = new DevExpress.XtraEditors.TimeEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.lblAutoBlockEnd = new DevExpress.XtraEditors.LabelControl();
			this.txtAutoBlockEnd = new DevExpress.XtraEditors.TextEdit();
			this.grpArrival = new DevExpress.XtraEditors.GroupControl();
			this.chkCrewArrival = new System.Windows.Forms.CheckBox();
			this.grpCrewArrival = new System.Windows.Forms.GroupBox();
			this.tmManualLanding = new DevExpress.XtraEditors.TimeEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.cmbManualTZLanding = new DevExpress.XtraEditors.ComboBoxEdit();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnSynchronize2 = new System.Windows.Forms.Button();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.lblAutoLanding = new DevExpress.XtraEditors.LabelControl();
			this.txtAutoLanding = new DevExpress.XtraEditors.TextEdit();
			this.grpDiversion = new DevExpress.XtraEditors.GroupControl();
			this.grdDiversions = new DevExpress.XtraGrid.GridControl();
			this.gvDiversions = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcDivLocation = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDistance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDivDetails = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repBtnDivDetails = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemButtonEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.grpInFlight = new DevExpress.XtraEditors.GroupControl();
			this.lblRadioCall = new DevExpress.XtraEditors.LabelControl();
			this.btnRadioCall = new System.Windows.Forms.Button();
			this.grdReportedPositions = new DevExpress.XtraGrid.GridControl();
			this.gvReportedPositions = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcPositionDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcDetails = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repBtnDetails = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repBtnFFViewSchedule = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repCmbFFStatusIcon = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			this.repChkFFRadioCall = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repBtnFFMap = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.lblOverdue = new DevExpress.XtraEditors.LabelControl();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.tmLastRadioCall = new DevExpress.XtraEditors.TimeEdit();
			this.tmFlasher = new System.Windows.Forms.Timer(this.components);
			this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
			this.txtCycle = new DevExpress.XtraEditors.TextEdit();
			this.txtPlannedDeparture = new DevExpress.XtraEditors.TextEdit();
			this.txtPlannedArrival = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.txtStatus = new DevExpress.XtraEditors.TextEdit();
			this.txtCabinCrew = new DevExpress.XtraEditors.TextEdit();
			this.txtFirstOfficer = new DevExpress.XtraEditors.TextEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txtCaptain = new DevExpress.XtraEditors.TextEdit();
			this.label6 = new System.Windows.Forms.Label();
			this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
			this.tmCountdown = new System.Windows.Forms.Timer(this.components);
			this.grpWaypoints = new DevExpress.XtraEditors.GroupControl();
			this.grdWaypoints = new DevExpress.XtraGrid.GridControl();
			this.gvWaypoints = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcWaypoint = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcWPStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcWPAction = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repBtnWPAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAircraft.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCallsign.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrigin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestination.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbManualTZBlockEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDeparture)).BeginInit();
			this.grpDeparture.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbAUCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFlightRules.Properties)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spnPaxActual.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnCargoActual.Properties)).BeginInit();
			this.grpCrewDeparture.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tmManualTakeoff.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tmManualBlockStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbManualTZTakeoff.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbManualTZBlockStart.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoBlockStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoTakeoff.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tmManualBlockEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoBlockEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpArrival)).BeginInit();
			this.grpArrival.SuspendLayout();
			this.grpCrewArrival.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tmManualLanding.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbManualTZLanding.Properties)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoLanding.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDiversion)).BeginInit();
			this.grpDiversion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDiversions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDiversions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnDivDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpInFlight)).BeginInit();
			this.grpInFlight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdReportedPositions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvReportedPositions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnFFViewSchedule)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repCmbFFStatusIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repChkFFRadioCall)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnFFMap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tmLastRadioCall.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCycle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlannedDeparture.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlannedArrival.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCabinCrew.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFirstOfficer.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCaptain.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpWaypoints)).BeginInit();
			this.grpWaypoints.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdWaypoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvWaypoints)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnWPAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.btnSave,
            this.btnRefresh,
            this.btnViewSchedule,
            this.btnDelay});
			this.barManager1.MaxItemId = 5;
			// 
			// bar1
			// 
			this.bar1.BarName = "Custom 2";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnViewSchedule, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelay)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DisableCustomization = true;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.DrawSizeGrip = true;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Custom 2";
			// 
			// btnClose
			// 
			this.btnClose.Caption = "Close";
			this.btnClose.Glyph = global::DordaVia.Properties.Resources.close16;
			this.btnClose.Id = 0;
			this.btnClose.Name = "btnClose";
			this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
			// 
			// btnSave
			// 
			this.btnSave.Caption = "Save Details";
			this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
			this.btnSave.Id = 1;
			this.btnSave.Name = "btnSave";
			this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Caption = "Refresh";
			this.btnRefresh.Glyph = global::DordaVia.Properties.Resources.refresh16;
			this.btnRefresh.Id = 2;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
			// 
			// btnViewSchedule
			// 
			this.btnViewSchedule.Caption = "View Schedule";
			this.btnViewSchedule.Glyph = global::DordaVia.Properties.Resources.Scheduled16;
			this.btnViewSchedule.Id = 3;
			this.btnViewSchedule.LargeGlyph = global::DordaVia.Properties.Resources.Scheduled;
			this.btnViewSchedule.Name = "btnViewSchedule";
			this.btnViewSchedule.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnViewSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewSchedule_ItemClick);
			// 
			// btnDelay
			// 
			this.btnDelay.Caption = "Delay Schedule";
			this.btnDelay.Glyph = global::DordaVia.Properties.Resources.Delay16;
			this.btnDelay.Id = 4;
			this.btnDelay.LargeGlyph = global::DordaVia.Properties.Resources.Delay32;
			this.btnDelay.Name = "btnDelay";
			this.btnDelay.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnDelay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelay_ItemClick);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(10, 35);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(36, 13);
			this.labelControl1.TabIndex = 5;
			this.labelControl1.Text = "Aircraft";
			// 
			// txtAircraft
			// 
			this.txtAircraft.EditValue = "ZS-ABC";
			this.txtAircraft.Location = new System.Drawing.Point(62, 32);
			this.txtAircraft.Name = "txtAircraft";
			this.txtAircraft.Properties.AllowFocused = false;
			this.txtAircraft.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtAircraft.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAircraft.Properties.Appearance.Options.UseBackColor = true;
			this.txtAircraft.Properties.Appearance.Options.UseFont = true;
			this.txtAircraft.Properties.Appearance.Options.UseTextOptions = true;
			this.txtAircraft.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtAircraft.Properties.ReadOnly = true;
			this.txtAircraft.Size = new System.Drawing.Size(90, 20);
			this.txtAircraft.TabIndex = 6;
			this.txtAircraft.TabStop = false;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(10, 61);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(36, 13);
			this.labelControl2.TabIndex = 5;
			this.labelControl2.Text = "Callsign";
			// 
			// txtCallsign
			// 
			this.txtCallsign.EditValue = "UNO 123";
			this.txtCallsign.Location = new System.Drawing.Point(62, 58);
			this.txtCallsign.Name = "txtCallsign";
			this.txtCallsign.Properties.AllowFocused = false;
			this.txtCallsign.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtCallsign.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCallsign.Properties.Appearance.Options.UseBackColor = true;
			this.txtCallsign.Properties.Appearance.Options.UseFont = true;
			this.txtCallsign.Properties.Appearance.Options.UseTextOptions = true;
			this.txtCallsign.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtCallsign.Properties.ReadOnly = true;
			this.txtCallsign.Size = new System.Drawing.Size(90, 20);
			this.txtCallsign.TabIndex = 6;
			this.txtCallsign.TabStop = false;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(296, 34);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(28, 13);
			this.labelControl3.TabIndex = 5;
			this.labelControl3.Text = "Origin";
			// 
			// txtOrigin
			// 
			this.txtOrigin.EditValue = "";
			this.txtOrigin.Location = new System.Drawing.Point(351, 32);
			this.txtOrigin.Name = "txtOrigin";
			this.txtOrigin.Properties.AllowFocused = false;
			this.txtOrigin.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtOrigin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtOrigin.Properties.Appearance.Options.UseBackColor = true;
			this.txtOrigin.Properties.Appearance.Options.UseFont = true;
			this.txtOrigin.Properties.ReadOnly = true;
			this.txtOrigin.Size = new System.Drawing.Size(370, 20);
			this.txtOrigin.TabIndex = 6;
			this.txtOrigin.TabStop = false;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(296, 61);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(54, 13);
			this.labelControl4.TabIndex = 5;
			this.labelControl4.Text = "Destination";
			// 
			// txtDestination
			// 
			this.txtDestination.EditValue = "";
			this.txtDestination.Location = new System.Drawing.Point(351, 58);
			this.txtDestination.Name = "txtDestination";
			this.txtDestination.Properties.AllowFocused = false;
			this.txtDestination.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtDestination.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDestination.Properties.Appearance.Options.UseBackColor = true;
			this.txtDestination.Properties.Appearance.Options.UseFont = true;
			this.txtDestination.Properties.ReadOnly = true;
			this.txtDestination.Size = new System.Drawing.Size(370, 20);
			this.txtDestination.TabIndex = 6;
			this.txtDestination.TabStop = false;
			// 
			// cmbManualTZBlockEnd
			// 
			this.cmbManualTZBlockEnd.Enabled = false;
			this.cmbManualTZBlockEnd.Location = new System.Drawing.Point(69, 107);
			this.cmbManualTZBlockEnd.Name = "cmbManualTZBlockEnd";
			this.cmbManualTZBlockEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbManualTZBlockEnd.Properties.ReadOnly = true;
			this.cmbManualTZBlockEnd.Size = new System.Drawing.Size(249, 20);
			this.cmbManualTZBlockEnd.TabIndex = 3;
			// 
			// lblScheduleTimezone
			// 
			this.lblScheduleTimezone.Location = new System.Drawing.Point(7, 110);
			this.lblScheduleTimezone.Name = "lblScheduleTimezone";
			this.lblScheduleTimezone.Size = new System.Drawing.Size(45, 13);
			this.lblScheduleTimezone.TabIndex = 2;
			this.lblScheduleTimezone.Text = "Timezone";
			this.lblScheduleTimezone.Visible = false;
			// 
			// grpDeparture
			// 
			this.grpDeparture.Controls.Add(this.groupBox3);
			this.grpDeparture.Controls.Add(this.groupBox2);
			this.grpDeparture.Controls.Add(this.chkCrewDeparture);
			this.grpDeparture.Controls.Add(this.grpCrewDeparture);
			this.grpDeparture.Controls.Add(this.groupBox1);
			this.grpDeparture.Location = new System.Drawing.Point(9, 112);
			this.grpDeparture.Name = "grpDeparture";
			this.grpDeparture.Size = new System.Drawing.Size(353, 400);
			this.grpDeparture.TabIndex = 19;
			this.grpDeparture.Text = "Actual Departure Details";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.cmbAUCode);
			this.groupBox3.Controls.Add(this.labelControl19);
			this.groupBox3.Controls.Add(this.cmbFlightRules);
			this.groupBox3.Controls.Add(this.labelControl26);
			this.groupBox3.Location = new System.Drawing.Point(10, 321);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(330, 65);
			this.groupBox3.TabIndex = 7;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Flight Information";
			// 
			// cmbAUCode
			// 
			this.cmbAUCode.Location = new System.Drawing.Point(237, 24);
			this.cmbAUCode.Name = "cmbAUCode";
			this.cmbAUCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbAUCode.Properties.Appearance.Options.UseFont = true;
			this.cmbAUCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbAUCode.Size = new System.Drawing.Size(73, 20);
			this.cmbAUCode.TabIndex = 23;
			// 
			// labelControl19
			// 
			this.labelControl19.Location = new System.Drawing.Point(147, 27);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(85, 13);
			this.labelControl19.TabIndex = 22;
			this.labelControl19.Text = "Aircraft Use Code";
			this.labelControl19.ToolTip = "Aircraft Use Code";
			// 
			// cmbFlightRules
			// 
			this.cmbFlightRules.EditValue = "VFR";
			this.cmbFlightRules.Location = new System.Drawing.Point(69, 24);
			this.cmbFlightRules.Name = "cmbFlightRules";
			this.cmbFlightRules.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbFlightRules.Properties.Appearance.Options.UseFont = true;
			this.cmbFlightRules.Properties.Appearance.Options.UseTextOptions = true;
			this.cmbFlightRules.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.cmbFlightRules.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbFlightRules.Properties.Items.AddRange(new object[] {
            "VFR",
            "IFR"});
			this.cmbFlightRules.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbFlightRules.Size = new System.Drawing.Size(65, 20);
			this.cmbFlightRules.TabIndex = 21;
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(7, 27);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(55, 13);
			this.labelControl26.TabIndex = 5;
			this.labelControl26.Text = "Flight Rules";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.spnPaxActual);
			this.groupBox2.Controls.Add(this.labelControl24);
			this.groupBox2.Controls.Add(this.labelControl22);
			this.groupBox2.Controls.Add(this.spnCargoActual);
			this.groupBox2.Controls.Add(this.labelControl23);
			this.groupBox2.Location = new System.Drawing.Point(10, 257);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(330, 57);
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Pax && Cargo";
			// 
			// spnPaxActual
			// 
			this.spnPaxActual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spnPaxActual.Location = new System.Drawing.Point(69, 25);
			this.spnPaxActual.Name = "spnPaxActual";
			this.spnPaxActual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnPaxActual.Size = new System.Drawing.Size(62, 20);
			this.spnPaxActual.TabIndex = 3;
			// 
			// labelControl24
			// 
			this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl24.Appearance.Options.UseFont = true;
			this.labelControl24.Location = new System.Drawing.Point(7, 28);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(51, 13);
			this.labelControl24.TabIndex = 2;
			this.labelControl24.Text = "Actual Pax";
			// 
			// labelControl22
			// 
			this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl22.Appearance.Options.UseFont = true;
			this.labelControl22.Location = new System.Drawing.Point(147, 28);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(62, 13);
			this.labelControl22.TabIndex = 2;
			this.labelControl22.Text = "Actual Cargo";
			// 
			// spnCargoActual
			// 
			this.spnCargoActual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spnCargoActual.Location = new System.Drawing.Point(237, 25);
			this.spnCargoActual.Name = "spnCargoActual";
			this.spnCargoActual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnCargoActual.Size = new System.Drawing.Size(62, 20);
			this.spnCargoActual.TabIndex = 3;
			// 
			// labelControl23
			// 
			this.labelControl23.Appearance.Options.UseTextOptions = true;
			this.labelControl23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl23.Location = new System.Drawing.Point(305, 26);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(31, 17);
			this.labelControl23.TabIndex = 2;
			this.labelControl23.Text = "kg";
			// 
			// chkCrewDeparture
			// 
			this.chkCrewDeparture.AutoSize = true;
			this.chkCrewDeparture.BackColor = System.Drawing.Color.Transparent;
			this.chkCrewDeparture.Location = new System.Drawing.Point(17, 114);
			this.chkCrewDeparture.Name = "chkCrewDeparture";
			this.chkCrewDeparture.Size = new System.Drawing.Size(178, 17);
			this.chkCrewDeparture.TabIndex = 4;
			this.chkCrewDeparture.Text = "Crew Reported Departure Times";
			this.chkCrewDeparture.UseVisualStyleBackColor = false;
			this.chkCrewDeparture.CheckedChanged += new System.EventHandler(this.chkCrewDeparture_CheckedChanged);
			// 
			// grpCrewDeparture
			// 
			this.grpCrewDeparture.Controls.Add(this.labelControl14);
			this.grpCrewDeparture.Controls.Add(this.labelControl10);
			this.grpCrewDeparture.Controls.Add(this.tmManualTakeoff);
			this.grpCrewDeparture.Controls.Add(this.tmManualBlockStart);
			this.grpCrewDeparture.Controls.Add(this.cmbManualTZTakeoff);
			this.grpCrewDeparture.Controls.Add(this.cmbManualTZBlockStart);
			this.grpCrewDeparture.Controls.Add(this.labelControl16);
			this.grpCrewDeparture.Controls.Add(this.labelControl7);
			this.grpCrewDeparture.Enabled = false;
			this.grpCrewDeparture.Location = new System.Drawing.Point(10, 114);
			this.grpCrewDeparture.Name = "grpCrewDeparture";
			this.grpCrewDeparture.Size = new System.Drawing.Size(330, 137);
			this.grpCrewDeparture.TabIndex = 5;
			this.grpCrewDeparture.TabStop = false;
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(7, 110);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(45, 13);
			this.labelControl14.TabIndex = 2;
			this.labelControl14.Text = "Timezone";
			this.labelControl14.Visible = false;
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(7, 58);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(45, 13);
			this.labelControl10.TabIndex = 2;
			this.labelControl10.Text = "Timezone";
			this.labelControl10.Visible = false;
			// 
			// tmManualTakeoff
			// 
			this.tmManualTakeoff.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
			this.tmManualTakeoff.Location = new System.Drawing.Point(69, 81);
			this.tmManualTakeoff.Name = "tmManualTakeoff";
			this.tmManualTakeoff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tmManualTakeoff.Properties.DisplayFormat.FormatString = "HH:mm";
			this.tmManualTakeoff.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmManualTakeoff.Properties.EditFormat.FormatString = "HH:mm";
			this.tmManualTakeoff.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmManualTakeoff.Properties.Mask.EditMask = "HH:mm";
			this.tmManualTakeoff.Size = new System.Drawing.Size(52, 20);
			this.tmManualTakeoff.TabIndex = 0;
			// 
			// tmManualBlockStart
			// 
			this.tmManualBlockStart.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
			this.tmManualBlockStart.Location = new System.Drawing.Point(69, 29);
			this.tmManualBlockStart.Name = "tmManualBlockStart";
			this.tmManualBlockStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tmManualBlockStart.Properties.DisplayFormat.FormatString = "HH:mm";
			this.tmManualBlockStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmManualBlockStart.Properties.EditFormat.FormatString = "HH:mm";
			this.tmManualBlockStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmManualBlockStart.Properties.Mask.EditMask = "HH:mm";
			this.tmManualBlockStart.Size = new System.Drawing.Size(52, 20);
			this.tmManualBlockStart.TabIndex = 0;
			// 
			// cmbManualTZTakeoff
			// 
			this.cmbManualTZTakeoff.Enabled = false;
			this.cmbManualTZTakeoff.Location = new System.Drawing.Point(69, 107);
			this.cmbManualTZTakeoff.Name = "cmbManualTZTakeoff";
			this.cmbManualTZTakeoff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbManualTZTakeoff.Properties.ReadOnly = true;
			this.cmbManualTZTakeoff.Size = new System.Drawing.Size(249, 20);
			this.cmbManualTZTakeoff.TabIndex = 3;
			// 
			// cmbManualTZBlockStart
			// 
			this.cmbManualTZBlockStart.Enabled = false;
			this.cmbManualTZBlockStart.Location = new System.Drawing.Point(69, 55);
			this.cmbManualTZBlockStart.Name = "cmbManualTZBlockStart";
			this.cmbManualTZBlockStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbManualTZBlockStart.Properties.ReadOnly = true;
			this.cmbManualTZBlockStart.Size = new System.Drawing.Size(249, 20);
			this.cmbManualTZBlockStart.TabIndex = 3;
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(7, 84);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(37, 13);
			this.labelControl16.TabIndex = 2;
			this.labelControl16.Text = "Takeoff";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(7, 32);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(51, 13);
			this.labelControl7.TabIndex = 2;
			this.labelControl7.Text = "Block Start";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.btnSynchronize);
			this.groupBox1.Controls.Add(this.labelControl18);
			this.groupBox1.Controls.Add(this.lblAutoBlockStart);
			this.groupBox1.Controls.Add(this.lblAutoTakeoff);
			this.groupBox1.Controls.Add(this.txtAutoBlockStart);
			this.groupBox1.Controls.Add(this.txtAutoTakeoff);
			this.groupBox1.Controls.Add(this.labelControl5);
			this.groupBox1.Location = new System.Drawing.Point(10, 33);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(330, 75);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Automated Times";
			// 
			// btnSynchronize
			// 
			this.btnSynchronize.Image = global::DordaVia.Properties.Resources.AircraftType32;
			this.btnSynchronize.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnSynchronize.Location = new System.Drawing.Point(239, 12);
			this.btnSynchronize.Name = "btnSynchronize";
			this.btnSynchronize.Size = new System.Drawing.Size(86, 57);
			this.btnSynchronize.TabIndex = 24;
			this.btnSynchronize.Text = "Synchronize";
			this.btnSynchronize.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnSynchronize.UseVisualStyleBackColor = true;
			this.btnSynchronize.Click += new System.EventHandler(this.btnSynchronize_Click);
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(7, 48);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(37, 13);
			this.labelControl18.TabIndex = 2;
			this.labelControl18.Text = "Takeoff";
			// 
			// lblAutoBlockStart
			// 
			this.lblAutoBlockStart.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
			this.lblAutoBlockStart.Appearance.Options.UseFont = true;
			this.lblAutoBlockStart.Location = new System.Drawing.Point(207, 22);
			this.lblAutoBlockStart.Name = "lblAutoBlockStart";
			this.lblAutoBlockStart.Size = new System.Drawing.Size(26, 13);
			this.lblAutoBlockStart.TabIndex = 2;
			this.lblAutoBlockStart.Text = "* Est";
			this.lblAutoBlockStart.ToolTip = "Time was estimated from the aircraft position reports.";
			this.lblAutoBlockStart.Visible = false;
			// 
			// lblAutoTakeoff
			// 
			this.lblAutoTakeoff.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
			this.lblAutoTakeoff.Appearance.Options.UseFont = true;
			this.lblAutoTakeoff.Location = new System.Drawing.Point(207, 48);
			this.lblAutoTakeoff.Name = "lblAutoTakeoff";
			this.lblAutoTakeoff.Size = new System.Drawing.Size(26, 13);
			this.lblAutoTakeoff.TabIndex = 2;
			this.lblAutoTakeoff.Text = "* Est";
			this.lblAutoTakeoff.ToolTip = "Time was estimated from the aircraft position reports.";
			this.lblAutoTakeoff.Visible = false;
			// 
			// txtAutoBlockStart
			// 
			this.txtAutoBlockStart.Location = new System.Drawing.Point(69, 19);
			this.txtAutoBlockStart.Name = "txtAutoBlockStart";
			this.txtAutoBlockStart.Properties.MaxLength = 50;
			this.txtAutoBlockStart.Properties.ReadOnly = true;
			this.txtAutoBlockStart.Size = new System.Drawing.Size(138, 20);
			this.txtAutoBlockStart.TabIndex = 15;
			this.txtAutoBlockStart.TabStop = false;
			// 
			// txtAutoTakeoff
			// 
			this.txtAutoTakeoff.Location = new System.Drawing.Point(69, 45);
			this.txtAutoTakeoff.Name = "txtAutoTakeoff";
			this.txtAutoTakeoff.Properties.MaxLength = 50;
			this.txtAutoTakeoff.Properties.ReadOnly = true;
			this.txtAutoTakeoff.Size = new System.Drawing.Size(138, 20);
			this.txtAutoTakeoff.TabIndex = 15;
			this.txtAutoTakeoff.TabStop = false;
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(7, 22);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(51, 13);
			this.labelControl5.TabIndex = 2;
			this.labelControl5.Text = "Block Start";
			// 
			// tmManualBlockEnd
			// 
			this.tmManualBlockEnd.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
			this.tmManualBlockEnd.Location = new System.Drawing.Point(69, 81);
			this.tmManualBlockEnd.Name = "tmManualBlockEnd";
			this.tmManualBlockEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tmManualBlockEnd.Properties.DisplayFormat.FormatString = "HH:mm";
			this.tmManualBlockEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmManualBlockEnd.Properties.EditFormat.FormatString = "HH:mm";
			this.tmManualBlockEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmManualBlockEnd.Properties.Mask.EditMask = "HH:mm";
			this.tmManualBlockEnd.Size = new System.Drawing.Size(52, 20);
			this.tmManualBlockEnd.TabIndex = 0;
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(7, 84);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(45, 13);
			this.labelControl8.TabIndex = 2;
			this.labelControl8.Text = "Block End";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(7, 48);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(45, 13);
			this.labelControl6.TabIndex = 2;
			this.labelControl6.Text = "Block End";
			// 
			// lblAutoBlockEnd
			// 
			this.lblAutoBlockEnd.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
			this.lblAutoBlockEnd.Appearance.Options.UseFont = true;
			this.lblAutoBlockEnd.Location = new System.Drawing.Point(207, 48);
			this.lblAutoBlockEnd.Name = "lblAutoBlockEnd";
			this.lblAutoBlockEnd.Size = new System.Drawing.Size(26, 13);
			this.lblAutoBlockEnd.TabIndex = 2;
			this.lblAutoBlockEnd.Text = "* Est";
			this.lblAutoBlockEnd.ToolTip = "Time was estimated from the aircraft position reports.";
			this.lblAutoBlockEnd.Visible = false;
			// 
			// txtAutoBlockEnd
			// 
			this.txtAutoBlockEnd.Location = new System.Drawing.Point(69, 45);
			this.txtAutoBlockEnd.Name = "txtAutoBlockEnd";
			this.txtAutoBlockEnd.Properties.MaxLength = 50;
			this.txtAutoBlockEnd.Properties.ReadOnly = true;
			this.txtAutoBlockEnd.Size = new System.Drawing.Size(138, 20);
			this.txtAutoBlockEnd.TabIndex = 15;
			this.txtAutoBlockEnd.TabStop = false;
			// 
			// grpArrival
			// 
			this.grpArrival.Controls.Add(this.chkCrewArrival);
			this.grpArrival.Controls.Add(this.grpCrewArrival);
			this.grpArrival.Controls.Add(this.groupBox4);
			this.grpArrival.Location = new System.Drawing.Point(648, 112);
			this.grpArrival.Name = "grpArrival";
			this.grpArrival.Size = new System.Drawing.Size(353, 264);
			this.grpArrival.TabIndex = 19;
			this.grpArrival.Text = "Actual Arrival Details";
			// 
			// chkCrewArrival
			// 
			this.chkCrewArrival.AutoSize = true;
			this.chkCrewArrival.BackColor = System.Drawing.Color.Transparent;
			this.chkCrewArrival.Location = new System.Drawing.Point(17, 115);
			this.chkCrewArrival.Name = "chkCrewArrival";
			this.chkCrewArrival.Size = new System.Drawing.Size(160, 17);
			this.chkCrewArrival.TabIndex = 4;
			this.chkCrewArrival.Text = "Crew Reported Arrival Times";
			this.chkCrewArrival.UseVisualStyleBackColor = false;
			this.chkCrewArrival.CheckedChanged += new System.EventHandler(this.chkCrewArrival_CheckedChanged);
			// 
			// grpCrewArrival
			// 
			this.grpCrewArrival.Controls.Add(this.tmManualBlockEnd);
			this.grpCrewArrival.Controls.Add(this.tmManualLanding);
			this.grpCrewArrival.Controls.Add(this.labelControl13);
			this.grpCrewArrival.Controls.Add(this.labelControl15);
			this.grpCrewArrival.Controls.Add(this.labelControl8);
			this.grpCrewArrival.Controls.Add(this.cmbManualTZLanding);
			this.grpCrewArrival.Controls.Add(this.cmbManualTZBlockEnd);
			this.grpCrewArrival.Controls.Add(this.lblScheduleTimezone);
			this.grpCrewArrival.Enabled = false;
			this.grpCrewArrival.Location = new System.Drawing.Point(10, 114);
			this.grpCrewArrival.Name = "grpCrewArrival";
			this.grpCrewArrival.Size = new System.Drawing.Size(331, 138);
			this.grpCrewArrival.TabIndex = 5;
			this.grpCrewArrival.TabStop = false;
			// 
			// tmManualLanding
			// 
			this.tmManualLanding.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
			this.tmManualLanding.Location = new System.Drawing.Point(69, 29);
			this.tmManualLanding.Name = "tmManualLanding";
			this.tmManualLanding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tmManualLanding.Properties.DisplayFormat.FormatString = "HH:mm";
			this.tmManualLanding.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmManualLanding.Properties.EditFormat.FormatString = "HH:mm";
			this.tmManualLanding.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmManualLanding.Properties.Mask.EditMask = "HH:mm";
			this.tmManualLanding.Size = new System.Drawing.Size(52, 20);
			this.tmManualLanding.TabIndex = 0;
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(7, 32);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(37, 13);
			this.labelControl13.TabIndex = 2;
			this.labelControl13.Text = "Landing";
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(7, 58);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(45, 13);
			this.labelControl15.TabIndex = 2;
			this.labelControl15.Text = "Timezone";
			this.labelControl15.Visible = false;
			// 
			// cmbManualTZLanding
			// 
			this.cmbManualTZLanding.Enabled = false;
			this.cmbManualTZLanding.Location = new System.Drawing.Point(69, 55);
			this.cmbManualTZLanding.Name = "cmbManualTZLanding";
			this.cmbManualTZLanding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbManualTZLanding.Properties.ReadOnly = true;
			this.cmbManualTZLanding.Size = new System.Drawing.Size(249, 20);
			this.cmbManualTZLanding.TabIndex = 3;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.btnSynchronize2);
			this.groupBox4.Controls.Add(this.labelControl6);
			this.groupBox4.Controls.Add(this.labelControl17);
			this.groupBox4.Controls.Add(this.lblAutoBlockEnd);
			this.groupBox4.Controls.Add(this.lblAutoLanding);
			this.groupBox4.Controls.Add(this.txtAutoLanding);
			this.groupBox4.Controls.Add(this.txtAutoBlockEnd);
			this.groupBox4.Location = new System.Drawing.Point(10, 33);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(331, 75);
			this.groupBox4.TabIndex = 5;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Automated Times";
			// 
			// btnSynchronize2
			// 
			this.btnSynchronize2.Image = global::DordaVia.Properties.Resources.AircraftType32;
			this.btnSynchronize2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btnSynchronize2.Location = new System.Drawing.Point(237, 12);
			this.btnSynchronize2.Name = "btnSynchronize2";
			this.btnSynchronize2.Size = new System.Drawing.Size(86, 57);
			this.btnSynchronize2.TabIndex = 24;
			this.btnSynchronize2.Text = "Synchronize";
			this.btnSynchronize2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btnSynchronize2.UseVisualStyleBackColor = true;
			this.btnSynchronize2.Click += new System.EventHandler(this.btnSynchronize_Click);
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(7, 22);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(37, 13);
			this.labelControl17.TabIndex = 2;
			this.labelControl17.Text = "Landing";
			// 
			// lblAutoLanding
			// 
			this.lblAutoLanding.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
			this.lblAutoLanding.Appearance.Options.UseFont = true;
			this.lblAutoLanding.Location = new System.Drawing.Point(207, 22);
			this.lblAutoLanding.Name = "lblAutoLanding";
			this.lblAutoLanding.Size = new System.Drawing.Size(26, 13);
			this.lblAutoLanding.TabIndex = 2;
			this.lblAutoLanding.Text = "* Est";
			this.lblAutoLanding.ToolTip = "Time was estimated from the aircraft position reports.";
			this.lblAutoLanding.Visible = false;
			// 
			// txtAutoLanding
			// 
			this.txtAutoLanding.Location = new System.Drawing.Point(69, 19);
			this.txtAutoLanding.Name = "txtAutoLanding";
			this.txtAutoLanding.Properties.MaxLength = 50;
			this.txtAutoLanding.Properties.ReadOnly = true;
			this.txtAutoLanding.Size = new System.Drawing.Size(138, 20);
			this.txtAutoLanding.TabIndex = 15;
			this.txtAutoLanding.TabStop = false;
			// 
			// grpDiversion
			// 
			this.grpDiversion.Controls.Add(this.grdDiversions);
			this.grpDiversion.Location = new System.Drawing.Point(648, 386);
			this.grpDiversion.Name = "grpDiversion";
			this.grpDiversion.Size = new System.Drawing.Size(353, 126);
			this.grpDiversion.TabIndex = 22;
			this.grpDiversion.Text = "Diversion Points";
			// 
			// grdDiversions
			// 
			this.grdDiversions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDiversions.EmbeddedNavigator.Name = "";
			this.grdDiversions.Location = new System.Drawing.Point(2, 20);
			this.grdDiversions.MainView = this.gvDiversions;
			this.grdDiversions.Name = "grdDiversions";
			this.grdDiversions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit5,
            this.repositoryItemPictureEdit3,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageEdit3,
            this.repositoryItemCheckEdit2,
            this.repositoryItemButtonEdit6,
            this.repBtnDivDetails});
			this.grdDiversions.Size = new System.Drawing.Size(349, 104);
			this.grdDiversions.TabIndex = 26;
			this.grdDiversions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiversions});
			// 
			// gvDiversions
			// 
			this.gvDiversions.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gvDiversions.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.gvDiversions.Appearance.Empty.Image = global::DordaVia.Properties.Resources.CarbonFibreLight;
			this.gvDiversions.Appearance.Empty.Options.UseBackColor = true;
			this.gvDiversions.Appearance.Empty.Options.UseImage = true;
			this.gvDiversions.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
			this.gvDiversions.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.gvDiversions.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvDiversions.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvDiversions.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
			this.gvDiversions.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gvDiversions.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvDiversions.Appearance.OddRow.Options.UseBackColor = true;
			this.gvDiversions.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gvDiversions.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
			this.gvDiversions.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvDiversions.Appearance.Row.Options.UseBackColor = true;
			this.gvDiversions.Appearance.RowSeparator.BackColor = System.Drawing.Color.Gray;
			this.gvDiversions.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
			this.gvDiversions.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvDiversions.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvDiversions.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
			this.gvDiversions.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
			this.gvDiversions.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gvDiversions.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
			this.gvDiversions.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvDiversions.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gvDiversions.Appearance.TopNewRow.Options.UseFont = true;
			this.gvDiversions.Appearance.TopNewRow.Options.UseForeColor = true;
			this.gvDiversions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDivLocation,
            this.gcDistance,
            this.gcDivDetails});
			this.gvDiversions.GridControl = this.grdDiversions;
			this.gvDiversions.Name = "gvDiversions";
			this.gvDiversions.OptionsDetail.ShowDetailTabs = false;
			this.gvDiversions.OptionsView.ShowGroupPanel = false;
			this.gvDiversions.RowHeight = 32;
			this.gvDiversions.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcDistance, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// gcDivLocation
			// 
			this.gcDivLocation.Caption = "Location";
			this.gcDivLocation.FieldName = "Description";
			this.gcDivLocation.Name = "gcDivLocation";
			this.gcDivLocation.OptionsColumn.AllowEdit = false;
			this.gcDivLocation.OptionsColumn.AllowMove = false;
			this.gcDivLocation.OptionsColumn.ReadOnly = true;
			this.gcDivLocation.ToolTip = "View planned schedule";
			this.gcDivLocation.Visible = true;
			this.gcDivLocation.VisibleIndex = 0;
			this.gcDivLocation.Width = 167;
			// 
			// gcDistance
			// 
			this.gcDistance.Caption = "Distance";
			this.gcDistance.FieldName = "DistanceFromReference";
			this.gcDistance.Name = "gcDistance";
			this.gcDistance.OptionsColumn.AllowEdit = false;
			this.gcDistance.OptionsColumn.ReadOnly = true;
			this.gcDistance.Visible = true;
			this.gcDistance.VisibleIndex = 1;
			// 
			// gcDivDetails
			// 
			this.gcDivDetails.ColumnEdit = this.repBtnDivDetails;
			this.gcDivDetails.Name = "gcDivDetails";
			this.gcDivDetails.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gcDivDetails.OptionsColumn.FixedWidth = true;
			this.gcDivDetails.OptionsColumn.ShowCaption = false;
			this.gcDivDetails.Visible = true;
			this.gcDivDetails.VisibleIndex = 2;
			this.gcDivDetails.Width = 40;
			// 
			// repBtnDivDetails
			// 
			this.repBtnDivDetails.AutoHeight = false;
			this.repBtnDivDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Search16)});
			this.repBtnDivDetails.Name = "repBtnDivDetails";
			this.repBtnDivDetails.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repBtnDivDetails.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnDivDetails_ButtonClick);
			// 
			// repositoryItemButtonEdit5
			// 
			this.repositoryItemButtonEdit5.AutoHeight = false;
			this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Search32)});
			this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
			this.repositoryItemButtonEdit5.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// repositoryItemPictureEdit3
			// 
			this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
			// 
			// repositoryItemImageComboBox2
			// 
			this.repositoryItemImageComboBox2.AutoHeight = false;
			this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("All times recorded.", "OK", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Some flight times missing.", "Missing", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1)});
			this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
			this.repositoryItemImageComboBox2.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			// 
			// repositoryItemImageEdit3
			// 
			this.repositoryItemImageEdit3.AutoHeight = false;
			this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Caption = "";
			this.repositoryItemCheckEdit2.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			this.repositoryItemCheckEdit2.PictureChecked = global::DordaVia.Properties.Resources.RadioCall32;
			// 
			// repositoryItemButtonEdit6
			// 
			this.repositoryItemButtonEdit6.AutoHeight = false;
			this.repositoryItemButtonEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Maps2)});
			this.repositoryItemButtonEdit6.Name = "repositoryItemButtonEdit6";
			this.repositoryItemButtonEdit6.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// grpInFlight
			// 
			this.grpInFlight.Controls.Add(this.lblRadioCall);
			this.grpInFlight.Controls.Add(this.btnRadioCall);
			this.grpInFlight.Controls.Add(this.grdReportedPositions);
			this.grpInFlight.Controls.Add(this.lblOverdue);
			this.grpInFlight.Controls.Add(this.labelControl25);
			this.grpInFlight.Controls.Add(this.tmLastRadioCall);
			this.grpInFlight.Location = new System.Drawing.Point(372, 112);
			this.grpInFlight.Name = "grpInFlight";
			this.grpInFlight.Size = new System.Drawing.Size(266, 215);
			this.grpInFlight.TabIndex = 23;
			this.grpInFlight.Text = "In-Flight Crew Contact";
			// 
			// lblRadioCall
			// 
			this.lblRadioCall.Appearance.Options.UseTextOptions = true;
			this.lblRadioCall.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblRadioCall.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblRadioCall.Location = new System.Drawing.Point(8, 52);
			this.lblRadioCall.Name = "lblRadioCall";
			this.lblRadioCall.Size = new System.Drawing.Size(131, 13);
			this.lblRadioCall.TabIndex = 5;
			this.lblRadioCall.Text = "Next Radio Call";
			// 
			// btnRadioCall
			// 
			this.btnRadioCall.Image = global::DordaVia.Properties.Resources.RadioCall32;
			this.btnRadioCall.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRadioCall.Location = new System.Drawing.Point(145, 24);
			this.btnRadioCall.Name = "btnRadioCall";
			this.btnRadioCall.Size = new System.Drawing.Size(111, 45);
			this.btnRadioCall.TabIndex = 24;
			this.btnRadioCall.Text = "Add Record";
			this.btnRadioCall.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnRadioCall.UseVisualStyleBackColor = true;
			this.btnRadioCall.Click += new System.EventHandler(this.btnRadioCall_Click);
			// 
			// grdReportedPositions
			// 
			this.grdReportedPositions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.grdReportedPositions.EmbeddedNavigator.Name = "";
			this.grdReportedPositions.Location = new System.Drawing.Point(8, 72);
			this.grdReportedPositions.MainView = this.gvReportedPositions;
			this.grdReportedPositions.Name = "grdReportedPositions";
			this.grdReportedPositions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnFFViewSchedule,
            this.repositoryItemPictureEdit1,
            this.repCmbFFStatusIcon,
            this.repositoryItemImageEdit1,
            this.repChkFFRadioCall,
            this.repBtnFFMap,
            this.repBtnDetails});
			this.grdReportedPositions.Size = new System.Drawing.Size(248, 134);
			this.grdReportedPositions.TabIndex = 25;
			this.grdReportedPositions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReportedPositions});
			// 
			// gvReportedPositions
			// 
			this.gvReportedPositions.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gvReportedPositions.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.gvReportedPositions.Appearance.Empty.Image = global::DordaVia.Properties.Resources.CarbonFibreLight;
			this.gvReportedPositions.Appearance.Empty.Options.UseBackColor = true;
			this.gvReportedPositions.Appearance.Empty.Options.UseImage = true;
			this.gvReportedPositions.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
			this.gvReportedPositions.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.gvReportedPositions.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvReportedPositions.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvReportedPositions.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
			this.gvReportedPositions.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gvReportedPositions.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvReportedPositions.Appearance.OddRow.Options.UseBackColor = true;
			this.gvReportedPositions.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gvReportedPositions.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
			this.gvReportedPositions.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvReportedPositions.Appearance.Row.Options.UseBackColor = true;
			this.gvReportedPositions.Appearance.RowSeparator.BackColor = System.Drawing.Color.Gray;
			this.gvReportedPositions.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
			this.gvReportedPositions.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvReportedPositions.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvReportedPositions.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
			this.gvReportedPositions.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
			this.gvReportedPositions.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gvReportedPositions.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
			this.gvReportedPositions.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvReportedPositions.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gvReportedPositions.Appearance.TopNewRow.Options.UseFont = true;
			this.gvReportedPositions.Appearance.TopNewRow.Options.UseForeColor = true;
			this.gvReportedPositions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPositionDate,
            this.gcDetails});
			this.gvReportedPositions.GridControl = this.grdReportedPositions;
			this.gvReportedPositions.Name = "gvReportedPositions";
			this.gvReportedPositions.OptionsDetail.ShowDetailTabs = false;
			this.gvReportedPositions.OptionsView.ShowGroupPanel = false;
			this.gvReportedPositions.RowHeight = 32;
			this.gvReportedPositions.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcPositionDate, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// gcPositionDate
			// 
			this.gcPositionDate.Caption = "Contact Time";
			this.gcPositionDate.FieldName = "PositionDate";
			this.gcPositionDate.Name = "gcPositionDate";
			this.gcPositionDate.OptionsColumn.AllowEdit = false;
			this.gcPositionDate.OptionsColumn.AllowMove = false;
			this.gcPositionDate.OptionsColumn.ReadOnly = true;
			this.gcPositionDate.ToolTip = "View planned schedule";
			this.gcPositionDate.Visible = true;
			this.gcPositionDate.VisibleIndex = 0;
			this.gcPositionDate.Width = 167;
			// 
			// gcDetails
			// 
			this.gcDetails.ColumnEdit = this.repBtnDetails;
			this.gcDetails.FieldName = "StatusSummary";
			this.gcDetails.Name = "gcDetails";
			this.gcDetails.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gcDetails.OptionsColumn.FixedWidth = true;
			this.gcDetails.OptionsColumn.ShowCaption = false;
			this.gcDetails.Visible = true;
			this.gcDetails.VisibleIndex = 1;
			this.gcDetails.Width = 40;
			// 
			// repBtnDetails
			// 
			this.repBtnDetails.AutoHeight = false;
			this.repBtnDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
			this.repBtnDetails.Name = "repBtnDetails";
			this.repBtnDetails.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repBtnDetails.Click += new System.EventHandler(this.repBtnDetails_Click);
			// 
			// repBtnFFViewSchedule
			// 
			this.repBtnFFViewSchedule.AutoHeight = false;
			this.repBtnFFViewSchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Search32)});
			this.repBtnFFViewSchedule.Name = "repBtnFFViewSchedule";
			this.repBtnFFViewSchedule.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// repositoryItemPictureEdit1
			// 
			this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
			// 
			// repCmbFFStatusIcon
			// 
			this.repCmbFFStatusIcon.AutoHeight = false;
			this.repCmbFFStatusIcon.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repCmbFFStatusIcon.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("All times recorded.", "OK", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Some flight times missing.", "Missing", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1)});
			this.repCmbFFStatusIcon.Name = "repCmbFFStatusIcon";
			this.repCmbFFStatusIcon.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			// 
			// repositoryItemImageEdit1
			// 
			this.repositoryItemImageEdit1.AutoHeight = false;
			this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
			// 
			// repChkFFRadioCall
			// 
			this.repChkFFRadioCall.AutoHeight = false;
			this.repChkFFRadioCall.Caption = "";
			this.repChkFFRadioCall.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.repChkFFRadioCall.Name = "repChkFFRadioCall";
			this.repChkFFRadioCall.PictureChecked = global::DordaVia.Properties.Resources.RadioCall32;
			// 
			// repBtnFFMap
			// 
			this.repBtnFFMap.AutoHeight = false;
			this.repBtnFFMap.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Maps2)});
			this.repBtnFFMap.Name = "repBtnFFMap";
			this.repBtnFFMap.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// lblOverdue
			// 
			this.lblOverdue.Appearance.BackColor = System.Drawing.Color.Red;
			this.lblOverdue.Appearance.BorderColor = System.Drawing.Color.Black;
			this.lblOverdue.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOverdue.Appearance.ForeColor = System.Drawing.Color.Yellow;
			this.lblOverdue.Appearance.Options.UseBackColor = true;
			this.lblOverdue.Appearance.Options.UseBorderColor = true;
			this.lblOverdue.Appearance.Options.UseFont = true;
			this.lblOverdue.Appearance.Options.UseForeColor = true;
			this.lblOverdue.Appearance.Options.UseTextOptions = true;
			this.lblOverdue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblOverdue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblOverdue.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblOverdue.Location = new System.Drawing.Point(8, 49);
			this.lblOverdue.Name = "lblOverdue";
			this.lblOverdue.Size = new System.Drawing.Size(131, 19);
			this.lblOverdue.TabIndex = 5;
			this.lblOverdue.Text = "OVERDUE!!";
			this.lblOverdue.Visible = false;
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(8, 28);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(73, 13);
			this.labelControl25.TabIndex = 5;
			this.labelControl25.Text = "Next Radio Call";
			// 
			// tmLastRadioCall
			// 
			this.tmLastRadioCall.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
			this.tmLastRadioCall.Location = new System.Drawing.Point(87, 25);
			this.tmLastRadioCall.Name = "tmLastRadioCall";
			this.tmLastRadioCall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.tmLastRadioCall.Properties.DisplayFormat.FormatString = "HH:mm";
			this.tmLastRadioCall.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmLastRadioCall.Properties.EditFormat.FormatString = "HH:mm";
			this.tmLastRadioCall.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.tmLastRadioCall.Properties.Mask.EditMask = "HH:mm";
			this.tmLastRadioCall.Size = new System.Drawing.Size(52, 20);
			this.tmLastRadioCall.TabIndex = 0;
			// 
			// tmFlasher
			// 
			this.tmFlasher.Interval = 250;
			this.tmFlasher.Tick += new System.EventHandler(this.tmFlasher_Tick);
			// 
			// labelControl28
			// 
			this.labelControl28.Location = new System.Drawing.Point(732, 35);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(90, 13);
			this.labelControl28.TabIndex = 5;
			this.labelControl28.Text = "Planned Departure";
			// 
			// labelControl33
			// 
			this.labelControl33.Location = new System.Drawing.Point(733, 61);
			this.labelControl33.Name = "labelControl33";
			this.labelControl33.Size = new System.Drawing.Size(72, 13);
			this.labelControl33.TabIndex = 5;
			this.labelControl33.Text = "Planned Arrival";
			// 
			// labelControl34
			// 
			this.labelControl34.Location = new System.Drawing.Point(162, 35);
			this.labelControl34.Name = "labelControl34";
			this.labelControl34.Size = new System.Drawing.Size(26, 13);
			this.labelControl34.TabIndex = 5;
			this.labelControl34.Text = "Cycle";
			// 
			// txtCycle
			// 
			this.txtCycle.EditValue = "1";
			this.txtCycle.Location = new System.Drawing.Point(197, 32);
			this.txtCycle.Name = "txtCycle";
			this.txtCycle.Properties.AllowFocused = false;
			this.txtCycle.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtCycle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCycle.Properties.Appearance.Options.UseBackColor = true;
			this.txtCycle.Properties.Appearance.Options.UseFont = true;
			this.txtCycle.Properties.Appearance.Options.UseTextOptions = true;
			this.txtCycle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtCycle.Properties.ReadOnly = true;
			this.txtCycle.Size = new System.Drawing.Size(90, 20);
			this.txtCycle.TabIndex = 6;
			this.txtCycle.TabStop = false;
			// 
			// txtPlannedDeparture
			// 
			this.txtPlannedDeparture.EditValue = "";
			this.txtPlannedDeparture.Location = new System.Drawing.Point(834, 32);
			this.txtPlannedDeparture.Name = "txtPlannedDeparture";
			this.txtPlannedDeparture.Properties.AllowFocused = false;
			this.txtPlannedDeparture.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtPlannedDeparture.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPlannedDeparture.Properties.Appearance.Options.UseBackColor = true;
			this.txtPlannedDeparture.Properties.Appearance.Options.UseFont = true;
			this.txtPlannedDeparture.Properties.ReadOnly = true;
			this.txtPlannedDeparture.Size = new System.Drawing.Size(167, 20);
			this.txtPlannedDeparture.TabIndex = 6;
			this.txtPlannedDeparture.TabStop = false;
			// 
			// txtPlannedArrival
			// 
			this.txtPlannedArrival.EditValue = "";
			this.txtPlannedArrival.Location = new System.Drawing.Point(834, 58);
			this.txtPlannedArrival.Name = "txtPlannedArrival";
			this.txtPlannedArrival.Properties.AllowFocused = false;
			this.txtPlannedArrival.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtPlannedArrival.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPlannedArrival.Properties.Appearance.Options.UseBackColor = true;
			this.txtPlannedArrival.Properties.Appearance.Options.UseFont = true;
			this.txtPlannedArrival.Properties.ReadOnly = true;
			this.txtPlannedArrival.Size = new System.Drawing.Size(167, 20);
			this.txtPlannedArrival.TabIndex = 6;
			this.txtPlannedArrival.TabStop = false;
			// 
			// labelControl9
			// 
			this.labelControl9.Location = new System.Drawing.Point(162, 61);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(31, 13);
			this.labelControl9.TabIndex = 5;
			this.labelControl9.Text = "Status";
			// 
			// txtStatus
			// 
			this.txtStatus.EditValue = "Planned";
			this.txtStatus.Location = new System.Drawing.Point(197, 58);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Properties.AllowFocused = false;
			this.txtStatus.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtStatus.Properties.Appearance.Options.UseBackColor = true;
			this.txtStatus.Properties.Appearance.Options.UseFont = true;
			this.txtStatus.Properties.Appearance.Options.UseTextOptions = true;
			this.txtStatus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.txtStatus.Properties.ReadOnly = true;
			this.txtStatus.Size = new System.Drawing.Size(90, 20);
			this.txtStatus.TabIndex = 6;
			this.txtStatus.TabStop = false;
			// 
			// txtCabinCrew
			// 
			this.txtCabinCrew.Location = new System.Drawing.Point(506, 84);
			this.txtCabinCrew.Name = "txtCabinCrew";
			this.txtCabinCrew.Properties.AllowFocused = false;
			this.txtCabinCrew.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtCabinCrew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCabinCrew.Properties.Appearance.Options.UseBackColor = true;
			this.txtCabinCrew.Properties.Appearance.Options.UseFont = true;
			this.txtCabinCrew.Properties.MaxLength = 50;
			this.txtCabinCrew.Properties.ReadOnly = true;
			this.txtCabinCrew.Size = new System.Drawing.Size(495, 20);
			this.txtCabinCrew.TabIndex = 28;
			// 
			// txtFirstOfficer
			// 
			this.txtFirstOfficer.Location = new System.Drawing.Point(292, 84);
			this.txtFirstOfficer.Name = "txtFirstOfficer";
			this.txtFirstOfficer.Properties.AllowFocused = false;
			this.txtFirstOfficer.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtFirstOfficer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFirstOfficer.Properties.Appearance.Options.UseBackColor = true;
			this.txtFirstOfficer.Properties.Appearance.Options.UseFont = true;
			this.txtFirstOfficer.Properties.MaxLength = 50;
			this.txtFirstOfficer.Properties.ReadOnly = true;
			this.txtFirstOfficer.Size = new System.Drawing.Size(173, 20);
			this.txtFirstOfficer.TabIndex = 30;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(471, 87);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(100, 16);
			this.label8.TabIndex = 26;
			this.label8.Text = "Crew";
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(227, 87);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 16);
			this.label7.TabIndex = 27;
			this.label7.Text = "First Officer";
			// 
			// txtCaptain
			// 
			this.txtCaptain.Location = new System.Drawing.Point(62, 84);
			this.txtCaptain.Name = "txtCaptain";
			this.txtCaptain.Properties.AllowFocused = false;
			this.txtCaptain.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtCaptain.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCaptain.Properties.Appearance.Options.UseBackColor = true;
			this.txtCaptain.Properties.Appearance.Options.UseFont = true;
			this.txtCaptain.Properties.MaxLength = 50;
			this.txtCaptain.Properties.ReadOnly = true;
			this.txtCaptain.Size = new System.Drawing.Size(160, 20);
			this.txtCaptain.TabIndex = 29;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(6, 87);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 16);
			this.label6.TabIndex = 25;
			this.label6.Text = "Captain";
			// 
			// defaultLookAndFeel1
			// 
			this.defaultLookAndFeel1.LookAndFeel.SkinName = "Black";
			// 
			// tmCountdown
			// 
			this.tmCountdown.Interval = 1000;
			this.tmCountdown.Tick += new System.EventHandler(this.tmCountdown_Tick);
			// 
			// grpWaypoints
			// 
			this.grpWaypoints.Controls.Add(this.grdWaypoints);
			this.grpWaypoints.Location = new System.Drawing.Point(372, 333);
			this.grpWaypoints.Name = "grpWaypoints";
			this.grpWaypoints.Size = new System.Drawing.Size(266, 179);
			this.grpWaypoints.TabIndex = 22;
			this.grpWaypoints.Text = "Waypoints";
			// 
			// grdWaypoints
			// 
			this.grdWaypoints.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdWaypoints.EmbeddedNavigator.Name = "";
			this.grdWaypoints.Location = new System.Drawing.Point(2, 20);
			this.grdWaypoints.MainView = this.gvWaypoints;
			this.grdWaypoints.Name = "grdWaypoints";
			this.grdWaypoints.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit2,
            this.repositoryItemPictureEdit2,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageEdit2,
            this.repositoryItemCheckEdit1,
            this.repositoryItemButtonEdit3,
            this.repBtnWPAction});
			this.grdWaypoints.Size = new System.Drawing.Size(262, 157);
			this.grdWaypoints.TabIndex = 26;
			this.grdWaypoints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWaypoints});
			// 
			// gvWaypoints
			// 
			this.gvWaypoints.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gvWaypoints.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.gvWaypoints.Appearance.Empty.Image = global::DordaVia.Properties.Resources.CarbonFibreLight;
			this.gvWaypoints.Appearance.Empty.Options.UseBackColor = true;
			this.gvWaypoints.Appearance.Empty.Options.UseImage = true;
			this.gvWaypoints.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
			this.gvWaypoints.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.gvWaypoints.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvWaypoints.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvWaypoints.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
			this.gvWaypoints.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gvWaypoints.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvWaypoints.Appearance.OddRow.Options.UseBackColor = true;
			this.gvWaypoints.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gvWaypoints.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
			this.gvWaypoints.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvWaypoints.Appearance.Row.Options.UseBackColor = true;
			this.gvWaypoints.Appearance.RowSeparator.BackColor = System.Drawing.Color.Gray;
			this.gvWaypoints.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
			this.gvWaypoints.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvWaypoints.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvWaypoints.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
			this.gvWaypoints.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
			this.gvWaypoints.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.gvWaypoints.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
			this.gvWaypoints.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvWaypoints.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gvWaypoints.Appearance.TopNewRow.Options.UseFont = true;
			this.gvWaypoints.Appearance.TopNewRow.Options.UseForeColor = true;
			this.gvWaypoints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcWaypoint,
            this.gcWPStatus,
            this.gcWPAction});
			this.gvWaypoints.GridControl = this.grdWaypoints;
			this.gvWaypoints.Name = "gvWaypoints";
			this.gvWaypoints.OptionsDetail.ShowDetailTabs = false;
			this.gvWaypoints.OptionsView.ShowGroupPanel = false;
			this.gvWaypoints.RowHeight = 32;
			this.gvWaypoints.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcWaypoint, DevExpress.Data.ColumnSortOrder.Ascending)});
			// 
			// gcWaypoint
			// 
			this.gcWaypoint.Caption = "Waypoint";
			this.gcWaypoint.FieldName = "Description";
			this.gcWaypoint.Name = "gcWaypoint";
			this.gcWaypoint.OptionsColumn.AllowEdit = false;
			this.gcWaypoint.OptionsColumn.AllowMove = false;
			this.gcWaypoint.OptionsColumn.ReadOnly = true;
			this.gcWaypoint.ToolTip = "View planned schedule";
			this.gcWaypoint.Visible = true;
			this.gcWaypoint.VisibleIndex = 0;
			this.gcWaypoint.Width = 167;
			// 
			// gcWPStatus
			// 
			this.gcWPStatus.Caption = "Status";
			this.gcWPStatus.FieldName = "Status";
			this.gcWPStatus.Name = "gcWPStatus";
			this.gcWPStatus.OptionsColumn.AllowEdit = false;
			this.gcWPStatus.OptionsColumn.AllowFocus = false;
			this.gcWPStatus.OptionsColumn.FixedWidth = true;
			this.gcWPStatus.OptionsColumn.ReadOnly = true;
			this.gcWPStatus.Visible = true;
			this.gcWPStatus.VisibleIndex = 1;
			// 
			// gcWPAction
			// 
			this.gcWPAction.ColumnEdit = this.repBtnWPAction;
			this.gcWPAction.FieldName = "StatusSummary";
			this.gcWPAction.Name = "gcWPAction";
			this.gcWPAction.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gcWPAction.OptionsColumn.FixedWidth = true;
			this.gcWPAction.OptionsColumn.ShowCaption = false;
			this.gcWPAction.Visible = true;
			this.gcWPAction.VisibleIndex = 2;
			this.gcWPAction.Width = 40;
			// 
			// repBtnWPAction
			// 
			this.repBtnWPAction.AutoHeight = false;
			this.repBtnWPAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
			this.repBtnWPAction.Name = "repBtnWPAction";
			this.repBtnWPAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repBtnWPAction.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnWPAction_ButtonClick);
			// 
			// repositoryItemButtonEdit2
			// 
			this.repositoryItemButtonEdit2.AutoHeight = false;
			this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Search32)});
			this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
			this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// repositoryItemPictureEdit2
			// 
			this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
			// 
			// repositoryItemImageComboBox1
			// 
			this.repositoryItemImageComboBox1.AutoHeight = false;
			this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("All times recorded.", "OK", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Some flight times missing.", "Missing", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", null, -1)});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			this.repositoryItemImageComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
			// 
			// repositoryItemImageEdit2
			// 
			this.repositoryItemImageEdit2.AutoHeight = false;
			this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "";
			this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.PictureChecked = global::DordaVia.Properties.Resources.RadioCall32;
			// 
			// repositoryItemButtonEdit3
			// 
			this.repositoryItemButtonEdit3.AutoHeight = false;
			this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Maps2)});
			this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
			this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// frmFlightFollowing
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
			this.ClientSize = new System.Drawing.Size(1010, 521);
			this.Controls.Add(this.grpDiversion);
			this.Controls.Add(this.txtCabinCrew);
			this.Controls.Add(this.txtFirstOfficer);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtCaptain);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.grpInFlight);
			this.Controls.Add(this.grpWaypoints);
			this.Controls.Add(this.grpArrival);
			this.Controls.Add(this.grpDeparture);
			this.Controls.Add(this.txtDestination);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.txtPlannedArrival);
			this.Controls.Add(this.txtPlannedDeparture);
			this.Controls.Add(this.txtOrigin);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.txtCallsign);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.txtCycle);
			this.Controls.Add(this.txtAircraft);
			this.Controls.Add(this.labelControl9);
			this.Controls.Add(this.labelControl33);
			this.Controls.Add(this.labelControl34);
			this.Controls.Add(this.labelControl28);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFlightFollowing";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "201472594";
			this.Text = "Flight Following";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFlightFollowing_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAircraft.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCallsign.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOrigin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDestination.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbManualTZBlockEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDeparture)).EndInit();
			this.grpDeparture.ResumeLayout(false);
			this.grpDeparture.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbAUCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFlightRules.Properties)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spnPaxActual.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnCargoActual.Properties)).EndInit();
			this.grpCrewDeparture.ResumeLayout(false);
			this.grpCrewDeparture.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tmManualTakeoff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tmManualBlockStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbManualTZTakeoff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbManualTZBlockStart.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoBlockStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoTakeoff.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tmManualBlockEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoBlockEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpArrival)).EndInit();
			this.grpArrival.ResumeLayout(false);
			this.grpArrival.PerformLayout();
			this.grpCrewArrival.ResumeLayout(false);
			this.grpCrewArrival.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tmManualLanding.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbManualTZLanding.Properties)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtAutoLanding.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDiversion)).EndInit();
			this.grpDiversion.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdDiversions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDiversions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnDivDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpInFlight)).EndInit();
			this.grpInFlight.ResumeLayout(false);
			this.grpInFlight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdReportedPositions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvReportedPositions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnFFViewSchedule)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repCmbFFStatusIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repChkFFRadioCall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnFFMap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tmLastRadioCall.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCycle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlannedDeparture.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPlannedArrival.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCabinCrew.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFirstOfficer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCaptain.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpWaypoints)).EndInit();
			this.grpWaypoints.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdWaypoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvWaypoints)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnWPAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
		#region Constructors
		/// <summary>
		/// Builds the controls, applies the security gate, and fills the timezone lists before any
		/// item can be assigned.
		/// </summary>
		public frmFlightFollowing()
		{
		    // Must run first: every later line touches controls that are created here.
		    InitializeComponent();
            // Scaling is switched to DPI after the designer layout, which was laid out with font
            // scaling.
            AutoScaleMode = AutoScaleMode.Dpi;

            // Every crew-entry panel is gated on the same CrewReportedTimes security function.
            // Without it the form is read-only apart from the toolbar.
            grpDeparture.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CrewReportedTimes);
		    chkCrewDeparture.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CrewReportedTimes); 
            grpInFlight.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CrewReportedTimes);
            grpArrival.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CrewReportedTimes);
            chkCrewArrival.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CrewReportedTimes);
            grpWaypoints.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CrewReportedTimes);
            grpDiversion.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CrewReportedTimes);

			// ShowDetails later selects entries in these lists through SetTimezone, so they must
			// be filled here before the first item is shown. The combos are passed by ref as the
			// helper requires.
			cGeneralFunctions.PopulateTimezone(ref cmbManualTZBlockStart);
			cGeneralFunctions.PopulateTimezone(ref cmbManualTZTakeoff);
			cGeneralFunctions.PopulateTimezone(ref cmbManualTZLanding);
			cGeneralFunctions.PopulateTimezone(ref cmbManualTZBlockEnd);

        }
		#endregion
		/// <summary>
		/// Setting the item redraws every field at once. This property has no getter.
		/// </summary>
		public cFlightScheduleItem FlightScheduleItem
		{
			// The setter has no guard, so assigning null clears the field and ShowDetails then
			// returns without touching the controls.
			set
			{
				_flightScheduleItem = value;

				ShowDetails();
			}
		}
		/// <summary>
		/// Stored only, with no redraw; the value is used when View Schedule opens the maintenance
		/// form.
		/// </summary>
		public int ClientId
		{
			set
			{
				_clientId = value;
			}
		}
		/// <summary>
		/// Fills the form from the current item and does nothing when no item is set. It also
		/// rebinds the grids and recomputes the diversion list.
		/// </summary>
		private void ShowDetails()
		{
			// Nothing is shown, and no control is reset, until an item is set.
			if (_flightScheduleItem == null)
				return;

			txtAircraft.Text = _flightScheduleItem.Registration;
			txtCallsign.Text = _flightScheduleItem.CallSign;
            // The enum status is turned into display text by a shared helper instead of enum
            // ToString.
            txtStatus.Text = cGeneralFunctions.ConvertFlightScheduleStatus(_flightScheduleItem.Status, false);
			txtOrigin.Text = _flightScheduleItem.Origin;
			txtDestination.Text = _flightScheduleItem.Destination;

			// Selects the list entry that equals the stored FlightType string.
			cmbFlightRules.SelectedItem = _flightScheduleItem.FlightType;
			txtCycle.Text = _flightScheduleItem.CycleNumber.ToString();
			txtPlannedDeparture.Text = _flightScheduleItem.PlannedDepartureTimeStr;
			txtPlannedArrival.Text = _flightScheduleItem.PlannedArrivalTimeStr;

			// The automated times go into read-only boxes in the Automated Times groups, next to
			// the editable crew times.
			txtAutoTakeoff.Text = _flightScheduleItem.ActualDepartureTimeStr;
			txtAutoLanding.Text = _flightScheduleItem.ActualArrivalTimeStr;

			// The crew checkbox is ticked when either stored time has a nonzero hour or minute. A
			// value of exactly 00:00 therefore counts as not reported.
			chkCrewDeparture.Checked = _flightScheduleItem.PilotBlockStart.Hour != 0 ||
				_flightScheduleItem.PilotBlockStart.Minute != 0 ||
				_flightScheduleItem.PilotTakeoff.Hour != 0 ||
				_flightScheduleItem.PilotTakeoff.Minute != 0;

			// MinValue is left unadjusted, since adding a negative adjustment to it would fall
			// below the DateTime range.
			tmManualBlockStart.Time = (_flightScheduleItem.PilotBlockStart == DateTime.MinValue) ? _flightScheduleItem.PilotBlockStart : 
                _flightScheduleItem.PilotBlockStart.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);
			// Takeoff uses the same MinValue rule and display adjustment as block start.
			tmManualTakeoff.Time = (_flightScheduleItem.PilotTakeoff == DateTime.MinValue) ? _flightScheduleItem.PilotTakeoff : 
                _flightScheduleItem.PilotTakeoff.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);

			// Setting Checked raises CheckedChanged when the value changes, which enables or
			// disables grpCrewArrival. The same happens for departure above, so this line also
			// decides whether SaveDetails stores the arrival times.
			chkCrewArrival.Checked = _flightScheduleItem.PilotBlockEnd.Hour != 0 ||
				_flightScheduleItem.PilotBlockEnd.Minute != 0 ||
				_flightScheduleItem.PilotLanding.Hour != 0 ||
				_flightScheduleItem.PilotLanding.Minute != 0;

			// Landing and block end use the same MinValue rule and timezone adjustment as the
			// departure times.
			tmManualLanding.Time = (_flightScheduleItem.PilotLanding == DateTime.MinValue) ? _flightScheduleItem.PilotLanding : 
                _flightScheduleItem.PilotLanding.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);
			tmManualBlockEnd.Time = (_flightScheduleItem.PilotBlockEnd == DateTime.MinValue) ? _flightScheduleItem.PilotBlockEnd : 
                _flightScheduleItem.PilotBlockEnd.AddHours(cGeneralFunctions.Preferences.TimezoneAdjustment);

			// Block start and takeoff show the planned departure zone; landing and block end show
			// the planned arrival zone.
			cGeneralFunctions.SetTimezone(_flightScheduleItem.PlannedDepartureTZ, ref cmbManualTZTakeoff);
			cGeneralFunctions.SetTimezone(_flightScheduleItem.PlannedDepartureTZ, ref cmbManualTZBlockStart);
			cGeneralFunctions.SetTimezone(_flightScheduleItem.PlannedArrivalTZ, ref cmbManualTZLanding);
			cGeneralFunctions.SetTimezone(_flightScheduleItem.PlannedArrivalTZ, ref cmbManualTZBlockEnd);

			// The adjusted next-call time is shown at once, rather than after the first countdown
			// tick a second later.
			tmLastRadioCall.Time = _flightScheduleItem.NextRadioCallAdj;
			// The label starts hidden, so a new flash cycle always begins from the hidden state.
			lblOverdue.Visible = false;
			// RadioCallDue equal to "NOW" starts the overdue flasher and hides the countdown label
			// in its place.
			tmFlasher.Enabled = _flightScheduleItem.RadioCallDue == "NOW";
			lblRadioCall.Visible = !tmFlasher.Enabled;
			txtCaptain.Text = _flightScheduleItem.Captain;
			txtFirstOfficer.Text = _flightScheduleItem.FirstOfficer;
			txtCabinCrew.Text = _flightScheduleItem.Crew;

			// The int pax count widens to decimal without loss.
			spnPaxActual.Value = _flightScheduleItem.ActualPax;
			// The float cargo value is cast to decimal for the spin editor.
			spnCargoActual.Value = (decimal)_flightScheduleItem.ActualCargo;

			// The one-second countdown runs only while the flight is InFlight.
			tmCountdown.Enabled = _flightScheduleItem.Status == eFlightScheduleStatus.InFlight;

			// Rebinding here picks up a reloaded collection after a handler has cleared the cached
			// one.
			grdReportedPositions.DataSource = _flightScheduleItem.ManualPositions;
			grdWaypoints.DataSource = _flightScheduleItem.Waypoints;

		    if (_flightScheduleItem.Status == eFlightScheduleStatus.InFlight)
		    {
                // Position and speed start at zero. If no branch below finds a speed, 0 stays and
                // the 200 fallback applies.
                float latitude = 0;
                float longitude = 0;
                float speed = 0;
                // With no manual reports, the automated aircraft position in the else branch is
                // the only source.
                if (_flightScheduleItem.ManualPositions != null && _flightScheduleItem.ManualPositions.Count > 0)
                {
                    // Uses whichever source is newer: the automated aircraft position if its date
                    // is later than the last manual position, otherwise that manual report. The
                    // last index is taken as the most recent manual position.
                    if (_flightScheduleItem.AircraftObj.LastPositionDate > ((cManualPosition)_flightScheduleItem.ManualPositions[_flightScheduleItem.ManualPositions.Count - 1]).PositionDateObj)
                    {
                        latitude = _flightScheduleItem.AircraftObj.Latitude;
                        longitude = _flightScheduleItem.AircraftObj.Longitude;
                        // A missing end position leaves speed at 0, which the fallback below turns
                        // into 200.
                        if (_flightScheduleItem.AircraftObj.Positions.EndPosition != null)
                            speed = _flightScheduleItem.AircraftObj.Positions.EndPosition.Speed;
                    }
                    else
                    {
                        // The manual report supplies its own speed, so a report entered with speed
                        // 0 also gets the fallback.
                        latitude = ((cManualPosition)_flightScheduleItem.ManualPositions[_flightScheduleItem.ManualPositions.Count - 1]).Latitude;
                        longitude = ((cManualPosition)_flightScheduleItem.ManualPositions[_flightScheduleItem.ManualPositions.Count - 1]).Longitude;
                        speed = ((cManualPosition)_flightScheduleItem.ManualPositions[_flightScheduleItem.ManualPositions.Count - 1]).Speed;
                    }
                }
                else
                {
                    // Same automated source as the first branch, used when there are no manual
                    // reports at all.
                    latitude = _flightScheduleItem.AircraftObj.Latitude;
                    longitude = _flightScheduleItem.AircraftObj.Longitude;
                    if (_flightScheduleItem.AircraftObj.Positions.EndPosition != null)
                        speed = _flightScheduleItem.AircraftObj.Positions.EndPosition.Speed;
                }

                // A zero speed, meaning no position report or a stationary last fix, falls back to
                // 200 so the diversion search never uses a zero radius.
                if (speed == 0)
                    speed = 200;
                // Search radius for diversion fields is speed divided by 111, roughly converting
                // to degrees at about 111 km per degree. Example: 200 gives a radius of about 1.8.
                float distance = speed / 111;
                // Fixed-wing aircraft match location codes "LM"; others match "LHM", so
                // helicopters also see the extra location type.
                string locationCode = _flightScheduleItem.AircraftObj.Fixedwing ? "LM" : "LHM";
                // Match takes longitude before latitude, while SetReference below takes latitude
                // first; keep each call's argument order when editing.
                _diversions = cGeneralFunctions.Locations.Match(longitude, latitude, distance, locationCode);
                // The reference point must be set before binding, because the grid's Distance
                // column reads DistanceFromReference and sorts ascending on it.
                _diversions.SetReference(latitude, longitude);
                // The planned destination is dropped so it never shows up as a diversion option.
                _diversions.Remove(_flightScheduleItem.DestinationObj);
                // Bound only after the reference is set and the destination removed, so the sorted
                // grid shows the final list.
                grdDiversions.DataSource = _diversions;
		    }
            else
                grdDiversions.DataSource = null;
		}

		/// <summary>
		/// Validates the crew times and writes the form values back into the item, then persists
		/// it. It returns false on validation failure or when no item is set, and always resets the
		/// wait cursor.
		/// </summary>
		private bool SaveDetails()
		{
			// Each return path below resets the cursor to Default before leaving.
			Cursor = Cursors.WaitCursor;
			// Focus is moved to a label first so any editor being edited commits its value before
			// it is read.
			label6.Focus();

			// With no item, the method returns false without a message, so btnSave_ItemClick shows
			// nothing.
			if (_flightScheduleItem == null)
			{
				Cursor = Cursors.Default;
				return false;
			}

            #region validation
			DateTime referenceDate;
			// The scheduled operation date is the anchor for every crew time stored below.
			DateTime operationDate = _flightScheduleItem.OperationDate; 
            // Crew times hold only hour and minute, so they are stamped onto the date twelve hours
            // before the operation date. Example: operation date 5 Oct 00:00 gives 4 Oct, and a
            // takeoff of 09:30 is stored as 4 Oct 09:30 minus the timezone adjustment.
            referenceDate = operationDate.AddHours(-12);
            // When both groups are reported and the block end is earlier in the day than the block
            // start, the block spans midnight, and each time earlier in the day than the block
            // start falls on the day after: takeoff 23:50, landing 00:40.
            bool spansMidnight = grpCrewDeparture.Enabled && grpCrewArrival.Enabled && tmManualBlockEnd.Time.TimeOfDay < tmManualBlockStart.Time.TimeOfDay;
            // crewTime gives the time of day plus 0 or 1 day, and the stores below add its Days
            // part to the reference date. Example: block start 22:00 and block end 01:30 set
            // spansMidnight, so a landing at 01:10 becomes 1.01:10, which sorts after a takeoff at
            // 22:15 (0.22:15).
            Func<TimeEdit, TimeSpan> crewTime = t => t.Time.TimeOfDay.Add(TimeSpan.FromDays(spansMidnight && t.Time.TimeOfDay < tmManualBlockStart.Time.TimeOfDay ? 1 : 0));

			// The enabled state of the crew group, driven by the checkbox, decides whether times
			// are stored or cleared to MinValue. Clearing them lets the status logic below move
			// the flight back to Planned.
			if (grpCrewDeparture.Enabled)
			{
				// Comparisons use the time of day, moved a day on where the block spans midnight
				// as above; with no arrival times, block start 23:50 and takeoff 00:10 is rejected.
				if (crewTime(tmManualBlockStart) > crewTime(tmManualTakeoff))
				{
					// The check fails before any departure value is written, so the item is left
					// as it was.
					MessageBox.Show(this, "The crew-reported takeoff time cannot be before the block start time - please reconfirm.", "Invalid Departure Times", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					tmManualTakeoff.Focus();
					Cursor = Cursors.Default;
					return false;
				}

				// The display timezone adjustment is subtracted here, undoing the addition made in
				// ShowDetails, so the stored value stays in the base reference time.
				_flightScheduleItem.PilotBlockStart = new DateTime(referenceDate.Year, referenceDate.Month, referenceDate.Day, 
                    tmManualBlockStart.Time.Hour, tmManualBlockStart.Time.Minute, 0).AddHours(-cGeneralFunctions.Preferences.TimezoneAdjustment);
				// Block start is the anchor and never moves a day. Takeoff adds crewTime's Days,
				// so a takeoff after midnight in a spanning block is stored on the next date.
				_flightScheduleItem.PilotTakeoff = new DateTime(referenceDate.Year, referenceDate.Month, referenceDate.Day, 
                    tmManualTakeoff.Time.Hour, tmManualTakeoff.Time.Minute, 0).AddDays(crewTime(tmManualTakeoff).Days).AddHours(-cGeneralFunctions.Preferences.TimezoneAdjustment);
			}
			else
			{
				// MinValue marks "not reported". ShowDetails reads MinValue back and leaves it
				// unadjusted, and the status rules below test for it.
				_flightScheduleItem.PilotBlockStart = DateTime.MinValue;
				_flightScheduleItem.PilotTakeoff = DateTime.MinValue;
			}

			// By the time the arrival checks run, the departure values are already written into
			// the item in memory. A failure here returns before Persist.
			if (grpCrewArrival.Enabled)
			{
				// Takeoff is checked against landing even when departure crew times are disabled,
				// so the takeoff editor's leftover value still counts.
				if (crewTime(tmManualTakeoff) > crewTime(tmManualLanding))
				{
					MessageBox.Show(this, "The crew-reported landing time cannot be before the takeoff time - please reconfirm.", "Invalid Arrival Times", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					tmManualLanding.Focus();
					Cursor = Cursors.Default;
					return false;
				}

				// Together with the check above, this enforces takeoff ≤ landing ≤ block end once
				// times are moved across midnight.
				if (crewTime(tmManualBlockEnd) < crewTime(tmManualLanding))
				{
					MessageBox.Show(this, "The crew-reported landing time cannot be after the block end time - please reconfirm.", "Invalid Arrival Times", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					tmManualLanding.Focus();
					Cursor = Cursors.Default;
					return false;
				}

				// Landing and block end move a day the same way as takeoff, then the display
				// adjustment is undone.
				_flightScheduleItem.PilotLanding = new DateTime(referenceDate.Year, referenceDate.Month, referenceDate.Day, 
                    tmManualLanding.Time.Hour, tmManualLanding.Time.Minute, 0).AddDays(crewTime(tmManualLanding).Days).AddHours(-cGeneralFunctions.Preferences.TimezoneAdjustment);
				_flightScheduleItem.PilotBlockEnd = new DateTime(referenceDate.Year, referenceDate.Month, referenceDate.Day, 
                    tmManualBlockEnd.Time.Hour, tmManualBlockEnd.Time.Minute, 0).AddDays(crewTime(tmManualBlockEnd).Days).AddHours(-cGeneralFunctions.Preferences.TimezoneAdjustment);
			}
			else
			{
				_flightScheduleItem.PilotLanding = DateTime.MinValue;
				_flightScheduleItem.PilotBlockEnd = DateTime.MinValue;
			}
            #endregion
			// Casting the decimal to int truncates, so 3.9 is stored as 3.
			_flightScheduleItem.ActualPax = (int)spnPaxActual.Value;
			// The cargo value is truncated to whole units before it is stored as float.
			_flightScheduleItem.ActualCargo = (float)(int)spnCargoActual.Value;
			// The editor allows only listed items, so this is "VFR" or "IFR" as long as an entry
			// is selected.
			_flightScheduleItem.FlightType = cmbFlightRules.SelectedItem.ToString();

			// Entering a crew takeoff moves a Planned flight to InFlight. An InFlight flight with
			// neither a crew nor an automated departure goes back to Planned.
			if (_flightScheduleItem.Status == eFlightScheduleStatus.Planned && _flightScheduleItem.PilotTakeoff != DateTime.MinValue)
			{
				_flightScheduleItem.Status = eFlightScheduleStatus.InFlight;
			}
			else if (_flightScheduleItem.Status == eFlightScheduleStatus.InFlight && _flightScheduleItem.PilotTakeoff == DateTime.MinValue && _flightScheduleItem.ActualDeparture == DateTime.MinValue)
			{
				_flightScheduleItem.Status = eFlightScheduleStatus.Planned;
			}

			// Persist runs only after every check passes and every field is copied, including the
			// status change above.
			_flightScheduleItem.Persist(true, "");

			// The wait cursor is cleared before returning true, so callers can show their own
			// dialogs with the normal cursor.
			Cursor = Cursors.Default;

			return true;
		}

		/// <summary>
		/// Confirms and redraws only on success. On failure SaveDetails has already shown its own
		/// message, or has silently found no item.
		/// </summary>
		private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (SaveDetails())
			{
				// Both texts go through ResourceString, so the confirmation can be shown in the
				// user's language.
				MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."),
					cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
				// The redraw shows any status change from the save. For example, a flight moved
				// from Planned to InFlight starts the countdown and fills the diversion grid.
				ShowDetails();
			}
		}

		private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Clearing the cached collections makes the item reload positions and waypoints when
			// ShowDetails reads them again.
			_flightScheduleItem.ManualPositions = null;
			// Waypoints are cleared as well, so both grids reload on the redraw.
			_flightScheduleItem.Waypoints = null;
			ShowDetails();
		}

		/// <summary>
		/// Closes without saving; unsaved edits in the form are discarded.
		/// </summary>
		private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Toggles on each 250 ms tick, so one full on-off blink takes 500 ms.
		/// </summary>
		private void tmFlasher_Tick(object sender, EventArgs e)
		{
			lblOverdue.Visible = !lblOverdue.Visible;
		}

		/// <summary>
		/// Opens the schedule maintenance dialog for this aircraft and operation date. Afterwards
		/// it redraws from the same item object rather than a reloaded one.
		/// </summary>
		private void btnViewSchedule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Cursor = Cursors.WaitCursor;

			frmFlightScheduleMaint fm = new frmFlightScheduleMaint();
			// The client is looked up by the string form of _clientId; the default 0 gives key
			// "0".
			fm.Client = cGeneralFunctions.Clients[_clientId.ToString()];
            cFlightSchedule flightSchedule = new cFlightSchedule(_flightScheduleItem.OperationDate, _flightScheduleItem.AircraftObj, _flightScheduleItem.Comments, "", null, _flightScheduleItem.State);
		    fm.FlightSchedule = flightSchedule;

			// The cursor is reset before the modal dialog opens, because ShowDialog blocks until
			// the dialog closes.
			Cursor = Cursors.Default;
			fm.ShowDialog(this);
			// The dialog is disposed only after it has closed; its result is not used.
			fm.Dispose();

			ShowDetails();
		}

		/// <summary>
		/// Handles both synchronise buttons; the sender is never read, so either one does the same
		/// thing.
		/// </summary>
		private void btnSynchronize_Click(object sender, EventArgs e)
		{
			// Saving happens first so the synchronisation works from the crew times just entered.
			if (SaveDetails())
			{
				Cursor = Cursors.WaitCursor;
                // A new schedule object is built for the item's date and aircraft. It is
                // synchronised with the display timezone adjustment, then searched by Id below.
                cFlightSchedule flightSchedule = new cFlightSchedule(_flightScheduleItem.OperationDate, _flightScheduleItem.AircraftObj, _flightScheduleItem.Comments, "", null, _flightScheduleItem.State);
				cGeneralFunctions.SynchronizeAllTimes(flightSchedule, cGeneralFunctions.Locations, 
					cGeneralFunctions.Preferences.TimezoneAdjustment, true, "", null);
				// The cursor is reset before rebinding, since the redraw that follows can take
				// time of its own.
				Cursor = Cursors.Default;
			    // Synchronising builds a fresh schedule, so the form is rebound to the matching
			    // item by Id. Assigning through the property also redraws the form.
			    FlightScheduleItem = flightSchedule.FlightScheduleItems[_flightScheduleItem.Id.ToString()];
			}
		}

		private void chkCrewDeparture_CheckedChanged(object sender, EventArgs e)
		{
			// Only the group changes here. Values already typed stay in the editors and are stored
			// again if the box is ticked before saving.
			grpCrewDeparture.Enabled = chkCrewDeparture.Checked;
		}

		private void chkCrewArrival_CheckedChanged(object sender, EventArgs e)
		{
			// The arrival group follows its checkbox in the same way.
			grpCrewArrival.Enabled = chkCrewArrival.Checked;
		}

		/// <summary>
		/// Opens a new manual position report. On OK, the cached positions are dropped and the form
		/// redraws. Any exception is passed to ApplicationError instead of escaping the click.
		/// </summary>
		private void btnRadioCall_Click(object sender, EventArgs e)
		{
            try
            {
                frmManualPosition fm = new frmManualPosition();
                
                // Stays null when there are no manual positions and no known departure, so the
                // dialog gets no previous position.
                cManualPosition mp = null;
                // The last manual position in the list becomes the previous position. With no
                // manual positions, a synthetic one at the origin is built from the crew takeoff,
                // or the automated departure when there is no crew takeoff.
                if (_flightScheduleItem.ManualPositions != null && _flightScheduleItem.ManualPositions.Count > 0)
                    mp = _flightScheduleItem.ManualPositions[_flightScheduleItem.ManualPositions.Count - 1] as cManualPosition;
                else if (_flightScheduleItem.PilotTakeoff != DateTime.MinValue || _flightScheduleItem.ActualDeparture != DateTime.MinValue)
					mp = new cManualPosition(-1, _flightScheduleItem.AircraftObj, _flightScheduleItem.PilotTakeoff == DateTime.MinValue ? _flightScheduleItem.ActualDeparture : _flightScheduleItem.PilotTakeoff, eTimezoneRef.UTC, 
						_flightScheduleItem.OriginObj.Latitude, _flightScheduleItem.OriginObj.Longitude, 0, 0, 0, "",  DateTime.MinValue, "", "", DateTime.UtcNow, eState.Actioned);
                // The previous position is passed in alongside the new one, which is created below
                // for the same aircraft.
                fm.PreviousPosition = mp;

                // A fresh position for the aircraft; the dialog fills it in.
                fm.Position = new cManualPosition(_flightScheduleItem.AircraftObj);
                // The planned departure and arrival zones go to the dialog, as on the crew time
                // combos.
                fm.OriginTZ = _flightScheduleItem.PlannedDepartureTZ;
                fm.DestinationTZ = _flightScheduleItem.PlannedArrivalTZ;
                
                // Only OK triggers a reload; Cancel leaves the cached list and display unchanged.
                if (fm.ShowDialog(this) == DialogResult.OK)
                {
                    // Clearing the list makes ShowDetails rebind a reloaded collection that
                    // includes the new report.
                    _flightScheduleItem.ManualPositions = null;
                    ShowDetails();
                }
                // Dispose is reached only if ShowDialog returned normally.
                fm.Dispose();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
		}

		/// <summary>
		/// Refreshes the next-call time and countdown text each second, then reapplies the overdue
		/// check so the flasher starts without a full redraw.
		/// </summary>
		private void tmCountdown_Tick(object sender, EventArgs e)
		{
			// Rereads the adjusted time on each tick, so a change to the item's next call appears
			// within a second.
			tmLastRadioCall.Time = _flightScheduleItem.NextRadioCallAdj;

			// Example: next call 12:10:00 UTC and now 12:04:20 gives 5.67 minutes. Convert.ToInt32
			// rounds that to 6, so the label reads "Contact due in 6 min".
			TimeSpan tsRemainder = _flightScheduleItem.NextRadioCall - DateTime.UtcNow;

			// Rounding to whole minutes means any value under half a minute already shows as due
			// now.
			if (Convert.ToInt32(tsRemainder.TotalMinutes) <= 0)
				lblRadioCall.Text = "Contact due now";
			else
				lblRadioCall.Text = "Contact due in " + Convert.ToInt32((_flightScheduleItem.NextRadioCall - DateTime.UtcNow).TotalMinutes).ToString() + " min";

			// Hiding the label on each tick and restarting the flasher keeps the blink going only
			// while RadioCallDue is still "NOW".
			lblOverdue.Visible = false;
			tmFlasher.Enabled = _flightScheduleItem.RadioCallDue == "NOW";
			lblRadioCall.Visible = !tmFlasher.Enabled;
		}

		/// <summary>
		/// Opens the focused reported position for editing, along with the position before it. On
		/// OK the list is reloaded; errors go to ApplicationError.
		/// </summary>
		private void repBtnDetails_Click(object sender, EventArgs e)
		{
            try
            {
                // Clicks on rows that are not manual positions are ignored.
                if (!(gvReportedPositions.GetRow(gvReportedPositions.FocusedRowHandle) is cManualPosition mp)) return;

                var fm = new frmManualPosition();

                // Stays null when the selected position is the only one and no departure time is
                // known.
                cManualPosition prev = null;
                // With a single position there is nothing before it in the list, so the else
                // branch below uses the synthetic origin position instead.
                if (_flightScheduleItem.ManualPositions != null && _flightScheduleItem.ManualPositions.Count > 1)
                {
                    // Finds the selected position's index by Id. If no Id matches, i ends equal to
                    // Count and the element at Count minus one is taken as previous.
                    int i = 0;
                    // The do loop runs at least once, which is safe here because Count is above 1.
                    do
                    {
                        if (((cManualPosition)_flightScheduleItem.ManualPositions[i]).Id == mp.Id)
                            break;
                        i++;
                    } while (i < _flightScheduleItem.ManualPositions.Count);
                    // The first position has no predecessor in the list, so the origin and
                    // departure time stand in for it when a departure is known.
                    if (i > 0)
                        prev = _flightScheduleItem.ManualPositions[i - 1] as cManualPosition;
                    else if (_flightScheduleItem.PilotTakeoff != DateTime.MinValue || _flightScheduleItem.ActualDeparture != DateTime.MinValue)
                        prev = new cManualPosition(-1, _flightScheduleItem.AircraftObj, _flightScheduleItem.PilotTakeoff == DateTime.MinValue ? _flightScheduleItem.ActualDeparture : _flightScheduleItem.PilotTakeoff, eTimezoneRef.UTC,
                            _flightScheduleItem.OriginObj.Latitude, _flightScheduleItem.OriginObj.Longitude, 0, 0, 0, "", DateTime.MinValue, "", "", DateTime.UtcNow, eState.Actioned);
                }
                else if (_flightScheduleItem.PilotTakeoff != DateTime.MinValue || _flightScheduleItem.ActualDeparture != DateTime.MinValue)
                    prev = new cManualPosition(-1, _flightScheduleItem.AircraftObj, _flightScheduleItem.PilotTakeoff == DateTime.MinValue ? _flightScheduleItem.ActualDeparture : _flightScheduleItem.PilotTakeoff, eTimezoneRef.UTC,
                        _flightScheduleItem.OriginObj.Latitude, _flightScheduleItem.OriginObj.Longitude, 0, 0, 0, "", DateTime.MinValue, "", "", DateTime.UtcNow, eState.Actioned);
                // The predecessor and the selected position are handed to the same dialog used for
                // adding reports.
                fm.PreviousPosition = prev;
                fm.Position = mp;
                // The result is read before Dispose, since the dialog is disposed straight after
                // closing.
                DialogResult result = fm.ShowDialog(this);
                fm.Dispose();
                // Any result other than OK leaves the cached list and the display as they were.
                if (result != DialogResult.OK) return;
                // Dropping the list makes the redraw show the edited position as reloaded.
                _flightScheduleItem.ManualPositions = null;
                ShowDetails();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
		}

		/// <summary>
		/// Opens the focused diversion location for editing and, on OK, reloads the shared location
		/// list.
		/// </summary>
		private void repBtnDivDetails_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Rows with Id 0 are not opened for editing.
			if (!(gvDiversions.GetRow(gvDiversions.FocusedRowHandle) is cKnownLocation ml) || ml.Id == 0)
				return;

			var fm = new frmLocation();
            // The grid row object itself is handed to the dialog.
            fm.KnownLocation = ml;
			DialogResult result = fm.ShowDialog(this);
			fm.Dispose();
			// Only OK causes the reload below.
			if (result != DialogResult.OK) return;

			// Reloading every known location can take time, so the wait cursor is shown.
			Cursor = Cursors.WaitCursor;

			// After a location is edited the whole location cache is reloaded, so later diversion
			// matches see the change.
			cGeneralFunctions.Locations = new cKnownLocations(false, "");

			// The diversion grid is not redrawn here; the reloaded locations are used the next
			// time ShowDetails runs.
			Cursor = Cursors.Default;
		}

        /// <summary>
        /// Opens the focused waypoint. On OK, the cached waypoints are dropped and the form
        /// redraws; errors go to ApplicationError.
        /// </summary>
        private void repBtnWPAction_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Clicks on rows that are not schedule waypoints are ignored.
                if (!(gvWaypoints.GetRow(gvWaypoints.FocusedRowHandle) is cFlightScheduleWaypoint wp)) return;

                frmWaypoint fm = new frmWaypoint();

                // The row object itself is edited by the dialog.
                fm.Waypoint = wp;

                DialogResult result = fm.ShowDialog(this);
                fm.Dispose();
                // Only OK causes a reload.
                if (result != DialogResult.OK) return;
                // Clearing the list makes ShowDetails rebind reloaded waypoints.
                _flightScheduleItem.Waypoints = null;
                ShowDetails();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Opens the delay dialog for this aircraft's schedule on the operation date, then reloads
        /// both grids and redraws, whatever the dialog result.
        /// </summary>
        private void btnDelay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Delaying needs EditSchedule rights, which are separate from the CrewReportedTimes
            // rights checked in the constructor.
            if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.EditSchedule))
            {
                // Without EditSchedule, the method stops after the message and nothing is loaded.
                MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."), cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            frmFlightScheduleDelay fm = new frmFlightScheduleDelay();
            // Loads the schedules matching this aircraft's Id, registration and operation date.
            cFlightSchedules flightSchedules = new cFlightSchedules(_flightScheduleItem.AircraftObj.AircraftId, 
                _flightScheduleItem.AircraftObj.Registration, _flightScheduleItem.OperationDate, "");
            // Only the first schedule returned for this aircraft and operation date is passed to
            // the delay dialog.
            fm.FlightSchedule = flightSchedules[0] as cFlightSchedule;

            // The cursor is set to Default before the modal dialog opens.
            Cursor = Cursors.Default;
            fm.ShowDialog(this);
            fm.Dispose();

            // Positions and waypoints are dropped before the redraw, so any schedule change made
            // by the delay shows up in both grids.
            _flightScheduleItem.ManualPositions = null;
            _flightScheduleItem.Waypoints = null;
            ShowDetails();
        }

        /// <summary>
        /// Runs even when a child control has focus, because KeyPreview is set in
        /// InitializeComponent.
        /// </summary>
        private void frmFlightFollowing_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys pass through untouched.
            if (e.KeyCode == Keys.F1)
            {
                // F1 opens a help article whose identifier is the form's Tag.
                if (Tag != null)
                    System.Diagnostics.Process.Start("http://support.example/hc/en-us/articles/" + Tag);
            }
        }
	}
}
