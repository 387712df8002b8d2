/*
 * Edits the ordered legs of one scheduled route in a dialog: a grid lists the legs sorted by cycle
 * number, and focusing a row makes that leg _currentLeg and copies its values into the editors
 * through ShowSchedule. Save copies the editor values back into _currentLeg, validates them and,
 * when the parent route reports changes, persists that route. Add creates a leg that continues
 * from the last one, while delete and the two move actions renumber cycles and persist the
 * collection at once. The ScheduledRouteLegs setter must run before the form loads, because Load
 * reads the collection's parent. Origin and destination combos search known locations as text is
 * typed and resolve the chosen entry into the leg when focus leaves them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.Data;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using System.Collections.Generic;
using DevExpress.XtraCharts;
using System.Diagnostics;
using DevExpress.XtraGrid.Menu;

namespace DordaVia
{
    /// <summary>
    /// Form to edit the legs of a scheduled route
    /// </summary>
    public class frmScheduledRouteLeg : System.Windows.Forms.Form
    {
        /// <summary>
        /// The bar manager owns the top bar with Close, Save and Add, and it also serves the
        /// mnuActions popup. That is why all six bar buttons are registered with it, including the
        /// three that only appear in the popup.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Save is enabled in the constructor only when demo mode is off, and no other handler in
        /// this class switches it back on.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnSave;
        /// <summary>
        /// The leg collection being edited, null until the ScheduledRouteLegs setter runs. Close
        /// and Save test it for null, but Load, Add, delete and the move handlers read it straight
        /// away, so the setter must be called before the form is shown.
        /// </summary>
        private cScheduledRouteLegs _schedules = null;

        private System.Windows.Forms.Label lblTracking1;
        private DevExpress.XtraEditors.TextEdit txtFlightNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.MemoEdit txtEmail;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Shows and edits hours and minutes only. Save copies its Time ticks into the leg, and an
        /// empty editor (EditValue null) is stored as DateTime.MinValue.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit tmArrival;
        /// <summary>
        /// Departure counterpart of tmArrival, with the same HH:mm format and the same
        /// null-to-MinValue handling on save.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit tmDeparture;
        /// <summary>
        /// Approach threshold whose unit is the btnProximity caption. Unlike spnLateness it has no
        /// integer mask, so a fractional value can be entered, and Convert.ToInt32 rounds it on
        /// save.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnApproach;
        /// <summary>
        /// The caption is both the display and the stored unit. Save copies the text into
        /// ProximityType, and ShowSchedule puts the stored text back.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnProximity;
        /// <summary>
        /// Whole minutes only, because IsFloatValue is false and the mask is N00. A value above
        /// zero requires an email or SMS list before Save proceeds.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnLateness;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtCycleDescription;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.MemoEdit txtSMS;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// The item order Flight Time, Block Time, Engine Time is the index mapping used by both
        /// ShowSchedule and Save. Reordering the items changes which criterion is stored.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbCriteria;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SimpleButton btnClearArrival;
        private DevExpress.XtraEditors.SimpleButton btnClearDeparture;
        /// <summary>
        /// The two zone combos are filled in Load and hidden whenever chkLocalTime is unchecked.
        /// Free typing is disabled, so only listed zones can be picked.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbArrivalTimezone;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepartureTimezone;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// The day combos hold the literal texts "Same Day", "Previous Day" and "Next Day".
        /// ShowSchedule, Save and both SelectedIndexChanged handlers compare these as strings, so
        /// changing an item text has to be matched in all of them.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbArrivalDay;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepartureDay;
        /// <summary>
        /// Drives only the visibility of the zone combos while editing. The leg's UseLocalTime
        /// takes this value only when Save runs.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkLocalTime;
        /// <summary>
        /// Bound to _schedules and sorted ascending by CycleNumber, so the row order follows cycle
        /// numbers rather than the order of the collection.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdSchedules;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSchedules;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrigin;
        private DevExpress.XtraGrid.Columns.GridColumn gcDestination;
        private DevExpress.XtraGrid.Columns.GridColumn gcFlightNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcPlannedDeparture;
        private DevExpress.XtraGrid.Columns.GridColumn gcPlannedArrival;
        private DevExpress.XtraGrid.Columns.GridColumn gcActions;
        /// <summary>
        /// Button editor for the Actions column. Its ButtonClick is wired to
        /// repBtnDelete_ButtonClick, which opens mnuActions rather than deleting anything directly.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnActions;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gcCycle;
        /// <summary>
        /// Popup with Move Up, Move Down and Delete, shown at the mouse position by
        /// repBtnDelete_ButtonClick.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu mnuActions;
        private DevExpress.XtraBars.BarButtonItem btnMoveUp;
        private DevExpress.XtraBars.BarButtonItem btnMoveDown;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        /// <summary>
        /// Bound to RouteLegId and never made visible. Delete and both move handlers read it from
        /// the focused row and use its string form as the key into _schedules.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcId;
        /// <summary>
        /// Unlike the zone and criteria combos, origin and destination allow free typing, so each
        /// text change can start a location search.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrigin;
        private DevExpress.XtraEditors.TextEdit txtRouteDescription;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Sorted list of client groups. The "&lt;All Groups&gt;" entry is stored as an empty
        /// ClientGroup on save.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbClientGroup;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Holds either the results of the latest origin search or the single stored location put
        /// there by ShowSchedule. The Leave handler resolves the combo text against this list, so
        /// it has to stay in step with the combo's items.
        /// </summary>
        private cKnownLocations _origins = null;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDestination;
        /// <summary>
        /// Destination counterpart of _origins, rebuilt by ShowSchedule and by
        /// cmbDestination_TextChanged.
        /// </summary>
        private cKnownLocations _destinations = null;
        private DevExpress.XtraEditors.SimpleButton btnEditSMS;
        private DevExpress.XtraEditors.SimpleButton btnEditEmail;
        /// <summary>
        /// Set by FocusedRowChanged and by the Actions button. Save and both Leave handlers write
        /// into it directly, so a row must have been focused before they run.
        /// </summary>
        private cScheduledRouteLeg _currentLeg = null; // The record currently being edited

        // These methods are for bringing this form to the top of the pile when showing the form
        [DllImport("USER32.DLL", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("USER32.DLL", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Method to initialise all display language strings based on the chosen language
        /// </summary>
        private void InitializeLanguage()
        {
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public frmScheduledRouteLeg()
        {
            // Creates every control and wires every event. No other code may touch the controls
            // before this call.
            InitializeComponent();
            InitializeLanguage();
            // DPI scaling is applied after the designer code, which set the older
            // AutoScaleBaseSize.
            this.AutoScaleMode = AutoScaleMode.Dpi;
            btnSave.Enabled = !cGeneralFunctions.DemoMode;
        }

        /// <summary>
        /// Ensure that any allocated resources are released when the object is destroyed
        /// </summary>
        /// <param name="disposing">If true indicates that the object is being destroyed</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true on an explicit Dispose call and false from the finalizer, where
            // managed objects must not be touched.
            if (disposing)
            {
                if (components != null)
                {
                    // The container holds the components created with it in InitializeComponent,
                    // barManager1 and mnuActions, so disposing it disposes both.
                    components.Dispose();
                }
            }
            // The base form then disposes its child controls and window handle.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScheduledRouteLeg));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnMoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.btnMoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.lblTracking1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFlightNo = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmail = new DevExpress.XtraEditors.MemoEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tmDeparture = new DevExpress.XtraEditors.TimeEdit();
            this.tmArrival = new DevExpress.XtraEditors.TimeEdit();
            this.btnProximity = new DevExpress.XtraEditors.SimpleButton();
            this.spnApproach = new DevExpress.XtraEditors.SpinEdit();
            this.spnLateness = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCycleDescription = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSMS = new DevExpress.XtraEditors.MemoEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbCriteria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClearDeparture = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearArrival = new DevExpress.XtraEditors.SimpleButton();
            this.cmbDepartureTimezone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbArrivalTimezone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbDepartureDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbArrivalDay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkLocalTime = new DevExpress.XtraEditors.CheckEdit();
            this.grdSchedules = new DevExpress.XtraGrid.GridControl();
            this.gvSchedules = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcActions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnActions = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCycle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFlightNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrigin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPlannedDeparture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPlannedArrival = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mnuActions = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cmbOrigin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtRouteDescription = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbClientGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cmbDestination = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.btnEditEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditSMS = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlightNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmDeparture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnApproach.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLateness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycleDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCriteria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartureTimezone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArrivalTimezone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartureDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArrivalDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocalTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSchedules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSchedules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrigin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRouteDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClientGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDestination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.btnSave,
            this.btnAdd,
            this.btnMoveUp,
            this.btnMoveDown,
            this.btnDelete});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 32;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd, true)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 2";
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Close";
            this.btnClose.Glyph = global::DordaVia.Properties.Resources.close16;
            this.btnClose.Id = 3;
            this.btnClose.ImageIndex = 1;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save Schedule";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 18;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add New";
            this.btnAdd.Glyph = global::DordaVia.Properties.Resources.Add16;
            this.btnAdd.Id = 28;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Caption = "Move Up";
            this.btnMoveUp.Glyph = global::DordaVia.Properties.Resources.Up16;
            this.btnMoveUp.Id = 29;
            this.btnMoveUp.LargeGlyph = global::DordaVia.Properties.Resources.Up;
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveUp_ItemClick);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Caption = "Move Down";
            this.btnMoveDown.Glyph = global::DordaVia.Properties.Resources.Down16;
            this.btnMoveDown.Id = 30;
            this.btnMoveDown.LargeGlyph = global::DordaVia.Properties.Resources.Down;
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveDown_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Glyph = global::DordaVia.Properties.Resources.Trashcan16;
            this.btnDelete.Id = 31;
            this.btnDelete.LargeGlyph = global::DordaVia.Properties.Resources.Trashcan16;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // lblTracking1
            // 
            this.lblTracking1.AutoSize = true;
            this.lblTracking1.BackColor = System.Drawing.Color.Transparent;
            this.lblTracking1.Location = new System.Drawing.Point(5, 81);
            this.lblTracking1.Name = "lblTracking1";
            this.lblTracking1.Size = new System.Drawing.Size(64, 13);
            this.lblTracking1.TabIndex = 9;
            this.lblTracking1.Text = "Destination*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(5, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Flight Number";
            // 
            // txtFlightNo
            // 
            this.txtFlightNo.Location = new System.Drawing.Point(107, 26);
            this.txtFlightNo.Name = "txtFlightNo";
            this.txtFlightNo.Properties.AllowFocused = false;
            this.txtFlightNo.Size = new System.Drawing.Size(100, 20);
            this.txtFlightNo.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(5, 170);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Approach Warning";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(5, 197);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Lateness Warning";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtEmail.Location = new System.Drawing.Point(111, 26);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(722, 42);
            this.txtEmail.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(5, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Estimated Departure";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(5, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Estimated Arrival";
            // 
            // tmDeparture
            // 
            this.tmDeparture.EditValue = new System.DateTime(2009, 7, 22, 23, 0, 0, 0);
            this.tmDeparture.Location = new System.Drawing.Point(111, 53);
            this.tmDeparture.Name = "tmDeparture";
            this.tmDeparture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmDeparture.Properties.DisplayFormat.FormatString = "HH:mm";
            this.tmDeparture.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tmDeparture.Properties.EditFormat.FormatString = "HH:mm";
            this.tmDeparture.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tmDeparture.Properties.Mask.EditMask = "HH:mm";
            this.tmDeparture.Size = new System.Drawing.Size(64, 20);
            this.tmDeparture.TabIndex = 5;
            // 
            // tmArrival
            // 
            this.tmArrival.EditValue = new System.DateTime(2009, 7, 22, 23, 0, 0, 0);
            this.tmArrival.Location = new System.Drawing.Point(111, 105);
            this.tmArrival.Name = "tmArrival";
            this.tmArrival.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmArrival.Properties.DisplayFormat.FormatString = "HH:mm";
            this.tmArrival.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tmArrival.Properties.EditFormat.FormatString = "HH:mm";
            this.tmArrival.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tmArrival.Properties.Mask.EditMask = "HH:mm";
            this.tmArrival.Size = new System.Drawing.Size(64, 20);
            this.tmArrival.TabIndex = 8;
            // 
            // btnProximity
            // 
            this.btnProximity.Location = new System.Drawing.Point(177, 166);
            this.btnProximity.Name = "btnProximity";
            this.btnProximity.Size = new System.Drawing.Size(90, 23);
            this.btnProximity.TabIndex = 13;
            this.btnProximity.Text = "minutes";
            this.btnProximity.Click += new System.EventHandler(this.btnProximity_Click);
            // 
            // spnApproach
            // 
            this.spnApproach.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnApproach.Location = new System.Drawing.Point(111, 167);
            this.spnApproach.Name = "spnApproach";
            this.spnApproach.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnApproach.Size = new System.Drawing.Size(60, 20);
            this.spnApproach.TabIndex = 12;
            // 
            // spnLateness
            // 
            this.spnLateness.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnLateness.Location = new System.Drawing.Point(111, 194);
            this.spnLateness.Name = "spnLateness";
            this.spnLateness.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnLateness.Properties.IsFloatValue = false;
            this.spnLateness.Properties.Mask.EditMask = "N00";
            this.spnLateness.Size = new System.Drawing.Size(60, 20);
            this.spnLateness.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(177, 197);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "minutes";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(5, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(93, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Email Notifications";
            // 
            // txtCycleDescription
            // 
            this.txtCycleDescription.Location = new System.Drawing.Point(107, 104);
            this.txtCycleDescription.Name = "txtCycleDescription";
            this.txtCycleDescription.Size = new System.Drawing.Size(286, 20);
            this.txtCycleDescription.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(5, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Flight Description";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(5, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 13);
            this.label9.TabIndex = 9;
            this.label9.Text = "Mobile Notifications";
            // 
            // txtSMS
            // 
            this.txtSMS.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtSMS.Location = new System.Drawing.Point(111, 74);
            this.txtSMS.Name = "txtSMS";
            this.txtSMS.Properties.ReadOnly = true;
            this.txtSMS.Size = new System.Drawing.Size(722, 42);
            this.txtSMS.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(5, 29);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Time Used";
            // 
            // cmbCriteria
            // 
            this.cmbCriteria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmbCriteria.EditValue = "Flight Time";
            this.cmbCriteria.Location = new System.Drawing.Point(111, 26);
            this.cmbCriteria.Name = "cmbCriteria";
            this.cmbCriteria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCriteria.Properties.Items.AddRange(new object[] {
            "Flight Time",
            "Block Time",
            "Engine Time"});
            this.cmbCriteria.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCriteria.Size = new System.Drawing.Size(100, 20);
            this.cmbCriteria.TabIndex = 3;
            // 
            // btnClearDeparture
            // 
            this.btnClearDeparture.Image = ((System.Drawing.Image)(resources.GetObject("btnClearDeparture.Image")));
            this.btnClearDeparture.Location = new System.Drawing.Point(287, 53);
            this.btnClearDeparture.Name = "btnClearDeparture";
            this.btnClearDeparture.Size = new System.Drawing.Size(72, 23);
            this.btnClearDeparture.TabIndex = 7;
            this.btnClearDeparture.TabStop = false;
            this.btnClearDeparture.Text = "Clear";
            this.btnClearDeparture.Click += new System.EventHandler(this.btnClearDeparture_Click);
            // 
            // btnClearArrival
            // 
            this.btnClearArrival.Image = ((System.Drawing.Image)(resources.GetObject("btnClearArrival.Image")));
            this.btnClearArrival.Location = new System.Drawing.Point(287, 105);
            this.btnClearArrival.Name = "btnClearArrival";
            this.btnClearArrival.Size = new System.Drawing.Size(72, 23);
            this.btnClearArrival.TabIndex = 10;
            this.btnClearArrival.TabStop = false;
            this.btnClearArrival.Text = "Clear";
            this.btnClearArrival.Click += new System.EventHandler(this.btnClearArrival_Click);
            // 
            // cmbDepartureTimezone
            // 
            this.cmbDepartureTimezone.Location = new System.Drawing.Point(111, 79);
            this.cmbDepartureTimezone.Name = "cmbDepartureTimezone";
            this.cmbDepartureTimezone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDepartureTimezone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDepartureTimezone.Size = new System.Drawing.Size(327, 20);
            this.cmbDepartureTimezone.TabIndex = 7;
            // 
            // cmbArrivalTimezone
            // 
            this.cmbArrivalTimezone.Location = new System.Drawing.Point(111, 131);
            this.cmbArrivalTimezone.Name = "cmbArrivalTimezone";
            this.cmbArrivalTimezone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArrivalTimezone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbArrivalTimezone.Size = new System.Drawing.Size(327, 20);
            this.cmbArrivalTimezone.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(5, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Origin*";
            // 
            // cmbDepartureDay
            // 
            this.cmbDepartureDay.EditValue = "Same Day";
            this.cmbDepartureDay.Location = new System.Drawing.Point(181, 53);
            this.cmbDepartureDay.Name = "cmbDepartureDay";
            this.cmbDepartureDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDepartureDay.Properties.Items.AddRange(new object[] {
            "Same Day",
            "Previous Day",
            "Next Day"});
            this.cmbDepartureDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDepartureDay.Size = new System.Drawing.Size(100, 20);
            this.cmbDepartureDay.TabIndex = 6;
            this.cmbDepartureDay.SelectedIndexChanged += new System.EventHandler(this.cmbDepartureDay_SelectedIndexChanged);
            // 
            // cmbArrivalDay
            // 
            this.cmbArrivalDay.EditValue = "Same Day";
            this.cmbArrivalDay.Location = new System.Drawing.Point(181, 105);
            this.cmbArrivalDay.Name = "cmbArrivalDay";
            this.cmbArrivalDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbArrivalDay.Properties.Items.AddRange(new object[] {
            "Same Day",
            "Previous Day",
            "Next Day"});
            this.cmbArrivalDay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbArrivalDay.Size = new System.Drawing.Size(100, 20);
            this.cmbArrivalDay.TabIndex = 9;
            this.cmbArrivalDay.SelectedIndexChanged += new System.EventHandler(this.cmbArrivalDay_SelectedIndexChanged);
            // 
            // chkLocalTime
            // 
            this.chkLocalTime.Location = new System.Drawing.Point(228, 27);
            this.chkLocalTime.Name = "chkLocalTime";
            this.chkLocalTime.Properties.Caption = "Use Local Time";
            this.chkLocalTime.Size = new System.Drawing.Size(146, 18);
            this.chkLocalTime.TabIndex = 4;
            this.chkLocalTime.CheckedChanged += new System.EventHandler(this.chkLocalTime_CheckedChanged);
            // 
            // grdSchedules
            // 
            this.grdSchedules.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // 
            // 
            this.grdSchedules.EmbeddedNavigator.Name = "";
            this.grdSchedules.Location = new System.Drawing.Point(0, 404);
            this.grdSchedules.MainView = this.gvSchedules;
            this.grdSchedules.Name = "grdSchedules";
            this.grdSchedules.Size = new System.Drawing.Size(884, 135);
            this.grdSchedules.TabIndex = 20;
            this.grdSchedules.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSchedules});
            // 
            // gvSchedules
            // 
            this.gvSchedules.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvSchedules.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvSchedules.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvSchedules.Appearance.Row.Options.UseBackColor = true;
            this.gvSchedules.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcActions,
            this.gcId,
            this.gcCycle,
            this.gcFlightNumber,
            this.gcOrigin,
            this.gcDestination,
            this.gcPlannedDeparture,
            this.gcPlannedArrival});
            this.gvSchedules.GridControl = this.grdSchedules;
            this.gvSchedules.Name = "gvSchedules";
            this.gvSchedules.OptionsView.ShowGroupPanel = false;
            this.gvSchedules.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcCycle, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvSchedules.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSchedules_FocusedRowChanged);
            this.gvSchedules.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvSchedules_BeforeLeaveRow);
            // 
            // gcActions
            // 
            this.gcActions.ColumnEdit = this.repBtnActions;
            this.gcActions.Name = "gcActions";
            this.gcActions.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcActions.Visible = true;
            this.gcActions.VisibleIndex = 6;
            this.gcActions.Width = 82;
            // 
            // repBtnActions
            // 
            this.repBtnActions.AutoHeight = false;
            this.repBtnActions.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Actions", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repBtnActions.Name = "repBtnActions";
            this.repBtnActions.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnActions.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnDelete_ButtonClick);
            // 
            // gcId
            // 
            this.gcId.Caption = "ID";
            this.gcId.FieldName = "RouteLegId";
            this.gcId.Name = "gcId";
            // 
            // gcCycle
            // 
            this.gcCycle.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcCycle.AppearanceCell.Options.UseFont = true;
            this.gcCycle.AppearanceCell.Options.UseTextOptions = true;
            this.gcCycle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCycle.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCycle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCycle.Caption = "Cycle";
            this.gcCycle.FieldName = "CycleNumber";
            this.gcCycle.Name = "gcCycle";
            this.gcCycle.OptionsColumn.AllowEdit = false;
            this.gcCycle.OptionsColumn.ReadOnly = true;
            this.gcCycle.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcCycle.Visible = true;
            this.gcCycle.VisibleIndex = 0;
            this.gcCycle.Width = 65;
            // 
            // gcFlightNumber
            // 
            this.gcFlightNumber.Caption = "Flight";
            this.gcFlightNumber.FieldName = "FlightNumber";
            this.gcFlightNumber.Name = "gcFlightNumber";
            this.gcFlightNumber.OptionsColumn.AllowEdit = false;
            this.gcFlightNumber.OptionsColumn.ReadOnly = true;
            this.gcFlightNumber.Visible = true;
            this.gcFlightNumber.VisibleIndex = 1;
            this.gcFlightNumber.Width = 83;
            // 
            // gcOrigin
            // 
            this.gcOrigin.Caption = "Origin";
            this.gcOrigin.FieldName = "Origin";
            this.gcOrigin.Name = "gcOrigin";
            this.gcOrigin.OptionsColumn.AllowEdit = false;
            this.gcOrigin.OptionsColumn.ReadOnly = true;
            this.gcOrigin.Visible = true;
            this.gcOrigin.VisibleIndex = 2;
            this.gcOrigin.Width = 213;
            // 
            // gcDestination
            // 
            this.gcDestination.Caption = "Destination";
            this.gcDestination.FieldName = "Destination";
            this.gcDestination.Name = "gcDestination";
            this.gcDestination.OptionsColumn.AllowEdit = false;
            this.gcDestination.OptionsColumn.ReadOnly = true;
            this.gcDestination.Visible = true;
            this.gcDestination.VisibleIndex = 3;
            this.gcDestination.Width = 234;
            // 
            // gcPlannedDeparture
            // 
            this.gcPlannedDeparture.Caption = "ETD";
            this.gcPlannedDeparture.FieldName = "PlannedDepartureTimeStr";
            this.gcPlannedDeparture.Name = "gcPlannedDeparture";
            this.gcPlannedDeparture.OptionsColumn.AllowEdit = false;
            this.gcPlannedDeparture.OptionsColumn.ReadOnly = true;
            this.gcPlannedDeparture.Visible = true;
            this.gcPlannedDeparture.VisibleIndex = 4;
            this.gcPlannedDeparture.Width = 173;
            // 
            // gcPlannedArrival
            // 
            this.gcPlannedArrival.Caption = "ETA";
            this.gcPlannedArrival.FieldName = "PlannedArrivalTimeStr";
            this.gcPlannedArrival.Name = "gcPlannedArrival";
            this.gcPlannedArrival.OptionsColumn.AllowEdit = false;
            this.gcPlannedArrival.OptionsColumn.ReadOnly = true;
            this.gcPlannedArrival.Visible = true;
            this.gcPlannedArrival.VisibleIndex = 5;
            this.gcPlannedArrival.Width = 123;
            // 
            // mnuActions
            // 
            this.mnuActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMoveUp),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMoveDown),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true)});
            this.mnuActions.Manager = this.barManager1;
            this.mnuActions.Name = "mnuActions";
            this.mnuActions.ShowCaption = true;
            // 
            // cmbOrigin
            // 
            this.cmbOrigin.Location = new System.Drawing.Point(107, 52);
            this.cmbOrigin.Name = "cmbOrigin";
            this.cmbOrigin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrigin.Size = new System.Drawing.Size(286, 20);
            this.cmbOrigin.TabIndex = 21;
            this.cmbOrigin.Leave += new System.EventHandler(this.cmbOrigin_Leave);
            this.cmbOrigin.TextChanged += new System.EventHandler(this.cmbOrigin_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(5, 32);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 13);
            this.label13.TabIndex = 9;
            this.label13.Text = "Route Description*";
            // 
            // txtRouteDescription
            // 
            this.txtRouteDescription.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.txtRouteDescription.Location = new System.Drawing.Point(111, 29);
            this.txtRouteDescription.Name = "txtRouteDescription";
            this.txtRouteDescription.Size = new System.Drawing.Size(295, 20);
            this.txtRouteDescription.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(5, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "Group";
            // 
            // cmbClientGroup
            // 
            this.cmbClientGroup.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.cmbClientGroup.Location = new System.Drawing.Point(111, 55);
            this.cmbClientGroup.Name = "cmbClientGroup";
            this.cmbClientGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbClientGroup.Properties.Sorted = true;
            this.cmbClientGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbClientGroup.Size = new System.Drawing.Size(295, 20);
            this.cmbClientGroup.TabIndex = 10;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label13);
            this.groupControl1.Controls.Add(this.txtRouteDescription);
            this.groupControl1.Controls.Add(this.cmbClientGroup);
            this.groupControl1.Controls.Add(this.label14);
            this.groupControl1.Location = new System.Drawing.Point(7, 32);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(415, 83);
            this.groupControl1.TabIndex = 22;
            this.groupControl1.Text = "Route Details";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.label12);
            this.groupControl2.Controls.Add(this.lblTracking1);
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Controls.Add(this.cmbDestination);
            this.groupControl2.Controls.Add(this.cmbOrigin);
            this.groupControl2.Controls.Add(this.label8);
            this.groupControl2.Controls.Add(this.txtFlightNo);
            this.groupControl2.Controls.Add(this.txtCycleDescription);
            this.groupControl2.Location = new System.Drawing.Point(7, 121);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(415, 139);
            this.groupControl2.TabIndex = 23;
            this.groupControl2.Text = "Flight Details";
            // 
            // cmbDestination
            // 
            this.cmbDestination.Location = new System.Drawing.Point(107, 78);
            this.cmbDestination.Name = "cmbDestination";
            this.cmbDestination.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDestination.Size = new System.Drawing.Size(286, 20);
            this.cmbDestination.TabIndex = 21;
            this.cmbDestination.Leave += new System.EventHandler(this.cmbDestination_Leave);
            this.cmbDestination.TextChanged += new System.EventHandler(this.cmbDestination_TextChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.label10);
            this.groupControl3.Controls.Add(this.label2);
            this.groupControl3.Controls.Add(this.label5);
            this.groupControl3.Controls.Add(this.label3);
            this.groupControl3.Controls.Add(this.chkLocalTime);
            this.groupControl3.Controls.Add(this.label6);
            this.groupControl3.Controls.Add(this.cmbArrivalDay);
            this.groupControl3.Controls.Add(this.tmDeparture);
            this.groupControl3.Controls.Add(this.cmbDepartureDay);
            this.groupControl3.Controls.Add(this.tmArrival);
            this.groupControl3.Controls.Add(this.cmbArrivalTimezone);
            this.groupControl3.Controls.Add(this.btnProximity);
            this.groupControl3.Controls.Add(this.cmbDepartureTimezone);
            this.groupControl3.Controls.Add(this.btnClearDeparture);
            this.groupControl3.Controls.Add(this.cmbCriteria);
            this.groupControl3.Controls.Add(this.btnClearArrival);
            this.groupControl3.Controls.Add(this.spnLateness);
            this.groupControl3.Controls.Add(this.spnApproach);
            this.groupControl3.Controls.Add(this.label4);
            this.groupControl3.Location = new System.Drawing.Point(428, 32);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(449, 228);
            this.groupControl3.TabIndex = 23;
            this.groupControl3.Text = "Estimated Times";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.btnEditSMS);
            this.groupControl4.Controls.Add(this.btnEditEmail);
            this.groupControl4.Controls.Add(this.label7);
            this.groupControl4.Controls.Add(this.label9);
            this.groupControl4.Controls.Add(this.txtEmail);
            this.groupControl4.Controls.Add(this.txtSMS);
            this.groupControl4.Location = new System.Drawing.Point(7, 269);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(870, 127);
            this.groupControl4.TabIndex = 24;
            this.groupControl4.Text = "Notifications";
            // 
            // btnEditEmail
            // 
            this.btnEditEmail.AllowFocus = false;
            this.btnEditEmail.Image = global::DordaVia.Properties.Resources.Notes16;
            this.btnEditEmail.Location = new System.Drawing.Point(832, 26);
            this.btnEditEmail.Name = "btnEditEmail";
            this.btnEditEmail.Size = new System.Drawing.Size(29, 42);
            this.btnEditEmail.TabIndex = 19;
            this.btnEditEmail.TabStop = false;
            this.btnEditEmail.Click += new System.EventHandler(this.btnEditEmail_Click);
            // 
            // btnEditSMS
            // 
            this.btnEditSMS.AllowFocus = false;
            this.btnEditSMS.Image = global::DordaVia.Properties.Resources.Notes16;
            this.btnEditSMS.Location = new System.Drawing.Point(832, 74);
            this.btnEditSMS.Name = "btnEditSMS";
            this.btnEditSMS.Size = new System.Drawing.Size(29, 42);
            this.btnEditSMS.TabIndex = 19;
            this.btnEditSMS.TabStop = false;
            this.btnEditSMS.Click += new System.EventHandler(this.btnEditSMS_Click);
            // 
            // frmScheduledRouteLeg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.ClientSize = new System.Drawing.Size(884, 539);
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grdSchedules);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScheduledRouteLeg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "201471120";
            this.Text = "Schedule Route";
            this.Load += new System.EventHandler(this.frmScheduledRouteLeg_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmScheduledRouteLeg_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlightNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmDeparture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnApproach.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLateness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycleDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCriteria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartureTimezone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArrivalTimezone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartureDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbArrivalDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocalTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSchedules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSchedules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrigin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRouteDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClientGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDestination.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Public method to set which schedules we want to edit
        /// </summary>
        public cScheduledRouteLegs ScheduledRouteLegs
        {
            set
            {
                // The value is indexed directly after this assignment, so it must not be null.
                _schedules = value;
                // The first leg is shown before the grid is bound. Binding may then move focus and
                // show that leg again through FocusedRowChanged. An empty collection shows the
                // blank defaults.
                ShowSchedule(_schedules[0] as cScheduledRouteLeg);
                grdSchedules.DataSource = _schedules;
            }
        }

        /// <summary>
        /// Method to show a scheduled leg
        /// </summary>
        /// <param name="pSchedule">The schedule leg to show</param>
        private void ShowSchedule(cScheduledRouteLeg pSchedule)
        {
            if (pSchedule != null)
            {
                if (pSchedule.OriginObj != null)
                {
                    // The location list is reset to just the leg's stored location. That way the
                    // Leave handler's single-entry branch resolves back to that same location
                    // without a new search.
                    _origins = new cKnownLocations("");
                    _origins.Add(pSchedule.OriginObj);
                    // The item text is the location's Description, followed by " (ICAO)" when the
                    // code is not empty. For example, "City Airport" with code "ABCD" becomes
                    // "City Airport (ABCD)". The search and Leave handlers build the same string,
                    // and Leave only finds the location when the texts match exactly.
                    cmbOrigin.Properties.Items.Add(pSchedule.OriginObj.Description + (pSchedule.OriginObj.ICAOCode == "" ? "" : " (" + pSchedule.OriginObj.ICAOCode + ")"));
                    cmbOrigin.SelectedItem = pSchedule.OriginObj.Description + (pSchedule.OriginObj.ICAOCode == "" ? "" : " (" + pSchedule.OriginObj.ICAOCode + ")");
                }
                else
                {
                    // Only the selection is cleared here. The item list and _origins keep whatever
                    // the previous leg or search left in them.
                    cmbOrigin.SelectedItem = null;
                }

                if (pSchedule.DestinationObj != null)
                {
                    _destinations = new cKnownLocations("");
                    _destinations.Add(pSchedule.DestinationObj);
                    // Formatted exactly like the origin entry so that cmbDestination_Leave can
                    // match it back to the location.
                    cmbDestination.Properties.Items.Add(pSchedule.DestinationObj.Description + (pSchedule.DestinationObj.ICAOCode == "" ? "" : " (" + pSchedule.DestinationObj.ICAOCode + ")"));
                    cmbDestination.SelectedItem = pSchedule.DestinationObj.Description + (pSchedule.DestinationObj.ICAOCode == "" ? "" : " (" + pSchedule.DestinationObj.ICAOCode + ")");
                }
                else
                {
                    // As with the origin, only the selection is cleared, and _destinations keeps
                    // its previous contents.
                    cmbDestination.SelectedItem = null;
                }

                txtCycleDescription.Text = pSchedule.Description;
                // Stored criteria are the short words. A value outside the three cases leaves the
                // combo on its previous selection.
                switch (pSchedule.Criteria)
                {
                    case "Flight": cmbCriteria.SelectedIndex = 0; break;
                    case "Block": cmbCriteria.SelectedIndex = 1; break;
                    case "Engine": cmbCriteria.SelectedIndex = 2; break;
                    default: break;
                }
                // DateTime.MinValue means no planned time was set. The editor is emptied and the
                // day is reset so old values from the previously shown leg are not kept.
                if (pSchedule.PlannedDeparture == DateTime.MinValue)
                {
                    tmDeparture.EditValue = null;
                    cmbDepartureDay.SelectedItem = "Same Day";
                }
                else
                {
                    tmDeparture.Time = pSchedule.PlannedDeparture;
                    // Previous Day is checked first, so if both flags were true, Previous Day
                    // wins.
                    cmbDepartureDay.SelectedItem = pSchedule.DeparturePreviousDay ? "Previous Day" : pSchedule.DepartureNextDay ? "Next Day" : "Same Day";
                }
                // The departure zone is applied even when no departure time is set, so a zone can
                // show next to an empty time.
                cGeneralFunctions.SetTimezone((double)pSchedule.PlannedDepartureTZ, ref cmbDepartureTimezone);

                if (pSchedule.PlannedArrival == DateTime.MinValue)
                {
                    tmArrival.EditValue = null;
                    cmbArrivalDay.SelectedItem = "Same Day";
                }
                else
                {
                    tmArrival.Time = pSchedule.PlannedArrival;
                    // The same precedence as for departure applies: Previous Day is tested before
                    // Next Day.
                    cmbArrivalDay.SelectedItem = pSchedule.ArrivalPreviousDay ? "Previous Day" : pSchedule.ArrivalNextDay ? "Next Day" : "Same Day";
                }
                cGeneralFunctions.SetTimezone((double)pSchedule.PlannedArrivalTZ, ref cmbArrivalTimezone);

                // Setting Checked raises CheckedChanged only when the value actually changes. The
                // visibility is therefore also set directly on the next lines, for the case where
                // it stays the same.
                chkLocalTime.Checked = pSchedule.UseLocalTime;
                // The zone combos are only visible when local time is used. Their values are still
                // written on save whether they are visible or not.
                cmbDepartureTimezone.Visible = chkLocalTime.Checked;
                cmbArrivalTimezone.Visible = chkLocalTime.Checked;
                txtFlightNo.Text = pSchedule.FlightNumber;
                // The spin editors take decimals. Save converts back with Convert.ToInt32.
                spnApproach.Value = System.Convert.ToDecimal(pSchedule.ProximityTrigger);
                spnLateness.Value = System.Convert.ToDecimal(pSchedule.ETALatenessTrigger);
                // An empty type falls back to "minutes", the first unit in btnProximity_Click's
                // cycle. Any other stored text is shown as it stands, and the click handler will
                // not advance a caption it does not recognise.
                btnProximity.Text = string.IsNullOrEmpty(pSchedule.ProximityType) ? "minutes" : pSchedule.ProximityType;
                // These replace the Operations Contact text that the Load handler put into the two
                // memos.
                txtEmail.Text = pSchedule.Email;
                txtSMS.Text = pSchedule.SMS;
            }
            else
            {
                // This is a null leg, for example an empty grid or a row handle with no row. Every
                // control is reset to its default, and local time is switched on.
                cmbOrigin.SelectedItem = null;
                cmbDestination.SelectedItem = null;
                txtCycleDescription.Text = "";
                // Index 0 is "Flight Time", which Save would store as "Flight".
                cmbCriteria.SelectedIndex = 0;
                tmDeparture.EditValue = null;
                // Zero hours is passed for both zones on a blank leg.
                cGeneralFunctions.SetTimezone(0, ref cmbDepartureTimezone);
                tmArrival.EditValue = null;
                cGeneralFunctions.SetTimezone(0, ref cmbArrivalTimezone);
                // Local time is switched on for a blank leg. If it was off, CheckedChanged then
                // shows both zone combos.
                chkLocalTime.Checked = true;
                txtFlightNo.Text = "";
                spnApproach.Value = new decimal(0);
                spnLateness.Value = new decimal(0);
                txtEmail.Text = "";
                txtSMS.Text = "";
                // Both days become Same Day, a pair the day handlers never correct.
                cmbDepartureDay.SelectedItem = "Same Day";
                // btnProximity is not reset in this branch, so it keeps the unit of the previously
                // shown leg.
                cmbArrivalDay.SelectedItem = "Same Day";
            }
        }

        /// <summary>
        /// Close the form
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Changes are only checked when a collection was assigned. The prompt defaults to
                // No so that pressing Enter does not discard edits.
                if (_schedules != null && _schedules.HasChanges())
                {
                    if (MessageBox.Show(this, "You have unsaved changes - are you sure you want to continue?", "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                }
                // Close is reached when there is no collection, when nothing has changed, or when
                // the user answered Yes.
                Close();
            }
            catch (Exception ex)
            {
                // An error from HasChanges or Close is reported here, and the form stays open.
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Method to clear the departure time
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void btnClearDeparture_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Method to clear the arrival time
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void btnClearArrival_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Method to handle the load event of the data
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void frmScheduledRouteLeg_Load(object sender, EventArgs e)
        {
            cGeneralFunctions.PopulateTimezone(ref cmbDepartureTimezone);
            cGeneralFunctions.PopulateTimezone(ref cmbArrivalTimezone);
            // The Operations Contact addresses are appended with a trailing ";" each. Once a leg
            // is later shown through ShowSchedule, the leg's own Email and SMS values replace this
            // text.
            if (cGeneralFunctions.Subscription.ClientObj != null)
            {
                // Contacts come from the subscription's client, not from the route's parent client
                // that supplies the group list below.
                foreach (cClientContact lObj in cGeneralFunctions.Subscription.ClientObj.Contacts)
                {
                    if (lObj.ContactType == "Operations Contact")
                    {
                        // Each matching contact adds its value and a ";" even when the value is
                        // empty. For example, two contacts with eMail "A" and "" give "A;;".
                        txtEmail.Text = txtEmail.Text + lObj.eMail + ";";
                        txtSMS.Text = txtSMS.Text + lObj.Mobile + ";";
                    }
                }
            }
            // This reads _schedules.Parent before the null check on the lines below, so the
            // ScheduledRouteLegs property must be set before the form loads.
            txtRouteDescription.Text = _schedules.Parent.Description;
            // Load client groups
            cmbClientGroup.Properties.Items.Clear();
            // Save compares SelectedItem by reference against this same literal, so the text must
            // be changed in both places together.
            cmbClientGroup.Properties.Items.Add("<All Groups>");
            if (_schedules.Parent != null && _schedules.Parent.Client != null)
            {
                // Group names are added as plain strings. Save writes the selected name back into
                // Parent.ClientGroup.
                foreach (cClientGroup lGroup in _schedules.Parent.Client.Groups)
                {
                    cmbClientGroup.Properties.Items.Add(lGroup.Name);
                }
                // "<All Groups>" is selected only when a client exists. A saved group name then
                // overrides it on the next lines.
                cmbClientGroup.SelectedItem = "<All Groups>";
            }
            // An empty ClientGroup means no specific group, which leaves "<All Groups>" (or
            // nothing) selected.
            if (_schedules.Parent.ClientGroup != "")
            {
                cmbClientGroup.SelectedItem = _schedules.Parent.ClientGroup;
            }

            // Deleting needs MaintainSchedules, while reordering needs CustomiseDisplay.
            // repBtnDelete_ButtonClick later also requires at least two legs for the move buttons.
            btnDelete.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.MaintainSchedules);
            btnMoveUp.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CustomiseDisplay);
            btnMoveDown.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CustomiseDisplay);
        }

        /// <summary>
        /// Method to save the details of the schedule we are editing
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (_schedules != null)
                {
                    // The checks use the combo selection, not the leg's OriginObj or
                    // DestinationObj. Text that was typed but never matched to a list item leaves
                    // SelectedItem null and stops the save here.
                    if (cmbOrigin.SelectedItem == null)
                    {
                        MessageBox.Show(this, "A flight schedule must contain a valid origin.", "Missing Flight Schedule", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (cmbDestination.SelectedItem == null)
                    {
                        MessageBox.Show(this, "A flight schedule must contain a valid destination.", "Missing Flight Schedule", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // For example, an approach warning of 10 with both memos empty is refused. Any
                    // text, even a lone ";", counts as a list.
                    if (spnApproach.Value > 0 || spnLateness.Value > 0)
                    {
                        if (txtEmail.Text == "" && txtSMS.Text == "")
                        {
                            MessageBox.Show(this, "An approach or ETA lateness warning have been set - you must please enter an email list and/or an SMS list.", "No Notification Details", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    // The two offset combos can never hold Previous Day with Next Day together,
                    // because the day handlers below force such pairs back into range. So only
                    // these two mixed cases need a time-order check here. Equal days need none,
                    // and Same Day with Previous Day arrival is left unchecked.
                    if (cmbDepartureDay.SelectedItem.ToString() == "Previous Day" && cmbArrivalDay.SelectedItem.ToString() == "Same Day")
                    {
                        // The arrival time is shifted back by the departure timezone hours before
                        // the time-of-day comparison. For example, arrival 02:00 with a +2 zone
                        // becomes 00:00, so a departure of 23:00 passes because 00:00 < 23:00.
                        DateTime lAdjustedTime = tmArrival.Time.AddHours(-(cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref cmbDepartureTimezone))));
                        // Only TimeOfDay is compared, so AddHours wrapping past midnight just
                        // rolls the clock and never throws. For example, 01:00 minus 3 hours
                        // compares as 22:00.
                        if (lAdjustedTime.TimeOfDay >= tmDeparture.Time.TimeOfDay)
                        {
                            // The save stops before any editor value is copied into the leg, so
                            // the leg is unchanged.
                            MessageBox.Show(this, "You must set a departure time after the arrival time if it is applicable to the previous day.", "Invalid Departure Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            tmDeparture.Focus();
                            return;
                        }
                    }
                    if (cmbDepartureDay.SelectedItem.ToString() == "Same Day" && cmbArrivalDay.SelectedItem.ToString() == "Next Day")
                    {
                        // Here the arrival timezone is used rather than the departure one. For
                        // example, arrival 07:00 with a +1 zone compares as 06:00 against the
                        // departure time.
                        DateTime lAdjustedTime = tmArrival.Time.AddHours(-(cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref cmbArrivalTimezone))));
                        // The comparison is >=, so equal times are refused as well. For example,
                        // arrival 06:00 with a zone of 0 fails against a departure of 06:00.
                        if (lAdjustedTime.TimeOfDay >= tmDeparture.Time.TimeOfDay)
                        {
                            MessageBox.Show(this, "You must set an arrival time after the departure time if it is applicable to the next day.", "Invalid Arrival Time", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // Focus goes to the departure time even though the message is about
                            // the arrival time.
                            tmDeparture.Focus();
                            return;
                        }
                    }

                    // Edits are written into _currentLeg only at save time. A leg that was shown
                    // but never focused through the grid leaves _currentLeg unset until
                    // FocusedRowChanged fires.
                    _currentLeg.Parent.Description = txtRouteDescription.Text;
                    // This compares object references against the literal. It matches because the
                    // same interned literal was added to the item list in the Load handler.
                    _currentLeg.Parent.ClientGroup = cmbClientGroup.SelectedItem == null || cmbClientGroup.SelectedItem == (object)"<All Groups>" ? "" : cmbClientGroup.SelectedItem.ToString();
                    // From here on the editor values are copied into _currentLeg in one pass.
                    // Nothing earlier in this handler changes the leg.
                    _currentLeg.Description = txtCycleDescription.Text;
                    // A SelectedIndex of -1 matches no case and keeps the leg's previous
                    // criterion.
                    switch (cmbCriteria.SelectedIndex)
                    {
                        case 0: _currentLeg.Criteria = "Flight"; break;
                        case 1: _currentLeg.Criteria = "Block"; break;
                        case 2: _currentLeg.Criteria = "Engine"; break;
                    }
                    // An empty time is stored as DateTime.MinValue and clears both day flags.
                    // ShowSchedule reads MinValue back as "no time".
                    if (tmDeparture.EditValue == null)
                    {
                        _currentLeg.PlannedDeparture = DateTime.MinValue;
                        _currentLeg.DeparturePreviousDay = false;
                        _currentLeg.DepartureNextDay = false;
                    }
                    else
                    {
                        // The ticks are copied as they stand and only the Kind is relabelled to
                        // UTC. No timezone conversion happens here; the zone is stored separately
                        // in PlannedDepartureTZ.
                        _currentLeg.PlannedDeparture = new DateTime(tmDeparture.Time.Ticks, DateTimeKind.Utc);
                        // Exactly one combo text is selected, so at most one of the two flags
                        // becomes true.
                        _currentLeg.DeparturePreviousDay = cmbDepartureDay.SelectedItem.ToString() == "Previous Day";
                        _currentLeg.DepartureNextDay = cmbDepartureDay.SelectedItem.ToString() == "Next Day";
                    }
                    _currentLeg.PlannedDepartureTZ = cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref cmbDepartureTimezone));
                    if (tmArrival.EditValue == null)
                    {
                        _currentLeg.PlannedArrival = DateTime.MinValue;
                        _currentLeg.ArrivalPreviousDay = false;
                        _currentLeg.ArrivalNextDay = false;
                    }
                    else
                    {
                        _currentLeg.PlannedArrival = new DateTime(tmArrival.Time.Ticks, DateTimeKind.Utc);
                        // Arrival day flags follow the same rule as departure: at most one of the
                        // two is true.
                        _currentLeg.ArrivalPreviousDay = cmbArrivalDay.SelectedItem.ToString() == "Previous Day";
                        _currentLeg.ArrivalNextDay = cmbArrivalDay.SelectedItem.ToString() == "Next Day";
                    }
                    _currentLeg.PlannedArrivalTZ = cGeneralFunctions.ConvertCultureSingle(cGeneralFunctions.GetTimezone(ref cmbArrivalTimezone));
                    _currentLeg.UseLocalTime = chkLocalTime.Checked;
                    _currentLeg.FlightNumber = txtFlightNo.Text;
                    // Convert.ToInt32 on a decimal rounds to the nearest whole number, with ties
                    // going to even. For example, 2.5 becomes 2 and 3.5 becomes 4.
                    _currentLeg.ProximityTrigger = Convert.ToInt32(spnApproach.Value);
                    _currentLeg.ETALatenessTrigger = Convert.ToInt32(spnLateness.Value);
                    _currentLeg.Email = txtEmail.Text;
                    _currentLeg.SMS = txtSMS.Text;
                    // The unit is taken from the button caption, so the caption text in
                    // btnProximity_Click doubles as the stored value.
                    _currentLeg.ProximityType = btnProximity.Text;
                    // A new first leg starts with cycle 0 when the list was empty on add, so it is
                    // lifted to 1. This keeps cycles 1-based for the move and delete renumbering.
                    if (_currentLeg.CycleNumber <= 0)
                    {
                        _currentLeg.CycleNumber = 1;
                    }

                    // Persisting and both route-level warnings run only when the parent reports
                    // changes. If there are none, the informational message is shown instead.
                    if (_schedules.Parent.HasChanges())
                    {
                        // Each warning can cancel the save independently. If the user answers No,
                        // nothing is persisted, but the edits already copied into _currentLeg
                        // above stay in memory.
                        if (!_schedules.Parent.ContinuousPath)
                        {
                            // The continuity checks run after the edits were copied into the leg,
                            // so they judge the route with the values currently on screen.
                            if (MessageBox.Show(this, "WARNING: This route [" + _schedules.Parent.Description + "] is not continuous from takeoff to landing location. Are you sure you want to continue?", "Non-Continuous Route", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        if (!_schedules.Parent.ContinuousTime)
                        {
                            if (MessageBox.Show(this, "WARNING: This route [" + _schedules.Parent.Description + "] has overlapping times defined. Are you sure you want to continue?", "Overlapping Times", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // The parent route is persisted here, while delete and the move handlers
                        // call Persist on the leg collection instead.
                        _schedules.Parent.Persist();
                        MessageBox.Show(this, "Scheduled route leg details saved successfully.", "Details Saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, "There were no changes to be saved for this schedule.", "Details Not Saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // The grid is rebound after every save path, including "no changes", so edited
                    // cells such as ETD and ETA are redrawn from the leg objects.
                    grdSchedules.DataSource = _schedules;
                    // RefreshDataSource makes the grid re-read the leg objects, even though the
                    // same collection object is assigned again.
                    grdSchedules.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                // If Persist throws, the leg keeps the values copied above, and the error is
                // reported through ApplicationError.
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Method to cycle through proximity notification distances
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void btnProximity_Click(object sender, EventArgs e)
        {
            // The caption cycles minutes → nautical miles → kilometers → minutes. A caption
            // outside these three hits the default case and stays as it is.
            switch (btnProximity.Text)
            {
                case "minutes": btnProximity.Text = "nautical miles"; break;
                case "nautical miles": btnProximity.Text = "kilometers"; break;
                case "kilometers": btnProximity.Text = "minutes"; break;
                default: break;
            }
        }

        /// <summary>
        /// Method to adjust previous/next day offsets
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void cmbDepartureDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This keeps the pair out of the Previous/Next spread. An impossible pair is pulled
            // back by changing the arrival combo. Setting that combo fires
            // cmbArrivalDay_SelectedIndexChanged, but the pair it sees is already valid, so the
            // events do not loop.
            if (cmbDepartureDay.SelectedItem.ToString() == "Previous Day" && cmbArrivalDay.SelectedItem.ToString() == "Next Day")
            {
                // For example, departure Previous Day with arrival Next Day would be two days
                // apart, so arrival becomes Same Day.
                cmbArrivalDay.SelectedItem = "Same Day";
            }
            else if (cmbDepartureDay.SelectedItem.ToString() == "Next Day" && cmbArrivalDay.SelectedItem.ToString() == "Previous Day")
            {
                // For example, departure Next Day with arrival Previous Day changes arrival to
                // Next Day, so both legs fall on the next day.
                cmbArrivalDay.SelectedItem = "Next Day";
            }
        }

        /// <summary>
        /// Method to adjust previous/next day offsets
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void cmbArrivalDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This mirrors the departure handler, but corrects the departure combo so the two days
            // stay at most one day apart.
            if (cmbDepartureDay.SelectedItem.ToString() == "Previous Day" && cmbArrivalDay.SelectedItem.ToString() == "Next Day")
            {
                // Here departure is pulled to Same Day, rather than arrival being changed.
                cmbDepartureDay.SelectedItem = "Same Day";
            }
            else if (cmbDepartureDay.SelectedItem.ToString() == "Next Day" && cmbArrivalDay.SelectedItem.ToString() == "Previous Day")
            {
                // Departure becomes Previous Day, so both fall on the previous day.
                cmbDepartureDay.SelectedItem = "Previous Day";
            }
        }

        /// <summary>
        /// Method to show/hides the local timezone combo boxes
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void chkLocalTime_CheckedChanged(object sender, EventArgs e)
        {
            // Only visibility changes here. The Leave handlers read the leg's stored UseLocalTime,
            // which this box updates only when Save runs.
            cmbDepartureTimezone.Visible = chkLocalTime.Checked;
            cmbArrivalTimezone.Visible = chkLocalTime.Checked;
        }

        /// <summary>
        /// Method to add a new schedule leg
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new leg continues from the last leg in the list. It inherits the cycle number plus
            // one, departs from the last leg's destination and takes that leg's arrival zone, so
            // the route stays continuous.
            cScheduledRouteLeg lNewObj = new cScheduledRouteLeg(_schedules.Parent);
            // With an empty collection none of the fields below are copied, and the new leg keeps
            // its constructor defaults.
            if (_schedules.Count > 0)
            {
                // The last leg by collection index is used as the template.
                cScheduledRouteLeg lLastObj = _schedules[_schedules.Count - 1] as cScheduledRouteLeg;
                // For example, if the last leg is cycle 3, the new leg becomes cycle 4.
                lNewObj.CycleNumber = lLastObj.CycleNumber + 1;
                lNewObj.OriginObj = lLastObj.DestinationObj;
                // Destination, times, flight number and description are left empty for the user to
                // fill in.
                lNewObj.PlannedDepartureTZ = lLastObj.PlannedArrivalTZ;
                lNewObj.UseLocalTime = lLastObj.UseLocalTime;
                lNewObj.ProximityTrigger = lLastObj.ProximityTrigger;
                lNewObj.ProximityType = lLastObj.ProximityType;
                lNewObj.ETALatenessTrigger = lLastObj.ETALatenessTrigger;
                lNewObj.Email = lLastObj.Email;
                lNewObj.SMS = lLastObj.SMS;
            }

            // No Persist is called here. The new leg exists only in the collection until Save
            // runs.
            _schedules.Add(lNewObj);
            grdSchedules.DataSource = _schedules;
            // The grid re-reads the collection so the new row exists before it is focused on the
            // next line.
            grdSchedules.RefreshDataSource();
            // Focusing the last row triggers BeforeLeaveRow and FocusedRowChanged, so the new leg
            // becomes _currentLeg and fills the editors.
            gvSchedules.FocusedRowHandle = gvSchedules.RowCount - 1;
        }

        /// <summary>
        /// Method to handle row focus change
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void gvSchedules_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                GridView lView = sender as GridView;
                // GetRow returns null for a handle with no row, and the cast lets null through.
                // ShowSchedule then resets the editors.
                cScheduledRouteLeg lObj = (cScheduledRouteLeg)lView.GetRow(e.FocusedRowHandle);
                // _currentLeg can become null here, and Save and the Leave handlers then have no
                // leg to write into.
                _currentLeg = lObj;
                ShowSchedule(lObj);
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Method to delete the currently focused cycle entry
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                GridView lView = grdSchedules.FocusedView as GridView;
                // With no focused row, the cell value is null and Convert.ToInt32 turns it into 0,
                // so the key looked up is "0".
                int lId = Convert.ToInt32(lView.GetFocusedRowCellValue(gcId));
                // Legs are looked up by their RouteLegId as a string key, not by grid row
                // position.
                cScheduledRouteLeg lObj = _schedules[lId.ToString()];

                // The prompt defaults to No, so pressing Enter does not delete.
                if (MessageBox.Show(this, "Are you sure you want to delete this schedule leg permanently?", "Delete Schedule Leg", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    // The cursor is restored here because the return skips the reset at the end of
                    // the handler.
                    this.Cursor = Cursors.Default;
                    return;
                }
                // A second delete on a leg already marked Deleted turns it into Removed. Which
                // state Persist acts on is decided inside the collection.
                lObj.State = lObj.State == eState.Deleted ? eState.Removed : eState.Deleted;
                // Later legs close the gap so cycle numbers stay consecutive. For example,
                // deleting cycle 2 of 1,2,3,4 leaves 1,2,3 for the remaining legs.
                foreach (cScheduledRouteLeg lItem in _schedules)
                {
                    // Renumbering covers every leg in the collection, including legs that are
                    // already marked deleted.
                    if (lItem.CycleNumber > lObj.CycleNumber)
                    {
                        lItem.CycleNumber = lItem.CycleNumber - 1;
                    }
                }
                // Unlike the leg editors, deleting writes straight through without going via Save.
                _schedules.Persist();

                this.Cursor = Cursors.WaitCursor;
                grdSchedules.DataSource = _schedules;
                grdSchedules.RefreshDataSource();
                // The default cursor comes back only on the success path.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Method to move down the focused cycle entry
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void btnMoveDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                GridView lView = grdSchedules.FocusedView as GridView;
                // As in delete, the leg is found through the hidden ID column and its string key.
                int lId = Convert.ToInt32(lView.GetFocusedRowCellValue(gcId));
                cScheduledRouteLeg lThisLeg = _schedules[lId.ToString()];

                // The last cycle equals Count only while numbering is 1..Count with no gaps. If a
                // leg is marked deleted but still counted, this bound can be off.
                if (lThisLeg.CycleNumber < _schedules.Count)
                {
                    foreach (cScheduledRouteLeg lLeg in _schedules)
                    {
                        // Only the first leg with the next cycle number is swapped, and the break
                        // stops any second match.
                        if (lLeg.CycleNumber == lThisLeg.CycleNumber + 1)
                        {
                            // The neighbour and this leg swap cycle numbers. For example, 2↔3
                            // gives this leg 3 and the neighbour 2.
                            lLeg.CycleNumber = lLeg.CycleNumber - 1;
                            lThisLeg.CycleNumber = lThisLeg.CycleNumber + 1;
                            break;
                        }
                    }
                    // After sorting, the numbers are reassigned 1..n in list order. This repairs
                    // any gaps or duplicates before the collection is persisted.
                    _schedules.Sort();
                    // After sorting, three legs in the order A, B, C receive 1, 2 and 3, whatever
                    // numbers they held before.
                    int lCycle = 1;
                    foreach (cScheduledRouteLeg lLeg in _schedules)
                    {
                        lLeg.CycleNumber = lCycle;
                        lCycle += 1;
                    }
                    // The new order is persisted at once and does not wait for Save.
                    _schedules.Persist();
                }

                // This is also reached when the leg was already last and nothing moved. The grid
                // is rebound either way.
                this.Cursor = Cursors.WaitCursor;
                grdSchedules.DataSource = _schedules;
                grdSchedules.RefreshDataSource();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Method to move up the focused cycle entry
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void btnMoveUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                GridView lView = grdSchedules.FocusedView as GridView;
                int lId = Convert.ToInt32(lView.GetFocusedRowCellValue(gcId));
                cScheduledRouteLeg lThisLeg = _schedules[lId.ToString()];

                // Cycle 1 is the top and cannot move up. In that case the handler only rebinds the
                // grid.
                if (lThisLeg.CycleNumber > 1)
                {
                    foreach (cScheduledRouteLeg lLeg in _schedules)
                    {
                        // The leg directly above is the one whose cycle is one lower, and only the
                        // first such leg is swapped.
                        if (lLeg.CycleNumber == lThisLeg.CycleNumber - 1)
                        {
                            // This is the upward swap. For example, moving cycle 3 up gives the
                            // leg above it cycle 3 and this leg cycle 2.
                            lLeg.CycleNumber = lLeg.CycleNumber + 1;
                            lThisLeg.CycleNumber = lThisLeg.CycleNumber - 1;
                            break;
                        }
                    }
                    _schedules.Sort();
                    // Numbering restarts at 1 in the sorted order, the same as in the move-down
                    // handler.
                    int lCycle = 1;
                    foreach (cScheduledRouteLeg lLeg in _schedules)
                    {
                        lLeg.CycleNumber = lCycle;
                        lCycle += 1;
                    }
                    // As with moving down, the reorder is persisted immediately.
                    _schedules.Persist();
                }

                this.Cursor = Cursors.WaitCursor;
                grdSchedules.DataSource = _schedules;
                grdSchedules.RefreshDataSource();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Method to handle grid button click event
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void repBtnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The button acts on the focused row. Clicking an unfocused row's button first
                // moves focus, which runs BeforeLeaveRow and FocusedRowChanged.
                cScheduledRouteLeg lItem = gvSchedules.GetRow(gvSchedules.FocusedRowHandle) as cScheduledRouteLeg;
                // An empty grid or a handle with no row leaves lItem null, and no menu is shown.
                if(lItem == null) { return; }
                // _currentLeg is refreshed without calling ShowSchedule, because the editors
                // already show the focused row.
                _currentLeg = lItem;
                // Moving needs at least two legs as well as the permission checked in the Load
                // handler.
                btnMoveUp.Enabled = _schedules.Count > 1 && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CustomiseDisplay);
                btnMoveDown.Enabled = _schedules.Count > 1 && cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.CustomiseDisplay);
                // MousePosition is in screen coordinates, so the menu opens at the cursor.
                mnuActions.ShowPopup(MousePosition);
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Method to search for origin airports based on user entered text
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void cmbOrigin_TextChanged(object sender, EventArgs e)
        {
            // A search starts only from two characters on, and only while the text has no "(".
            // Selecting a formatted "Name (ICAO)" entry therefore does not start a new lookup that
            // would clear the list being chosen from.
            if (cmbOrigin.Text.Length > 1 && cmbOrigin.Text.IndexOf("(") == -1)
            {
                this.Cursor = Cursors.WaitCursor;
                // Each qualifying keystroke runs a fresh lookup and replaces _origins. For
                // example, typing "Ber" searches at "Be" and again at "Ber", while a single
                // character leaves both the list and _origins untouched.
                _origins = new cKnownLocations(cmbOrigin.Text, "LHM", false);
                // The items are rebuilt from _origins in the same order, one per location, so the
                // Leave handler can map item text back to a location.
                cmbOrigin.Properties.Items.Clear();
                foreach (cKnownLocation l in _origins)
                {
                    cmbOrigin.Properties.Items.Add(l.Description + (l.ICAOCode == "" ? "" : " (" + l.ICAOCode + ")"));
                }
                if (cmbOrigin.Properties.Items.Count > 0)
                {
                    // The dropdown opens only when the search returned at least one location.
                    cmbOrigin.ShowPopup();
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Method to fire when the origin airport combo box loses focus
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void cmbOrigin_Leave(object sender, EventArgs e)
        {
            // A single result is taken automatically, even if the text was never picked from the
            // list. The zone is not filled from the location in this branch.
            if (_origins != null && _origins.Count == 1)
            {
                // With exactly one location, whatever text is in the combo is replaced by that
                // location's formatted text.
                cKnownLocation l = _origins[0] as cKnownLocation;
                cmbOrigin.SelectedItem = l.Description + (l.ICAOCode == "" ? "" : " (" + l.ICAOCode + ")");
                // The leg object itself is changed here, at once, rather than at save time.
                _currentLeg.OriginObj = l;
            }
            else if(cmbOrigin.SelectedItem != null)
            {
                // The first location whose formatted text matches the selection wins. With no
                // match, the leg's origin is left as it was.
                foreach (cKnownLocation l in _origins)
                {
                    if (cmbOrigin.SelectedItem.ToString() == l.Description + (l.ICAOCode == "" ? "" : " (" + l.ICAOCode + ")"))
                    {
                        _currentLeg.OriginObj = l;
                        // The location's zone is copied only when local time is on and no
                        // departure zone is set yet, so a zone the user chose is never
                        // overwritten.
                        if (_currentLeg.UseLocalTime && _currentLeg.PlannedDepartureTZ == 0)
                        {
                            _currentLeg.PlannedDepartureTZ = l.Timezone;
                            // The combo is set to the same zone so that Save, which reads the
                            // combo, stores this value.
                            cGeneralFunctions.SetTimezone((double)_currentLeg.PlannedDepartureTZ, ref cmbDepartureTimezone);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Method to fire when the destination airport combo box loses focus
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void cmbDestination_Leave(object sender, EventArgs e)
        {
            // This mirrors the origin handler for the destination combo and arrival zone.
            if (_destinations != null && _destinations.Count == 1)
            {
                cKnownLocation l = _destinations[0] as cKnownLocation;
                cmbDestination.SelectedItem = l.Description + (l.ICAOCode == "" ? "" : " (" + l.ICAOCode + ")");
                // As for the origin, the single result is written into the leg immediately,
                // without touching the arrival zone.
                _currentLeg.DestinationObj = l;
            }
            else if (cmbDestination.SelectedItem != null)
            {
                // The first matching destination wins. With no match, the leg's destination is
                // left unchanged.
                foreach (cKnownLocation l in _destinations)
                {
                    if (cmbDestination.SelectedItem.ToString() == l.Description + (l.ICAOCode == "" ? "" : " (" + l.ICAOCode + ")"))
                    {
                        _currentLeg.DestinationObj = l;
                        if (_currentLeg.UseLocalTime && _currentLeg.PlannedArrivalTZ == 0)
                        {
                            _currentLeg.PlannedArrivalTZ = l.Timezone;
                            // The arrival combo is kept in step so that Save stores the copied
                            // zone.
                            cGeneralFunctions.SetTimezone((double)_currentLeg.PlannedArrivalTZ, ref cmbArrivalTimezone);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Method to search for destination airports based on user entered text
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void cmbDestination_TextChanged(object sender, EventArgs e)
        {
            if (cmbDestination.Text.Length > 1 && cmbDestination.Text.IndexOf("(") == -1)
            {
                this.Cursor = Cursors.WaitCursor;
                // The lookup follows the same rules as the origin search: two or more characters,
                // no "(", and the previous results are replaced.
                _destinations = new cKnownLocations(cmbDestination.Text, "LHM", false);
                cmbDestination.Properties.Items.Clear();
                foreach (cKnownLocation l in _destinations)
                {
                    cmbDestination.Properties.Items.Add(l.Description + (l.ICAOCode == "" ? "" : " (" + l.ICAOCode + ")"));
                }
                if (cmbDestination.Properties.Items.Count > 0)
                {
                    cmbDestination.ShowPopup();
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Method to handle the current row losing focus
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void gvSchedules_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // The check is skipped while _currentLeg is still null, as on the first focus change
            // before any leg has been made current.
            if (_currentLeg != null && _currentLeg.HasChanges())
            {
                if (MessageBox.Show(this, "WARNING: This record has changes will may be lost if you continue - are you sure?", "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    // Answering No keeps focus on the current row. Answering Yes lets focus move,
                    // but nothing is reverted, so the edits stay on that leg object in memory.
                    e.Allow = false;
                }
            }
        }

        /// <summary>
        /// Method to open this page on the help site
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void frmScheduledRouteLeg_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees F1 even when a child control has focus. The Tag
            // text is appended to a fixed help address and opened with Process.Start.
            if (e.KeyCode == Keys.F1 && this.Tag != null)
            {
                System.Diagnostics.Process.Start("http://help.example/hc/en-us/articles/" + this.Tag.ToString());
            }
        }

        /// <summary>
        /// Method to launch the email builder popup
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void btnEditEmail_Click(object sender, EventArgs e)
        {
            frmEmailBuilder lForm = new frmEmailBuilder();
            // The builder starts from the current memo text, including any contacts added in Load.
            lForm.EmailAddressList = txtEmail.Text;
            if (lForm.ShowDialog(this) == DialogResult.OK)
            {
                txtEmail.Text = lForm.EmailAddressList;
            }
            // The builder dialog is only read when the user confirms with OK. Cancel leaves the
            // current list unchanged.
            lForm.Dispose();
        }

        /// <summary>
        /// Method to launch the phone number builder popup
        /// </summary>
        /// <param name="sender">The object that called us</param>
        /// <param name="e">Arguments passed from the calling object</param>
        private void btnEditSMS_Click(object sender, EventArgs e)
        {
            frmPhoneNumberBuilder lForm = new frmPhoneNumberBuilder();
            // The phone builder starts from the current SMS memo text.
            lForm.SMSList = txtSMS.Text;
            if (lForm.ShowDialog(this) == DialogResult.OK)
            {
                txtSMS.Text = lForm.SMSList;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            lForm.Dispose();
        }
    }
}
