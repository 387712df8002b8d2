/*
 * A two-grid dialog that edits which aircraft are linked to the parent record of a
 * cGeofenceAircrafts collection. Unlinked aircraft appear on the left and linked ones on the
 * right. The caller must set LinkedAircraft before showing the form; its setter loads every
 * aircraft for the subscription, takes out the ones already linked and those that are ineligible,
 * and binds both grids. The row buttons and the Add All / Remove All buttons move items between
 * the two in-memory lists. New links wait for Save, which persists the linked collection, while
 * removals of stored links are persisted at once. _result becomes the DialogResult on close and
 * reports whether Save wrote anything.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia
{
    public class frmGeofenceAircrafts : System.Windows.Forms.Form
    {
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repJoinDate;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl grdAvailable;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAvailable;
        private DevExpress.XtraGrid.Columns.GridColumn gcAvRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn gcAvType;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcAvAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnAvAction;
        private DevExpress.XtraGrid.GridControl grdLinked;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLinked;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnType;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnLnAction;
        private DevExpress.XtraGrid.Columns.GridColumn gcForward;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnRemove;
        private DevExpress.XtraGrid.Columns.GridColumn gcAvClient;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnClient;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChk;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repType;
        private DevExpress.XtraGrid.Columns.GridColumn gcAvCallsign;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnCallsign;

        /// <summary>
        /// Starts as No and turns Yes only in the Save handler, so the caller can tell a dialog
        /// that saved from one that was only closed.
        /// </summary>
        DialogResult _result = DialogResult.No;

        #region Standard Stuff

        /// <summary>
        /// InitializeComponent must run first, because InitializeLanguage and the security lines
        /// use the controls it creates. Without update rights, the save, add and remove buttons are
        /// disabled and both action columns are hidden, so no row button is shown.
        /// </summary>
        public frmGeofenceAircrafts()
        {
            InitializeComponent();

            InitializeLanguage();

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.U);
            btnAdd.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.U);
            btnRemove.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.U);

            gcAvAction.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.U);
            gcLnAction.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.U);
        }

        /// <summary>
        /// Replaces some of the designer's fixed captions with resource strings, looked up by their
        /// English text.
        /// </summary>
        private void InitializeLanguage()
        {
            gcAvRegistration.Caption = cGeneralFunctions.ResourceString("Registration");
            gcAvType.Caption = cGeneralFunctions.ResourceString("Aircraft Type");

            btnClose.Caption = cGeneralFunctions.ResourceString("Close");
            btnSave.Caption = cGeneralFunctions.ResourceString("Save Details");

            gcLnRegistration.Caption = cGeneralFunctions.ResourceString("Registration");
            gcLnType.Caption = cGeneralFunctions.ResourceString("Aircraft Type");

            Text = cGeneralFunctions.ResourceString("Aircraft Association");
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Docks grdAvailable on the left, then the splitter, with grdLinked filling the rest. In
        /// the linked grid only the Notify check column (ForwardToAircraft) and the Type combo
        /// column (Restriction, one of three fixed strings) are editable. Both grids sort by
        /// registration, and the event handlers below are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeofenceAircrafts));
            this.grdAvailable = new DevExpress.XtraGrid.GridControl();
            this.gvAvailable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAvRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAvType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAvClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAvAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnAvAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repJoinDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemove = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.grdLinked = new DevExpress.XtraGrid.GridControl();
            this.gvLinked = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcLnAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnLnAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcLnRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLnClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcForward = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcAvCallsign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLnCallsign = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAvAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repJoinDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnLnAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAvailable
            // 
            this.grdAvailable.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdAvailable.EmbeddedNavigator.Name = "";
            this.grdAvailable.Location = new System.Drawing.Point(0, 26);
            this.grdAvailable.MainView = this.gvAvailable;
            this.grdAvailable.Name = "grdAvailable";
            this.grdAvailable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repJoinDate,
            this.repBtnAvAction});
            this.grdAvailable.Size = new System.Drawing.Size(580, 490);
            this.grdAvailable.TabIndex = 10;
            this.grdAvailable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAvailable});
            // 
            // gvAvailable
            // 
            this.gvAvailable.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAvailable.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvAvailable.Appearance.Empty.Options.UseBackColor = true;
            this.gvAvailable.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvAvailable.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvAvailable.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAvailable.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAvailable.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvAvailable.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAvailable.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAvailable.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAvailable.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAvailable.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvAvailable.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAvailable.Appearance.Row.Options.UseBackColor = true;
            this.gvAvailable.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAvailable.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvAvailable.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAvailable.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAvailable.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvAvailable.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvAvailable.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvAvailable.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvAvailable.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAvailable.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvAvailable.Appearance.TopNewRow.Options.UseFont = true;
            this.gvAvailable.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvAvailable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAvRegistration,
            this.gcAvCallsign,
            this.gcAvType,
            this.gcAvClient,
            this.gcAvAction});
            this.gvAvailable.GridControl = this.grdAvailable;
            this.gvAvailable.Name = "gvAvailable";
            this.gvAvailable.OptionsView.ShowAutoFilterRow = true;
            this.gvAvailable.OptionsView.ShowGroupPanel = false;
            this.gvAvailable.OptionsView.ShowIndicator = false;
            this.gvAvailable.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvAvailable.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcAvRegistration, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcAvRegistration
            // 
            this.gcAvRegistration.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcAvRegistration.AppearanceCell.Options.UseFont = true;
            this.gcAvRegistration.Caption = "Registration";
            this.gcAvRegistration.FieldName = "DisplayRegistration";
            this.gcAvRegistration.Name = "gcAvRegistration";
            this.gcAvRegistration.OptionsColumn.AllowEdit = false;
            this.gcAvRegistration.OptionsColumn.AllowFocus = false;
            this.gcAvRegistration.OptionsColumn.AllowMove = false;
            this.gcAvRegistration.OptionsColumn.ReadOnly = true;
            this.gcAvRegistration.OptionsFilter.AllowAutoFilter = false;
            this.gcAvRegistration.OptionsFilter.AllowFilter = false;
            this.gcAvRegistration.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcAvRegistration.Visible = true;
            this.gcAvRegistration.VisibleIndex = 0;
            this.gcAvRegistration.Width = 91;
            // 
            // gcAvType
            // 
            this.gcAvType.Caption = "Aircraft Type";
            this.gcAvType.FieldName = "AircraftType";
            this.gcAvType.Name = "gcAvType";
            this.gcAvType.OptionsColumn.AllowEdit = false;
            this.gcAvType.OptionsColumn.AllowFocus = false;
            this.gcAvType.OptionsColumn.AllowMove = false;
            this.gcAvType.OptionsColumn.ReadOnly = true;
            this.gcAvType.Visible = true;
            this.gcAvType.VisibleIndex = 2;
            this.gcAvType.Width = 204;
            // 
            // gcAvClient
            // 
            this.gcAvClient.Caption = "Client";
            this.gcAvClient.FieldName = "ClientFull";
            this.gcAvClient.Name = "gcAvClient";
            this.gcAvClient.OptionsColumn.AllowEdit = false;
            this.gcAvClient.OptionsColumn.AllowFocus = false;
            this.gcAvClient.OptionsColumn.AllowMove = false;
            this.gcAvClient.OptionsColumn.ReadOnly = true;
            this.gcAvClient.Visible = true;
            this.gcAvClient.VisibleIndex = 3;
            // 
            // gcAvAction
            // 
            this.gcAvAction.ColumnEdit = this.repBtnAvAction;
            this.gcAvAction.Name = "gcAvAction";
            this.gcAvAction.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcAvAction.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcAvAction.OptionsColumn.AllowMove = false;
            this.gcAvAction.OptionsColumn.AllowSize = false;
            this.gcAvAction.OptionsColumn.FixedWidth = true;
            this.gcAvAction.OptionsColumn.ShowCaption = false;
            this.gcAvAction.OptionsColumn.ShowInCustomizationForm = false;
            this.gcAvAction.OptionsFilter.AllowAutoFilter = false;
            this.gcAvAction.OptionsFilter.AllowFilter = false;
            this.gcAvAction.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcAvAction.Visible = true;
            this.gcAvAction.VisibleIndex = 4;
            this.gcAvAction.Width = 22;
            // 
            // repBtnAvAction
            // 
            this.repBtnAvAction.AutoHeight = false;
            this.repBtnAvAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Aircraft", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Assign Aircraft")});
            this.repBtnAvAction.Name = "repBtnAvAction";
            this.repBtnAvAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnAvAction.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnAvAction_ButtonPressed);
            // 
            // repJoinDate
            // 
            this.repJoinDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repJoinDate.AutoHeight = false;
            this.repJoinDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repJoinDate.Buttons"))))});
            this.repJoinDate.Name = "repJoinDate";
            this.repJoinDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repJoinDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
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
            this.btnRemove});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 21;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRemove),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd)});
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
            this.btnSave.Caption = "Save Association Details";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 18;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnRemove
            // 
            this.btnRemove.Caption = "Remove All";
            this.btnRemove.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRemove.Glyph")));
            this.btnRemove.Id = 20;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemove_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add All";
            this.btnAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAdd.Glyph")));
            this.btnAdd.Id = 19;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(304, 232);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(580, 26);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 490);
            this.splitterControl1.TabIndex = 12;
            this.splitterControl1.TabStop = false;
            // 
            // grdLinked
            // 
            this.grdLinked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLinked.EmbeddedNavigator.Name = "";
            this.grdLinked.Location = new System.Drawing.Point(586, 26);
            this.grdLinked.MainView = this.gvLinked;
            this.grdLinked.Name = "grdLinked";
            this.grdLinked.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnLnAction,
            this.repChk,
            this.repType});
            this.grdLinked.Size = new System.Drawing.Size(634, 490);
            this.grdLinked.TabIndex = 13;
            this.grdLinked.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLinked});
            // 
            // gvLinked
            // 
            this.gvLinked.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gvLinked.Appearance.Empty.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvLinked.Appearance.Empty.Options.UseBackColor = true;
            this.gvLinked.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvLinked.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvLinked.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLinked.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvLinked.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvLinked.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvLinked.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLinked.Appearance.OddRow.Options.UseBackColor = true;
            this.gvLinked.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLinked.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvLinked.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLinked.Appearance.Row.Options.UseBackColor = true;
            this.gvLinked.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLinked.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvLinked.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLinked.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvLinked.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvLinked.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvLinked.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvLinked.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvLinked.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLinked.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvLinked.Appearance.TopNewRow.Options.UseFont = true;
            this.gvLinked.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvLinked.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcLnAction,
            this.gcLnRegistration,
            this.gcLnCallsign,
            this.gcLnType,
            this.gcLnClient,
            this.gcForward,
            this.gcType});
            this.gvLinked.GridControl = this.grdLinked;
            this.gvLinked.Name = "gvLinked";
            this.gvLinked.OptionsView.ShowGroupPanel = false;
            this.gvLinked.OptionsView.ShowIndicator = false;
            this.gvLinked.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvLinked.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLnRegistration, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcLnAction
            // 
            this.gcLnAction.ColumnEdit = this.repBtnLnAction;
            this.gcLnAction.Name = "gcLnAction";
            this.gcLnAction.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcLnAction.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcLnAction.OptionsColumn.AllowMove = false;
            this.gcLnAction.OptionsColumn.AllowSize = false;
            this.gcLnAction.OptionsColumn.FixedWidth = true;
            this.gcLnAction.OptionsColumn.ShowCaption = false;
            this.gcLnAction.OptionsColumn.ShowInCustomizationForm = false;
            this.gcLnAction.OptionsFilter.AllowAutoFilter = false;
            this.gcLnAction.OptionsFilter.AllowFilter = false;
            this.gcLnAction.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcLnAction.Visible = true;
            this.gcLnAction.VisibleIndex = 0;
            this.gcLnAction.Width = 22;
            // 
            // repBtnLnAction
            // 
            this.repBtnLnAction.AutoHeight = false;
            this.repBtnLnAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Aircraft", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Assign Aircraft")});
            this.repBtnLnAction.Name = "repBtnLnAction";
            this.repBtnLnAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnLnAction.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnLnAction_ButtonPressed);
            // 
            // gcLnRegistration
            // 
            this.gcLnRegistration.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcLnRegistration.AppearanceCell.Options.UseFont = true;
            this.gcLnRegistration.Caption = "Registration";
            this.gcLnRegistration.FieldName = "Registration";
            this.gcLnRegistration.Name = "gcLnRegistration";
            this.gcLnRegistration.OptionsColumn.AllowEdit = false;
            this.gcLnRegistration.OptionsColumn.AllowFocus = false;
            this.gcLnRegistration.OptionsColumn.AllowMove = false;
            this.gcLnRegistration.OptionsColumn.ReadOnly = true;
            this.gcLnRegistration.OptionsFilter.AllowAutoFilter = false;
            this.gcLnRegistration.OptionsFilter.AllowFilter = false;
            this.gcLnRegistration.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcLnRegistration.Visible = true;
            this.gcLnRegistration.VisibleIndex = 1;
            // 
            // gcLnType
            // 
            this.gcLnType.Caption = "Aircraft Type";
            this.gcLnType.FieldName = "AircraftType";
            this.gcLnType.Name = "gcLnType";
            this.gcLnType.OptionsColumn.AllowEdit = false;
            this.gcLnType.OptionsColumn.AllowFocus = false;
            this.gcLnType.OptionsColumn.AllowMove = false;
            this.gcLnType.OptionsColumn.ReadOnly = true;
            this.gcLnType.Visible = true;
            this.gcLnType.VisibleIndex = 3;
            this.gcLnType.Width = 168;
            // 
            // gcLnClient
            // 
            this.gcLnClient.Caption = "Client";
            this.gcLnClient.FieldName = "Client";
            this.gcLnClient.Name = "gcLnClient";
            this.gcLnClient.OptionsColumn.AllowEdit = false;
            this.gcLnClient.OptionsColumn.AllowFocus = false;
            this.gcLnClient.OptionsColumn.AllowMove = false;
            this.gcLnClient.OptionsColumn.ReadOnly = true;
            this.gcLnClient.Visible = true;
            this.gcLnClient.VisibleIndex = 4;
            // 
            // gcForward
            // 
            this.gcForward.Caption = "Notify";
            this.gcForward.ColumnEdit = this.repChk;
            this.gcForward.FieldName = "ForwardToAircraft";
            this.gcForward.Name = "gcForward";
            this.gcForward.OptionsColumn.FixedWidth = true;
            this.gcForward.OptionsFilter.AllowAutoFilter = false;
            this.gcForward.OptionsFilter.AllowFilter = false;
            this.gcForward.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcForward.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gcForward.Visible = true;
            this.gcForward.VisibleIndex = 5;
            this.gcForward.Width = 40;
            // 
            // repChk
            // 
            this.repChk.AutoHeight = false;
            this.repChk.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repChk.Name = "repChk";
            // 
            // gcType
            // 
            this.gcType.Caption = "Type";
            this.gcType.ColumnEdit = this.repType;
            this.gcType.FieldName = "Restriction";
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.FixedWidth = true;
            this.gcType.OptionsFilter.AllowAutoFilter = false;
            this.gcType.OptionsFilter.AllowFilter = false;
            this.gcType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcType.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gcType.Visible = true;
            this.gcType.VisibleIndex = 6;
            this.gcType.Width = 88;
            // 
            // repType
            // 
            this.repType.AutoHeight = false;
            this.repType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repType.Items.AddRange(new object[] {
            "No Restriction",
            "Do Not Enter",
            "Do Not Leave"});
            this.repType.Name = "repType";
            this.repType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gcAvCallsign
            // 
            this.gcAvCallsign.Caption = "CallSign";
            this.gcAvCallsign.FieldName = "CallSign";
            this.gcAvCallsign.Name = "gcAvCallsign";
            this.gcAvCallsign.OptionsColumn.AllowEdit = false;
            this.gcAvCallsign.OptionsColumn.AllowFocus = false;
            this.gcAvCallsign.OptionsColumn.AllowMove = false;
            this.gcAvCallsign.OptionsColumn.ReadOnly = true;
            this.gcAvCallsign.Visible = true;
            this.gcAvCallsign.VisibleIndex = 1;
            // 
            // gcLnCallsign
            // 
            this.gcLnCallsign.Caption = "CallSign";
            this.gcLnCallsign.FieldName = "CallSign";
            this.gcLnCallsign.Name = "gcLnCallsign";
            this.gcLnCallsign.OptionsColumn.AllowEdit = false;
            this.gcLnCallsign.OptionsColumn.AllowFocus = false;
            this.gcLnCallsign.OptionsColumn.AllowMove = false;
            this.gcLnCallsign.OptionsColumn.ReadOnly = true;
            this.gcLnCallsign.Visible = true;
            this.gcLnCallsign.VisibleIndex = 2;
            // 
            // frmGeofenceAircrafts
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1220, 516);
            this.Controls.Add(this.grdLinked);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.grdAvailable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmGeofenceAircrafts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201472764";
            this.Text = "Aircraft Association";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGeofenceAircrafts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAvAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repJoinDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnLnAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        #region Business Objects

        /// <summary>
        /// Aircraft that can still be linked; it is rebuilt each time LinkedAircraft is set and
        /// shrinks or grows as rows move.
        /// </summary>
        cAircrafts _available;
        /// <summary>
        /// The links being edited; its HasChanges and Persist calls drive the close and save logic.
        /// </summary>
        cGeofenceAircrafts _linked;

        /// <summary>
        /// Write-only; setting it runs the whole load, filter and bind sequence. An exception here
        /// is not caught and reaches the caller after the finally restores the cursor.
        /// </summary>
        public cGeofenceAircrafts LinkedAircraft
        {
            set 
            {
                try
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    
                    _linked = value;

                    _available = new cAircrafts("", cGeneralFunctions.Subscription.Id, false);
                    
                    int a = 0;

                    // Pairs each link with the loaded aircraft by registration, using a linear
                    // scan that stops at the first match. Any matched aircraft leaves the
                    // available list, so it never shows in both grids. A link whose aircraft lacks
                    // the Firebird license level, or is deactivated or archived, gets state D, the
                    // same state the unlink handler sets before persisting a removal. A link with
                    // no match is left untouched.
                    foreach (cGeofenceAircraft g in _linked)
                    {
                        a = 0;
                        for (; a < _available.Count; a++)
                        {
                            if ((_available[a] as cAircraft).Registration == g.Registration )
                            {
                                if ((_available[a] as cAircraft).LicenseLevel(eLicenseType.Firebird) == false || (_available[a] as cAircraft).Deactivated || (_available[a] as cAircraft).Archived)
                                    g.State = eState.D;

                                // Example: available [X, Y, Z] with Y linked; Y is found at index
                                // 1 and removed, leaving [X, Z].
                                _available.RemoveAt(a);
                                break;
                            }
                        }
                    }
   
                    a = 0;
        
                    // Drops the remaining ineligible aircraft, using the same test as above.
                    for (; a < _available.Count; a++)
                    {
                        if ((_available[a] as cAircraft).LicenseLevel(eLicenseType.Firebird) == false || (_available[a] as cAircraft).Deactivated || (_available[a] as cAircraft).Archived)
                        {
                            _available.RemoveAt(a);
                            // Steps back to make up for the shift after RemoveAt. With [P, Q, R]
                            // where P and Q fail: a=0 removes P, a goes to -1 and then back to 0,
                            // Q (now at index 0) is removed, and R stays at 0.
                            a--;
                        }
                    }

                    // The grids are bound only after both filters have run, so they never show
                    // ineligible rows.
                    grdLinked.DataSource = _linked;
                    grdAvailable.DataSource = _available;
                }

                finally
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

 
        #endregion
 
        #region Toolbar Events

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The null check covers a form closed before LinkedAircraft was set. The question
                // defaults to No, so pressing Enter keeps the form open.
                if (_linked != null && _linked.HasChanges())
                {
                    if (System.Windows.Forms.MessageBox.Show(
                        this,
                        cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"),
                        cGeneralFunctions.ResourceString("Unsaved Changes"),
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                        System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        return;
                }

                // Also used after a save, so a caller sees Yes once data was written.
                DialogResult = _result;
                Close();
            }
            catch ( Exception ex )
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Pulls focus off the grids, so an open Notify or Type cell editor loses focus
                // before changes are checked.
                label1.Focus();

                // With no changes, the form closes without calling Persist and reports the current
                // _result.
                if (_linked.HasChanges())
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // Set before Persist runs. If Persist throws, the catch reports it, the form
                    // stays open, and _result remains Yes.
                    _result = DialogResult.Yes;
                    _linked.Persist();

                    this.Cursor = System.Windows.Forms.Cursors.Default;

                    System.Windows.Forms.MessageBox.Show(
                        this,
                        cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."),
                        cGeneralFunctions.ResourceString("Save Successful"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }

                DialogResult = _result;
                Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void repBtnAvAction_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Checked again here as well as in the constructor, which hides this column for
                // users without update rights.
                if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.U))
                {
                    System.Windows.Forms.MessageBox.Show(
                        this,
                        cGeneralFunctions.ResourceString("You do not have security clearance for this function."),
                        cGeneralFunctions.ResourceString("Security Restriction"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                label1.Focus();

                // Negative handles are not data rows, for example the auto-filter row this grid
                // shows, so they are ignored.
                if (gvAvailable.FocusedRowHandle >= 0)
                {
                    cAircraft a = gvAvailable.GetRow(gvAvailable.FocusedRowHandle) as cAircraft;

					if (a != null)
					{
	                    _available.Remove(a);

	                    // The new link has state A and exists only in memory until Save. Its
	                    // registration comes from DisplayRegistration, the field the left grid
	                    // shows.
	                    _linked.Add(new cGeofenceAircraft(_linked.Parent, a.AircraftId, "N", false, a.DisplayRegistration, a.CallSign, a.Client, a.AircraftType, a.SerialNumber, a.Year, eState.A));
					}

                    // Both lists were changed in place, so each grid is told to reload from its
                    // data source.
                    grdAvailable.RefreshDataSource();
                    grdLinked.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void repBtnLnAction_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.U))
                {
                    System.Windows.Forms.MessageBox.Show(
                        this,
                        cGeneralFunctions.ResourceString("You do not have security clearance for this function."),
                        cGeneralFunctions.ResourceString("Security Restriction"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                label1.Focus();

                if (gvLinked.FocusedRowHandle >= 0)
                {
                    cGeofenceAircraft g = gvLinked.GetRow(gvLinked.FocusedRowHandle) as cGeofenceAircraft;

                    if (g != null)
					{
						// A link in state A was added in this session and never stored, so it is
						// dropped without a prompt or Persist. Any other link is confirmed with
						// the user, marked D and persisted at once, whether or not Save is pressed
						// later.
						if (g.State != eState.A)
						{
						    if (System.Windows.Forms.MessageBox.Show(
								this,
								cGeneralFunctions.ResourceString("Are you sure you want to unassociate this aircraft with") + " " + _linked.Parent.Description + "?",
								cGeneralFunctions.ResourceString("Unlink Aircraft"),
								System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
								System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
							{
								this.Cursor = System.Windows.Forms.Cursors.Default;
								return;
							}

							g.State = eState.D;
							g.Persist();
						}

						_linked.Remove(g);
						// The aircraft returns to the left grid as a new cAircraft built from its
						// id, not as the object that was linked.
						_available.Add(new cAircraft(_available, "", g.AircraftId));
					}

                    grdAvailable.RefreshDataSource();
                    grdLinked.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Moves every available aircraft into the linked list as new state-A links, taking from
        /// the front until the list is empty. It has no security check of its own and relies on the
        /// constructor disabling the button. Here the registration comes from Registration, not
        /// DisplayRegistration. Nothing is stored until Save.
        /// </summary>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                cAircraft a = null;

                while (_available.Count > 0)
                {
                    a = _available[0] as cAircraft;

                    _available.Remove(a);

                    _linked.Add(new cGeofenceAircraft(_linked.Parent, a.AircraftId, "N", false, a.Registration, a.CallSign, a.Client, a.AircraftType, a.SerialNumber, a.Year, eState.A));
                }

                grdAvailable.RefreshDataSource();
                grdLinked.RefreshDataSource();

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// Without any confirmation, every link is marked D and persisted at once, including links
        /// added in this session, then returned to the available list. The loop ends because each
        /// pass removes element 0.
        /// </summary>
        private void btnRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                cGeofenceAircraft g = null;

                while (_linked.Count > 0)
                {
                    g = _linked[0] as cGeofenceAircraft;

                    g.State = eState.D;
                    g.Persist();

                    _linked.Remove(g);
                    _available.Add(new cAircraft(_available, "", g.AircraftId));
                }

                grdAvailable.RefreshDataSource();
                grdLinked.RefreshDataSource();

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }
        #endregion 

        #region Keyboard Shortcuts 

        private void frmGeofenceAircrafts_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F1 opens the help article whose id is the form's Tag, which the designer sets.
            if (e.KeyCode == System.Windows.Forms.Keys.F1 && this.Tag != null)
            {
                System.Diagnostics.Process.Start("http://help.example/hc/en-us/articles/" + this.Tag.ToString());
                return;
            }
        }


        #endregion

    }
}
