/*
 * Shows one geofence on a zoomable, pannable map and lets the user edit it either as a polygon or
 * as an ellipse. Polygon points are listed in a grid and edited through latitude and longitude
 * boxes. An ellipse is edited as a centre plus a height and width in nautical miles. The Geofence
 * setter must run once after construction: it builds a cRouteMap from the geofence bounds, hands
 * it and the geofence to the DrawingBoard control, and shows the matching panel. Each Update
 * handler follows the same path: write the boxes into _geofence.Coordinates, recalculate the
 * bounds, rebuild and recentre the route map, then give the geofence back to the map control,
 * while Save persists whatever geofence the map control holds.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace DordaVia
{
    /// <summary>
    /// The form is maximized and has KeyPreview set, so its KeyDown handler sees F1 before the
    /// focused control does. Every handler reads the shared _geofence and _routeMap fields, so both
    /// must be set by the Geofence setter before the user can act.
    /// </summary>
    public class frmGeofenceMap : System.Windows.Forms.Form
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.Bar barMain;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The geofence being edited. Update handlers change its Coordinates in place and then
        /// assign it back to mapImage.Geofence. btnSave_ItemClick replaces it with whatever
        /// mapImage.Geofence returns.
        /// </summary>
        private cGeofence _geofence;
        private DevExpress.XtraBars.BarButtonItem btnZoomIn;
        private DevExpress.XtraBars.BarButtonItem btnZoomOut;
        private DevExpress.XtraBars.BarButtonItem btnRestore;
        private DevExpress.XtraBars.BarCheckItem btnPanMode;
        private DevExpress.XtraBars.BarCheckItem btnAreaMode;
        /// <summary>
        /// Draws the route map and the geofence. Its Mode decides whether a drag pans the view,
        /// zooms to an area or edits the shape, and its Origin and ZoomFactor feed every
        /// pixel-to-degree conversion in this form.
        /// </summary>
        private DrawingBoard mapImage;
        /// <summary>
        /// Status bar captions that show the pointer's latitude and longitude. They are rewritten
        /// on every mouse move over the map.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem bsLatitude;
        private DevExpress.XtraBars.BarStaticItem bsLongitude;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarCheckItem btnGeofenceMode;
        /// <summary>
        /// Holds the point grid and the entry boxes for one polygon point. It is only made visible
        /// when the loaded shape is not an ellipse.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlPolygon;
        private DevExpress.XtraGrid.GridControl grdPoints;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPoints;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gcLatitude;
        private DevExpress.XtraGrid.Columns.GridColumn gcLongitude;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumber;
        private DevExpress.XtraBars.BarCheckItem btnPolygon;
        private DevExpress.XtraBars.BarCheckItem btnEllipse;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraBars.BarCheckItem btnShowPanel;
        /// <summary>
        /// The caption of this button carries the sign of the latitude. "S" makes the value
        /// negative when btnUpdate_Click writes the point.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnLatitude;
        private DevExpress.XtraEditors.TextEdit txtLatMin;
        private DevExpress.XtraEditors.TextEdit txtLatSec;
        private DevExpress.XtraEditors.TextEdit txtLatDeg;
        /// <summary>
        /// Holds unsigned decimal degrees. It is kept in step with txtLatDeg, txtLatMin and
        /// txtLatSec by the two conversion helpers when focus leaves a box.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtLatitude;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnLongitude;
        private DevExpress.XtraEditors.TextEdit txtLongMin;
        private DevExpress.XtraEditors.TextEdit txtLongSec;
        private DevExpress.XtraEditors.TextEdit txtLongDeg;
        private DevExpress.XtraEditors.TextEdit txtLongitude;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        /// <summary>
        /// Holds the ellipse centre, its height and width in nautical miles, and the rotation. It
        /// is only made visible when the loaded shape is an ellipse.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlEllipse;
        /// <summary>
        /// Rotation in whole degrees from 0 to 359. The designer hides this box and its label, but
        /// btnEUpdate_Click still copies its value into Angle.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnRotation;
        private DevExpress.XtraEditors.SpinEdit spnWidth;
        private DevExpress.XtraEditors.SpinEdit spnHeight;
        private DevExpress.XtraEditors.TextEdit txtELongMin;
        private DevExpress.XtraEditors.TextEdit txtELongSec;
        private DevExpress.XtraEditors.TextEdit txtELongDeg;
        private DevExpress.XtraEditors.TextEdit txtELatitude;
        private DevExpress.XtraEditors.TextEdit txtELatDeg;
        private DevExpress.XtraEditors.TextEdit txtELatSec;
        private DevExpress.XtraEditors.TextEdit txtELatMin;
        private DevExpress.XtraEditors.SimpleButton btnELatitude;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txtELongitude;
        private DevExpress.XtraEditors.SimpleButton btnELongitude;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.SimpleButton btnEUpdate;

        /// <summary>
        /// Loads a geofence into the form. Set this once after construction: it builds the map,
        /// picks the matching panel, and then clears _loading so that the toolbar check handlers
        /// start reacting to the user.
        /// </summary>
        public cGeofence Geofence
        {
            // Reads Points, Top, Left, Bottom, Right, Shape, Coordinates and Angle from the value,
            // so it must not be null.
            set
            {
                // The field keeps a reference to the object passed in, so later Update handlers
                // change the caller's object as well.
                _geofence = value;
                // A geofence with no points gets a default square 12 degrees either side of the
                // origin. The text format is a shape letter ("P" for polygon, "E" for ellipse)
                // followed by "lat,long" pairs separated by ";".
                if (_geofence.Points == "")
                {
                    _geofence.Points = "P-12,12;-12,-12;12,-12;12,12";
                }
                // The route map is sized to the geofence bounds, so it has to be rebuilt before
                // any coordinate is turned into a pixel.
                _routeMap = new cRouteMap("", _geofence.Top, _geofence.Left, _geofence.Bottom, _geofence.Right);
                // The map control gets the new route map before the geofence and the centring, so
                // it draws with the new scale.
                mapImage.RouteMap = _routeMap;
                // The map is centred on the midpoint of the bounds. For example, Left -10 and
                // Right 20 give a centre longitude of -10 + 30 / 2 = 5.
                int X = Convert.ToInt32(_routeMap.MapLongLatToImageXY( _geofence.Left + (_geofence.Right - _geofence.Left) / 2, true));
                int Y = Convert.ToInt32(_routeMap.MapLongLatToImageXY( _geofence.Top - (_geofence.Top - _geofence.Bottom) / 2, false));
                // CenterMap works in image pixels, which is why both centre coordinates are
                // converted through MapLongLatToImageXY first.
                mapImage.CenterMap(X, Y);
                // The geofence is assigned last, after the route map and the centring. Every
                // Update handler in this form uses the same order.
                mapImage.Geofence = _geofence;
                // The window caption shows the geofence description after a fixed prefix.
                this.Text = "Geofence Definition: " + _geofence.Description;

                // Setting Checked here raises the CheckedChanged handlers. _loading is still true
                // at this point, so the polygon handler skips its regenerate prompt.
                btnEllipse.Checked = (_geofence.Shape == "Ellipse");
                // Only Shape decides which panel is filled. The shape letter inside Points is not
                // checked here.
                if(btnEllipse.Checked)
                {
                    // For an ellipse, Coordinates[0] is the centre. The text boxes hold the
                    // absolute value, and the N/S and E/W buttons carry the sign.
                    txtELatitude.Text = Math.Abs(((cGeofencePoint)_geofence.Coordinates[0]).Latitude).ToString();
                    btnELatitude.Text = (((cGeofencePoint)_geofence.Coordinates[0]).Latitude < 0 ? "S" : "N");
                    txtELongitude.Text = Math.Abs(((cGeofencePoint)_geofence.Coordinates[0]).Longitude).ToString();
                    btnELongitude.Text = (((cGeofencePoint)_geofence.Coordinates[0]).Longitude < 0 ? "W" : "E");
                    // This must run after the two decimal boxes are filled, because it reads them
                    // to fill the ellipse degree, minute and second boxes.
                    ConvertDecimalToDegree(false);
                    // Coordinates[1] holds the ellipse extents in degrees, which are shown in
                    // nautical miles at 60 per degree. For example, 0.5 degrees shows as 30 nm.
                    spnHeight.Value = Math.Round((decimal)((cGeofencePoint)_geofence.Coordinates[1]).Latitude * 60M, 3);
                    spnWidth.Value = Math.Round((decimal)((cGeofencePoint)_geofence.Coordinates[1]).Longitude * 60M, 3);
                    // Angle is copied straight into the spin box, so a value above its maximum of
                    // 359 does not come from this form.
                    spnRotation.Value= _geofence.Angle;
                    pnlEllipse.Visible = true;
                }
                else
                {
                    // The grid is bound to the live Coordinates collection. After later changes,
                    // the handlers assign it again or call RefreshGrid so the rows match.
                    grdPoints.DataSource = _geofence.Coordinates;
                    pnlPolygon.Visible = true;
                }
 
                // btnGeofenceMode shares GroupIndex 1 with Pan Mode and Area Mode, so checking it
                // leaves only Geofence Mode checked in that group.
                btnGeofenceMode.Checked = true;
                // The mode is also set directly so that the map control matches the checked
                // toolbar button.
                mapImage.Mode = DrawingBoard.eMode.Geofence;
                // From here on, toggling Polygon or Ellipse regenerates the shape.
                _loading = false;
            }
        }
        /// <summary>
        /// Stays true until the Geofence setter has finished. While true, btnPolygon_CheckedChanged
        /// does nothing.
        /// </summary>
        private bool _loading = true;

        /// <summary>
        /// InitializeComponent must run first, because the later steps use the controls it creates.
        /// </summary>
        public frmGeofenceMap()
        {
            InitializeComponent();
            InitializeLanguage();
            // DPI scaling is chosen after the designer layout has been built with its pixel sizes.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // Saving is never possible in demo mode.
            btnSave.Enabled = !cGeneralFunctions.DemoMode;
        }

        private void InitializeLanguage()
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Takes this form off the application's open-forms list after the base disposal has
            // run.
            cGeneralFunctions.Forms.Remove(this);
        }

        /// <summary>
        /// Creates every control, wires every event handler and lays out the form. The grid is
        /// sorted by the Id column, and its latitude and longitude columns are read-only, so point
        /// values change only through the entry boxes and Update. Polygon and Ellipse raise
        /// CheckedChanged rather than ItemClick, and every text box converts its value when focus
        /// leaves it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeofenceMap));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnGeofenceMode = new DevExpress.XtraBars.BarCheckItem();
            this.btnPanMode = new DevExpress.XtraBars.BarCheckItem();
            this.btnAreaMode = new DevExpress.XtraBars.BarCheckItem();
            this.btnShowPanel = new DevExpress.XtraBars.BarCheckItem();
            this.btnRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.btnPolygon = new DevExpress.XtraBars.BarCheckItem();
            this.btnEllipse = new DevExpress.XtraBars.BarCheckItem();
            this.bsLatitude = new DevExpress.XtraBars.BarStaticItem();
            this.bsLongitude = new DevExpress.XtraBars.BarStaticItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mapImage = new DrawingBoard();
            this.pnlPolygon = new DevExpress.XtraEditors.PanelControl();
            this.grdPoints = new DevExpress.XtraGrid.GridControl();
            this.gvPoints = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLatitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLongitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnLongitude = new DevExpress.XtraEditors.SimpleButton();
            this.txtLongMin = new DevExpress.XtraEditors.TextEdit();
            this.txtLongSec = new DevExpress.XtraEditors.TextEdit();
            this.txtLongDeg = new DevExpress.XtraEditors.TextEdit();
            this.txtLongitude = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLatitude = new DevExpress.XtraEditors.SimpleButton();
            this.txtLatMin = new DevExpress.XtraEditors.TextEdit();
            this.txtLatSec = new DevExpress.XtraEditors.TextEdit();
            this.txtLatDeg = new DevExpress.XtraEditors.TextEdit();
            this.txtLatitude = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.pnlEllipse = new DevExpress.XtraEditors.PanelControl();
            this.spnRotation = new DevExpress.XtraEditors.SpinEdit();
            this.spnWidth = new DevExpress.XtraEditors.SpinEdit();
            this.spnHeight = new DevExpress.XtraEditors.SpinEdit();
            this.txtELongMin = new DevExpress.XtraEditors.TextEdit();
            this.txtELongSec = new DevExpress.XtraEditors.TextEdit();
            this.txtELongDeg = new DevExpress.XtraEditors.TextEdit();
            this.txtELatitude = new DevExpress.XtraEditors.TextEdit();
            this.txtELatDeg = new DevExpress.XtraEditors.TextEdit();
            this.txtELatSec = new DevExpress.XtraEditors.TextEdit();
            this.txtELatMin = new DevExpress.XtraEditors.TextEdit();
            this.btnELatitude = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtELongitude = new DevExpress.XtraEditors.TextEdit();
            this.btnELongitude = new DevExpress.XtraEditors.SimpleButton();
            this.btnEUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.label19 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPolygon)).BeginInit();
            this.pnlPolygon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPoints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEllipse)).BeginInit();
            this.pnlEllipse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnRotation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELongMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELongSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELongDeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELatitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELatDeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELatSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELatMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELongitude.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.btnZoomIn,
            this.btnZoomOut,
            this.btnRestore,
            this.btnPanMode,
            this.btnAreaMode,
            this.bsLatitude,
            this.bsLongitude,
            this.btnSave,
            this.btnGeofenceMode,
            this.btnPolygon,
            this.btnEllipse,
            this.btnShowPanel});
            this.barManager1.MaxItemId = 71;
            // 
            // barMain
            // 
            this.barMain.BarName = "Main";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnGeofenceMode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPanMode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAreaMode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowPanel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomIn, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnZoomOut),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPolygon, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEllipse),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsLatitude, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsLongitude)});
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.OptionsBar.DisableClose = true;
            this.barMain.OptionsBar.DisableCustomization = true;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.OptionsBar.UseWholeRow = true;
            this.barMain.Text = "Main";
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
            this.btnSave.Caption = "Save and Close";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 64;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnGeofenceMode
            // 
            this.btnGeofenceMode.Caption = "Geofence Mode";
            this.btnGeofenceMode.Glyph = ((System.Drawing.Image)(resources.GetObject("btnGeofenceMode.Glyph")));
            this.btnGeofenceMode.GroupIndex = 1;
            this.btnGeofenceMode.Id = 66;
            this.btnGeofenceMode.Name = "btnGeofenceMode";
            this.btnGeofenceMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGeofenceMode_ItemClick);
            // 
            // btnPanMode
            // 
            this.btnPanMode.Caption = "Pan Mode";
            this.btnPanMode.Glyph = global::DordaVia.Properties.Resources.btnPan;
            this.btnPanMode.GroupIndex = 1;
            this.btnPanMode.Id = 51;
            this.btnPanMode.Name = "btnPanMode";
            toolTipTitleItem1.Text = "Pan Mode";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Grab and drag the map.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnPanMode.SuperTip = superToolTip1;
            this.btnPanMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPanMode_ItemClick);
            // 
            // btnAreaMode
            // 
            this.btnAreaMode.Caption = "Area Mode";
            this.btnAreaMode.Glyph = global::DordaVia.Properties.Resources.btnArea;
            this.btnAreaMode.GroupIndex = 1;
            this.btnAreaMode.Id = 52;
            this.btnAreaMode.Name = "btnAreaMode";
            this.btnAreaMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAreaMode_ItemClick);
            // 
            // btnShowPanel
            // 
            this.btnShowPanel.Caption = "Show Coordinates";
            this.btnShowPanel.Checked = true;
            this.btnShowPanel.Glyph = global::DordaVia.Properties.Resources.ShowPanel;
            this.btnShowPanel.Id = 70;
            this.btnShowPanel.Name = "btnShowPanel";
            this.btnShowPanel.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowPanel_CheckedChanged);
            // 
            // btnRestore
            // 
            this.btnRestore.Caption = "Restore Map";
            this.btnRestore.Description = "Restore Map";
            this.btnRestore.Glyph = global::DordaVia.Properties.Resources.btnRestore;
            this.btnRestore.Id = 5;
            this.btnRestore.Name = "btnRestore";
            toolTipTitleItem2.Text = "Area Zoom Mode";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Define an area of the map to zoom into.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnRestore.SuperTip = superToolTip2;
            this.btnRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRestore_ItemClick);
            // 
            // btnZoomIn
            // 
            this.btnZoomIn.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnZoomIn.Caption = "Zoom In";
            this.btnZoomIn.Description = "Zoom In";
            this.btnZoomIn.Glyph = global::DordaVia.Properties.Resources.btnZoomIn;
            this.btnZoomIn.Id = 3;
            this.btnZoomIn.Name = "btnZoomIn";
            toolTipTitleItem3.Text = "Zoom In";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Zoom the map in. You can also use the mouse wheel to zoom in and out on the map.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnZoomIn.SuperTip = superToolTip3;
            this.btnZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomIn_ItemClick);
            // 
            // btnZoomOut
            // 
            this.btnZoomOut.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnZoomOut.Caption = "Zoom Out";
            this.btnZoomOut.Description = "Zoom Out";
            this.btnZoomOut.Glyph = global::DordaVia.Properties.Resources.btnZoomOut;
            this.btnZoomOut.Id = 4;
            this.btnZoomOut.Name = "btnZoomOut";
            toolTipTitleItem4.Text = "Zoom Out";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Zoom the map out. You can also use the mouse wheel to zoom in and out on the map." +
    "";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnZoomOut.SuperTip = superToolTip4;
            this.btnZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomOut_ItemClick);
            // 
            // btnPolygon
            // 
            this.btnPolygon.Caption = "Polygon";
            this.btnPolygon.Checked = true;
            this.btnPolygon.Glyph = global::DordaVia.Properties.Resources.Polygon16;
            this.btnPolygon.Id = 68;
            this.btnPolygon.Name = "btnPolygon";
            this.btnPolygon.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPolygon.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPolygon_CheckedChanged);
            // 
            // btnEllipse
            // 
            this.btnEllipse.Caption = "Ellipse";
            this.btnEllipse.Glyph = global::DordaVia.Properties.Resources.Ellipse16;
            this.btnEllipse.Id = 69;
            this.btnEllipse.Name = "btnEllipse";
            this.btnEllipse.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnEllipse.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEllipse_CheckedChanged);
            // 
            // bsLatitude
            // 
            this.bsLatitude.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.bsLatitude.Caption = "N0";
            this.bsLatitude.Id = 62;
            this.bsLatitude.Name = "bsLatitude";
            this.bsLatitude.TextAlignment = System.Drawing.StringAlignment.Center;
            this.bsLatitude.Width = 75;
            // 
            // bsLongitude
            // 
            this.bsLongitude.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.bsLongitude.Caption = "E0";
            this.bsLongitude.Id = 63;
            this.bsLongitude.Name = "bsLongitude";
            this.bsLongitude.TextAlignment = System.Drawing.StringAlignment.Center;
            this.bsLongitude.Width = 75;
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // mapImage
            // 
            this.mapImage.BackColor = System.Drawing.Color.Transparent;
            this.mapImage.CenterMode = eCenterMode.Fixed;
            this.mapImage.Cursor = System.Windows.Forms.Cursors.Default;
            this.mapImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapImage.Geofence = null;
            this.mapImage.Image = null;
            this.mapImage.Location = new System.Drawing.Point(233, 31);
            this.mapImage.Mode = DrawingBoard.eMode.Pan;
            this.mapImage.Name = "mapImage";
            this.mapImage.Origin = new System.Drawing.Point(0, 0);
            this.mapImage.PanButton = System.Windows.Forms.MouseButtons.Left;
            this.mapImage.RouteMap = null;
            this.mapImage.Size = new System.Drawing.Size(639, 822);
            this.mapImage.TabIndex = 4;
            this.mapImage.ZoomFactor = ((double)(1));
            this.mapImage.ZoomOnMouseWheel = false;
            this.mapImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mapImage_MouseMove);
            this.mapImage.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.mapImage_MouseDoubleClick);
            this.mapImage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mapImage_KeyUp);
            this.mapImage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mapImage_MouseClick);
            this.mapImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mapImage_MouseDown);
            this.mapImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mapImage_MouseUp);
            // 
            // pnlPolygon
            // 
            this.pnlPolygon.Controls.Add(this.grdPoints);
            this.pnlPolygon.Controls.Add(this.panelControl2);
            this.pnlPolygon.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPolygon.Location = new System.Drawing.Point(0, 31);
            this.pnlPolygon.Name = "pnlPolygon";
            this.pnlPolygon.Size = new System.Drawing.Size(233, 822);
            this.pnlPolygon.TabIndex = 5;
            this.pnlPolygon.Visible = false;
            // 
            // grdPoints
            // 
            this.grdPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdPoints.EmbeddedNavigator
            // 
            this.grdPoints.EmbeddedNavigator.Name = "";
            this.grdPoints.Location = new System.Drawing.Point(2, 170);
            this.grdPoints.MainView = this.gvPoints;
            this.grdPoints.Name = "grdPoints";
            this.grdPoints.Size = new System.Drawing.Size(229, 650);
            this.grdPoints.TabIndex = 0;
            this.grdPoints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPoints});
            // 
            // gvPoints
            // 
            this.gvPoints.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvPoints.Appearance.Empty.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvPoints.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPoints.Appearance.Empty.Options.UseBackColor = true;
            this.gvPoints.Appearance.Row.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gvPoints.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvPoints.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvPoints.Appearance.Row.Options.UseBackColor = true;
            this.gvPoints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumber,
            this.gcLatitude,
            this.gcLongitude});
            this.gvPoints.GridControl = this.grdPoints;
            this.gvPoints.Name = "gvPoints";
            this.gvPoints.NewItemRowText = "Add a new geofence point here...";
            this.gvPoints.OptionsView.ShowGroupPanel = false;
            this.gvPoints.OptionsView.ShowIndicator = false;
            this.gvPoints.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcNumber, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvPoints.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvPoints_FocusedRowChanged);
            this.gvPoints.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvPoints_InitNewRow);
            // 
            // gcNumber
            // 
            this.gcNumber.Caption = "Number";
            this.gcNumber.FieldName = "Id";
            this.gcNumber.Name = "gcNumber";
            this.gcNumber.OptionsColumn.AllowEdit = false;
            this.gcNumber.OptionsColumn.AllowFocus = false;
            this.gcNumber.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcNumber.OptionsColumn.AllowIncrementalSearch = false;
            this.gcNumber.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcNumber.OptionsColumn.AllowMove = false;
            this.gcNumber.OptionsColumn.AllowSize = false;
            this.gcNumber.OptionsColumn.ReadOnly = true;
            this.gcNumber.OptionsColumn.ShowCaption = false;
            this.gcNumber.OptionsColumn.ShowInCustomizationForm = false;
            this.gcNumber.OptionsFilter.AllowAutoFilter = false;
            this.gcNumber.OptionsFilter.AllowFilter = false;
            // 
            // gcLatitude
            // 
            this.gcLatitude.Caption = "Latitude";
            this.gcLatitude.FieldName = "Latitude";
            this.gcLatitude.Name = "gcLatitude";
            this.gcLatitude.OptionsColumn.AllowEdit = false;
            this.gcLatitude.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcLatitude.OptionsColumn.AllowIncrementalSearch = false;
            this.gcLatitude.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcLatitude.OptionsColumn.AllowMove = false;
            this.gcLatitude.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcLatitude.OptionsColumn.ReadOnly = true;
            this.gcLatitude.OptionsFilter.AllowAutoFilter = false;
            this.gcLatitude.OptionsFilter.AllowFilter = false;
            this.gcLatitude.Visible = true;
            this.gcLatitude.VisibleIndex = 0;
            // 
            // gcLongitude
            // 
            this.gcLongitude.Caption = "Longitude";
            this.gcLongitude.FieldName = "Longitude";
            this.gcLongitude.Name = "gcLongitude";
            this.gcLongitude.OptionsColumn.AllowEdit = false;
            this.gcLongitude.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcLongitude.OptionsColumn.AllowIncrementalSearch = false;
            this.gcLongitude.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcLongitude.OptionsColumn.AllowMove = false;
            this.gcLongitude.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcLongitude.OptionsColumn.ReadOnly = true;
            this.gcLongitude.OptionsFilter.AllowAutoFilter = false;
            this.gcLongitude.OptionsFilter.AllowFilter = false;
            this.gcLongitude.Visible = true;
            this.gcLongitude.VisibleIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnLongitude);
            this.panelControl2.Controls.Add(this.txtLongMin);
            this.panelControl2.Controls.Add(this.txtLongSec);
            this.panelControl2.Controls.Add(this.txtLongDeg);
            this.panelControl2.Controls.Add(this.txtLongitude);
            this.panelControl2.Controls.Add(this.label17);
            this.panelControl2.Controls.Add(this.label16);
            this.panelControl2.Controls.Add(this.label15);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.btnLatitude);
            this.panelControl2.Controls.Add(this.txtLatMin);
            this.panelControl2.Controls.Add(this.txtLatSec);
            this.panelControl2.Controls.Add(this.txtLatDeg);
            this.panelControl2.Controls.Add(this.txtLatitude);
            this.panelControl2.Controls.Add(this.label14);
            this.panelControl2.Controls.Add(this.label13);
            this.panelControl2.Controls.Add(this.label12);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.btnNew);
            this.panelControl2.Controls.Add(this.btnUpdate);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(229, 168);
            this.panelControl2.TabIndex = 1;
            this.panelControl2.Text = "panelControl2";
            // 
            // btnLongitude
            // 
            this.btnLongitude.Location = new System.Drawing.Point(171, 66);
            this.btnLongitude.Name = "btnLongitude";
            this.btnLongitude.Size = new System.Drawing.Size(33, 21);
            this.btnLongitude.TabIndex = 21;
            this.btnLongitude.Text = "W";
            this.btnLongitude.Click += new System.EventHandler(this.btnLongitude_Click);
            // 
            // txtLongMin
            // 
            this.txtLongMin.Location = new System.Drawing.Point(101, 93);
            this.txtLongMin.Name = "txtLongMin";
            this.txtLongMin.Properties.DisplayFormat.FormatString = "nn";
            this.txtLongMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongMin.Properties.EditFormat.FormatString = "nn";
            this.txtLongMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongMin.Properties.MaxLength = 2;
            this.txtLongMin.Size = new System.Drawing.Size(22, 20);
            this.txtLongMin.TabIndex = 23;
            this.txtLongMin.Leave += new System.EventHandler(this.txtLongMin_Leave);
            // 
            // txtLongSec
            // 
            this.txtLongSec.Location = new System.Drawing.Point(128, 93);
            this.txtLongSec.Name = "txtLongSec";
            this.txtLongSec.Properties.DisplayFormat.FormatString = "nn.nnn";
            this.txtLongSec.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongSec.Properties.EditFormat.FormatString = "nn.nnn";
            this.txtLongSec.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongSec.Properties.MaxLength = 6;
            this.txtLongSec.Size = new System.Drawing.Size(39, 20);
            this.txtLongSec.TabIndex = 24;
            this.txtLongSec.Leave += new System.EventHandler(this.txtLongSec_Leave);
            // 
            // txtLongDeg
            // 
            this.txtLongDeg.Location = new System.Drawing.Point(67, 93);
            this.txtLongDeg.Name = "txtLongDeg";
            this.txtLongDeg.Properties.DisplayFormat.FormatString = "nnn";
            this.txtLongDeg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongDeg.Properties.EditFormat.FormatString = "nnn";
            this.txtLongDeg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongDeg.Properties.MaxLength = 3;
            this.txtLongDeg.Size = new System.Drawing.Size(28, 20);
            this.txtLongDeg.TabIndex = 22;
            this.txtLongDeg.Leave += new System.EventHandler(this.txtLongDeg_Leave);
            // 
            // txtLongitude
            // 
            this.txtLongitude.Location = new System.Drawing.Point(67, 67);
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.Size = new System.Drawing.Size(100, 20);
            this.txtLongitude.TabIndex = 16;
            this.txtLongitude.Leave += new System.EventHandler(this.txtLongitude_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(166, 96);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(12, 13);
            this.label17.TabIndex = 18;
            this.label17.Text = "\"";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(121, 96);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(9, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "\'";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(92, 96);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "°";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "Longitude";
            // 
            // btnLatitude
            // 
            this.btnLatitude.Location = new System.Drawing.Point(171, 4);
            this.btnLatitude.Name = "btnLatitude";
            this.btnLatitude.Size = new System.Drawing.Size(33, 21);
            this.btnLatitude.TabIndex = 8;
            this.btnLatitude.Text = "N";
            this.btnLatitude.Click += new System.EventHandler(this.btnLatitude_Click);
            // 
            // txtLatMin
            // 
            this.txtLatMin.Location = new System.Drawing.Point(98, 31);
            this.txtLatMin.Name = "txtLatMin";
            this.txtLatMin.Properties.DisplayFormat.FormatString = "nn";
            this.txtLatMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatMin.Properties.EditFormat.FormatString = "nn";
            this.txtLatMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatMin.Properties.MaxLength = 2;
            this.txtLatMin.Size = new System.Drawing.Size(22, 20);
            this.txtLatMin.TabIndex = 14;
            this.txtLatMin.Leave += new System.EventHandler(this.txtLatMin_Leave);
            // 
            // txtLatSec
            // 
            this.txtLatSec.Location = new System.Drawing.Point(128, 31);
            this.txtLatSec.Name = "txtLatSec";
            this.txtLatSec.Properties.DisplayFormat.FormatString = "nn.nnn";
            this.txtLatSec.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatSec.Properties.EditFormat.FormatString = "nn.nnn";
            this.txtLatSec.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatSec.Properties.MaxLength = 6;
            this.txtLatSec.Size = new System.Drawing.Size(39, 20);
            this.txtLatSec.TabIndex = 15;
            this.txtLatSec.Leave += new System.EventHandler(this.txtLatSec_Leave);
            // 
            // txtLatDeg
            // 
            this.txtLatDeg.Location = new System.Drawing.Point(67, 31);
            this.txtLatDeg.Name = "txtLatDeg";
            this.txtLatDeg.Properties.DisplayFormat.FormatString = "nn";
            this.txtLatDeg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatDeg.Properties.EditFormat.FormatString = "nn";
            this.txtLatDeg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatDeg.Properties.MaxLength = 2;
            this.txtLatDeg.Size = new System.Drawing.Size(22, 20);
            this.txtLatDeg.TabIndex = 13;
            this.txtLatDeg.Leave += new System.EventHandler(this.txtLatDeg_Leave);
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new System.Drawing.Point(67, 5);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.Size = new System.Drawing.Size(100, 20);
            this.txtLatitude.TabIndex = 7;
            this.txtLatitude.Leave += new System.EventHandler(this.txtLatitude_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(166, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(12, 13);
            this.label14.TabIndex = 12;
            this.label14.Text = "\"";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(119, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(9, 13);
            this.label13.TabIndex = 10;
            this.label13.Text = "\'";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(88, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "°";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 16);
            this.label2.TabIndex = 9;
            this.label2.Text = "Latitude";
            // 
            // btnNew
            // 
            this.btnNew.Image = global::DordaVia.Properties.Resources.AllAircraft16;
            this.btnNew.Location = new System.Drawing.Point(7, 129);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(103, 26);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New Point";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = global::DordaVia.Properties.Resources.Save16;
            this.btnUpdate.Location = new System.Drawing.Point(118, 129);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(103, 26);
            this.btnUpdate.TabIndex = 0;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(466, 31);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 822);
            this.splitterControl1.TabIndex = 6;
            this.splitterControl1.TabStop = false;
            this.splitterControl1.Visible = false;
            // 
            // pnlEllipse
            // 
            this.pnlEllipse.Controls.Add(this.spnRotation);
            this.pnlEllipse.Controls.Add(this.spnWidth);
            this.pnlEllipse.Controls.Add(this.spnHeight);
            this.pnlEllipse.Controls.Add(this.txtELongMin);
            this.pnlEllipse.Controls.Add(this.txtELongSec);
            this.pnlEllipse.Controls.Add(this.txtELongDeg);
            this.pnlEllipse.Controls.Add(this.txtELatitude);
            this.pnlEllipse.Controls.Add(this.txtELatDeg);
            this.pnlEllipse.Controls.Add(this.txtELatSec);
            this.pnlEllipse.Controls.Add(this.txtELatMin);
            this.pnlEllipse.Controls.Add(this.btnELatitude);
            this.pnlEllipse.Controls.Add(this.label3);
            this.pnlEllipse.Controls.Add(this.label4);
            this.pnlEllipse.Controls.Add(this.label8);
            this.pnlEllipse.Controls.Add(this.label5);
            this.pnlEllipse.Controls.Add(this.label9);
            this.pnlEllipse.Controls.Add(this.label20);
            this.pnlEllipse.Controls.Add(this.txtELongitude);
            this.pnlEllipse.Controls.Add(this.btnELongitude);
            this.pnlEllipse.Controls.Add(this.btnEUpdate);
            this.pnlEllipse.Controls.Add(this.label19);
            this.pnlEllipse.Controls.Add(this.label6);
            this.pnlEllipse.Controls.Add(this.label18);
            this.pnlEllipse.Controls.Add(this.label10);
            this.pnlEllipse.Controls.Add(this.label22);
            this.pnlEllipse.Controls.Add(this.label21);
            this.pnlEllipse.Controls.Add(this.label11);
            this.pnlEllipse.Controls.Add(this.label7);
            this.pnlEllipse.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlEllipse.Location = new System.Drawing.Point(233, 31);
            this.pnlEllipse.Name = "pnlEllipse";
            this.pnlEllipse.Size = new System.Drawing.Size(233, 822);
            this.pnlEllipse.TabIndex = 7;
            this.pnlEllipse.Text = "panelControl1";
            this.pnlEllipse.Visible = false;
            // 
            // spnRotation
            // 
            this.spnRotation.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRotation.Location = new System.Drawing.Point(75, 211);
            this.spnRotation.Name = "spnRotation";
            this.spnRotation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnRotation.Properties.IsFloatValue = false;
            this.spnRotation.Properties.Mask.EditMask = "N00";
            this.spnRotation.Properties.MaxValue = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.spnRotation.Size = new System.Drawing.Size(61, 20);
            this.spnRotation.TabIndex = 25;
            this.spnRotation.Visible = false;
            // 
            // spnWidth
            // 
            this.spnWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnWidth.Location = new System.Drawing.Point(75, 173);
            this.spnWidth.Name = "spnWidth";
            this.spnWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnWidth.Size = new System.Drawing.Size(61, 20);
            this.spnWidth.TabIndex = 25;
            // 
            // spnHeight
            // 
            this.spnHeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnHeight.Location = new System.Drawing.Point(75, 135);
            this.spnHeight.Name = "spnHeight";
            this.spnHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnHeight.Size = new System.Drawing.Size(61, 20);
            this.spnHeight.TabIndex = 25;
            // 
            // txtELongMin
            // 
            this.txtELongMin.Location = new System.Drawing.Point(109, 96);
            this.txtELongMin.Name = "txtELongMin";
            this.txtELongMin.Properties.DisplayFormat.FormatString = "nn";
            this.txtELongMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtELongMin.Properties.EditFormat.FormatString = "nn";
            this.txtELongMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtELongMin.Properties.MaxLength = 2;
            this.txtELongMin.Size = new System.Drawing.Size(22, 20);
            this.txtELongMin.TabIndex = 23;
            this.txtELongMin.Leave += new System.EventHandler(this.txtELongMin_Leave);
            // 
            // txtELongSec
            // 
            this.txtELongSec.Location = new System.Drawing.Point(136, 96);
            this.txtELongSec.Name = "txtELongSec";
            this.txtELongSec.Properties.DisplayFormat.FormatString = "nn.nnn";
            this.txtELongSec.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtELongSec.Properties.EditFormat.FormatString = "nn.nnn";
            this.txtELongSec.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtELongSec.Properties.MaxLength = 6;
            this.txtELongSec.Size = new System.Drawing.Size(39, 20);
            this.txtELongSec.TabIndex = 24;
            this.txtELongSec.Leave += new System.EventHandler(this.txtELongSec_Leave);
            // 
            // txtELongDeg
            // 
            this.txtELongDeg.Location = new System.Drawing.Point(75, 96);
            this.txtELongDeg.Name = "txtELongDeg";
            this.txtELongDeg.Properties.DisplayFormat.FormatString = "nnn";
            this.txtELongDeg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtELongDeg.Properties.EditFormat.FormatString = "nnn";
            this.txtELongDeg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtELongDeg.Properties.MaxLength = 3;
            this.txtELongDeg.Size = new System.Drawing.Size(28, 20);
            this.txtELongDeg.TabIndex = 22;
            this.txtELongDeg.Leave += new System.EventHandler(this.txtELongDeg_Leave);
            // 
            // txtELatitude
            // 
            this.txtELatitude.Location = new System.Drawing.Point(75, 8);
            this.txtELatitude.Name = "txtELatitude";
            this.txtELatitude.Size = new System.Drawing.Size(100, 20);
            this.txtELatitude.TabIndex = 7;
            this.txtELatitude.Leave += new System.EventHandler(this.txtELatitude_Leave);
            // 
            // txtELatDeg
            // 
            this.txtELatDeg.Location = new System.Drawing.Point(75, 34);
            this.txtELatDeg.Name = "txtELatDeg";
            this.txtELatDeg.Properties.DisplayFormat.FormatString = "nn";
            this.txtELatDeg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtELatDeg.Properties.EditFormat.FormatString = "nn";
            this.txtELatDeg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtELatDeg.Properties.MaxLength = 2;
            this.txtELatDeg.Size = new System.Drawing.Size(22, 20);
            this.txtELatDeg.TabIndex = 13;
            this.txtELatDeg.Leave += new System.EventHandler(this.txtELatDeg_Leave);
            // 
            // txtELatSec
            // 
            this.txtELatSec.Location = new System.Drawing.Point(136, 34);
            this.txtELatSec.Name = "txtELatSec";
            this.txtELatSec.Properties.DisplayFormat.FormatString = "nn.nnn";
            this.txtELatSec.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtELatSec.Properties.EditFormat.FormatString = "nn.nnn";
            this.txtELatSec.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtELatSec.Properties.MaxLength = 6;
            this.txtELatSec.Size = new System.Drawing.Size(39, 20);
            this.txtELatSec.TabIndex = 15;
            this.txtELatSec.Leave += new System.EventHandler(this.txtELatSec_Leave);
            // 
            // txtELatMin
            // 
            this.txtELatMin.Location = new System.Drawing.Point(106, 34);
            this.txtELatMin.Name = "txtELatMin";
            this.txtELatMin.Properties.DisplayFormat.FormatString = "nn";
            this.txtELatMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtELatMin.Properties.EditFormat.FormatString = "nn";
            this.txtELatMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtELatMin.Properties.MaxLength = 2;
            this.txtELatMin.Size = new System.Drawing.Size(22, 20);
            this.txtELatMin.TabIndex = 14;
            this.txtELatMin.Leave += new System.EventHandler(this.txtELatMin_Leave);
            // 
            // btnELatitude
            // 
            this.btnELatitude.Location = new System.Drawing.Point(179, 7);
            this.btnELatitude.Name = "btnELatitude";
            this.btnELatitude.Size = new System.Drawing.Size(33, 21);
            this.btnELatitude.TabIndex = 8;
            this.btnELatitude.Text = "N";
            this.btnELatitude.Click += new System.EventHandler(this.btnELatitude_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(16, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "Latitude";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(96, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "°";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(100, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "°";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(127, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(9, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "\'";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(129, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(9, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "\'";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(135, 216);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 13);
            this.label20.TabIndex = 11;
            this.label20.Text = "°";
            this.label20.Visible = false;
            // 
            // txtELongitude
            // 
            this.txtELongitude.Location = new System.Drawing.Point(75, 70);
            this.txtELongitude.Name = "txtELongitude";
            this.txtELongitude.Size = new System.Drawing.Size(100, 20);
            this.txtELongitude.TabIndex = 16;
            this.txtELongitude.Leave += new System.EventHandler(this.txtELongitude_Leave);
            // 
            // btnELongitude
            // 
            this.btnELongitude.Location = new System.Drawing.Point(179, 69);
            this.btnELongitude.Name = "btnELongitude";
            this.btnELongitude.Size = new System.Drawing.Size(33, 21);
            this.btnELongitude.TabIndex = 21;
            this.btnELongitude.Text = "W";
            this.btnELongitude.Click += new System.EventHandler(this.btnELongitude_Click);
            // 
            // btnEUpdate
            // 
            this.btnEUpdate.Image = global::DordaVia.Properties.Resources.Save16;
            this.btnEUpdate.Location = new System.Drawing.Point(150, 206);
            this.btnEUpdate.Name = "btnEUpdate";
            this.btnEUpdate.Size = new System.Drawing.Size(77, 26);
            this.btnEUpdate.TabIndex = 0;
            this.btnEUpdate.Text = "Update";
            this.btnEUpdate.Click += new System.EventHandler(this.btnEUpdate_Click);
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(16, 216);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 16);
            this.label19.TabIndex = 19;
            this.label19.Text = "Rotation";
            this.label19.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(174, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "\"";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(16, 176);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 16);
            this.label18.TabIndex = 19;
            this.label18.Text = "Width";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(174, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(12, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "\"";
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(142, 176);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 16);
            this.label22.TabIndex = 19;
            this.label22.Text = "nm";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(142, 138);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 16);
            this.label21.TabIndex = 19;
            this.label21.Text = "nm";
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(16, 138);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 16);
            this.label11.TabIndex = 19;
            this.label11.Text = "Height";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(16, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 16);
            this.label7.TabIndex = 19;
            this.label7.Text = "Longitude";
            // 
            // frmGeofenceMap
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(872, 853);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.pnlEllipse);
            this.Controls.Add(this.mapImage);
            this.Controls.Add(this.pnlPolygon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmGeofenceMap";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Tag = "201472744";
            this.Text = "Geofence Definition";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGeofenceMap_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPolygon)).EndInit();
            this.pnlPolygon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPoints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEllipse)).EndInit();
            this.pnlEllipse.ResumeLayout(false);
            this.pnlEllipse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnRotation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELongMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELongSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELongDeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELatitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELatDeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELatSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELatMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtELongitude.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #region Event handlers

        /// <summary>
        /// Closes without calling Persist. Only btnSave_ItemClick saves, so unsaved edits held in
        /// _geofence are left as they are.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
              this.Close();
            }
            catch (Exception exc)
            {
                // Exceptions in toolbar handlers are passed to the application's error routine
                // instead of escaping the event.
                cGeneralFunctions.ApplicationError(exc);
            }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Edits are made on the map control's copy, so that copy is what gets validated
                // and persisted.
                _geofence = mapImage.Geofence;
                // A geofence with no coordinates is refused, and the form stays open.
                if(_geofence.Coordinates == null || _geofence.Coordinates.Count == 0)
                {
                    MessageBox.Show(this, "WARNING: No geofence coordinates have been defined.", "No Coordinates", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
              // Persist runs before Close. If Persist throws, the catch reports the error and the
              // form stays open with its edits.
              _geofence.Persist();
              this.Close();
            }
            catch (Exception exc)
            {
                cGeneralFunctions.ApplicationError(exc);
            }
        }
        /// <summary>
        /// Rebinds the grid to the geofence's current Coordinates and forces a redraw. Mouse-up,
        /// key-up and new grid rows all call it, so the rows follow changes made on the map.
        /// </summary>
        public void RefreshGrid()
        {
            grdPoints.DataSource = _geofence.Coordinates;
            grdPoints.RefreshDataSource();
        }
        private void btnZoomIn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Each click changes the zoom by 2, and it only applies when the click is made on
                // the zoom buttons.
                mapImage.ZoomFactor += 2;
            }
            catch (Exception exc)
            {
                cGeneralFunctions.ApplicationError(exc);
            }
        }

        private void btnZoomOut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Lowers the zoom by 2 per click, the reverse of btnZoomIn_ItemClick.
                mapImage.ZoomFactor -= 2;

            }
            catch (Exception exc)
            {
                cGeneralFunctions.ApplicationError(exc);
            }
        }

        /// <summary>
        /// Resets the zoom to 1, then reruns the matching Update handler to rebuild the map around
        /// the current shape. Both handlers accept null arguments.
        /// </summary>
        private void btnRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The zoom is reset before the Update handler rebuilds the route map and centres the
            // view.
            mapImage.ZoomFactor = 1;
            // Any shape other than "Polygon", including "Ellipse", takes the ellipse path.
            if (_geofence.Shape == "Polygon")
            {
                // btnUpdate_Click also writes the panel's boxes into the focused grid point, so
                // Restore applies any values typed but not yet saved.
                this.btnUpdate_Click(null, null);
            }
            else
            {
                this.btnEUpdate_Click(null, null);
            }
        }

        private void btnGeofenceMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Puts the map control into shape-editing mode. The toolbar group takes care of
                // unchecking the other mode buttons.
                mapImage.Mode = DrawingBoard.eMode.Geofence;
            }
            catch (Exception exc)
            {
                cGeneralFunctions.ApplicationError(exc);
            }
        }

        private void btnPanMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                mapImage.Mode = DrawingBoard.eMode.Pan;
            }
            catch (Exception exc)
            {
                cGeneralFunctions.ApplicationError(exc);
            }
        }


        private void btnAreaMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // When Area Mode is unchecked, the map falls back to Pan mode.
                mapImage.Mode = btnAreaMode.Checked ? DrawingBoard.eMode.Zoom : DrawingBoard.eMode.Pan;
            }
            catch (Exception exc)
            {
                cGeneralFunctions.ApplicationError(exc);
            }
        }

        private cRouteMap _routeMap;
        /// <summary>
        /// Exceptions here are reported through ApplicationError, and this handler runs on every
        /// pointer movement over the map.
        /// </summary>
        private void mapImage_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // The pointer position is converted to image pixels by adding the origin scaled by
                // the zoom, then mapped to degrees for the status bar.
                float YLatitude = _routeMap.ImageXYToMapLatLong(e.Y + mapImage.Origin.Y * cGeneralFunctions.ConvertCultureSingle(mapImage.ZoomFactor), false, mapImage.ApparentImageSize.Width, mapImage.ApparentImageSize.Height);
                float XLongitude = _routeMap.ImageXYToMapLatLong(e.X + mapImage.Origin.X * cGeneralFunctions.ConvertCultureSingle(mapImage.ZoomFactor), true, mapImage.ApparentImageSize.Width, mapImage.ApparentImageSize.Height);
                // ConvertCoordinate formats the degrees for display according to the user's
                // preferences.
                bsLatitude.Caption = cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences,  YLatitude, false);
                bsLongitude.Caption = cGeneralFunctions.ConvertCoordinate(cGeneralFunctions.Preferences,  XLongitude, true);
            }
            catch (Exception exc)
            {
                cGeneralFunctions.ApplicationError(exc);
            }
        }

        private void mapImage_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // The double-clicked pixel becomes the new view centre.
                mapImage.CenterMap(e.X, e.Y);
            }
            catch (Exception exc)
            {
                cGeneralFunctions.ApplicationError(exc);
            }
        }
        private PointF _startMove;
        private void mapImage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Records where the drag starts, so MouseUp can work out how far the map was dragged.
            _startMove = new PointF(e.X, e.Y);
        }

        /// <summary>
        /// In Pan mode, the drag distance is converted into a latitude and longitude shift, and the
        /// geofence is moved by that amount. The grid is refreshed in every mode because point
        /// positions may have changed.
        /// </summary>
        private void mapImage_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Dragging in the other modes leaves the shape where it is, because the map control
            // handles those drags.
            if(mapImage.Mode == DrawingBoard.eMode.Pan)
            {
                // The start and end points use the same pixel-to-degree conversion as MouseMove,
                // so the shift is measured in degrees.
                float YStartLatitude = _routeMap.ImageXYToMapLatLong(_startMove.Y + mapImage.Origin.Y * cGeneralFunctions.ConvertCultureSingle(mapImage.ZoomFactor), false, mapImage.ApparentImageSize.Width, mapImage.ApparentImageSize.Height);
                float XStartLongitude = _routeMap.ImageXYToMapLatLong(_startMove.X + mapImage.Origin.X * cGeneralFunctions.ConvertCultureSingle(mapImage.ZoomFactor), true, mapImage.ApparentImageSize.Width, mapImage.ApparentImageSize.Height);
                float YLatitude = _routeMap.ImageXYToMapLatLong(e.Y + mapImage.Origin.Y * cGeneralFunctions.ConvertCultureSingle(mapImage.ZoomFactor), false, mapImage.ApparentImageSize.Width, mapImage.ApparentImageSize.Height);
                float XLongitude = _routeMap.ImageXYToMapLatLong(e.X + mapImage.Origin.X * cGeneralFunctions.ConvertCultureSingle(mapImage.ZoomFactor), true, mapImage.ApparentImageSize.Width, mapImage.ApparentImageSize.Height);
                // Example: a drag from latitude 10.0 to 10.5 and from longitude 20.0 to 19.8 gives
                // shifts of 0.5 and -0.2.
                float LatitudeShift = YLatitude - YStartLatitude;
                float LongitudeShift = XLongitude - XStartLongitude;
                if (LatitudeShift + LongitudeShift != 0)
                {
                    // MoveGeofence shifts the shape held by the map control by the given degree
                    // amounts.
                    this.mapImage.MoveGeofence(LatitudeShift, LongitudeShift);
                }
            }
            RefreshGrid();
        }

        private void mapImage_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void btnPolygon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds a square around the visible centre that reaches LongitudinalScale / 5 each
            // way on both axes.
            double YLatitude = _routeMap.ImageXYToMapLatLong(mapImage.CenterPoint.Y, false, _routeMap.Width, _routeMap.Height);
            double XLongitude = _routeMap.ImageXYToMapLatLong(mapImage.CenterPoint.X, true, _routeMap.Width, _routeMap.Height);
            // Example: with a centre of 10,20 and LongitudinalScale 5, the offset is 1, which
            // gives "P9,19;9,21;11,21;11,19". Invariant culture keeps "." as the decimal point
            // whatever the user's locale is.
            _geofence.Points = "P" + (YLatitude - _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + (XLongitude - _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" + (YLatitude - _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + (XLongitude + _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" + (YLatitude + _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + (XLongitude + _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" + (YLatitude + _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + (XLongitude - _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture);
            // The map control gets the new geofence, switches to shape editing, and repaints.
            mapImage.Geofence = _geofence;
            mapImage.Mode = DrawingBoard.eMode.Geofence;
            btnGeofenceMode.Checked = true;
            mapImage.Invalidate();
        }

        private void btnEllipse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            double YLatitude = _routeMap.ImageXYToMapLatLong(mapImage.CenterPoint.Y, false, _routeMap.Width, _routeMap.Height);
            double XLongitude = _routeMap.ImageXYToMapLatLong(mapImage.CenterPoint.X, true, _routeMap.Width, _routeMap.Height);
            // Builds an ellipse centred on the view, with extents of one fifth of each map scale.
            _geofence.Points = "E" +  YLatitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + XLongitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" + (_routeMap.LatitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + (_routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture);
            mapImage.Geofence = _geofence;
            mapImage.Mode = DrawingBoard.eMode.Geofence;
            btnGeofenceMode.Checked = true;
            mapImage.Invalidate();
        }

        /// <summary>
        /// Replaces the current shape with a fresh polygon or ellipse centred in the view. If
        /// points already exist, the user is asked to confirm first.
        /// </summary>
        private void btnPolygon_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_loading == false)
            {
                // An empty geofence is regenerated without asking. Otherwise the prompt defaults
                // to No (Button2), so pressing Enter keeps the current shape.
                if (_geofence.Coordinates.Count == 0 || MessageBox.Show(this, "WARNING: Are you sure you want to regenerate a new geofence?", "Regenerate Geofence", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Keeps the two shape buttons mutually exclusive.
                    btnEllipse.Checked = !btnPolygon.Checked;
                    // The new shape is centred on the middle of the current view, converted to
                    // degrees with the route map's full size.
                    double YLatitude = _routeMap.ImageXYToMapLatLong(mapImage.CenterPoint.Y, false, _routeMap.Width, _routeMap.Height);
                    double XLongitude = _routeMap.ImageXYToMapLatLong(mapImage.CenterPoint.X, true, _routeMap.Width, _routeMap.Height);

                    // The state of the Polygon button after the toggle decides which shape is
                    // built. Its opposite has already been copied to Ellipse.
                    if (btnPolygon.Checked)
                    {
                        // A square offset by LongitudinalScale / 5 on both latitude and longitude,
                        // with its corners listed in order around the square.
                        _geofence.Points = "P" + (YLatitude - _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + (XLongitude - _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" + (YLatitude - _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + (XLongitude + _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" + (YLatitude + _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + (XLongitude + _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" + (YLatitude + _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + (XLongitude - _routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        // The ellipse text is the centre pair followed by the extents pair, both
                        // in degrees. btnEUpdate_Click and the Geofence setter read the same two
                        // coordinates back.
                        _geofence.Points = "E" +  YLatitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + XLongitude.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";" + (_routeMap.LatitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + (_routeMap.LongitudinalScale / 5).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    }
                    mapImage.Geofence = _geofence;
                    mapImage.Mode = DrawingBoard.eMode.Geofence;
                    btnGeofenceMode.Checked = true;
                    mapImage.Invalidate();
                    // The grid is rebound so it lists the regenerated points.
                    grdPoints.DataSource = _geofence.Coordinates;
                }
                else
                {
                    // Declining the prompt undoes the toggle. _loading is raised while the buttons
                    // are flipped back so this handler does not run again and show a second
                    // prompt.
                    bool loading = _loading;
                    _loading = true;
                    this.btnPolygon.Checked = !btnPolygon.Checked;
                    btnEllipse.Checked = !btnPolygon.Checked;
                    _loading = loading;
                }
            }
        }

        /// <summary>
        /// Setting btnPolygon.Checked raises btnPolygon_CheckedChanged. If the user declines there,
        /// that handler flips both buttons back.
        /// </summary>
        private void btnEllipse_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clicking Ellipse flips Polygon as well, which routes both buttons through the single
            // regenerate logic in btnPolygon_CheckedChanged.
            btnPolygon.Checked = !btnEllipse.Checked;
        }

        private void gvPoints_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // A new grid row appends a 0,0 point to the points text.
            _geofence.Points = _geofence.Points + ";0,0";
            // The grid is rebound so the appended point appears as a row.
            RefreshGrid();
        }

        private void mapImage_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keyboard edits made in the map control can move points, so the grid is reloaded
            // after each key.
            RefreshGrid();
        }

        #endregion

        /// <summary>
        /// Reloads the geofence from the map control through the Geofence setter, then restores the
        /// zoom and centring.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            // The setter runs again with the map control's geofence. _loading stays false here, so
            // if the shape differs from the button state, changing btnEllipse.Checked is handled
            // like a user toggle.
            this.Geofence = mapImage.Geofence;
            // Resets the zoom and rebuilds the map around the shape, as the Restore button does.
            this.btnRestore_ItemClick(null, null);
        }

        private void btnShowPanel_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the panel that matches the current shape is shown.
            pnlPolygon.Visible = btnShowPanel.Checked && btnPolygon.Checked;
            pnlEllipse.Visible = btnShowPanel.Checked && btnEllipse.Checked;
            // The splitter follows the Show Coordinates button only, whatever shape is loaded.
            splitterControl1.Visible = btnShowPanel.Checked;
        }

        private void btnRedraw_Click(object sender, System.EventArgs e)
        {
            // Bounds must be recalculated before the route map is built from Top, Left, Bottom and
            // Right.
            _geofence.CalculateBounds();
            // Rebuilds the map from freshly calculated bounds. The origin is reset before centring
            // so the new centre is not offset by the old pan.
            _routeMap = new cRouteMap("", _geofence.Top, _geofence.Left, _geofence.Bottom, _geofence.Right);
            mapImage.RouteMap = _routeMap;
            mapImage.Origin = new Point(0, 0);
            int X = Convert.ToInt32(_routeMap.MapLongLatToImageXY( _geofence.Left + (_geofence.Right - _geofence.Left) / 2, true));
            int Y = Convert.ToInt32(_routeMap.MapLongLatToImageXY( _geofence.Top - (_geofence.Top - _geofence.Bottom) / 2, false));
            mapImage.CenterMap(X, Y);
            mapImage.Geofence = _geofence;
        }

        private void btnNew_Click(object sender, System.EventArgs e)
        {
            // Each new point gets Id Count+1, which places it last in the grid because the grid is
            // sorted by the Id column.
            _geofence.Coordinates.Add(new cGeofencePoint(_geofence.Coordinates.Count+1, 0, 0));
            // Assigning the data source again makes the grid list the added point.
            grdPoints.DataSource = _geofence.Coordinates;
        }

        private void gvPoints_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // GetRow returns null when the handle does not point at a data row, which the else
            // branch handles.
            cGeofencePoint CurrentRow = (cGeofencePoint)view.GetRow(e.FocusedRowHandle);
            // When no row is focused, the fields are cleared and the hemisphere buttons are reset
            // to N and E.
            if (CurrentRow != null)
            {
                // The boxes show the absolute value, and the hemisphere buttons carry the sign.
                txtLongitude.Text = Math.Abs(CurrentRow.Longitude).ToString();
                btnLongitude.Text = (CurrentRow.Longitude  < 0 ? "W" : "E");
                txtLatitude.Text = Math.Abs(CurrentRow.Latitude).ToString();
                btnLatitude.Text = (CurrentRow.Latitude < 0 ? "S" : "N");
                // Fills the degree, minute and second boxes from the decimal boxes that were just
                // set.
                ConvertDecimalToDegree(true);
            }
            else
            {
                txtLatitude.Text = "";
                txtLatDeg.Text = "";
                txtLatMin.Text = "";
                txtLatSec.Text = "";
                btnLatitude.Text = "N";
                txtLongitude.Text = "";
                txtLongDeg.Text = "";
                txtLongMin.Text = "";
                txtLongSec.Text = "";
                btnLongitude.Text = "E";
            }
        }

        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            // With no focused row, no point changes, but the map is still rebuilt and recentred
            // below.
            cGeofencePoint CurrentRow = (cGeofencePoint)gvPoints.GetRow(gvPoints.FocusedRowHandle);
            if (CurrentRow != null)
            {
                // The focused point is looked up by its Id. The sign is taken from the hemisphere
                // button, so West and South become negative.
                _geofence.Coordinates[CurrentRow.Id.ToString()].Longitude = cGeneralFunctions.ConvertCultureSingle(txtLongitude.Text) * (btnLongitude.Text == "W" ? -1 : 1);
                // Example: "12.5" with the button showing "S" is stored as -12.5.
                _geofence.Coordinates[CurrentRow.Id.ToString()].Latitude = cGeneralFunctions.ConvertCultureSingle(txtLatitude.Text) * (btnLatitude.Text == "S" ? - 1: 1);
            }
            grdPoints.DataSource = _geofence.Coordinates;

            // Recalculating the bounds is needed before the route map is rebuilt; otherwise it
            // would still be sized to the old shape.
            _geofence.CalculateBounds();
            // Uses the same rebuild sequence as btnEUpdate_Click and btnRedraw_Click: new route
            // map, origin reset, centre on the bounds midpoint, then hand over the geofence.
            _routeMap = new cRouteMap("", _geofence.Top, _geofence.Left, _geofence.Bottom, _geofence.Right);
            mapImage.RouteMap = _routeMap;
            mapImage.Origin = new Point(0, 0);
            int X = Convert.ToInt32(_routeMap.MapLongLatToImageXY( _geofence.Left + (_geofence.Right - _geofence.Left) / 2, true));
            int Y = Convert.ToInt32(_routeMap.MapLongLatToImageXY( _geofence.Top - (_geofence.Top - _geofence.Bottom) / 2, false));
            mapImage.CenterMap(X, Y);
            mapImage.Geofence = _geofence;
        }

        private void btnLongitude_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only the button caption changes. The stored point keeps its sign until Update is
                // pressed.
                btnLongitude.Text = (btnLongitude.Text == "W" ? "E" : "W");
            }
            catch (Exception exc)
            {
                cGeneralFunctions.ApplicationError(exc);
            }
        }

        private void btnLatitude_Click(object sender, System.EventArgs e)
        {
            try
            {
                btnLatitude.Text = (btnLatitude.Text == "N" ? "S" : "N");
            }
            catch (Exception exc)
            {
                cGeneralFunctions.ApplicationError(exc);
            }
        }

        /// <summary>
        /// When focus leaves a polygon decimal box, both degree, minute and second triples are
        /// rebuilt from the two decimal boxes.
        /// </summary>
        private void txtLatitude_Leave(object sender, System.EventArgs e)
        {
            ConvertDecimalToDegree(true);
        }

        private void txtLongitude_Leave(object sender, System.EventArgs e)
        {
            ConvertDecimalToDegree(true);
        }

        /// <summary>
        /// When focus leaves a polygon degree, minute or second box, both decimal boxes are rebuilt
        /// from all six boxes.
        /// </summary>
        private void txtLatDeg_Leave(object sender, System.EventArgs e)
        {
            ConvertDegreeToDecimal(true);
        }

        private void txtLatMin_Leave(object sender, System.EventArgs e)
        {
            ConvertDegreeToDecimal(true);
        }

        private void txtLatSec_Leave(object sender, System.EventArgs e)
        {
            ConvertDegreeToDecimal(true);
        }

        private void txtLongDeg_Leave(object sender, System.EventArgs e)
        {
            ConvertDegreeToDecimal(true);
        }

        private void txtLongMin_Leave(object sender, System.EventArgs e)
        {
            ConvertDegreeToDecimal(true);
        }

        private void txtLongSec_Leave(object sender, System.EventArgs e)
        {
            ConvertDegreeToDecimal(true);
        }

        /// <summary>
        /// Writes the ellipse panel into Coordinates[0] as the centre and Coordinates[1] as the
        /// extents, then rebuilds the map. Example: a height of 30 nm is stored as 30 / 60 = 0.5
        /// degrees.
        /// </summary>
        private void btnEUpdate_Click(object sender, System.EventArgs e)
        {
            // An ellipse needs exactly two coordinates: the centre and the extents.
            if (_geofence.Coordinates.Count != 2)
            {
                    _geofence.Coordinates.Add( new cGeofencePoint(1, 0, 0));
                _geofence.Coordinates.Add( new cGeofencePoint(2, 0, 0));
            }
            ((cGeofencePoint)_geofence.Coordinates[0]).Latitude = cGeneralFunctions.ConvertCultureSingle(txtELatitude.Text) * (btnELatitude.Text == "S" ? -1 : 1);
            ((cGeofencePoint)_geofence.Coordinates[0]).Longitude = cGeneralFunctions.ConvertCultureSingle(txtELongitude.Text) * (btnELongitude.Text == "W" ? -1 : 1);

            ((cGeofencePoint)_geofence.Coordinates[1]).Latitude = cGeneralFunctions.ConvertCultureSingle(spnHeight.Value) / 60;
            ((cGeofencePoint)_geofence.Coordinates[1]).Longitude = cGeneralFunctions.ConvertCultureSingle(spnWidth.Value) / 60;
            // The rotation is stored in whole degrees; the spin box allows 0 to 359.
            _geofence.Angle = Convert.ToInt32(spnRotation.Value);
            // The bounds come from the new centre and extents, so they must be recalculated before
            // the route map is rebuilt around them.
            _geofence.CalculateBounds();
            _routeMap = new cRouteMap("", _geofence.Top, _geofence.Left, _geofence.Bottom, _geofence.Right);
            mapImage.RouteMap = _routeMap;
            mapImage.Origin = new Point(0, 0);
            int X = Convert.ToInt32(_routeMap.MapLongLatToImageXY( _geofence.Left + (_geofence.Right - _geofence.Left) / 2, true));
            int Y = Convert.ToInt32(_routeMap.MapLongLatToImageXY( _geofence.Top - (_geofence.Top - _geofence.Bottom) / 2, false));
            mapImage.CenterMap(X, Y);
            mapImage.Geofence = _geofence;
        }

        private void btnELongitude_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Only the caption flips. The ellipse centre keeps its sign until btnEUpdate_Click
                // runs.
                btnELongitude.Text = (btnELongitude.Text == "W" ? "E" : "W");
            }
            catch (Exception exc)
            {
                cGeneralFunctions.ApplicationError(exc);
            }
        }

        private void btnELatitude_Click(object sender, System.EventArgs e)
        {
            try
            {
                btnELatitude.Text = (btnELatitude.Text == "N" ? "S" : "N");
            }
            catch (Exception exc)
            {
                cGeneralFunctions.ApplicationError(exc);
            }
        }

        /// <summary>
        /// When focus leaves an ellipse decimal box, both degree, minute and second triples in the
        /// ellipse panel are refilled.
        /// </summary>
        private void txtELatitude_Leave(object sender, System.EventArgs e)
        {
            ConvertDecimalToDegree(false);
        }

        private void txtELongitude_Leave(object sender, System.EventArgs e)
        {
            ConvertDecimalToDegree(false);
        }

        /// <summary>
        /// When focus leaves an ellipse degree, minute or second box, both ellipse decimal boxes
        /// are rebuilt.
        /// </summary>
        private void txtELatDeg_Leave(object sender, System.EventArgs e)
        {
            ConvertDegreeToDecimal(false);
        }

        private void txtELatMin_Leave(object sender, System.EventArgs e)
        {
            ConvertDegreeToDecimal(false);
        }

        private void txtELatSec_Leave(object sender, System.EventArgs e)
        {
            ConvertDegreeToDecimal(false);
        }

        private void txtELongDeg_Leave(object sender, System.EventArgs e)
        {
            ConvertDegreeToDecimal(false);
        }

        private void txtELongMin_Leave(object sender, System.EventArgs e)
        {
            ConvertDegreeToDecimal(false);
        }

        private void txtELongSec_Leave(object sender, System.EventArgs e)
        {
            ConvertDegreeToDecimal(false);
        }

        /// <summary>
        /// Splits the decimal-degree text into degrees, minutes and seconds for the chosen panel.
        /// For example, 12.5125 becomes 12° 30' 45". Seconds are rounded to 3 places. The input is
        /// the unsigned value from the box.
        /// </summary>
        private void ConvertDecimalToDegree(bool pPolygon)
        {
            float Degrees;
            float Tmp;
            // pPolygon picks the polygon panel's boxes when true and the ellipse panel's boxes
            // when false. Both branches do the same arithmetic.
            if (pPolygon)
            {
                Degrees = cGeneralFunctions.ConvertCultureSingle(txtLatitude.Text);
                Tmp = cGeneralFunctions.ConvertCultureSingle(txtLongitude.Text);
                // Floor leaves the whole degrees, so 12.5125 shows 12. The box holds the unsigned
                // value, so Floor never rounds toward a larger negative number here.
                txtLatDeg.Text = Math.Floor(Degrees).ToString();
                // The fractional part times 60 gives minutes, and the fraction of that times 60
                // gives seconds.
                Degrees = (Degrees - cGeneralFunctions.ConvertCultureSingle(Math.Floor(Degrees))) * 60;
                txtLatMin.Text = Math.Floor((Degrees)).ToString();
                Degrees = (Degrees - cGeneralFunctions.ConvertCultureSingle(Math.Floor(Degrees))) * 60;
                // Example continued: 0.5125 × 60 = 30.75 gives 30 minutes, and 0.75 × 60 = 45
                // gives 45 seconds.
                txtLatSec.Text = Math.Round(Degrees, 3).ToString();
                // Longitude is split the same way as latitude, using Tmp as the running remainder.
                txtLongDeg.Text = Math.Floor((Tmp)).ToString();
                Tmp = (Tmp - cGeneralFunctions.ConvertCultureSingle(Math.Floor(Tmp))) * 60;
                txtLongMin.Text = Math.Floor((Tmp)).ToString();
                Tmp = (Tmp - cGeneralFunctions.ConvertCultureSingle(Math.Floor(Tmp))) * 60;
                txtLongSec.Text = Math.Round(Tmp, 3).ToString();
            }
            else
            {
                Degrees = cGeneralFunctions.ConvertCultureSingle(txtELatitude.Text);
                Tmp = cGeneralFunctions.ConvertCultureSingle(txtELongitude.Text);
                txtELatDeg.Text = Math.Floor(Degrees).ToString();
                Degrees = (Degrees - cGeneralFunctions.ConvertCultureSingle(Math.Floor(Degrees))) * 60;
                txtELatMin.Text = Math.Floor((Degrees)).ToString();
                Degrees = (Degrees - cGeneralFunctions.ConvertCultureSingle(Math.Floor(Degrees))) * 60;
                txtELatSec.Text = Math.Round(Degrees, 3).ToString();
                txtELongDeg.Text = Math.Floor((Tmp)).ToString();
                Tmp = (Tmp - cGeneralFunctions.ConvertCultureSingle(Math.Floor(Tmp))) * 60;
                txtELongMin.Text = Math.Floor((Tmp)).ToString();
                Tmp = (Tmp - cGeneralFunctions.ConvertCultureSingle(Math.Floor(Tmp))) * 60;
                txtELongSec.Text = Math.Round(Tmp, 3).ToString();
            }
        }

        /// <summary>
        /// Rebuilds decimal degrees from the degree, minute and second boxes. For example, 12 +
        /// 30/60 + 45/3600 = 12.5125. The hemisphere is left to the buttons.
        /// </summary>
        private void ConvertDegreeToDecimal(bool pPolygon)
        {
            float Degrees;
            float Minutes;
            float Seconds;
            // As in ConvertDecimalToDegree, true selects the polygon boxes and false the ellipse
            // boxes.
            if (pPolygon)
            {
                Degrees = cGeneralFunctions.ConvertCultureSingle(txtLatDeg.Text);
                Minutes = cGeneralFunctions.ConvertCultureSingle(txtLatMin.Text);
                Seconds = cGeneralFunctions.ConvertCultureSingle(txtLatSec.Text);
                // Example: 5° 15' 0" gives 5 + 15/60 + 0/3600 = 5.25.
                Degrees = Degrees + (Minutes / 60) + (Seconds / 3600);
                // The result is written back as text, and it becomes the value that Update later
                // reads.
                txtLatitude.Text = Degrees.ToString();
                Degrees = cGeneralFunctions.ConvertCultureSingle(txtLongDeg.Text);
                Minutes = cGeneralFunctions.ConvertCultureSingle(txtLongMin.Text);
                Seconds = cGeneralFunctions.ConvertCultureSingle(txtLongSec.Text);
                // Longitude is rebuilt with the same formula from its own three boxes.
                Degrees = Degrees + (Minutes / 60) + (Seconds / 3600);
                txtLongitude.Text = Degrees.ToString();
            }
            else
            {
                Degrees = cGeneralFunctions.ConvertCultureSingle(txtELatDeg.Text);
                Minutes = cGeneralFunctions.ConvertCultureSingle(txtELatMin.Text);
                Seconds = cGeneralFunctions.ConvertCultureSingle(txtELatSec.Text);
                Degrees = Degrees + (Minutes / 60) + (Seconds / 3600);
                txtELatitude.Text = Degrees.ToString();
                Degrees = cGeneralFunctions.ConvertCultureSingle(txtELongDeg.Text);
                Minutes = cGeneralFunctions.ConvertCultureSingle(txtELongMin.Text);
                Seconds = cGeneralFunctions.ConvertCultureSingle(txtELongSec.Text);
                Degrees = Degrees + (Minutes / 60) + (Seconds / 3600);
                txtELongitude.Text = Degrees.ToString();
            }
        }

        private void frmGeofenceMap_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview lets the form see F1 first. The form's Tag is used as the help article
            // number.
            if (e.KeyCode == System.Windows.Forms.Keys.F1 && this.Tag != null)
            {
                // Process.Start with a web address opens it in the system's default handler,
                // adding the Tag to the article path.
                Process.Start("http://help.example/hc/en-us/articles/" + this.Tag.ToString());
            }
        }
    }
}
