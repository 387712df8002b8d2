/*
 * Shows the known-locations list in a DevExpress grid and lets the user delete, edit, add, save or
 * resync entries. Load builds a cKnownLocations and binds it to the grid. Every later action that
 * writes builds a fresh cKnownLocations from the store and rebinds the grid. Delete, edit, add and
 * resync also store that list in cGeneralFunctions.Locations; Save does not. The constructor sets
 * button availability from demo mode and the subscription, then Load overwrites the same flags
 * from security functions. _result records whether Save found pending changes and is handed back
 * as the DialogResult when Close is used.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DordaVia
{
	/// <summary>
	/// Maintenance grid over the known-locations list. Rows are read-only here; edits go through
	/// the single-location dialog, and a delete or edit is saved immediately before the list is
	/// reloaded.
	/// </summary>
	public class frmLocations : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns the toolbar, its four buttons and the dock controls around the form, and draws
		/// button images from imlIcons.
		/// </summary>
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar barMain;
		private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnSave;
		private System.Windows.Forms.ImageList imlIcons;
		private DevExpress.XtraGrid.Columns.GridColumn gcActions;
		/// <summary>
		/// Holds the two in-cell buttons of gcActions. The constructor, InitializeLanguage, Load
		/// and the click handler all address them by position, so reordering them changes which one
		/// deletes.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repButtons;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkPrivate;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.Views.Grid.GridView gvLocations;
		private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gcLatitude;
		private DevExpress.XtraGrid.Columns.GridColumn gcICAO;
		private DevExpress.XtraGrid.Columns.GridColumn gcIATA;
		private DevExpress.XtraGrid.GridControl grdLocations;
  	private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.Columns.GridColumn gcElevation;
		private DevExpress.XtraGrid.Columns.GridColumn gcCity;
  	private DevExpress.XtraGrid.Columns.GridColumn gcLongitude;
  	private DevExpress.XtraGrid.Columns.GridColumn gcCountry;
		/// <summary>
		/// Bound to the grid and replaced with a new instance on every reload rather than changed
		/// in place. It stays null until Load has assigned it.
		/// </summary>
		private cKnownLocations _locations;
    /// <summary>
    /// Covered by the grid, which is added to Controls first and docks to fill. Its only role in
    /// the code is to receive focus during Save.
    /// </summary>
    private System.Windows.Forms.Label label1;
    private DevExpress.XtraGrid.Columns.GridColumn gcPrivate;
    private DevExpress.XtraBars.BarButtonItem btnAddNew;
    private DevExpress.XtraGrid.Columns.GridColumn gcComments;
    private DevExpress.XtraGrid.Columns.GridColumn gcType;
    /// <summary>
    /// Maps the LocationType codes L, H, S, W and M to captions and imlIcons indexes. For example,
    /// "H" shows "Helipad" with image 2. The blank item has value 0 and image -1, so it shows no
    /// icon.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repCmbType;
    private DevExpress.XtraGrid.Columns.GridColumn gcTimezone;
    private DevExpress.XtraBars.BarButtonItem btnRefresh;
    private DevExpress.XtraGrid.Columns.GridColumn gcProvince;
    /// <summary>
    /// Returned as the dialog result on close. It starts as No and becomes Yes only after a save
    /// that had pending changes, so the caller can tell whether anything was written.
    /// </summary>
    private DialogResult _result = DialogResult.No;

		public frmLocations()
		{
			InitializeComponent();
			InitializeLanguage();

			AutoScaleMode = AutoScaleMode.Dpi;

            // These demo-mode defaults hold only until Load runs. The delete handler checks
            // DemoMode again on its own.
            btnSave.Enabled = (!cGeneralFunctions.DemoMode);
            btnAddNew.Enabled = (!cGeneralFunctions.DemoMode);
            repButtons.Buttons[0].Enabled = (!cGeneralFunctions.DemoMode);
            // Only subscription 1 may toggle the Private flag in the grid. For everyone else the
            // column stays read-only, as set in the designer.
            if (cGeneralFunctions.Subscription.Id == 1)
            {
                // The designer sets ReadOnly true and AllowEdit false on this column. All three
                // options are switched so the cell can take focus and open its check editor.
                gcPrivate.OptionsColumn.ReadOnly = false;
                gcPrivate.OptionsColumn.AllowEdit = true;
                gcPrivate.OptionsColumn.AllowFocus = true;
            }
		}

    /// <summary>
    /// Runs after InitializeComponent, so these resource strings replace the designer captions. The
    /// two tooltips are set by button position.
    /// </summary>
    private void InitializeLanguage()
    {
      btnClose.Caption = cGeneralFunctions.ResourceString("Close");
      btnSave.Caption = cGeneralFunctions.ResourceString("Save Details");
      btnRefresh.Caption = cGeneralFunctions.ResourceString("Refresh Database");
      btnAddNew.Caption = cGeneralFunctions.ResourceString("Add New Location");

      gcType.Caption = cGeneralFunctions.ResourceString("Type");
      gcTimezone.Caption = cGeneralFunctions.ResourceString("Timezone");
      gcComments.Caption = cGeneralFunctions.ResourceString("Comments");
      gcProvince.Caption = cGeneralFunctions.ResourceString("State/Province");
      gcPrivate.Caption = cGeneralFunctions.ResourceString("Private");

      repButtons.Buttons[0].ToolTip = cGeneralFunctions.ResourceString("Delete this location permanently");
      repButtons.Buttons[1].ToolTip = cGeneralFunctions.ResourceString("Edit location details");


      gcDescription.Caption = cGeneralFunctions.ResourceString("Description");
      gcLatitude.Caption = cGeneralFunctions.ResourceString("Latitude");
      gcLongitude.Caption = cGeneralFunctions.ResourceString("Longitude");
      gcElevation.Caption = cGeneralFunctions.ResourceString("Altitude");
      gcICAO.Caption = cGeneralFunctions.ResourceString("ICAO Code");
      gcIATA.Caption = cGeneralFunctions.ResourceString("IATA Code");
      gcCity.Caption = cGeneralFunctions.ResourceString("City");
      gcCountry.Caption = cGeneralFunctions.ResourceString("Country");

      Text = cGeneralFunctions.ResourceString("Locations Maintenance");
    }
    

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container, which holds barManager1 and imlIcons.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocations));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imlIcons = new System.Windows.Forms.ImageList(this.components);
            this.gvLocations = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcActions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repButtons = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLatitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLongitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcElevation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcICAO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTimezone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPrivate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkPrivate = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdLocations = new DevExpress.XtraGrid.GridControl();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkPrivate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLocations)).BeginInit();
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
            this.btnClose,
            this.btnSave,
            this.btnAddNew,
            this.btnRefresh});
            this.barManager1.MainMenu = this.barMain;
            this.barManager1.MaxItemId = 21;
            // 
            // barMain
            // 
            this.barMain.BarName = "Main";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh, true)});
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
            // btnSave
            // 
            this.btnSave.Caption = "Save Changes";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 18;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Caption = "Add New Location";
            this.btnAddNew.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAddNew.Glyph")));
            this.btnAddNew.Id = 19;
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAddNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNew_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh Database";
            this.btnRefresh.Glyph = global::DordaVia.Properties.Resources.refresh16;
            this.btnRefresh.Id = 20;
            this.btnRefresh.LargeGlyph = global::DordaVia.Properties.Resources.Refresh2;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // imlIcons
            // 
            this.imlIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcons.ImageStream")));
            this.imlIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIcons.Images.SetKeyName(0, "locations.ico");
            this.imlIcons.Images.SetKeyName(1, "Waypoint.ico");
            this.imlIcons.Images.SetKeyName(2, "Heliport16.ico");
            this.imlIcons.Images.SetKeyName(3, "Marine.ico");
            this.imlIcons.Images.SetKeyName(4, "Quarantine16.ico");
            // 
            // gvLocations
            // 
            this.gvLocations.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLocations.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvLocations.Appearance.Empty.Options.UseBackColor = true;
            this.gvLocations.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvLocations.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvLocations.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLocations.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvLocations.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvLocations.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvLocations.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLocations.Appearance.OddRow.Options.UseBackColor = true;
            this.gvLocations.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLocations.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvLocations.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLocations.Appearance.Row.Options.UseBackColor = true;
            this.gvLocations.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLocations.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvLocations.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLocations.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvLocations.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvLocations.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvLocations.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvLocations.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvLocations.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLocations.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvLocations.Appearance.TopNewRow.Options.UseFont = true;
            this.gvLocations.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvLocations.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcActions,
            this.gcType,
            this.gcDescription,
            this.gcLatitude,
            this.gcLongitude,
            this.gcElevation,
            this.gcComments,
            this.gcICAO,
            this.gcIATA,
            this.gcCity,
            this.gcProvince,
            this.gcCountry,
            this.gcTimezone,
            this.gcPrivate});
            this.gvLocations.GridControl = this.grdLocations;
            this.gvLocations.Name = "gvLocations";
            this.gvLocations.OptionsView.ShowAutoFilterRow = true;
            this.gvLocations.OptionsView.ShowFooter = true;
            this.gvLocations.OptionsView.ShowGroupPanel = false;
            this.gvLocations.RowHeight = 32;
            this.gvLocations.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcDescription, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvLocations.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvLocations_RowStyle);
            // 
            // gcActions
            // 
            this.gcActions.ColumnEdit = this.repButtons;
            this.gcActions.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gcActions.Name = "gcActions";
            this.gcActions.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcActions.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcActions.OptionsColumn.AllowMove = false;
            this.gcActions.OptionsColumn.AllowSize = false;
            this.gcActions.OptionsColumn.FixedWidth = true;
            this.gcActions.OptionsColumn.ShowCaption = false;
            this.gcActions.OptionsColumn.ShowInCustomizationForm = false;
            this.gcActions.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcActions.Visible = true;
            this.gcActions.VisibleIndex = 0;
            this.gcActions.Width = 63;
            // 
            // repButtons
            // 
            this.repButtons.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 20, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repButtons.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Delete this location permanently"),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 20, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repButtons.Buttons1"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Edit location details")});
            this.repButtons.Name = "repButtons";
            this.repButtons.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repButtons.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repButtons_ButtonClick);
            // 
            // gcType
            // 
            this.gcType.Caption = "Type";
            this.gcType.ColumnEdit = this.repCmbType;
            this.gcType.FieldName = "LocationType";
            this.gcType.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.gcType.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowEdit = false;
            this.gcType.OptionsColumn.FixedWidth = true;
            this.gcType.OptionsColumn.ReadOnly = true;
            this.gcType.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcType.Visible = true;
            this.gcType.VisibleIndex = 2;
            this.gcType.Width = 52;
            // 
            // repCmbType
            // 
            this.repCmbType.AutoHeight = false;
            this.repCmbType.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repCmbType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Landing Facility", "L", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Helipad", "H", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Shipping Port", "S", 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Waypoint", "W", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Medical Facility", "M", 4)});
            this.repCmbType.LargeImages = this.imlIcons;
            this.repCmbType.Name = "repCmbType";
            // 
            // gcDescription
            // 
            this.gcDescription.Caption = "Description";
            this.gcDescription.DisplayFormat.FormatString = "u";
            this.gcDescription.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcDescription.FieldName = "Description";
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.OptionsColumn.AllowEdit = false;
            this.gcDescription.OptionsColumn.ReadOnly = true;
            this.gcDescription.Visible = true;
            this.gcDescription.VisibleIndex = 1;
            this.gcDescription.Width = 113;
            // 
            // gcLatitude
            // 
            this.gcLatitude.Caption = "Latitude";
            this.gcLatitude.FieldName = "LatitudeStr";
            this.gcLatitude.Name = "gcLatitude";
            this.gcLatitude.OptionsColumn.AllowEdit = false;
            this.gcLatitude.OptionsColumn.ReadOnly = true;
            this.gcLatitude.Visible = true;
            this.gcLatitude.VisibleIndex = 3;
            this.gcLatitude.Width = 73;
            // 
            // gcLongitude
            // 
            this.gcLongitude.Caption = "Longitude";
            this.gcLongitude.FieldName = "LongitudeStr";
            this.gcLongitude.Name = "gcLongitude";
            this.gcLongitude.OptionsColumn.AllowEdit = false;
            this.gcLongitude.OptionsColumn.ReadOnly = true;
            this.gcLongitude.Visible = true;
            this.gcLongitude.VisibleIndex = 4;
            this.gcLongitude.Width = 66;
            // 
            // gcElevation
            // 
            this.gcElevation.Caption = "Elevation";
            this.gcElevation.FieldName = "AltitudeStr";
            this.gcElevation.Name = "gcElevation";
            this.gcElevation.OptionsColumn.AllowEdit = false;
            this.gcElevation.OptionsColumn.ReadOnly = true;
            this.gcElevation.Visible = true;
            this.gcElevation.VisibleIndex = 6;
            this.gcElevation.Width = 66;
            // 
            // gcComments
            // 
            this.gcComments.Caption = "Comments";
            this.gcComments.FieldName = "Comments";
            this.gcComments.Name = "gcComments";
            this.gcComments.OptionsColumn.AllowEdit = false;
            this.gcComments.OptionsColumn.ReadOnly = true;
            this.gcComments.Visible = true;
            this.gcComments.VisibleIndex = 7;
            this.gcComments.Width = 61;
            // 
            // gcICAO
            // 
            this.gcICAO.Caption = "ICAO";
            this.gcICAO.DisplayFormat.FormatString = "u";
            this.gcICAO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcICAO.FieldName = "ICAOCode";
            this.gcICAO.Name = "gcICAO";
            this.gcICAO.OptionsColumn.AllowEdit = false;
            this.gcICAO.OptionsColumn.ReadOnly = true;
            this.gcICAO.Visible = true;
            this.gcICAO.VisibleIndex = 8;
            this.gcICAO.Width = 62;
            // 
            // gcIATA
            // 
            this.gcIATA.Caption = "IATA";
            this.gcIATA.DisplayFormat.FormatString = "u";
            this.gcIATA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcIATA.FieldName = "IATACode";
            this.gcIATA.Name = "gcIATA";
            this.gcIATA.OptionsColumn.AllowEdit = false;
            this.gcIATA.OptionsColumn.ReadOnly = true;
            this.gcIATA.Visible = true;
            this.gcIATA.VisibleIndex = 9;
            this.gcIATA.Width = 66;
            // 
            // gcCity
            // 
            this.gcCity.Caption = "City";
            this.gcCity.DisplayFormat.FormatString = "u";
            this.gcCity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcCity.FieldName = "City";
            this.gcCity.Name = "gcCity";
            this.gcCity.OptionsColumn.AllowEdit = false;
            this.gcCity.OptionsColumn.ReadOnly = true;
            this.gcCity.Visible = true;
            this.gcCity.VisibleIndex = 11;
            this.gcCity.Width = 66;
            // 
            // gcProvince
            // 
            this.gcProvince.Caption = "State/Province";
            this.gcProvince.FieldName = "Province";
            this.gcProvince.Name = "gcProvince";
            this.gcProvince.OptionsColumn.AllowEdit = false;
            this.gcProvince.OptionsColumn.ReadOnly = true;
            this.gcProvince.Visible = true;
            this.gcProvince.VisibleIndex = 10;
            // 
            // gcCountry
            // 
            this.gcCountry.Caption = "Country";
            this.gcCountry.DisplayFormat.FormatString = "u";
            this.gcCountry.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gcCountry.FieldName = "Country";
            this.gcCountry.Name = "gcCountry";
            this.gcCountry.OptionsColumn.AllowEdit = false;
            this.gcCountry.OptionsColumn.ReadOnly = true;
            this.gcCountry.Visible = true;
            this.gcCountry.VisibleIndex = 12;
            this.gcCountry.Width = 103;
            // 
            // gcTimezone
            // 
            this.gcTimezone.Caption = "Timezone";
            this.gcTimezone.FieldName = "TimezoneStr";
            this.gcTimezone.Name = "gcTimezone";
            this.gcTimezone.OptionsColumn.AllowEdit = false;
            this.gcTimezone.OptionsColumn.ReadOnly = true;
            this.gcTimezone.Visible = true;
            this.gcTimezone.VisibleIndex = 5;
            // 
            // gcPrivate
            // 
            this.gcPrivate.Caption = "Private";
            this.gcPrivate.ColumnEdit = this.repChkPrivate;
            this.gcPrivate.FieldName = "PrivateLocation";
            this.gcPrivate.Name = "gcPrivate";
            this.gcPrivate.OptionsColumn.AllowEdit = false;
            this.gcPrivate.OptionsColumn.AllowSize = false;
            this.gcPrivate.OptionsColumn.FixedWidth = true;
            this.gcPrivate.OptionsColumn.ReadOnly = true;
            this.gcPrivate.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcPrivate.Visible = true;
            this.gcPrivate.VisibleIndex = 13;
            this.gcPrivate.Width = 45;
            // 
            // repChkPrivate
            // 
            this.repChkPrivate.AutoHeight = false;
            this.repChkPrivate.Caption = "";
            this.repChkPrivate.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repChkPrivate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repChkPrivate.Name = "repChkPrivate";
            this.repChkPrivate.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repChkPrivate.PictureChecked")));
            this.repChkPrivate.ReadOnly = true;
            // 
            // grdLocations
            // 
            this.grdLocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLocations.EmbeddedNavigator.Name = "";
            this.grdLocations.Location = new System.Drawing.Point(0, 26);
            this.grdLocations.MainView = this.gvLocations;
            this.grdLocations.Name = "grdLocations";
            this.grdLocations.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repButtons,
            this.repChkPrivate,
            this.repCmbType});
            this.grdLocations.Size = new System.Drawing.Size(859, 435);
            this.grdLocations.TabIndex = 10;
            this.grdLocations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLocations});
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(379, 219);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 12;
            this.label1.Text = "label1";
            // 
            // frmLocations
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(859, 461);
            this.Controls.Add(this.grdLocations);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmLocations";
            this.Tag = "201472804";
            this.Text = "Locations Database";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLocations_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLocations_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkPrivate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLocations)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

    private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        // _locations is null if Load failed before assigning it. Closing must still work then.
        if (_locations != null)
          if (_locations.HasChanges())
            if (MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"),
              cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
              return;
        // Hands the saved-or-not flag to the caller instead of a fixed result.
        DialogResult = _result;
        Close();
      }
      catch (System.Exception Ex)
      {
        // Errors are reported and the form stays open.
        cGeneralFunctions.ApplicationError(Ex);
      }
    }

		private void repButtons_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
      try
      {
        // The auto-filter row and other non-data rows have negative handles and carry no
        // cKnownLocation.
        if (gvLocations.FocusedRowHandle >= 0)
        {
          // Button 0 is delete and button 1 is edit, matching the order in repButtons.
          if (e.Button.Index == 0)
          {
            if (cGeneralFunctions.DemoMode)
            {
              MessageBox.Show(this, "This function is not available in Demo mode.", "Demo Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              return;
            }

            if (MessageBox.Show(this, "WARNING: Are you sure you want to delete this location from the global database?",
              "Delete Location", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
              return;
            // GetRow returns the object bound at the focused handle, which is a cKnownLocation
            // from _locations.
            cKnownLocation o = gvLocations.GetRow(gvLocations.FocusedRowHandle) as cKnownLocation;
            // This toggles the flag, so running it on a row already marked deleted clears the
            // mark. Persist(true) then writes the row on its own, without saving the rest of the
            // list.
            o.State = o.State == eState.Deleted ? eState.None : eState.Deleted;
            o.Persist(true);

            // If the reload throws, the catch block resets the cursor.
            Cursor = Cursors.WaitCursor;
            // The shared list is rebuilt so other screens see the change too, and the grid is
            // rebound to it.
            _locations = cGeneralFunctions.Locations = new cKnownLocations(false, "");
            grdLocations.DataSource = _locations;
            Cursor = Cursors.Default;
          }
          if (e.Button.Index == 1)
          {
            // The dialog edits this row object directly, and the list is reloaded only when the
            // dialog returns OK.
            cKnownLocation k = gvLocations.GetRow(gvLocations.FocusedRowHandle) as cKnownLocation;
            // The dialog receives the live row object, so its edits may already show in the grid
            // even when it returns something other than OK.
            frmLocation f1 = new frmLocation();
            f1.KnownLocation = k;
            if (f1.ShowDialog(this) == DialogResult.OK)
            {
              MessageBox.Show(this, cGeneralFunctions.ResourceString("Location details saved successfully..."), cGeneralFunctions.ResourceString("Location Saved"),
                MessageBoxButtons.OK, MessageBoxIcon.Information);
              Cursor = Cursors.WaitCursor;
              _locations = cGeneralFunctions.Locations = new cKnownLocations(false, "");
              grdLocations.DataSource = _locations;
              Cursor = Cursors.Default;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            f1.Dispose();
          }
        }
      }
      catch (System.Exception Ex)
      {
        Cursor = Cursors.Default;
        cGeneralFunctions.ApplicationError(Ex);
      }
		}

    private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        // Moving focus off the grid makes an open cell editor post its value, so HasChanges and
        // Persist see the last edit.
        label1.Focus();

        // The catch block resets the cursor if Persist or the reload fails.
        Cursor = Cursors.WaitCursor;
        // Checked before Persist because the list is rebuilt straight afterwards and would then
        // report no changes.
        if (_locations.HasChanges())
          _result = DialogResult.Yes;

        // Writes every pending change in the list in one call. When nothing has changed, this
        // still runs, and the success message below still appears.
        _locations.Persist(true);
        // Reloaded from the store so the grid shows the saved state rather than the in-memory
        // edits.
        _locations = new cKnownLocations(false, "");
        grdLocations.DataSource = _locations;
        Cursor = Cursors.Default;

        MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."), cGeneralFunctions.ResourceString("Save Successful"),
          MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (System.Exception Ex)
      {
        Cursor = Cursors.Default;
        cGeneralFunctions.ApplicationError(Ex);
      }
    }

		private void frmLocations_Load(object sender, System.EventArgs e)
		{
      try
      {
        // Uses the same constructor arguments as every reload in this form. If loading throws,
        // _locations stays null and Close skips the unsaved-changes check.
        _locations = new cKnownLocations(false, "");
        grdLocations.DataSource = _locations;
        // Load runs after the constructor, so these permission checks replace the enabled states
        // set there.
        btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Logon_to_Locations_Maintenance);
        btnAddNew.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Add_New_Locations);
        // Deleting needs both an DordaVia subscription and the delete permission.
        repButtons.Buttons[0].Enabled = (cGeneralFunctions.Subscription.IsDordaVia &&
          cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Delete_Locations));
        // The edit button shares its permission with Save. Only delete also needs the subscription
        // check.
        repButtons.Buttons[1].Enabled = (cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Logon_to_Locations_Maintenance));
      }
      catch (System.Exception Ex)
      {
        cGeneralFunctions.ApplicationError(Ex);
      }
		}

		private void gvLocations_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
      try
      {
        // Runs for each row as the grid paints, including the auto-filter row, whose handle is
        // negative.
        DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
        // GetRow returns null for handles that have no data object, such as the filter row. That
        // is why k is tested before use.
        cKnownLocation k = (cKnownLocation)view.GetRow(e.RowHandle);
        // Non-focused data rows get the blue gradient, while the focused row keeps the grid's
        // focus colours. Rows marked deleted are struck through in both cases.
        if (e.RowHandle >= 0 && e.RowHandle != this.gvLocations.FocusedRowHandle)
        {
          // These colours override the even and odd row appearances set in the designer for every
          // data row except the focused one.
          e.Appearance.BackColor = Color.WhiteSmoke;
          e.Appearance.BackColor2 = Color.LightBlue;
          e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
          if (k != null)
            if (k.State == eState.Deleted)
            {
              e.Appearance.ForeColor = Color.DarkGray;
              // A new Font is created for each row paint because the style is per row.
              e.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            }
        }
        else if (e.RowHandle == this.gvLocations.FocusedRowHandle)
          if (k != null)
            if (k.State == eState.Deleted)
            {
              // The focused row keeps its focus background but still gets the deleted styling. For
              // example, with focus on row 3 and rows 2 and 3 deleted, both are struck through,
              // but only row 2 gets the gradient.
              e.Appearance.ForeColor = Color.DarkGray;
              e.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            }
      }
      catch (System.Exception Ex)
      {
        cGeneralFunctions.ApplicationError(Ex);
      }
		}

    /// <summary>
    /// Creates a blank location and saves it through the same dialog used for editing. The shared
    /// list is reloaded only on OK.
    /// </summary>
    private void btnAddNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        frmLocation f1 = new frmLocation();
        // The blank object is not in _locations, so it appears in the grid only after the reload
        // on OK.
        f1.KnownLocation = new cKnownLocation();
        if (f1.ShowDialog(this) == DialogResult.OK)
        {
          MessageBox.Show(this, cGeneralFunctions.ResourceString("Location details saved successfully..."), cGeneralFunctions.ResourceString("Location Saved"),
            MessageBoxButtons.OK, MessageBoxIcon.Information);
          Cursor = Cursors.WaitCursor;
          _locations = cGeneralFunctions.Locations = new cKnownLocations(false, "");
          grdLocations.DataSource = _locations;
          Cursor = Cursors.Default;
        }
        f1.Dispose();
      }
      catch (System.Exception Ex)
      {
        Cursor = Cursors.Default;
        cGeneralFunctions.ApplicationError(Ex);
      }
    }

    private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The prompt comes before any work or cursor change, so answering No leaves everything
      // untouched.
      if (MessageBox.Show(this, "WARNING: This will run for several minutes to resynchronise the local database with the DordaVia Data Servers. Are you sure you want to proceed?",
          "Resync Database", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
        return;
      // The cursor is reset in finally here, so it is restored on success and on failure alike.
      Cursor = Cursors.WaitCursor;
      try
      {
        // In direct data mode the list already reads the server, so there is nothing to resync and
        // only the reload runs.
        if (!Config.DirectDataMode)
          cGeneralFunctions.Locations.ReSync();
        // The shared list is resynced first when needed, then replaced by a fresh load bound to
        // the grid.
        _locations = cGeneralFunctions.Locations = new cKnownLocations(false, "");
        grdLocations.DataSource = _locations;
      }
      catch (System.Exception Ex)
      {
        cGeneralFunctions.ApplicationError(Ex);
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    private void frmLocations_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // KeyPreview lets the form see F1 before the grid does. The form's Tag holds the help
      // article number that is appended to the path.
      if (e.KeyCode == Keys.F1 && Tag != null)
        Process.Start("http://help.example/hc/en-us/articles/" + Tag.ToString());
    }
	}
}
