/*
 * A WinForms dialog that lists the subscription client's geofences in a DevExpress grid. Each row
 * lets the user edit its description, fill colour, privacy flag and altitude bounds, and opens
 * dialogs for the area and the linked aircraft. Load builds a cGeofences collection and binds it
 * to the grid, and edits change those bound objects in place. Save validates the collection,
 * persists it if anything changed, then loads and binds a fresh collection. Security rights decide
 * whether saving, adding and deleting are offered; deleting only flips a row's state, which the
 * row style shows as struck through.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DordaVia
{
	/// <summary>
	/// Every handler acts on the grid's focused row handle, not on a row passed in by the event, so
	/// whichever row holds focus is the one that is deleted, defined or linked.
	/// </summary>
	public class frmGeofence : Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Stays null until Load succeeds, which is why Close and Save test it first; each save
		/// replaces it with a new instance.
		/// </summary>
		cGeofences _geofences;

		#region Destroy Stuff
		/// <summary>
		/// The components container owns barManager1, so disposing it releases the toolbar as well.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		#region Custom Methods

		/// <summary>
		/// The min and max altitude columns share one combo whose items are "n/a" and then 500-foot
		/// steps up to 60000 feet; its text editor is disabled, so only those strings can be
		/// chosen. The aircraft and define-area columns have no FieldName and show only buttons.
		/// The grid is added to Controls before label1, so it sits in front of the label.
		/// KeyPreview lets the form's KeyDown see F1 while the grid has focus.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeofence));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.grdGeofences = new DevExpress.XtraGrid.GridControl();
            this.gvGeofences = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcActions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repButtons = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMinAltitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCmbAltitude = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcMaxAltitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFillColour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.gcPrivacy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChk = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcAircraft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnAircraft = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcDefinePoints = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnDefinePoints = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGeofences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGeofences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbAltitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAircraft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnDefinePoints)).BeginInit();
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
            this.btnSave});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave)});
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
            // grdGeofences
            // 
            this.grdGeofences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGeofences.EmbeddedNavigator.Name = "";
            this.grdGeofences.Location = new System.Drawing.Point(0, 26);
            this.grdGeofences.MainView = this.gvGeofences;
            this.grdGeofences.Name = "grdGeofences";
            this.grdGeofences.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repButtons,
            this.repChk,
            this.repBtnDefinePoints,
            this.repCmbAltitude,
            this.repBtnAircraft,
            this.repColor});
            this.grdGeofences.Size = new System.Drawing.Size(823, 391);
            this.grdGeofences.TabIndex = 11;
            this.grdGeofences.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGeofences});
            // 
            // gvGeofences
            // 
            this.gvGeofences.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvGeofences.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvGeofences.Appearance.Empty.Options.UseBackColor = true;
            this.gvGeofences.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvGeofences.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvGeofences.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvGeofences.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvGeofences.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvGeofences.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvGeofences.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvGeofences.Appearance.OddRow.Options.UseBackColor = true;
            this.gvGeofences.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvGeofences.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvGeofences.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvGeofences.Appearance.Row.Options.UseBackColor = true;
            this.gvGeofences.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvGeofences.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvGeofences.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvGeofences.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvGeofences.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvGeofences.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvGeofences.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvGeofences.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvGeofences.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvGeofences.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvGeofences.Appearance.TopNewRow.Options.UseFont = true;
            this.gvGeofences.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvGeofences.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcActions,
            this.gcDescription,
            this.gcMinAltitude,
            this.gcMaxAltitude,
            this.gcFillColour,
            this.gcPrivacy,
            this.gcAircraft,
            this.gcDefinePoints});
            this.gvGeofences.GridControl = this.grdGeofences;
            this.gvGeofences.Name = "gvGeofences";
            this.gvGeofences.NewItemRowText = "Click here to add a new geofence";
            this.gvGeofences.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvGeofences.OptionsView.ShowAutoFilterRow = true;
            this.gvGeofences.OptionsView.ShowFooter = true;
            this.gvGeofences.OptionsView.ShowGroupPanel = false;
            this.gvGeofences.RowHeight = 32;
            this.gvGeofences.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvGeofences.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcDescription, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvGeofences.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvGeofences_RowStyle);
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
            this.gcActions.Width = 27;
            // 
            // repButtons
            // 
            this.repButtons.AutoHeight = false;
            this.repButtons.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repButtons.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Delete this geofence permanently")});
            this.repButtons.Name = "repButtons";
            this.repButtons.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repButtons_ButtonClick);
            // 
            // gcDescription
            // 
            this.gcDescription.Caption = "Description";
            this.gcDescription.FieldName = "Description";
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.Visible = true;
            this.gcDescription.VisibleIndex = 1;
            this.gcDescription.Width = 114;
            // 
            // gcMinAltitude
            // 
            this.gcMinAltitude.Caption = "Min Altitude";
            this.gcMinAltitude.ColumnEdit = this.repCmbAltitude;
            this.gcMinAltitude.FieldName = "MinAltitude";
            this.gcMinAltitude.Name = "gcMinAltitude";
            this.gcMinAltitude.Visible = true;
            this.gcMinAltitude.VisibleIndex = 4;
            this.gcMinAltitude.Width = 86;
            // 
            // repCmbAltitude
            // 
            this.repCmbAltitude.AutoHeight = false;
            this.repCmbAltitude.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbAltitude.Items.AddRange(new object[] {
            "n/a",
            "500 feet",
            "1000 feet",
            "1500 feet",
            "2000 feet",
            "2500 feet",
            "3000 feet",
            "3500 feet",
            "4000 feet",
            "4500 feet",
            "5000 feet",
            "5500 feet",
            "6000 feet",
            "6500 feet",
            "7000 feet",
            "7500 feet",
            "8000 feet",
            "8500 feet",
            "9000 feet",
            "9500 feet",
            "10000 feet",
            "10500 feet",
            "11000 feet",
            "11500 feet",
            "12000 feet",
            "12500 feet",
            "13000 feet",
            "13500 feet",
            "14000 feet",
            "14500 feet",
            "15000 feet",
            "15500 feet",
            "16000 feet",
            "16500 feet",
            "17000 feet",
            "17500 feet",
            "18000 feet",
            "18500 feet",
            "19000 feet",
            "19500 feet",
            "20000 feet",
            "20500 feet",
            "21000 feet",
            "21500 feet",
            "22000 feet",
            "22500 feet",
            "23000 feet",
            "23500 feet",
            "24000 feet",
            "24500 feet",
            "25000 feet",
            "25500 feet",
            "26000 feet",
            "26500 feet",
            "27000 feet",
            "27500 feet",
            "28000 feet",
            "28500 feet",
            "29000 feet",
            "29500 feet",
            "30000 feet",
            "30500 feet",
            "31000 feet",
            "31500 feet",
            "32000 feet",
            "32500 feet",
            "33000 feet",
            "33500 feet",
            "34000 feet",
            "34500 feet",
            "35000 feet",
            "35500 feet",
            "36000 feet",
            "36500 feet",
            "37000 feet",
            "37500 feet",
            "38000 feet",
            "38500 feet",
            "39000 feet",
            "39500 feet",
            "40000 feet",
            "40500 feet",
            "41000 feet",
            "41500 feet",
            "42000 feet",
            "42500 feet",
            "43000 feet",
            "43500 feet",
            "44000 feet",
            "44500 feet",
            "45000 feet",
            "45500 feet",
            "46000 feet",
            "46500 feet",
            "47000 feet",
            "47500 feet",
            "48000 feet",
            "48500 feet",
            "49000 feet",
            "49500 feet",
            "50000 feet",
            "50500 feet",
            "51000 feet",
            "51500 feet",
            "52000 feet",
            "52500 feet",
            "53000 feet",
            "53500 feet",
            "54000 feet",
            "54500 feet",
            "55000 feet",
            "55500 feet",
            "56000 feet",
            "56500 feet",
            "57000 feet",
            "57500 feet",
            "58000 feet",
            "58500 feet",
            "59000 feet",
            "59500 feet",
            "60000 feet"});
            this.repCmbAltitude.Name = "repCmbAltitude";
            this.repCmbAltitude.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcMaxAltitude
            // 
            this.gcMaxAltitude.Caption = "Max Altitude";
            this.gcMaxAltitude.ColumnEdit = this.repCmbAltitude;
            this.gcMaxAltitude.FieldName = "MaxAltitude";
            this.gcMaxAltitude.Name = "gcMaxAltitude";
            this.gcMaxAltitude.Visible = true;
            this.gcMaxAltitude.VisibleIndex = 5;
            this.gcMaxAltitude.Width = 92;
            // 
            // gcFillColour
            // 
            this.gcFillColour.Caption = "Fill Color";
            this.gcFillColour.ColumnEdit = this.repColor;
            this.gcFillColour.FieldName = "FillColour";
            this.gcFillColour.Name = "gcFillColour";
            this.gcFillColour.Visible = true;
            this.gcFillColour.VisibleIndex = 2;
            this.gcFillColour.Width = 76;
            // 
            // repColor
            // 
            this.repColor.AutoHeight = false;
            this.repColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repColor.Name = "repColor";
            this.repColor.ShowCustomColors = false;
            this.repColor.ShowSystemColors = false;
            // 
            // gcPrivacy
            // 
            this.gcPrivacy.Caption = "Private";
            this.gcPrivacy.ColumnEdit = this.repChk;
            this.gcPrivacy.FieldName = "Restricted";
            this.gcPrivacy.Name = "gcPrivacy";
            this.gcPrivacy.OptionsColumn.AllowSize = false;
            this.gcPrivacy.OptionsColumn.FixedWidth = true;
            this.gcPrivacy.Visible = true;
            this.gcPrivacy.VisibleIndex = 3;
            this.gcPrivacy.Width = 52;
            // 
            // repChk
            // 
            this.repChk.AutoHeight = false;
            this.repChk.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.repChk.Name = "repChk";
            // 
            // gcAircraft
            // 
            this.gcAircraft.ColumnEdit = this.repBtnAircraft;
            this.gcAircraft.Name = "gcAircraft";
            this.gcAircraft.OptionsColumn.AllowSize = false;
            this.gcAircraft.OptionsColumn.FixedWidth = true;
            this.gcAircraft.Visible = true;
            this.gcAircraft.VisibleIndex = 6;
            this.gcAircraft.Width = 68;
            // 
            // repBtnAircraft
            // 
            this.repBtnAircraft.AutoHeight = false;
            this.repBtnAircraft.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Aircraft", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, ((System.Drawing.Image)(resources.GetObject("repBtnAircraft.Buttons"))))});
            this.repBtnAircraft.Name = "repBtnAircraft";
            this.repBtnAircraft.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnAircraft_ButtonClick);
            // 
            // gcDefinePoints
            // 
            this.gcDefinePoints.ColumnEdit = this.repBtnDefinePoints;
            this.gcDefinePoints.Name = "gcDefinePoints";
            this.gcDefinePoints.OptionsColumn.AllowSize = false;
            this.gcDefinePoints.OptionsColumn.FixedWidth = true;
            this.gcDefinePoints.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcDefinePoints.Visible = true;
            this.gcDefinePoints.VisibleIndex = 7;
            this.gcDefinePoints.Width = 95;
            // 
            // repBtnDefinePoints
            // 
            this.repBtnDefinePoints.AutoHeight = false;
            this.repBtnDefinePoints.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Define Area", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, ((System.Drawing.Image)(resources.GetObject("repBtnDefinePoints.Buttons"))))});
            this.repBtnDefinePoints.Name = "repBtnDefinePoints";
            this.repBtnDefinePoints.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnDefinePoints.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnDefinePoints_ButtonClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(297, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 13;
            this.label1.Text = "label1";
            // 
            // frmGeofence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 417);
            this.Controls.Add(this.grdGeofences);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGeofence";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201470970";
            this.Text = "Geofence Details";
            this.Load += new System.EventHandler(this.frmGeofence_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGeofence_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGeofences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGeofences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbAltitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAircraft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnDefinePoints)).EndInit();
            this.ResumeLayout(false);

		}

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarButtonItem btnClose;
		private DevExpress.XtraBars.BarButtonItem btnSave;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraGrid.GridControl grdGeofences;
		private DevExpress.XtraGrid.Views.Grid.GridView gvGeofences;
		private DevExpress.XtraGrid.Columns.GridColumn gcActions;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repButtons;
		private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gcMinAltitude;
		private DevExpress.XtraGrid.Columns.GridColumn gcMaxAltitude;
		private DevExpress.XtraGrid.Columns.GridColumn gcFillColour;
		private DevExpress.XtraGrid.Columns.GridColumn gcPrivacy;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChk;
		private DevExpress.XtraGrid.Columns.GridColumn gcDefinePoints;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnDefinePoints;
		/// <summary>
		/// Shared by gcMinAltitude and gcMaxAltitude, so changing its items changes both columns.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbAltitude;
		private Label label1;
		private GridColumn gcAircraft;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnAircraft;
		private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repColor;
		#endregion

		public frmGeofence()
		{
			InitializeComponent();
			// Runs after InitializeComponent, which set Font scaling, so Dpi scaling is the mode
			// the form ends up with.
			AutoScaleMode = AutoScaleMode.Dpi;
			// Load sets this again once data is bound.
			btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Geofence);
			// Without GeofenceSettings the new-item row is removed, so the user cannot add
			// geofences but can still edit the existing ones.
			gvGeofences.OptionsView.NewItemRowPosition = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.GeofenceSettings)
				? NewItemRowPosition.Top
				: NewItemRowPosition.None;
		}

		#region User Events

		/// <summary>
		/// Toolbar Close: answering Yes, or having no changes at all, closes the form and discards
		/// the edits.
		/// </summary>
		private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// The prompt appears only when there are unsaved changes, and No is the default
				// button, so pressing Enter keeps the form open.
				if (_geofences != null && _geofences.HasChanges() && MessageBox.Show(this, cGeneralFunctions.ResourceString("There are unsaved changes to these records - are you sure you want to close and lose these changes?"), cGeneralFunctions.ResourceString("Unsaved Changes"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
					return;

				Close();
			}
			catch (Exception ex)
			{
				// Errors go to the shared application handler and are not rethrown, a pattern
				// every handler here follows.
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Delete button in the pinned first column; it toggles the focused row between Deleted and
		/// Modified rather than removing it.
		/// </summary>
		private void repButtons_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// security check
				if (!cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DeleteGeofence))
				{
					MessageBox.Show(this, cGeneralFunctions.ResourceString("You do not have security clearance for this function."), cGeneralFunctions.ResourceString("Security Restriction"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// Negative handles are the new-item and auto-filter rows, which have no geofence
				// behind them, so the delete button does nothing there.
				if (gvGeofences.FocusedRowHandle >= 0)
				{
					var gf = gvGeofences.GetRow(gvGeofences.FocusedRowHandle) as cGeofence;
					// Clicking the delete button again on a row already marked Deleted sets it to
					// Modified, not to its earlier state, so an unchanged row restored this way
					// still counts as changed when saved.
					gf.State = gf.State == eState.Deleted
						? eState.Modified
						: eState.Deleted;
				}
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// The order is: commit the edit, validate, persist if changed, rebind, then report.
		/// </summary>
		private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				if (_geofences == null)
					return;

                // Moving focus to the hidden label ends any open cell edit, so the value being
                // typed is posted to the bound geofence before Validate and HasChanges read it.
                label1.Focus();
				Cursor = Cursors.WaitCursor;

				// check for actions that require further input from the user
				cGeofence invalid = _geofences.Validate();
				// Validate returns the first geofence that fails, or null when all pass. The save
				// stops at the first failure, and that geofence's description is shown in the
				// message.
				if (invalid != null)
				{
					Cursor = Cursors.Default;
					MessageBox.Show(this, "The geofence \"" + invalid.Description + "\" has not been defined, or has invalid altitude settings. Please click on the [Define Area] button to create the geofence area, or adjust the minimum and maximum altitude levels.",
						"Invalid Geofence", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// save the changes
				if (_geofences.HasChanges())
					_geofences.Persist();

				// re-load and re-bind
				_geofences = new cGeofences(cGeneralFunctions.Subscription.ClientId, "");
				// Binding the new collection drops the old objects along with their Deleted or
				// Modified states.
				grdGeofences.DataSource = _geofences;
				
				// done
				Cursor = Cursors.Default;
				// This message appears even when HasChanges was false and nothing was persisted.
				MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the IndigoTrack Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// If loading throws, _geofences stays null, and Save and Close then do nothing with data.
		/// </summary>
		private void frmGeofence_Load(object sender, EventArgs e)
		{
			try
			{
				// load data
				_geofences = new cGeofences(cGeneralFunctions.Subscription.ClientId, "");
				grdGeofences.DataSource = _geofences;

				// update buttons
				btnSave.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.Geofence);
				// The delete column is hidden without DeleteGeofence, and the click handler checks
				// the same right again before marking any row.
				gcActions.Visible = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.DeleteGeofence);
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// Called for each row as it is painted, so a state change shows up when the row is next
		/// redrawn.
		/// </summary>
		private void gvGeofences_RowStyle(object sender, RowStyleEventArgs e)
		{
			try
			{
				// format the row to handle deleted records
				GridView View = sender as GridView;
				// GetRow returns null for the new-item and filter rows, so gf is tested before
				// State is read.
				var gf = View.GetRow(e.RowHandle) as cGeofence;

				// Unfocused data rows get the blue gradient, while the focused row keeps its focus
				// colours. Either way a row marked Deleted is greyed and struck through.
				if (e.RowHandle >= 0 && e.RowHandle != gvGeofences.FocusedRowHandle)
				{
					// For example, an unfocused row with handle 2 in state Deleted gets this
					// gradient plus grey struck-through text.
					e.Appearance.BackColor = Color.WhiteSmoke;
					e.Appearance.BackColor2 = Color.LightBlue;
					e.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
					if (gf != null && gf.State == eState.Deleted)
					{
						e.Appearance.ForeColor = Color.DarkGray;
						e.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Strikeout);
					}
				}
				else if (e.RowHandle == gvGeofences.FocusedRowHandle && gf != null && gf.State == eState.Deleted)
				{
					e.Appearance.ForeColor = Color.DarkGray;
					e.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Strikeout);
				}
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		#endregion

		/// <summary>
		/// The handler depends on KeyPreview, which is set in InitializeComponent.
		/// </summary>
		private void frmGeofence_KeyDown(object sender, KeyEventArgs e)
		{
			// F1 opens a help article whose id is taken from the form's Tag.
			if (e.KeyCode == Keys.F1 && Tag != null)
				System.Diagnostics.Process.Start(@"http://help.example/hc/en-us/articles/" + Tag);
		}

		/// <summary>
		/// The map dialog receives the bound geofence object itself, so any area it defines is
		/// written straight onto the row being edited.
		/// </summary>
		private void repBtnDefinePoints_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// The wait cursor is not restored if the map dialog throws, because this handler
				// has no finally block.
				Cursor = Cursors.WaitCursor;
				if (gvGeofences.FocusedRowHandle >= 0)
				{
					var gf = gvGeofences.GetRow(gvGeofences.FocusedRowHandle) as cGeofence;
					frmGeofenceMap frm = new frmGeofenceMap();
					frm.Geofence = gf;
					frm.ShowDialog(this);
					// A form shown with ShowDialog is not disposed when it closes, so it is
					// disposed explicitly here.
					frm.Dispose();
				}
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
		}

		/// <summary>
		/// The aircraft link is only offered for rows that exist on the server, as judged by a
		/// non-zero Id.
		/// </summary>
		private void repBtnAircraft_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				if (gvGeofences.FocusedRowHandle >= 0)
				{
					var gf = gvGeofences.GetRow(gvGeofences.FocusedRowHandle) as cGeofence;
					// An Id of 0 marks a geofence that has not been saved yet, and aircraft can
					// only be linked to a saved one.
					if (gf.Id == 0)
					{
						Cursor = Cursors.Default;
						MessageBox.Show(this, cGeneralFunctions.ResourceString("Please save this geofence before associating aircraft."), 
							cGeneralFunctions.ResourceString("New Geofence"), 
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// The aircraft dialog is given the geofence's own Aircrafts collection, so
					// links are edited on the geofence itself.
					frmGeofenceAircrafts frm = new frmGeofenceAircrafts {Text = "Aircraft Association - " + gf.Description, LinkedAircraft = gf.Aircrafts};
					// The cursor is reset before the modal dialog opens, so the wait cursor is not
					// shown while the dialog is in use.
					Cursor = Cursors.Default;
					frm.ShowDialog(this);
					frm.Dispose();
					return;
				}

				// This is reached when the focus is on the new-item row, which has not been saved
				// yet.
				Cursor = Cursors.Default;
				MessageBox.Show(this, cGeneralFunctions.ResourceString("Please save this geofence before associating aircraft."),
					cGeneralFunctions.ResourceString("New Geofence"),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception ex)
			{
				cGeneralFunctions.ApplicationError(ex);
			}
			finally
			{
				// The finally block restores the cursor on every exit, including the early returns
				// and the error path.
				Cursor = Cursors.Default;
			}
		}
	}
}
