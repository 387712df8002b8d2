/*
 * Builds cMapMaint objects from image files and persists them to the server. On the Single tab the
 * browse handler fills the coordinate and scale editors from the file name, and Add copies the
 * edited values into the map, with signs, before persisting it. On the Bulk tab the folder handler
 * parses every name into a ready cMapMaints list shown in the grid, and Add persists each item and
 * marks its file read-only. The fields map and maps carry the selection from the browse handlers
 * to btnAdd_ItemClick, and each is set to null on cancel or error.
 */
namespace DordaVia {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;

    /// <summary>
    /// This form uploads either one map with editable position and scale or every unsent .jpg in a
    /// folder. The selected tab decides which.
    /// </summary>
    public class frmMapAdd : System.Windows.Forms.Form {
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        /// <summary>
        /// Holds the degree magnitude; btnAdd_ItemClick multiplies it by +1 or -1 according to
        /// cmbTop.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnTop;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTop;
        /// <summary>
        /// Holds the degree magnitude; btnAdd_ItemClick multiplies it by +1 or -1 according to
        /// cmbLeft.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spnLeft;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLeft;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SpinEdit spnScale;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.ButtonEdit btnImage;
        private System.Windows.Forms.OpenFileDialog dlgFile;
        private System.Windows.Forms.PictureBox pctMap;
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraTab.XtraTabControl tbctMaps;
        private DevExpress.XtraTab.XtraTabPage tabSingle;
        private DevExpress.XtraTab.XtraTabPage tabBulk;
        private DevExpress.XtraGrid.GridControl grdMaps;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaps;
        private DevExpress.XtraGrid.Columns.GridColumn gcFilename;
        private DevExpress.XtraGrid.Columns.GridColumn gcTop;
        private DevExpress.XtraGrid.Columns.GridColumn gcLeft;
        private DevExpress.XtraGrid.Columns.GridColumn gcScale;
        private DevExpress.XtraEditors.ButtonEdit btnPath;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FolderBrowserDialog dlgPath;
        /// <summary>
        /// Set by btnImage_ButtonClick with the file name and bytes only; btnAdd_ItemClick copies
        /// the coordinates and scales from the editors just before persisting. Null means there is
        /// nothing to add in single mode.
        /// </summary>
        private cMapMaint map;
        private DevExpress.XtraEditors.ProgressBarControl pgbProgress;
        /// <summary>
        /// Filled by btnPath_ButtonClick with maps whose coordinates and scales are already set;
        /// null after a cancel or an error.
        /// </summary>
        private cMapMaints maps;

        /// <summary>
        /// InitializeLanguage runs after InitializeComponent because it overwrites the designer's
        /// captions with resource strings.
        /// </summary>
        public frmMapAdd() {
            InitializeComponent();
            InitializeLanguage();

            // Set the default size to the approriate values for the platform
            AutoScaleMode = AutoScaleMode.Dpi;

            // Adding is allowed only when the subscription holds the maps-add security function.
            btnAdd.Enabled = cGeneralFunctions.Subscription.HasSecurityFunction(eSecurity.securityMapsAdd);
        }

        /// <summary>
        /// The tab captions and the image and path labels keep their designer text; only these five
        /// captions go through ResourceString.
        /// </summary>
        private void InitializeLanguage() {
            // Set the language of the form contents
            label1.Text = cGeneralFunctions.ResourceString("Top Coordinate");
            label2.Text = cGeneralFunctions.ResourceString("Left Coordinate");
            label3.Text = cGeneralFunctions.ResourceString("Scale");
            btnClose.Caption = cGeneralFunctions.ResourceString("Close");
            btnAdd.Caption = cGeneralFunctions.ResourceString("Add Map");
        }

