namespace DordaVia
{
    partial class frmLocation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocation));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barMain = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.txtLongitude = new DevExpress.XtraEditors.TextEdit();
            this.btnLongitude = new DevExpress.XtraEditors.SimpleButton();
            this.txtLatitude = new DevExpress.XtraEditors.TextEdit();
            this.btnLatitude = new DevExpress.XtraEditors.SimpleButton();
            this.lblICAO = new System.Windows.Forms.Label();
            this.lblIATA = new System.Windows.Forms.Label();
            this.txtICAO = new DevExpress.XtraEditors.TextEdit();
            this.txtIATA = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblState = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.txtState = new DevExpress.XtraEditors.TextEdit();
            this.lblElevation = new System.Windows.Forms.Label();
            this.spnAltitude = new DevExpress.XtraEditors.SpinEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.chkPrivate = new DevExpress.XtraEditors.CheckEdit();
            this.hlpPrivate = new DevExpress.XtraEditors.PictureEdit();
            this.webSatellite = new System.Windows.Forms.WebBrowser();
            this.lblComments = new System.Windows.Forms.Label();
            this.txtComments = new DevExpress.XtraEditors.MemoEdit();
            this.lblIcon = new System.Windows.Forms.Label();
            this.cmbType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imlType = new System.Windows.Forms.ImageList(this.components);
            this.txtLatDeg = new DevExpress.XtraEditors.TextEdit();
            this.txtLatSec = new DevExpress.XtraEditors.TextEdit();
            this.txtLatMin = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtLongDeg = new DevExpress.XtraEditors.TextEdit();
            this.txtLongSec = new DevExpress.XtraEditors.TextEdit();
            this.txtLongMin = new DevExpress.XtraEditors.TextEdit();
            this.lblTimezone = new System.Windows.Forms.Label();
            this.cmbTimezone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.lblLength = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.spnRunwayLength = new DevExpress.XtraEditors.SpinEdit();
            this.lblWidth = new System.Windows.Forms.Label();
            this.spnRunwayWidth = new DevExpress.XtraEditors.SpinEdit();
            this.lblCode = new System.Windows.Forms.Label();
            this.cmbAerodromeCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.hlpAerodromeCode = new DevExpress.XtraEditors.PictureEdit();
            this.lblSurface = new System.Windows.Forms.Label();
            this.txtSurfaceType = new DevExpress.XtraEditors.TextEdit();
            this.lblContacts = new System.Windows.Forms.Label();
            this.txtContacts = new DevExpress.XtraEditors.MemoEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.lblCustomsHours = new System.Windows.Forms.Label();
            this.txtCustomsHours = new DevExpress.XtraEditors.TextEdit();
            this.lblCustomsPhone = new System.Windows.Forms.Label();
            this.lblCustomsFax = new System.Windows.Forms.Label();
            this.txtCustomsPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomsFax = new DevExpress.XtraEditors.TextEdit();
            this.grpCustoms = new DevExpress.XtraEditors.GroupControl();
            this.grpImmigration = new DevExpress.XtraEditors.GroupControl();
            this.txtImmigrationHours = new DevExpress.XtraEditors.TextEdit();
            this.txtImmigrationPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtImmigrationFax = new DevExpress.XtraEditors.TextEdit();
            this.lblImmigrationPhone = new System.Windows.Forms.Label();
            this.lblImmigrationHours = new System.Windows.Forms.Label();
            this.lblImmigrationFax = new System.Windows.Forms.Label();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.tpgDetails = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.pnlMap = new DevExpress.XtraEditors.PanelControl();
            this.pctPanS = new DevExpress.XtraEditors.PictureEdit();
            this.pctPanW = new DevExpress.XtraEditors.PictureEdit();
            this.pctPanN = new DevExpress.XtraEditors.PictureEdit();
            this.pctPanE = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grpLongitude = new DevExpress.XtraEditors.GroupControl();
            this.txtLongDeg2 = new DevExpress.XtraEditors.TextEdit();
            this.txtLongDec = new DevExpress.XtraEditors.TextEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grpLatitude = new DevExpress.XtraEditors.GroupControl();
            this.txtLatDeg2 = new DevExpress.XtraEditors.TextEdit();
            this.txtLatDec = new DevExpress.XtraEditors.TextEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.cmbClient = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblClient = new System.Windows.Forms.Label();
            this.tpgExtra = new DevExpress.XtraTab.XtraTabPage();
            this.grdFuelProviders = new DevExpress.XtraGrid.GridControl();
            this.gvFuelProviders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFuelGrades = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtComments = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtICAO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIATA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAltitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrivate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpPrivate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRunwayLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRunwayWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAerodromeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpAerodromeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurfaceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomsHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomsPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomsFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustoms)).BeginInit();
            this.grpCustoms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpImmigration)).BeginInit();
            this.grpImmigration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImmigrationHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImmigrationPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImmigrationFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tpgDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMap)).BeginInit();
            this.pnlMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpLongitude)).BeginInit();
            this.grpLongitude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDeg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLatitude)).BeginInit();
            this.grpLatitude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDeg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClient.Properties)).BeginInit();
            this.tpgExtra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFuelProviders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFuelProviders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.btnSave});
            this.barManager1.MainMenu = this.barMain;
            this.barManager1.MaxItemId = 2;
            // 
            // barMain
            // 
            this.barMain.BarName = "Custom 3";
            this.barMain.DockCol = 0;
            this.barMain.DockRow = 0;
            this.barMain.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true)});
            this.barMain.OptionsBar.AllowQuickCustomization = false;
            this.barMain.OptionsBar.DisableClose = true;
            this.barMain.OptionsBar.DisableCustomization = true;
            this.barMain.OptionsBar.DrawDragBorder = false;
            this.barMain.OptionsBar.UseWholeRow = true;
            this.barMain.Text = "Main Toolbar";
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
            this.btnSave.Caption = "Save Details";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // txtLongitude
            // 
            this.txtLongitude.Location = new System.Drawing.Point(5, 26);
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.Size = new System.Drawing.Size(100, 20);
            this.txtLongitude.TabIndex = 2;
            this.txtLongitude.Leave += new System.EventHandler(this.txtLongitude_Leave);
            // 
            // btnLongitude
            // 
            this.btnLongitude.Location = new System.Drawing.Point(113, 22);
            this.btnLongitude.Name = "btnLongitude";
            this.btnLongitude.Size = new System.Drawing.Size(42, 76);
            this.btnLongitude.TabIndex = 9;
            this.btnLongitude.TabStop = false;
            this.btnLongitude.Text = "W";
            this.btnLongitude.Click += new System.EventHandler(this.btnLongitude_Click);
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new System.Drawing.Point(5, 26);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.Size = new System.Drawing.Size(100, 20);
            this.txtLatitude.TabIndex = 1;
            this.txtLatitude.Leave += new System.EventHandler(this.txtLatitude_Leave);
            // 
            // btnLatitude
            // 
            this.btnLatitude.Location = new System.Drawing.Point(119, 22);
            this.btnLatitude.Name = "btnLatitude";
            this.btnLatitude.Size = new System.Drawing.Size(42, 76);
            this.btnLatitude.TabIndex = 2;
            this.btnLatitude.TabStop = false;
            this.btnLatitude.Text = "N";
            this.btnLatitude.Click += new System.EventHandler(this.btnLatitude_Click);
            // 
            // lblICAO
            // 
            this.lblICAO.BackColor = System.Drawing.Color.Transparent;
            this.lblICAO.Location = new System.Drawing.Point(5, 184);
            this.lblICAO.Name = "lblICAO";
            this.lblICAO.Size = new System.Drawing.Size(73, 16);
            this.lblICAO.TabIndex = 3;
            this.lblICAO.Text = "ICAO Code";
            // 
            // lblIATA
            // 
            this.lblIATA.BackColor = System.Drawing.Color.Transparent;
            this.lblIATA.Location = new System.Drawing.Point(147, 185);
            this.lblIATA.Name = "lblIATA";
            this.lblIATA.Size = new System.Drawing.Size(60, 16);
            this.lblIATA.TabIndex = 3;
            this.lblIATA.Text = "IATA Code";
            // 
            // txtICAO
            // 
            this.txtICAO.Location = new System.Drawing.Point(74, 181);
            this.txtICAO.Name = "txtICAO";
            this.txtICAO.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtICAO.Properties.MaxLength = 4;
            this.txtICAO.Size = new System.Drawing.Size(67, 20);
            this.txtICAO.TabIndex = 15;
            // 
            // txtIATA
            // 
            this.txtIATA.Location = new System.Drawing.Point(211, 181);
            this.txtIATA.Name = "txtIATA";
            this.txtIATA.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIATA.Properties.MaxLength = 3;
            this.txtIATA.Size = new System.Drawing.Size(67, 20);
            this.txtIATA.TabIndex = 16;
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Location = new System.Drawing.Point(5, 15);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(63, 16);
            this.lblDescription.TabIndex = 3;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(74, 12);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescription.Properties.MaxLength = 255;
            this.txtDescription.Size = new System.Drawing.Size(332, 20);
            this.txtDescription.TabIndex = 0;
            // 
            // lblState
            // 
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.Location = new System.Drawing.Point(424, 69);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(60, 16);
            this.lblState.TabIndex = 3;
            this.lblState.Text = "State";
            // 
            // lblCountry
            // 
            this.lblCountry.BackColor = System.Drawing.Color.Transparent;
            this.lblCountry.Location = new System.Drawing.Point(620, 69);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(60, 16);
            this.lblCountry.TabIndex = 3;
            this.lblCountry.Text = "Country";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(481, 68);
            this.txtState.Name = "txtState";
            this.txtState.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtState.Properties.MaxLength = 255;
            this.txtState.Size = new System.Drawing.Size(133, 20);
            this.txtState.TabIndex = 20;
            // 
            // lblElevation
            // 
            this.lblElevation.BackColor = System.Drawing.Color.Transparent;
            this.lblElevation.Location = new System.Drawing.Point(5, 210);
            this.lblElevation.Name = "lblElevation";
            this.lblElevation.Size = new System.Drawing.Size(60, 16);
            this.lblElevation.TabIndex = 3;
            this.lblElevation.Text = "Elevation";
            // 
            // spnAltitude
            // 
            this.spnAltitude.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAltitude.Location = new System.Drawing.Point(74, 207);
            this.spnAltitude.Name = "spnAltitude";
            this.spnAltitude.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnAltitude.Properties.DisplayFormat.FormatString = "#0.00#";
            this.spnAltitude.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAltitude.Properties.EditFormat.FormatString = "#0.00#";
            this.spnAltitude.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnAltitude.Size = new System.Drawing.Size(100, 20);
            this.spnAltitude.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(180, 210);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 16);
            this.label9.TabIndex = 3;
            this.label9.Text = "m AMSL";
            // 
            // chkPrivate
            // 
            this.chkPrivate.Location = new System.Drawing.Point(270, 154);
            this.chkPrivate.Name = "chkPrivate";
            this.chkPrivate.Properties.Caption = "Private Location";
            this.chkPrivate.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPrivate.Size = new System.Drawing.Size(112, 18);
            this.chkPrivate.TabIndex = 14;
            // 
            // hlpPrivate
            // 
            this.hlpPrivate.Cursor = System.Windows.Forms.Cursors.Help;
            this.hlpPrivate.EditValue = resources.GetObject("hlpPrivate.EditValue");
            this.hlpPrivate.Location = new System.Drawing.Point(383, 152);
            this.hlpPrivate.Name = "hlpPrivate";
            this.hlpPrivate.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlpPrivate.Properties.Appearance.Options.UseBackColor = true;
            this.hlpPrivate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlpPrivate.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.hlpPrivate.Size = new System.Drawing.Size(23, 22);
            this.hlpPrivate.TabIndex = 20;
            this.hlpPrivate.Click += new System.EventHandler(this.hlpPrivate_Click);
            // 
            // webSatellite
            // 
            this.webSatellite.AllowNavigation = false;
            this.webSatellite.AllowWebBrowserDrop = false;
            this.webSatellite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webSatellite.IsWebBrowserContextMenuEnabled = false;
            this.webSatellite.Location = new System.Drawing.Point(2, 2);
            this.webSatellite.MinimumSize = new System.Drawing.Size(20, 20);
            this.webSatellite.Name = "webSatellite";
            this.webSatellite.ScriptErrorsSuppressed = true;
            this.webSatellite.ScrollBarsEnabled = false;
            this.webSatellite.Size = new System.Drawing.Size(816, 279);
            this.webSatellite.TabIndex = 25;
            this.webSatellite.TabStop = false;
            this.webSatellite.WebBrowserShortcutsEnabled = false;
            // 
            // lblComments
            // 
            this.lblComments.BackColor = System.Drawing.Color.Transparent;
            this.lblComments.Location = new System.Drawing.Point(424, 100);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(60, 16);
            this.lblComments.TabIndex = 3;
            this.lblComments.Text = "Comments";
            // 
            // txtComments
            // 
            this.txtComments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComments.Location = new System.Drawing.Point(481, 97);
            this.txtComments.Name = "txtComments";
            this.txtComments.Properties.MaxLength = 3000;
            this.txtComments.Size = new System.Drawing.Size(332, 134);
            this.txtComments.TabIndex = 22;
            // 
            // lblIcon
            // 
            this.lblIcon.BackColor = System.Drawing.Color.Transparent;
            this.lblIcon.Location = new System.Drawing.Point(5, 156);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(60, 16);
            this.lblIcon.TabIndex = 3;
            this.lblIcon.Text = "Icon";
            // 
            // cmbType
            // 
            this.cmbType.EditValue = "L";
            this.cmbType.Location = new System.Drawing.Point(74, 153);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Landing Facility", "L", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Helipad", "H", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Waypoint", "W", 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Medical Helipad", "M", 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Shipping Port", "S", 4)});
            this.cmbType.Properties.LargeImages = this.imlType;
            this.cmbType.Size = new System.Drawing.Size(166, 20);
            this.cmbType.TabIndex = 13;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // imlType
            // 
            this.imlType.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlType.ImageStream")));
            this.imlType.TransparentColor = System.Drawing.Color.Transparent;
            this.imlType.Images.SetKeyName(0, "Locations.ico");
            this.imlType.Images.SetKeyName(1, "Heliport16.ico");
            this.imlType.Images.SetKeyName(2, "Waypoint.ico");
            this.imlType.Images.SetKeyName(3, "Home.ico");
            this.imlType.Images.SetKeyName(4, "Marine.ico");
            this.imlType.Images.SetKeyName(5, "Quarantine16.ico");
            // 
            // txtLatDeg
            // 
            this.txtLatDeg.EditValue = "";
            this.txtLatDeg.Location = new System.Drawing.Point(5, 52);
            this.txtLatDeg.Name = "txtLatDeg";
            this.txtLatDeg.Properties.DisplayFormat.FormatString = "nn";
            this.txtLatDeg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatDeg.Properties.EditFormat.FormatString = "nn";
            this.txtLatDeg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatDeg.Properties.MaxLength = 2;
            this.txtLatDeg.Size = new System.Drawing.Size(22, 20);
            this.txtLatDeg.TabIndex = 3;
            this.txtLatDeg.Leave += new System.EventHandler(this.txtLatDeg_Leave);
            // 
            // txtLatSec
            // 
            this.txtLatSec.EditValue = "";
            this.txtLatSec.Location = new System.Drawing.Point(66, 52);
            this.txtLatSec.Name = "txtLatSec";
            this.txtLatSec.Properties.DisplayFormat.FormatString = "nn.nnn";
            this.txtLatSec.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatSec.Properties.EditFormat.FormatString = "nn.nnn";
            this.txtLatSec.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatSec.Properties.MaxLength = 6;
            this.txtLatSec.Size = new System.Drawing.Size(39, 20);
            this.txtLatSec.TabIndex = 5;
            this.txtLatSec.Leave += new System.EventHandler(this.txtLatSec_Leave);
            // 
            // txtLatMin
            // 
            this.txtLatMin.EditValue = "";
            this.txtLatMin.Location = new System.Drawing.Point(36, 52);
            this.txtLatMin.Name = "txtLatMin";
            this.txtLatMin.Properties.DisplayFormat.FormatString = "nn";
            this.txtLatMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatMin.Properties.EditFormat.FormatString = "nn";
            this.txtLatMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatMin.Properties.MaxLength = 2;
            this.txtLatMin.Size = new System.Drawing.Size(22, 20);
            this.txtLatMin.TabIndex = 4;
            this.txtLatMin.Leave += new System.EventHandler(this.txtLatMin_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(26, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "°";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(57, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(9, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "'";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(103, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(12, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "\"";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(30, 55);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 13);
            this.label15.TabIndex = 3;
            this.label15.Text = "°";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(59, 55);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(9, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "'";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(103, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(12, 13);
            this.label17.TabIndex = 3;
            this.label17.Text = "\"";
            // 
            // txtLongDeg
            // 
            this.txtLongDeg.EditValue = "";
            this.txtLongDeg.Location = new System.Drawing.Point(5, 52);
            this.txtLongDeg.Name = "txtLongDeg";
            this.txtLongDeg.Properties.DisplayFormat.FormatString = "nnn";
            this.txtLongDeg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongDeg.Properties.EditFormat.FormatString = "nnn";
            this.txtLongDeg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongDeg.Properties.MaxLength = 3;
            this.txtLongDeg.Size = new System.Drawing.Size(28, 20);
            this.txtLongDeg.TabIndex = 6;
            this.txtLongDeg.Leave += new System.EventHandler(this.txtLongDeg_Leave);
            // 
            // txtLongSec
            // 
            this.txtLongSec.EditValue = "";
            this.txtLongSec.Location = new System.Drawing.Point(66, 52);
            this.txtLongSec.Name = "txtLongSec";
            this.txtLongSec.Properties.DisplayFormat.FormatString = "nn.nnn";
            this.txtLongSec.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongSec.Properties.EditFormat.FormatString = "nn.nnn";
            this.txtLongSec.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongSec.Properties.MaxLength = 6;
            this.txtLongSec.Size = new System.Drawing.Size(39, 20);
            this.txtLongSec.TabIndex = 8;
            this.txtLongSec.Leave += new System.EventHandler(this.txtLongSec_Leave);
            // 
            // txtLongMin
            // 
            this.txtLongMin.EditValue = "";
            this.txtLongMin.Location = new System.Drawing.Point(39, 52);
            this.txtLongMin.Name = "txtLongMin";
            this.txtLongMin.Properties.DisplayFormat.FormatString = "nn";
            this.txtLongMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongMin.Properties.EditFormat.FormatString = "nn";
            this.txtLongMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongMin.Properties.MaxLength = 2;
            this.txtLongMin.Size = new System.Drawing.Size(22, 20);
            this.txtLongMin.TabIndex = 7;
            this.txtLongMin.Leave += new System.EventHandler(this.txtLongMin_Leave);
            // 
            // lblTimezone
            // 
            this.lblTimezone.BackColor = System.Drawing.Color.Transparent;
            this.lblTimezone.Location = new System.Drawing.Point(424, 14);
            this.lblTimezone.Name = "lblTimezone";
            this.lblTimezone.Size = new System.Drawing.Size(60, 16);
            this.lblTimezone.TabIndex = 3;
            this.lblTimezone.Text = "Timezone";
            // 
            // cmbTimezone
            // 
            this.cmbTimezone.Location = new System.Drawing.Point(481, 11);
            this.cmbTimezone.Name = "cmbTimezone";
            this.cmbTimezone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimezone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTimezone.Size = new System.Drawing.Size(332, 20);
            this.cmbTimezone.TabIndex = 18;
            // 
            // cmbCountry
            // 
            this.cmbCountry.Location = new System.Drawing.Point(665, 68);
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCountry.Properties.PopupSizeable = true;
            this.cmbCountry.Properties.Sorted = true;
            this.cmbCountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCountry.Size = new System.Drawing.Size(148, 20);
            this.cmbCountry.TabIndex = 21;
            // 
            // lblCity
            // 
            this.lblCity.BackColor = System.Drawing.Color.Transparent;
            this.lblCity.Location = new System.Drawing.Point(424, 41);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(60, 16);
            this.lblCity.TabIndex = 3;
            this.lblCity.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(481, 40);
            this.txtCity.Name = "txtCity";
            this.txtCity.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCity.Properties.MaxLength = 255;
            this.txtCity.Size = new System.Drawing.Size(332, 20);
            this.txtCity.TabIndex = 19;
            // 
            // lblLength
            // 
            this.lblLength.BackColor = System.Drawing.Color.Transparent;
            this.lblLength.Location = new System.Drawing.Point(15, 39);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(75, 16);
            this.lblLength.TabIndex = 3;
            this.lblLength.Text = "RW Length";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(216, 39);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(27, 16);
            this.label21.TabIndex = 3;
            this.label21.Text = "m";
            // 
            // spnRunwayLength
            // 
            this.spnRunwayLength.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRunwayLength.Location = new System.Drawing.Point(110, 36);
            this.spnRunwayLength.Name = "spnRunwayLength";
            this.spnRunwayLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnRunwayLength.Properties.DisplayFormat.FormatString = "#,##0.00#";
            this.spnRunwayLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRunwayLength.Properties.EditFormat.FormatString = "#,##0.00#";
            this.spnRunwayLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRunwayLength.Properties.Mask.EditMask = "#,##0.00#";
            this.spnRunwayLength.Size = new System.Drawing.Size(100, 20);
            this.spnRunwayLength.TabIndex = 31;
            // 
            // lblWidth
            // 
            this.lblWidth.BackColor = System.Drawing.Color.Transparent;
            this.lblWidth.Location = new System.Drawing.Point(249, 39);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(75, 16);
            this.lblWidth.TabIndex = 3;
            this.lblWidth.Text = "RW Width";
            // 
            // spnRunwayWidth
            // 
            this.spnRunwayWidth.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnRunwayWidth.Location = new System.Drawing.Point(309, 36);
            this.spnRunwayWidth.Name = "spnRunwayWidth";
            this.spnRunwayWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnRunwayWidth.Properties.DisplayFormat.FormatString = "#0.00#";
            this.spnRunwayWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRunwayWidth.Properties.EditFormat.FormatString = "#0.00#";
            this.spnRunwayWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spnRunwayWidth.Properties.Mask.EditMask = "#0.00#";
            this.spnRunwayWidth.Size = new System.Drawing.Size(100, 20);
            this.spnRunwayWidth.TabIndex = 32;
            // 
            // lblCode
            // 
            this.lblCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCode.Location = new System.Drawing.Point(15, 13);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(111, 16);
            this.lblCode.TabIndex = 3;
            this.lblCode.Text = "Aerodrome Code";
            // 
            // cmbAerodromeCode
            // 
            this.cmbAerodromeCode.Location = new System.Drawing.Point(110, 10);
            this.cmbAerodromeCode.Name = "cmbAerodromeCode";
            this.cmbAerodromeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAerodromeCode.Properties.Items.AddRange(new object[] {
            "",
            "1A",
            "1B",
            "1C",
            "1D",
            "1E",
            "1F",
            "2A",
            "2B",
            "2C",
            "2D",
            "2E",
            "2F",
            "3A",
            "3B",
            "3C",
            "3D",
            "3E",
            "3F",
            "4A",
            "4B",
            "4C",
            "4D",
            "4E",
            "4F"});
            this.cmbAerodromeCode.Properties.Sorted = true;
            this.cmbAerodromeCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAerodromeCode.Size = new System.Drawing.Size(45, 20);
            this.cmbAerodromeCode.TabIndex = 30;
            // 
            // hlpAerodromeCode
            // 
            this.hlpAerodromeCode.Cursor = System.Windows.Forms.Cursors.Help;
            this.hlpAerodromeCode.EditValue = resources.GetObject("hlpAerodromeCode.EditValue");
            this.hlpAerodromeCode.Location = new System.Drawing.Point(160, 9);
            this.hlpAerodromeCode.Name = "hlpAerodromeCode";
            this.hlpAerodromeCode.Properties.AllowFocused = false;
            this.hlpAerodromeCode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hlpAerodromeCode.Properties.Appearance.Options.UseBackColor = true;
            this.hlpAerodromeCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hlpAerodromeCode.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.hlpAerodromeCode.Size = new System.Drawing.Size(23, 22);
            this.hlpAerodromeCode.TabIndex = 20;
            this.hlpAerodromeCode.Click += new System.EventHandler(this.hlpAerodromeCode_Click);
            // 
            // lblSurface
            // 
            this.lblSurface.BackColor = System.Drawing.Color.Transparent;
            this.lblSurface.Location = new System.Drawing.Point(15, 65);
            this.lblSurface.Name = "lblSurface";
            this.lblSurface.Size = new System.Drawing.Size(91, 16);
            this.lblSurface.TabIndex = 3;
            this.lblSurface.Text = "Surface Type";
            // 
            // txtSurfaceType
            // 
            this.txtSurfaceType.Location = new System.Drawing.Point(110, 62);
            this.txtSurfaceType.Name = "txtSurfaceType";
            this.txtSurfaceType.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSurfaceType.Properties.MaxLength = 255;
            this.txtSurfaceType.Size = new System.Drawing.Size(332, 20);
            this.txtSurfaceType.TabIndex = 33;
            // 
            // lblContacts
            // 
            this.lblContacts.BackColor = System.Drawing.Color.Transparent;
            this.lblContacts.Location = new System.Drawing.Point(15, 91);
            this.lblContacts.Name = "lblContacts";
            this.lblContacts.Size = new System.Drawing.Size(60, 16);
            this.lblContacts.TabIndex = 3;
            this.lblContacts.Text = "Contacts";
            // 
            // txtContacts
            // 
            this.txtContacts.Location = new System.Drawing.Point(110, 88);
            this.txtContacts.Name = "txtContacts";
            this.txtContacts.Properties.MaxLength = 2000;
            this.txtContacts.Size = new System.Drawing.Size(332, 150);
            this.txtContacts.TabIndex = 34;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(411, 40);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(27, 16);
            this.label27.TabIndex = 3;
            this.label27.Text = "m";
            // 
            // lblCustomsHours
            // 
            this.lblCustomsHours.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomsHours.Location = new System.Drawing.Point(4, 30);
            this.lblCustomsHours.Name = "lblCustomsHours";
            this.lblCustomsHours.Size = new System.Drawing.Size(91, 16);
            this.lblCustomsHours.TabIndex = 3;
            this.lblCustomsHours.Text = "Hours";
            // 
            // txtCustomsHours
            // 
            this.txtCustomsHours.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomsHours.Location = new System.Drawing.Point(53, 27);
            this.txtCustomsHours.Name = "txtCustomsHours";
            this.txtCustomsHours.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomsHours.Properties.MaxLength = 80;
            this.txtCustomsHours.Size = new System.Drawing.Size(295, 20);
            this.txtCustomsHours.TabIndex = 35;
            // 
            // lblCustomsPhone
            // 
            this.lblCustomsPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomsPhone.Location = new System.Drawing.Point(4, 56);
            this.lblCustomsPhone.Name = "lblCustomsPhone";
            this.lblCustomsPhone.Size = new System.Drawing.Size(91, 16);
            this.lblCustomsPhone.TabIndex = 3;
            this.lblCustomsPhone.Text = "Phone";
            // 
            // lblCustomsFax
            // 
            this.lblCustomsFax.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomsFax.Location = new System.Drawing.Point(4, 82);
            this.lblCustomsFax.Name = "lblCustomsFax";
            this.lblCustomsFax.Size = new System.Drawing.Size(91, 16);
            this.lblCustomsFax.TabIndex = 3;
            this.lblCustomsFax.Text = "Fax";
            // 
            // txtCustomsPhone
            // 
            this.txtCustomsPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomsPhone.Location = new System.Drawing.Point(53, 53);
            this.txtCustomsPhone.Name = "txtCustomsPhone";
            this.txtCustomsPhone.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomsPhone.Properties.MaxLength = 80;
            this.txtCustomsPhone.Size = new System.Drawing.Size(295, 20);
            this.txtCustomsPhone.TabIndex = 36;
            // 
            // txtCustomsFax
            // 
            this.txtCustomsFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomsFax.Location = new System.Drawing.Point(53, 79);
            this.txtCustomsFax.Name = "txtCustomsFax";
            this.txtCustomsFax.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomsFax.Properties.MaxLength = 80;
            this.txtCustomsFax.Size = new System.Drawing.Size(295, 20);
            this.txtCustomsFax.TabIndex = 37;
            // 
            // grpCustoms
            // 
            this.grpCustoms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCustoms.Controls.Add(this.txtCustomsHours);
            this.grpCustoms.Controls.Add(this.txtCustomsPhone);
            this.grpCustoms.Controls.Add(this.txtCustomsFax);
            this.grpCustoms.Controls.Add(this.lblCustomsPhone);
            this.grpCustoms.Controls.Add(this.lblCustomsHours);
            this.grpCustoms.Controls.Add(this.lblCustomsFax);
            this.grpCustoms.Location = new System.Drawing.Point(457, 10);
            this.grpCustoms.Name = "grpCustoms";
            this.grpCustoms.Size = new System.Drawing.Size(357, 108);
            this.grpCustoms.TabIndex = 22;
            this.grpCustoms.Text = "Customs";
            // 
            // grpImmigration
            // 
            this.grpImmigration.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpImmigration.Controls.Add(this.txtImmigrationHours);
            this.grpImmigration.Controls.Add(this.txtImmigrationPhone);
            this.grpImmigration.Controls.Add(this.txtImmigrationFax);
            this.grpImmigration.Controls.Add(this.lblImmigrationPhone);
            this.grpImmigration.Controls.Add(this.lblImmigrationHours);
            this.grpImmigration.Controls.Add(this.lblImmigrationFax);
            this.grpImmigration.Location = new System.Drawing.Point(457, 130);
            this.grpImmigration.Name = "grpImmigration";
            this.grpImmigration.Size = new System.Drawing.Size(357, 108);
            this.grpImmigration.TabIndex = 22;
            this.grpImmigration.Text = "Immigration";
            // 
            // txtImmigrationHours
            // 
            this.txtImmigrationHours.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImmigrationHours.Location = new System.Drawing.Point(53, 27);
            this.txtImmigrationHours.Name = "txtImmigrationHours";
            this.txtImmigrationHours.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImmigrationHours.Properties.MaxLength = 80;
            this.txtImmigrationHours.Size = new System.Drawing.Size(295, 20);
            this.txtImmigrationHours.TabIndex = 38;
            // 
            // txtImmigrationPhone
            // 
            this.txtImmigrationPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImmigrationPhone.Location = new System.Drawing.Point(53, 53);
            this.txtImmigrationPhone.Name = "txtImmigrationPhone";
            this.txtImmigrationPhone.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImmigrationPhone.Properties.MaxLength = 80;
            this.txtImmigrationPhone.Size = new System.Drawing.Size(295, 20);
            this.txtImmigrationPhone.TabIndex = 39;
            // 
            // txtImmigrationFax
            // 
            this.txtImmigrationFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImmigrationFax.Location = new System.Drawing.Point(53, 79);
            this.txtImmigrationFax.Name = "txtImmigrationFax";
            this.txtImmigrationFax.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtImmigrationFax.Properties.MaxLength = 80;
            this.txtImmigrationFax.Size = new System.Drawing.Size(295, 20);
            this.txtImmigrationFax.TabIndex = 40;
            // 
            // lblImmigrationPhone
            // 
            this.lblImmigrationPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblImmigrationPhone.Location = new System.Drawing.Point(4, 56);
            this.lblImmigrationPhone.Name = "lblImmigrationPhone";
            this.lblImmigrationPhone.Size = new System.Drawing.Size(91, 16);
            this.lblImmigrationPhone.TabIndex = 3;
            this.lblImmigrationPhone.Text = "Phone";
            // 
            // lblImmigrationHours
            // 
            this.lblImmigrationHours.BackColor = System.Drawing.Color.Transparent;
            this.lblImmigrationHours.Location = new System.Drawing.Point(4, 30);
            this.lblImmigrationHours.Name = "lblImmigrationHours";
            this.lblImmigrationHours.Size = new System.Drawing.Size(91, 16);
            this.lblImmigrationHours.TabIndex = 3;
            this.lblImmigrationHours.Text = "Hours";
            // 
            // lblImmigrationFax
            // 
            this.lblImmigrationFax.BackColor = System.Drawing.Color.Transparent;
            this.lblImmigrationFax.Location = new System.Drawing.Point(4, 82);
            this.lblImmigrationFax.Name = "lblImmigrationFax";
            this.lblImmigrationFax.Size = new System.Drawing.Size(91, 16);
            this.lblImmigrationFax.TabIndex = 3;
            this.lblImmigrationFax.Text = "Fax";
            // 
            // tabMain
            // 
            this.tabMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabMain.Appearance.Options.UseBackColor = true;
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 26);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabPage = this.tpgDetails;
            this.tabMain.Size = new System.Drawing.Size(833, 560);
            this.tabMain.TabIndex = 23;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpgDetails,
            this.tpgExtra});
            this.tabMain.Text = "Location Details";
            this.tabMain.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabMain_SelectedPageChanging);
            // 
            // tpgDetails
            // 
            this.tpgDetails.Appearance.PageClient.BackColor = System.Drawing.Color.Transparent;
            this.tpgDetails.Appearance.PageClient.Options.UseBackColor = true;
            this.tpgDetails.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.tpgDetails.Controls.Add(this.panelControl3);
            this.tpgDetails.Controls.Add(this.panelControl2);
            this.tpgDetails.Name = "tpgDetails";
            this.tpgDetails.Size = new System.Drawing.Size(824, 530);
            this.tpgDetails.Text = "Location Details";
            // 
            // panelControl3
            // 
            this.panelControl3.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.panelControl3.Controls.Add(this.pnlMap);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 242);
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(824, 288);
            this.panelControl3.TabIndex = 24;
            this.panelControl3.Text = "panelControl3";
            // 
            // pnlMap
            // 
            this.pnlMap.Controls.Add(this.pctPanS);
            this.pnlMap.Controls.Add(this.pctPanW);
            this.pnlMap.Controls.Add(this.pctPanN);
            this.pnlMap.Controls.Add(this.pctPanE);
            this.pnlMap.Controls.Add(this.webSatellite);
            this.pnlMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMap.Location = new System.Drawing.Point(2, 2);
            this.pnlMap.Name = "pnlMap";
            this.pnlMap.Size = new System.Drawing.Size(820, 283);
            this.pnlMap.TabIndex = 23;
            this.pnlMap.Text = "panelControl3";
            // 
            // pctPanS
            // 
            this.pctPanS.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pctPanS.EditValue = resources.GetObject("pctPanS.EditValue");
            this.pctPanS.Location = new System.Drawing.Point(33, 54);
            this.pctPanS.Margin = new System.Windows.Forms.Padding(0);
            this.pctPanS.Name = "pctPanS";
            this.pctPanS.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pctPanS.Properties.Appearance.Options.UseBackColor = true;
            this.pctPanS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pctPanS.Size = new System.Drawing.Size(17, 17);
            this.pctPanS.TabIndex = 20;
            this.pctPanS.Click += new System.EventHandler(this.pctPanS_Click);
            // 
            // pctPanW
            // 
            this.pctPanW.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pctPanW.EditValue = resources.GetObject("pctPanW.EditValue");
            this.pctPanW.Location = new System.Drawing.Point(12, 33);
            this.pctPanW.Margin = new System.Windows.Forms.Padding(0);
            this.pctPanW.Name = "pctPanW";
            this.pctPanW.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pctPanW.Properties.Appearance.Options.UseBackColor = true;
            this.pctPanW.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pctPanW.Size = new System.Drawing.Size(17, 17);
            this.pctPanW.TabIndex = 20;
            this.pctPanW.Click += new System.EventHandler(this.pctPanW_Click);
            // 
            // pctPanN
            // 
            this.pctPanN.Cursor = System.Windows.Forms.Cursors.Default;
            this.pctPanN.EditValue = resources.GetObject("pctPanN.EditValue");
            this.pctPanN.Location = new System.Drawing.Point(33, 12);
            this.pctPanN.Margin = new System.Windows.Forms.Padding(0);
            this.pctPanN.Name = "pctPanN";
            this.pctPanN.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pctPanN.Properties.Appearance.Options.UseBackColor = true;
            this.pctPanN.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pctPanN.Size = new System.Drawing.Size(17, 17);
            this.pctPanN.TabIndex = 20;
            this.pctPanN.Click += new System.EventHandler(this.pctPanN_Click);
            // 
            // pctPanE
            // 
            this.pctPanE.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pctPanE.EditValue = resources.GetObject("pctPanE.EditValue");
            this.pctPanE.Location = new System.Drawing.Point(54, 33);
            this.pctPanE.Margin = new System.Windows.Forms.Padding(0);
            this.pctPanE.Name = "pctPanE";
            this.pctPanE.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pctPanE.Properties.Appearance.Options.UseBackColor = true;
            this.pctPanE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pctPanE.Size = new System.Drawing.Size(17, 17);
            this.pctPanE.TabIndex = 20;
            this.pctPanE.Click += new System.EventHandler(this.pctPanE_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(270, 128);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(273, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "Satellite maps have been disabled by your Administrator.";
            // 
            // panelControl2
            // 
            this.panelControl2.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.panelControl2.Controls.Add(this.grpLongitude);
            this.panelControl2.Controls.Add(this.grpLatitude);
            this.panelControl2.Controls.Add(this.txtICAO);
            this.panelControl2.Controls.Add(this.lblDescription);
            this.panelControl2.Controls.Add(this.cmbCountry);
            this.panelControl2.Controls.Add(this.txtComments);
            this.panelControl2.Controls.Add(this.cmbClient);
            this.panelControl2.Controls.Add(this.cmbTimezone);
            this.panelControl2.Controls.Add(this.txtCity);
            this.panelControl2.Controls.Add(this.cmbType);
            this.panelControl2.Controls.Add(this.txtState);
            this.panelControl2.Controls.Add(this.lblIATA);
            this.panelControl2.Controls.Add(this.lblCountry);
            this.panelControl2.Controls.Add(this.lblICAO);
            this.panelControl2.Controls.Add(this.lblTimezone);
            this.panelControl2.Controls.Add(this.lblIcon);
            this.panelControl2.Controls.Add(this.spnAltitude);
            this.panelControl2.Controls.Add(this.txtDescription);
            this.panelControl2.Controls.Add(this.txtIATA);
            this.panelControl2.Controls.Add(this.label9);
            this.panelControl2.Controls.Add(this.hlpPrivate);
            this.panelControl2.Controls.Add(this.lblElevation);
            this.panelControl2.Controls.Add(this.lblComments);
            this.panelControl2.Controls.Add(this.lblClient);
            this.panelControl2.Controls.Add(this.lblCity);
            this.panelControl2.Controls.Add(this.lblState);
            this.panelControl2.Controls.Add(this.chkPrivate);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(824, 242);
            this.panelControl2.TabIndex = 22;
            this.panelControl2.Text = "panelControl2";
            // 
            // grpLongitude
            // 
            this.grpLongitude.Controls.Add(this.txtLongSec);
            this.grpLongitude.Controls.Add(this.txtLongDeg);
            this.grpLongitude.Controls.Add(this.txtLongMin);
            this.grpLongitude.Controls.Add(this.txtLongDeg2);
            this.grpLongitude.Controls.Add(this.txtLongitude);
            this.grpLongitude.Controls.Add(this.btnLongitude);
            this.grpLongitude.Controls.Add(this.txtLongDec);
            this.grpLongitude.Controls.Add(this.label15);
            this.grpLongitude.Controls.Add(this.label16);
            this.grpLongitude.Controls.Add(this.label33);
            this.grpLongitude.Controls.Add(this.label17);
            this.grpLongitude.Controls.Add(this.label2);
            this.grpLongitude.Location = new System.Drawing.Point(246, 42);
            this.grpLongitude.Name = "grpLongitude";
            this.grpLongitude.Size = new System.Drawing.Size(160, 104);
            this.grpLongitude.TabIndex = 23;
            this.grpLongitude.Text = "Longitude";
            // 
            // txtLongDeg2
            // 
            this.txtLongDeg2.EditValue = "";
            this.txtLongDeg2.Location = new System.Drawing.Point(5, 78);
            this.txtLongDeg2.Name = "txtLongDeg2";
            this.txtLongDeg2.Properties.DisplayFormat.FormatString = "nn";
            this.txtLongDeg2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongDeg2.Properties.EditFormat.FormatString = "nn";
            this.txtLongDeg2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongDeg2.Properties.MaxLength = 3;
            this.txtLongDeg2.Size = new System.Drawing.Size(28, 20);
            this.txtLongDeg2.TabIndex = 11;
            this.txtLongDeg2.Leave += new System.EventHandler(this.txtLongDeg2_Leave);
            // 
            // txtLongDec
            // 
            this.txtLongDec.EditValue = "";
            this.txtLongDec.Location = new System.Drawing.Point(39, 78);
            this.txtLongDec.Name = "txtLongDec";
            this.txtLongDec.Properties.DisplayFormat.FormatString = "nnn.nnnnn";
            this.txtLongDec.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongDec.Properties.EditFormat.FormatString = "nnn.nnnnn";
            this.txtLongDec.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLongDec.Properties.MaxLength = 8;
            this.txtLongDec.Size = new System.Drawing.Size(66, 20);
            this.txtLongDec.TabIndex = 12;
            this.txtLongDec.Leave += new System.EventHandler(this.txtLongDec_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(30, 81);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(11, 13);
            this.label33.TabIndex = 3;
            this.label33.Text = "°";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(104, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(9, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "'";
            // 
            // grpLatitude
            // 
            this.grpLatitude.Controls.Add(this.txtLatDeg2);
            this.grpLatitude.Controls.Add(this.txtLatDeg);
            this.grpLatitude.Controls.Add(this.txtLatDec);
            this.grpLatitude.Controls.Add(this.txtLatMin);
            this.grpLatitude.Controls.Add(this.txtLatSec);
            this.grpLatitude.Controls.Add(this.txtLatitude);
            this.grpLatitude.Controls.Add(this.label35);
            this.grpLatitude.Controls.Add(this.btnLatitude);
            this.grpLatitude.Controls.Add(this.label34);
            this.grpLatitude.Controls.Add(this.label12);
            this.grpLatitude.Controls.Add(this.label13);
            this.grpLatitude.Controls.Add(this.label14);
            this.grpLatitude.Location = new System.Drawing.Point(74, 42);
            this.grpLatitude.Name = "grpLatitude";
            this.grpLatitude.Size = new System.Drawing.Size(166, 104);
            this.grpLatitude.TabIndex = 22;
            this.grpLatitude.Text = "Latitude";
            // 
            // txtLatDeg2
            // 
            this.txtLatDeg2.EditValue = "";
            this.txtLatDeg2.Location = new System.Drawing.Point(5, 78);
            this.txtLatDeg2.Name = "txtLatDeg2";
            this.txtLatDeg2.Properties.DisplayFormat.FormatString = "nn";
            this.txtLatDeg2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatDeg2.Properties.EditFormat.FormatString = "nn";
            this.txtLatDeg2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatDeg2.Properties.MaxLength = 2;
            this.txtLatDeg2.Size = new System.Drawing.Size(22, 20);
            this.txtLatDeg2.TabIndex = 9;
            this.txtLatDeg2.Leave += new System.EventHandler(this.txtLatDeg2_Leave);
            // 
            // txtLatDec
            // 
            this.txtLatDec.EditValue = "";
            this.txtLatDec.Location = new System.Drawing.Point(36, 78);
            this.txtLatDec.Name = "txtLatDec";
            this.txtLatDec.Properties.DisplayFormat.FormatString = "nn.nnnnn";
            this.txtLatDec.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatDec.Properties.EditFormat.FormatString = "nn.nnnnn";
            this.txtLatDec.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLatDec.Properties.MaxLength = 8;
            this.txtLatDec.Size = new System.Drawing.Size(69, 20);
            this.txtLatDec.TabIndex = 10;
            this.txtLatDec.Leave += new System.EventHandler(this.txtLatDec_Leave);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Location = new System.Drawing.Point(26, 81);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(11, 13);
            this.label35.TabIndex = 3;
            this.label35.Text = "°";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Location = new System.Drawing.Point(104, 81);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(9, 13);
            this.label34.TabIndex = 3;
            this.label34.Text = "'";
            // 
            // cmbClient
            // 
            this.cmbClient.Location = new System.Drawing.Point(279, 153);
            this.cmbClient.Name = "cmbClient";
            this.cmbClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbClient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbClient.Size = new System.Drawing.Size(127, 20);
            this.cmbClient.TabIndex = 14;
            // 
            // lblClient
            // 
            this.lblClient.BackColor = System.Drawing.Color.Transparent;
            this.lblClient.Location = new System.Drawing.Point(248, 156);
            this.lblClient.Name = "lblClient";
            this.lblClient.Size = new System.Drawing.Size(39, 16);
            this.lblClient.TabIndex = 3;
            this.lblClient.Text = "Client";
            // 
            // tpgExtra
            // 
            this.tpgExtra.Controls.Add(this.grdFuelProviders);
            this.tpgExtra.Controls.Add(this.panelControl1);
            this.tpgExtra.Name = "tpgExtra";
            this.tpgExtra.PageVisible = false;
            this.tpgExtra.Size = new System.Drawing.Size(824, 529);
            this.tpgExtra.Text = "Extra Info";
            // 
            // grdFuelProviders
            // 
            this.grdFuelProviders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFuelProviders.EmbeddedNavigator.Name = "";
            this.grdFuelProviders.Location = new System.Drawing.Point(0, 252);
            this.grdFuelProviders.MainView = this.gvFuelProviders;
            this.grdFuelProviders.Name = "grdFuelProviders";
            this.grdFuelProviders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTxtComments});
            this.grdFuelProviders.Size = new System.Drawing.Size(824, 277);
            this.grdFuelProviders.TabIndex = 23;
            this.grdFuelProviders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFuelProviders});
            // 
            // gvFuelProviders
            // 
            this.gvFuelProviders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcName,
            this.gcHours,
            this.gcFuelGrades,
            this.gcPaymentMethod,
            this.gcAverageCost,
            this.gcPhone,
            this.gcFax,
            this.gcComments});
            this.gvFuelProviders.GridControl = this.grdFuelProviders;
            this.gvFuelProviders.Name = "gvFuelProviders";
            this.gvFuelProviders.NewItemRowText = "Click here to add a new fuel provider...";
            this.gvFuelProviders.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvFuelProviders.OptionsView.ShowGroupPanel = false;
            // 
            // gcName
            // 
            this.gcName.Caption = "Name";
            this.gcName.FieldName = "Name";
            this.gcName.Name = "gcName";
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 0;
            // 
            // gcHours
            // 
            this.gcHours.Caption = "Hours of Operation";
            this.gcHours.FieldName = "OperatingHours";
            this.gcHours.Name = "gcHours";
            this.gcHours.Visible = true;
            this.gcHours.VisibleIndex = 4;
            // 
            // gcFuelGrades
            // 
            this.gcFuelGrades.Caption = "Fuel Grades";
            this.gcFuelGrades.FieldName = "FuelGrades";
            this.gcFuelGrades.Name = "gcFuelGrades";
            this.gcFuelGrades.Visible = true;
            this.gcFuelGrades.VisibleIndex = 1;
            // 
            // gcPaymentMethod
            // 
            this.gcPaymentMethod.Caption = "Payment Methods";
            this.gcPaymentMethod.FieldName = "PaymentMethods";
            this.gcPaymentMethod.Name = "gcPaymentMethod";
            this.gcPaymentMethod.Visible = true;
            this.gcPaymentMethod.VisibleIndex = 2;
            // 
            // gcAverageCost
            // 
            this.gcAverageCost.Caption = "Average Cost";
            this.gcAverageCost.FieldName = "AverageCost";
            this.gcAverageCost.Name = "gcAverageCost";
            this.gcAverageCost.Visible = true;
            this.gcAverageCost.VisibleIndex = 3;
            // 
            // gcPhone
            // 
            this.gcPhone.Caption = "Phone";
            this.gcPhone.FieldName = "Phone";
            this.gcPhone.Name = "gcPhone";
            this.gcPhone.Visible = true;
            this.gcPhone.VisibleIndex = 5;
            // 
            // gcFax
            // 
            this.gcFax.Caption = "Fax";
            this.gcFax.FieldName = "Fax";
            this.gcFax.Name = "gcFax";
            this.gcFax.Visible = true;
            this.gcFax.VisibleIndex = 6;
            // 
            // gcComments
            // 
            this.gcComments.Caption = "Comments";
            this.gcComments.ColumnEdit = this.repTxtComments;
            this.gcComments.FieldName = "Comments";
            this.gcComments.Name = "gcComments";
            this.gcComments.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcComments.Visible = true;
            this.gcComments.VisibleIndex = 7;
            // 
            // repTxtComments
            // 
            this.repTxtComments.AutoHeight = false;
            this.repTxtComments.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16)});
            this.repTxtComments.MaxLength = 4000;
            this.repTxtComments.Name = "repTxtComments";
            this.repTxtComments.ShowIcon = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.panelControl1.Controls.Add(this.grpImmigration);
            this.panelControl1.Controls.Add(this.spnRunwayWidth);
            this.panelControl1.Controls.Add(this.hlpAerodromeCode);
            this.panelControl1.Controls.Add(this.grpCustoms);
            this.panelControl1.Controls.Add(this.spnRunwayLength);
            this.panelControl1.Controls.Add(this.txtSurfaceType);
            this.panelControl1.Controls.Add(this.cmbAerodromeCode);
            this.panelControl1.Controls.Add(this.txtContacts);
            this.panelControl1.Controls.Add(this.lblCode);
            this.panelControl1.Controls.Add(this.lblSurface);
            this.panelControl1.Controls.Add(this.lblLength);
            this.panelControl1.Controls.Add(this.lblContacts);
            this.panelControl1.Controls.Add(this.lblWidth);
            this.panelControl1.Controls.Add(this.label27);
            this.panelControl1.Controls.Add(this.label21);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(824, 252);
            this.panelControl1.TabIndex = 41;
            this.panelControl1.Text = "panelControl1";
            // 
            // frmLocation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.ClientSize = new System.Drawing.Size(833, 586);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 520);
            this.Name = "frmLocation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201472804";
            this.Text = "Location Details";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLocation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtICAO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIATA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAltitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrivate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpPrivate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRunwayLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnRunwayWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAerodromeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlpAerodromeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurfaceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomsHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomsPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomsFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustoms)).EndInit();
            this.grpCustoms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpImmigration)).EndInit();
            this.grpImmigration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtImmigrationHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImmigrationPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImmigrationFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tpgDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMap)).EndInit();
            this.pnlMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctPanS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctPanE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpLongitude)).EndInit();
            this.grpLongitude.ResumeLayout(false);
            this.grpLongitude.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDeg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLatitude)).EndInit();
            this.grpLatitude.ResumeLayout(false);
            this.grpLatitude.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDeg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClient.Properties)).EndInit();
            this.tpgExtra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFuelProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFuelProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barMain;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraEditors.SimpleButton btnLatitude;
        private DevExpress.XtraEditors.SimpleButton btnLongitude;
        private DevExpress.XtraEditors.TextEdit txtIATA;
        private DevExpress.XtraEditors.TextEdit txtLatitude;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtICAO;
        private System.Windows.Forms.Label lblIATA;
        private System.Windows.Forms.Label lblDescription;
        private DevExpress.XtraEditors.TextEdit txtLongitude;
        private System.Windows.Forms.Label lblICAO;
        private DevExpress.XtraEditors.TextEdit txtState;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblElevation;
        private System.Windows.Forms.Label lblState;
        private DevExpress.XtraEditors.SpinEdit spnAltitude;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.CheckEdit chkPrivate;
        private DevExpress.XtraEditors.PictureEdit hlpPrivate;
        private System.Windows.Forms.WebBrowser webSatellite;
        private DevExpress.XtraEditors.MemoEdit txtComments;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.Label lblIcon;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbType;
        private System.Windows.Forms.ImageList imlType;
        private DevExpress.XtraEditors.TextEdit txtLatMin;
        private DevExpress.XtraEditors.TextEdit txtLatSec;
        private DevExpress.XtraEditors.TextEdit txtLatDeg;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit txtLongMin;
        private DevExpress.XtraEditors.TextEdit txtLongSec;
        private DevExpress.XtraEditors.TextEdit txtLongDeg;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblTimezone;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTimezone;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCountry;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblWidth;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAerodromeCode;
        private DevExpress.XtraEditors.PictureEdit hlpAerodromeCode;
        private DevExpress.XtraEditors.SpinEdit spnRunwayWidth;
        private DevExpress.XtraEditors.SpinEdit spnRunwayLength;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.Label lblCode;
        private DevExpress.XtraEditors.MemoEdit txtContacts;
        private DevExpress.XtraEditors.TextEdit txtSurfaceType;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblContacts;
        private System.Windows.Forms.Label lblSurface;
        private DevExpress.XtraEditors.GroupControl grpCustoms;
        private DevExpress.XtraEditors.TextEdit txtCustomsFax;
        private DevExpress.XtraEditors.TextEdit txtCustomsHours;
        private DevExpress.XtraEditors.TextEdit txtCustomsPhone;
        private System.Windows.Forms.Label lblCustomsFax;
        private System.Windows.Forms.Label lblCustomsHours;
        private System.Windows.Forms.Label lblCustomsPhone;
        private DevExpress.XtraEditors.GroupControl grpImmigration;
        private DevExpress.XtraEditors.TextEdit txtImmigrationHours;
        private DevExpress.XtraEditors.TextEdit txtImmigrationPhone;
        private DevExpress.XtraEditors.TextEdit txtImmigrationFax;
        private System.Windows.Forms.Label lblImmigrationPhone;
        private System.Windows.Forms.Label lblImmigrationHours;
        private System.Windows.Forms.Label lblImmigrationFax;
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage tpgDetails;
        private DevExpress.XtraTab.XtraTabPage tpgExtra;
        private DevExpress.XtraEditors.PictureEdit pctPanS;
        private DevExpress.XtraEditors.PictureEdit pctPanW;
        private DevExpress.XtraEditors.PictureEdit pctPanE;
        private DevExpress.XtraEditors.PictureEdit pctPanN;
        private DevExpress.XtraGrid.GridControl grdFuelProviders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFuelProviders;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcHours;
        private DevExpress.XtraGrid.Columns.GridColumn gcFuelGrades;
        private DevExpress.XtraGrid.Columns.GridColumn gcPaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn gcAverageCost;
        private DevExpress.XtraGrid.Columns.GridColumn gcPhone;
        private DevExpress.XtraGrid.Columns.GridColumn gcFax;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl grpLatitude;
        private DevExpress.XtraEditors.TextEdit txtLatDeg2;
        private DevExpress.XtraEditors.TextEdit txtLatDec;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private DevExpress.XtraEditors.GroupControl grpLongitude;
        private DevExpress.XtraEditors.TextEdit txtLongDeg2;
        private DevExpress.XtraEditors.TextEdit txtLongDec;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl pnlMap;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbClient;
        private System.Windows.Forms.Label lblClient;
        private DevExpress.XtraGrid.Columns.GridColumn gcComments;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repTxtComments;
    }
}
