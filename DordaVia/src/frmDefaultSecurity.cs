/*
 * Edits the default security profiles of one client. The top grid lists the client's profiles.
 * Focusing a profile splits the global security functions into an assigned list (_linked) and an
 * available list (_available), which are bound to the right and left grids. The plus and minus
 * cell buttons move one function between the two lists, and Add All and Remove All replace both
 * lists outright. Nothing reaches the profile until its row is left: gvProfiles_BeforeLeaveRow
 * then rewrites the profile's access from _linked and persists it, so the in-memory lists must
 * stay in step with _profile until that happens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia
{
	public class frmDefaultSecurity : global::System.Windows.Forms.Form
	{
		private BarManager barManager1;

		private Bar bar2;

		private BarButtonItem btnClose;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private global::System.ComponentModel.IContainer components;

		private RepositoryItemDateEdit repJoinDate;

		private Label label1;

		private global::DevExpress.XtraGrid.GridControl grdAvailable;

		private global::DevExpress.XtraGrid.Views.Grid.GridView gvAvailable;

		private global::DevExpress.XtraGrid.Columns.GridColumn gcAvFunction;

		private global::DevExpress.XtraGrid.Columns.GridColumn gcAvId;

		private global::DevExpress.XtraEditors.SplitterControl splitterControl1;

		private global::DevExpress.XtraGrid.Columns.GridColumn gcAvAction;

		private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnAvAction;

		private global::DevExpress.XtraGrid.GridControl grdLinked;

		private global::DevExpress.XtraGrid.Views.Grid.GridView gvLinked;

		private global::DevExpress.XtraGrid.Columns.GridColumn gcLnFunction;

		private global::DevExpress.XtraGrid.Columns.GridColumn gcLnId;

		private global::DevExpress.XtraGrid.Columns.GridColumn gcLnAction;

		private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnLnAction;

		private RepositoryItemDateEdit repDate;

		private BarButtonItem btnAdd;

		private BarButtonItem btnRemove;

		/// <summary>
		/// Bound to the profiles grid and replaced whenever the client changes. Close checks it for
		/// changes that were not persisted.
		/// </summary>
		private cDefaultProfiles _profiles;

		/// <summary>
		/// The profile whose functions are on screen. It is null when no real row is focused, and
		/// BeforeLeaveRow saves only when it is non-null.
		/// </summary>
		private cDefaultProfile _profile;

		/// <summary>
		/// Functions shown as assigned to _profile. It is rebuilt on each profile focus and is
		/// null, like _available, while no profile is focused.
		/// </summary>
		private cSecurityFunctions _linked;

		/// <summary>
		/// Functions the user can still assign. It holds only functions the subscription has,
		/// except after Add All or Remove All, which fill it from the cSecurityFunctions
		/// constructors.
		/// </summary>
		private cSecurityFunctions _available;

		private global::DevExpress.XtraEditors.PanelControl panelControl8;

		private global::DevExpress.XtraGrid.GridControl grdProfiles;

		private global::DevExpress.XtraGrid.Views.Grid.GridView gvProfiles;

		private global::DevExpress.XtraGrid.Columns.GridColumn gcAction;

		private global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnActions;

		private global::DevExpress.XtraGrid.Columns.GridColumn gcDescription;

		private BarEditItem btnClient;

		private RepositoryItemTextEdit repositoryItemTextEdit1;

		private RepositoryItemComboBox repCmbClient;

		public frmDefaultSecurity()
		{
			this.InitializeComponent();
			this.InitializeLanguage();
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
			// The wait cursor covers loading the client's profiles and is reset at the end of the
			// constructor.
			base.Cursor = Cursors.WaitCursor;
			// The client picker is shown only to subscriptions with the reports function. Everyone
			// else is fixed to their own client.
			this.btnClient.Visibility = (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.eReports) ? BarItemVisibility.Always : BarItemVisibility.Never);
			if (this.btnClient.Visibility == BarItemVisibility.Always)
			{
				foreach (cClient allClient in cGeneralFunctions.Clients)
				{
					this.repCmbClient.Items.Add(allClient.Name);
				}
			}
			else
			{
				this.repCmbClient.Items.Add(cGeneralFunctions.Subscription.Client);
			}
			// The edit value is a client name matching the combo items. BeforeLeaveRow and
			// btnClient_EditValueChanged look it up in cGeneralFunctions.Clients with this string.
			this.btnClient.EditValue = cGeneralFunctions.Subscription.Client;
			this._profiles = new cDefaultProfiles(cGeneralFunctions.Subscription.ClientId);
			this.grdProfiles.DataSource = this._profiles;
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Only the Close caption is localised here. It must run after InitializeComponent, because
		/// btnClose is created there.
		/// </summary>
		private void InitializeLanguage()
		{
			this.btnClose.Caption = cGeneralFunctions.ResourceString("Close");
		}

		/// <summary>
		/// The components container owns barManager1, so disposing it releases the toolbar along
		/// with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds three grids: profiles in the top panel, available functions docked left, and
		/// linked functions filling the rest. The fill grid is added to Controls first so it docks
		/// last and takes the space left over. Profile descriptions are capped at 50 characters,
		/// and new profiles come from the new item row at the top.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(frmDefaultSecurity));
			this.grdAvailable = new global::DevExpress.XtraGrid.GridControl();
			this.gvAvailable = new global::DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcAvId = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAvFunction = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.gcAvAction = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.repBtnAvAction = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.repJoinDate = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.barManager1 = new global::DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new global::DevExpress.XtraBars.Bar();
			this.btnClose = new global::DevExpress.XtraBars.BarButtonItem();
			this.btnRemove = new global::DevExpress.XtraBars.BarButtonItem();
			this.btnAdd = new global::DevExpress.XtraBars.BarButtonItem();
			this.btnClient = new global::DevExpress.XtraBars.BarEditItem();
			this.repCmbClient = new global::DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
			this.label1 = new global::System.Windows.Forms.Label();
			this.splitterControl1 = new global::DevExpress.XtraEditors.SplitterControl();
			this.grdLinked = new global::DevExpress.XtraGrid.GridControl();
			this.gvLinked = new global::DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcLnId = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.gcLnAction = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.repBtnLnAction = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gcLnFunction = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.repDate = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.panelControl8 = new global::DevExpress.XtraEditors.PanelControl();
			this.grdProfiles = new global::DevExpress.XtraGrid.GridControl();
			this.gvProfiles = new global::DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcAction = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.repBtnActions = new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gcDescription = new global::DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			((global::System.ComponentModel.ISupportInitialize)this.grdAvailable).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.gvAvailable).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.repBtnAvAction).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.repJoinDate).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.barManager1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.repCmbClient).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.grdLinked).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.gvLinked).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.repBtnLnAction).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.repDate).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.panelControl8).BeginInit();
			this.panelControl8.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.grdProfiles).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.gvProfiles).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.repBtnActions).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit1).BeginInit();
			base.SuspendLayout();
			this.grdAvailable.Dock = global::System.Windows.Forms.DockStyle.Left;
			this.grdAvailable.EmbeddedNavigator.Name = "";
			this.grdAvailable.Location = new global::System.Drawing.Point(0, 168);
			this.grdAvailable.MainView = this.gvAvailable;
			this.grdAvailable.Name = "grdAvailable";
			this.grdAvailable.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repJoinDate,
				this.repBtnAvAction
			});
			this.grdAvailable.Size = new global::System.Drawing.Size(325, 430);
			this.grdAvailable.TabIndex = 10;
			this.grdAvailable.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gvAvailable
			});
			this.gvAvailable.Appearance.Empty.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.gvAvailable.Appearance.Empty.BackColor2 = global::System.Drawing.Color.White;
			this.gvAvailable.Appearance.Empty.Options.UseBackColor = true;
			this.gvAvailable.Appearance.EvenRow.BackColor = global::System.Drawing.Color.Gainsboro;
			this.gvAvailable.Appearance.EvenRow.BackColor2 = global::System.Drawing.Color.WhiteSmoke;
			this.gvAvailable.Appearance.EvenRow.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvAvailable.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvAvailable.Appearance.OddRow.BackColor = global::System.Drawing.Color.AntiqueWhite;
			this.gvAvailable.Appearance.OddRow.BackColor2 = global::System.Drawing.Color.White;
			this.gvAvailable.Appearance.OddRow.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvAvailable.Appearance.OddRow.Options.UseBackColor = true;
			this.gvAvailable.Appearance.Row.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.gvAvailable.Appearance.Row.BackColor2 = global::System.Drawing.Color.Gainsboro;
			this.gvAvailable.Appearance.Row.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvAvailable.Appearance.Row.Options.UseBackColor = true;
			this.gvAvailable.Appearance.RowSeparator.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.gvAvailable.Appearance.RowSeparator.BackColor2 = global::System.Drawing.Color.Silver;
			this.gvAvailable.Appearance.RowSeparator.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvAvailable.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvAvailable.Appearance.TopNewRow.BackColor = global::System.Drawing.Color.Snow;
			this.gvAvailable.Appearance.TopNewRow.BackColor2 = global::System.Drawing.Color.White;
			this.gvAvailable.Appearance.TopNewRow.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
			this.gvAvailable.Appearance.TopNewRow.ForeColor = global::System.Drawing.Color.Black;
			this.gvAvailable.Appearance.TopNewRow.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvAvailable.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gvAvailable.Appearance.TopNewRow.Options.UseFont = true;
			this.gvAvailable.Appearance.TopNewRow.Options.UseForeColor = true;
			this.gvAvailable.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.gcAvId,
				this.gcAvFunction,
				this.gcAvAction
			});
			this.gvAvailable.GridControl = this.grdAvailable;
			this.gvAvailable.Name = "gvAvailable";
			this.gvAvailable.OptionsView.ShowGroupPanel = false;
			this.gvAvailable.OptionsView.ShowIndicator = false;
			this.gvAvailable.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
			this.gvAvailable.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
			{
				new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcAvFunction, global::DevExpress.Data.ColumnSortOrder.Ascending)
			});
			this.gcAvId.FieldName = "FunctionId";
			this.gcAvId.Name = "gcAvId";
			this.gcAvId.OptionsColumn.AllowEdit = false;
			this.gcAvId.OptionsColumn.AllowFocus = false;
			this.gcAvId.OptionsColumn.AllowMove = false;
			this.gcAvId.OptionsColumn.ReadOnly = true;
			this.gcAvId.Width = 204;
			this.gcAvFunction.AppearanceCell.BackColor = global::System.Drawing.Color.LightCoral;
			this.gcAvFunction.AppearanceCell.BackColor2 = global::System.Drawing.Color.IndianRed;
			this.gcAvFunction.AppearanceCell.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
			this.gcAvFunction.AppearanceCell.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gcAvFunction.AppearanceCell.Options.UseBackColor = true;
			this.gcAvFunction.AppearanceCell.Options.UseFont = true;
			this.gcAvFunction.Caption = "Security Function";
			this.gcAvFunction.FieldName = "Description";
			this.gcAvFunction.Name = "gcAvFunction";
			this.gcAvFunction.OptionsColumn.AllowEdit = false;
			this.gcAvFunction.OptionsColumn.AllowFocus = false;
			this.gcAvFunction.OptionsColumn.AllowMove = false;
			this.gcAvFunction.OptionsColumn.ReadOnly = true;
			this.gcAvFunction.OptionsFilter.AllowAutoFilter = false;
			this.gcAvFunction.OptionsFilter.AllowFilter = false;
			this.gcAvFunction.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.gcAvFunction.Visible = true;
			this.gcAvFunction.VisibleIndex = 0;
			this.gcAvFunction.Width = 91;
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
			this.repBtnAvAction.AutoHeight = false;
			this.repBtnAvAction.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Aircraft", -1, true, true, false, global::DevExpress.Utils.HorzAlignment.Far, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), "Assign Aircraft")
			});
			this.repBtnAvAction.Name = "repBtnAvAction";
			this.repBtnAvAction.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repBtnAvAction.ButtonPressed += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnAvAction_ButtonPressed);
			this.repJoinDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.repJoinDate.AutoHeight = false;
			this.repJoinDate.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, global::DevExpress.Utils.HorzAlignment.Center, (global::System.Drawing.Image)componentResourceManager.GetObject("repJoinDate.Buttons"))
			});
			this.repJoinDate.Name = "repJoinDate";
			this.repJoinDate.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repJoinDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			this.barManager1.Bars.AddRange(new global::DevExpress.XtraBars.Bar[]
			{
				this.bar2
			});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[]
			{
				this.btnClose,
				this.btnAdd,
				this.btnRemove,
				this.btnClient
			});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 33;
			this.barManager1.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repCmbClient
			});
			this.bar2.BarName = "Custom 2";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[]
			{
				new global::DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
				new global::DevExpress.XtraBars.LinkPersistInfo(this.btnRemove, true),
				new global::DevExpress.XtraBars.LinkPersistInfo(this.btnAdd),
				new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.Width, this.btnClient, "", true, true, true, 251)
			});
			this.bar2.OptionsBar.AllowQuickCustomization = false;
			this.bar2.OptionsBar.DisableClose = true;
			this.bar2.OptionsBar.DisableCustomization = true;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.RotateWhenVertical = false;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Custom 2";
			this.btnClose.Caption = "Close";
			this.btnClose.Glyph = global::DordaVia.Properties.Resources.close16;
			this.btnClose.Id = 3;
			this.btnClose.ImageIndex = 1;
			this.btnClose.Name = "btnClose";
			this.btnClose.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnClose.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
			this.btnRemove.Caption = "Remove All";
			this.btnRemove.Glyph = (global::System.Drawing.Image)componentResourceManager.GetObject("btnRemove.Glyph");
			this.btnRemove.Id = 20;
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnRemove.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnRemove_ItemClick);
			this.btnAdd.Caption = "Add All";
			this.btnAdd.Glyph = (global::System.Drawing.Image)componentResourceManager.GetObject("btnAdd.Glyph");
			this.btnAdd.Id = 19;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnAdd.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
			this.btnClient.Caption = "Client";
			this.btnClient.Edit = this.repCmbClient;
			this.btnClient.Id = 32;
			this.btnClient.Name = "btnClient";
			this.btnClient.PaintStyle = global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnClient.EditValueChanged += new global::System.EventHandler(this.btnClient_EditValueChanged);
			this.repCmbClient.AutoHeight = false;
			this.repCmbClient.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			});
			this.repCmbClient.Name = "repCmbClient";
			this.repCmbClient.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.label1.Location = new global::System.Drawing.Point(304, 232);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(100, 23);
			this.label1.TabIndex = 11;
			this.label1.Text = "label1";
			this.splitterControl1.Location = new global::System.Drawing.Point(325, 168);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new global::System.Drawing.Size(6, 430);
			this.splitterControl1.TabIndex = 12;
			this.splitterControl1.TabStop = false;
			this.grdLinked.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.grdLinked.EmbeddedNavigator.Name = "";
			this.grdLinked.Location = new global::System.Drawing.Point(331, 168);
			this.grdLinked.MainView = this.gvLinked;
			this.grdLinked.Name = "grdLinked";
			this.grdLinked.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repBtnLnAction,
				this.repDate
			});
			this.grdLinked.Size = new global::System.Drawing.Size(329, 430);
			this.grdLinked.TabIndex = 13;
			this.grdLinked.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gvLinked
			});
			this.gvLinked.Appearance.Empty.BackColor = global::System.Drawing.Color.White;
			this.gvLinked.Appearance.Empty.BackColor2 = global::System.Drawing.Color.WhiteSmoke;
			this.gvLinked.Appearance.Empty.Options.UseBackColor = true;
			this.gvLinked.Appearance.EvenRow.BackColor = global::System.Drawing.Color.Gainsboro;
			this.gvLinked.Appearance.EvenRow.BackColor2 = global::System.Drawing.Color.WhiteSmoke;
			this.gvLinked.Appearance.EvenRow.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvLinked.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvLinked.Appearance.OddRow.BackColor = global::System.Drawing.Color.AntiqueWhite;
			this.gvLinked.Appearance.OddRow.BackColor2 = global::System.Drawing.Color.White;
			this.gvLinked.Appearance.OddRow.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvLinked.Appearance.OddRow.Options.UseBackColor = true;
			this.gvLinked.Appearance.Row.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.gvLinked.Appearance.Row.BackColor2 = global::System.Drawing.Color.Gainsboro;
			this.gvLinked.Appearance.Row.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvLinked.Appearance.Row.Options.UseBackColor = true;
			this.gvLinked.Appearance.RowSeparator.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.gvLinked.Appearance.RowSeparator.BackColor2 = global::System.Drawing.Color.Silver;
			this.gvLinked.Appearance.RowSeparator.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvLinked.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvLinked.Appearance.TopNewRow.BackColor = global::System.Drawing.Color.Snow;
			this.gvLinked.Appearance.TopNewRow.BackColor2 = global::System.Drawing.Color.White;
			this.gvLinked.Appearance.TopNewRow.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
			this.gvLinked.Appearance.TopNewRow.ForeColor = global::System.Drawing.Color.Black;
			this.gvLinked.Appearance.TopNewRow.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvLinked.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gvLinked.Appearance.TopNewRow.Options.UseFont = true;
			this.gvLinked.Appearance.TopNewRow.Options.UseForeColor = true;
			this.gvLinked.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.gcLnId,
				this.gcLnAction,
				this.gcLnFunction
			});
			this.gvLinked.GridControl = this.grdLinked;
			this.gvLinked.Name = "gvLinked";
			this.gvLinked.OptionsView.ShowGroupPanel = false;
			this.gvLinked.OptionsView.ShowIndicator = false;
			this.gvLinked.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
			this.gvLinked.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
			{
				new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLnFunction, global::DevExpress.Data.ColumnSortOrder.Ascending)
			});
			this.gcLnId.FieldName = "FunctionId";
			this.gcLnId.Name = "gcLnId";
			this.gcLnId.OptionsColumn.AllowEdit = false;
			this.gcLnId.OptionsColumn.AllowFocus = false;
			this.gcLnId.OptionsColumn.AllowMove = false;
			this.gcLnId.OptionsColumn.ReadOnly = true;
			this.gcLnId.Width = 168;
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
			this.repBtnLnAction.AutoHeight = false;
			this.repBtnLnAction.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Minus, "Aircraft", -1, true, true, false, global::DevExpress.Utils.HorzAlignment.Far, null, new global::DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), "Assign Aircraft")
			});
			this.repBtnLnAction.Name = "repBtnLnAction";
			this.repBtnLnAction.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.repBtnLnAction.ButtonPressed += new global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnLnAction_ButtonPressed);
			this.gcLnFunction.AppearanceCell.BackColor = global::System.Drawing.Color.LightGreen;
			this.gcLnFunction.AppearanceCell.BackColor2 = global::System.Drawing.Color.LimeGreen;
			this.gcLnFunction.AppearanceCell.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
			this.gcLnFunction.AppearanceCell.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gcLnFunction.AppearanceCell.Options.UseBackColor = true;
			this.gcLnFunction.AppearanceCell.Options.UseFont = true;
			this.gcLnFunction.Caption = "Security Function";
			this.gcLnFunction.FieldName = "Description";
			this.gcLnFunction.Name = "gcLnFunction";
			this.gcLnFunction.OptionsColumn.AllowEdit = false;
			this.gcLnFunction.OptionsColumn.AllowFocus = false;
			this.gcLnFunction.OptionsColumn.AllowMove = false;
			this.gcLnFunction.OptionsColumn.ReadOnly = true;
			this.gcLnFunction.OptionsFilter.AllowAutoFilter = false;
			this.gcLnFunction.OptionsFilter.AllowFilter = false;
			this.gcLnFunction.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.gcLnFunction.Visible = true;
			this.gcLnFunction.VisibleIndex = 1;
			this.repDate.AutoHeight = false;
			this.repDate.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, global::DevExpress.Utils.HorzAlignment.Center, (global::System.Drawing.Image)componentResourceManager.GetObject("repDate.Buttons"))
			});
			this.repDate.Name = "repDate";
			this.repDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			this.panelControl8.Controls.Add(this.grdProfiles);
			this.panelControl8.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.panelControl8.Location = new global::System.Drawing.Point(0, 26);
			this.panelControl8.Name = "panelControl8";
			this.panelControl8.Size = new global::System.Drawing.Size(660, 142);
			this.panelControl8.TabIndex = 14;
			this.panelControl8.Text = "panelControl8";
			this.grdProfiles.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.grdProfiles.EmbeddedNavigator.Name = "";
			this.grdProfiles.Location = new global::System.Drawing.Point(2, 2);
			this.grdProfiles.MainView = this.gvProfiles;
			this.grdProfiles.Name = "grdProfiles";
			this.grdProfiles.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repBtnActions,
				this.repositoryItemTextEdit1
			});
			this.grdProfiles.Size = new global::System.Drawing.Size(656, 138);
			this.grdProfiles.TabIndex = 11;
			this.grdProfiles.ViewCollection.AddRange(new global::DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gvProfiles
			});
			this.gvProfiles.Appearance.Empty.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.gvProfiles.Appearance.Empty.BackColor2 = global::System.Drawing.Color.White;
			this.gvProfiles.Appearance.Empty.Options.UseBackColor = true;
			this.gvProfiles.Appearance.EvenRow.BackColor = global::System.Drawing.Color.Gainsboro;
			this.gvProfiles.Appearance.EvenRow.BackColor2 = global::System.Drawing.Color.WhiteSmoke;
			this.gvProfiles.Appearance.EvenRow.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvProfiles.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvProfiles.Appearance.OddRow.BackColor = global::System.Drawing.Color.AntiqueWhite;
			this.gvProfiles.Appearance.OddRow.BackColor2 = global::System.Drawing.Color.White;
			this.gvProfiles.Appearance.OddRow.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvProfiles.Appearance.OddRow.Options.UseBackColor = true;
			this.gvProfiles.Appearance.Row.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.gvProfiles.Appearance.Row.BackColor2 = global::System.Drawing.Color.Gainsboro;
			this.gvProfiles.Appearance.Row.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvProfiles.Appearance.Row.Options.UseBackColor = true;
			this.gvProfiles.Appearance.RowSeparator.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.gvProfiles.Appearance.RowSeparator.BackColor2 = global::System.Drawing.Color.Silver;
			this.gvProfiles.Appearance.RowSeparator.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvProfiles.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvProfiles.Appearance.TopNewRow.BackColor = global::System.Drawing.Color.Snow;
			this.gvProfiles.Appearance.TopNewRow.BackColor2 = global::System.Drawing.Color.White;
			this.gvProfiles.Appearance.TopNewRow.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
			this.gvProfiles.Appearance.TopNewRow.ForeColor = global::System.Drawing.Color.Black;
			this.gvProfiles.Appearance.TopNewRow.GradientMode = global::System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvProfiles.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gvProfiles.Appearance.TopNewRow.Options.UseFont = true;
			this.gvProfiles.Appearance.TopNewRow.Options.UseForeColor = true;
			this.gvProfiles.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.gcAction,
				this.gcDescription
			});
			this.gvProfiles.GridControl = this.grdProfiles;
			this.gvProfiles.Name = "gvProfiles";
			this.gvProfiles.NewItemRowText = "Click here to add a new Security Profile";
			this.gvProfiles.OptionsView.NewItemRowPosition = global::DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
			this.gvProfiles.OptionsView.ShowGroupPanel = false;
			this.gvProfiles.OptionsView.ShowIndicator = false;
			this.gvProfiles.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
			this.gvProfiles.SortInfo.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo[]
			{
				new global::DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcDescription, global::DevExpress.Data.ColumnSortOrder.Ascending)
			});
			this.gvProfiles.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvProfiles_FocusedRowChanged);
			this.gvProfiles.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gvProfiles_BeforeLeaveRow);
			this.gcAction.ColumnEdit = this.repBtnActions;
			this.gcAction.Name = "gcAction";
			this.gcAction.OptionsColumn.FixedWidth = true;
			this.gcAction.Visible = true;
			this.gcAction.VisibleIndex = 0;
			this.gcAction.Width = 28;
			this.repBtnActions.AutoHeight = false;
			this.repBtnActions.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, global::DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Deleted)
			});
			this.repBtnActions.Name = "repBtnActions";
			this.gcDescription.Caption = "Description";
			this.gcDescription.ColumnEdit = this.repositoryItemTextEdit1;
			this.gcDescription.FieldName = "Description";
			this.gcDescription.Name = "gcDescription";
			this.gcDescription.OptionsFilter.AllowAutoFilter = false;
			this.gcDescription.OptionsFilter.AllowFilter = false;
			this.gcDescription.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.gcDescription.Visible = true;
			this.gcDescription.VisibleIndex = 1;
			this.gcDescription.Width = 624;
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.MaxLength = 50;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			base.AutoScaleBaseSize = new global::System.Drawing.Size(5, 13);
			base.ClientSize = new global::System.Drawing.Size(660, 598);
			base.Controls.Add(this.grdLinked);
			base.Controls.Add(this.splitterControl1);
			base.Controls.Add(this.grdAvailable);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.panelControl8);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MinimizeBox = false;
			base.Name = "frmDefaultSecurity";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "201470880";
			this.Text = "Security Profile Maintenance";
			base.Load += new global::System.EventHandler(this.frmDefaultSecurity_Load);
			base.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.frmDefaultSecurity_KeyDown);
			((global::System.ComponentModel.ISupportInitialize)this.grdAvailable).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.gvAvailable).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.repBtnAvAction).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.repJoinDate).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.barManager1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.repCmbClient).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.grdLinked).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.gvLinked).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.repBtnLnAction).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.repDate).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.panelControl8).EndInit();
			this.panelControl8.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.grdProfiles).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.gvProfiles).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.repBtnActions).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.repositoryItemTextEdit1).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// The form stays open only if the user answers No. Any exception is reported and also
		/// leaves the form open.
		/// </summary>
		private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// Moving focus to the label closes any open cell editor so its value is committed
				// before the row is left.
				this.label1.Focus();
				// Clearing the focused row raises BeforeLeaveRow, which saves the current profile,
				// so HasChanges below only sees changes that did not persist.
				this.gvProfiles.FocusedRowHandle = -1;
				// The prompt defaults to No, so pressing Enter keeps the form open.
				if (this._profiles != null && this._profiles.HasChanges() && MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
				{
					return;
				}
				base.Close();
			}
			catch (System.Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Moves the focused function from available to assigned in memory only. The profile is not
		/// updated until its row is left.
		/// </summary>
		private void repBtnAvAction_ButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				base.Cursor = Cursors.WaitCursor;
				// Focusing the label ends editing in the button cell so the grid can be rebound
				// without an active editor.
				this.label1.Focus();
				// An unbound grid has no focused row with a handle of zero or more, so nothing
				// happens while no profile is focused.
				if (this.gvAvailable.FocusedRowHandle >= 0)
				{
					cSecurityFunction cSecurityFunction = this.gvAvailable.GetRow(this.gvAvailable.FocusedRowHandle) as cSecurityFunction;
					if (cSecurityFunction != null)
					{
						// The same instance moves between lists, so removing it before adding
						// keeps it from showing in both grids.
						this._available.Remove(cSecurityFunction);
						this._linked.Add(cSecurityFunction);
					}
					// Both grids are refreshed because the collections change behind their data
					// sources.
					this.grdAvailable.RefreshDataSource();
					this.grdLinked.RefreshDataSource();
				}
			}
			catch (System.Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
			finally
			{
				base.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Reverse of the plus button. It moves the focused assigned function out of _linked, again
		/// only in memory.
		/// </summary>
		private void repBtnLnAction_ButtonPressed(object sender, ButtonPressedEventArgs e)
		{
			try
			{
				base.Cursor = Cursors.WaitCursor;
				// Ends editing in the button cell before the lists change.
				this.label1.Focus();
				if (this.gvLinked.FocusedRowHandle >= 0)
				{
					object row = this.gvLinked.GetRow(this.gvLinked.FocusedRowHandle);
					cSecurityFunction cSecurityFunction = row as cSecurityFunction;
					if (cSecurityFunction != null)
					{
						this._linked.Remove(cSecurityFunction);
						// Only functions the subscription itself holds return to the available
						// list. Any other function is dropped from both lists, which matches how
						// FocusedRowChanged builds them.
						if (cGeneralFunctions.Subscription.HasSecurityFunction((eSecurity)cSecurityFunction.FunctionId))
						{
							cSecurityFunction cSecurityFunction2 = cSecurityFunction;
							this._available.Add(cSecurityFunction2);
						}
					}
					this.grdAvailable.RefreshDataSource();
					this.grdLinked.RefreshDataSource();
				}
			}
			catch (System.Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
			finally
			{
				base.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Assigned gets the list built with the flag, and available gets the plain list. If no
		/// profile is focused, _profile is null, so BeforeLeaveRow skips saving and this change is
		/// never stored.
		/// </summary>
		private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				base.Cursor = Cursors.WaitCursor;
				// The lists are replaced rather than edited, so both grids must be rebound to the
				// new instances.
				this._linked = new cSecurityFunctions(true);
				this._available = new cSecurityFunctions();
				this.grdAvailable.DataSource = this._available;
				this.grdLinked.DataSource = this._linked;
				base.Cursor = Cursors.Default;
			}
			catch (System.Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Same as Add All with the two constructors swapped. It is saved only by the next
		/// BeforeLeaveRow on a focused profile.
		/// </summary>
		private void btnRemove_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				base.Cursor = Cursors.WaitCursor;
				// This is the reverse of Add All: the flagged list now backs the available grid.
				this._linked = new cSecurityFunctions();
				this._available = new cSecurityFunctions(true);
				this.grdAvailable.DataSource = this._available;
				this.grdLinked.DataSource = this._linked;
				base.Cursor = Cursors.Default;
			}
			catch (System.Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		private void frmDefaultSecurity_Load(object sender, System.EventArgs e)
		{
		}

		private void btnClient_EditValueChanged(object sender, System.EventArgs e)
		{
			// Clients are looked up by the name shown in the combo box.
			cClient cClient = cGeneralFunctions.Clients[this.btnClient.EditValue.ToString()];
			this._profile = null;
			if (cClient != null)
			{
				// A changed client rebuilds the profile list. No profile row is left to save the
				// old selection.
				this._profiles = new cDefaultProfiles(cClient.Id);
			}
			else
			{
				this._profiles = new cDefaultProfiles();
			}
			this.grdProfiles.DataSource = this._profiles;
		}

		/// <summary>
		/// Each global function lands in at most one list. For example, if the profile holds A and
		/// the subscription holds A and B but not C, then linked is {A}, available is {B}, and C is
		/// shown nowhere.
		/// </summary>
		private void gvProfiles_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Negative handles cover both "no row" and the new item row at the top, so neither one
			// loads functions.
			if (this.gvProfiles.FocusedRowHandle > -1)
			{
				GridView gridView = sender as GridView;
				// Uses the handle from the event arguments. That handle is the same row as
				// FocusedRowHandle checked above.
				this._profile = (cDefaultProfile)gridView.GetRow(e.FocusedRowHandle);
				this._linked = new cSecurityFunctions();
				this._available = new cSecurityFunctions();
				if (this._profile != null)
				{
					foreach (cSecurityFunction cSecurityFunction in cGeneralFunctions.SecurityFunctions)
					{
						// A function already on the profile is listed as assigned even if the
						// subscription lacks it. Available lists only functions the subscription
						// holds.
						if (this._profile.HasSecurityFunction((eSecurity)cSecurityFunction.FunctionId))
						{
							this._linked.Add(cSecurityFunction);
						}
						else if (cGeneralFunctions.Subscription.HasSecurityFunction((eSecurity)cSecurityFunction.FunctionId))
						{
							this._available.Add(cSecurityFunction);
						}
					}
				}
				// Fresh list instances are bound on every focus change, so moves made on the
				// previous profile do not carry over.
				this.grdLinked.DataSource = this._linked;
				this.grdAvailable.DataSource = this._available;
				return;
			}
			// With no profile focused, both grids are unbound so the add and remove buttons act on
			// nothing.
			this._profile = null;
			this._linked = null;
			this._available = null;
			this.grdLinked.DataSource = this._linked;
			this.grdAvailable.DataSource = this._available;
		}

		/// <summary>
		/// e.Allow is never changed, so leaving the row always proceeds, whether or not a save ran.
		/// </summary>
		private void gvProfiles_BeforeLeaveRow(object sender, RowAllowEventArgs e)
		{
			if (this._profile != null)
			{
				this.Cursor = Cursors.WaitCursor;
				// Access is cleared first so functions moved back to available are dropped.
				// SetSecurityAccess then adds back only the assigned ones.
				this._profile.ClearSecurityAccess();
				// _profile is set only in the branch of FocusedRowChanged that also creates
				// _linked, so this loop has a list whenever _profile is non-null.
				foreach (cSecurityFunction cSecurityFunction in this._linked)
				{
					this._profile.SetSecurityAccess((eSecurity)cSecurityFunction.FunctionId, true);
				}
				// The profile is stamped with the client currently picked in the toolbar, not the
				// client it was loaded under.
				cClient cClient = cGeneralFunctions.Clients[this.btnClient.EditValue.ToString()];
				this._profile.ClientId = cClient.Id;
				// Persist runs only when the rebuilt access or client differs, so leaving an
				// unchanged row writes nothing.
				if (this._profile.HasChanges())
				{
					// After a successful persist, HasChanges is expected to be false again, which
					// lets the Close check pass without a prompt.
					this._profile.Persist();
				}
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// KeyPreview is turned on in InitializeComponent, so F1 reaches this handler even while a
		/// grid has focus.
		/// </summary>
		private void frmDefaultSecurity_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The help article is chosen by the form's Tag. Without a Tag, F1 does nothing.
			if (e.KeyCode == System.Windows.Forms.Keys.F1 && this.Tag != null)
			{
				System.Diagnostics.Process.Start("http://helpdesk.example/hc/en-us/articles/" + this.Tag);
			}
		}
	}
}
