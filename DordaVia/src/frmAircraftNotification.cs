/*
 * A Windows Forms dialog for viewing and editing, per aircraft, the e-mail and SMS recipient lists
 * for each notification event type, and for pushing one set of default lists onto the whole fleet.
 * Load builds a cAircraftNotifications collection and binds it to a banded grid. That collection
 * is the shared state that the grid, Apply Defaults, the memo-button handler and Save all read or
 * change in place. Recipient text is never typed directly: the default fields and grid cells are
 * read-only, and values change only when a frmEmailBuilder or frmPhoneNumberBuilder dialog returns
 * OK. RowCellStyle greys, and ShowingEditor blocks, event columns ruled out by the aircraft's
 * equipment flags; Save calls Persist, and Close asks first when HasChanges reports edits.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;    
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DordaVia
{
    /// <summary>
    /// Summary description for frmAircraftNotification.
    /// </summary>
    public class frmAircraftNotification : System.Windows.Forms.Form
    {
        DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Designer container for components such as barManager1; Dispose releases it together with
        /// everything registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraGrid.GridControl grdAircraftNotification;
        /// <summary>
        /// The designer places this label inside the grid's area and adds it to Controls after the
        /// grid, so the grid covers it; it is used only as the target of the Focus calls in Save
        /// and Apply Defaults.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvAircraftNotification;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcRegistration;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcCallsign;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcPowerEmail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcPowerSMS;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcEngineEmail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcEngineSMS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcBlockEmail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcBlockSMS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcFlightEmail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcFlightSMS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcAlertEmail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcAlertSMS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcVoltageEmail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcVoltageSMS;
        /// <summary>
        /// One read-only memo editor attached to every Email and SMS grid column; its glyph button
        /// raises repMemo_ButtonClick, which uses the focused column to pick the field to change.
        /// </summary>
        private RepositoryItemMemoExEdit repMemo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoExEdit txtBlockSMS;
        private DevExpress.XtraEditors.MemoExEdit txtVoltageSMS;
        private DevExpress.XtraEditors.MemoExEdit txtEngineSMS;
        private DevExpress.XtraEditors.MemoExEdit txtPowerSMS;
        private DevExpress.XtraEditors.MemoExEdit txtBlockEmail;
        private DevExpress.XtraEditors.MemoExEdit txtVoltageEmail;
        private DevExpress.XtraEditors.MemoExEdit txtEngineEmail;
        private DevExpress.XtraEditors.MemoExEdit txtFlightSMS;
        private DevExpress.XtraEditors.MemoExEdit txtPowerEmail;
        private DevExpress.XtraEditors.MemoExEdit txtFlightEmail;
        private DevExpress.XtraEditors.MemoExEdit txtAlertSMS;
        private DevExpress.XtraEditors.MemoExEdit txtAlertEmail;
        private DevExpress.XtraBars.BarButtonItem btnDefaults;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private LabelControl Geofence;
        private MemoExEdit txtGeofenceSMS;
        private MemoExEdit txtGeofenceEmail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcClient;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcGeofenceEmail;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcGeofenceSMS;
        /// <summary>
        /// Null until Load succeeds. The same instance stays bound to the grid, is edited in place
        /// by Apply Defaults and the memo button, and is what Save persists.
        /// </summary>
        private cAircraftNotifications _notifications;

        /// <summary>
        /// Order matters here: InitializeComponent must run first, because InitializeLanguage and
        /// the btnSave assignment use controls it creates.
        /// </summary>
        public frmAircraftNotification()
        {
            InitializeComponent();

            // Language Initialization
            InitializeLanguage();

            // Scaling follows the screen DPI, not the font size set in the designer.
            AutoScaleMode = AutoScaleMode.Dpi;

            // In demo mode, Save starts disabled. The Load handler then replaces this setting with
            // the security-right check.
            btnSave.Enabled = !cGeneralFunctions.DemoMode;
        }
        
        /// <summary>
        /// Called once from the constructor after InitializeComponent; with an empty body, every
        /// caption keeps the text set in the designer.
        /// </summary>
        private void InitializeLanguage()
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on explicit disposal; when disposing is false,
            // only the base class cleanup runs.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base call runs in both cases, so the form's own window handle and controls are
            // released even when components is null.
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAircraftNotification));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnDefaults = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            this.grdAircraftNotification = new DevExpress.XtraGrid.GridControl();
            this.gvAircraftNotification = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcRegistration = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcCallsign = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcClient = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcAlertEmail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repMemo = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gcAlertSMS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcPowerEmail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcPowerSMS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcEngineEmail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcEngineSMS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcBlockEmail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcBlockSMS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcFlightEmail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcFlightSMS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcVoltageEmail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcVoltageSMS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcGeofenceEmail = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcGeofenceSMS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.txtAlertEmail = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAlertSMS = new DevExpress.XtraEditors.MemoExEdit();
            this.txtPowerEmail = new DevExpress.XtraEditors.MemoExEdit();
            this.txtPowerSMS = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtEngineEmail = new DevExpress.XtraEditors.MemoExEdit();
            this.txtEngineSMS = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtBlockEmail = new DevExpress.XtraEditors.MemoExEdit();
            this.txtBlockSMS = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtFlightEmail = new DevExpress.XtraEditors.MemoExEdit();
            this.txtFlightSMS = new DevExpress.XtraEditors.MemoExEdit();
            this.txtVoltageEmail = new DevExpress.XtraEditors.MemoExEdit();
            this.txtVoltageSMS = new DevExpress.XtraEditors.MemoExEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtGeofenceEmail = new DevExpress.XtraEditors.MemoExEdit();
            this.txtGeofenceSMS = new DevExpress.XtraEditors.MemoExEdit();
            this.Geofence = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraftNotification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraftNotification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlockEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlockSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlightEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlightSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageSMS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeofenceEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeofenceSMS.Properties)).BeginInit();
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
            this.btnDefaults});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 20;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDefaults)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.RotateWhenVertical = false;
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
            this.btnSave.Caption = "Save Details";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 18;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnDefaults
            // 
            this.btnDefaults.Caption = "Apply Defaults";
            this.btnDefaults.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDefaults.Glyph")));
            this.btnDefaults.Id = 19;
            this.btnDefaults.Name = "btnDefaults";
            this.btnDefaults.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDefaults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDefaults_ItemClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(280, 208);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // grdAircraftNotification
            // 
            this.grdAircraftNotification.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.grdAircraftNotification.EmbeddedNavigator.Name = "";
            this.grdAircraftNotification.Location = new System.Drawing.Point(0, 163);
            this.grdAircraftNotification.MainView = this.gvAircraftNotification;
            this.grdAircraftNotification.Name = "grdAircraftNotification";
            this.grdAircraftNotification.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repMemo});
            this.grdAircraftNotification.Size = new System.Drawing.Size(946, 242);
            this.grdAircraftNotification.TabIndex = 10;
            this.grdAircraftNotification.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAircraftNotification});
            // 
            // gvAircraftNotification
            // 
            this.gvAircraftNotification.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftNotification.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftNotification.Appearance.Empty.Options.UseBackColor = true;
            this.gvAircraftNotification.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvAircraftNotification.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftNotification.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftNotification.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAircraftNotification.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvAircraftNotification.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftNotification.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftNotification.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAircraftNotification.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftNotification.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvAircraftNotification.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftNotification.Appearance.Row.Options.UseBackColor = true;
            this.gvAircraftNotification.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftNotification.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvAircraftNotification.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftNotification.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAircraftNotification.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvAircraftNotification.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftNotification.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvAircraftNotification.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvAircraftNotification.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftNotification.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvAircraftNotification.Appearance.TopNewRow.Options.UseFont = true;
            this.gvAircraftNotification.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvAircraftNotification.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand6,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBand8,
            this.gridBand9});
            this.gvAircraftNotification.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gcRegistration,
            this.gcCallsign,
            this.gcClient,
            this.gcAlertEmail,
            this.gcAlertSMS,
            this.gcPowerEmail,
            this.gcPowerSMS,
            this.gcEngineEmail,
            this.gcEngineSMS,
            this.gcBlockEmail,
            this.gcBlockSMS,
            this.gcFlightEmail,
            this.gcFlightSMS,
            this.gcVoltageEmail,
            this.gcVoltageSMS,
            this.gcGeofenceEmail,
            this.gcGeofenceSMS});
            this.gvAircraftNotification.GridControl = this.grdAircraftNotification;
            this.gvAircraftNotification.Name = "gvAircraftNotification";
            this.gvAircraftNotification.NewItemRowText = "Click here to add a new Aircraft Record";
            this.gvAircraftNotification.OptionsView.ShowAutoFilterRow = true;
            this.gvAircraftNotification.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvAircraftNotification.OptionsView.ShowGroupPanel = false;
            this.gvAircraftNotification.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvAircraftNotification.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcRegistration, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvAircraftNotification.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvAircraftNotification_RowCellStyle);
            this.gvAircraftNotification.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvAircraftNotification_ShowingEditor);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Aircraft";
            this.gridBand1.Columns.Add(this.gcRegistration);
            this.gridBand1.Columns.Add(this.gcCallsign);
            this.gridBand1.Columns.Add(this.gcClient);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 215;
            // 
            // gcRegistration
            // 
            this.gcRegistration.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcRegistration.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcRegistration.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcRegistration.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcRegistration.AppearanceCell.Options.UseBackColor = true;
            this.gcRegistration.AppearanceCell.Options.UseFont = true;
            this.gcRegistration.Caption = "Registration";
            this.gcRegistration.FieldName = "Registration";
            this.gcRegistration.Name = "gcRegistration";
            this.gcRegistration.OptionsColumn.AllowEdit = false;
            this.gcRegistration.OptionsColumn.AllowFocus = false;
            this.gcRegistration.OptionsColumn.FixedWidth = true;
            this.gcRegistration.OptionsColumn.ReadOnly = true;
            this.gcRegistration.Visible = true;
            this.gcRegistration.Width = 70;
            // 
            // gcCallsign
            // 
            this.gcCallsign.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcCallsign.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcCallsign.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcCallsign.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcCallsign.AppearanceCell.Options.UseBackColor = true;
            this.gcCallsign.AppearanceCell.Options.UseFont = true;
            this.gcCallsign.Caption = "Callsign";
            this.gcCallsign.FieldName = "Callsign";
            this.gcCallsign.Name = "gcCallsign";
            this.gcCallsign.OptionsColumn.AllowEdit = false;
            this.gcCallsign.OptionsColumn.AllowFocus = false;
            this.gcCallsign.OptionsColumn.FixedWidth = true;
            this.gcCallsign.OptionsColumn.ReadOnly = true;
            this.gcCallsign.Visible = true;
            this.gcCallsign.Width = 70;
            // 
            // gcClient
            // 
            this.gcClient.AppearanceCell.BackColor = System.Drawing.Color.CornflowerBlue;
            this.gcClient.AppearanceCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.gcClient.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcClient.AppearanceCell.Options.UseBackColor = true;
            this.gcClient.Caption = "Client";
            this.gcClient.FieldName = "Client";
            this.gcClient.Name = "gcClient";
            this.gcClient.OptionsColumn.AllowEdit = false;
            this.gcClient.OptionsColumn.AllowFocus = false;
            this.gcClient.OptionsColumn.ReadOnly = true;
            this.gcClient.Visible = true;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "Alert";
            this.gridBand6.Columns.Add(this.gcAlertEmail);
            this.gridBand6.Columns.Add(this.gcAlertSMS);
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.Width = 92;
            // 
            // gcAlertEmail
            // 
            this.gcAlertEmail.Caption = "Email";
            this.gcAlertEmail.ColumnEdit = this.repMemo;
            this.gcAlertEmail.FieldName = "AlertEmail";
            this.gcAlertEmail.Name = "gcAlertEmail";
            this.gcAlertEmail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcAlertEmail.Visible = true;
            this.gcAlertEmail.Width = 44;
            // 
            // repMemo
            // 
            this.repMemo.AutoHeight = false;
            this.repMemo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.repMemo.MaxLength = 255;
            this.repMemo.Name = "repMemo";
            this.repMemo.PopupFormWidth = 200;
            this.repMemo.ReadOnly = true;
            this.repMemo.ShowIcon = false;
            this.repMemo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repMemo_ButtonClick);
            // 
            // gcAlertSMS
            // 
            this.gcAlertSMS.Caption = "SMS";
            this.gcAlertSMS.ColumnEdit = this.repMemo;
            this.gcAlertSMS.FieldName = "AlertSMS";
            this.gcAlertSMS.Name = "gcAlertSMS";
            this.gcAlertSMS.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcAlertSMS.Visible = true;
            this.gcAlertSMS.Width = 48;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Master Power";
            this.gridBand2.Columns.Add(this.gcPowerEmail);
            this.gridBand2.Columns.Add(this.gcPowerSMS);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 92;
            // 
            // gcPowerEmail
            // 
            this.gcPowerEmail.Caption = "Email";
            this.gcPowerEmail.ColumnEdit = this.repMemo;
            this.gcPowerEmail.FieldName = "PowerEmail";
            this.gcPowerEmail.Name = "gcPowerEmail";
            this.gcPowerEmail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcPowerEmail.Visible = true;
            this.gcPowerEmail.Width = 44;
            // 
            // gcPowerSMS
            // 
            this.gcPowerSMS.Caption = "SMS";
            this.gcPowerSMS.ColumnEdit = this.repMemo;
            this.gcPowerSMS.FieldName = "PowerSMS";
            this.gcPowerSMS.Name = "gcPowerSMS";
            this.gcPowerSMS.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcPowerSMS.Visible = true;
            this.gcPowerSMS.Width = 48;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Engine";
            this.gridBand3.Columns.Add(this.gcEngineEmail);
            this.gridBand3.Columns.Add(this.gcEngineSMS);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 92;
            // 
            // gcEngineEmail
            // 
            this.gcEngineEmail.Caption = "Email";
            this.gcEngineEmail.ColumnEdit = this.repMemo;
            this.gcEngineEmail.FieldName = "EngineEmail";
            this.gcEngineEmail.Name = "gcEngineEmail";
            this.gcEngineEmail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcEngineEmail.Visible = true;
            this.gcEngineEmail.Width = 44;
            // 
            // gcEngineSMS
            // 
            this.gcEngineSMS.Caption = "SMS";
            this.gcEngineSMS.ColumnEdit = this.repMemo;
            this.gcEngineSMS.FieldName = "EngineSMS";
            this.gcEngineSMS.Name = "gcEngineSMS";
            this.gcEngineSMS.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcEngineSMS.Visible = true;
            this.gcEngineSMS.Width = 48;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Block";
            this.gridBand4.Columns.Add(this.gcBlockEmail);
            this.gridBand4.Columns.Add(this.gcBlockSMS);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 92;
            // 
            // gcBlockEmail
            // 
            this.gcBlockEmail.Caption = "Email";
            this.gcBlockEmail.ColumnEdit = this.repMemo;
            this.gcBlockEmail.FieldName = "BlockEmail";
            this.gcBlockEmail.Name = "gcBlockEmail";
            this.gcBlockEmail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcBlockEmail.Visible = true;
            this.gcBlockEmail.Width = 44;
            // 
            // gcBlockSMS
            // 
            this.gcBlockSMS.Caption = "SMS";
            this.gcBlockSMS.ColumnEdit = this.repMemo;
            this.gcBlockSMS.FieldName = "BlockSMS";
            this.gcBlockSMS.Name = "gcBlockSMS";
            this.gcBlockSMS.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcBlockSMS.Visible = true;
            this.gcBlockSMS.Width = 48;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "Flight";
            this.gridBand5.Columns.Add(this.gcFlightEmail);
            this.gridBand5.Columns.Add(this.gcFlightSMS);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 92;
            // 
            // gcFlightEmail
            // 
            this.gcFlightEmail.Caption = "Email";
            this.gcFlightEmail.ColumnEdit = this.repMemo;
            this.gcFlightEmail.FieldName = "FlightEmail";
            this.gcFlightEmail.Name = "gcFlightEmail";
            this.gcFlightEmail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcFlightEmail.Visible = true;
            this.gcFlightEmail.Width = 44;
            // 
            // gcFlightSMS
            // 
            this.gcFlightSMS.Caption = "SMS";
            this.gcFlightSMS.ColumnEdit = this.repMemo;
            this.gcFlightSMS.FieldName = "FlightSMS";
            this.gcFlightSMS.Name = "gcFlightSMS";
            this.gcFlightSMS.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcFlightSMS.Visible = true;
            this.gcFlightSMS.Width = 48;
            // 
            // gridBand8
            // 
            this.gridBand8.Caption = "Voltage";
            this.gridBand8.Columns.Add(this.gcVoltageEmail);
            this.gridBand8.Columns.Add(this.gcVoltageSMS);
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 99;
            // 
            // gcVoltageEmail
            // 
            this.gcVoltageEmail.Caption = "Email";
            this.gcVoltageEmail.ColumnEdit = this.repMemo;
            this.gcVoltageEmail.FieldName = "VoltageEmail";
            this.gcVoltageEmail.Name = "gcVoltageEmail";
            this.gcVoltageEmail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcVoltageEmail.Visible = true;
            this.gcVoltageEmail.Width = 48;
            // 
            // gcVoltageSMS
            // 
            this.gcVoltageSMS.Caption = "SMS";
            this.gcVoltageSMS.ColumnEdit = this.repMemo;
            this.gcVoltageSMS.FieldName = "VoltageSMS";
            this.gcVoltageSMS.Name = "gcVoltageSMS";
            this.gcVoltageSMS.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcVoltageSMS.Visible = true;
            this.gcVoltageSMS.Width = 51;
            // 
            // gridBand9
            // 
            this.gridBand9.Caption = "Geofence";
            this.gridBand9.Columns.Add(this.gcGeofenceEmail);
            this.gridBand9.Columns.Add(this.gcGeofenceSMS);
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 150;
            // 
            // gcGeofenceEmail
            // 
            this.gcGeofenceEmail.Caption = "Email";
            this.gcGeofenceEmail.ColumnEdit = this.repMemo;
            this.gcGeofenceEmail.FieldName = "GeofenceEmail";
            this.gcGeofenceEmail.Name = "gcGeofenceEmail";
            this.gcGeofenceEmail.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcGeofenceEmail.Visible = true;
            // 
            // gcGeofenceSMS
            // 
            this.gcGeofenceSMS.Caption = "SMS";
            this.gcGeofenceSMS.ColumnEdit = this.repMemo;
            this.gcGeofenceSMS.FieldName = "GeofenceSMS";
            this.gcGeofenceSMS.Name = "gcGeofenceSMS";
            this.gcGeofenceSMS.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gcGeofenceSMS.Visible = true;
            // 
            // txtAlertEmail
            // 
            this.txtAlertEmail.Location = new System.Drawing.Point(82, 55);
            this.txtAlertEmail.Name = "txtAlertEmail";
            this.txtAlertEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtAlertEmail.Properties.ReadOnly = true;
            this.txtAlertEmail.Properties.ShowIcon = false;
            this.txtAlertEmail.Size = new System.Drawing.Size(154, 22);
            this.txtAlertEmail.TabIndex = 12;
            this.txtAlertEmail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAlertEmail_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Alert";
            // 
            // txtAlertSMS
            // 
            this.txtAlertSMS.Location = new System.Drawing.Point(242, 55);
            this.txtAlertSMS.Name = "txtAlertSMS";
            this.txtAlertSMS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtAlertSMS.Properties.ReadOnly = true;
            this.txtAlertSMS.Properties.ShowIcon = false;
            this.txtAlertSMS.Size = new System.Drawing.Size(154, 22);
            this.txtAlertSMS.TabIndex = 12;
            this.txtAlertSMS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtAlertSMS_ButtonClick);
            // 
            // txtPowerEmail
            // 
            this.txtPowerEmail.Location = new System.Drawing.Point(82, 81);
            this.txtPowerEmail.Name = "txtPowerEmail";
            this.txtPowerEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtPowerEmail.Properties.ReadOnly = true;
            this.txtPowerEmail.Properties.ShowIcon = false;
            this.txtPowerEmail.Size = new System.Drawing.Size(154, 22);
            this.txtPowerEmail.TabIndex = 12;
            this.txtPowerEmail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPowerEmail_ButtonClick);
            // 
            // txtPowerSMS
            // 
            this.txtPowerSMS.Location = new System.Drawing.Point(242, 81);
            this.txtPowerSMS.Name = "txtPowerSMS";
            this.txtPowerSMS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtPowerSMS.Properties.ReadOnly = true;
            this.txtPowerSMS.Properties.ShowIcon = false;
            this.txtPowerSMS.Size = new System.Drawing.Size(154, 22);
            this.txtPowerSMS.TabIndex = 12;
            this.txtPowerSMS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPowerSMS_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 84);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Master Power";
            // 
            // txtEngineEmail
            // 
            this.txtEngineEmail.Location = new System.Drawing.Point(82, 107);
            this.txtEngineEmail.Name = "txtEngineEmail";
            this.txtEngineEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtEngineEmail.Properties.ReadOnly = true;
            this.txtEngineEmail.Properties.ShowIcon = false;
            this.txtEngineEmail.Size = new System.Drawing.Size(154, 22);
            this.txtEngineEmail.TabIndex = 12;
            this.txtEngineEmail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtEngineEmail_ButtonClick);
            // 
            // txtEngineSMS
            // 
            this.txtEngineSMS.Location = new System.Drawing.Point(242, 107);
            this.txtEngineSMS.Name = "txtEngineSMS";
            this.txtEngineSMS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtEngineSMS.Properties.ReadOnly = true;
            this.txtEngineSMS.Properties.ShowIcon = false;
            this.txtEngineSMS.Size = new System.Drawing.Size(154, 22);
            this.txtEngineSMS.TabIndex = 12;
            this.txtEngineSMS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtEngineSMS_ButtonClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 110);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Engine";
            // 
            // txtBlockEmail
            // 
            this.txtBlockEmail.Location = new System.Drawing.Point(82, 133);
            this.txtBlockEmail.Name = "txtBlockEmail";
            this.txtBlockEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtBlockEmail.Properties.ReadOnly = true;
            this.txtBlockEmail.Properties.ShowIcon = false;
            this.txtBlockEmail.Size = new System.Drawing.Size(154, 22);
            this.txtBlockEmail.TabIndex = 12;
            this.txtBlockEmail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBlockEmail_ButtonClick);
            // 
            // txtBlockSMS
            // 
            this.txtBlockSMS.Location = new System.Drawing.Point(242, 133);
            this.txtBlockSMS.Name = "txtBlockSMS";
            this.txtBlockSMS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtBlockSMS.Properties.ReadOnly = true;
            this.txtBlockSMS.Properties.ShowIcon = false;
            this.txtBlockSMS.Size = new System.Drawing.Size(154, 22);
            this.txtBlockSMS.TabIndex = 12;
            this.txtBlockSMS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBlockSMS_ButtonClick);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 136);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 13);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Block";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(82, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "Default Email List";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(242, 36);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(77, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Default SMS List";
            // 
            // txtFlightEmail
            // 
            this.txtFlightEmail.Location = new System.Drawing.Point(479, 55);
            this.txtFlightEmail.Name = "txtFlightEmail";
            this.txtFlightEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtFlightEmail.Properties.ReadOnly = true;
            this.txtFlightEmail.Properties.ShowIcon = false;
            this.txtFlightEmail.Size = new System.Drawing.Size(154, 22);
            this.txtFlightEmail.TabIndex = 12;
            this.txtFlightEmail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFlightEmail_ButtonClick);
            // 
            // txtFlightSMS
            // 
            this.txtFlightSMS.Location = new System.Drawing.Point(639, 55);
            this.txtFlightSMS.Name = "txtFlightSMS";
            this.txtFlightSMS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtFlightSMS.Properties.ReadOnly = true;
            this.txtFlightSMS.Properties.ShowIcon = false;
            this.txtFlightSMS.Size = new System.Drawing.Size(154, 22);
            this.txtFlightSMS.TabIndex = 12;
            this.txtFlightSMS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtFlightSMS_ButtonClick);
            // 
            // txtVoltageEmail
            // 
            this.txtVoltageEmail.Location = new System.Drawing.Point(479, 81);
            this.txtVoltageEmail.Name = "txtVoltageEmail";
            this.txtVoltageEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtVoltageEmail.Properties.ReadOnly = true;
            this.txtVoltageEmail.Properties.ShowIcon = false;
            this.txtVoltageEmail.Size = new System.Drawing.Size(154, 22);
            this.txtVoltageEmail.TabIndex = 12;
            this.txtVoltageEmail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtVoltageEmail_ButtonClick);
            // 
            // txtVoltageSMS
            // 
            this.txtVoltageSMS.Location = new System.Drawing.Point(639, 81);
            this.txtVoltageSMS.Name = "txtVoltageSMS";
            this.txtVoltageSMS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtVoltageSMS.Properties.ReadOnly = true;
            this.txtVoltageSMS.Properties.ShowIcon = false;
            this.txtVoltageSMS.Size = new System.Drawing.Size(154, 22);
            this.txtVoltageSMS.TabIndex = 12;
            this.txtVoltageSMS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtVoltageSMS_ButtonClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(408, 58);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 13);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Flight";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(408, 84);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 13);
            this.labelControl9.TabIndex = 13;
            this.labelControl9.Text = "Voltage";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(479, 36);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(81, 13);
            this.labelControl10.TabIndex = 13;
            this.labelControl10.Text = "Default Email List";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(639, 36);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(77, 13);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "Default SMS List";
            // 
            // txtGeofenceEmail
            // 
            this.txtGeofenceEmail.Location = new System.Drawing.Point(479, 107);
            this.txtGeofenceEmail.Name = "txtGeofenceEmail";
            this.txtGeofenceEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtGeofenceEmail.Properties.ReadOnly = true;
            this.txtGeofenceEmail.Properties.ShowIcon = false;
            this.txtGeofenceEmail.Size = new System.Drawing.Size(154, 22);
            this.txtGeofenceEmail.TabIndex = 12;
            this.txtGeofenceEmail.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGeofenceEmail_ButtonClick);
            // 
            // txtGeofenceSMS
            // 
            this.txtGeofenceSMS.Location = new System.Drawing.Point(639, 107);
            this.txtGeofenceSMS.Name = "txtGeofenceSMS";
            this.txtGeofenceSMS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.txtGeofenceSMS.Properties.ReadOnly = true;
            this.txtGeofenceSMS.Properties.ShowIcon = false;
            this.txtGeofenceSMS.Size = new System.Drawing.Size(154, 22);
            this.txtGeofenceSMS.TabIndex = 12;
            this.txtGeofenceSMS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGeofenceSMS_ButtonClick);
            // 
            // Geofence
            // 
            this.Geofence.Location = new System.Drawing.Point(408, 110);
            this.Geofence.Name = "Geofence";
            this.Geofence.Size = new System.Drawing.Size(46, 13);
            this.Geofence.TabIndex = 13;
            this.Geofence.Text = "Geofence";
            // 
            // frmAircraftNotification
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.ClientSize = new System.Drawing.Size(946, 405);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.Geofence);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtBlockSMS);
            this.Controls.Add(this.txtGeofenceSMS);
            this.Controls.Add(this.txtVoltageSMS);
            this.Controls.Add(this.txtEngineSMS);
            this.Controls.Add(this.txtPowerSMS);
            this.Controls.Add(this.txtBlockEmail);
            this.Controls.Add(this.txtGeofenceEmail);
            this.Controls.Add(this.txtVoltageEmail);
            this.Controls.Add(this.txtEngineEmail);
            this.Controls.Add(this.txtFlightSMS);
            this.Controls.Add(this.txtPowerEmail);
            this.Controls.Add(this.txtFlightEmail);
            this.Controls.Add(this.txtAlertSMS);
            this.Controls.Add(this.txtAlertEmail);
            this.Controls.Add(this.grdAircraftNotification);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmAircraftNotification";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201472414";
            this.Text = "Aircraft Notifications";
            this.Load += new System.EventHandler(this.frmAircraftNotification_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAircraftNotification_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraftNotification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraftNotification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlertSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlockEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBlockSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlightEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlightSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltageSMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeofenceEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGeofenceSMS.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// This loads every aircraft's notification record into the grid. A failure is reported,
        /// and the form stays open without data; _notifications stays null, which the Close and
        /// Save handlers check for.
        /// </summary>
        private void frmAircraftNotification_Load(object sender, System.EventArgs e)
        {
            // Every step of loading sits in one try block, so a failure at any step skips all the
            // steps after it.
            try
            {
                // The wait cursor covers the collection constructor, which may take time; the
                // finally block restores it on both success and failure.
                Cursor = Cursors.WaitCursor;

                // Get the notification details
                _notifications = new cAircraftNotifications("");

                // The Client column is shown only for the DordaVia subscription.
                gcClient.Visible = cGeneralFunctions.Subscription.IsDordaVia;

                // Binding the collection object itself means grid edits and code edits land on the
                // same cAircraftNotification instances that Persist later writes.
                grdAircraftNotification.DataSource = _notifications;

                // Save depends on the security right. This runs after the constructor's demo-mode
                // check, so it replaces that setting.
                btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.ConfigureAircraftNotification);
            }
            catch (Exception ex)
            {
                // If the collection constructor throws, the binding and the security check below
                // it are both skipped, so Save keeps the enabled state the constructor's demo-mode
                // test gave it.
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                // This runs even after an error, so the cursor never stays as the wait cursor.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the dialog, and first asks for confirmation when the loaded collection reports
        /// unsaved edits.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // If HasChanges throws, the error is reported and the form stays open.
            try
            {
                // Check if any details have changed
                if (_notifications != null && _notifications.HasChanges())
                {
                    // No is the default button, so unsaved changes are kept unless the user
                    // chooses to discard them.
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"),
                                                     cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }

                // This line is reached when there are no changes, when nothing was loaded, or when
                // the user answered Yes.
                Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Writes every edited notification back through the collection's Persist and confirms
        /// success with a message.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Moving focus to the hidden label ends any open grid cell edit, so the value
                // being typed is committed before it is saved.
                label1.Focus();

                // When Load failed there is nothing to save, so the click does nothing; the
                // finally block still runs.
                if (_notifications == null)
                    return;

                // The wait cursor is set only after the null check, so it covers just the Persist
                // call and the rebind.
                Cursor = Cursors.WaitCursor;

                // On success, the grid is rebound so it shows the saved collection.
                _notifications.Persist();

                // The same collection object is assigned again; nothing is reloaded from storage
                // here.
                grdAircraftNotification.DataSource = _notifications;

                Cursor = Cursors.Default;

                // The cursor is reset before the message box, so the wait cursor does not stay up
                // while the dialog is open. The finally block resets it again if Persist throws.
                MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // A Persist failure lands here, so no success message appears and the bound
                // collection still holds the edited values.
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the ten default fields at the top of the form onto every listed aircraft after a
        /// Yes confirmation, limited by each aircraft's licence.
        /// </summary>
        private void btnDefaults_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Moving focus off the grid commits any cell still being edited; otherwise the
                // open editor could write its old value back over the defaults applied below.
                label1.Focus();

                // One flag covers the whole loop. Example: with three aircraft of which two lack
                // the licence, it is set twice, but the message appears once.
                bool warning = false;

                // The No button is the default, so pressing Enter does not overwrite every
                // aircraft by accident.
                if (MessageBox.Show(this, cGeneralFunctions.ResourceString("This will override all notification details for all aircraft listed below. Are you sure you want to continue?"),
                                             cGeneralFunctions.ResourceString("Apply Defaults"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The wait cursor is set only after the dialog has closed, so it does not show
                    // while the user is deciding.
                    Cursor = Cursors.WaitCursor;

                    // Alert recipients go to every aircraft. The other events are applied only
                    // where the aircraft holds the FleetNotifications licence; the rest keep their
                    // existing values and raise one warning after the loop.
                    foreach (cAircraftNotification notification in _notifications)
                    {
                        // Trim removes only surrounding whitespace. An empty default field
                        // therefore clears that list on every aircraft; it does not leave the
                        // existing value.
                        notification.AlertEmail = txtAlertEmail.Text.Trim();
                        notification.AlertSMS = txtAlertSMS.Text.Trim();

                        // The next section is only for non Standard Free users
                        if (cGeneralFunctions.Subscription.Fleet[notification.AircraftId.ToString(), eAircraftLookup.ByID].LicenseLevel(eLicenseType.FleetNotifications))
                        {
                            // The licence lookup goes through the fleet by aircraft ID, the same
                            // lookup RowCellStyle and ShowingEditor use.
                            notification.PowerEmail = txtPowerEmail.Text.Trim();
                            notification.EngineEmail = txtEngineEmail.Text.Trim();
                            notification.BlockEmail = txtBlockEmail.Text.Trim();
                            notification.FlightEmail = txtFlightEmail.Text.Trim();
                            notification.VoltageEmail = txtVoltageEmail.Text.Trim();
                            notification.GeofenceEmail = txtGeofenceEmail.Text.Trim();

                            // SMS defaults follow the same licence gate as the e-mail defaults
                            // above, so both lists change together for an aircraft.
                            notification.PowerSMS = txtPowerSMS.Text.Trim();
                            notification.EngineSMS = txtEngineSMS.Text.Trim();
                            notification.BlockSMS = txtBlockSMS.Text.Trim();
                            notification.FlightSMS = txtFlightSMS.Text.Trim();
                            notification.VoltageSMS = txtVoltageSMS.Text.Trim();
                            notification.GeofenceSMS = txtGeofenceSMS.Text.Trim();
                        }
                        else
                            warning = true;
                    }

                    // The message is shown only after every aircraft has been processed, so
                    // licensed aircraft still receive their defaults.
                    if (warning)
                        MessageBox.Show(this, "WARNING: Not all aircraft had defaults applied as they do not have at least a Standard License.", "License Failure", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // The data source is set again and then refreshed, because the edits are made
                    // on the objects directly and the grid would not redraw the new values
                    // otherwise.
                    grdAircraftNotification.DataSource = _notifications;
                    // RefreshDataSource makes the grid read the values again from the bound
                    // objects.
                    grdAircraftNotification.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                // An exception from the fleet lookup or the licence check ends the loop early.
                // Aircraft already processed keep the defaults written so far, and the grid
                // refresh is skipped.
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                // This resets the cursor on every path, including when the user answered No and it
                // was never changed.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Paints a greyed gradient on recipient cells for event types the aircraft's equipment
        /// flags rule out; other cells keep the view's row colours.
        /// </summary>
        private void gvAircraftNotification_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            try
            {
                // Negative handles are the auto-filter and new-item rows, which have no
                // notification behind them. The focused row keeps its selection colours, so
                // greying is skipped there.
                if (e.RowHandle >= 0 && e.RowHandle != gvAircraftNotification.FocusedRowHandle)
                {
                    // The aircraft identity columns are never greyed, whatever equipment the
                    // aircraft has.
                    if (e.Column.Name == "gcRegistration" || e.Column.Name == "gcCallsign" || e.Column.Name == "gcClient")
                        return;

                    // The sender is the view raising the event, which here is
                    // gvAircraftNotification; GetRow on it returns the bound cAircraftNotification
                    // for the handle.
                    DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                    // This reads the fleet from the subscription for each painted cell, so the
                    // colours follow the fleet's current flags at the time of the repaint.
                    cAircrafts fleet = cGeneralFunctions.Subscription.Fleet;
                    // The row is looked up through the fleet by aircraft ID. This assumes every
                    // listed notification has a matching fleet entry; if one does not, the
                    // exception goes to ApplicationError.
                    cAircraft aircraft = fleet[((cAircraftNotification)gridView.GetRow(e.RowHandle)).AircraftId.ToString(), eAircraftLookup.ByID];

                    // Columns not named below (Alert, Flight, Geofence) are never greyed, whatever
                    // the equipment.
                    switch (e.Column.Name)
                    {
                        case "gcBlockEmail":
                        case "gcBlockSMS":
                            {
                                // Block events are unavailable only on IndigoSat Iridium
                                // equipment, so this test is narrower than the engine, power and
                                // voltage tests below.
                                if (aircraft.RennoTecIridiumEquipment)
                                {
                                    // Both gradient colours are replaced, so the cell shows its
                                    // own grey gradient and not the view's row colours.
                                    e.Appearance.BackColor = Color.DarkGray;
                                    e.Appearance.BackColor2 = Color.LightGray;
                                }
                                // Only the Iridium flag matters for Block; an aircraft with
                                // neither Apex nor RennoTec flag still shows Block cells normally.
                                break;
                            }
                        case "gcEngineEmail":
                        case "gcEngineSMS":
                            {
                                // Engine events need Apex or IndigoSat equipment, and Iridium
                                // units are excluded even if they have one of those flags.
                                if (aircraft.RennoTecIridiumEquipment || (aircraft.ApexEquipment == false && aircraft.RennoTecEquipment == false))
                                {
                                    e.Appearance.BackColor = Color.DarkGray;
                                    e.Appearance.BackColor2 = Color.LightGray;
                                }
                                break;
                            }
                        case "gcPowerEmail":
                        case "gcPowerSMS":
                            {
                                // Power uses the Engine rule. Example: Apex false, RennoTec true,
                                // Iridium false gives false || (false && false) = false, so the
                                // cell stays normal; with Iridium true it is greyed.
                                if (aircraft.RennoTecIridiumEquipment || (aircraft.ApexEquipment == false && aircraft.RennoTecEquipment == false))
                                {
                                    e.Appearance.BackColor = Color.DarkGray;
                                    e.Appearance.BackColor2 = Color.LightGray;
                                }
                                break;
                            }
                        case "gcVoltageEmail":
                        case "gcVoltageSMS":
                            {
                                // Voltage uses the same rule. Example: Apex false, RennoTec false,
                                // Iridium false gives false || (true && true) = true, so the cell
                                // is greyed.
                                if (aircraft.RennoTecIridiumEquipment || (aircraft.ApexEquipment == false && aircraft.RennoTecEquipment == false))
                                {
                                    e.Appearance.BackColor = Color.DarkGray;
                                    e.Appearance.BackColor2 = Color.LightGray;
                                }
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // RowCellStyle fires for each painted cell, so one row whose aircraft cannot be
                // found can report its error again on every repaint.
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// This is the edit gate for the grid. It cancels editing of event columns the aircraft's
        /// hardware cannot report, using the same equipment rules RowCellStyle uses for greying.
        /// Keep both handlers in step when a rule changes.
        /// </summary>
        private void gvAircraftNotification_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Failures in the fleet lookup or the licence check are reported, and the editor is
            // then allowed to open, since Cancel was not set.
            try
            {
                // The focused row may be the filter or new-item row, where GetRow gives no
                // notification.
                cAircraftNotification notification = gvAircraftNotification.GetRow(gvAircraftNotification.FocusedRowHandle) as cAircraftNotification;

                // Leaving without setting Cancel lets the grid apply its own column options to the
                // filter and new-item rows.
                if (notification == null)
                    return;

                cAircrafts fleet = cGeneralFunctions.Subscription.Fleet;
                // The aircraft is resolved by ID from the focused row's notification, the same way
                // RowCellStyle resolves it for painting.
                cAircraft aircraft = fleet[notification.AircraftId.ToString(), eAircraftLookup.ByID];

                // Alert, Flight and Geofence columns fall through this switch with no equipment
                // check.
                switch (gvAircraftNotification.FocusedColumn.Name)
                {
                    case "gcBlockEmail":
                    case "gcBlockSMS":
                        {
                            // This is the same equipment rule as the grey-out for Block cells.
                            if (aircraft.RennoTecIridiumEquipment == true)
                            {
                                // Cancelling stops the editor from opening. Because repMemo shows
                                // its button only inside the editor, the builder cannot be reached
                                // for this cell either.
                                e.Cancel = true;
                                // Returning here skips the licence warning below, so a blocked
                                // cell never also shows that message.
                                return;
                            }
                            break;
                        }
                    case "gcEngineEmail":
                    case "gcEngineSMS":
                        {
                            // Same rule as the Engine grey-out. Example: Apex true, RennoTec
                            // false, Iridium false gives false || (false && true) = false, so
                            // editing is allowed.
                            if (aircraft.RennoTecIridiumEquipment || (aircraft.ApexEquipment == false && aircraft.RennoTecEquipment == false))
                            {
                                e.Cancel = true;
                                return;
                            }
                            break;
                        }
                    case "gcPowerEmail":
                    case "gcPowerSMS":
                        {
                            if (aircraft.RennoTecIridiumEquipment || (aircraft.ApexEquipment == false && aircraft.RennoTecEquipment == false))
                            {
                                e.Cancel = true;
                                return;
                            }
                            break;
                        }
                    case "gcVoltageEmail":
                    case "gcVoltageSMS":
                        {
                            if (aircraft.RennoTecIridiumEquipment || (aircraft.ApexEquipment == false && aircraft.RennoTecEquipment == false))
                            {
                                e.Cancel = true;
                                return;
                            }
                            break;
                        }
                }

                // Below the FleetNotifications licence, only the Alert columns forward
                // notifications. Editing of other event columns is still allowed, with a warning
                // shown each time such an editor opens.
                if (cGeneralFunctions.Subscription.Fleet[notification.AircraftId.ToString(), eAircraftLookup.ByID].LicenseLevel(eLicenseType.FleetNotifications) == false &&
                    gvAircraftNotification.FocusedColumn.Name != "gcRegistration" && gvAircraftNotification.FocusedColumn.Name != "gcCallsign" && gvAircraftNotification.FocusedColumn.Name != "gcClient" &&
                    gvAircraftNotification.FocusedColumn.Name != "gcAlertEmail" && gvAircraftNotification.FocusedColumn.Name != "gcAlertSMS")
                    MessageBox.Show(this, "WARNING: Although you can save details for this aircraft, notifications will only be forwarded if it has a Professional License.", "License Level", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception ex)
            {
                // Errors from this handler are reported, but they do not cancel the edit.
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so F1 reaches this handler even while a child control
        /// such as the grid has focus.
        /// </summary>
        private void frmAircraftNotification_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Open the help article for this form
            if (e.KeyCode == Keys.F1)
            {
                // The designer assigns Tag, so this branch runs unless Tag is cleared at run time.
                if (this.Tag != null)
                {
                    // Tag is used as it stands; it is appended to the address without any check.
                    string articleId = this.Tag.ToString();
                    // The form's Tag holds the help article ID that is added to the help-centre
                    // address.
                    System.Diagnostics.Process.Start("http://helpdesk.example/hc/en-us/articles/" + articleId);
                }
            }
        }

        /// <summary>
        /// The default fields are read-only. The only way to change them is the builder dialog, and
        /// a value is written back only when the dialog returns OK.
        /// </summary>
        private void txtAlertEmail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A new builder is created for each click, shown modally with this form as owner, and
            // disposed afterwards.
            frmEmailBuilder form = new frmEmailBuilder();

            // The default fields are not saved by Save; they are read only when Apply Defaults
            // copies them onto the aircraft.
            form.EmailAddressList = txtAlertEmail.Text;

            // Cancel or closing the dialog leaves the field unchanged.
            if (form.ShowDialog(this) == DialogResult.OK)
                txtAlertEmail.Text = form.EmailAddressList;

            form.Dispose();
        }

        /// <summary>
        /// Same builder round trip as the Alert default, for the Master Power e-mail default.
        /// </summary>
        private void txtPowerEmail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmEmailBuilder form = new frmEmailBuilder();

            form.EmailAddressList = txtPowerEmail.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtPowerEmail.Text = form.EmailAddressList;

            form.Dispose();
        }

        /// <summary>
        /// Same round trip, for the Engine e-mail default.
        /// </summary>
        private void txtEngineEmail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmEmailBuilder form = new frmEmailBuilder();

            form.EmailAddressList = txtEngineEmail.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtEngineEmail.Text = form.EmailAddressList;

            form.Dispose();
        }

        /// <summary>
        /// Same round trip, for the Block e-mail default.
        /// </summary>
        private void txtBlockEmail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmEmailBuilder form = new frmEmailBuilder();

            form.EmailAddressList = txtBlockEmail.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtBlockEmail.Text = form.EmailAddressList;

            form.Dispose();
        }

        /// <summary>
        /// This uses the phone-number builder. The SMS fields hold the SMS list format, not
        /// addresses.
        /// </summary>
        private void txtBlockSMS_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The phone-number builder takes and returns its text through SMSList.
            frmPhoneNumberBuilder form = new frmPhoneNumberBuilder();

            form.SMSList = txtBlockSMS.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtBlockSMS.Text = form.SMSList;

            form.Dispose();
        }

        /// <summary>
        /// Same phone-number round trip, for the Alert SMS default.
        /// </summary>
        private void txtAlertSMS_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmPhoneNumberBuilder form = new frmPhoneNumberBuilder();

            form.SMSList = txtAlertSMS.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtAlertSMS.Text = form.SMSList;

            form.Dispose();
        }

        /// <summary>
        /// Same round trip, for the Master Power SMS default.
        /// </summary>
        private void txtPowerSMS_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmPhoneNumberBuilder form = new frmPhoneNumberBuilder();

            form.SMSList = txtPowerSMS.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtPowerSMS.Text = form.SMSList;

            form.Dispose();
        }

        /// <summary>
        /// Same round trip, for the Engine SMS default.
        /// </summary>
        private void txtEngineSMS_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmPhoneNumberBuilder form = new frmPhoneNumberBuilder();

            form.SMSList = txtEngineSMS.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtEngineSMS.Text = form.SMSList;

            form.Dispose();
        }

        /// <summary>
        /// E-mail builder round trip for the Flight default; the result is written only on OK.
        /// </summary>
        private void txtFlightEmail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmEmailBuilder form = new frmEmailBuilder();

            form.EmailAddressList = txtFlightEmail.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtFlightEmail.Text = form.EmailAddressList;

            form.Dispose();
        }

        /// <summary>
        /// Same round trip, for the Voltage e-mail default.
        /// </summary>
        private void txtVoltageEmail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmEmailBuilder form = new frmEmailBuilder();

            form.EmailAddressList = txtVoltageEmail.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtVoltageEmail.Text = form.EmailAddressList;

            form.Dispose();
        }

        /// <summary>
        /// Same round trip, for the Geofence e-mail default.
        /// </summary>
        private void txtGeofenceEmail_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmEmailBuilder form = new frmEmailBuilder();

            form.EmailAddressList = txtGeofenceEmail.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtGeofenceEmail.Text = form.EmailAddressList;

            form.Dispose();
        }

        /// <summary>
        /// Phone-number round trip for the Flight SMS default.
        /// </summary>
        private void txtFlightSMS_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmPhoneNumberBuilder form = new frmPhoneNumberBuilder();

            form.SMSList = txtFlightSMS.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtFlightSMS.Text = form.SMSList;

            form.Dispose();
        }

        /// <summary>
        /// Same round trip, for the Voltage SMS default.
        /// </summary>
        private void txtVoltageSMS_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmPhoneNumberBuilder form = new frmPhoneNumberBuilder();

            form.SMSList = txtVoltageSMS.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtVoltageSMS.Text = form.SMSList;

            form.Dispose();
        }

        /// <summary>
        /// Same round trip, for the Geofence SMS default.
        /// </summary>
        private void txtGeofenceSMS_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmPhoneNumberBuilder form = new frmPhoneNumberBuilder();

            form.SMSList = txtGeofenceSMS.Text;

            if (form.ShowDialog(this) == DialogResult.OK)
                txtGeofenceSMS.Text = form.SMSList;

            form.Dispose();
        }

        /// <summary>
        /// One repository editor serves every recipient column. The focused column name picks the
        /// builder: names containing "Email" open the e-mail builder, and every other name opens
        /// the phone-number builder.
        /// </summary>
        private void repMemo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // This can be null if the button is used outside a data row; nothing is opened then.
            cAircraftNotification notification = gvAircraftNotification.GetRow(gvAircraftNotification.FocusedRowHandle) as cAircraftNotification;

            // Returning here opens no dialog and skips the grid refresh at the end.
            if (notification == null)
                return;

            // The match is case-sensitive. Example: "gcVoltageEmail" contains "Email" at index 9,
            // so it opens the e-mail builder; "gcVoltageSMS" gives -1, so it opens the
            // phone-number builder.
            if (gvAircraftNotification.FocusedColumn.Name.IndexOf("Email") > -1)
            {
                frmEmailBuilder form = new frmEmailBuilder();

                // A column name not listed here shows no dialog; the builder is still created and
                // then disposed.
                switch (gvAircraftNotification.FocusedColumn.Name)
                {
                    case "gcAlertEmail":
                        {
                            form.EmailAddressList = notification.AlertEmail;

                            // On OK, the value is written straight onto the bound object, so the
                            // read-only cell editor does not limit this path.
                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.AlertEmail = form.EmailAddressList;
                            break;
                        }
                    case "gcPowerEmail":
                        {
                            form.EmailAddressList = notification.PowerEmail;

                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.PowerEmail = form.EmailAddressList;
                            break;
                        }
                    case "gcBlockEmail":
                        {
                            form.EmailAddressList = notification.BlockEmail;

                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.BlockEmail = form.EmailAddressList;
                            break;
                        }
                    case "gcEngineEmail":
                        {
                            form.EmailAddressList = notification.EngineEmail;

                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.EngineEmail = form.EmailAddressList;
                            break;
                        }
                    case "gcFlightEmail":
                        {
                            form.EmailAddressList = notification.FlightEmail;

                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.FlightEmail = form.EmailAddressList;
                            break;
                        }
                    case "gcVoltageEmail":
                        {
                            form.EmailAddressList = notification.VoltageEmail;

                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.VoltageEmail = form.EmailAddressList;
                            break;
                        }
                    case "gcGeofenceEmail":
                        {
                            form.EmailAddressList = notification.GeofenceEmail;

                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.GeofenceEmail = form.EmailAddressList;
                            break;
                        }
                }
                // The builder is disposed whichever case ran, including when no case matched.
                form.Dispose();
            }
            else
            {
                // Every column whose name has no "Email" lands here, but only the seven SMS names
                // below do anything.
                frmPhoneNumberBuilder form = new frmPhoneNumberBuilder();

                switch (gvAircraftNotification.FocusedColumn.Name)
                {
                    case "gcAlertSMS":
                        {
                            form.SMSList = notification.AlertSMS;

                            // Only OK writes back, and the result goes onto the notification,
                            // where Save's Persist and Close's HasChanges will see it.
                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.AlertSMS = form.SMSList;
                            break;
                        }
                    case "gcPowerSMS":
                        {
                            form.SMSList = notification.PowerSMS;

                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.PowerSMS = form.SMSList;
                            break;
                        }
                    case "gcBlockSMS":
                        {
                            form.SMSList = notification.BlockSMS;

                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.BlockSMS = form.SMSList;
                            break;
                        }
                    case "gcEngineSMS":
                        {
                            form.SMSList = notification.EngineSMS;

                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.EngineSMS = form.SMSList;
                            break;
                        }
                    case "gcFlightSMS":
                        {
                            form.SMSList = notification.FlightSMS;

                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.FlightSMS = form.SMSList;
                            break;
                        }
                    case "gcVoltageSMS":
                        {
                            form.SMSList = notification.VoltageSMS;

                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.VoltageSMS = form.SMSList;
                            break;
                        }
                    case "gcGeofenceSMS":
                        {
                            form.SMSList = notification.GeofenceSMS;

                            if (form.ShowDialog(this) == DialogResult.OK)
                                notification.GeofenceSMS = form.SMSList;
                            break;
                        }
                }
                // Disposal happens before the refresh, since the refresh needs only the
                // notification object.
                form.Dispose();
            }

            // Builder results are written straight to the notification object, so the grid is
            // refreshed to show them.
            grdAircraftNotification.RefreshDataSource();
        }
    }
}
