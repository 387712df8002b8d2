/*
 * Shows one aircraft's flight data records for a date range in a grid, and lets the user edit,
 * delete or create records. Picking a client fills the aircraft list. Fetch Data then builds a
 * cFlightData for the chosen aircraft and dates and binds it to the grid. Moving the grid focus
 * copies the focused cFlightDatum into the editor boxes. The save, delete and create handlers read
 * those boxes, look the record up in the shared _flightData, write it back, then rerun the fetch
 * handler and restore the focused row.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.Utils;

namespace DordaVia
{
    /// <summary>
    /// A maximized window that gets key presses before its child controls do (KeyPreview), so F1
    /// reaches frmFlightData_KeyDown from any focused editor.
    /// </summary>
    public class frmFlightData : Form
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barMain;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private System.Windows.Forms.ImageList imlIcons;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Grid view sorted by PositionDate ascending. Its FocusedRowChanged event fills the editor
        /// boxes, and its RowStyle event colours rows by message text.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvFlightData;
        private DevExpress.XtraGrid.Columns.GridColumn gcMessageID;
        private DevExpress.XtraGrid.Columns.GridColumn gcLatitude;
        private DevExpress.XtraGrid.Columns.GridColumn gcSpeed;
        private DevExpress.XtraGrid.Columns.GridColumn gcBearing;
        /// <summary>
        /// Its DataSource is replaced by each fetch, so any edit made elsewhere only shows after
        /// btnFetchData_Click runs again.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdFlightData;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Columns.GridColumn gcAltitude;
        private DevExpress.XtraGrid.Columns.GridColumn gcMessageDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcLongitude;
        private DevExpress.XtraGrid.Columns.GridColumn gcMessage;
        /// <summary>
        /// Records for the aircraft and dates of the last successful fetch. It stays null until
        /// Fetch Data succeeds. The save and delete handlers index into it by the ID text boxes,
        /// and any exception goes to ApplicationError.
        /// </summary>
        private cFlightData _flightData;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn gcPositionText;
        private DevExpress.XtraGrid.Columns.GridColumn gcPositionDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcPositionID;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// Read-only. Filled from the focused row, and used as the key when saving or deleting a
        /// message with the indexer flag set to true.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtMessageID;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAircraft;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.SimpleButton btnFetchData;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnFilter;
        /// <summary>
        /// Read-only. Filled from the focused row, and used as the key with the indexer flag set to
        /// false. When it is empty, btnCreate_Click builds a new cFlightDatum instead of looking
        /// one up.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPositionID;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Items start with a single digit, except the blank entry and "POSITION". Both
        /// btnCreate_Click and cmbMessageType_SelectedIndexChanged read that first character as the
        /// message number.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbMessageType;
        /// <summary>
        /// The four to six highlight check boxes are read only by gvFlightData_RowStyle. An
        /// unchecked box lets a matching row fall through to the next keyword test.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkPowerDown;
        private DevExpress.XtraEditors.CheckEdit chkLanding;
        private DevExpress.XtraEditors.CheckEdit chkTakeoff;
        private DevExpress.XtraEditors.CheckEdit chkPowerUp;
        private DevExpress.XtraEditors.SimpleButton btnCreate;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtUnitID;
        private DevExpress.XtraEditors.TextEdit txtHead;
        private DevExpress.XtraEditors.TextEdit txtAlt;
        private DevExpress.XtraEditors.TextEdit txtSpd;
        private DevExpress.XtraEditors.TextEdit txtLng;
        private DevExpress.XtraEditors.TextEdit txtLat;
        private DevExpress.XtraEditors.TextEdit txtMessage;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtFirmware;
        private DevExpress.XtraEditors.CheckEdit chkEngineOff;
        private DevExpress.XtraEditors.CheckEdit chkEngine;
        /// <summary>
        /// Each save, delete or create writes the time it used here, so the last value sent stays
        /// visible after the grid reloads.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtLastTime;
        /// <summary>
        /// Edits the message date of the focused record. btnSave_Click relabels its value as UTC
        /// without converting it.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit tmMessage;
        /// <summary>
        /// Date used by btnCreate_Click for a record's position date. It is filled from the focused
        /// row's PositionDate.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit tmPosition;
        private DevExpress.XtraEditors.SimpleButton btnDeleteMessage;
        private DevExpress.XtraEditors.ComboBoxEdit cmbClient;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        /// <summary>
        /// Edits the position date of the focused record, which btnSavePosition_Click saves.
        /// </summary>
        private DevExpress.XtraEditors.TimeEdit tmPositionDate;
        private DevExpress.XtraEditors.SimpleButton btnSavePosition;
        private DevExpress.XtraEditors.LabelControl labelControl18;

        /// <summary>
        /// Sets DPI scaling after the designer code has run, so the scaling mode is not overwritten
        /// by designer settings.
        /// </summary>
        public frmFlightData()
        {
            this.InitializeComponent();
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }
        /// <summary>
        /// Removes the form from the shared cGeneralFunctions.Forms list after base disposal. The
        /// removal runs whether or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);

            cGeneralFunctions.Forms.Remove(this);
        }
        /// <summary>
        /// Designer-built layout. It creates the grid with its eleven read-only columns, the filter
        /// panel, the message and position edit panels and the create panel. It also wires every
        /// event handler used below. Edits here should keep each BeginInit/SuspendLayout paired
        /// with its EndInit/ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlightData));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imlIcons = new System.Windows.Forms.ImageList(this.components);
            this.gvFlightData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPositionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMessageID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPositionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMessageDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLatitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLongitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAltitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBearing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPositionText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdFlightData = new DevExpress.XtraGrid.GridControl();
            this.label1 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tmPosition = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnitID = new DevExpress.XtraEditors.TextEdit();
            this.cmbMessageType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.txtFirmware = new DevExpress.XtraEditors.TextEdit();
            this.txtHead = new DevExpress.XtraEditors.TextEdit();
            this.txtAlt = new DevExpress.XtraEditors.TextEdit();
            this.txtSpd = new DevExpress.XtraEditors.TextEdit();
            this.txtLng = new DevExpress.XtraEditors.TextEdit();
            this.txtLat = new DevExpress.XtraEditors.TextEdit();
            this.txtMessage = new DevExpress.XtraEditors.TextEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.tmPositionDate = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSavePosition = new DevExpress.XtraEditors.SimpleButton();
            this.txtPositionID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tmMessage = new DevExpress.XtraEditors.TimeEdit();
            this.btnDeleteMessage = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMessageID = new DevExpress.XtraEditors.TextEdit();
            this.chkPowerDown = new DevExpress.XtraEditors.CheckEdit();
            this.chkEngineOff = new DevExpress.XtraEditors.CheckEdit();
            this.chkLanding = new DevExpress.XtraEditors.CheckEdit();
            this.chkTakeoff = new DevExpress.XtraEditors.CheckEdit();
            this.chkEngine = new DevExpress.XtraEditors.CheckEdit();
            this.chkPowerUp = new DevExpress.XtraEditors.CheckEdit();
            this.cmbClient = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbAircraft = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.btnFilter = new DevExpress.XtraEditors.SimpleButton();
            this.txtLastTime = new DevExpress.XtraEditors.TextEdit();
            this.btnFetchData = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFlightData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFlightData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMessageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmware.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmPositionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPositionID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPowerDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEngineOff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLanding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeoff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEngine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPowerUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAircraft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastTime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMain});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imlIcons;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose});
            this.barManager1.MainMenu = this.barMain;
            this.barManager1.MaxItemId = 20;
            // 
            // barMain
            // 
            this.barMain.BarName = "Main";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose)});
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
            this.btnClose.Id = 3;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // imlIcons
            // 
            this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
            this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIcons.Images.SetKeyName(0, "FlightData.ico");
            this.imlIcons.Images.SetKeyName(1, "Waypoint.ico");
            this.imlIcons.Images.SetKeyName(2, "Home.ico");
            this.gvFlightData.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvFlightData.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvFlightData.Appearance.Empty.Options.UseBackColor = true;
            this.gvFlightData.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvFlightData.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvFlightData.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightData.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvFlightData.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvFlightData.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvFlightData.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightData.Appearance.OddRow.Options.UseBackColor = true;
            this.gvFlightData.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvFlightData.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvFlightData.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightData.Appearance.Row.Options.UseBackColor = true;
            this.gvFlightData.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvFlightData.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvFlightData.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightData.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvFlightData.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvFlightData.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvFlightData.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvFlightData.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvFlightData.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvFlightData.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvFlightData.Appearance.TopNewRow.Options.UseFont = true;
            this.gvFlightData.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvFlightData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPositionID,
            this.gcMessageID,
            this.gcPositionDate,
            this.gcMessageDate,
            this.gcLatitude,
            this.gcLongitude,
            this.gcSpeed,
            this.gcAltitude,
            this.gcBearing,
            this.gcMessage,
            this.gcPositionText});
            this.gvFlightData.GridControl = this.grdFlightData;
            this.gvFlightData.Name = "gvFlightData";
            this.gvFlightData.OptionsView.ShowFooter = true;
            this.gvFlightData.OptionsView.ShowGroupPanel = false;
            this.gvFlightData.RowHeight = 32;
            this.gvFlightData.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcPositionDate, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvFlightData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvFlightData_FocusedRowChanged);
            this.gvFlightData.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvFlightData_RowStyle);
            // 
            // gcPositionID
            // 
            this.gcPositionID.Caption = "PositionID";
            this.gcPositionID.FieldName = "PositionId";
            this.gcPositionID.Name = "gcPositionID";
            this.gcPositionID.OptionsColumn.AllowEdit = false;
            this.gcPositionID.OptionsColumn.ReadOnly = true;
            this.gcPositionID.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcPositionID.Visible = true;
            this.gcPositionID.VisibleIndex = 0;
            this.gcPositionID.Width = 72;
            // 
            // gcMessageID
            // 
            this.gcMessageID.Caption = "MessageID";
            this.gcMessageID.FieldName = "MessageId";
            this.gcMessageID.Name = "gcMessageID";
            this.gcMessageID.OptionsColumn.AllowEdit = false;
            this.gcMessageID.OptionsColumn.ReadOnly = true;
            this.gcMessageID.Visible = true;
            this.gcMessageID.VisibleIndex = 1;
            this.gcMessageID.Width = 91;
            // 
            // gcPositionDate
            // 
            this.gcPositionDate.Caption = "PositionDate";
            this.gcPositionDate.DisplayFormat.FormatString = "dd MMM yyyy HH:mm:ss";
            this.gcPositionDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcPositionDate.FieldName = "PositionDate";
            this.gcPositionDate.Name = "gcPositionDate";
            this.gcPositionDate.OptionsColumn.AllowEdit = false;
            this.gcPositionDate.OptionsColumn.ReadOnly = true;
            this.gcPositionDate.Visible = true;
            this.gcPositionDate.VisibleIndex = 2;
            this.gcPositionDate.Width = 91;
            // 
            // gcMessageDate
            // 
            this.gcMessageDate.Caption = "MessageDate";
            this.gcMessageDate.DisplayFormat.FormatString = "dd MMM yyyy HH:mm:ss";
            this.gcMessageDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcMessageDate.FieldName = "MessageDate";
            this.gcMessageDate.Name = "gcMessageDate";
            this.gcMessageDate.OptionsColumn.AllowEdit = false;
            this.gcMessageDate.OptionsColumn.ReadOnly = true;
            this.gcMessageDate.Visible = true;
            this.gcMessageDate.VisibleIndex = 3;
            this.gcMessageDate.Width = 100;
            // 
            // gcLatitude
            // 
            this.gcLatitude.Caption = "Latitude";
            this.gcLatitude.FieldName = "Latitude";
            this.gcLatitude.Name = "gcLatitude";
            this.gcLatitude.OptionsColumn.AllowEdit = false;
            this.gcLatitude.OptionsColumn.ReadOnly = true;
            this.gcLatitude.Visible = true;
            this.gcLatitude.VisibleIndex = 6;
            this.gcLatitude.Width = 71;
            // 
            // gcLongitude
            // 
            this.gcLongitude.Caption = "Longitude";
            this.gcLongitude.FieldName = "Longitude";
            this.gcLongitude.Name = "gcLongitude";
            this.gcLongitude.OptionsColumn.AllowEdit = false;
            this.gcLongitude.OptionsColumn.ReadOnly = true;
            this.gcLongitude.Visible = true;
            this.gcLongitude.VisibleIndex = 7;
            this.gcLongitude.Width = 62;
            // 
            // gcSpeed
            // 
            this.gcSpeed.Caption = "Speed";
            this.gcSpeed.FieldName = "Speed";
            this.gcSpeed.Name = "gcSpeed";
            this.gcSpeed.OptionsColumn.AllowEdit = false;
            this.gcSpeed.OptionsColumn.ReadOnly = true;
            this.gcSpeed.Visible = true;
            this.gcSpeed.VisibleIndex = 9;
            this.gcSpeed.Width = 58;
            // 
            // gcAltitude
            // 
            this.gcAltitude.Caption = "Altitude";
            this.gcAltitude.FieldName = "Altitude";
            this.gcAltitude.Name = "gcAltitude";
            this.gcAltitude.OptionsColumn.AllowEdit = false;
            this.gcAltitude.OptionsColumn.ReadOnly = true;
            this.gcAltitude.Visible = true;
            this.gcAltitude.VisibleIndex = 8;
            this.gcAltitude.Width = 62;
            // 
            // gcBearing
            // 
            this.gcBearing.Caption = "Bearing";
            this.gcBearing.FieldName = "Bearing";
            this.gcBearing.Name = "gcBearing";
            this.gcBearing.OptionsColumn.AllowEdit = false;
            this.gcBearing.OptionsColumn.ReadOnly = true;
            this.gcBearing.Visible = true;
            this.gcBearing.VisibleIndex = 10;
            this.gcBearing.Width = 62;
            // 
            // gcMessage
            // 
            this.gcMessage.Caption = "Message";
            this.gcMessage.FieldName = "Message";
            this.gcMessage.Name = "gcMessage";
            this.gcMessage.OptionsColumn.AllowEdit = false;
            this.gcMessage.OptionsColumn.ReadOnly = true;
            this.gcMessage.Visible = true;
            this.gcMessage.VisibleIndex = 4;
            this.gcMessage.Width = 100;
            // 
            // gcPositionText
            // 
            this.gcPositionText.Caption = "PositionText";
            this.gcPositionText.FieldName = "PositionText";
            this.gcPositionText.Name = "gcPositionText";
            this.gcPositionText.OptionsColumn.AllowEdit = false;
            this.gcPositionText.OptionsColumn.ReadOnly = true;
            this.gcPositionText.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcPositionText.Visible = true;
            this.gcPositionText.VisibleIndex = 5;
            this.gcPositionText.Width = 69;
            // 
            // grdFlightData
            // 
            this.grdFlightData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFlightData.EmbeddedNavigator.Name = "";
            this.grdFlightData.Location = new System.Drawing.Point(0, 175);
            this.grdFlightData.MainView = this.gvFlightData;
            this.grdFlightData.Name = "grdFlightData";
            this.grdFlightData.Size = new System.Drawing.Size(1160, 286);
            this.grdFlightData.TabIndex = 10;
            this.grdFlightData.TabStop = false;
            this.grdFlightData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFlightData});
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(379, 219);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 12;
            this.label1.Text = "label1";
            // 
            // panelControl1
            // 
            this.panelControl1.BackgroundImage = Properties.Resources.CarbonFibreLight;
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.chkPowerDown);
            this.panelControl1.Controls.Add(this.chkEngineOff);
            this.panelControl1.Controls.Add(this.chkLanding);
            this.panelControl1.Controls.Add(this.chkTakeoff);
            this.panelControl1.Controls.Add(this.chkEngine);
            this.panelControl1.Controls.Add(this.chkPowerUp);
            this.panelControl1.Controls.Add(this.cmbClient);
            this.panelControl1.Controls.Add(this.cmbAircraft);
            this.panelControl1.Controls.Add(this.dtEnd);
            this.panelControl1.Controls.Add(this.dtStart);
            this.panelControl1.Controls.Add(this.btnFilter);
            this.panelControl1.Controls.Add(this.txtLastTime);
            this.panelControl1.Controls.Add(this.btnFetchData);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 26);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1160, 149);
            this.panelControl1.TabIndex = 13;
            this.panelControl1.Text = "panelControl1";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tmPosition);
            this.panelControl3.Controls.Add(this.labelControl10);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.labelControl16);
            this.panelControl3.Controls.Add(this.labelControl15);
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Controls.Add(this.labelControl12);
            this.panelControl3.Controls.Add(this.labelControl11);
            this.panelControl3.Controls.Add(this.labelControl8);
            this.panelControl3.Controls.Add(this.labelControl9);
            this.panelControl3.Controls.Add(this.txtUnitID);
            this.panelControl3.Controls.Add(this.cmbMessageType);
            this.panelControl3.Controls.Add(this.btnCreate);
            this.panelControl3.Controls.Add(this.txtFirmware);
            this.panelControl3.Controls.Add(this.txtHead);
            this.panelControl3.Controls.Add(this.txtAlt);
            this.panelControl3.Controls.Add(this.txtSpd);
            this.panelControl3.Controls.Add(this.txtLng);
            this.panelControl3.Controls.Add(this.txtLat);
            this.panelControl3.Controls.Add(this.txtMessage);
            this.panelControl3.Location = new System.Drawing.Point(741, 5);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(443, 138);
            this.panelControl3.TabIndex = 9;
            this.panelControl3.Text = "panelControl3";
            // 
            // tmPosition
            // 
            this.tmPosition.EditValue = new System.DateTime(2009, 12, 4, 0, 0, 0, 0);
            this.tmPosition.Location = new System.Drawing.Point(35, 31);
            this.tmPosition.Name = "tmPosition";
            this.tmPosition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmPosition.Properties.Mask.EditMask = "";
            this.tmPosition.Size = new System.Drawing.Size(142, 20);
            this.tmPosition.TabIndex = 4;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(6, 85);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(11, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "ID";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(5, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(24, 13);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "Type";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(327, 35);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(20, 13);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "F/W";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(327, 9);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(25, 13);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "Head";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(188, 86);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(13, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Alt";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(188, 61);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(18, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "Spd";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(188, 35);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(17, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Lng";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(188, 9);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(15, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Lat";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(6, 60);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(19, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Msg";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(6, 34);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(23, 13);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Date";
            // 
            // txtUnitID
            // 
            this.txtUnitID.Location = new System.Drawing.Point(35, 82);
            this.txtUnitID.Name = "txtUnitID";
            this.txtUnitID.Properties.ReadOnly = true;
            this.txtUnitID.Size = new System.Drawing.Size(122, 20);
            this.txtUnitID.TabIndex = 2;
            // 
            // cmbMessageType
            // 
            this.cmbMessageType.Location = new System.Drawing.Point(35, 5);
            this.cmbMessageType.Name = "cmbMessageType";
            this.cmbMessageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMessageType.Properties.Items.AddRange(new object[] {
            "1 POWER UP",
            "2 ENGINE ON",
            "3 BLOCK START",
            "4 TAKEOFF",
            "5 LANDING",
            "6 BLOCK END",
            "7 ENGINE OFF",
            "8 POWER DOWN",
            "",
            "POSITION"});
            this.cmbMessageType.Size = new System.Drawing.Size(142, 20);
            this.cmbMessageType.TabIndex = 7;
            this.cmbMessageType.SelectedIndexChanged += new System.EventHandler(this.cmbMessageType_SelectedIndexChanged);
            // 
            // btnCreate
            // 
            this.btnCreate.Image = Properties.Resources.Save16;
            this.btnCreate.Location = new System.Drawing.Point(327, 69);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(107, 34);
            this.btnCreate.TabIndex = 1;
            this.btnCreate.Text = "Create";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // txtFirmware
            // 
            this.txtFirmware.Location = new System.Drawing.Point(356, 32);
            this.txtFirmware.Name = "txtFirmware";
            this.txtFirmware.Size = new System.Drawing.Size(78, 20);
            this.txtFirmware.TabIndex = 3;
            // 
            // txtHead
            // 
            this.txtHead.Location = new System.Drawing.Point(356, 6);
            this.txtHead.Name = "txtHead";
            this.txtHead.Size = new System.Drawing.Size(78, 20);
            this.txtHead.TabIndex = 3;
            // 
            // txtAlt
            // 
            this.txtAlt.Location = new System.Drawing.Point(217, 83);
            this.txtAlt.Name = "txtAlt";
            this.txtAlt.Size = new System.Drawing.Size(93, 20);
            this.txtAlt.TabIndex = 3;
            // 
            // txtSpd
            // 
            this.txtSpd.Location = new System.Drawing.Point(217, 58);
            this.txtSpd.Name = "txtSpd";
            this.txtSpd.Size = new System.Drawing.Size(93, 20);
            this.txtSpd.TabIndex = 3;
            // 
            // txtLng
            // 
            this.txtLng.Location = new System.Drawing.Point(217, 32);
            this.txtLng.Name = "txtLng";
            this.txtLng.Size = new System.Drawing.Size(93, 20);
            this.txtLng.TabIndex = 3;
            // 
            // txtLat
            // 
            this.txtLat.Location = new System.Drawing.Point(217, 6);
            this.txtLat.Name = "txtLat";
            this.txtLat.Size = new System.Drawing.Size(93, 20);
            this.txtLat.TabIndex = 3;
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(35, 57);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(142, 20);
            this.txtMessage.TabIndex = 3;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.tmPositionDate);
            this.panelControl4.Controls.Add(this.labelControl6);
            this.panelControl4.Controls.Add(this.btnDelete);
            this.panelControl4.Controls.Add(this.btnSavePosition);
            this.panelControl4.Controls.Add(this.txtPositionID);
            this.panelControl4.Controls.Add(this.labelControl18);
            this.panelControl4.Location = new System.Drawing.Point(393, 74);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(342, 70);
            this.panelControl4.TabIndex = 10;
            this.panelControl4.Text = "panelControl4";
            // 
            // tmPositionDate
            // 
            this.tmPositionDate.EditValue = new System.DateTime(2009, 12, 4, 0, 0, 0, 0);
            this.tmPositionDate.Location = new System.Drawing.Point(85, 39);
            this.tmPositionDate.Name = "tmPositionDate";
            this.tmPositionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmPositionDate.Properties.Mask.EditMask = "";
            this.tmPositionDate.Size = new System.Drawing.Size(148, 20);
            this.tmPositionDate.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(51, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Position ID";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = Properties.Resources.Deleted;
            this.btnDelete.Location = new System.Drawing.Point(241, 36);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(89, 29);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSavePosition
            // 
            this.btnSavePosition.Image = Properties.Resources.Save16;
            this.btnSavePosition.Location = new System.Drawing.Point(223, 5);
            this.btnSavePosition.Name = "btnSavePosition";
            this.btnSavePosition.Size = new System.Drawing.Size(107, 29);
            this.btnSavePosition.TabIndex = 1;
            this.btnSavePosition.Text = "Save Change";
            this.btnSavePosition.Click += new System.EventHandler(this.btnSavePosition_Click);
            // 
            // txtPositionID
            // 
            this.txtPositionID.Location = new System.Drawing.Point(85, 6);
            this.txtPositionID.Name = "txtPositionID";
            this.txtPositionID.Properties.ReadOnly = true;
            this.txtPositionID.Size = new System.Drawing.Size(122, 20);
            this.txtPositionID.TabIndex = 2;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(5, 42);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(63, 13);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "Position Date";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.tmMessage);
            this.panelControl2.Controls.Add(this.btnDeleteMessage);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txtMessageID);
            this.panelControl2.Location = new System.Drawing.Point(393, 5);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(342, 70);
            this.panelControl2.TabIndex = 8;
            this.panelControl2.Text = "panelControl2";
            // 
            // tmMessage
            // 
            this.tmMessage.EditValue = new System.DateTime(2009, 12, 4, 0, 0, 0, 0);
            this.tmMessage.Location = new System.Drawing.Point(85, 41);
            this.tmMessage.Name = "tmMessage";
            this.tmMessage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmMessage.Properties.Mask.EditMask = "";
            this.tmMessage.Size = new System.Drawing.Size(148, 20);
            this.tmMessage.TabIndex = 4;
            // 
            // btnDeleteMessage
            // 
            this.btnDeleteMessage.Image = Properties.Resources.Deleted;
            this.btnDeleteMessage.Location = new System.Drawing.Point(241, 35);
            this.btnDeleteMessage.Name = "btnDeleteMessage";
            this.btnDeleteMessage.Size = new System.Drawing.Size(89, 29);
            this.btnDeleteMessage.TabIndex = 1;
            this.btnDeleteMessage.Text = "Delete";
            this.btnDeleteMessage.Click += new System.EventHandler(this.btnDeleteMessage_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(5, 8);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Message ID";
            // 
            // btnSave
            // 
            this.btnSave.Image = Properties.Resources.Save16;
            this.btnSave.Location = new System.Drawing.Point(223, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 29);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save Change";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Message Date";
            // 
            // txtMessageID
            // 
            this.txtMessageID.Location = new System.Drawing.Point(85, 5);
            this.txtMessageID.Name = "txtMessageID";
            this.txtMessageID.Properties.ReadOnly = true;
            this.txtMessageID.Size = new System.Drawing.Size(122, 20);
            this.txtMessageID.TabIndex = 2;
            // 
            // chkPowerDown
            // 
            this.chkPowerDown.EditValue = true;
            this.chkPowerDown.Location = new System.Drawing.Point(300, 6);
            this.chkPowerDown.Name = "chkPowerDown";
            this.chkPowerDown.Properties.Caption = "Power Down";
            this.chkPowerDown.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkPowerDown.Size = new System.Drawing.Size(87, 22);
            this.chkPowerDown.TabIndex = 6;
            // 
            // chkEngineOff
            // 
            this.chkEngineOff.Location = new System.Drawing.Point(300, 33);
            this.chkEngineOff.Name = "chkEngineOff";
            this.chkEngineOff.Properties.Caption = "Engine Off";
            this.chkEngineOff.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkEngineOff.Size = new System.Drawing.Size(87, 22);
            this.chkEngineOff.TabIndex = 6;
            // 
            // chkLanding
            // 
            this.chkLanding.Location = new System.Drawing.Point(300, 59);
            this.chkLanding.Name = "chkLanding";
            this.chkLanding.Properties.Caption = "Landing";
            this.chkLanding.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkLanding.Size = new System.Drawing.Size(87, 22);
            this.chkLanding.TabIndex = 6;
            // 
            // chkTakeoff
            // 
            this.chkTakeoff.Location = new System.Drawing.Point(207, 59);
            this.chkTakeoff.Name = "chkTakeoff";
            this.chkTakeoff.Properties.Caption = "Takeoff";
            this.chkTakeoff.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkTakeoff.Size = new System.Drawing.Size(87, 22);
            this.chkTakeoff.TabIndex = 6;
            // 
            // chkEngine
            // 
            this.chkEngine.Location = new System.Drawing.Point(207, 33);
            this.chkEngine.Name = "chkEngine";
            this.chkEngine.Properties.Caption = "Engine On";
            this.chkEngine.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkEngine.Size = new System.Drawing.Size(87, 22);
            this.chkEngine.TabIndex = 6;
            // 
            // chkPowerUp
            // 
            this.chkPowerUp.EditValue = true;
            this.chkPowerUp.Location = new System.Drawing.Point(207, 6);
            this.chkPowerUp.Name = "chkPowerUp";
            this.chkPowerUp.Properties.Caption = "Power Up";
            this.chkPowerUp.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkPowerUp.Size = new System.Drawing.Size(87, 22);
            this.chkPowerUp.TabIndex = 6;
            // 
            // cmbClient
            // 
            this.cmbClient.Location = new System.Drawing.Point(68, 10);
            this.cmbClient.Name = "cmbClient";
            this.cmbClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbClient.Properties.Sorted = true;
            this.cmbClient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbClient.Size = new System.Drawing.Size(122, 20);
            this.cmbClient.TabIndex = 0;
            this.cmbClient.SelectedIndexChanged += new System.EventHandler(this.cmbClient_SelectedIndexChanged);
            // 
            // cmbAircraft
            // 
            this.cmbAircraft.Location = new System.Drawing.Point(68, 36);
            this.cmbAircraft.Name = "cmbAircraft";
            this.cmbAircraft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAircraft.Properties.Sorted = true;
            this.cmbAircraft.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAircraft.Size = new System.Drawing.Size(122, 20);
            this.cmbAircraft.TabIndex = 0;
            // 
            // dtEnd
            // 
            this.dtEnd.EditValue = null;
            this.dtEnd.Location = new System.Drawing.Point(68, 89);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Size = new System.Drawing.Size(122, 20);
            this.dtEnd.TabIndex = 5;
            // 
            // dtStart
            // 
            this.dtStart.EditValue = null;
            this.dtStart.Location = new System.Drawing.Point(68, 63);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Size = new System.Drawing.Size(122, 20);
            this.dtStart.TabIndex = 4;
            // 
            // btnFilter
            // 
            this.btnFilter.Image = global::DordaVia.Properties.Resources.Filter;
            this.btnFilter.Location = new System.Drawing.Point(6, 111);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(71, 34);
            this.btnFilter.TabIndex = 2;
            this.btnFilter.Text = "Filter";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // txtLastTime
            // 
            this.txtLastTime.Location = new System.Drawing.Point(207, 87);
            this.txtLastTime.Name = "txtLastTime";
            this.txtLastTime.Size = new System.Drawing.Size(163, 20);
            this.txtLastTime.TabIndex = 3;
            // 
            // btnFetchData
            // 
            this.btnFetchData.Image = Properties.Resources.Refresh2;
            this.btnFetchData.Location = new System.Drawing.Point(83, 111);
            this.btnFetchData.Name = "btnFetchData";
            this.btnFetchData.Size = new System.Drawing.Size(107, 34);
            this.btnFetchData.TabIndex = 1;
            this.btnFetchData.Text = "Fetch Data";
            this.btnFetchData.Click += new System.EventHandler(this.btnFetchData_Click);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(6, 13);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(27, 13);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "Client";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 92);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "End Date";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Aircraft";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Start Date";
            // 
            // frmFlightData
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1160, 461);
            this.Controls.Add(this.grdFlightData);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmFlightData";
            this.Tag = "201472574";
            this.Text = "Flight Data Review";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmFlightData_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFlightData_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFlightData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFlightData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMessageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmware.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmPositionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPositionID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessageID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPowerDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEngineOff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLanding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeoff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEngine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPowerUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAircraft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastTime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private void frmFlightData_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Only client names go into cmbClient. The aircraft list is filled later by
                // cmbClient_SelectedIndexChanged.
                foreach (cClient client in cGeneralFunctions.Clients)
                    cmbClient.Properties.Items.Add(client.Name);

                // The default range covers roughly the last month. If Today() falls on the 15th,
                // the start is the 16th of the previous month and the end is the 15th.
                dtStart.DateTime = cGeneralFunctions.Today().AddMonths(-1).AddDays(1);
                dtEnd.DateTime = cGeneralFunctions.Today();
            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
        }
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Close();
            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Builds a DateTime from the same ticks with Kind set to Utc. The clock value is
                // kept as entered and only relabeled as UTC, not converted.
                System.DateTime newDate = new System.DateTime(tmMessage.Time.Ticks, System.DateTimeKind.Utc);

                // The true flag is used with the message ID box. The record found is updated in
                // place and then persisted.
                cFlightDatum fd = _flightData[txtMessageID.Text, true];
                txtLastTime.Text = tmMessage.Time.ToString();
                fd.MessageDate = newDate;
                fd.Persist();
                // The fetch rebinds the grid to a new cFlightData, which moves the focus. The row
                // handle is saved before the fetch and restored after it, so the user stays on the
                // same grid position rather than the same record.
                int row =gvFlightData.FocusedRowHandle;
                btnFetchData_Click(null, null);
                gvFlightData.FocusedRowHandle = row;
                gvFlightData.Focus();
            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
        }
        private void btnSavePosition_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same UTC relabeling as btnSave_Click, but applied to the position date.
                System.DateTime newDate = new System.DateTime(tmPositionDate.Time.Ticks, System.DateTimeKind.Utc);

                // The false flag is used with the position ID box, and PersistPosition writes the
                // position date set below.
                cFlightDatum fd = _flightData[txtPositionID.Text, false];
                txtLastTime.Text = tmPositionDate.Time.ToString();
                fd.PositionDate = newDate;
                fd.PersistPosition();
                int row = gvFlightData.FocusedRowHandle;
                btnFetchData_Click(null, null);
                gvFlightData.FocusedRowHandle = row;
                gvFlightData.Focus();
            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }

        }
        private void btnFetchData_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An aircraft must be picked first, because its text is parsed below.
                if (cmbAircraft.SelectedItem == null)
                {
                    MessageBox.Show("Choose an aircraft, clown.");
                    return;
                }

                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Items have the form "Registration - Type" (built in
                // cmbClient_SelectedIndexChanged). The text before the first " -" is taken as the
                // key, so "REG1 - TypeA" looks up "REG1". The lookup uses the
                // RegistrationAircraftType mode.
                cAircraft aircraft = cGeneralFunctions.Subscription.Fleet[cmbAircraft.SelectedItem.ToString().Substring(0, cmbAircraft.SelectedItem.ToString().IndexOf(" -")), eAircraftLookup.RegistrationAircraftType];

                if (aircraft == null)
                {
                    MessageBox.Show("Choose an aircraft, clown.");
                    return;
                }
                // The unit ID and firmware come from the aircraft record. btnCreate_Click and
                // cmbMessageType_SelectedIndexChanged later read them from these boxes.
                txtUnitID.Text = aircraft.UnitId;
                txtFirmware.Text = aircraft.FirmwareVersion;

                // An end date at hour 0 is extended to the last second of that day, so 00:00:00
                // becomes 23:59:59. The box itself is changed, so a later fetch sees hour 23 and
                // does not extend it again.
                if (dtEnd.DateTime.Hour == 0) dtEnd.DateTime = dtEnd.DateTime.AddDays(1).AddSeconds(-1);

                // The constructor receives the aircraft ID and the two box values as the range.
                // The result replaces the shared _flightData that every other handler indexes
                // into.
                _flightData = new cFlightData(aircraft.AircraftId, dtStart.DateTime, dtEnd.DateTime);

                grdFlightData.DataSource = _flightData;

                Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (System.Exception ex)
            {
                // The cursor is reset here as well, so a failed fetch does not leave the wait
                // cursor showing.
                Cursor = System.Windows.Forms.Cursors.Default;
                cGeneralFunctions.ApplicationError(ex);

            }
        }

        private void gvFlightData_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {

                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // GetRow returns null for handles without a record, such as an empty grid. That
                // case takes the else branch below and clears the boxes.
                cFlightDatum fd = (cFlightDatum)view.GetRow(e.FocusedRowHandle);
                if (fd != null)
                {
                    txtMessageID.Text = fd.MessageId.ToString();
                    tmMessage.Time = fd.MessageDate;

                    txtPositionID.Text = fd.PositionId.ToString();
                    tmPositionDate.Time = fd.PositionDate;

                    // tmPosition (the create panel date) and tmPositionDate both start from the
                    // record's position date.
                    tmPosition.Time = fd.PositionDate;

                    txtLat.Text = fd.Latitude.ToString();
                    txtLng.Text = fd.Longitude.ToString();
                    // How much motion data is copied depends on the chosen message type. POSITION
                    // copies speed, altitude and bearing. Any other type copies only speed and
                    // shows 0 for altitude and heading. With no type chosen, all three show 0.
                    if (cmbMessageType.SelectedItem != null && cmbMessageType.SelectedItem.ToString() == "POSITION")
                    {
                        txtSpd.Text = fd.Speed.ToString();
                        txtAlt.Text = fd.Altitude.ToString();
                        txtHead.Text = fd.Bearing.ToString();
                    }
                    else if (cmbMessageType.SelectedItem != null && cmbMessageType.SelectedItem.ToString() != "POSITION")
                    {
                        txtSpd.Text = fd.Speed.ToString();
                        txtAlt.Text = "0";
                        txtHead.Text = "0";
                    }
                    else
                    {
                        txtSpd.Text = "0";
                        txtAlt.Text = "0";
                        txtHead.Text = "0";
                    }

                }
                else
                {
                    // Clearing txtPositionID makes a later Create build a new record rather than
                    // update an existing one.
                    txtMessageID.Text = "";
                    tmMessage.Time = default(System.DateTime);
                    txtPositionID.Text = "";
                    tmPosition.Time = default(System.DateTime);
                    txtLat.Text = "";
                    txtLng.Text = "";
                    txtSpd.Text = "";
                    txtAlt.Text = "";
                    txtHead.Text = "";
                }
            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }

        }

        private void btnFilter_Click(object sender, System.EventArgs e)
        {
            // Toggles between no filter and a filter showing only rows with a non-empty Message.
            // Any other filter the user has set in the grid is cleared when toggling off.
            gvFlightData.ActiveFilterString = gvFlightData.ActiveFilterString == "" ? "Message != ''" : "";
        }

        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(this, cGeneralFunctions.ResourceString("Are you sure?"), "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                try
                {
                    // Deletion looks up the record by position ID with the false flag. The time
                    // written to txtLastTime comes from the message date box.
                    cFlightDatum fd = _flightData[txtPositionID.Text, false];
                    txtLastTime.Text = tmMessage.Time.ToString();
                    fd.Delete();
                    int row = gvFlightData.FocusedRowHandle;
                    btnFetchData_Click(null, null);
                    gvFlightData.FocusedRowHandle = row;
                    gvFlightData.Focus();

                }
                catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
            }

        }
        private void gvFlightData_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                cFlightDatum fd = (cFlightDatum)view.GetRow(e.RowHandle);
                // Negative handles (non-data rows) and the focused row keep their default look.
                if (fd != null)
                    if (e.RowHandle >= 0 && e.RowHandle != gvFlightData.FocusedRowHandle)
                    {
                        // The tests run in a fixed order, and the first substring match whose
                        // check box is ticked wins. A message containing both "POWER UP" and
                        // "TAKEOFF" gets the power-up colours while Power Up is ticked, and the
                        // takeoff colours when it is not.
                        if (fd.Message.IndexOf("POWER UP") >= 0 && chkPowerUp.Checked)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.SlateBlue;
                            e.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
                            e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                        }
                        else if (fd.Message.IndexOf("POWER DOWN") >= 0 && chkPowerDown.Checked)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Salmon;
                            e.Appearance.BackColor2 = System.Drawing.Color.PaleGoldenrod;
                            e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                        }
                        else if (fd.Message.IndexOf("TAKEOFF") >= 0 && chkTakeoff.Checked)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.Green;
                            e.Appearance.BackColor2 = System.Drawing.Color.GreenYellow;
                            e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                        }
                        else if (fd.Message.IndexOf("LANDING") >= 0 && chkLanding.Checked)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.SteelBlue;
                            e.Appearance.BackColor2 = System.Drawing.Color.DarkSlateBlue;
                            e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                        }
                        else if (fd.Message.IndexOf("ENGINE ON") >= 0 && chkEngine.Checked)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.OrangeRed;
                            e.Appearance.BackColor2 = System.Drawing.Color.Gold;
                            e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                        }
                        else if (fd.Message.IndexOf("ENGINE OFF") >= 0 && chkEngineOff.Checked)
                        {
                            e.Appearance.BackColor = System.Drawing.Color.CadetBlue;
                            e.Appearance.BackColor2 = System.Drawing.Color.SkyBlue;
                            e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                        }
                        else
                        {
                            // Rows with no enabled match get the same gradient as the view's
                            // default Row appearance.
                            e.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
                            e.Appearance.BackColor2 = System.Drawing.Color.Gainsboro;
                            e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                        }
                    }

            }
            catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }

        }

        private void btnCreate_Click(object sender, System.EventArgs e)
        {
            // A null selection is rejected here. The blank list item gets past this check and is
            // rejected after the confirmation, once the firmware check has passed.
            if (cmbMessageType.SelectedItem == null)
            {
                MessageBox.Show("Invalid message type");
                return;
            }

            if (MessageBox.Show(this, "About to create " + cmbMessageType.SelectedItem.ToString() + "\nAre you sure?", "Create", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                try
                {
                    cFlightDatum fd;
                    // If the position ID box holds an ID, that existing record is taken from
                    // _flightData, overwritten field by field and passed to Create. Otherwise a
                    // fresh record is built.
                    if (txtPositionID.Text == "")
                    {
                        fd = new cFlightDatum();
                    }
                    else
                    {
                        fd = _flightData[txtPositionID.Text, false];
                    }
                    txtLastTime.Text = tmPosition.Time.ToString();
                    fd.UnitId = txtUnitID.Text;

                    // The firmware text is mapped to a number by substring, with the first match
                    // winning. Text containing "1.2.8" gives 1208. Firmware text that matches none
                    // of the four stops creation before any field beyond the unit ID is set.
                    if (txtFirmware.Text.IndexOf("1.2.7") > 0) fd.Firmware = 1207;
                    else if (txtFirmware.Text.IndexOf("1.2.8") > 0) fd.Firmware = 1208;
                    else if (txtFirmware.Text.IndexOf("1.2.9") > 0) fd.Firmware = 1209;
                    else if (txtFirmware.Text.IndexOf("1.2.10") > 0) fd.Firmware = 1210;
                    else
                    {
                        MessageBox.Show("Unknown firmware version");
                        return;
                    }
                    // POSITION is stored as message number 0. Other types use their leading digit,
                    // so "4 TAKEOFF" gives 4.
                    if (cmbMessageType.SelectedItem.ToString() == "POSITION") fd.MessageNumber = 0;
                    else
                    {
                        if (cmbMessageType.SelectedItem.ToString() == "")
                        {
                            MessageBox.Show("Invalid message type");
                            return;
                        }

                        fd.MessageNumber = Convert.ToInt32(cmbMessageType.SelectedItem.ToString().Substring(0, 1));
                    }
                    fd.PositionDate = new System.DateTime(tmPosition.Time.Ticks, System.DateTimeKind.Utc);
                    // Speed is kept only for POSITION and for types 3 to 6. For the other types
                    // the speed box is forced to "0" before it is read below. With "2 ENGINE ON",
                    // speed becomes 0 while the latitude, longitude, altitude and heading boxes
                    // are still used.
                    bool pos = cmbMessageType.SelectedItem.ToString() == "POSITION" || cmbMessageType.SelectedItem.ToString().Substring(0, 1) == "3" || cmbMessageType.SelectedItem.ToString().Substring(0, 1) == "4" || cmbMessageType.SelectedItem.ToString().Substring(0, 1) == "5" || cmbMessageType.SelectedItem.ToString().Substring(0, 1) == "6";
                    if (!pos) txtSpd.Text = "0";
                    // The POSITION test comes first and short-circuits the expression. This keeps
                    // Convert.ToInt32 from ever parsing the "P" of "POSITION". Only type 1 stores
                    // zeros for all five position fields.
                    if (cmbMessageType.SelectedItem.ToString() == "POSITION" || Convert.ToInt32(cmbMessageType.SelectedItem.ToString().Substring(0, 1)) > 1)
                    {
                        // ConvertCultureSingle parses each box to a single-precision value.
                        fd.Latitude = cGeneralFunctions.ConvertCultureSingle(txtLat.Text);
                        fd.Longitude = cGeneralFunctions.ConvertCultureSingle(txtLng.Text);
                        fd.Speed = cGeneralFunctions.ConvertCultureSingle(txtSpd.Text);
                        fd.Altitude = cGeneralFunctions.ConvertCultureSingle(txtAlt.Text);
                        fd.Bearing = cGeneralFunctions.ConvertCultureSingle(txtHead.Text);
                    }
                    else
                    {
                        fd.Latitude = 0;
                        fd.Longitude = 0;
                        fd.Speed = 0;
                        fd.Altitude = 0;
                        fd.Bearing = 0;
                    }
                    fd.Message = txtMessage.Text;

                    fd.Create();
                    // After Create, the grid is reloaded in the same way as after a save, keeping
                    // the focused handle.
                    int row = gvFlightData.FocusedRowHandle;
                    btnFetchData_Click(null, null);
                    gvFlightData.FocusedRowHandle = row;

                    gvFlightData.Focus();

                }
                catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
            }
        }

        private void cmbMessageType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The blank item leaves the enabled state and message text as they were.
            if (cmbMessageType.SelectedItem.ToString() == "") return;
            // Type 1 disables the five position boxes, matching btnCreate_Click storing zeros for
            // that type. Every other type, including POSITION, enables them.
            txtLat.Enabled = cmbMessageType.SelectedItem.ToString().Substring(0, 1) != "1";
            txtLng.Enabled = cmbMessageType.SelectedItem.ToString().Substring(0, 1) != "1";
            txtSpd.Enabled = cmbMessageType.SelectedItem.ToString().Substring(0, 1) != "1";
            txtAlt.Enabled = cmbMessageType.SelectedItem.ToString().Substring(0, 1) != "1";
            txtHead.Enabled = cmbMessageType.SelectedItem.ToString().Substring(0, 1) != "1";
            // Fills a message template for the chosen type. Type 1 gets the log-space text unless
            // the firmware text contains "1.2.9", type 8 gets the message-count text, and every
            // other type clears the box.
            if (cmbMessageType.SelectedItem.ToString().Substring(0, 1) == "1" && txtFirmware.Text.IndexOf("1.2.9") == -1) txtMessage.Text = "LOG SPACE LEFT: nnn.nn MB";
            else if (cmbMessageType.SelectedItem.ToString().Substring(0, 1) == "8") txtMessage.Text = "TOTAL MSGS: nn";
            else txtMessage.Text = "";
        }

        private void btnDeleteMessage_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(this, "Are you sure?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                try
                {
                    // The true flag is used with the message ID box, as in btnSave_Click.
                    // DeleteMessage is called instead of Delete.
                    cFlightDatum fd = _flightData[txtMessageID.Text, true];
                    txtLastTime.Text = tmMessage.Time.ToString();
                    fd.DeleteMessage();
                    int row = gvFlightData.FocusedRowHandle;
                    btnFetchData_Click(null, null);
                    gvFlightData.FocusedRowHandle = row;
                    gvFlightData.Focus();
                }
                catch (System.Exception ex) { cGeneralFunctions.ApplicationError(ex); }
            }
        }

        private void cmbClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The aircraft list is cleared first, so switching clients never mixes fleets. With no
            // client selected, the list stays empty.
            cmbAircraft.Properties.Items.Clear();
            if (cmbClient.SelectedItem != null)
            {
                // Only aircraft whose Client equals the selected name are listed. Each entry is
                // written as "Registration - Type", which is the format btnFetchData_Click splits
                // on " -".
                foreach (cAircraft aircraft in cGeneralFunctions.Subscription.Fleet)
                    if (aircraft.Client == cmbClient.SelectedItem.ToString())
                        cmbAircraft.Properties.Items.Add(aircraft.Registration + " - " + aircraft.AircraftType);
            }
        }

        private void frmFlightData_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens a help page addressed by the form's Tag, and only when a Tag is set.
            if (e.KeyCode == Keys.F1 && this.Tag != null)
                Process.Start("http://help.example/hc/en-us/articles/" + this.Tag.ToString());
        }

    }

}
