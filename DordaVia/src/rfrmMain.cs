/*
 * Declares the state and controls of a COM-visible DevExpress ribbon main window, as one part of a
 * partial class. Instance fields for flags, counters, offsets and schedule collections sit beside
 * the ribbon, status bar, tab, grid, popup, timer, docking, web browser and background-worker
 * fields, so any method of the class reads and writes the same values. One public static flag is
 * shared beyond any single form instance. Two Win32 imports let the class change a window's show
 * state and ask whether the system reports an Internet connection.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace DordaVia
{
  [System.Runtime.InteropServices.ComVisibleAttribute(true)]
  public partial class rfrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    /// <summary>
    /// None of these fields has an initializer, so references start null, numbers start at 0 and
    /// bools start false until something assigns them.
    /// </summary>
    Guid _mapId;
    int _count;
    /// <summary>
    /// Being static, endProcess is shared by all instances of the form and outlives any one of
    /// them; once written, it keeps that value for the rest of the process unless code resets it.
    /// </summary>
    public static bool endProcess;
    bool _loggedIn;
    bool _filtering;
    bool _refreshing;
    bool _fetchingMaps;
    frmSplash splash;
    cAlerts _alerts;
    bool _moving;
    int _offsetX;
    int _offsetY;
    cAircraftMessages _msgs;
    int _clientId;
    /// <summary>
    /// _history, _schedules and _upcoming are three separate fields of one type, each null until
    /// assigned; code that uses one must not assume another has been filled.
    /// </summary>
    cFlightSchedules _history;
    cFlightSchedules _schedules;
    cFlightSchedules _upcoming;
    /// <summary>
    /// _flightFollowing and _postFlight share a type but are independent fields, so loading one
    /// leaves the other unchanged.
    /// </summary>
    cFlightScheduleItems _flightFollowing;
    cFlightScheduleItems _postFlight;
    /// <summary>
    /// Nullable, so this has three states and starts as null rather than false; checks must treat
    /// null apart from an explicit false, since a plain boolean test of the value will not compile
    /// without handling null.
    /// </summary>
    bool? _cancel;
    /// <summary>
    /// In the WinForms designer pattern, non-visual components created with this container are
    /// registered in it, so disposing the container disposes them as well.
    /// </summary>
    IContainer components;
    RibbonControl rbMain;
    RibbonPage rpgAircraft;
    RibbonPageGroup rpgTrackingMaps;
    RibbonStatusBar barStatus;
    PanelControl clientPanel;
    /// <summary>
    /// DefaultLookAndFeel sets the skin for DevExpress controls that use the default look and feel,
    /// so changing it restyles all of them at once.
    /// </summary>
    DefaultLookAndFeel defaultLookAndFeel1;
    ApplicationMenu mnuMain;
    RibbonPage rpgFleet;
    RibbonPage rpgManage;
    RibbonPage rpgAdmin;
    RibbonPageGroup rpgFlights;
    RibbonPageGroup rpgFleetOptions;
    RibbonPageGroup rpgReports;
    RibbonPageGroup rpgMaintainDetails;
    RibbonPageGroup ribbonPageGroup6;
    BarButtonItem btnClose;
    BarButtonItem btnPassword;
    BarButtonItem btnPreferences;
    Panel pnlAlertTop;
    LabelControl lblAlertTop;
    Panel pnlAlertBottom;
    LabelControl lblAlertBottom;
    BarButtonItem btnTrack;
    BarButtonItem btnRecordedTrack;
    BarButtonItem btnFlights;
    BarButtonItem btnSchedule;
    BarButtonItem btnInfo;
    RibbonPageGroup rpgSelectedAircraft;
    BarButtonItem btnMessages;
    RibbonPageGroup rpgOptions1;
    BarButtonItem btnPoll;
    BarButtonItem btnConfigure;
    GridControl grdFleet;
    GridView gvFleet;
    GridColumn gcSelected;
    /// <summary>
    /// Repository items hold in-place editor settings that grid columns reference through
    /// ColumnEdit; one item can be shared by several columns, and changing its properties affects
    /// every column that uses it.
    /// </summary>
    RepositoryItemCheckEdit repChkSelected;
    GridColumn gcFlightState;
    GridColumn gcSchedule;
    GridColumn gcRegistration;
    GridColumn gcCallSign;
    GridColumn gcAircraftType;
    GridColumn gcOperator;
    GridColumn gcRegion;
    GridColumn gcClient;
    GridColumn gcSerialNumber;
    GridColumn gcHardware;
    GridColumn gcMessage;
    GridColumn gcLocation;
    GridColumn gcLastPosition;
    GridColumn gcArchived;
    BarButtonItem btnSlideshow;
    BarButtonItem btnGoogleEarth;
    BarCheckItem btnFilterAllAircraft;
    BarCheckItem btnFilterActive;
    BarCheckItem btnFilterInFlight;
    RibbonPageGroup rpgAutoSelect;
    BarButtonItem btnAlert;
    BarCheckItem btnFilterScheduled;
    BarCheckItem btnFilterInactive;
    RibbonPageGroup rpgFilterOptions;
    RibbonPageGroup rpgFilterOptions2;
    BarButtonItem btnClientMaintenance;
    BarButtonItem btnAircraftMaintenance;
    BarButtonItem btnSubscriptionMaintenance;
    BarButtonItem btnNotifications;
    BarButtonItem btnArchive;
    BarButtonItem btnGeofence;
    BarButtonItem btnLocations;
    BarButtonItem btnShowService;
    BarButtonItem btnRefresh;
    BarButtonItem btnProcessIndigoOne;
    BarButtonItem btnStandardOps;
    BarButtonItem btnHidden;
    BarButtonItem btnObservers;
    BarButtonItem btnAirtime;
    RibbonPageGroup rpgShared;
    BarButtonItem btnLicenses;
    BarButtonItem btnRptClientSummary;
    BarButtonItem btnRptUnpaidAirtime;
    BarButtonItem btnRptUnpaidLicenses;
    BarButtonItem btnReportCenter;
    BarButtonItem btnAircraftTypeMaintenance;
    BarButtonItem btnMapMaintenance;
    BarButtonItem btnSwapout;
    BarButtonItem btnTransfer;
    BarButtonItem btnHistory;
    BarStaticItem statRegistration;
    BarStaticItem statAircraftType;
    BarStaticItem statCallsign;
    /// <summary>
    /// The full name picks the WinForms timer, which raises Tick on the UI thread through the
    /// message loop; handlers can touch controls directly, but a long-running handler freezes the
    /// window while it runs.
    /// </summary>
    System.Windows.Forms.Timer tmAlert;
    System.Windows.Forms.Timer tmClock;
    System.Windows.Forms.Timer tmRefresh;
    BarCheckItem btnFilterCustom;
    BarCheckItem btnSelectAll;
    BarCheckItem btnSelectActive;
    BarCheckItem btnSelectInFlight;
    BarButtonItem btnOptimize;
    RibbonPageGroup rpgDatabase;
    BarStaticItem barMessages;
    BarStaticItem barRows;
    BarStaticItem barDate;
    BarStaticItem barTime;
    BarButtonItem btnMSFlightSim;
    BarButtonItem btnReviewOps;
    BarCheckItem btnChkDemo;
    BarButtonItem btnHelp;
    RibbonPage rpgHelp;
    RibbonPageGroup rpgHelpGrp;
    RibbonPageGroup rpgSkins;
    BarButtonItem btnInstallationWizard;
    BarButtonItem btnCheckUpdates;
    BarButtonItem btnAbout;
    BarButtonItem btnSupport;
    RibbonGalleryBarItem rgbiSkins;
    BarButtonItem btnPrint;
    RibbonPageGroup rpgPrint;
    RibbonPageGroup rpgPrint2;
    RibbonPageGroup rpgPrint3;
    /// <summary>
    /// A PopupMenu shows nothing by itself; it appears only when code opens it, for example at a
    /// screen point, and lists links to bar items.
    /// </summary>
    PopupMenu mnuPopup;
    BarStaticItem barWarnings;
    BarButtonItem btnAircraftSubscriptions;
    BarButtonItem btnLegend;
    PopupContainerControl popLegend;
    PanelControl panelControl1;
    PanelControl panelControl3;
    PanelControl panelControl2;
    PanelControl panelControl4;
    LabelControl labelControl1;
    PanelControl panelControl5;
    LabelControl labelControl5;
    LabelControl labelControl4;
    LabelControl labelControl3;
    LabelControl labelControl2;
    LabelControl labelControl6;
    LabelControl labelControl7;
    LabelControl labelControl9;
    LabelControl labelControl8;
    LabelControl labelControl11;
    LabelControl labelControl10;
    PanelControl panelControl6;
    LabelControl labelControl12;
    SimpleButton btnPopClose;
    PictureEdit pictureEdit3;
    PictureEdit pictureEdit2;
    PictureEdit pictureEdit1;
    LabelControl labelControl15;
    LabelControl labelControl14;
    LabelControl labelControl13;
    BarButtonItem btnSQLWizard;
    BarButtonItem btnWSWizard;
    BarButtonItem btnMapWizard;
    LabelControl lblFocus;
    BarButtonItem btnFlightData;
    RibbonPageGroup rpgFilterOptions3;
    BarButtonItem btnQuarantine;
    BarButtonItem btnScheduledRoutes;
    BarButtonItem btnPaymentRecon;
    RibbonPageGroup ribbonPageGroup14;
    BarButtonItem btnVesselMaintenance;
    BarButtonItem btnTrackShip;
    RibbonPage rpgShips;
    RibbonPageGroup rpgSelectedShip;
    RibbonPageGroup rpgFilterOptions1;
    RibbonPageGroup rpgPrint1;
    GridColumn gcShipName;
    BarButtonItem btnReverse;
    BarButtonItem btnVesselFleet;
    BarButtonItem btnAircraftWatch;
    BarButtonItem btnSounds;
    /// <summary>
    /// An image combo repository item shows a cell value as the image and caption of the item whose
    /// Value equals it, so stored values must match the item values exactly.
    /// </summary>
    RepositoryItemImageComboBox repCmbFlightState;
    /// <summary>
    /// Controls that refer to images in an ImageList by index depend on its order; inserting or
    /// removing an image shifts every later index.
    /// </summary>
    ImageList imlMain;
    ImageList imlLarge;
    BarButtonItem btnManifest;
    XtraTabControl tabMain;
    XtraTabPage tpgFleet;
    SplitterControl spltMessages;
    PanelControl pnlMessages;
    MemoEdit txtMessages;
    XtraTabPage tpgDashboard;
    Panel pnlDashboard;
    PictureBox pctDashMap;
    GridColumn gcGroup;
    GridColumn gcNotes;
    RepositoryItemMemoExEdit repTxtNotes;
    GroupControl groupControl1;
    ProgressBarControl pgbActive;
    LabelControl labelControl16;
    LabelControl labelControl19;
    LabelControl labelControl18;
    LabelControl labelControl17;
    ProgressBarControl pgbScheduled;
    ProgressBarControl pgbAirtime;
    ProgressBarControl pgbLicensed;
    LabelControl lblScheduled;
    LabelControl lblAirtime;
    LabelControl lblLicensed;
    LabelControl lblActive;
    GroupControl groupControl2;
    GridControl grdLocation;
    GridView gvLocation;
    GridColumn gcAircraft;
    GridColumn gcCountry;
    PictureEdit btnJumpSchedules;
    PictureEdit btnJumpActivity;
    PictureEdit btnJumpLicense;
    PictureEdit btnJumpAirtime;
    GroupControl groupControl3;
    LabelControl labelControl20;
    ButtonEdit buttonEdit2;
    ButtonEdit buttonEdit1;
    LabelControl labelControl21;
    MemoEdit txtResult;
    GridColumn gcDashCallsign;
    PopupMenu mnuDashboard;
    BarButtonItem btnClientGroup;
    BarButtonItem btnContractStart;
    BarButtonItem btnContractEnd;
    BarButtonItem btnContracts;
    PopupMenu mnuContracts;
    XtraTabPage tpgWarning;
    GridControl grdMessages;
    GridView gvMessages;
    RepositoryItemButtonEdit repBtnDelete;
    GridColumn gcMessageDate;
    GridColumn gridColumn1;
    GridColumn gcDirection;
    RepositoryItemCheckEdit repChkDirection;
    RepositoryItemCheckEdit repChkSMS;
    RepositoryItemCheckEdit repChkEmail;
    DateEdit dteEnd;
    DateEdit dteStart;
    Label label1;
    SimpleButton btnRetrieve;
    Label label2;
    GridColumn gcMessageAircraft;
    RepositoryItemComboBox repCmbGroup;
    XtraTabPage tpgMap;
    PanelControl panelControl7;
    XtraTabPage tpgSchedules;
    XtraTabControl tabSchedules;
    XtraTabPage tpgCurrent;
    GridControl grdSchedules;
    GridView gvAircraft;
    GridColumn gcClientGroup;
    GridColumn gcPreFAircraft;
    GridColumn gcCurrentStatus;
    GridColumn gcDuration;
    GridColumn gcSummary;
    GridColumn gcScheduleDescription;
    GridColumn gcAction;
    RepositoryItemButtonEdit repBtnActions;
    XtraTabPage tpgHistory;
    GridControl grdHistorySchedules;
    GridView gvHistoryAircraft;
    GridColumn gridColumn33;
    GridColumn gridColumn34;
    GridColumn gridColumn35;
    GridColumn gridColumn36;
    GridColumn gridColumn37;
    GridColumn gridColumn38;
    GridColumn gcHistoryActions;
    RepositoryItemButtonEdit repBtnHistoryActions;
    PanelControl panelControl8;
    DateEdit dtHistory;
    Label Date;
    XtraTabPage tpgUpcoming;
    GridControl grdUpcomingSchedules;
    GridView gvUpcomingAircraft;
    GridColumn gridColumn17;
    GridColumn gridColumn18;
    GridColumn gridColumn19;
    GridColumn gridColumn39;
    GridColumn gridColumn40;
    GridColumn gridColumn41;
    GridColumn gcUpcomingAction;
    RepositoryItemButtonEdit repBtnUpcomingAction;
    PopupMenu mnuActions;
    BarButtonItem btnScheduleEdit;
    BarButtonItem btnScheduleViewCurrentMap;
    BarButtonItem btnScheduleSync;
    BarButtonItem btnScheduleDelete;
    Bar barMain;
    PanelControl panelControl9;
    SimpleButton btnScheduleRefresh;
    ComboBoxEdit cmbClient;
    LabelControl lblClient;
    SimpleButton btnScheduleAdd;
    /// <summary>
    /// A RepositoryItemPopupContainerEdit drops down whatever PopupContainerControl is assigned to
    /// its PopupControl property, and popDepartureTime and popArrivaltime are controls of that
    /// kind.
    /// </summary>
    RepositoryItemPopupContainerEdit repPopActualDeparture;
    PopupContainerControl popDepartureTime;
    LabelControl labelControl22;
    TimeEdit tmeScheduleDepartureTime;
    ComboBoxEdit cmbScheduleDepartureTimezone;
    LabelControl lblScheduleDepartureTimezone;
    RepositoryItemPopupContainerEdit repPopActualArrival;
    PopupContainerControl popArrivaltime;
    ComboBoxEdit cmbScheduleArrivalTimezone;
    LabelControl lblScheduleArrivalTimezone;
    LabelControl labelControl24;
    TimeEdit tmeScheduleArrivalTime;
    SimpleButton btnScheduleDepartureClear;
    SimpleButton btnScheduleArrivalClear;
    SimpleButton btnScheduleResync;
    SimpleButton btnScheduleDepartureOK;
    SimpleButton btnScheduleArrivalOK;
    GridView gvSchedules;
    GridColumn gcOrder;
    GridColumn gcStatus;
    GridColumn gcFlightNo;
    GridColumn gcOrigin;
    GridColumn gcDestination;
    GridColumn gcDescription;
    GridColumn gcPlannedDeparture;
    GridColumn gcActualDeparture;
    GridColumn gcPlannedArrival;
    GridColumn gcActualArrival;
    GridColumn gcWarnings;
    GridColumn gcId;
    GridColumn gcPaxManifest;
    GridColumn gcCargoManifest;
    RepositoryItemMemoExEdit repTxtPaxManifest;
    RepositoryItemMemoExEdit repTxtHistoryDetails;
    RepositoryItemMemoExEdit repTxtUpcomingDetails;
    GridColumn gcPax;
    GridColumn gcCargo;
    GridView gvHistorySchedules;
    GridColumn gridColumn20;
    GridColumn gridColumn21;
    GridColumn gridColumn22;
    GridColumn gridColumn23;
    GridColumn gridColumn24;
    GridColumn gridColumn25;
    GridColumn gridColumn26;
    GridColumn gridColumn27;
    GridColumn gridColumn28;
    GridColumn gridColumn29;
    GridColumn gridColumn30;
    GridColumn gridColumn42;
    GridColumn bandedGridColumn9;
    GridColumn gridColumn43;
    GridColumn bandedGridColumn8;
    GridColumn gridColumn32;
    GridView gvUpcomingSchedules;
    GridColumn gridColumn4;
    GridColumn gridColumn5;
    GridColumn gridColumn6;
    GridColumn gridColumn7;
    GridColumn gridColumn8;
    GridColumn gridColumn9;
    GridColumn gridColumn10;
    GridColumn gridColumn12;
    GridColumn gridColumn44;
    GridColumn bandedGridColumn11;
    GridColumn gridColumn45;
    GridColumn bandedGridColumn10;
    GridColumn gridColumn14;
    GridColumn gridColumn16;
    GridColumn gcHardwareSerial;
    BarButtonItem btnResetLayout;
    RibbonPage rpgOptions;
    RibbonPageGroup rpgLayout;
    BarButtonItem btnSaveLayout;
    BarButtonItem btnProfiles;
    SimpleButton btnMarkAll;
    RibbonPageGroup ribbonPageGroup26;
    BarButtonItem btnWhatsNew;
    PanelControl panelControl10;
    DateEdit dtUpcoming;
    Label label3;
    LabelControl lblScheduleDepartureActual;
    LabelControl lblScheduleArrivalActual;
    GridColumn gcCrewSummary;
    GridColumn gridColumn11;
    GridColumn gridColumn13;
    SimpleButton btnCollapseAll;
    SimpleButton btnExpandAll;
    BarButtonItem btnDataExport;
    BarButtonItem btnLoadBalance;
    /// <summary>
    /// A DockManager owns dock panels for its container, which can be docked, floated or
    /// auto-hidden.
    /// </summary>
    DockManager dockManager1;
    BarButtonItem btnShrink;
    BarButtonItem btnScheduleDelay;
    BarButtonItem barAirtime;
    /// <summary>
    /// The WinForms WebBrowser wraps an ActiveX control that must be used from the STA UI thread;
    /// calls made from worker threads have to be marshalled back to that thread. Any object given
    /// to it as ObjectForScripting must be COM-visible, and the form carries that attribute.
    /// </summary>
    WebBrowser webSatellite;
    PictureEdit btnGoogleRefresh;
    PictureEdit btnGoogleMap;
    PictureEdit btnGoogleSatellite;
    PictureEdit btnGoogleHybrid;
    PictureEdit btnGoogleTerrain;
    BarStaticItem barSecure;
    /// <summary>
    /// A BackgroundWorker runs DoWork on a thread-pool thread, where controls must not be touched.
    /// ProgressChanged and RunWorkerCompleted are raised on the thread that started the worker when
    /// that thread has a synchronization context, as the UI thread does. Calling RunWorkerAsync
    /// again while the worker is busy throws InvalidOperationException.
    /// </summary>
    BackgroundWorker bgwUpdateFleet;
    BackgroundWorker bgwMissingMaps;
    BarButtonItem btnLogFile;
    BarStaticItem barRefreshing;
    XtraTabPage tpgFlightFollowing;
    GridControl grdFlightFollowing;
    GridView gvFlightFollowing;
    GridColumn gcFFAircraft;
    GridColumn gcFFCycle;
    GridColumn gcFFStatus;
    PanelControl panelControl11;
    SimpleButton btnFFRefresh;
    SimpleButton btnSchedHistPrev;
    SimpleButton btnSchedHistNext;
    SimpleButton btnSchedFutNext;
    SimpleButton btnSchedFutPrev;
    GridColumn gcFFClientGroup;
    SimpleButton btnFFNext;
    SimpleButton btnFFPrev;
    DateEdit dtFF;
    Label label4;
    GridColumn gcElapsed;
    GroupControl groupControl4;
    GridControl grdDatastream;
    GridView gvDatastream;
    GridColumn gcSource;
    GridColumn gcActive;
    RepositoryItemCheckEdit chkActive;
    SimpleButton btnShowMap;
    BarButtonItem btnBandwidth;
    GridColumn gcFFViewSchedule;
    RepositoryItemButtonEdit repBtnFFViewSchedule;
    GridColumn gcFFBlockStartStatus;
    RepositoryItemImageComboBox repCmbFFStatusIcon;
    RepositoryItemPictureEdit repositoryItemPictureEdit1;
    ImageList imlFFStatusIcon;
    GridColumn gcFFTakeoffStatus;
    RepositoryItemImageEdit repositoryItemImageEdit1;
    GridColumn gcFFRadioCall;
    RepositoryItemCheckEdit repChkFFRadioCall;
    GridColumn gcFFOrigin;
    GridColumn gcFFDestination;
    SplitContainerControl splitContainerControl1;
    GridControl grdFlightFollowingInactive;
    GridView gvFlightFollowingInactive;
    GridColumn gcFFPViewSchedule;
    RepositoryItemButtonEdit repBtnFFPViewSchedule;
    GridColumn gcFFPPlannedDeparture;
    RepositoryItemImageComboBox repCmbFFPStatusIcon;
    GridColumn gcFFTimeToDeparture;
    GridColumn gcFFPClientGroup;
    GridColumn gcFFPAircraft;
    GridColumn gcFFPCycle;
    GridColumn gcFFPOrigin;
    GridColumn gcFFPDestination;
    GridColumn gcFFPStatusSummary;
    BarButtonItem btnUserAccessCheck;
    BarButtonItem btnTroubleshoot;
    BarButtonItem btnAircraftDowntime;
    GridColumn gcFFPlannedDeparture;
    GridColumn gcFFViewMap;
    RepositoryItemButtonEdit repBtnFFMap;
    XtraTabControl tabFlightFollowing;
    XtraTabPage tpgActiveFlights;
    XtraTabControl tabImminentFlights;
    XtraTabPage tpgImminentFlights;
    TextEdit txtRadioCallDue;
    Label label5;
    XtraTabPage tpgPostFlight;
    XtraTabControl tabCompleted;
    XtraTabPage tpgCompleted;
    GridControl grdCompleted;
    GridView gvCompleted;
    GridColumn gcPFAction;
    RepositoryItemButtonEdit repBtnPFAction;
    GridColumn gcPFFuelDetails;
    GridColumn gcPFBlock;
    RepositoryItemImageComboBox repCmbPFStatus;
    GridColumn gcPFFlight;
    GridColumn gcPFOperational;
    GridColumn gcPFClientGroup;
    GridColumn gcPFAircraft;
    GridColumn gcPFCycle;
    GridColumn gcPFStatusSummary;
    PanelControl panelControl12;
    SimpleButton btnPFNext;
    SimpleButton btnPFPrev;
    DateEdit dtPF;
    Label label7;
    SimpleButton btnPFRefresh;
    GridColumn gcWaypoints;
    GridColumn gcWaypointCount;
    PictureEdit pctHidden;
    GridColumn gcFFWaypoint;
    GridColumn gcFFPWaypoint;
    RepositoryItemImageComboBox repCmbScheduled;
    GridColumn gcTSLR;
    SimpleButton btnSchedulePrint;
    SimpleButton btnSchedulePrintPost;
    BarButtonItem btnConfiguration;
    BarButtonItem btnAFF;
    BarStaticItem barSubscription;
    BarStaticItem barServer;
    BarButtonItem btnChangeUser;
    GridColumn gcFlightTime;
    RibbonPageGroup rpgFilterOptions4;
    RibbonPageGroup rpgFilterOptions5;

		/// <summary>
		/// Win32 ShowWindow changes the show state of the window with the given handle, such as
		/// hiding, minimizing or restoring it, according to nCmdShow. It returns nonzero if the
		/// window was visible before the call and zero if it was hidden.
		/// </summary>
		[DllImport("User32")]
		static extern int ShowWindow(int hwnd, int nCmdShow);
    /// <summary>
    /// Returns true when the local system reports an Internet connection, such as a LAN or modem
    /// link, and sets Description to flags that describe the kind of connection; ReservedValue must
    /// be 0. A true result reflects local configuration only and does not show that any particular
    /// server can be reached.
    /// </summary>
    [DllImport("wininet.dll")]
    static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

	}
}
