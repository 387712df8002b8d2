namespace DordaVia
{
    partial class frmPreferences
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreferences));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnPassword = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imlLanguage = new System.Windows.Forms.ImageList(this.components);
            this.repCmbDataLocation = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCmbYesNo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCmbLanguage = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repCmbTimeFormat = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCmbFlightFilter = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCmbCoordinateFormat = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCmbSpeedFormat = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCmbAltitudeFormat = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCmbDistanceFormat = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCmbRouteColor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCmbRefreshInterval = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCmbTimezone = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCmbActivityIndicator = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.catGeneral = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rwDebugMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwAllowMultiple = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwDataLocation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwLanguage = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwTimeFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwFlightFilter = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwDownloadMaps = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwAutoArchive = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwTimeSchedule = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwCheckMaps = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repBtnTest = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.catDisplay = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rwUseCallsign = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwTimezone = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwActivity = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwShowUnscheduled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwRefreshInterval = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwSlideInterval = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwCoordinateFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwAltitudeFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwSpeedFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwDistanceFormat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwRouteColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repColor = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.rwShowWaypoints = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwAudioAlert = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwShowMessageList = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catInternet = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rwCheckInternet = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwProxy = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catProxy = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rwProxyServer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwProxyPort = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwDefaultCredentials = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwProxyDomain = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwProxyUser = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwProxyPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repTxtPassword = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rwProxyBypassLocal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwProxyBypass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwWebserviceMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repCmbServiceMode = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rwServiceUser = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwServicePassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catDatabase = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rwCheckDatabase = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwSqlProvider = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.repCmbSQLProvider = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rwSqlServer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwSqlDatabase = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catSqlDBO = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rwSqlDBOTrusted = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwSqlDBOUser = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwSqlDBOPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catSqlUser = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rwSqlTrusted = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwSqlUser = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwSqlPassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.grdPreferences = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repDteStart = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repCmbGEHours = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repCmbRadioInterval = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.catUser = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rwUsername = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwLogon = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwStartDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwEmail = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwTelephone = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwFax = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwApplyLicensing = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catFlightFollowing = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rwImminent = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwRadioCallInterval = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwRequireCrewBlock = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwRequireAutoBlock = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwRequireCrewFlight = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catGoogleEarth = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rwGEHours = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwGEShowRegistrations = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwGEShowWaypoints = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwGEShowDestinations = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwGEShowGeofences = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rwGEShowWeather = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catDataservice = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rwTestWebservice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.lblHint = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbDataLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbYesNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbTimeFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbFlightFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbCoordinateFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbSpeedFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbAltitudeFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbDistanceFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbRouteColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbRefreshInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbTimezone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbActivityIndicator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbServiceMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbSQLProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPreferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDteStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbGEHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbRadioInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            this.btnHelp,
            this.btnPassword});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHelp, true)});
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
            this.btnSave.Caption = "Save Preferences";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 18;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnPassword
            // 
            this.btnPassword.Caption = "Change Password";
            this.btnPassword.Glyph = global::DordaVia.Properties.Resources.Password16;
            this.btnPassword.Id = 20;
            this.btnPassword.LargeGlyph = global::DordaVia.Properties.Resources.Password;
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPassword_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Help";
            this.btnHelp.Glyph = global::DordaVia.Properties.Resources.help16;
            this.btnHelp.Id = 19;
            this.btnHelp.LargeGlyph = global::DordaVia.Properties.Resources.Help32;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // imlLanguage
            // 
            this.imlLanguage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlLanguage.ImageStream")));
            this.imlLanguage.TransparentColor = System.Drawing.Color.Transparent;
            this.imlLanguage.Images.SetKeyName(0, "English.gif");
            this.imlLanguage.Images.SetKeyName(1, "French.gif");
            this.imlLanguage.Images.SetKeyName(2, "Italian.gif");
            this.imlLanguage.Images.SetKeyName(3, "German.gif");
            this.imlLanguage.Images.SetKeyName(4, "Spanish.gif");
            this.imlLanguage.Images.SetKeyName(5, "Portuguese.gif");
            this.imlLanguage.Images.SetKeyName(6, "Russian.gif");
            // 
            // repCmbDataLocation
            // 
            this.repCmbDataLocation.AutoHeight = false;
            this.repCmbDataLocation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbDataLocation.Items.AddRange(new object[] {
            "Local SQL Database",
            "DordaVia Cloud"});
            this.repCmbDataLocation.Name = "repCmbDataLocation";
            this.repCmbDataLocation.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repCmbDataLocation.EditValueChanged += new System.EventHandler(this.repCmbDataLocation_EditValueChanged);
            // 
            // repCmbYesNo
            // 
            this.repCmbYesNo.AutoHeight = false;
            this.repCmbYesNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbYesNo.DropDownRows = 2;
            this.repCmbYesNo.HideSelection = false;
            this.repCmbYesNo.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.repCmbYesNo.Name = "repCmbYesNo";
            this.repCmbYesNo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repCmbYesNo.EditValueChanged += new System.EventHandler(this.repCmbYesNo_EditValueChanged);
            // 
            // repCmbLanguage
            // 
            this.repCmbLanguage.AutoHeight = false;
            this.repCmbLanguage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbLanguage.DropDownRows = 4;
            this.repCmbLanguage.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("English", "English", 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Français", "French", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Español", "Spanish", 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Português", "Portuguese", 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("русский", "Russian", 6)});
            this.repCmbLanguage.LargeImages = this.imlLanguage;
            this.repCmbLanguage.Name = "repCmbLanguage";
            this.repCmbLanguage.SmallImages = this.imlLanguage;
            // 
            // repCmbTimeFormat
            // 
            this.repCmbTimeFormat.AutoHeight = false;
            this.repCmbTimeFormat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbTimeFormat.Items.AddRange(new object[] {
            "12-hour",
            "24-hour"});
            this.repCmbTimeFormat.Name = "repCmbTimeFormat";
            this.repCmbTimeFormat.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repCmbFlightFilter
            // 
            this.repCmbFlightFilter.AutoHeight = false;
            this.repCmbFlightFilter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbFlightFilter.Items.AddRange(new object[] {
            "1 week",
            "2 weeks",
            "3 weeks",
            "4 weeks",
            "1 month",
            "2 months",
            "3 months",
            "4 months",
            "5 months",
            "6 months",
            "7 months",
            "8 months",
            "9 months",
            "10 months",
            "11 months",
            "12 months"});
            this.repCmbFlightFilter.Name = "repCmbFlightFilter";
            this.repCmbFlightFilter.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repCmbCoordinateFormat
            // 
            this.repCmbCoordinateFormat.AutoHeight = false;
            this.repCmbCoordinateFormat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbCoordinateFormat.Items.AddRange(new object[] {
            "degree min sec",
            "degree min decimal",
            "decimal"});
            this.repCmbCoordinateFormat.Name = "repCmbCoordinateFormat";
            this.repCmbCoordinateFormat.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repCmbSpeedFormat
            // 
            this.repCmbSpeedFormat.AutoHeight = false;
            this.repCmbSpeedFormat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbSpeedFormat.Items.AddRange(new object[] {
            "knots",
            "km/h",
            "mph"});
            this.repCmbSpeedFormat.Name = "repCmbSpeedFormat";
            this.repCmbSpeedFormat.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repCmbAltitudeFormat
            // 
            this.repCmbAltitudeFormat.AutoHeight = false;
            this.repCmbAltitudeFormat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbAltitudeFormat.Items.AddRange(new object[] {
            "feet",
            "metres"});
            this.repCmbAltitudeFormat.Name = "repCmbAltitudeFormat";
            this.repCmbAltitudeFormat.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repCmbDistanceFormat
            // 
            this.repCmbDistanceFormat.AutoHeight = false;
            this.repCmbDistanceFormat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbDistanceFormat.Items.AddRange(new object[] {
            "nautical miles",
            "kilometers",
            "miles"});
            this.repCmbDistanceFormat.Name = "repCmbDistanceFormat";
            this.repCmbDistanceFormat.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repCmbRouteColor
            // 
            this.repCmbRouteColor.Name = "repCmbRouteColor";
            // 
            // repCmbRefreshInterval
            // 
            this.repCmbRefreshInterval.AutoHeight = false;
            this.repCmbRefreshInterval.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbRefreshInterval.Items.AddRange(new object[] {
            "30 seconds",
            "1 minute",
            "2 minutes",
            "3 minutes",
            "4 minutes",
            "5 minutes",
            "10 minutes",
            "15 minutes",
            "20 minutes"});
            this.repCmbRefreshInterval.Name = "repCmbRefreshInterval";
            this.repCmbRefreshInterval.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repCmbTimezone
            // 
            this.repCmbTimezone.AutoHeight = false;
            this.repCmbTimezone.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbTimezone.Name = "repCmbTimezone";
            this.repCmbTimezone.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repCmbActivityIndicator
            // 
            this.repCmbActivityIndicator.AutoHeight = false;
            this.repCmbActivityIndicator.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbActivityIndicator.Items.AddRange(new object[] {
            "15 minutes",
            "30 minutes",
            "45 minutes",
            "1 hour",
            "1.5 hours",
            "2 hours"});
            this.repCmbActivityIndicator.Name = "repCmbActivityIndicator";
            this.repCmbActivityIndicator.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // catGeneral
            // 
            this.catGeneral.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rwDebugMode,
            this.rwAllowMultiple,
            this.rwDataLocation,
            this.rwLanguage,
            this.rwTimeFormat,
            this.rwFlightFilter,
            this.rwDownloadMaps,
            this.rwAutoArchive,
            this.rwTimeSchedule,
            this.rwCheckMaps});
            this.catGeneral.Name = "catGeneral";
            this.catGeneral.Properties.Caption = "General";
            // 
            // rwDebugMode
            // 
            this.rwDebugMode.Name = "rwDebugMode";
            this.rwDebugMode.Properties.Caption = "Debug Mode";
            this.rwDebugMode.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwAllowMultiple
            // 
            this.rwAllowMultiple.Name = "rwAllowMultiple";
            this.rwAllowMultiple.Properties.Caption = "Allow Multiple Instances";
            this.rwAllowMultiple.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwDataLocation
            // 
            this.rwDataLocation.Name = "rwDataLocation";
            this.rwDataLocation.Properties.Caption = "Data Location";
            this.rwDataLocation.Properties.RowEdit = this.repCmbDataLocation;
            // 
            // rwLanguage
            // 
            this.rwLanguage.Name = "rwLanguage";
            this.rwLanguage.Properties.Caption = "Language";
            this.rwLanguage.Properties.RowEdit = this.repCmbLanguage;
            this.rwLanguage.Properties.Value = "English";
            // 
            // rwTimeFormat
            // 
            this.rwTimeFormat.Name = "rwTimeFormat";
            this.rwTimeFormat.Properties.Caption = "Time Format";
            this.rwTimeFormat.Properties.RowEdit = this.repCmbTimeFormat;
            // 
            // rwFlightFilter
            // 
            this.rwFlightFilter.Name = "rwFlightFilter";
            this.rwFlightFilter.Properties.Caption = "Flight Filter";
            this.rwFlightFilter.Properties.RowEdit = this.repCmbFlightFilter;
            // 
            // rwDownloadMaps
            // 
            this.rwDownloadMaps.Name = "rwDownloadMaps";
            this.rwDownloadMaps.Properties.Caption = "Download Missing Maps";
            this.rwDownloadMaps.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwAutoArchive
            // 
            this.rwAutoArchive.Name = "rwAutoArchive";
            this.rwAutoArchive.Properties.Caption = "Auto Archive";
            this.rwAutoArchive.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwTimeSchedule
            // 
            this.rwTimeSchedule.Name = "rwTimeSchedule";
            this.rwTimeSchedule.Properties.Caption = "Schedule Local Time";
            this.rwTimeSchedule.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwCheckMaps
            // 
            this.rwCheckMaps.Height = 25;
            this.rwCheckMaps.Name = "rwCheckMaps";
            this.rwCheckMaps.Properties.Caption = "Check Maps";
            this.rwCheckMaps.Properties.RowEdit = this.repBtnTest;
            // 
            // repBtnTest
            // 
            this.repBtnTest.AutoHeight = false;
            this.repBtnTest.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Check Details", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.repBtnTest.Name = "repBtnTest";
            this.repBtnTest.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnTest.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnTest_ButtonClick);
            // 
            // catDisplay
            // 
            this.catDisplay.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rwUseCallsign,
            this.rwTimezone,
            this.rwActivity,
            this.rwShowUnscheduled,
            this.rwRefreshInterval,
            this.rwSlideInterval,
            this.rwCoordinateFormat,
            this.rwAltitudeFormat,
            this.rwSpeedFormat,
            this.rwDistanceFormat,
            this.rwRouteColor,
            this.rwShowWaypoints,
            this.rwAudioAlert,
            this.rwShowMessageList});
            this.catDisplay.Name = "catDisplay";
            this.catDisplay.Properties.Caption = "Display";
            // 
            // rwUseCallsign
            // 
            this.rwUseCallsign.Name = "rwUseCallsign";
            this.rwUseCallsign.Properties.Caption = "Use Aircraft Callsign";
            this.rwUseCallsign.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwTimezone
            // 
            this.rwTimezone.Name = "rwTimezone";
            this.rwTimezone.Properties.Caption = "Timezone";
            this.rwTimezone.Properties.RowEdit = this.repCmbTimezone;
            // 
            // rwActivity
            // 
            this.rwActivity.Name = "rwActivity";
            this.rwActivity.Properties.Caption = "Activity Indicator";
            this.rwActivity.Properties.RowEdit = this.repCmbActivityIndicator;
            // 
            // rwShowUnscheduled
            // 
            this.rwShowUnscheduled.Name = "rwShowUnscheduled";
            this.rwShowUnscheduled.Properties.Caption = "Show Unscheduled Flights";
            this.rwShowUnscheduled.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwRefreshInterval
            // 
            this.rwRefreshInterval.Name = "rwRefreshInterval";
            this.rwRefreshInterval.Properties.Caption = "Refresh Interval";
            this.rwRefreshInterval.Properties.RowEdit = this.repCmbRefreshInterval;
            // 
            // rwSlideInterval
            // 
            this.rwSlideInterval.Name = "rwSlideInterval";
            this.rwSlideInterval.Properties.Caption = "Slide Interval";
            // 
            // rwCoordinateFormat
            // 
            this.rwCoordinateFormat.Name = "rwCoordinateFormat";
            this.rwCoordinateFormat.Properties.Caption = "Coordinate Format";
            this.rwCoordinateFormat.Properties.RowEdit = this.repCmbCoordinateFormat;
            // 
            // rwAltitudeFormat
            // 
            this.rwAltitudeFormat.Name = "rwAltitudeFormat";
            this.rwAltitudeFormat.Properties.Caption = "Altitude Format";
            this.rwAltitudeFormat.Properties.RowEdit = this.repCmbAltitudeFormat;
            // 
            // rwSpeedFormat
            // 
            this.rwSpeedFormat.Name = "rwSpeedFormat";
            this.rwSpeedFormat.Properties.Caption = "Speed Format";
            this.rwSpeedFormat.Properties.RowEdit = this.repCmbSpeedFormat;
            // 
            // rwDistanceFormat
            // 
            this.rwDistanceFormat.Name = "rwDistanceFormat";
            this.rwDistanceFormat.Properties.Caption = "Distance Format";
            this.rwDistanceFormat.Properties.RowEdit = this.repCmbDistanceFormat;
            // 
            // rwRouteColor
            // 
            this.rwRouteColor.Name = "rwRouteColor";
            this.rwRouteColor.Properties.Caption = "Route Color";
            this.rwRouteColor.Properties.RowEdit = this.repColor;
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
            // rwShowWaypoints
            // 
            this.rwShowWaypoints.Name = "rwShowWaypoints";
            this.rwShowWaypoints.Properties.Caption = "Show Waypoints";
            this.rwShowWaypoints.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwAudioAlert
            // 
            this.rwAudioAlert.Name = "rwAudioAlert";
            this.rwAudioAlert.Properties.Caption = "Audio Alert";
            this.rwAudioAlert.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwShowMessageList
            // 
            this.rwShowMessageList.Name = "rwShowMessageList";
            this.rwShowMessageList.Properties.Caption = "Show Recent Messages";
            this.rwShowMessageList.Properties.RowEdit = this.repCmbYesNo;
            // 
            // catInternet
            // 
            this.catInternet.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rwCheckInternet,
            this.rwProxy,
            this.catProxy});
            this.catInternet.Name = "catInternet";
            this.catInternet.Properties.Caption = "DordaVia Cloud";
            // 
            // rwCheckInternet
            // 
            this.rwCheckInternet.Height = 25;
            this.rwCheckInternet.Name = "rwCheckInternet";
            this.rwCheckInternet.Properties.Caption = "Check Internet";
            this.rwCheckInternet.Properties.RowEdit = this.repBtnTest;
            // 
            // rwProxy
            // 
            this.rwProxy.Name = "rwProxy";
            this.rwProxy.Properties.Caption = "Proxy Required";
            this.rwProxy.Properties.RowEdit = this.repCmbYesNo;
            // 
            // catProxy
            // 
            this.catProxy.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rwProxyServer,
            this.rwProxyPort,
            this.rwDefaultCredentials,
            this.rwProxyDomain,
            this.rwProxyUser,
            this.rwProxyPassword,
            this.rwProxyBypassLocal,
            this.rwProxyBypass});
            this.catProxy.Name = "catProxy";
            this.catProxy.Properties.Caption = "Proxy Details";
            // 
            // rwProxyServer
            // 
            this.rwProxyServer.Name = "rwProxyServer";
            this.rwProxyServer.Properties.Caption = "Server";
            // 
            // rwProxyPort
            // 
            this.rwProxyPort.Name = "rwProxyPort";
            this.rwProxyPort.Properties.Caption = "Port";
            // 
            // rwDefaultCredentials
            // 
            this.rwDefaultCredentials.Name = "rwDefaultCredentials";
            this.rwDefaultCredentials.Properties.Caption = "Default Network Credentials";
            this.rwDefaultCredentials.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwProxyDomain
            // 
            this.rwProxyDomain.Name = "rwProxyDomain";
            this.rwProxyDomain.Properties.Caption = "Domain";
            // 
            // rwProxyUser
            // 
            this.rwProxyUser.Name = "rwProxyUser";
            this.rwProxyUser.Properties.Caption = "User";
            // 
            // rwProxyPassword
            // 
            this.rwProxyPassword.Appearance.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.rwProxyPassword.Name = "rwProxyPassword";
            this.rwProxyPassword.Properties.Caption = "Password";
            this.rwProxyPassword.Properties.RowEdit = this.repTxtPassword;
            // 
            // repTxtPassword
            // 
            this.repTxtPassword.AutoHeight = false;
            this.repTxtPassword.Name = "repTxtPassword";
            this.repTxtPassword.PasswordChar = '·';
            // 
            // rwProxyBypassLocal
            // 
            this.rwProxyBypassLocal.Name = "rwProxyBypassLocal";
            this.rwProxyBypassLocal.Properties.Caption = "Bypass on Local";
            this.rwProxyBypassLocal.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwProxyBypass
            // 
            this.rwProxyBypass.Name = "rwProxyBypass";
            this.rwProxyBypass.Properties.Caption = "Bypass List";
            // 
            // rwWebserviceMode
            // 
            this.rwWebserviceMode.Name = "rwWebserviceMode";
            this.rwWebserviceMode.Properties.Caption = "Service Mode";
            this.rwWebserviceMode.Properties.RowEdit = this.repCmbServiceMode;
            // 
            // repCmbServiceMode
            // 
            this.repCmbServiceMode.AutoHeight = false;
            this.repCmbServiceMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbServiceMode.Items.AddRange(new object[] {
            "Standalone",
            "Workstation",
            "Shared Server",
            "Dedicated Server"});
            this.repCmbServiceMode.Name = "repCmbServiceMode";
            this.repCmbServiceMode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rwServiceUser
            // 
            this.rwServiceUser.Name = "rwServiceUser";
            this.rwServiceUser.Properties.Caption = "Webservice Account";
            // 
            // rwServicePassword
            // 
            this.rwServicePassword.Appearance.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.rwServicePassword.Name = "rwServicePassword";
            this.rwServicePassword.Properties.Caption = "Password";
            this.rwServicePassword.Properties.RowEdit = this.repTxtPassword;
            // 
            // catDatabase
            // 
            this.catDatabase.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rwCheckDatabase,
            this.rwSqlProvider,
            this.rwSqlServer,
            this.rwSqlDatabase,
            this.catSqlDBO,
            this.catSqlUser});
            this.catDatabase.Name = "catDatabase";
            this.catDatabase.Properties.Caption = "Database";
            // 
            // rwCheckDatabase
            // 
            this.rwCheckDatabase.Height = 25;
            this.rwCheckDatabase.Name = "rwCheckDatabase";
            this.rwCheckDatabase.Properties.Caption = "Check Database";
            this.rwCheckDatabase.Properties.RowEdit = this.repBtnTest;
            // 
            // rwSqlProvider
            // 
            this.rwSqlProvider.Name = "rwSqlProvider";
            this.rwSqlProvider.Properties.Caption = "SQL Provider";
            this.rwSqlProvider.Properties.RowEdit = this.repCmbSQLProvider;
            // 
            // repCmbSQLProvider
            // 
            this.repCmbSQLProvider.AutoHeight = false;
            this.repCmbSQLProvider.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbSQLProvider.Items.AddRange(new object[] {
            "SQLOLEDB.1",
            "SQLNCLI"});
            this.repCmbSQLProvider.Name = "repCmbSQLProvider";
            this.repCmbSQLProvider.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rwSqlServer
            // 
            this.rwSqlServer.Name = "rwSqlServer";
            this.rwSqlServer.Properties.Caption = "Server Name";
            // 
            // rwSqlDatabase
            // 
            this.rwSqlDatabase.Name = "rwSqlDatabase";
            this.rwSqlDatabase.Properties.Caption = "Database";
            // 
            // catSqlDBO
            // 
            this.catSqlDBO.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rwSqlDBOTrusted,
            this.rwSqlDBOUser,
            this.rwSqlDBOPassword});
            this.catSqlDBO.Name = "catSqlDBO";
            this.catSqlDBO.Properties.Caption = "SQL Database Owner";
            // 
            // rwSqlDBOTrusted
            // 
            this.rwSqlDBOTrusted.Name = "rwSqlDBOTrusted";
            this.rwSqlDBOTrusted.Properties.Caption = "Use Trusted";
            this.rwSqlDBOTrusted.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwSqlDBOUser
            // 
            this.rwSqlDBOUser.Name = "rwSqlDBOUser";
            this.rwSqlDBOUser.Properties.Caption = "Logon";
            this.rwSqlDBOUser.Properties.Value = "sa";
            // 
            // rwSqlDBOPassword
            // 
            this.rwSqlDBOPassword.Appearance.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.rwSqlDBOPassword.Name = "rwSqlDBOPassword";
            this.rwSqlDBOPassword.Properties.Caption = "Password";
            this.rwSqlDBOPassword.Properties.RowEdit = this.repTxtPassword;
            // 
            // catSqlUser
            // 
            this.catSqlUser.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rwSqlTrusted,
            this.rwSqlUser,
            this.rwSqlPassword});
            this.catSqlUser.Name = "catSqlUser";
            this.catSqlUser.Properties.Caption = "SQL User";
            // 
            // rwSqlTrusted
            // 
            this.rwSqlTrusted.Name = "rwSqlTrusted";
            this.rwSqlTrusted.Properties.Caption = "Use Trusted";
            this.rwSqlTrusted.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwSqlUser
            // 
            this.rwSqlUser.Name = "rwSqlUser";
            this.rwSqlUser.Properties.Caption = "Logon";
            // 
            // rwSqlPassword
            // 
            this.rwSqlPassword.Appearance.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.rwSqlPassword.Name = "rwSqlPassword";
            this.rwSqlPassword.Properties.Caption = "Password";
            this.rwSqlPassword.Properties.RowEdit = this.repTxtPassword;
            // 
            // grdPreferences
            // 
            this.grdPreferences.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPreferences.Location = new System.Drawing.Point(5, 32);
            this.grdPreferences.Name = "grdPreferences";
            this.grdPreferences.RecordWidth = 288;
            this.grdPreferences.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCmbDataLocation,
            this.repCmbYesNo,
            this.repCmbLanguage,
            this.repCmbTimeFormat,
            this.repCmbFlightFilter,
            this.repCmbCoordinateFormat,
            this.repCmbSpeedFormat,
            this.repCmbAltitudeFormat,
            this.repCmbDistanceFormat,
            this.repCmbRouteColor,
            this.repCmbRefreshInterval,
            this.repCmbTimezone,
            this.repCmbActivityIndicator,
            this.repTxtPassword,
            this.repCmbServiceMode,
            this.repCmbSQLProvider,
            this.repColor,
            this.repDteStart,
            this.repBtnTest,
            this.repCmbGEHours,
            this.repCmbRadioInterval,
            this.repositoryItemTextEdit1});
            this.grdPreferences.RowHeaderWidth = 195;
            this.grdPreferences.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catUser,
            this.catGeneral,
            this.catFlightFollowing,
            this.catDisplay,
            this.catGoogleEarth,
            this.catInternet,
            this.catDataservice,
            this.catDatabase});
            this.grdPreferences.Size = new System.Drawing.Size(507, 501);
            this.grdPreferences.TabIndex = 15;
            this.grdPreferences.TreeButtonStyle = DevExpress.XtraVerticalGrid.TreeButtonStyle.TreeView;
            this.grdPreferences.FocusedRowChanged += new DevExpress.XtraVerticalGrid.Events.FocusedRowChangedEventHandler(this.grdPreferences_FocusedRowChanged);
            // 
            // repDteStart
            // 
            this.repDteStart.AutoHeight = false;
            this.repDteStart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDteStart.DisplayFormat.FormatString = "dd MMM yyyy";
            this.repDteStart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repDteStart.EditFormat.FormatString = "dd MMM yyyy";
            this.repDteStart.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repDteStart.Mask.EditMask = "dd MMM yyyy";
            this.repDteStart.Name = "repDteStart";
            this.repDteStart.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repCmbGEHours
            // 
            this.repCmbGEHours.AutoHeight = false;
            this.repCmbGEHours.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbGEHours.Items.AddRange(new object[] {
            "1 hour",
            "2 hours",
            "3 hours",
            "4 hours",
            "5 hours",
            "6 hours",
            "7 hours",
            "8 hours",
            "9 hours",
            "10 hours",
            "11 hours",
            "12 hours",
            "13 hours",
            "14 hours",
            "15 hours",
            "16 hours",
            "17 hours",
            "18 hours",
            "19 hours",
            "20 hours",
            "21 hours",
            "22 hours",
            "23 hours",
            "24 hours",
            "25 hours",
            "26 hours",
            "27 hours",
            "28 hours",
            "29 hours",
            "30 hours",
            "31 hours",
            "32 hours",
            "33 hours",
            "34 hours",
            "35 hours",
            "36 hours",
            "37 hours",
            "38 hours",
            "39 hours",
            "40 hours",
            "41 hours",
            "42 hours",
            "43 hours",
            "44 hours",
            "45 hours",
            "46 hours",
            "47 hours",
            "48 hours"});
            this.repCmbGEHours.Name = "repCmbGEHours";
            this.repCmbGEHours.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repCmbRadioInterval
            // 
            this.repCmbRadioInterval.AutoHeight = false;
            this.repCmbRadioInterval.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCmbRadioInterval.Items.AddRange(new object[] {
            "",
            "20 minutes",
            "30 minutes",
            "45 minutes",
            "1 hour",
            "1.5 hours",
            "2 hours"});
            this.repCmbRadioInterval.Name = "repCmbRadioInterval";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 50;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // catUser
            // 
            this.catUser.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rwUsername,
            this.rwLogon,
            this.rwStartDate,
            this.rwEmail,
            this.rwTelephone,
            this.rwFax,
            this.rwApplyLicensing});
            this.catUser.Name = "catUser";
            this.catUser.Properties.Caption = "User";
            // 
            // rwUsername
            // 
            this.rwUsername.Name = "rwUsername";
            this.rwUsername.Properties.Caption = "Username";
            // 
            // rwLogon
            // 
            this.rwLogon.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.rwLogon.Name = "rwLogon";
            this.rwLogon.Properties.Caption = "Logon";
            this.rwLogon.Properties.ReadOnly = true;
            // 
            // rwStartDate
            // 
            this.rwStartDate.Name = "rwStartDate";
            this.rwStartDate.Properties.Caption = "Start Date";
            this.rwStartDate.Properties.ReadOnly = true;
            this.rwStartDate.Properties.RowEdit = this.repDteStart;
            // 
            // rwEmail
            // 
            this.rwEmail.Name = "rwEmail";
            this.rwEmail.Properties.Caption = "Email Address";
            this.rwEmail.Properties.RowEdit = this.repositoryItemTextEdit1;
            // 
            // rwTelephone
            // 
            this.rwTelephone.Name = "rwTelephone";
            this.rwTelephone.Properties.Caption = "Telephone";
            // 
            // rwFax
            // 
            this.rwFax.Name = "rwFax";
            this.rwFax.Properties.Caption = "Facsimile";
            // 
            // rwApplyLicensing
            // 
            this.rwApplyLicensing.Name = "rwApplyLicensing";
            this.rwApplyLicensing.Properties.Caption = "Apply Client Licensing";
            this.rwApplyLicensing.Properties.RowEdit = this.repCmbYesNo;
            // 
            // catFlightFollowing
            // 
            this.catFlightFollowing.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rwImminent,
            this.rwRadioCallInterval,
            this.rwRequireCrewBlock,
            this.rwRequireAutoBlock,
            this.rwRequireCrewFlight});
            this.catFlightFollowing.Name = "catFlightFollowing";
            this.catFlightFollowing.Properties.Caption = "Flight Following";
            // 
            // rwImminent
            // 
            this.rwImminent.Name = "rwImminent";
            this.rwImminent.Properties.Caption = "Move to Active Flights";
            this.rwImminent.Properties.RowEdit = this.repCmbActivityIndicator;
            // 
            // rwRadioCallInterval
            // 
            this.rwRadioCallInterval.Name = "rwRadioCallInterval";
            this.rwRadioCallInterval.Properties.Caption = "Radio Call Interval";
            this.rwRadioCallInterval.Properties.RowEdit = this.repCmbRadioInterval;
            // 
            // rwRequireCrewBlock
            // 
            this.rwRequireCrewBlock.Name = "rwRequireCrewBlock";
            this.rwRequireCrewBlock.Properties.Caption = "Require Crew Block Times";
            this.rwRequireCrewBlock.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwRequireAutoBlock
            // 
            this.rwRequireAutoBlock.Name = "rwRequireAutoBlock";
            this.rwRequireAutoBlock.Properties.Caption = "Require Aircraft Block Times";
            this.rwRequireAutoBlock.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwRequireCrewFlight
            // 
            this.rwRequireCrewFlight.Name = "rwRequireCrewFlight";
            this.rwRequireCrewFlight.Properties.Caption = "Require Crew Flight Times";
            this.rwRequireCrewFlight.Properties.RowEdit = this.repCmbYesNo;
            // 
            // catGoogleEarth
            // 
            this.catGoogleEarth.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rwGEHours,
            this.rwGEShowRegistrations,
            this.rwGEShowWaypoints,
            this.rwGEShowDestinations,
            this.rwGEShowGeofences,
            this.rwGEShowWeather});
            this.catGoogleEarth.Name = "catGoogleEarth";
            this.catGoogleEarth.Properties.Caption = "GoogleEarth Export";
            // 
            // rwGEHours
            // 
            this.rwGEHours.Name = "rwGEHours";
            this.rwGEHours.Properties.Caption = "Recent Activity";
            this.rwGEHours.Properties.RowEdit = this.repCmbGEHours;
            // 
            // rwGEShowRegistrations
            // 
            this.rwGEShowRegistrations.Name = "rwGEShowRegistrations";
            this.rwGEShowRegistrations.Properties.Caption = "Show Registrations";
            this.rwGEShowRegistrations.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwGEShowWaypoints
            // 
            this.rwGEShowWaypoints.Name = "rwGEShowWaypoints";
            this.rwGEShowWaypoints.Properties.Caption = "Show Waypoints";
            this.rwGEShowWaypoints.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwGEShowDestinations
            // 
            this.rwGEShowDestinations.Name = "rwGEShowDestinations";
            this.rwGEShowDestinations.Properties.Caption = "Show Destinations";
            this.rwGEShowDestinations.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwGEShowGeofences
            // 
            this.rwGEShowGeofences.Name = "rwGEShowGeofences";
            this.rwGEShowGeofences.Properties.Caption = "Show Geofences";
            this.rwGEShowGeofences.Properties.RowEdit = this.repCmbYesNo;
            // 
            // rwGEShowWeather
            // 
            this.rwGEShowWeather.Name = "rwGEShowWeather";
            this.rwGEShowWeather.Properties.Caption = "Show Weather";
            this.rwGEShowWeather.Properties.RowEdit = this.repCmbYesNo;
            // 
            // catDataservice
            // 
            this.catDataservice.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rwTestWebservice,
            this.rwWebserviceMode,
            this.rwServiceUser,
            this.rwServicePassword});
            this.catDataservice.Name = "catDataservice";
            this.catDataservice.Properties.Caption = "Data Service";
            // 
            // rwTestWebservice
            // 
            this.rwTestWebservice.Height = 25;
            this.rwTestWebservice.Name = "rwTestWebservice";
            this.rwTestWebservice.Properties.Caption = "Check Webservice";
            this.rwTestWebservice.Properties.RowEdit = this.repBtnTest;
            // 
            // lblHint
            // 
            this.lblHint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHint.Appearance.Options.UseTextOptions = true;
            this.lblHint.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblHint.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblHint.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHint.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblHint.Location = new System.Drawing.Point(7, 5);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(495, 38);
            this.lblHint.TabIndex = 16;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.lblHint);
            this.panelControl1.Location = new System.Drawing.Point(5, 534);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(507, 47);
            this.panelControl1.TabIndex = 17;
            this.panelControl1.Text = "panelControl1";
            // 
            // frmPreferences
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.ClientSize = new System.Drawing.Size(519, 585);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.grdPreferences);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPreferences";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201471110";
            this.Text = "System Configuration";
            this.Load += new System.EventHandler(this.frmPreferences_Load);
            this.Resize += new System.EventHandler(this.frmPreferences_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPreferences_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbDataLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbYesNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbTimeFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbFlightFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbCoordinateFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbSpeedFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbAltitudeFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbDistanceFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbRouteColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbRefreshInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbTimezone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbActivityIndicator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbServiceMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbSQLProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPreferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDteStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbGEHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCmbRadioInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private System.Windows.Forms.ImageList imlLanguage;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.BarButtonItem btnPassword;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catGeneral;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbDataLocation;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwDataLocation;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwDebugMode;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catInternet;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDatabase;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbYesNo;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwServiceUser;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwProxy;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwLanguage;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwTimezone;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwTimeFormat;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDisplay;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwCoordinateFormat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwDownloadMaps;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwAltitudeFormat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwSpeedFormat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwDistanceFormat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwRouteColor;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwShowWaypoints;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwUseCallsign;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwRefreshInterval;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwAudioAlert;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repCmbLanguage;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwAutoArchive;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwTimeSchedule;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwFlightFilter;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwActivity;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbTimeFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbFlightFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbCoordinateFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbSpeedFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbAltitudeFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbDistanceFormat;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbRouteColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbRefreshInterval;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbTimezone;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbActivityIndicator;
        private DevExpress.XtraVerticalGrid.VGridControl grdPreferences;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwSqlProvider;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwSqlServer;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwSqlDatabase;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catSqlDBO;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwSqlDBOTrusted;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwSqlDBOUser;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwSqlDBOPassword;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catSqlUser;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwSqlTrusted;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwSqlUser;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwSqlPassword;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catProxy;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwProxyServer;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwProxyPort;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTxtPassword;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwProxyBypassLocal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwProxyBypass;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwProxyUser;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwProxyPassword;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwProxyDomain;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwServicePassword;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwShowMessageList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbServiceMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwAllowMultiple;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwSlideInterval;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwWebserviceMode;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbSQLProvider;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDataservice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwDefaultCredentials;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catUser;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwUsername;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwLogon;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwEmail;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwTelephone;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwFax;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDteStart;
        private DevExpress.XtraEditors.LabelControl lblHint;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnTest;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwCheckInternet;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwTestWebservice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwCheckDatabase;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwCheckMaps;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catGoogleEarth;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwGEHours;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwGEShowGeofences;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwGEShowWaypoints;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwGEShowDestinations;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwGEShowRegistrations;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwGEShowWeather;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbGEHours;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catFlightFollowing;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwImminent;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwRadioCallInterval;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwRequireCrewBlock;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwRequireCrewFlight;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwRequireAutoBlock;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCmbRadioInterval;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwApplyLicensing;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rwShowUnscheduled;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repColor;
    }
}
