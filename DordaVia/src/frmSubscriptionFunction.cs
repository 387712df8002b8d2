/*
 * Lets an administrator pick a security function and move accounts between two grids: the left
 * grid lists accounts without that function and the right grid lists accounts that hold it.
 * Picking a function in the combo rebuilds both lists from a service call and binds them to the
 * grids. The row buttons then grant or revoke the function, persist it, and move the same
 * cSubscription object from one list to the other. The lists are state shared between the combo
 * handler and both button handlers, so a function must be selected before a button does anything
 * useful. F1 opens a help article when the caller has set Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DordaVia
{
	/// <summary>
	/// Admin form that splits accounts into those without and with a chosen security function. Each
	/// click saves immediately.
	/// </summary>
	public class frmSubscriptionFunction : System.Windows.Forms.Form
	{
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarButtonItem btnClose;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repJoinDate;
		private System.Windows.Forms.DialogResult _result = System.Windows.Forms.DialogResult.No;
		/// <summary>
		/// Holds no data; both row-button handlers give it focus so that no grid cell keeps focus
		/// while the lists change.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraGrid.GridControl grdAvailable;
		private DevExpress.XtraGrid.Views.Grid.GridView gvAvailable;
		private DevExpress.XtraGrid.Columns.GridColumn gcAvSubscription;
		private DevExpress.XtraGrid.Columns.GridColumn gcAvId;
		private DevExpress.XtraGrid.Columns.GridColumn gcAvAction;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnAvAction;
		private DevExpress.XtraGrid.GridControl grdLinked;
		private DevExpress.XtraGrid.Views.Grid.GridView gvLinked;
		private DevExpress.XtraGrid.Columns.GridColumn gcLnSubscription;
		private DevExpress.XtraGrid.Columns.GridColumn gcLnId;
		private DevExpress.XtraGrid.Columns.GridColumn gcLnAction;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnLnAction;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDate;
		/// <summary>
		/// Accounts that hold the selected function, bound to grdLinked. A new list replaces it on
		/// every combo selection, so a reference kept from before a selection goes stale.
		/// </summary>
		private DordaVia.cSubscriptions _linked;
		/// <summary>
		/// Accounts without the selected function, bound to grdAvailable. It is rebuilt alongside
		/// _linked and shares its cSubscription objects with it.
		/// </summary>
		private DordaVia.cSubscriptions _available;
		private DevExpress.XtraGrid.Columns.GridColumn gcLnClient;
		private DevExpress.XtraGrid.Columns.GridColumn gcAvClient;
		private DevExpress.XtraGrid.Columns.GridColumn gcAvClientGroup;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraGrid.Columns.GridColumn gcLnClientGroup;
		/// <summary>
		/// Items are function descriptions, and the same text is the key into
		/// cGeneralFunctions.SecurityFunctions.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit cmbFunctions;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraGrid.Columns.GridColumn gcAvLogin;
		private DevExpress.XtraGrid.Columns.GridColumn gcLnLogin;

		public frmSubscriptionFunction()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because btnClose does not exist until the designer
			// code has created it.
			InitializeLanguage();
            // Set after InitializeComponent, so it overrides the designer's AutoScaleBaseSize
            // scaling with DPI scaling.
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		}
		/// <summary>
		/// Only the Close caption is localised here; the grid captions and the label keep their
		/// designer text.
		/// </summary>
		private void InitializeLanguage()
		{
			this.btnClose.Caption = cGeneralFunctions.ResourceString("Close");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The bar manager was created inside components, so disposing components also releases
			// it.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSubscriptionFunction));
			this.grdAvailable = new DevExpress.XtraGrid.GridControl();
			this.gvAvailable = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcAvId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAvSubscription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAvLogin = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAvClient = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAvClientGroup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAvAction = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repBtnAvAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repJoinDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.btnClose = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.label1 = new System.Windows.Forms.Label();
			this.grdLinked = new DevExpress.XtraGrid.GridControl();
			this.gvLinked = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcLnId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcLnAction = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repBtnLnAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gcLnSubscription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcLnLogin = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcLnClient = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcLnClientGroup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.cmbFunctions = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			((System.ComponentModel.ISupportInitialize)(this.grdAvailable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAvailable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnAvAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repJoinDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdLinked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvLinked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnLnAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFunctions.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// grdAvailable
			// 
			this.grdAvailable.Dock = System.Windows.Forms.DockStyle.Left;
			this.grdAvailable.EmbeddedNavigator.Name = "";
			this.grdAvailable.Location = new System.Drawing.Point(0, 63);
			this.grdAvailable.MainView = this.gvAvailable;
			this.grdAvailable.Name = "grdAvailable";
			this.grdAvailable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.repJoinDate,
																												 this.repBtnAvAction});
			this.grdAvailable.Size = new System.Drawing.Size(467, 350);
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
																							   this.gcAvLogin,
																							   this.gcAvClient,
																							   this.gcAvClientGroup,
																							   this.gcAvAction});
			this.gvAvailable.GridControl = this.grdAvailable;
			this.gvAvailable.Name = "gvAvailable";
			this.gvAvailable.OptionsView.ShowAutoFilterRow = true;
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
			this.gcAvSubscription.Caption = "Subscription";
			this.gcAvSubscription.FieldName = "Name";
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
			// gcAvLogin
			// 
			this.gcAvLogin.Caption = "Login";
			this.gcAvLogin.FieldName = "Logon";
			this.gcAvLogin.Name = "gcAvLogin";
			this.gcAvLogin.OptionsColumn.AllowEdit = false;
			this.gcAvLogin.OptionsColumn.AllowFocus = false;
			this.gcAvLogin.OptionsColumn.ReadOnly = true;
			this.gcAvLogin.Visible = true;
			this.gcAvLogin.VisibleIndex = 1;
			// 
			// gcAvClient
			// 
			this.gcAvClient.Caption = "Client";
			this.gcAvClient.FieldName = "Client";
			this.gcAvClient.Name = "gcAvClient";
			this.gcAvClient.OptionsColumn.AllowEdit = false;
			this.gcAvClient.OptionsColumn.AllowFocus = false;
			this.gcAvClient.OptionsColumn.AllowMove = false;
			this.gcAvClient.OptionsColumn.ReadOnly = true;
			this.gcAvClient.Visible = true;
			this.gcAvClient.VisibleIndex = 2;
			// 
			// gcAvClientGroup
			// 
			this.gcAvClientGroup.Caption = "Group";
			this.gcAvClientGroup.FieldName = "ClientGroup";
			this.gcAvClientGroup.Name = "gcAvClientGroup";
			this.gcAvClientGroup.OptionsColumn.AllowEdit = false;
			this.gcAvClientGroup.OptionsColumn.AllowFocus = false;
			this.gcAvClientGroup.OptionsColumn.AllowMove = false;
			this.gcAvClientGroup.OptionsColumn.ReadOnly = true;
			this.gcAvClientGroup.Visible = true;
			this.gcAvClientGroup.VisibleIndex = 3;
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
																										new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinLeft, "Aircraft", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Assign Aircraft")});
			this.repBtnAvAction.Name = "repBtnAvAction";
			this.repBtnAvAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repBtnAvAction.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnAvAction_ButtonPressed);
			// 
			// repJoinDate
			// 
			this.repJoinDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.repJoinDate.AutoHeight = false;
			this.repJoinDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																									 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repJoinDate.Buttons"))))});
			this.repJoinDate.Name = "repJoinDate";
			this.repJoinDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repJoinDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			// 
			// barManager1
			// 
			this.barManager1.Bars.Add(this.bar2);
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																				  this.btnClose});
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
																							  new DevExpress.XtraBars.LinkPersistInfo(this.btnClose)});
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
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(304, 232);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 23);
			this.label1.TabIndex = 11;
			this.label1.Text = "label1";
			// 
			// grdLinked
			// 
			this.grdLinked.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdLinked.EmbeddedNavigator.Name = "";
			this.grdLinked.Location = new System.Drawing.Point(467, 63);
			this.grdLinked.MainView = this.gvLinked;
			this.grdLinked.Name = "grdLinked";
			this.grdLinked.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											   this.repBtnLnAction,
																											   this.repDate});
			this.grdLinked.Size = new System.Drawing.Size(510, 350);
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
																							this.gcLnSubscription,
																							this.gcLnLogin,
																							this.gcLnClient,
																							this.gcLnClientGroup});
			this.gvLinked.GridControl = this.grdLinked;
			this.gvLinked.Name = "gvLinked";
			this.gvLinked.OptionsView.ShowAutoFilterRow = true;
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
																										new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.SpinRight, "Aircraft", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Assign Aircraft")});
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
			this.gcLnSubscription.Caption = "Subscription";
			this.gcLnSubscription.FieldName = "Name";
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
			// gcLnLogin
			// 
			this.gcLnLogin.Caption = "Login";
			this.gcLnLogin.FieldName = "Logon";
			this.gcLnLogin.Name = "gcLnLogin";
			this.gcLnLogin.OptionsColumn.AllowEdit = false;
			this.gcLnLogin.OptionsColumn.AllowFocus = false;
			this.gcLnLogin.OptionsColumn.ReadOnly = true;
			this.gcLnLogin.Visible = true;
			this.gcLnLogin.VisibleIndex = 2;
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
			this.gcLnClient.VisibleIndex = 3;
			// 
			// gcLnClientGroup
			// 
			this.gcLnClientGroup.Caption = "Group";
			this.gcLnClientGroup.FieldName = "ClientGroup";
			this.gcLnClientGroup.Name = "gcLnClientGroup";
			this.gcLnClientGroup.OptionsColumn.AllowEdit = false;
			this.gcLnClientGroup.OptionsColumn.AllowFocus = false;
			this.gcLnClientGroup.OptionsColumn.AllowMove = false;
			this.gcLnClientGroup.OptionsColumn.ReadOnly = true;
			this.gcLnClientGroup.Visible = true;
			this.gcLnClientGroup.VisibleIndex = 4;
			// 
			// repDate
			// 
			this.repDate.AutoHeight = false;
			this.repDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																								 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repDate.Buttons"))))});
			this.repDate.Name = "repDate";
			this.repDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.Image = global::DordaVia.Properties.Resources.CarbonFibreLight;
			this.panelControl1.Appearance.Options.UseImage = true;
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.cmbFunctions);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 26);
			this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(977, 37);
			this.panelControl1.TabIndex = 14;
			this.panelControl1.Text = "panelControl1";
			// 
			// cmbFunctions
			// 
			this.cmbFunctions.Location = new System.Drawing.Point(98, 7);
			this.cmbFunctions.Name = "cmbFunctions";
			this.cmbFunctions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbFunctions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.cmbFunctions.Size = new System.Drawing.Size(341, 20);
			this.cmbFunctions.TabIndex = 1;
			this.cmbFunctions.SelectedIndexChanged += new System.EventHandler(this.cmbFunctions_SelectedIndexChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(9, 10);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(83, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Security Function";
			// 
			// splitterControl1
			// 
			this.splitterControl1.Location = new System.Drawing.Point(467, 63);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new System.Drawing.Size(6, 350);
			this.splitterControl1.TabIndex = 15;
			this.splitterControl1.TabStop = false;
			// 
			// frmSubscriptionFunction
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(977, 413);
			this.Controls.Add(this.splitterControl1);
			this.Controls.Add(this.grdLinked);
			this.Controls.Add(this.grdAvailable);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "frmSubscriptionFunction";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Security Access Check";
			this.Load += new System.EventHandler(this.frmSubscriptionFunction_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSubscriptionFunction_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.grdAvailable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAvailable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnAvAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repJoinDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdLinked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvLinked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repBtnLnAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFunctions.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Public Properties

        public cSubscription Subscription { set {  }}

		#endregion

		/// <summary>
		/// A failure while closing goes to ApplicationError instead of escaping the event handler.
		/// </summary>
		private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception er)
			{
				cGeneralFunctions.ApplicationError(er);
			}
		}

        private void repBtnAvAction_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The finally block restores the cursor whether the grant succeeds, throws, or the
                // focused row is not a data row.
                Cursor = Cursors.WaitCursor;
                // Moves focus off the grid's button cell before the underlying lists change.
                label1.Focus();

                // Reads the function from the combo when the button is clicked. With no function
                // selected, SelectedItem is null and the error goes to ApplicationError.
                cSecurityFunction sf = cGeneralFunctions.SecurityFunctions[cmbFunctions.SelectedItem.ToString()];

                // Negative handles are not data rows, such as the auto filter row. Clicks there do
                // nothing.
                if (gvAvailable.FocusedRowHandle >= 0)
                {
                    // The "as" cast yields null when the focused row is not a cSubscription. The
                    // lists then stay as they are, and the grids are still refreshed below.
                    cSubscription c = gvAvailable.GetRow(gvAvailable.FocusedRowHandle) as cSubscription;

                    if (c != null)
                    {
                        // The account leaves the available list before the grant is saved. If
                        // SetSecurityAccess or Persist throws, it is in neither grid until the
                        // function is chosen again.
                        _available.Remove(c);
                        // The function id is cast straight to eSecurity, so the ids must match the
                        // enum values.
                        c.SetSecurityAccess((eSecurity)sf.FunctionId, true);
                        // Saves the change at once under the logged-on session key. There is no
                        // batch save or undo.
                        c.Persist(cGeneralFunctions.Subscription.Key, "");
                        // The object added here is the one removed above, so the two lists keep
                        // sharing instances and no copy is made.
                        _linked.Add(c);
                    }

                    // Both grids are refreshed because the row moved between their data sources.
                    grdAvailable.RefreshDataSource();
                    // RefreshDataSource is needed because the bound lists were changed in place,
                    // not replaced.
                    grdLinked.RefreshDataSource();
                }
            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Revokes the chosen function from the focused account in the linked grid and moves it to
        /// the available grid.
        /// </summary>
        private void repBtnLnAction_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Same focus move as in the grant handler, for the same reason.
                label1.Focus();

                // The function comes from the combo at click time, exactly as in the grant
                // handler. A null selection therefore fails the same way.
                cSecurityFunction sf = cGeneralFunctions.SecurityFunctions[cmbFunctions.SelectedItem.ToString()];

                // Filter-row and other negative handles are skipped, as in the grant handler.
                if (gvLinked.FocusedRowHandle >= 0)
                {
                    cSubscription c = gvLinked.GetRow(gvLinked.FocusedRowHandle) as cSubscription;

                    if (c != null)
                    {
                        // Mirrors the grant handler: remove, revoke, save, then add to the
                        // available list, with the same behaviour on failure.
                        _linked.Remove(c);
                        c.SetSecurityAccess((eSecurity)sf.FunctionId, false);
                        c.Persist(cGeneralFunctions.Subscription.Key, "");
                        _available.Add(c);
                    }

                    grdAvailable.RefreshDataSource();
                    grdLinked.RefreshDataSource();
                }
            }
            catch (Exception er)
            {
                cGeneralFunctions.ApplicationError(er);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
		}

		private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				this.Cursor = Cursors.Default;
			}
			catch (Exception er)
			{
				cGeneralFunctions.ApplicationError(er);
			}
		}

		private void btnRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

                this.Cursor = Cursors.Default;
			}
			catch (Exception er)
			{
				cGeneralFunctions.ApplicationError(er);
			}
		}

        /// <summary>
        /// Only fills the combo. Neither grid has a data source until a function is picked, so the
        /// row buttons have no rows to act on before then.
        /// </summary>
        private void frmSubscriptionFunction_Load(object sender, System.EventArgs e)
        {
            foreach (cSecurityFunction sf in cGeneralFunctions.SecurityFunctions)
            {
                // The combo holds descriptions only, and the description is the lookup key used
                // later.
                cmbFunctions.Properties.Items.Add(sf.Description);
            }
        }

        /// <summary>
        /// The lists are built only here. There is no catch block, so an exception thrown from this
        /// handler is not routed to ApplicationError; only the cursor is restored.
        /// </summary>
        private void cmbFunctions_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Functions are looked up by description text, which must match the items added in
                // the Load handler. If SecurityFunctions holds two functions with the same
                // description, it decides which one is returned.
                cSecurityFunction sf = cGeneralFunctions.SecurityFunctions[cmbFunctions.SelectedItem.ToString()];

                // Fresh lists on every selection, so nothing carries over from the previously
                // chosen function.
                _linked = new cSubscriptions(false);
                _available = new cSubscriptions(false);

                // When the lookup returns null, both grids are bound to the two new empty lists
                // below.
                if (sf != null)
                {
                    #region Get Subscriptions Linked To This Function

                    // Asks the service for the accounts that already hold the chosen function. The
                    // reply is XML with one "row" element per account, or a text starting with
                    // "ERROR:".
                    string xml = ((ApexServices)ApexServices.WS).fetchSecurityFunctionUsers(cGeneralFunctions.Subscription.Key, sf.FunctionId);
                    if (xml != null)
                    {
                        // Holds the search position for the error substrings; only the -1 result
                        // is tested.
                        int p = 0;
                        // Any reply that contains "ERROR:" anywhere is treated as an error, not
                        // only a reply that starts with it.
                        int a = xml.IndexOf("ERROR:");
                        if (a != -1)
                        {
                            // An "Unable to find" error makes the form log on again with the
                            // stored credentials and repeat the fetch once. A second error text
                            // from that retry goes on to LoadXml as it stands.
                            p = xml.IndexOf("Unable to find");
                            if (p == -1)
                            {
                                // A timeout quietly leaves both lists empty, and the grids are
                                // bound to them below. Any other error text is
                                // thrown with the reply attached.
                                p = xml.IndexOf("timeout");
                                if (p == -1)
                                {
                                    throw new Exception("Error in cSecurityFunctions constructor - " + xml);
                                }
                                xml = null;
                            }
                            else // not found
                            {
                                ((ApexServices)ApexServices.WS).maintLoggedOnEncrypted(cGeneralFunctions.Subscription.Id, cGeneralFunctions.Subscription.Key.Token, cGeneralFunctions.Subscription.Phrase, false);
                                // If this reply is null, the block below is skipped and both lists
                                // stay empty.
                                xml = ((ApexServices)ApexServices.WS).fetchSecurityFunctionUsers(cGeneralFunctions.Subscription.Key, sf.FunctionId);
                            }
                        }

                        // After a timeout, xml is null here, so nothing is parsed and both grids
                        // end up bound to empty lists.
                        if (xml != null)
                        {
                            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                            doc.LoadXml(xml);
                            // Starts from the full set of accounts. Linked rows are looked up in
                            // it by their Subscription_ID, so both grids share the same
                            // cSubscription objects.
                            cSubscriptions subs = new cSubscriptions(true);

                            // Only "row" elements directly under the document element are read.
                            // Each must carry a Subscription_ID attribute, or reading Value
                            // throws.
                            foreach (System.Xml.XmlNode node in doc.DocumentElement.SelectNodes("row"))
                            {
                                // The attribute text is used as the string key into the full
                                // account set.
                                cSubscription s = subs[node.Attributes["Subscription_ID"].Value];
                                _linked.Add(s);
                            }

                            // Available is every account whose Id is not in the linked list. Each
                            // account lands in exactly one grid.
                            foreach (cSubscription s in subs)
                            {
                                // Membership is tested through the linked list's string indexer on
                                // Id. For example, if subs holds ids 1, 2 and 3 and the reply has
                                // one row with id 2, linked becomes {2} and available becomes {1,
                                // 3}.
                                if (_linked[s.Id.ToString()] == null)
                                {
                                    _available.Add(s);
                                }
                            }
                        }
                    }

                    #endregion
                }

                // Binding happens on every path that gets this far, including a null function, a
                // timeout and an empty reply, so stale rows from the previous function never
                // remain.
                grdLinked.DataSource = _linked;
                grdAvailable.DataSource = _available;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees F1 even while a grid or
        /// the combo has focus.
        /// </summary>
        private void frmSubscriptionFunction_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F1 does nothing unless the caller has set Tag to a help article id.
            if (e.KeyCode == Keys.F1 && Tag != null)
            {
                // Tag's text is appended to the base address as it stands and opened with the
                // system's default handler.
                System.Diagnostics.Process.Start("http://support.example/hc/en-us/articles/" + Tag.ToString());
            }
        }

    }
}
