namespace DordaVia
{
    partial class frmReportWizard
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabReport = new DevExpress.XtraTab.XtraTabControl();
            this.tpgDetails = new DevExpress.XtraTab.XtraTabPage();
            this.cmbReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSubReport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSubReport = new DevExpress.XtraEditors.LabelControl();
            this.txtReportName = new DevExpress.XtraEditors.TextEdit();
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.cmbSubscription = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOwner = new DevExpress.XtraEditors.LabelControl();
            this.cmbAircraft = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAircraft = new DevExpress.XtraEditors.LabelControl();
            this.rgDate = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dteStart = new DevExpress.XtraEditors.DateEdit();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.tmeStart = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dteEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.tmeEnd = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spnDays = new DevExpress.XtraEditors.SpinEdit();
            this.lblDays = new DevExpress.XtraEditors.LabelControl();
            this.tpgColumns = new DevExpress.XtraTab.XtraTabPage();
            this.chkMaster = new DevExpress.XtraEditors.CheckEdit();
            this.lblMaster = new System.Windows.Forms.Label();
            this.chkEngine = new DevExpress.XtraEditors.CheckEdit();
            this.chkDoors = new DevExpress.XtraEditors.CheckEdit();
            this.chkBlock = new DevExpress.XtraEditors.CheckEdit();
            this.lblBlock = new System.Windows.Forms.Label();
            this.chkTakeoff = new DevExpress.XtraEditors.CheckEdit();
            this.lblTakeoff = new System.Windows.Forms.Label();
            this.chkEngineCycle = new DevExpress.XtraEditors.CheckEdit();
            this.chkAirframeCycle = new DevExpress.XtraEditors.CheckEdit();
            this.chkGPS = new DevExpress.XtraEditors.CheckEdit();
            this.chkLocations = new DevExpress.XtraEditors.CheckEdit();
            this.chkRouteMap = new DevExpress.XtraEditors.CheckEdit();
            this.tpgOptions = new DevExpress.XtraTab.XtraTabPage();
            this.pnlOptions = new DevExpress.XtraEditors.PanelControl();
            this.cmbTimezone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDistance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbStart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbWindow = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.tpgFleet = new DevExpress.XtraTab.XtraTabPage();
            this.rgReportLevel = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbClient = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblClient = new DevExpress.XtraEditors.LabelControl();
            this.cmbClientGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblClientGroup = new DevExpress.XtraEditors.LabelControl();
            this.cmbUser = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.tpgEmail = new DevExpress.XtraTab.XtraTabPage();
            this.txtEmail = new DevExpress.XtraEditors.MemoEdit();
            this.btnEmailList = new DevExpress.XtraEditors.SimpleButton();
            this.tpgSchedule = new DevExpress.XtraTab.XtraTabPage();
            this.chkScheduled = new DevExpress.XtraEditors.CheckEdit();
            this.pnlScheduleOptions = new DevExpress.XtraEditors.PanelControl();
            this.cmbFrequency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dteScheduled = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.tmeScheduled = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dteNextRun = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.tmeNextRun = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lblEstimate = new DevExpress.XtraEditors.LabelControl();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // tabReport
            this.tabReport.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpgDetails,
            this.tpgColumns,
            this.tpgOptions,
            this.tpgFleet,
            this.tpgEmail,
            this.tpgSchedule});
            this.tabReport.Location = new System.Drawing.Point(8, 8);
            this.tabReport.Name = "tabReport";
            this.tabReport.Size = new System.Drawing.Size(635, 322);
            // tpgDetails
            this.tpgDetails.Controls.Add(this.labelControl1);
            this.tpgDetails.Controls.Add(this.cmbReportType);
            this.tpgDetails.Controls.Add(this.lblSubReport);
            this.tpgDetails.Controls.Add(this.cmbSubReport);
            this.tpgDetails.Controls.Add(this.lblReportName);
            this.tpgDetails.Controls.Add(this.txtReportName);
            this.tpgDetails.Controls.Add(this.lblOwner);
            this.tpgDetails.Controls.Add(this.cmbSubscription);
            this.tpgDetails.Controls.Add(this.lblAircraft);
            this.tpgDetails.Controls.Add(this.cmbAircraft);
            this.tpgDetails.Controls.Add(this.labelControl2);
            this.tpgDetails.Controls.Add(this.rgDate);
            this.tpgDetails.Controls.Add(this.lblFrom);
            this.tpgDetails.Controls.Add(this.dteStart);
            this.tpgDetails.Controls.Add(this.labelControl4);
            this.tpgDetails.Controls.Add(this.tmeStart);
            this.tpgDetails.Controls.Add(this.lblTo);
            this.tpgDetails.Controls.Add(this.dteEnd);
            this.tpgDetails.Controls.Add(this.labelControl5);
            this.tpgDetails.Controls.Add(this.tmeEnd);
            this.tpgDetails.Controls.Add(this.lblDays);
            this.tpgDetails.Controls.Add(this.spnDays);
            this.tpgDetails.Name = "tpgDetails";
            this.tpgDetails.Text = "Report";
            // cmbReportType
            this.cmbReportType.Location = new System.Drawing.Point(123, 8);
            this.cmbReportType.Size = new System.Drawing.Size(180, 20);
            this.cmbReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(8, 11);
            this.labelControl1.Size = new System.Drawing.Size(110, 13);
            this.labelControl1.Text = "Report Category";
            // cmbSubReport
            this.cmbSubReport.Location = new System.Drawing.Point(123, 36);
            this.cmbSubReport.Size = new System.Drawing.Size(260, 20);
            this.cmbSubReport.Visible = false;
            this.cmbSubReport.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // lblSubReport
            this.lblSubReport.Location = new System.Drawing.Point(8, 39);
            this.lblSubReport.Size = new System.Drawing.Size(110, 13);
            this.lblSubReport.Text = "Report";
            this.lblSubReport.Visible = false;
            // txtReportName
            this.txtReportName.Location = new System.Drawing.Point(123, 64);
            this.txtReportName.Size = new System.Drawing.Size(260, 20);
            // lblReportName
            this.lblReportName.Location = new System.Drawing.Point(8, 67);
            this.lblReportName.Size = new System.Drawing.Size(110, 13);
            this.lblReportName.Text = "Report Name";
            // cmbSubscription
            this.cmbSubscription.Location = new System.Drawing.Point(123, 92);
            this.cmbSubscription.Size = new System.Drawing.Size(260, 20);
            this.cmbSubscription.Visible = false;
            this.cmbSubscription.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // lblOwner
            this.lblOwner.Location = new System.Drawing.Point(8, 95);
            this.lblOwner.Size = new System.Drawing.Size(110, 13);
            this.lblOwner.Text = "Owner";
            this.lblOwner.Visible = false;
            // cmbAircraft
            this.cmbAircraft.Location = new System.Drawing.Point(123, 120);
            this.cmbAircraft.Size = new System.Drawing.Size(260, 20);
            this.cmbAircraft.Visible = false;
            this.cmbAircraft.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // lblAircraft
            this.lblAircraft.Location = new System.Drawing.Point(8, 123);
            this.lblAircraft.Size = new System.Drawing.Size(110, 13);
            this.lblAircraft.Text = "Aircraft";
            this.lblAircraft.Visible = false;
            // rgDate
            this.rgDate.Location = new System.Drawing.Point(123, 148);
            this.rgDate.Size = new System.Drawing.Size(220, 30);
            this.rgDate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Single day"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Date range")});
            this.rgDate.Properties.Columns = 2;
            this.rgDate.SelectedIndex = 0;
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(8, 151);
            this.labelControl2.Size = new System.Drawing.Size(110, 13);
            this.labelControl2.Text = "";
            // dteStart
            this.dteStart.Location = new System.Drawing.Point(123, 186);
            this.dteStart.Size = new System.Drawing.Size(120, 20);
            // lblFrom
            this.lblFrom.Location = new System.Drawing.Point(8, 189);
            this.lblFrom.Size = new System.Drawing.Size(110, 13);
            this.lblFrom.Text = "From";
            // tmeStart
            this.tmeStart.Location = new System.Drawing.Point(366, 186);
            this.tmeStart.Size = new System.Drawing.Size(90, 20);
            this.tmeStart.Properties.DisplayFormat.FormatString = "HH:mm";
            // labelControl4
            this.labelControl4.Location = new System.Drawing.Point(251, 189);
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.Text = "Start";
            // dteEnd
            this.dteEnd.Location = new System.Drawing.Point(123, 214);
            this.dteEnd.Size = new System.Drawing.Size(120, 20);
            // lblTo
            this.lblTo.Location = new System.Drawing.Point(8, 217);
            this.lblTo.Size = new System.Drawing.Size(110, 13);
            this.lblTo.Text = "To";
            // tmeEnd
            this.tmeEnd.Location = new System.Drawing.Point(366, 214);
            this.tmeEnd.Size = new System.Drawing.Size(90, 20);
            this.tmeEnd.Properties.DisplayFormat.FormatString = "HH:mm";
            // labelControl5
            this.labelControl5.Location = new System.Drawing.Point(251, 217);
            this.labelControl5.Size = new System.Drawing.Size(110, 13);
            this.labelControl5.Text = "End";
            // spnDays
            this.spnDays.Location = new System.Drawing.Point(123, 242);
            this.spnDays.Size = new System.Drawing.Size(80, 20);
            this.spnDays.Visible = false;
            // lblDays
            this.lblDays.Location = new System.Drawing.Point(8, 245);
            this.lblDays.Size = new System.Drawing.Size(110, 13);
            this.lblDays.Text = "Days";
            this.lblDays.Visible = false;
            // tpgColumns
            this.tpgColumns.Controls.Add(this.chkMaster);
            this.tpgColumns.Controls.Add(this.lblMaster);
            this.tpgColumns.Controls.Add(this.chkEngine);
            this.tpgColumns.Controls.Add(this.chkDoors);
            this.tpgColumns.Controls.Add(this.chkBlock);
            this.tpgColumns.Controls.Add(this.lblBlock);
            this.tpgColumns.Controls.Add(this.chkTakeoff);
            this.tpgColumns.Controls.Add(this.lblTakeoff);
            this.tpgColumns.Controls.Add(this.chkEngineCycle);
            this.tpgColumns.Controls.Add(this.chkAirframeCycle);
            this.tpgColumns.Controls.Add(this.chkGPS);
            this.tpgColumns.Controls.Add(this.chkLocations);
            this.tpgColumns.Controls.Add(this.chkRouteMap);
            this.tpgColumns.Name = "tpgColumns";
            this.tpgColumns.Text = "Columns";
            // chkMaster
            this.chkMaster.Location = new System.Drawing.Point(8, 8);
            this.chkMaster.Size = new System.Drawing.Size(170, 19);
            this.chkMaster.Text = "Master switch";
            // lblMaster
            this.lblMaster.Location = new System.Drawing.Point(186, 8);
            this.lblMaster.Size = new System.Drawing.Size(150, 13);
            this.lblMaster.Text = "(not configured)";
            this.lblMaster.Visible = false;
            // chkEngine
            this.chkEngine.Location = new System.Drawing.Point(8, 36);
            this.chkEngine.Size = new System.Drawing.Size(170, 19);
            this.chkEngine.Text = "Engine";
            // chkDoors
            this.chkDoors.Location = new System.Drawing.Point(8, 64);
            this.chkDoors.Size = new System.Drawing.Size(170, 19);
            this.chkDoors.Text = "Doors";
            // chkBlock
            this.chkBlock.Location = new System.Drawing.Point(8, 92);
            this.chkBlock.Size = new System.Drawing.Size(170, 19);
            this.chkBlock.Text = "Block times";
            // lblBlock
            this.lblBlock.Location = new System.Drawing.Point(186, 92);
            this.lblBlock.Size = new System.Drawing.Size(150, 13);
            this.lblBlock.Text = "(not configured)";
            this.lblBlock.Visible = false;
            // chkTakeoff
            this.chkTakeoff.Location = new System.Drawing.Point(8, 120);
            this.chkTakeoff.Size = new System.Drawing.Size(170, 19);
            this.chkTakeoff.Text = "Takeoff and landing";
            // lblTakeoff
            this.lblTakeoff.Location = new System.Drawing.Point(186, 120);
            this.lblTakeoff.Size = new System.Drawing.Size(150, 13);
            this.lblTakeoff.Text = "(not configured)";
            this.lblTakeoff.Visible = false;
            // chkEngineCycle
            this.chkEngineCycle.Location = new System.Drawing.Point(8, 148);
            this.chkEngineCycle.Size = new System.Drawing.Size(170, 19);
            this.chkEngineCycle.Text = "Engine cycles";
            // chkAirframeCycle
            this.chkAirframeCycle.Location = new System.Drawing.Point(8, 176);
            this.chkAirframeCycle.Size = new System.Drawing.Size(170, 19);
            this.chkAirframeCycle.Text = "Airframe cycles";
            // chkGPS
            this.chkGPS.Location = new System.Drawing.Point(8, 204);
            this.chkGPS.Size = new System.Drawing.Size(170, 19);
            this.chkGPS.Text = "GPS positions";
            // chkLocations
            this.chkLocations.Location = new System.Drawing.Point(8, 232);
            this.chkLocations.Size = new System.Drawing.Size(170, 19);
            this.chkLocations.Text = "Locations";
            // chkRouteMap
            this.chkRouteMap.Location = new System.Drawing.Point(8, 260);
            this.chkRouteMap.Size = new System.Drawing.Size(170, 19);
            this.chkRouteMap.Text = "Route map";
            // tpgOptions
            this.tpgOptions.Controls.Add(this.pnlOptions);
            this.tpgOptions.Name = "tpgOptions";
            this.tpgOptions.Text = "Options";
            // pnlOptions
            this.pnlOptions.Controls.Add(this.label4);
            this.pnlOptions.Controls.Add(this.cmbTimezone);
            this.pnlOptions.Controls.Add(this.label10);
            this.pnlOptions.Controls.Add(this.cmbDistance);
            this.pnlOptions.Controls.Add(this.label2);
            this.pnlOptions.Controls.Add(this.cmbTime);
            this.pnlOptions.Controls.Add(this.label5);
            this.pnlOptions.Controls.Add(this.cmbStart);
            this.pnlOptions.Controls.Add(this.label6);
            this.pnlOptions.Controls.Add(this.cmbWindow);
            this.pnlOptions.Location = new System.Drawing.Point(8, 8);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(319, 152);
            // cmbTimezone
            this.cmbTimezone.Location = new System.Drawing.Point(123, 8);
            this.cmbTimezone.Size = new System.Drawing.Size(180, 20);
            this.cmbTimezone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // label4
            this.label4.Location = new System.Drawing.Point(8, 11);
            this.label4.Size = new System.Drawing.Size(110, 13);
            this.label4.Text = "Timezone";
            this.label4.Text = "Recipients";
            // cmbDistance
            this.cmbDistance.Location = new System.Drawing.Point(123, 36);
            this.cmbDistance.Size = new System.Drawing.Size(180, 20);
            this.cmbDistance.Properties.Items.AddRange(new object[] {
            "nautical miles",
            "miles",
            "kilometers"});
            this.cmbDistance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // label10
            this.label10.Location = new System.Drawing.Point(8, 39);
            this.label10.Size = new System.Drawing.Size(110, 13);
            this.label10.Text = "Distance";
            // cmbTime
            this.cmbTime.Location = new System.Drawing.Point(123, 64);
            this.cmbTime.Size = new System.Drawing.Size(180, 20);
            this.cmbTime.Properties.Items.AddRange(new object[] {
            "hh:mm",
            "decimal"});
            this.cmbTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // label2
            this.label2.Location = new System.Drawing.Point(8, 67);
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.Text = "Time format";
            // cmbStart
            this.cmbStart.Location = new System.Drawing.Point(123, 92);
            this.cmbStart.Size = new System.Drawing.Size(180, 20);
            this.cmbStart.Properties.Items.AddRange(new object[] {
            "Start of Flight",
            "End of Flight"});
            this.cmbStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // label5
            this.label5.Location = new System.Drawing.Point(8, 95);
            this.label5.Size = new System.Drawing.Size(110, 13);
            this.label5.Text = "Date basis";
            // cmbWindow
            this.cmbWindow.Location = new System.Drawing.Point(123, 120);
            this.cmbWindow.Size = new System.Drawing.Size(180, 20);
            this.cmbWindow.Properties.Items.AddRange(new object[] {
            "Midnight",
            "2h00",
            "4h00",
            "6h00",
            "8h00",
            "10h00",
            "12h00"});
            this.cmbWindow.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // label6
            this.label6.Location = new System.Drawing.Point(8, 123);
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.Text = "Day starts at";
            // tpgFleet
            this.tpgFleet.Controls.Add(this.labelControl6);
            this.tpgFleet.Controls.Add(this.rgReportLevel);
            this.tpgFleet.Controls.Add(this.lblClient);
            this.tpgFleet.Controls.Add(this.cmbClient);
            this.tpgFleet.Controls.Add(this.lblClientGroup);
            this.tpgFleet.Controls.Add(this.cmbClientGroup);
            this.tpgFleet.Controls.Add(this.labelControl7);
            this.tpgFleet.Controls.Add(this.cmbUser);
            this.tpgFleet.Name = "tpgFleet";
            this.tpgFleet.Text = "Fleet";
            // rgReportLevel
            this.rgReportLevel.Location = new System.Drawing.Point(123, 8);
            this.rgReportLevel.Size = new System.Drawing.Size(460, 30);
            this.rgReportLevel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Client"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "User"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Subscription"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Aircraft")});
            this.rgReportLevel.Properties.Columns = 4;
            // labelControl6
            this.labelControl6.Location = new System.Drawing.Point(8, 11);
            this.labelControl6.Size = new System.Drawing.Size(110, 13);
            this.labelControl6.Text = "Report Level";
            // cmbClient
            this.cmbClient.Location = new System.Drawing.Point(123, 46);
            this.cmbClient.Size = new System.Drawing.Size(180, 20);
            this.cmbClient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // lblClient
            this.lblClient.Location = new System.Drawing.Point(8, 49);
            this.lblClient.Size = new System.Drawing.Size(110, 13);
            this.lblClient.Text = "Client";
            // cmbClientGroup
            this.cmbClientGroup.Location = new System.Drawing.Point(123, 74);
            this.cmbClientGroup.Size = new System.Drawing.Size(180, 20);
            this.cmbClientGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // lblClientGroup
            this.lblClientGroup.Location = new System.Drawing.Point(8, 77);
            this.lblClientGroup.Size = new System.Drawing.Size(110, 13);
            this.lblClientGroup.Text = "Client Group";
            // cmbUser
            this.cmbUser.Location = new System.Drawing.Point(123, 102);
            this.cmbUser.Size = new System.Drawing.Size(180, 20);
            this.cmbUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl7
            this.labelControl7.Location = new System.Drawing.Point(8, 105);
            this.labelControl7.Size = new System.Drawing.Size(110, 13);
            this.labelControl7.Text = "User";
            // tpgEmail
            this.tpgEmail.Controls.Add(this.label4);
            this.tpgEmail.Controls.Add(this.txtEmail);
            this.tpgEmail.Controls.Add(this.btnEmailList);
            this.tpgEmail.Name = "tpgEmail";
            this.tpgEmail.Text = "Email";
            // txtEmail
            this.txtEmail.Location = new System.Drawing.Point(123, 8);
            this.txtEmail.Size = new System.Drawing.Size(420, 120);
            // btnEmailList
            this.btnEmailList.Location = new System.Drawing.Point(551, 8);
            this.btnEmailList.Size = new System.Drawing.Size(60, 20);
            this.btnEmailList.Text = "Edit...";
            // tpgSchedule
            this.tpgSchedule.Controls.Add(this.chkScheduled);
            this.tpgSchedule.Controls.Add(this.pnlScheduleOptions);
            this.tpgSchedule.Name = "tpgSchedule";
            this.tpgSchedule.Text = "Schedule";
            // chkScheduled
            this.chkScheduled.Location = new System.Drawing.Point(8, 8);
            this.chkScheduled.Size = new System.Drawing.Size(250, 19);
            this.chkScheduled.Text = "Run this report on a schedule";
            // pnlScheduleOptions
            this.pnlScheduleOptions.Controls.Add(this.labelControl8);
            this.pnlScheduleOptions.Controls.Add(this.cmbFrequency);
            this.pnlScheduleOptions.Controls.Add(this.labelControl9);
            this.pnlScheduleOptions.Controls.Add(this.dteScheduled);
            this.pnlScheduleOptions.Controls.Add(this.labelControl3);
            this.pnlScheduleOptions.Controls.Add(this.tmeScheduled);
            this.pnlScheduleOptions.Controls.Add(this.labelControl10);
            this.pnlScheduleOptions.Controls.Add(this.dteNextRun);
            this.pnlScheduleOptions.Controls.Add(this.labelControl11);
            this.pnlScheduleOptions.Controls.Add(this.tmeNextRun);
            this.pnlScheduleOptions.Controls.Add(this.lblEstimate);
            this.pnlScheduleOptions.Location = new System.Drawing.Point(8, 36);
            this.pnlScheduleOptions.Name = "pnlScheduleOptions";
            this.pnlScheduleOptions.Size = new System.Drawing.Size(472, 124);
            this.pnlScheduleOptions.Visible = false;
            // cmbFrequency
            this.cmbFrequency.Location = new System.Drawing.Point(123, 8);
            this.cmbFrequency.Size = new System.Drawing.Size(180, 20);
            this.cmbFrequency.Properties.Items.AddRange(new object[] {
            "Daily",
            "Weekly",
            "Fortnightly",
            "Monthly"});
            this.cmbFrequency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // labelControl8
            this.labelControl8.Location = new System.Drawing.Point(8, 11);
            this.labelControl8.Size = new System.Drawing.Size(110, 13);
            this.labelControl8.Text = "Frequency";
            // dteScheduled
            this.dteScheduled.Location = new System.Drawing.Point(123, 36);
            this.dteScheduled.Size = new System.Drawing.Size(120, 20);
            // labelControl9
            this.labelControl9.Location = new System.Drawing.Point(8, 39);
            this.labelControl9.Size = new System.Drawing.Size(110, 13);
            this.labelControl9.Text = "First run";
            // tmeScheduled
            this.tmeScheduled.Location = new System.Drawing.Point(366, 36);
            this.tmeScheduled.Size = new System.Drawing.Size(90, 20);
            this.tmeScheduled.Properties.DisplayFormat.FormatString = "HH:mm";
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(251, 39);
            this.labelControl3.Size = new System.Drawing.Size(110, 13);
            this.labelControl3.Text = "Time";
            // dteNextRun
            this.dteNextRun.Location = new System.Drawing.Point(123, 64);
            this.dteNextRun.Size = new System.Drawing.Size(120, 20);
            // labelControl10
            this.labelControl10.Location = new System.Drawing.Point(8, 67);
            this.labelControl10.Size = new System.Drawing.Size(110, 13);
            this.labelControl10.Text = "Next run";
            // tmeNextRun
            this.tmeNextRun.Location = new System.Drawing.Point(366, 64);
            this.tmeNextRun.Size = new System.Drawing.Size(90, 20);
            this.tmeNextRun.Properties.DisplayFormat.FormatString = "HH:mm";
            // labelControl11
            this.labelControl11.Location = new System.Drawing.Point(251, 67);
            this.labelControl11.Size = new System.Drawing.Size(110, 13);
            this.labelControl11.Text = "Time";
            // lblEstimate
            this.lblEstimate.Location = new System.Drawing.Point(8, 92);
            this.lblEstimate.Size = new System.Drawing.Size(400, 13);
            this.lblEstimate.Text = "";
            // btnPrevious
            this.btnPrevious.Location = new System.Drawing.Point(8, 338);
            this.btnPrevious.Size = new System.Drawing.Size(80, 23);
            this.btnPrevious.Text = "< Previous";
            // btnNext
            this.btnNext.Location = new System.Drawing.Point(96, 338);
            this.btnNext.Size = new System.Drawing.Size(80, 23);
            this.btnNext.Text = "Next >";
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(184, 338);
            this.btnSave.Size = new System.Drawing.Size(80, 23);
            this.btnSave.Text = "Save";
            // btnPreview
            this.btnPreview.Location = new System.Drawing.Point(272, 338);
            this.btnPreview.Size = new System.Drawing.Size(80, 23);
            this.btnPreview.Text = "Preview";
            // btnPrint
            this.btnPrint.Location = new System.Drawing.Point(360, 338);
            this.btnPrint.Size = new System.Drawing.Size(80, 23);
            this.btnPrint.Text = "Print";
            // btnEmail
            this.btnEmail.Location = new System.Drawing.Point(448, 338);
            this.btnEmail.Size = new System.Drawing.Size(80, 23);
            this.btnEmail.Text = "Email";
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(536, 338);
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.Text = "Close";
            // frmReportWizard
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 373);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.tabReport);
            this.KeyPreview = true;
            this.Name = "frmReportWizard";
            this.Text = "Report Wizard";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.chkMaster.CheckedChanged += new System.EventHandler(this.chkMaster_CheckedChanged);
            this.chkDoors.CheckedChanged += new System.EventHandler(this.chkDoors_CheckedChanged);
            this.chkTakeoff.CheckedChanged += new System.EventHandler(this.chkTakeoff_CheckedChanged);
            this.chkBlock.CheckedChanged += new System.EventHandler(this.chkBlock_CheckedChanged);
            this.chkEngine.CheckedChanged += new System.EventHandler(this.chkEngine_CheckedChanged);
            this.chkEngineCycle.CheckedChanged += new System.EventHandler(this.chkEngineCycle_CheckedChanged);
            this.chkAirframeCycle.CheckedChanged += new System.EventHandler(this.chkAirframeCycle_CheckedChanged);
            this.chkGPS.CheckedChanged += new System.EventHandler(this.chkGPS_CheckedChanged);
            this.chkLocations.CheckedChanged += new System.EventHandler(this.chkLocations_CheckedChanged);
            this.chkRouteMap.CheckedChanged += new System.EventHandler(this.chkRouteMap_CheckedChanged);
            this.cmbTimezone.SelectedIndexChanged += new System.EventHandler(this.cmbTimezone_SelectedIndexChanged);
            this.cmbDistance.SelectedIndexChanged += new System.EventHandler(this.cmbDistance_SelectedIndexChanged);
            this.cmbTime.SelectedIndexChanged += new System.EventHandler(this.cmbTime_SelectedIndexChanged);
            this.cmbStart.SelectedIndexChanged += new System.EventHandler(this.cmbStart_SelectedIndexChanged);
            this.cmbWindow.SelectedIndexChanged += new System.EventHandler(this.cmbWindow_SelectedIndexChanged);
            this.txtEmail.EditValueChanged += new System.EventHandler(this.txtEmail_EditValueChanged);
            this.cmbAircraft.SelectedIndexChanged += new System.EventHandler(this.cmbAircraft_SelectedIndexChanged);
            this.rgDate.SelectedIndexChanged += new System.EventHandler(this.rgDate_SelectedIndexChanged);
            this.cmbFrequency.SelectedIndexChanged += new System.EventHandler(this.cmbFrequency_SelectedIndexChanged);
            this.chkScheduled.CheckedChanged += new System.EventHandler(this.chkScheduled_CheckedChanged);
            this.tabReport.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabReport_SelectedPageChanging);
            this.cmbSubscription.SelectedIndexChanged += new System.EventHandler(this.cmbSubscription_SelectedIndexChanged);
            this.rgReportLevel.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rgReportLevel_EditValueChanging);
            this.rgReportLevel.SelectedIndexChanged += new System.EventHandler(this.rgReportLevel_SelectedIndexChanged);
            this.cmbClient.SelectedIndexChanged += new System.EventHandler(this.cmbClient_SelectedIndexChanged);
            this.cmbUser.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cmbUser_QueryPopUp);
            this.btnEmailList.Click += new System.EventHandler(this.btnEmailList_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReportWizard_KeyDown);
            this.cmbReportType.SelectedIndexChanged += new System.EventHandler(this.cmbReportType_SelectedIndexChanged);
            this.cmbSubReport.SelectedIndexChanged += new System.EventHandler(this.cmbSubReport_SelectedIndexChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
