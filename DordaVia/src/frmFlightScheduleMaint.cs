/*
 * Declares the controls and working state of a DevExpress-based WinForms form for maintaining
 * flight schedules, along with its constructor and disposal. The constructor runs in a fixed
 * order: it creates the controls, runs the language setup, switches the form to DPI scaling, and
 * then uses reflection to make three image combo boxes (origin, destination and waypoint) editable
 * as plain text. The remaining fields hold state that the form's handlers share, such as the
 * schedule, client, current cycle and waypoint, route and location lists, and several bool flags.
 * Two user32 functions are declared for finding a window and bringing it to the front. Dispose
 * releases the components container before the base form cleans up.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid;
using DevExpress.Data;

namespace DordaVia {
    public partial class frmFlightScheduleMaint : Form {
        /// <summary>
        /// A DevExpress BarManager hosts its bars through BarDockControls, one per form edge (top,
        /// bottom, left and right). The bar, its button items and the dock controls below therefore
        /// only work as a group.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// This container collects the non-control components created with it, so that Dispose can
        /// release them together. It stays null when no such component was added, which is why
        /// Dispose checks it first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem btnSave;

        private eAddCoordinate _coordinate;

        /// <summary>
        /// Bool fields start as false, so _loading and _editing are off until code sets them. This
        /// differs from _editingWP, which has an explicit true initializer.
        /// </summary>
        private bool _loading;
        private bool _editing;
        private cClient _client;

        private cFlightSchedule _schedule;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAircraft;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// The grid control shows its data through this GridView, and the gc column fields below
        /// are columns of that view. Repository items such as repButtons are in-place editors that
        /// a column uses to draw and edit its cells.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdSchedules;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSchedules;
        private DevExpress.XtraGrid.Columns.GridColumn gcActions;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repButtons;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcFlightNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrigin;
        private DevExpress.XtraGrid.Columns.GridColumn gcDestination;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeparture;
        private DevExpress.XtraGrid.Columns.GridColumn gcArrival;
        private DevExpress.XtraGrid.Columns.GridColumn gcWarnings;
        private DevExpress.XtraGrid.Columns.GridColumn gcCrew;
        private DevExpress.XtraEditors.DateEdit dteDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imlIcons;
        private DevExpress.XtraBars.BarButtonItem btnMoveUp;
        private DevExpress.XtraBars.BarButtonItem btnMoveDown;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnCloseCycle;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        /// <summary>
        /// A PopupMenu shows its bar items at a chosen screen point when opened, and it depends on
        /// the same BarManager as the main bar.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu mnuActions;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraBars.BarButtonItem btnClear;
        private DevExpress.XtraEditors.MemoEdit txtComments;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraBars.BarButtonItem btnStartCycle;
        private DevExpress.XtraEditors.GroupControl grpSchedule;
        private DevExpress.XtraEditors.ComboBoxEdit cmbClientGroup;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.MemoEdit txtEmail;
        private DevExpress.XtraEditors.MemoEdit txtSMS;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.CheckEdit chkLocalTime;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TimeEdit tmDeparture;
        private DevExpress.XtraEditors.TimeEdit tmArrival;
        private DevExpress.XtraEditors.ComboBoxEdit cmbArrivalTimezone;
        private DevExpress.XtraEditors.SimpleButton btnProximity;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepartureTimezone;
        private DevExpress.XtraEditors.SimpleButton btnClearDeparture;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCriteria;
        private DevExpress.XtraEditors.SimpleButton btnClearArrival;
        private DevExpress.XtraEditors.SpinEdit spnLateness;
        private DevExpress.XtraEditors.SpinEdit spnApproach;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit txtFlightNo;
        private DevExpress.XtraEditors.TextEdit txtCycleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcId;

        /// <summary>
        /// Each of the three location fields has its own reference, so assigning one leaves the
        /// other two unchanged.
        /// </summary>
        private cKnownLocations _origins;
        private cKnownLocations _destinations;
        private cKnownLocations _waypointSearch;
        private DevExpress.XtraTab.XtraTabControl tabCycleDetails;
        private DevExpress.XtraTab.XtraTabPage tpgCrew;
        private DevExpress.XtraTab.XtraTabPage tpgSchedule;
        private DevExpress.XtraEditors.MemoEdit txtCrew;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.SpinEdit spnCargo;
        private DevExpress.XtraEditors.MemoEdit txtPaxManifest;
        private DevExpress.XtraEditors.SpinEdit spnPax;
        private DevExpress.XtraEditors.MemoEdit txtCargoManifest;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        /// <summary>
        /// Both fields keep their default value until code assigns them, so any code that reads
        /// them before then must handle the unassigned case.
        /// </summary>
        private cFlightScheduleItem _currentCycle;
        private cFlightScheduleWaypoint _currentWaypoint;
        private DevExpress.XtraEditors.PanelControl pnlCycle;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancelCycle;
        private DevExpress.XtraEditors.SimpleButton btnAddCycle;
        private DevExpress.XtraEditors.SimpleButton btnGenerate;
        private DevExpress.XtraEditors.PanelControl pnlGenerate;
        private DevExpress.XtraEditors.GroupControl grp3rdParty;
        private DevExpress.XtraEditors.GroupControl grpPrevious;
        private DevExpress.XtraEditors.GroupControl grpScheduled;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.RadioGroup rg3rdParty;
        private DevExpress.XtraEditors.RadioGroup rgGenerate;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.DateEdit dtPreviousDate;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPreviousAircraft;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRoute;
        /// <summary>
        /// Like the other plain bool fields, this flag starts as false until code sets it.
        /// </summary>
        private bool _showingSchedule;
        private DevExpress.XtraEditors.SimpleButton btnGenerateCancel;
        private DevExpress.XtraEditors.SimpleButton btnGenerateOK;
        private DevExpress.XtraEditors.CheckEdit chkDalraRoFleet;
        private DevExpress.XtraEditors.ComboBoxEdit cmbArrivalDay;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepartureDay;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.TextEdit txtFlightDuration;
        private DevExpress.XtraEditors.SimpleButton btnChangeDate;
        private DevExpress.XtraEditors.SimpleButton btnChangeAircraft;
        private DevExpress.XtraEditors.SimpleButton btnAddDestination;
        private DevExpress.XtraEditors.SimpleButton btnAddOrigin;
        private DevExpress.XtraEditors.PanelControl pnlCoordinates;
        private DevExpress.XtraEditors.GroupControl grpLongitude;
        private DevExpress.XtraEditors.TextEdit txtLongSec;
        private DevExpress.XtraEditors.TextEdit txtLongDeg;
        private DevExpress.XtraEditors.TextEdit txtLongMin;
        private DevExpress.XtraEditors.TextEdit txtLongDeg2;
        private DevExpress.XtraEditors.TextEdit txtLongitude;
        private DevExpress.XtraEditors.SimpleButton btnLongitude;
        private DevExpress.XtraEditors.TextEdit txtLongDec;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.GroupControl grpLatitude;
        private DevExpress.XtraEditors.TextEdit txtLatDeg2;
        private DevExpress.XtraEditors.TextEdit txtLatDeg;
        private DevExpress.XtraEditors.TextEdit txtLatDec;
        private DevExpress.XtraEditors.TextEdit txtLatMin;
        private DevExpress.XtraEditors.TextEdit txtLatSec;
        private DevExpress.XtraEditors.TextEdit txtLatitude;
        private System.Windows.Forms.Label label35;
        private DevExpress.XtraEditors.SimpleButton btnLatitude;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label36;
        private DevExpress.XtraEditors.SimpleButton btnCoordinateAdd;
        private DevExpress.XtraGrid.GridControl grdLocations;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLocations;
        private DevExpress.XtraGrid.Columns.GridColumn gcCoordinateDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcCoordinateLatitude;
        private DevExpress.XtraGrid.Columns.GridColumn gcCoordinateLongitude;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private System.Windows.Forms.Label label37;
        private DevExpress.XtraEditors.TextEdit txtCoordinateDescription;
        private DevExpress.XtraEditors.SimpleButton btnCoordinateClose;
        private DevExpress.XtraGrid.Columns.GridColumn gcCoordinateAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnCoordinateAction;
        private DevExpress.XtraEditors.SimpleButton btnViewDestination;
        private DevExpress.XtraEditors.SimpleButton btnViewOrigin;
        private DevExpress.XtraEditors.TextEdit txtFirstOfficer;
        private DevExpress.XtraEditors.TextEdit txtCaptain;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;

        /// <summary>
        /// Field initializers run before the constructor body, so this flag is already true while
        /// InitializeComponent builds the controls and during any events those controls raise. It
        /// stays true until code clears it.
        /// </summary>
        private bool _editingWP = true;
        
        private DevExpress.XtraTab.XtraTabPage tpgWaypoints;
        private System.Windows.Forms.Label label40;
        private DevExpress.XtraGrid.GridControl grdWaypoints;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWaypoints;
        private DevExpress.XtraGrid.Columns.GridColumn gcWPAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnWPAction;
        private DevExpress.XtraGrid.Columns.GridColumn gcWPStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcWPSequence;
        private DevExpress.XtraGrid.Columns.GridColumn gcWPWaypoint;
        private DevExpress.XtraGrid.Columns.GridColumn gcWPPlannedArrival;
        private DevExpress.XtraGrid.Columns.GridColumn gcWPActualArrival;
        private DevExpress.XtraGrid.Columns.GridColumn gcWPNotes;
        /// <summary>
        /// A RepositoryItemMemoExEdit edits multi-line text in a drop-down window, so long notes
        /// can be edited without widening the grid cell.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repTxtWPNotes;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnWPAddNew;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TimeEdit tmWPActualArrival;
        private DevExpress.XtraEditors.PopupContainerControl popWPActualArrival;
        private DevExpress.XtraEditors.SimpleButton btnAddWaypoint;
        private DevExpress.XtraEditors.SimpleButton btnViewWaypoint;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private DevExpress.XtraEditors.TimeEdit tmWPPlannedArrival;
        private DevExpress.XtraEditors.GroupControl grpWaypoint;
        private DevExpress.XtraEditors.MemoEdit txtWPNotes;
        private DevExpress.XtraEditors.ComboBoxEdit cmbWPTimezone;
        private DevExpress.XtraEditors.SimpleButton btnWPCancel;
        private DevExpress.XtraEditors.SimpleButton btnWPOK;
        private DevExpress.XtraEditors.SimpleButton btnWPTimeClear;
        private DevExpress.XtraGrid.Columns.GridColumn gcWaypoints;
        /// <summary>
        /// A RepositoryItemPopupContainerEdit shows the PopupContainerControl assigned to it as its
        /// drop-down, so the contents of such a container can be edited from a single cell.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repPopWPActualArrival;
        /// <summary>
        /// An ImageComboBoxEdit item pairs a value with a description and an image index. The
        /// constructor changes these three editors to standard text style, so users can type into
        /// them instead of only picking an existing item.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbWPWaypoint;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbDestination;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbOrigin;
        private DevExpress.XtraEditors.TextEdit txtSequence;

        /// <summary>
        /// FindWindow returns the handle of a top-level window that matches the class name and
        /// window title, or IntPtr.Zero when none matches. A null argument matches any value for
        /// that part.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("USER32.DLL")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        /// <summary>
        /// SetForegroundWindow tries to activate the window with the given handle and bring it to
        /// the front. It returns false when Windows refuses the request.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("USER32.DLL")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        private DevExpress.XtraEditors.GroupControl grpShareFlight;
        private System.Windows.Forms.Label label46;
        private DevExpress.XtraEditors.SimpleButton btnEmailCancel;
        private DevExpress.XtraEditors.SimpleButton btnEmailOK;
        private DevExpress.XtraGrid.GridControl grdEmail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmailSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkEmailSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmailName;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmailAddress;
        private DevExpress.XtraBars.BarButtonItem btnEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmailId;
        private DevExpress.XtraBars.BarButtonItem btnSync;
        private DevExpress.XtraEditors.SimpleButton btnEditEmail;
        private DevExpress.XtraEditors.SimpleButton btnEditSMS;

        /// <summary>
        /// The scheduled routes are held at form level so that every handler on the form reads the
        /// same instance.
        /// </summary>
        private cScheduledRoutes _routes;

        private void InitializeLanguage() {
        }
        
        /// <summary>
        /// The order matters. The controls must exist before the language setup and the reflection
        /// steps use them. The scaling mode is set after InitializeComponent, so it replaces
        /// whatever value was assigned while the controls were being built.
        /// </summary>
        public frmFlightScheduleMaint() {
            InitializeComponent();
            InitializeLanguage();
            // In Dpi mode, WinForms scales controls by the ratio between the screen's DPI and the
            // form's AutoScaleDimensions. For example, a 120 DPI screen against a 96 DPI design
            // gives a factor of 1.25.
            AutoScaleMode = AutoScaleMode.Dpi;

            // The nonpublic instance field fTextEditStyle on the editor's properties object is
            // written directly, which bypasses any logic in a public property setter. The lookup
            // must find the field. Otherwise GetField returns null, SetValue throws a
            // NullReferenceException, and the form cannot be constructed. FlattenHierarchy only
            // affects static members, so this lookup depends on the Instance and NonPublic flags.
            System.Reflection.FieldInfo field = cmbOrigin.Properties.GetType().GetField("fTextEditStyle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.FlattenHierarchy);
            // TextEditStyles.Standard allows free text entry in the edit box, which turns the
            // origin selector into a field that accepts typed text.
            field.SetValue(cmbOrigin.Properties, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
            // GetType is called again rather than reusing the earlier FieldInfo. Each editor's
            // properties object is asked for its own field, so the same step still works if this
            // editor's properties type differs from the origin's.
            field = cmbDestination.Properties.GetType().GetField("fTextEditStyle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.FlattenHierarchy);
            field.SetValue(cmbDestination.Properties, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);

            // The waypoint selector receives the same reflection change as the origin and
            // destination editors, so all three location editors accept typed text in the same
            // way.
            field = cmbWPWaypoint.Properties.GetType().GetField("fTextEditStyle", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.FlattenHierarchy);
            field.SetValue(cmbWPWaypoint.Properties, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
        }

        /// <summary>
        /// This follows the standard dispose pattern. The disposing argument is true for an
        /// explicit Dispose call and false when called from a finalizer, where managed objects must
        /// not be touched.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposing components releases everything registered in the container, such as image
            // lists or bar managers created with it. The null check covers forms where no
            // container was created.
            if (disposing && components != null) {
                components.Dispose();
            }
            // The base call runs whether or not the components were disposed, so the form's handle
            // and its child controls are always released.
            base.Dispose(disposing);
        }
    }
}