        /// <summary>
        /// components owns barManager1, so disposing it releases the toolbar together with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab control starts on tabSingle, so the form opens in single-map mode and the Add
        /// caption matches the designer text.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMapAdd));
			this.label1 = new System.Windows.Forms.Label();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.btnClose = new DevExpress.XtraBars.BarButtonItem();
			this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.spnTop = new DevExpress.XtraEditors.SpinEdit();
			this.cmbTop = new DevExpress.XtraEditors.ComboBoxEdit();
			this.spnLeft = new DevExpress.XtraEditors.SpinEdit();
			this.cmbLeft = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.spnScale = new DevExpress.XtraEditors.SpinEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.dlgFile = new System.Windows.Forms.OpenFileDialog();
			this.btnImage = new DevExpress.XtraEditors.ButtonEdit();
			this.pctMap = new System.Windows.Forms.PictureBox();
			this.tbctMaps = new DevExpress.XtraTab.XtraTabControl();
			this.tabSingle = new DevExpress.XtraTab.XtraTabPage();
			this.tabBulk = new DevExpress.XtraTab.XtraTabPage();
			this.pgbProgress = new DevExpress.XtraEditors.ProgressBarControl();
			this.btnPath = new DevExpress.XtraEditors.ButtonEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.grdMaps = new DevExpress.XtraGrid.GridControl();
			this.gvMaps = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcFilename = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcTop = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcLeft = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcScale = new DevExpress.XtraGrid.Columns.GridColumn();
			this.dlgPath = new System.Windows.Forms.FolderBrowserDialog();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnTop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnLeft.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLeft.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spnScale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnImage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pctMap)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbctMaps)).BeginInit();
			this.tbctMaps.SuspendLayout();
			this.tabSingle.SuspendLayout();
			this.tabBulk.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pgbProgress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnPath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMaps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMaps)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(7, 43);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Top Coordinate";
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
																			 this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
																				  this.btnClose,
																				  this.btnAdd});
			this.barManager1.MaxItemId = 2;
			// 
			// bar1
			// 
			this.bar1.BarName = "Custom 1";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
																							  new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
																							  new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DisableClose = true;
			this.bar1.OptionsBar.DisableCustomization = true;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Actions";
			// 
			// btnClose
			// 
			this.btnClose.Caption = "Close";
			this.btnClose.Glyph = DordaVia.Properties.Resources.close16;
			this.btnClose.Id = 0;
			this.btnClose.Name = "btnClose";
			this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
			// 
			// btnAdd
			// 
			this.btnAdd.Caption = "Add Map";
			this.btnAdd.Glyph = DordaVia.Properties.Resources.Save16;
			this.btnAdd.Id = 1;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
			// 
			// spnTop
			// 
			this.spnTop.EditValue = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			this.spnTop.Location = new System.Drawing.Point(95, 38);
			this.spnTop.Name = "spnTop";
			this.spnTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnTop.Properties.DisplayFormat.FormatString = "##0.00#";
			this.spnTop.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spnTop.Properties.MaxValue = new decimal(new int[] {
																		90,
																		0,
																		0,
																		0});
			this.spnTop.Properties.MinValue = new decimal(new int[] {
																		90,
																		0,
																		0,
																		-2147483648});
			this.spnTop.Size = new System.Drawing.Size(72, 20);
			this.spnTop.TabIndex = 1;
			// 
			// cmbTop
			// 
			this.cmbTop.EditValue = "North";
			this.cmbTop.Location = new System.Drawing.Point(167, 38);
			this.cmbTop.Name = "cmbTop";
			this.cmbTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.cmbTop.Properties.Items.AddRange(new object[] {
																   "North",
																   "South"});
			this.cmbTop.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbTop.Size = new System.Drawing.Size(56, 20);
			this.cmbTop.TabIndex = 2;
			// 
			// spnLeft
			// 
			this.spnLeft.EditValue = new decimal(new int[] {
															   0,
															   0,
															   0,
															   0});
			this.spnLeft.Location = new System.Drawing.Point(322, 38);
			this.spnLeft.Name = "spnLeft";
			this.spnLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnLeft.Properties.DisplayFormat.FormatString = "#0.00#";
			this.spnLeft.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spnLeft.Properties.MaxValue = new decimal(new int[] {
																		 180,
																		 0,
																		 0,
																		 0});
			this.spnLeft.Properties.MinValue = new decimal(new int[] {
																		 180,
																		 0,
																		 0,
																		 -2147483648});
			this.spnLeft.Size = new System.Drawing.Size(72, 20);
			this.spnLeft.TabIndex = 3;
			// 
			// cmbLeft
			// 
			this.cmbLeft.EditValue = "East";
			this.cmbLeft.Location = new System.Drawing.Point(394, 38);
			this.cmbLeft.Name = "cmbLeft";
			this.cmbLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.cmbLeft.Properties.Items.AddRange(new object[] {
																	"East",
																	"West"});
			this.cmbLeft.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbLeft.Size = new System.Drawing.Size(56, 20);
			this.cmbLeft.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(239, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "Left Coordinate";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(466, 43);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(100, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "Scale";
			// 
			// spnScale
			// 
			this.spnScale.EditValue = new decimal(new int[] {
																20,
																0,
																0,
																0});
			this.spnScale.Location = new System.Drawing.Point(513, 39);
			this.spnScale.Name = "spnScale";
			this.spnScale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spnScale.Properties.DisplayFormat.FormatString = "#0.00#";
			this.spnScale.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spnScale.Properties.MaxValue = new decimal(new int[] {
																		  180,
																		  0,
																		  0,
																		  0});
			this.spnScale.Properties.MinValue = new decimal(new int[] {
																		  1,
																		  0,
																		  0,
																		  65536});
			this.spnScale.Size = new System.Drawing.Size(72, 20);
			this.spnScale.TabIndex = 5;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(7, 15);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(100, 16);
			this.label7.TabIndex = 0;
			this.label7.Text = "Image File";
			// 
			// dlgFile
			// 
			this.dlgFile.Title = "Select the new map file";
			// 
			// btnImage
			// 
			this.btnImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnImage.Location = new System.Drawing.Point(95, 10);
			this.btnImage.Name = "btnImage";
			this.btnImage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("btnImage.Properties.Buttons"))))});
			this.btnImage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.btnImage.Size = new System.Drawing.Size(490, 20);
			this.btnImage.TabIndex = 0;
			this.btnImage.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnImage_ButtonClick);
			// 
			// pctMap
			// 
			this.pctMap.BackColor = System.Drawing.Color.Transparent;
			this.pctMap.Location = new System.Drawing.Point(95, 68);
			this.pctMap.Name = "pctMap";
			this.pctMap.Size = new System.Drawing.Size(490, 490);
			this.pctMap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pctMap.TabIndex = 9;
			this.pctMap.TabStop = false;
			// 
			// tbctMaps
			// 
			this.tbctMaps.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbctMaps.Location = new System.Drawing.Point(0, 26);
			this.tbctMaps.Name = "tbctMaps";
			this.tbctMaps.SelectedTabPage = this.tabSingle;
			this.tbctMaps.Size = new System.Drawing.Size(600, 567);
			this.tbctMaps.TabIndex = 10;
			this.tbctMaps.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																					 this.tabSingle,
																					 this.tabBulk});
			this.tbctMaps.Text = "Single";
			this.tbctMaps.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbctMaps_SelectedPageChanged);
			// 
			// tabSingle
			// 
			this.tabSingle.Controls.Add(this.pctMap);
			this.tabSingle.Controls.Add(this.spnLeft);
			this.tabSingle.Controls.Add(this.cmbLeft);
			this.tabSingle.Controls.Add(this.spnScale);
			this.tabSingle.Controls.Add(this.btnImage);
			this.tabSingle.Controls.Add(this.label3);
			this.tabSingle.Controls.Add(this.label2);
			this.tabSingle.Controls.Add(this.cmbTop);
			this.tabSingle.Controls.Add(this.spnTop);
			this.tabSingle.Controls.Add(this.label7);
			this.tabSingle.Controls.Add(this.label1);
			this.tabSingle.Name = "tabSingle";
			this.tabSingle.Size = new System.Drawing.Size(591, 537);
			this.tabSingle.Text = "Single";
			// 
			// tabBulk
			// 
			this.tabBulk.Controls.Add(this.pgbProgress);
			this.tabBulk.Controls.Add(this.btnPath);
			this.tabBulk.Controls.Add(this.label4);
			this.tabBulk.Controls.Add(this.grdMaps);
			this.tabBulk.Name = "tabBulk";
			this.tabBulk.Size = new System.Drawing.Size(591, 537);
			this.tabBulk.Text = "Bulk";
			// 
			// pgbProgress
			// 
			this.pgbProgress.Location = new System.Drawing.Point(10, 37);
			this.pgbProgress.Name = "pgbProgress";
			this.pgbProgress.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
			this.pgbProgress.Size = new System.Drawing.Size(575, 18);
			this.pgbProgress.TabIndex = 3;
			// 
			// btnPath
			// 
			this.btnPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnPath.Location = new System.Drawing.Point(66, 10);
			this.btnPath.Name = "btnPath";
			this.btnPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("btnPath.Properties.Buttons"))))});
			this.btnPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.btnPath.Size = new System.Drawing.Size(519, 20);
			this.btnPath.TabIndex = 2;
			this.btnPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnPath_ButtonClick);
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(7, 15);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 16);
			this.label4.TabIndex = 1;
			this.label4.Text = "Map Path";
			// 
			// grdMaps
			// 
			this.grdMaps.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			// 
			// grdMaps.EmbeddedNavigator
			// 
			this.grdMaps.EmbeddedNavigator.Name = "";
			this.grdMaps.Location = new System.Drawing.Point(0, 67);
			this.grdMaps.MainView = this.gvMaps;
			this.grdMaps.Name = "grdMaps";
			this.grdMaps.Size = new System.Drawing.Size(591, 473);
			this.grdMaps.TabIndex = 0;
			this.grdMaps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								   this.gvMaps});
			// 
			// gvMaps
			// 
			this.gvMaps.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gvMaps.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
			this.gvMaps.Appearance.Empty.Options.UseBackColor = true;
			this.gvMaps.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
			this.gvMaps.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.gvMaps.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvMaps.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvMaps.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
			this.gvMaps.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
			this.gvMaps.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvMaps.Appearance.OddRow.Options.UseBackColor = true;
			this.gvMaps.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gvMaps.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
			this.gvMaps.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvMaps.Appearance.Row.Options.UseBackColor = true;
			this.gvMaps.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gvMaps.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
			this.gvMaps.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvMaps.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gvMaps.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
			this.gvMaps.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
			this.gvMaps.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gvMaps.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
			this.gvMaps.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.gvMaps.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gvMaps.Appearance.TopNewRow.Options.UseFont = true;
			this.gvMaps.Appearance.TopNewRow.Options.UseForeColor = true;
			this.gvMaps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						 this.gcFilename,
																						 this.gcTop,
																						 this.gcLeft,
																						 this.gcScale});
			this.gvMaps.GridControl = this.grdMaps;
			this.gvMaps.Name = "gvMaps";
			this.gvMaps.OptionsView.ShowGroupPanel = false;
			// 
			// gcFilename
			// 
			this.gcFilename.Caption = "Filename";
			this.gcFilename.FieldName = "FileName";
			this.gcFilename.Name = "gcFilename";
			this.gcFilename.OptionsColumn.AllowEdit = false;
			this.gcFilename.OptionsColumn.AllowFocus = false;
			this.gcFilename.OptionsColumn.ReadOnly = true;
			this.gcFilename.OptionsFilter.AllowAutoFilter = false;
			this.gcFilename.OptionsFilter.AllowFilter = false;
			this.gcFilename.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.gcFilename.Visible = true;
			this.gcFilename.VisibleIndex = 0;
			// 
			// gcTop
			// 
			this.gcTop.AppearanceCell.Options.UseTextOptions = true;
			this.gcTop.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcTop.AppearanceHeader.Options.UseTextOptions = true;
			this.gcTop.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcTop.Caption = "Top";
			this.gcTop.FieldName = "Top";
			this.gcTop.Name = "gcTop";
			this.gcTop.OptionsColumn.AllowEdit = false;
			this.gcTop.OptionsColumn.AllowFocus = false;
			this.gcTop.OptionsColumn.ReadOnly = true;
			this.gcTop.OptionsFilter.AllowAutoFilter = false;
			this.gcTop.OptionsFilter.AllowFilter = false;
			this.gcTop.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.gcTop.Visible = true;
			this.gcTop.VisibleIndex = 1;
			// 
			// gcLeft
			// 
			this.gcLeft.AppearanceCell.Options.UseTextOptions = true;
			this.gcLeft.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcLeft.AppearanceHeader.Options.UseTextOptions = true;
			this.gcLeft.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcLeft.Caption = "Left";
			this.gcLeft.FieldName = "Left";
			this.gcLeft.Name = "gcLeft";
			this.gcLeft.OptionsColumn.AllowEdit = false;
			this.gcLeft.OptionsColumn.AllowFocus = false;
			this.gcLeft.OptionsColumn.ReadOnly = true;
			this.gcLeft.OptionsFilter.AllowAutoFilter = false;
			this.gcLeft.OptionsFilter.AllowFilter = false;
			this.gcLeft.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.gcLeft.Visible = true;
			this.gcLeft.VisibleIndex = 2;
			// 
			// gcScale
			// 
			this.gcScale.AppearanceCell.Options.UseTextOptions = true;
			this.gcScale.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcScale.AppearanceHeader.Options.UseTextOptions = true;
			this.gcScale.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gcScale.Caption = "Scale";
			this.gcScale.FieldName = "LongitudeScale";
			this.gcScale.Name = "gcScale";
			this.gcScale.OptionsColumn.AllowEdit = false;
			this.gcScale.OptionsColumn.AllowFocus = false;
			this.gcScale.OptionsColumn.ReadOnly = true;
			this.gcScale.OptionsFilter.AllowAutoFilter = false;
			this.gcScale.OptionsFilter.AllowFilter = false;
			this.gcScale.OptionsFilter.ImmediateUpdateAutoFilter = false;
			this.gcScale.Visible = true;
			this.gcScale.VisibleIndex = 3;
			// 
			// dlgPath
			// 
			this.dlgPath.Description = "Select the folder for new maps";
			this.dlgPath.ShowNewFolderButton = false;
				// 
				// frmMapAdd
				// 
				this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(600, 593);
			this.Controls.Add(this.tbctMaps);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmMapAdd";
			this.Text = "Add Aviation Map";
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnTop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnLeft.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbLeft.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnScale.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnImage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pctMap)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbctMaps)).EndInit();
			this.tbctMaps.ResumeLayout(false);
			this.tabSingle.ResumeLayout(false);
			this.tabBulk.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pgbProgress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnPath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMaps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvMaps)).EndInit();
			this.ResumeLayout(false);
		}

        /// <summary>
        /// Runs each time the glyph button is pressed. A file name shorter than eight characters,
        /// or one with no period after char 8, makes Substring throw; the catch then clears map.
        /// </summary>
        private void btnImage_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            // Select the new map file
            try {
                dlgFile.Title = "Locate Map File";
                dlgFile.InitialDirectory = cGeneralFunctions.DynamicStoragePath;
                dlgFile.Filter = "Image Files(*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF";
                if (dlgFile.ShowDialog(this) == DialogResult.OK) {
                    // The full path is both shown in the editor and used below as the path to
                    // open.
                    btnImage.Text = dlgFile.FileName;

                    // Parse the filename into components
                    string[] pathComponents;
                    // The path is split on either separator, and the last element is the bare
                    // file name.
                    pathComponents = btnImage.Text.Split(Convert.ToChar(@"\"), '/');
                    // A new object on each browse, so a map from an earlier browse is discarded.
                    map = new cMapMaint();

                    map.FileName = pathComponents[pathComponents.GetUpperBound(0)];

                    // Any first character other than N counts as South, and any fourth character
                    // other than E counts as West.
                    cmbTop.SelectedItem = map.FileName.Substring(0, 1) == "N" ? "North" : "South";
                    spnTop.Value = (decimal)cGeneralFunctions.ConvertCultureSingle(map.FileName.Substring(1, 2));
                    cmbLeft.SelectedItem = map.FileName.Substring(3, 1) == "E" ? "East" : "West";
                    spnLeft.Value = (decimal)cGeneralFunctions.ConvertCultureSingle(map.FileName.Substring(4, 3));
                    // The single-map file name has a fixed layout: char 0 is N or S, chars 1-2 the
                    // latitude, char 3 E or W, chars 4-6 the longitude, char 7 is skipped, and the
                    // scale runs from char 8 up to the file extension. For example,
                    // "N45E122D2.5.jpg" gives 45 North, 122 East, scale 2.5.
                    spnScale.Value = (decimal)cGeneralFunctions.ConvertCultureSingle(map.FileName.Substring(8, map.FileName.LastIndexOf(".") - 8));

                    // Read in the chunk of data from the file
                    System.IO.FileStream fsFile = new System.IO.FileStream(btnImage.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    System.IO.BinaryReader breaFile = new System.IO.BinaryReader(fsFile);

                    // The whole file is read into memory. The int cast limits a file to 2 GB.
                    map.ByteData = breaFile.ReadBytes((int)fsFile.Length);
                    // Closing the reader also closes fsFile.
                    breaFile.Close();
                    // The preview is taken from map after ByteData is assigned, so it shows the
                    // file just read.
                    pctMap.Image = map.BaseImage;
                }
                else {
                    // Cancelling clears the current map so that Add returns without saving.
                    btnImage.Text = "";
                    map = null;
                }
            } catch (Exception errException) {
                // A failure while parsing or reading leaves no map, so Add does nothing until a
                // file loads cleanly.
                map = null;
                cGeneralFunctions.ApplicationError(errException);
            }
        }

        /// <summary>
        /// The mode is chosen by the tab at click time, so a list scanned on Bulk is ignored while
        /// Single is selected, and the reverse.
        /// </summary>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // The tab is identified by its Name string, so renaming tabBulk breaks this check
                // and the caption switch.
                if (tbctMaps.SelectedTabPage.Name == "tabBulk") {
                    // maps can be empty but not null when the folder had no unsent .jpg; the loop
                    // then runs zero times and the success message still shows.
                    if (maps == null)
                        return;

                    this.Cursor = Cursors.WaitCursor;
                    // There is one progress step per map, so the bar is full when the loop ends.
                    pgbProgress.Properties.Maximum = maps.Count;
                    pgbProgress.Properties.Step = 1;
                    btnClose.Enabled = false;
                    btnAdd.Enabled = false;
                    tbctMaps.Enabled = false;
                    btnPath.Enabled = false;

                    foreach (cMapMaint map in maps) {
                        map.PersistToServer();
                        // The path is rebuilt from btnPath.Text, so it must still be the folder
                        // that was scanned. A file is marked read-only only after PersistToServer
                        // returns.
                        System.IO.File.SetAttributes(btnPath.Text + @"\" + map.FileName, System.IO.FileAttributes.ReadOnly | System.IO.FileAttributes.Archive);
                        pgbProgress.Position += 1;
                        pgbProgress.Refresh();
                        // DoEvents lets the progress bar repaint during the loop. The buttons,
                        // tabs and path were disabled first so nothing can be re-entered
                        // meanwhile.
                        Application.DoEvents();
                    }

                    btnClose.Enabled = true;
                    btnAdd.Enabled = true;
                    tbctMaps.Enabled = true;
                    btnPath.Enabled = true;
                    this.Cursor = Cursors.Default;

                    // Shown only after every map in the list has been persisted and marked.
                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else {
                    if (map == null)
                        return;

                    this.Cursor = Cursors.WaitCursor;

                    // One spinner value is used for both the longitude and the latitude scale.
                    map.LongitudeScale = (float)spnScale.Value;
                    map.LatitudeScale = (float)spnScale.Value;
                    // The hemisphere sets the sign. For example, 45 with South becomes -45, and
                    // 122 with West becomes -122.
                    map.Top = (float)(spnTop.Value * (cmbTop.EditValue.ToString() == "North" ? 1 : -1));
                    map.Left = (float)(spnLeft.Value * (cmbLeft.EditValue.ToString() == "East" ? 1 : -1));
                    // Stamped at save time here, while bulk maps get their UTC time when the
                    // folder is scanned.
                    map.Refreshed = DateTime.UtcNow;

                    map.PersistToServer();
                    this.Cursor = Cursors.Default;

                    MessageBox.Show(this, cGeneralFunctions.ResourceString("Your changes have been saved to the DordaVia Dataserver."), cGeneralFunctions.ResourceString("Save Successful"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } catch (Exception errException) {
                // Controls are re-enabled here because the bulk loop can throw part way through.
                // Maps already persisted stay on the server and their files stay read-only.
                btnClose.Enabled = true;
                btnAdd.Enabled = true;
                tbctMaps.Enabled = true;
                btnPath.Enabled = true;
                this.Cursor = Cursors.Default;

                cGeneralFunctions.ApplicationError(errException);
            }

            // The form closes after both a successful save and a reported error. Only the early
            // returns for a null map or maps keep it open.
            Close();
        }

        /// <summary>
        /// Anything thrown while the form closes goes to ApplicationError instead of propagating.
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                Close();
            } catch (Exception errException) {
                cGeneralFunctions.ApplicationError(errException);
            }
        }

        /// <summary>
        /// Builds a new list on every confirmed folder, so earlier scan results are dropped. Names
        /// without a split letter or D are skipped without any message.
        /// </summary>
        private void btnPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            string[] pathComponents;
            string filename;
            float lat, lon, res;
            int hyphen = 0;
            int period = 0;

            try {
                // The dialog starts at the dynamic storage path each time, not at the folder
                // chosen last.
                dlgPath.SelectedPath = cGeneralFunctions.DynamicStoragePath;
                if (dlgPath.ShowDialog(this) == DialogResult.OK) {
                    this.Cursor = Cursors.WaitCursor;

                    btnPath.Text = dlgPath.SelectedPath;

                    // Only .jpg files at the top level of the folder are considered. Subfolders
                    // are ignored.
                    string[] possibleMaps = System.IO.Directory.GetFiles(dlgPath.SelectedPath, "*.jpg", System.IO.SearchOption.TopDirectoryOnly);

                    maps = new cMapMaints(true);
                    cMapMaint andMap;
                    System.IO.FileStream fsFile;
                    System.IO.BinaryReader breaFile;

                    foreach (string possible in possibleMaps) {
                        // Read-only files are skipped because each upload below marks its file
                        // read-only. Re-running a folder then picks up only files not yet sent.
                        if ((System.IO.File.GetAttributes(possible) & System.IO.FileAttributes.ReadOnly) != System.IO.FileAttributes.ReadOnly) {
                            // Get the filename from the full path
                            pathComponents = possible.Split(Convert.ToChar(@"\"), '/');
                            filename = pathComponents[pathComponents.GetUpperBound(0)];

                            hyphen = filename.IndexOf("W");
                            if (hyphen == -1)
                                hyphen = filename.IndexOf("E");
                            period = filename.IndexOf("D");
                            // This only catches missing letters. A D placed before the split
                            // letter still throws: for "N5DE3.jpg", hyphen is 3 and period is 2,
                            // so the longitude length is -2 and Substring throws, which ends the
                            // whole scan in the catch.
                            if (hyphen == -1 || period == -1)
                                continue;

                            // Bulk names have variable width. hyphen is the first W, or the first
                            // E if there is no W, and period is the first D. For example,
                            // "S3W58D1.5.jpg" gives hyphen=2 and period=5, so lat=-3, lon=-58 and
                            // res=1.5. A name with no W, E or D has no valid split point.
                            lat = cGeneralFunctions.ConvertCultureSingle(filename.Substring(1, hyphen - 1)) * (filename.Substring(0, 1) == "N" ? 1 : -1);
                            lon = cGeneralFunctions.ConvertCultureSingle(filename.Substring(hyphen + 1, period - hyphen - 1)) * (filename.Substring(hyphen, 1) == "E" ? 1 : -1);
                            res = cGeneralFunctions.ConvertCultureSingle(filename.Substring(period + 1, filename.LastIndexOf(".") - period - 1));

                            // The same res value is passed as both scales, and the map starts in
                            // the new state.
                            andMap = new cMapMaint(filename, res, res, lat, lon, DateTime.UtcNow, eState.stateNew);
                            // Read in the chunk of data from the file
                            fsFile = new System.IO.FileStream(possible, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                            breaFile = new System.IO.BinaryReader(fsFile);

                            andMap.ByteData = breaFile.ReadBytes((int)fsFile.Length);
                            // Closing the reader closes fsFile as well.
                            breaFile.Close();
                            maps.Add(andMap);
                        }
                    }

                    // The grid binds to the list itself and shows FileName, Top, Left and
                    // LongitudeScale in read-only columns.
                    grdMaps.DataSource = maps;
                    this.Cursor = Cursors.Default;
                }
                else {
                    // Cancelling clears both the list and the grid, so Add in bulk mode does
                    // nothing.
                    btnPath.Text = "";
                    maps = null;
                    grdMaps.DataSource = maps;
                }
            } catch (Exception errException) {
                // A failure on any one file discards the whole partial list, so bulk Add does
                // nothing until a rescan succeeds.
                maps = null;
                grdMaps.DataSource = maps;
                this.Cursor = Cursors.Default;
                cGeneralFunctions.ApplicationError(errException);
            }
        }

        /// <summary>
        /// Runs on every tab switch and only changes the caption, so map and maps both survive
        /// switching tabs.
        /// </summary>
        private void tbctMaps_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            try {
                btnAdd.Caption = e.Page.Name == "tabBulk" ? "Add Maps" : "Add Map";
            } catch (Exception errException) {
                cGeneralFunctions.ApplicationError(errException);
            }
        }
    }
}
