/*
 * Moves security functions for one subscription between an available grid and a linked grid, then
 * rebuilds and saves that subscription's rights from the linked grid. Assigning Subscription fills
 * both lists. The per-row buttons move one function at a time, while Add All, Remove All and Apply
 * Profile replace both lists at once. All handlers share _sub, _linked and _available, so
 * Subscription must be assigned before any button is used. Within this form only the Close button
 * saves anything, so closing the window another way drops the edits.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace DordaVia
{
	/// <summary>
	/// This form edits one subscription's security functions as two lists, available and linked,
	/// and writes the linked set back on Close.
	/// </summary>
	public class frmSubscriptionSecurity : System.Windows.Forms.Form
	{
        /// <summary>
        /// Hosts the one top toolbar, bar2, which holds Close, Remove All, Add All and Apply
        /// Profile; the four dock controls are the areas that toolbar can dock into.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>
        /// Container for designer-created components such as barManager1; Dispose releases it
        /// together with them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repJoinDate;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Left grid of functions that may still be linked; its button column moves the focused row
        /// into grdLinked.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdAvailable;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAvailable;
        private DevExpress.XtraGrid.Columns.GridColumn gcAvSubscription;
        private DevExpress.XtraGrid.Columns.GridColumn gcAvId;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcAvAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnAvAction;
        /// <summary>
        /// Right grid, docked to fill the space beside the splitter; its rows are exactly the
        /// rights that Close writes.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdLinked;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLinked;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnSubscription;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnId;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnLnAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDate;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnRemove;
        /// <summary>
        /// These two lists are the grid data sources. Whenever one is replaced, DataSource must be
        /// set again; changes made in place need RefreshDataSource.
        /// </summary>
        private cSubscription _sub = null;
        /// <summary>
        /// A function can sit in neither list, since the setter and the unlink handler only put
        /// into _available what passes their checks.
        /// </summary>
        private cSecurityFunctions _linked = null;
        private cSecurityFunctions _available = null;
        private DevExpress.XtraBars.BarButtonItem btnApplyProfile;
        private DialogResult _result = DialogResult.No;

		public frmSubscriptionSecurity()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Must run after InitializeComponent, because it sets the caption of btnClose, which
            // that call creates.
            InitializeLanguage();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		}

        private void InitializeLanguage()
        {
            btnClose.Caption = cGeneralFunctions.ResourceString("Close");
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal; a finalizer call
			// (disposing false) skips them.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubscriptionSecurity));
            this.grdAvailable = new DevExpress.XtraGrid.GridControl();
            this.gvAvailable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAvId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAvSubscription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAvAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnAvAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repJoinDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemove = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnApplyProfile = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.grdLinked = new DevExpress.XtraGrid.GridControl();
            this.gvLinked = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcLnId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLnAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnLnAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcLnSubscription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAvAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repJoinDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnLnAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDate)).BeginInit();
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
            this.grdAvailable.Size = new System.Drawing.Size(325, 387);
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
            this.gcAvId,
            this.gcAvSubscription,
            this.gcAvAction});
            this.gvAvailable.GridControl = this.grdAvailable;
            this.gvAvailable.Name = "gvAvailable";
            this.gvAvailable.OptionsView.ShowGroupPanel = false;
            this.gvAvailable.OptionsView.ShowIndicator = false;
            this.gvAvailable.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvAvailable.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcAvSubscription, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcAvId
            // 
            this.gcAvId.FieldName = "FunctionId";
            this.gcAvId.Name = "gcAvId";
            this.gcAvId.OptionsColumn.AllowEdit = false;
            this.gcAvId.OptionsColumn.AllowFocus = false;
            this.gcAvId.OptionsColumn.AllowMove = false;
            this.gcAvId.OptionsColumn.ReadOnly = true;
            this.gcAvId.Width = 204;
            // 
            // gcAvSubscription
            // 
            this.gcAvSubscription.AppearanceCell.BackColor = System.Drawing.Color.LightCoral;
            this.gcAvSubscription.AppearanceCell.BackColor2 = System.Drawing.Color.IndianRed;
            this.gcAvSubscription.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcAvSubscription.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcAvSubscription.AppearanceCell.Options.UseBackColor = true;
            this.gcAvSubscription.AppearanceCell.Options.UseFont = true;
            this.gcAvSubscription.Caption = "Security Function";
            this.gcAvSubscription.FieldName = "Description";
            this.gcAvSubscription.Name = "gcAvSubscription";
            this.gcAvSubscription.OptionsColumn.AllowEdit = false;
            this.gcAvSubscription.OptionsColumn.AllowFocus = false;
            this.gcAvSubscription.OptionsColumn.AllowMove = false;
            this.gcAvSubscription.OptionsColumn.ReadOnly = true;
            this.gcAvSubscription.OptionsFilter.AllowAutoFilter = false;
            this.gcAvSubscription.OptionsFilter.AllowFilter = false;
            this.gcAvSubscription.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcAvSubscription.Visible = true;
            this.gcAvSubscription.VisibleIndex = 0;
            this.gcAvSubscription.Width = 91;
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
            this.gcAvAction.VisibleIndex = 1;
            this.gcAvAction.Width = 22;
            // 
            // repBtnAvAction
            // 
            this.repBtnAvAction.AutoHeight = false;
            this.repBtnAvAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "Aircraft", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Assign Aircraft")});
            this.repBtnAvAction.Name = "repBtnAvAction";
            this.repBtnAvAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnAvAction.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnAvAction_ButtonPressed);
            // 
            // repJoinDate
            // 
            this.repJoinDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repJoinDate.AutoHeight = false;
            this.repJoinDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repJoinDate.Buttons"))))});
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
            this.btnAdd,
            this.btnRemove,
            this.btnApplyProfile});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 31;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRemove),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnApplyProfile, true)});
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
            // btnApplyProfile
            // 
            this.btnApplyProfile.Caption = "Apply Profile";
            this.btnApplyProfile.Id = 30;
            this.btnApplyProfile.Name = "btnApplyProfile";
            this.btnApplyProfile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApplyProfile_ItemClick);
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
            this.splitterControl1.Location = new System.Drawing.Point(325, 26);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 387);
            this.splitterControl1.TabIndex = 12;
            this.splitterControl1.TabStop = false;
            // 
            // grdLinked
            // 
            this.grdLinked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLinked.EmbeddedNavigator.Name = "";
            this.grdLinked.Location = new System.Drawing.Point(331, 26);
            this.grdLinked.MainView = this.gvLinked;
            this.grdLinked.Name = "grdLinked";
            this.grdLinked.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnLnAction,
            this.repDate});
            this.grdLinked.Size = new System.Drawing.Size(329, 387);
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
            this.gcLnId,
            this.gcLnAction,
            this.gcLnSubscription});
            this.gvLinked.GridControl = this.grdLinked;
            this.gvLinked.Name = "gvLinked";
            this.gvLinked.OptionsView.ShowGroupPanel = false;
            this.gvLinked.OptionsView.ShowIndicator = false;
            this.gvLinked.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvLinked.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLnSubscription, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcLnId
            // 
            this.gcLnId.FieldName = "FunctionId";
            this.gcLnId.Name = "gcLnId";
            this.gcLnId.OptionsColumn.AllowEdit = false;
            this.gcLnId.OptionsColumn.AllowFocus = false;
            this.gcLnId.OptionsColumn.AllowMove = false;
            this.gcLnId.OptionsColumn.ReadOnly = true;
            this.gcLnId.Width = 168;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Left, "Aircraft", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Assign Aircraft")});
            this.repBtnLnAction.Name = "repBtnLnAction";
            this.repBtnLnAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnLnAction.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnLnAction_ButtonPressed);
            // 
            // gcLnSubscription
            // 
            this.gcLnSubscription.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.gcLnSubscription.AppearanceCell.BackColor2 = System.Drawing.Color.LimeGreen;
            this.gcLnSubscription.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcLnSubscription.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcLnSubscription.AppearanceCell.Options.UseBackColor = true;
            this.gcLnSubscription.AppearanceCell.Options.UseFont = true;
            this.gcLnSubscription.Caption = "Security Function";
            this.gcLnSubscription.FieldName = "Description";
            this.gcLnSubscription.Name = "gcLnSubscription";
            this.gcLnSubscription.OptionsColumn.AllowEdit = false;
            this.gcLnSubscription.OptionsColumn.AllowFocus = false;
            this.gcLnSubscription.OptionsColumn.AllowMove = false;
            this.gcLnSubscription.OptionsColumn.ReadOnly = true;
            this.gcLnSubscription.OptionsFilter.AllowAutoFilter = false;
            this.gcLnSubscription.OptionsFilter.AllowFilter = false;
            this.gcLnSubscription.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcLnSubscription.Visible = true;
            this.gcLnSubscription.VisibleIndex = 1;
            // 
            // repDate
            // 
            this.repDate.AutoHeight = false;
            this.repDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repDate.Buttons"))))});
            this.repDate.Name = "repDate";
            this.repDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // frmSubscriptionSecurity
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(660, 413);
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
            this.Name = "frmSubscriptionSecurity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201470880";
            this.Text = "User Security";
            this.Load += new System.EventHandler(this.frmSubscriptionSecurity_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSubscriptionSecurity_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAvAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repJoinDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnLnAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDate)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// This is write-only and must be set before the form is used, since every handler reads
        /// _sub and the two lists.
        /// </summary>
        public cSubscription Subscription
        {
            set 
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    this._sub = value;
                    // Both lists start empty and only the loop below fills them, so assigning a
                    // second subscription replaces the lists rather than adding to them.
                    this._linked = new cSecurityFunctions();
                    this._available = new cSecurityFunctions();

                    // The passed subscription is used only for its Logon; a fresh instance is
                    // built from it, and all edits and the save go to that instance.
                    this._sub = new cSubscription(this._sub.Logon);
                    
                    foreach(cSecurityFunction tFunction in cGeneralFunctions.SecurityFunctions)
                    {
                        // Each function goes into at most one list: linked if the edited
                        // subscription holds it; otherwise available if
                        // cGeneralFunctions.Subscription holds it or the edited subscription has
                        // Id 1; otherwise neither.
                        if(this._sub.HasSecurityFunction((eSecurity)tFunction.FunctionId))
                        {
                            this._linked.Add(tFunction);
                        }
                        else if(cGeneralFunctions.Subscription.HasSecurityFunction((eSecurity)tFunction.FunctionId)|| this._sub.Id == 1)
                        {
                            this._available.Add(tFunction);
                        }
                    }

                    this.grdLinked.DataSource = this._linked;
                    this.grdAvailable.DataSource = this._available;
                }
                finally
                {
                    // The setter has no catch, so a loading error reaches the caller, but this
                    // still clears the wait cursor first.
                    this.Cursor = Cursors.Default;
                }
            }
        }


        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The linked list is the complete set of rights. Clearing first is what drops any
                // right moved back to the available list; setting alone would keep it.
                this._sub.ClearSecurityAccess();

                foreach(cSecurityFunction tFunction in this._linked)
                {
                    this._sub.SetSecurityAccess((eSecurity)tFunction.FunctionId, true);
                }

                // Persist is skipped when the rebuilt access equals what was loaded.
                if(this._sub.HasChanges())
                {
                    // The save uses the Key of cGeneralFunctions.Subscription, not of _sub, with
                    // an empty string as the second argument.
                    this._sub.Persist(cGeneralFunctions.Subscription.Key, "");
                }

                this.Cursor = Cursors.Default;
                
                // The caller sees Yes only after the rights were rebuilt and, if needed, saved; on
                // an exception the catch reports it and the form stays open with the lists intact.
                this.DialogResult = DialogResult.Yes;

                this.Close();
            }
            catch(Exception tExc)
            {
                cGeneralFunctions.ApplicationError(tExc);
            }
        }

        private void repBtnAvAction_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    this.label1.Focus();

                    //Handle Row Selection
                    if(this.gvAvailable.FocusedRowHandle >= 0)
                    {
                        // Negative row handles mean no data row is focused, so nothing moves;
                        // GetRow's result is cast with as, so any row that is not a
                        // cSecurityFunction is also left alone.
                        cSecurityFunction tFunction = this.gvAvailable.GetRow(this.gvAvailable.FocusedRowHandle) as cSecurityFunction;

                        if(tFunction != null)
                        {
                            // The same object moves from one list to the other, so the function is
                            // never in both lists at once.
                            this._available.Remove(tFunction);
                            this._linked.Add(tFunction);
                        }

                        this.grdAvailable.RefreshDataSource();
                        this.grdLinked.RefreshDataSource();
                    }
                }
                catch(Exception tExc)
                {
                    cGeneralFunctions.ApplicationError(tExc);
                }
            }
            finally
            {
                // The outer finally restores the cursor even after the inner catch has reported an
                // error.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Works like repBtnAvAction_ButtonPressed, but moves the function from the linked list
        /// back to the available one, following the one-sided rule below.
        /// </summary>
        private void repBtnLnAction_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    this.label1.Focus();

                    //Handle Row Selection
                    if(this.gvLinked.FocusedRowHandle >= 0)
                    {
                        cSecurityFunction tFunction = this.gvLinked.GetRow(this.gvLinked.FocusedRowHandle) as cSecurityFunction;

                        if(tFunction != null)
                        {
                            this._linked.Remove(tFunction);

                            // A function the current user does not hold leaves both lists when
                            // unlinked, so it can't be linked again until the subscription is
                            // reloaded.
                            if(cGeneralFunctions.Subscription.HasSecurityFunction((eSecurity)tFunction.FunctionId))
                            {
                                this._available.Add(tFunction);
                            }
                        }

                        this.grdAvailable.RefreshDataSource();
                        this.grdLinked.RefreshDataSource();
                    }
                }
                catch(Exception tExc)
                {
                    cGeneralFunctions.ApplicationError(tExc);
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Both lists are rebuilt from new instances rather than filtered against the
                // current user's functions as the setter does.
                this._linked = new cSecurityFunctions(true);
                this._available = new cSecurityFunctions();

                this.grdAvailable.DataSource = this._available;
                this.grdLinked.DataSource = this._linked;

                this.Cursor = Cursors.Default;
            }
            catch(Exception tExc)
            {
                cGeneralFunctions.ApplicationError(tExc);
            }
        }

        /// <summary>
        /// Works like btnAdd_ItemClick with the roles swapped: the available list gets the
        /// cSecurityFunctions(true) instance and the linked list starts empty. Like Add All, it
        /// ignores the current user's functions and the Id 1 rule.
        /// </summary>
        private void btnRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                this._linked = new cSecurityFunctions();
                this._available = new cSecurityFunctions(true);

                this.grdAvailable.DataSource = this._available;
                this.grdLinked.DataSource = this._linked;

                this.Cursor = Cursors.Default;
            }
            catch(Exception tExc)
            {
                cGeneralFunctions.ApplicationError(tExc);
            }
        }

        private void frmSubscriptionSecurity_Load(object sender, EventArgs e)
        {
      
        }

        /// <summary>
        /// Replaces both lists from a profile chosen in frmSecurityProfile; this handler saves
        /// nothing, so the result is written only when Close runs.
        /// </summary>
        private void btnApplyProfile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Warning message if adding functions to a sub that already has linked functions
            if (gvLinked.RowCount > 0)
            {
                // Button2 makes No the default answer, so pressing Enter leaves the lists
                // unchanged; when the linked grid is empty the prompt is skipped.
                if (MessageBox.Show(this, "WARNING: This will reset the linked security functions for this user. Are you sure you want to continue?", "Reset Profile", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) 
                    return;
            }
            // The profile form receives _sub and changes it in place. The lists below are rebuilt
            // from _sub's functions, so any result other than Cancel applies the profile.
            frmSecurityProfile frm = new frmSecurityProfile(_sub);
            DialogResult res = frm.ShowDialog();
            // Disposed right after ShowDialog, because a form shown modally is not disposed when
            // it closes.
            frm.Dispose();
            if (res == DialogResult.Cancel)
                return;

            Cursor = Cursors.WaitCursor;
            // Unlike the setter, the split starts from the cSecurityFunctions(true) instance and
            // does not check which functions the current user holds.
            _available = new cSecurityFunctions(true);
            _linked = new cSecurityFunctions();

            int i = 0;
            // The index advances only when nothing was removed, because RemoveAt shifts later
            // items down. For example, with [A, B, C] and A linked, A is removed at 0, B moves to
            // 0, and i stays 0 so B is checked next.
            while (i < _available.Count)
            {						
                cSecurityFunction tFunction = (cSecurityFunction)_available[i];
                if (_sub.HasSecurityFunction((eSecurity)tFunction.FunctionId))
                {
                    _linked.Add(tFunction);
                    _available.RemoveAt(i);
                }
                else if (tFunction.Description.IndexOf("DordaVia") > -1 && !_sub.IsDordaVia)
                {
                    // A function whose Description contains DordaVia anywhere (a case-sensitive
                    // match) is dropped from both lists when _sub is not IsDordaVia. It is still
                    // linked if _sub already holds it, since that test runs first.
                    _available.RemoveAt(i);  
                }
                else
                {
                    i++;
                }
            }
            grdAvailable.DataSource = _available;
            grdLinked.DataSource = _linked;
            Cursor = Cursors.Default;

        }

        /// <summary>
        /// Only F1 with a non-null Tag does anything, and every other key passes on unchanged;
        /// Process.Start hands the built address to the shell, which opens it in the default
        /// browser.
        /// </summary>
        private void frmSubscriptionSecurity_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see F1 before the focused grid does. The help article id is
            // the form's Tag.
            if (e.KeyCode == Keys.F1 && Tag != null)
                System.Diagnostics.Process.Start("http://helpdesk.example/hc/en-us/articles/" + Tag.ToString());
        }

    }
}
