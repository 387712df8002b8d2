/*
 * Shows saved report definitions as cards for the report type picked in a category tree, and lets
 * the user create, edit, print or preview, delete, activate and save them. The constructor fits
 * the tree, the Level column, the owner filter and the action buttons to the current subscription
 * and its permissions. Focusing a tree node stores that node's ID text in _currentType and calls
 * RefreshCards. RefreshCards reloads _reports from the server and copies the reports that match
 * the type into _display, which the grid shows. Save persists _reports as a whole, while delete
 * and the active check persist one report at once, and most data actions end by refreshing with
 * _currentType.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DordaVia
{
    /// <summary>
    /// Summary description for frmReport.
    /// </summary>
    public class frmReport : Form
    {
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private Bar bar2;
        private IContainer components;
        private BarButtonItem btnClose;
        private DevExpress.XtraGrid.GridControl grdReports;
        private BarButtonItem btnSave;
        private Label label1;
        /// <summary>
        /// All reports loaded for the current subscription, not just the shown ones. It is null
        /// until a category is focused or a report is created. Save, Close and Create act on this
        /// collection, and each non-empty refresh replaces it.
        /// </summary>
        private cReports _reports;
        private DevExpress.XtraTreeList.TreeList treeReports;
        private TreeListColumn tlcReportName;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private PanelControl panelControl1;
        private SimpleButton btnCreate;
        private TreeListColumn tlcID;
        private DevExpress.XtraGrid.Views.Card.CardView cvReports;
        private DevExpress.XtraGrid.Columns.GridColumn ccDescription;
        private DevExpress.XtraGrid.Columns.GridColumn ccOptions;
        private DevExpress.XtraGrid.Columns.GridColumn ccSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn ccEmail;
        private DevExpress.XtraGrid.Columns.GridColumn ccCreated;
        private DevExpress.XtraGrid.Columns.GridColumn ccEdit;
        /// <summary>
        /// Four glyph buttons shown in the Edit column. Their captions drive the click handler, and
        /// their indexes drive the permission checks in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnActions;
        private DevExpress.XtraGrid.Columns.GridColumn ccLastRun;
        private DevExpress.XtraGrid.Columns.GridColumn ccReportLevel;
        private DevExpress.XtraGrid.Columns.GridColumn ccActive;
        /// <summary>
        /// The subset of _reports whose ReportType equals the focused node's ID, bound as the
        /// grid's data source. RefreshCards creates a new one on every call.
        /// </summary>
        private cReports _display;
        /// <summary>
        /// ID text of the focused tree node. Refreshes after create, edit, print, delete, save and
        /// the Refresh button reuse it so the same category stays in view.
        /// </summary>
        private string _currentType = "";
        private PanelControl panelControl2;
        private SimpleButton btnFilterAll;
        private SimpleButton btnFilterActive;
        private SimpleButton btnFilterScheduled;
        private LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection imlIcons;
        private RepositoryItemCheckEdit repChkActive;
        private BarButtonItem btnRefresh;
        private SimpleButton btnCollapse;
        private SimpleButton btnExpandAll;
        private DevExpress.XtraGrid.Columns.GridColumn ccOwner;
        /// <summary>
        /// Owner filter, hidden by the designer. It is shown and filled only for DordaVia users who
        /// hold the view-other-subscriptions permission.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbSubscription;
        private LabelControl lblOwner;

        /// <summary>
        /// Loads no report data, so the card grid stays empty until a tree node gains focus.
        /// </summary>
        public frmReport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            InitializeLanguage();
            AutoScaleMode = AutoScaleMode.Dpi;
            // The Level column is shown only for DordaVia subscriptions.
            ccReportLevel.Visible = cGeneralFunctions.Subscription.IsDordaVia;
            // Runs before the subscription trimming below, so the category nodes that are removed
            // have already been expanded.
            foreach (TreeListNode t in treeReports.Nodes)
            {
                if (t.HasChildren)
                {
                    t.Expanded = true;
                }
            }
            // Node positions here follow the designer tree: root 0 is Aircraft Reports, and its
            // child at index 1 is Flight Folio. Each RemoveAt(3) shifts the later roots up, so
            // three calls drop Alert, Geofence and Administrative Reports and leave Aircraft,
            // Fleet and Airtime Reports. Reordering or adding designer nodes changes which
            // categories these calls remove.
            if (!cGeneralFunctions.Subscription.IsDordaVia)
            {
                // Taking the child out first leaves the root indexes used by the next three calls
                // unchanged.
                treeReports.Nodes[0].Nodes.RemoveAt(1);
                treeReports.Nodes.RemoveAt(3);
                treeReports.Nodes.RemoveAt(3);
                treeReports.Nodes.RemoveAt(3);
            }
            // Both visibility conditions must hold, so the owner combo and its label stay hidden
            // for every other subscription and for users without the permission.
            if (cGeneralFunctions.Subscription.IsDordaVia)
            {
                // Only users with the security permission may list all subscriptions
                if (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.General_ViewOtherSubscriptions))
                {
                    cmbSubscription.Visible = true;
                    lblOwner.Visible = true;
                    // Loads every subscription to fill the owner filter. This happens only for
                    // users who hold the view-other-subscriptions permission.
                    cSubscriptions mSubscriptions = new cSubscriptions(true);
                    foreach (cSubscription subscription in mSubscriptions)
                    {
                        // A subscription named North with logon n1 becomes "North (n1)". The owner
                        // filter compares this exact text with the Subscription field.
                        cmbSubscription.Properties.Items.Add(subscription.Name + " (" + subscription.Logon + ")");
                    }
                }
            }
            // Permissions decide which buttons are enabled. The indexes 0 to 3 follow the designer
            // order Print, Preview, Edit, Delete.
            btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Report_Edit);
            btnCreate.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Report_Create);
            repBtnActions.Buttons[0].Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Report_View);              // Can View
            repBtnActions.Buttons[1].Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Report_View);              // Can Preview
            repBtnActions.Buttons[2].Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Report_Edit);              // Can Edit
            repBtnActions.Buttons[3].Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Report_Delete);            // Can Delete
        }

        /// <summary>
        /// Localises only the two bar button captions. Every other caption keeps its designer text,
        /// and the Save caption replaces the designer's "Save Reports".
        /// </summary>
        private void InitializeLanguage()
        {
            btnClose.Caption = cGeneralFunctions.ResourceString("Close");
            btnSave.Caption = cGeneralFunctions.ResourceString("Save Details");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The form's controls are released by
            // the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
            // Takes the form off the shared open-forms list after the base class has released its
            // controls.
            cGeneralFunctions.Forms.Remove(this);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReport));
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.grdReports = new DevExpress.XtraGrid.GridControl();
            this.cvReports = new DevExpress.XtraGrid.Views.Card.CardView();
            this.ccDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccReportLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccLastRun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccOptions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccSchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccEdit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnActions = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repChkActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.treeReports = new DevExpress.XtraTreeList.TreeList();
            this.tlcReportName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imlIcons = new DevExpress.Utils.ImageCollection(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cmbSubscription = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOwner = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnExpandAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnCollapse = new DevExpress.XtraEditors.SimpleButton();
            this.btnFilterActive = new DevExpress.XtraEditors.SimpleButton();
            this.btnFilterScheduled = new DevExpress.XtraEditors.SimpleButton();
            this.btnFilterAll = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imlIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubscription.Properties)).BeginInit();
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
            this.btnRefresh});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 7;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh)});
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
            this.btnClose.Id = 0;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save Reports";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 2;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Glyph = global::DordaVia.Properties.Resources.refresh16;
            this.btnRefresh.Id = 6;
            this.btnRefresh.LargeGlyph = global::DordaVia.Properties.Resources.Refresh32;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // grdReports
            // 
            this.grdReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReports.EmbeddedNavigator.Name = "";
            this.grdReports.Location = new System.Drawing.Point(0, 38);
            this.grdReports.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdReports.LookAndFeel.UseWindowsXPTheme = true;
            this.grdReports.MainView = this.cvReports;
            this.grdReports.Name = "grdReports";
            this.grdReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnActions,
            this.repChkActive});
            this.grdReports.Size = new System.Drawing.Size(735, 491);
            this.grdReports.TabIndex = 13;
            this.grdReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cvReports});
            // 
            // cvReports
            // 
            this.cvReports.Appearance.Card.BackColor = System.Drawing.Color.LightSteelBlue;
            this.cvReports.Appearance.Card.BackColor2 = System.Drawing.Color.Gainsboro;
            this.cvReports.Appearance.Card.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.cvReports.Appearance.Card.Options.UseBackColor = true;
            this.cvReports.Appearance.CardCaption.BackColor = System.Drawing.Color.Indigo;
            this.cvReports.Appearance.CardCaption.BackColor2 = System.Drawing.Color.DarkSlateBlue;
            this.cvReports.Appearance.CardCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cvReports.Appearance.CardCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cvReports.Appearance.CardCaption.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.cvReports.Appearance.CardCaption.Options.UseBackColor = true;
            this.cvReports.Appearance.CardCaption.Options.UseFont = true;
            this.cvReports.Appearance.CardCaption.Options.UseForeColor = true;
            this.cvReports.Appearance.CardCaption.Options.UseTextOptions = true;
            this.cvReports.Appearance.CardCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cvReports.Appearance.EmptySpace.BackColor = System.Drawing.Color.White;
            this.cvReports.Appearance.EmptySpace.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.cvReports.Appearance.EmptySpace.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.cvReports.Appearance.EmptySpace.Options.UseBackColor = true;
            this.cvReports.CardCaptionFormat = "{1}";
            this.cvReports.CardWidth = 300;
            this.cvReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ccDescription,
            this.ccReportLevel,
            this.ccOwner,
            this.ccCreated,
            this.ccLastRun,
            this.ccEmail,
            this.ccOptions,
            this.ccSchedule,
            this.ccActive,
            this.ccEdit});
            this.cvReports.FocusedCardTopFieldIndex = 0;
            this.cvReports.GridControl = this.grdReports;
            this.cvReports.Name = "cvReports";
            this.cvReports.OptionsFilter.UseNewCustomFilterDialog = true;
            this.cvReports.OptionsLayout.Columns.AddNewColumns = false;
            this.cvReports.OptionsLayout.Columns.RemoveOldColumns = false;
            this.cvReports.OptionsPrint.PrintCardCaption = false;
            this.cvReports.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.cvReports.OptionsView.ShowQuickCustomizeButton = false;
            this.cvReports.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ccDescription, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.cvReports.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            // 
            // ccDescription
            // 
            this.ccDescription.Caption = "Description";
            this.ccDescription.FieldName = "Description";
            this.ccDescription.Name = "ccDescription";
            this.ccDescription.OptionsColumn.AllowEdit = false;
            this.ccDescription.OptionsColumn.AllowFocus = false;
            this.ccDescription.OptionsColumn.ReadOnly = true;
            this.ccDescription.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            // 
            // ccReportLevel
            // 
            this.ccReportLevel.Caption = "Level";
            this.ccReportLevel.FieldName = "ReportLevel";
            this.ccReportLevel.Name = "ccReportLevel";
            this.ccReportLevel.OptionsColumn.AllowEdit = false;
            this.ccReportLevel.OptionsColumn.AllowFocus = false;
            this.ccReportLevel.OptionsColumn.ReadOnly = true;
            this.ccReportLevel.Visible = true;
            this.ccReportLevel.VisibleIndex = 0;
            // 
            // ccOwner
            // 
            this.ccOwner.Caption = "Owner";
            this.ccOwner.FieldName = "Subscription";
            this.ccOwner.Name = "ccOwner";
            this.ccOwner.OptionsColumn.AllowEdit = false;
            this.ccOwner.OptionsColumn.AllowFocus = false;
            this.ccOwner.OptionsColumn.ReadOnly = true;
            this.ccOwner.Visible = true;
            this.ccOwner.VisibleIndex = 1;
            // 
            // ccCreated
            // 
            this.ccCreated.Caption = "Created";
            this.ccCreated.FieldName = "StartDate";
            this.ccCreated.Name = "ccCreated";
            this.ccCreated.OptionsColumn.AllowEdit = false;
            this.ccCreated.OptionsColumn.AllowFocus = false;
            this.ccCreated.OptionsColumn.ReadOnly = true;
            this.ccCreated.Visible = true;
            this.ccCreated.VisibleIndex = 4;
            // 
            // ccLastRun
            // 
            this.ccLastRun.Caption = "Last Run";
            this.ccLastRun.FieldName = "LastRun";
            this.ccLastRun.Name = "ccLastRun";
            this.ccLastRun.OptionsColumn.AllowEdit = false;
            this.ccLastRun.OptionsColumn.AllowFocus = false;
            this.ccLastRun.OptionsColumn.ReadOnly = true;
            this.ccLastRun.Visible = true;
            this.ccLastRun.VisibleIndex = 5;
            // 
            // ccEmail
            // 
            this.ccEmail.Caption = "Email";
            this.ccEmail.FieldName = "Recipients";
            this.ccEmail.Name = "ccEmail";
            this.ccEmail.OptionsColumn.AllowEdit = false;
            this.ccEmail.OptionsColumn.AllowFocus = false;
            this.ccEmail.OptionsColumn.ReadOnly = true;
            this.ccEmail.Visible = true;
            this.ccEmail.VisibleIndex = 7;
            // 
            // ccOptions
            // 
            this.ccOptions.Caption = "Options";
            this.ccOptions.FieldName = "OptionsDescription";
            this.ccOptions.Name = "ccOptions";
            this.ccOptions.OptionsColumn.AllowEdit = false;
            this.ccOptions.OptionsColumn.AllowFocus = false;
            this.ccOptions.OptionsColumn.ReadOnly = true;
            this.ccOptions.Visible = true;
            this.ccOptions.VisibleIndex = 2;
            // 
            // ccSchedule
            // 
            this.ccSchedule.Caption = "Schedule";
            this.ccSchedule.FieldName = "ScheduleDescription";
            this.ccSchedule.Name = "ccSchedule";
            this.ccSchedule.OptionsColumn.AllowEdit = false;
            this.ccSchedule.OptionsColumn.AllowFocus = false;
            this.ccSchedule.OptionsColumn.ReadOnly = true;
            this.ccSchedule.Visible = true;
            this.ccSchedule.VisibleIndex = 6;
            // 
            // ccActive
            // 
            this.ccActive.Caption = "Status";
            this.ccActive.FieldName = "ActiveStr";
            this.ccActive.Name = "ccActive";
            this.ccActive.Visible = true;
            this.ccActive.VisibleIndex = 3;
            // 
            // ccEdit
            // 
            this.ccEdit.ColumnEdit = this.repBtnActions;
            this.ccEdit.Name = "ccEdit";
            this.ccEdit.Visible = true;
            this.ccEdit.VisibleIndex = 8;
            // 
            // repBtnActions
            // 
            this.repBtnActions.AutoHeight = false;
            this.repBtnActions.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Print", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Print16),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Preview", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repBtnActions.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edit", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repBtnActions.Buttons1")))),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Delete", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repBtnActions.Buttons2"))))});
            this.repBtnActions.Name = "repBtnActions";
            this.repBtnActions.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnActions.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnActions_ButtonClick);
            // 
            // repChkActive
            // 
            this.repChkActive.AutoHeight = false;
            this.repChkActive.Caption = "";
            this.repChkActive.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style3D;
            this.repChkActive.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repChkActive.Name = "repChkActive";
            this.repChkActive.CheckedChanged += new System.EventHandler(this.repChkActive_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(294, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "label1";
            // 
            // treeReports
            // 
            this.treeReports.Appearance.Empty.BackColor = System.Drawing.Color.Gainsboro;
            this.treeReports.Appearance.Empty.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeReports.Appearance.Empty.Options.UseBackColor = true;
            this.treeReports.Appearance.EvenRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeReports.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gainsboro;
            this.treeReports.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeReports.Appearance.EvenRow.Options.UseBackColor = true;
            this.treeReports.Appearance.FocusedCell.BackColor = System.Drawing.Color.Gainsboro;
            this.treeReports.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.LightSteelBlue;
            this.treeReports.Appearance.FocusedCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeReports.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeReports.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.treeReports.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeReports.Appearance.OddRow.BackColor = System.Drawing.Color.Silver;
            this.treeReports.Appearance.OddRow.Options.UseBackColor = true;
            this.treeReports.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeReports.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.treeReports.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeReports.Appearance.Row.Options.UseBackColor = true;
            this.treeReports.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightGray;
            this.treeReports.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeReports.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.treeReports.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcReportName,
            this.tlcID});
            this.treeReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeReports.Location = new System.Drawing.Point(0, 38);
            this.treeReports.Name = "treeReports";
            this.treeReports.OptionsBehavior.Editable = false;
            this.treeReports.OptionsView.ShowColumns = false;
            this.treeReports.OptionsView.ShowHorzLines = false;
            this.treeReports.OptionsView.ShowIndicator = false;
            this.treeReports.OptionsView.ShowVertLines = false;
            this.treeReports.SelectImageList = this.imlIcons;
            this.treeReports.Size = new System.Drawing.Size(211, 491);
            this.treeReports.TabIndex = 16;
            this.treeReports.BeginUnboundLoad();
            this.treeReports.AppendNode(new object[] {
            "Aircraft Reports",
            ""}, -1);
            this.treeReports.AppendNode(new object[] {
            "Flight Summary",
            "Flight Summary Report"}, 0, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Flight Folio",
            "Flight Folio Report"}, 0, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Planned Flight Schedule",
            "Aircraft Planned Flight Schedule"}, 0, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Completed Flight Schedule",
            "Aircraft Completed Flight Schedule"}, 0, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "UN Aircraft Usage",
            "UN Aircraft Usage"}, 0, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Fleet Reports",
            ""}, -1, 1, 1, -1);
            this.treeReports.AppendNode(new object[] {
            "Flight Summary",
            "Fleet Summary Report"}, 6, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Flight Detail",
            "Flight Detail Report"}, 6, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Inactive Aircraft",
            "Inactive Aircraft Report"}, 6, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Planned Flight Schedule",
            "Fleet Planned Flight Schedule"}, 6, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Completed Flight Schedule",
            "Fleet Completed Flight Schedule"}, 6, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "UN Air Tasking Orders",
            "UN Air Tasking Order"}, 6, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Airtime Reports",
            ""}, -1, 2, 2, -1);
            this.treeReports.AppendNode(new object[] {
            "Usage Summary",
            "Airtime Summary Report"}, 13, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Airtime Statement",
            "Airtime Statement Report"}, 13, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Airtime Itemized",
            "Airtime Itemized Report"}, 13, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Alert Reports",
            "Alert Report"}, -1, 4, 4, -1);
            this.treeReports.AppendNode(new object[] {
            "Geofence Reports",
            "Geofence Report"}, -1, 5, 5, -1);
            this.treeReports.AppendNode(new object[] {
            "Administrative Reports",
            "Administrative Report"}, -1, 3, 3, -1);
            this.treeReports.AppendNode(new object[] {
            "Airtime Purchase Summary",
            "Airtime Purchase Summary Report"}, 19, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "License Purchase Summary",
            "License Purchase Summary Report"}, 19, -1, -1, -1);
            this.treeReports.AppendNode(new object[] {
            "Daily Service Summary",
            "Daily Service Summary Report"}, 19, -1, -1, -1);
            this.treeReports.EndUnboundLoad();
            this.treeReports.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeReports_FocusedNodeChanged);
            // 
            // tlcReportName
            // 
            this.tlcReportName.Caption = "Reports";
            this.tlcReportName.FieldName = "Reports";
            this.tlcReportName.MinWidth = 64;
            this.tlcReportName.Name = "tlcReportName";
            this.tlcReportName.OptionsColumn.AllowEdit = false;
            this.tlcReportName.OptionsColumn.AllowMove = false;
            this.tlcReportName.OptionsColumn.ReadOnly = true;
            this.tlcReportName.Visible = true;
            this.tlcReportName.VisibleIndex = 0;
            this.tlcReportName.Width = 154;
            // 
            // tlcID
            // 
            this.tlcID.Caption = "ID";
            this.tlcID.FieldName = "ID";
            this.tlcID.Name = "tlcID";
            // 
            // imlIcons
            // 
            this.imlIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imlIcons.ImageStream")));
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeReports);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.grdReports);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(960, 533);
            this.splitContainerControl1.SplitterPosition = 215;
            this.splitContainerControl1.TabIndex = 20;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.btnCreate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(211, 38);
            this.panelControl1.TabIndex = 17;
            this.panelControl1.Text = "panelControl1";
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(10, 8);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(125, 23);
            this.btnCreate.TabIndex = 0;
            this.btnCreate.Text = "Create Report";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.cmbSubscription);
            this.panelControl2.Controls.Add(this.lblOwner);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.btnExpandAll);
            this.panelControl2.Controls.Add(this.btnCollapse);
            this.panelControl2.Controls.Add(this.btnFilterActive);
            this.panelControl2.Controls.Add(this.btnFilterScheduled);
            this.panelControl2.Controls.Add(this.btnFilterAll);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(735, 38);
            this.panelControl2.TabIndex = 18;
            this.panelControl2.Text = "panelControl2";
            // 
            // cmbSubscription
            // 
            this.cmbSubscription.Location = new System.Drawing.Point(628, 11);
            this.cmbSubscription.Name = "cmbSubscription";
            this.cmbSubscription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSubscription.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSubscription.Size = new System.Drawing.Size(188, 20);
            this.cmbSubscription.TabIndex = 2;
            this.cmbSubscription.Visible = false;
            this.cmbSubscription.SelectedIndexChanged += new System.EventHandler(this.cmbOwner_SelectedIndexChanged);
            // 
            // lblOwner
            // 
            this.lblOwner.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblOwner.Appearance.Options.UseBackColor = true;
            this.lblOwner.Location = new System.Drawing.Point(590, 14);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(32, 13);
            this.lblOwner.TabIndex = 1;
            this.lblOwner.Text = "Owner";
            this.lblOwner.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Location = new System.Drawing.Point(10, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Auto Filter Options";
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.Location = new System.Drawing.Point(497, 8);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(87, 23);
            this.btnExpandAll.TabIndex = 0;
            this.btnExpandAll.Text = "Expand All";
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            // 
            // btnCollapse
            // 
            this.btnCollapse.Location = new System.Drawing.Point(404, 8);
            this.btnCollapse.Name = "btnCollapse";
            this.btnCollapse.Size = new System.Drawing.Size(87, 23);
            this.btnCollapse.TabIndex = 0;
            this.btnCollapse.Text = "Collapse All";
            this.btnCollapse.Click += new System.EventHandler(this.btnCollapse_Click);
            // 
            // btnFilterActive
            // 
            this.btnFilterActive.Location = new System.Drawing.Point(292, 8);
            this.btnFilterActive.Name = "btnFilterActive";
            this.btnFilterActive.Size = new System.Drawing.Size(87, 23);
            this.btnFilterActive.TabIndex = 0;
            this.btnFilterActive.Text = "Active";
            this.btnFilterActive.Click += new System.EventHandler(this.btnFilterActive_Click);
            // 
            // btnFilterScheduled
            // 
            this.btnFilterScheduled.Location = new System.Drawing.Point(199, 8);
            this.btnFilterScheduled.Name = "btnFilterScheduled";
            this.btnFilterScheduled.Size = new System.Drawing.Size(87, 23);
            this.btnFilterScheduled.TabIndex = 0;
            this.btnFilterScheduled.Text = "Scheduled";
            this.btnFilterScheduled.Click += new System.EventHandler(this.btnFilterScheduled_Click);
            // 
            // btnFilterAll
            // 
            this.btnFilterAll.Location = new System.Drawing.Point(106, 8);
            this.btnFilterAll.Name = "btnFilterAll";
            this.btnFilterAll.Size = new System.Drawing.Size(87, 23);
            this.btnFilterAll.TabIndex = 0;
            this.btnFilterAll.Text = "All Reports";
            this.btnFilterAll.Click += new System.EventHandler(this.btnFilterAll_Click);
            // 
            // frmReport
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(960, 559);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201472944";
            this.Text = "Report Definitions";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cvReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imlIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSubscription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Asks before closing only when the loaded collection reports changes. Deletes and active
        /// toggles are already persisted, so they never trigger the prompt.
        /// </summary>
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if ((_reports != null) && (_reports.HasChanges()))
                {
                    // Button2 makes No the default, so pressing Enter keeps the form open.
                    if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"),
                        cGeneralFunctions.ResourceString("Unsaved Changes"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }
                Close();
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// If _reports is still null because no category was focused and nothing was created, the
        /// Validate call throws, and the inner catch passes the exception to ApplicationError.
        /// </summary>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                try
                {
                    // Validation runs before the change check, so an invalid scheduled report
                    // blocks saving even when nothing else changed.
                    if (!_reports.Validate())
                    {
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("Unable to save scheduled reports. Please check all scheduled reports for missing recipient details."),
                            cGeneralFunctions.ResourceString("Missing Report Email Details"), MessageBoxButtons.OK, MessageBoxIcon.Stop);

                        return;
                    }
                    if (_reports.HasChanges())
                    {
                        Cursor = Cursors.WaitCursor;
                        // Moves focus off the grid so that an editor still open commits its value
                        // before validation and saving.
                        label1.Focus();
                        // Persists the whole collection. The RefreshCards call that follows then
                        // replaces it with a fresh server load.
                        _reports.Persist("");
                        // Reloads after persisting so the cards show server state for the
                        // currently selected category.
                        RefreshCards(_currentType);
                        MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, "There are no changes to save.", "No Changes Necessary", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    cGeneralFunctions.ApplicationError(ex);
                }
            }
            finally
            {
                // The outer finally resets the cursor on every path, including the early return
                // after a failed validation and the case where an error is reported.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the wizard on a new empty cReport and adds the report to _reports whatever
        /// category is focused. The refresh then shows it only through a reload.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            frmReportWizard mForm = new frmReportWizard();
            cReport report = new cReport();
            mForm.Report = report;
            DialogResult result = mForm.ShowDialog(this);
            // Any result other than Cancel, including closing the dialog another way, counts as
            // accepted.
            if (result != DialogResult.Cancel)
            {
                // _reports is still null when no category has been selected since the form opened.
                if (_reports == null)
                    _reports = new cReports("", cGeneralFunctions.Subscription.Id);
                // A created report is only added in memory here, and the RefreshCards call below
                // reloads _reports from the server whenever a category is selected. In that case
                // the added report is not kept for Save.
                _reports.Add(mForm.Report);
            }
            // The dialog is closed and disposed on every path. The refresh runs even when the user
            // cancelled.
            mForm.Close();
            mForm.Dispose();
            RefreshCards(_currentType);
        }

        /// <summary>
        /// Rebuilds the card list for one report type. An empty type binds an empty collection
        /// without reloading. Any other type reloads _reports from the server, so unsaved edits
        /// held in the previous _reports are discarded.
        /// </summary>
        private void RefreshCards(string pReportType)
        {
            // The cursor is reset only on a normal return. An exception from the load skips the
            // reset, and the caller's catch reports it.
            Cursor = Cursors.WaitCursor;
            _display = new cReports();
            if (pReportType != "")
            {
                // A fresh load replaces the collection that Save and Close check for changes, so
                // only changes made after this point count as unsaved.
                _reports = new cReports("", cGeneralFunctions.Subscription.Id);
                // Matching uses exact string equality. For example, the node ID "Fleet Summary
                // Report" shows only reports whose ReportType is that same text.
                foreach (cReport report in _reports)
                {
                    if (report.ReportType == pReportType)
                    {
                        _display.Add(report);
                    }
                }
            }

            // Assigning a new collection rebinds the card view to the freshly built list on every
            // refresh.
            grdReports.DataSource = _display;
            Cursor = Cursors.Default;
        }

        private void treeReports_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                // The hidden ID column holds the report type string that cReport.ReportType is
                // matched against. Category parents have an empty ID, which RefreshCards treats as
                // "show nothing" (Alert, Geofence and Administrative carry an ID even though they
                // are parents).
                _currentType = e.Node.GetDisplayText(tlcID);
                // Reads the ID again instead of passing _currentType. Both hold the same text at
                // this point.
                RefreshCards(e.Node.GetDisplayText(tlcID));
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void repBtnActions_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The report comes from the focused card, not from the card whose button was
                // pressed. Clicking a button in a card's editor normally focuses that card first.
                cReport report = cvReports.GetRow(cvReports.FocusedRowHandle) as cReport;
                if (report != null)
                {
                    // Dispatches on the caption text, so these strings must match the button
                    // captions set in the designer exactly.
                    switch (e.Button.Caption)
                    {
                        case "Edit":
                            // The wait cursor covers only the wizard's construction. It is reset
                            // before the modal dialog opens.
                            Cursor = Cursors.WaitCursor;
                            frmReportWizard mForm = new frmReportWizard();
                            mForm.Report = report;
                            Cursor = Cursors.Default;
                            DialogResult result = mForm.ShowDialog(this);
                            mForm.Close();
                            mForm.Dispose();
                            // Only an OK result reloads the cards. Any other result leaves the
                            // current cards and _reports as they are.
                            if (result != DialogResult.OK)
                                break;
                            RefreshCards(_currentType);
                            break;
                        case "Print":
                        case "Preview":
                            Cursor = Cursors.WaitCursor;
                            frmReportPreview frmReportPreview = new frmReportPreview();
                            frmReportPreview.Report = report;
                            // Print and Preview share one dialog; only this flag differs between
                            // them.
                            frmReportPreview.Preview = (e.Button.Caption == "Preview");
                            Cursor = Cursors.Default;
                            DialogResult reportResult = frmReportPreview.ShowDialog(this);
                            frmReportPreview.Dispose();
                            // The cards reload only when the preview dialog returns OK, for
                            // example after a print run.
                            if (reportResult != DialogResult.OK)
                                break;
                            RefreshCards(_currentType);
                            break;
                        case "Delete":
                            // Defaults to No. Deleting persists straight away, outside the Save
                            // button, so it cannot be undone by closing without saving.
                            if (MessageBox.Show(this, "Are you sure you want to delete report " + report.Description + "?", "Delete Report", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) ==
                                DialogResult.No)
                                return;
                            // Marking the report Deleted and persisting it removes it on the
                            // server. The refresh then drops its card.
                            report.State = eState.Deleted;
                            report.Persist("");
                            RefreshCards(_currentType);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        /// <summary>
        /// All filter buttons and the owner combo write the same ActiveFilterString, so each choice
        /// replaces the one before. Choosing an owner and then Active shows active reports for
        /// every owner.
        /// </summary>
        private void btnFilterAll_Click(object sender, EventArgs e)
        {
            // An empty filter string removes the owner filter as well.
            cvReports.ActiveFilterString = "";
            // Moves focus back to the first card after the visible set changes.
            cvReports.FocusedRowHandle = 0;
        }

        private void btnFilterScheduled_Click(object sender, EventArgs e)
        {
            // The filter compares the display strings the report exposes, so it depends on the
            // exact text "Not Scheduled".
            cvReports.ActiveFilterString = "[ScheduleDescription] <> 'Not Scheduled'";
            cvReports.FocusedRowHandle = 0;
        }

        private void btnFilterActive_Click(object sender, EventArgs e)
        {
            // Matches the ActiveStr display text, not a boolean field.
            cvReports.ActiveFilterString = "[ActiveStr] = 'Active'";
            cvReports.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Toggling the check persists the single report straight away instead of waiting for Save.
        /// </summary>
        private void repChkActive_CheckedChanged(object sender, EventArgs e)
        {
            // Takes the report from the focused card, the same way the action buttons do.
            cReport report = cvReports.GetRow(cvReports.FocusedRowHandle) as cReport;
            if (report != null)
            {
                // The sender is the in-place check editor, and its Checked value becomes the
                // report's Active flag.
                report.Active = ((CheckEdit)sender).Checked;
                report.Persist("");
            }
        }

        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // With no category focused, _currentType is empty, so the grid is bound to an
                // empty list without a server load.
                RefreshCards(_currentType);
            }
            catch (Exception ex)
            {
                cGeneralFunctions.ApplicationError(ex);
            }
        }

        private void btnCollapse_Click(object sender, EventArgs e)
        {
            // Acts on the card view only. The report tree keeps its expanded state.
            cvReports.CollapseAll();
        }

        private void btnExpandAll_Click(object sender, EventArgs e)
        {
            cvReports.ExpandAll();
        }

        private void cmbOwner_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Doubling single quotes keeps a name that contains an apostrophe from breaking the
            // filter string. The item text is built as "Name (Logon)" in the constructor and has
            // to equal the Subscription value shown on the cards.
            cvReports.ActiveFilterString = "[Subscription] = '" + Convert.ToString(cmbSubscription.SelectedItem).Replace("'", "''") + "'";
            cvReports.FocusedRowHandle = 0;
        }

        private void frmReport_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so F1 reaches this handler while any child control has
            // focus.
            if (e.KeyCode == Keys.F1 && Tag != null)
            {
                // The form's Tag holds the help article id that is added to the help URL.
                System.Diagnostics.Process.Start("http://help.example/hc/en-us/articles/" + Tag);
            }
        }
    }
}
