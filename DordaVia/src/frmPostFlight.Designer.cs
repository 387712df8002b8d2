namespace DordaVia
{
    partial class frmPostFlight
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraEditors.TextEdit txtDestination;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtOrigin;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtCallsign;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtAircraft;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtCargoPlanned;
        private DevExpress.XtraEditors.GroupControl grpFuelLog;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAUCode;
        private DevExpress.XtraEditors.TextEdit txtFuelUpliftLocation;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.GroupControl grpCargo;
        private DevExpress.XtraEditors.MemoEdit txtCargoActual;
        private DevExpress.XtraEditors.SpinEdit spnCargoActual;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SpinEdit spnCargoPlanned;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.GroupControl grpPax;
        private DevExpress.XtraEditors.MemoEdit txtPaxPlanned;
        private DevExpress.XtraEditors.SpinEdit spnPaxActual;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.SpinEdit spnPaxPlanned;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.MemoEdit txtPaxActual;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFlightRules;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit txtPlannedArrival;
        private DevExpress.XtraEditors.TextEdit txtPlannedDeparture;
        private DevExpress.XtraEditors.TextEdit txtCycle;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.TextEdit txtStatus;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtCabinCrew;
        private DevExpress.XtraEditors.TextEdit txtFirstOfficer;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtCaptain;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SpinEdit spnFuelEnding;
        private DevExpress.XtraEditors.SpinEdit spnFuelCost;
        private DevExpress.XtraEditors.SpinEdit spnFuelUplift;
        private DevExpress.XtraEditors.SpinEdit spnFuelStarting;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtFuelReceipt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkCrewArrival;
        private System.Windows.Forms.CheckBox chkCrewDeparture;
        private System.Windows.Forms.GroupBox grpCrewDeparture;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TimeEdit tmManualTakeoff;
        private DevExpress.XtraEditors.TimeEdit tmManualBlockStart;
        private DevExpress.XtraEditors.ComboBoxEdit cmbManualTZDeparture;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.GroupBox grpCrewArrival;
        private DevExpress.XtraEditors.TimeEdit tmManualBlockEnd;
        private DevExpress.XtraEditors.TimeEdit tmManualLanding;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbManualTZArrival;
        private DevExpress.XtraEditors.LabelControl lblScheduleTimezone;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.MemoEdit txtFlightReport;
        private DevExpress.XtraEditors.MemoEdit txtDefectsReport;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Label label9;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPostFlight));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAircraft = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCallsign = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrigin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDestination = new DevExpress.XtraEditors.TextEdit();
            this.txtCargoPlanned = new DevExpress.XtraEditors.MemoEdit();
            this.grpFuelLog = new DevExpress.XtraEditors.GroupControl();
            this.spnFuelEnding = new DevExpress.XtraEditors.SpinEdit();
            this.spnFuelCost = new DevExpress.XtraEditors.SpinEdit();
            this.spnFuelUplift = new DevExpress.XtraEditors.SpinEdit();
            this.spnFuelStarting = new DevExpress.XtraEditors.SpinEdit();
            this.txtFuelReceipt = new DevExpress.XtraEditors.TextEdit();
            this.txtFuelUpliftLocation = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAUCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpPax = new DevExpress.XtraEditors.GroupControl();
            this.spnPaxActual = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.spnPaxPlanned = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtPaxActual = new DevExpress.XtraEditors.MemoEdit();
            this.txtPaxPlanned = new DevExpress.XtraEditors.MemoEdit();
            this.grpCargo = new DevExpress.XtraEditors.GroupControl();
            this.txtCargoActual = new DevExpress.XtraEditors.MemoEdit();
            this.spnCargoActual = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.spnCargoPlanned = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.cmbFlightRules = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txtCycle = new DevExpress.XtraEditors.TextEdit();
            this.txtPlannedDeparture = new DevExpress.XtraEditors.TextEdit();
            this.txtPlannedArrival = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtStatus = new DevExpress.XtraEditors.TextEdit();
            this.txtCabinCrew = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstOfficer = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCaptain = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.chkCrewArrival = new System.Windows.Forms.CheckBox();
            this.chkCrewDeparture = new System.Windows.Forms.CheckBox();
            this.grpCrewDeparture = new System.Windows.Forms.GroupBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.tmManualTakeoff = new DevExpress.XtraEditors.TimeEdit();
            this.tmManualBlockStart = new DevExpress.XtraEditors.TimeEdit();
            this.cmbManualTZDeparture = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.grpCrewArrival = new System.Windows.Forms.GroupBox();
            this.tmManualBlockEnd = new DevExpress.XtraEditors.TimeEdit();
            this.tmManualLanding = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbManualTZArrival = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblScheduleTimezone = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtDefectsReport = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtFlightReport = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAircraft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallsign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrigin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestination.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCargoPlanned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFuelLog)).BeginInit();
            this.grpFuelLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnFuelEnding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFuelCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFuelUplift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFuelStarting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuelReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuelUpliftLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAUCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPax)).BeginInit();
            this.grpPax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnPaxActual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPaxPlanned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaxActual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaxPlanned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCargo)).BeginInit();
            this.grpCargo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCargoActual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCargoActual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCargoPlanned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFlightRules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlannedDeparture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlannedArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCabinCrew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstOfficer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaptain.Properties)).BeginInit();
            this.grpCrewDeparture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmManualTakeoff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmManualBlockStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbManualTZDeparture.Properties)).BeginInit();
            this.grpCrewArrival.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmManualBlockEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmManualLanding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbManualTZArrival.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefectsReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlightReport.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.btnSave,
            this.btnRefresh});
            this.barManager1.MaxItemId = 3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.DrawSizeGrip = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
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
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Glyph = global::DordaVia.Properties.Resources.refresh16;
            this.btnRefresh.Id = 2;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Aircraft";
            // 
            // txtAircraft
            // 
            this.txtAircraft.EditValue = "ZS-ABC";
            this.txtAircraft.Location = new System.Drawing.Point(62, 32);
            this.txtAircraft.Name = "txtAircraft";
            this.txtAircraft.Properties.AllowFocused = false;
            this.txtAircraft.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAircraft.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAircraft.Properties.Appearance.Options.UseBackColor = true;
            this.txtAircraft.Properties.Appearance.Options.UseFont = true;
            this.txtAircraft.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAircraft.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAircraft.Properties.ReadOnly = true;
            this.txtAircraft.Size = new System.Drawing.Size(72, 20);
            this.txtAircraft.TabIndex = 6;
            this.txtAircraft.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(141, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Callsign";
            // 
            // txtCallsign
            // 
            this.txtCallsign.EditValue = "UNO 123";
            this.txtCallsign.Location = new System.Drawing.Point(183, 32);
            this.txtCallsign.Name = "txtCallsign";
            this.txtCallsign.Properties.AllowFocused = false;
            this.txtCallsign.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCallsign.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCallsign.Properties.Appearance.Options.UseBackColor = true;
            this.txtCallsign.Properties.Appearance.Options.UseFont = true;
            this.txtCallsign.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCallsign.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCallsign.Properties.ReadOnly = true;
            this.txtCallsign.Size = new System.Drawing.Size(72, 20);
            this.txtCallsign.TabIndex = 6;
            this.txtCallsign.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(265, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Origin";
            // 
            // txtOrigin
            // 
            this.txtOrigin.EditValue = "";
            this.txtOrigin.Location = new System.Drawing.Point(325, 32);
            this.txtOrigin.Name = "txtOrigin";
            this.txtOrigin.Properties.AllowFocused = false;
            this.txtOrigin.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtOrigin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrigin.Properties.Appearance.Options.UseBackColor = true;
            this.txtOrigin.Properties.Appearance.Options.UseFont = true;
            this.txtOrigin.Properties.ReadOnly = true;
            this.txtOrigin.Size = new System.Drawing.Size(230, 20);
            this.txtOrigin.TabIndex = 6;
            this.txtOrigin.TabStop = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(265, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Destination";
            // 
            // txtDestination
            // 
            this.txtDestination.EditValue = "";
            this.txtDestination.Location = new System.Drawing.Point(325, 58);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Properties.AllowFocused = false;
            this.txtDestination.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtDestination.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestination.Properties.Appearance.Options.UseBackColor = true;
            this.txtDestination.Properties.Appearance.Options.UseFont = true;
            this.txtDestination.Properties.ReadOnly = true;
            this.txtDestination.Size = new System.Drawing.Size(230, 20);
            this.txtDestination.TabIndex = 6;
            this.txtDestination.TabStop = false;
            // 
            // txtCargoPlanned
            // 
            this.txtCargoPlanned.Location = new System.Drawing.Point(8, 50);
            this.txtCargoPlanned.Name = "txtCargoPlanned";
            this.txtCargoPlanned.Properties.ReadOnly = true;
            this.txtCargoPlanned.Size = new System.Drawing.Size(223, 141);
            this.txtCargoPlanned.TabIndex = 5;
            // 
            // grpFuelLog
            // 
            this.grpFuelLog.Controls.Add(this.spnFuelEnding);
            this.grpFuelLog.Controls.Add(this.spnFuelCost);
            this.grpFuelLog.Controls.Add(this.spnFuelUplift);
            this.grpFuelLog.Controls.Add(this.spnFuelStarting);
            this.grpFuelLog.Controls.Add(this.txtFuelReceipt);
            this.grpFuelLog.Controls.Add(this.txtFuelUpliftLocation);
            this.grpFuelLog.Controls.Add(this.label4);
            this.grpFuelLog.Controls.Add(this.label14);
            this.grpFuelLog.Controls.Add(this.label1);
            this.grpFuelLog.Controls.Add(this.label9);
            this.grpFuelLog.Controls.Add(this.label5);
            this.grpFuelLog.Controls.Add(this.label10);
            this.grpFuelLog.Controls.Add(this.label11);
            this.grpFuelLog.Controls.Add(this.label3);
            this.grpFuelLog.Controls.Add(this.label2);
            this.grpFuelLog.Controls.Add(this.label12);
            this.grpFuelLog.Location = new System.Drawing.Point(4, 112);
            this.grpFuelLog.Name = "grpFuelLog";
            this.grpFuelLog.Size = new System.Drawing.Size(266, 198);
            this.grpFuelLog.TabIndex = 20;
            this.grpFuelLog.Text = "Fuel Log";
            // 
            // spnFuelEnding
            // 
            this.spnFuelEnding.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnFuelEnding.Location = new System.Drawing.Point(108, 141);
            this.spnFuelEnding.Name = "spnFuelEnding";
            this.spnFuelEnding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnFuelEnding.Size = new System.Drawing.Size(85, 20);
            this.spnFuelEnding.TabIndex = 6;
            // 
            // spnFuelCost
            // 
            this.spnFuelCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnFuelCost.Location = new System.Drawing.Point(108, 112);
            this.spnFuelCost.Name = "spnFuelCost";
            this.spnFuelCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnFuelCost.Size = new System.Drawing.Size(85, 20);
            this.spnFuelCost.TabIndex = 5;
            // 
            // spnFuelUplift
            // 
            this.spnFuelUplift.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnFuelUplift.Location = new System.Drawing.Point(108, 54);
            this.spnFuelUplift.Name = "spnFuelUplift";
            this.spnFuelUplift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnFuelUplift.Size = new System.Drawing.Size(85, 20);
            this.spnFuelUplift.TabIndex = 3;
            // 
            // spnFuelStarting
            // 
            this.spnFuelStarting.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnFuelStarting.Location = new System.Drawing.Point(108, 25);
            this.spnFuelStarting.Name = "spnFuelStarting";
            this.spnFuelStarting.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnFuelStarting.Size = new System.Drawing.Size(85, 20);
            this.spnFuelStarting.TabIndex = 2;
            // 
            // txtFuelReceipt
            // 
            this.txtFuelReceipt.Location = new System.Drawing.Point(108, 169);
            this.txtFuelReceipt.Name = "txtFuelReceipt";
            this.txtFuelReceipt.Properties.MaxLength = 30;
            this.txtFuelReceipt.Size = new System.Drawing.Size(146, 20);
            this.txtFuelReceipt.TabIndex = 7;
            // 
            // txtFuelUpliftLocation
            // 
            this.txtFuelUpliftLocation.Location = new System.Drawing.Point(108, 83);
            this.txtFuelUpliftLocation.Name = "txtFuelUpliftLocation";
            this.txtFuelUpliftLocation.Properties.MaxLength = 30;
            this.txtFuelUpliftLocation.Size = new System.Drawing.Size(146, 20);
            this.txtFuelUpliftLocation.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(11, 172);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 16);
            this.label4.TabIndex = 11;
            this.label4.Text = "Receipt Number";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(11, 115);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 16);
            this.label14.TabIndex = 9;
            this.label14.Text = "Fuel Cost";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 16);
            this.label1.TabIndex = 11;
            this.label1.Text = "Uplift Location";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(195, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 16);
            this.label9.TabIndex = 13;
            this.label9.Text = "US$";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(195, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 16);
            this.label5.TabIndex = 13;
            this.label5.Text = "litres";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(11, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 11;
            this.label10.Text = "Ending Fuel";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(11, 57);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 10;
            this.label11.Text = "Fuel Uplift";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(195, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 13;
            this.label3.Text = "litres";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(195, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 16);
            this.label2.TabIndex = 13;
            this.label2.Text = "litres";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(11, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 13;
            this.label12.Text = "Starting Fuel";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(855, 61);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(46, 13);
            this.labelControl19.TabIndex = 5;
            this.labelControl19.Text = "Use Code";
            this.labelControl19.ToolTip = "Aircraft Use Code";
            // 
            // cmbAUCode
            // 
            this.cmbAUCode.Location = new System.Drawing.Point(903, 58);
            this.cmbAUCode.Name = "cmbAUCode";
            this.cmbAUCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAUCode.Properties.Appearance.Options.UseFont = true;
            this.cmbAUCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAUCode.Size = new System.Drawing.Size(55, 20);
            this.cmbAUCode.TabIndex = 1;
            // 
            // grpPax
            // 
            this.grpPax.Controls.Add(this.spnPaxActual);
            this.grpPax.Controls.Add(this.labelControl27);
            this.grpPax.Controls.Add(this.spnPaxPlanned);
            this.grpPax.Controls.Add(this.labelControl24);
            this.grpPax.Controls.Add(this.txtPaxActual);
            this.grpPax.Controls.Add(this.txtPaxPlanned);
            this.grpPax.Location = new System.Drawing.Point(4, 319);
            this.grpPax.Name = "grpPax";
            this.grpPax.Size = new System.Drawing.Size(472, 198);
            this.grpPax.TabIndex = 22;
            this.grpPax.Text = "Pax Details";
            // 
            // spnPaxActual
            // 
            this.spnPaxActual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnPaxActual.Location = new System.Drawing.Point(295, 24);
            this.spnPaxActual.Name = "spnPaxActual";
            this.spnPaxActual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnPaxActual.Size = new System.Drawing.Size(62, 20);
            this.spnPaxActual.TabIndex = 14;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Location = new System.Drawing.Point(6, 27);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(59, 13);
            this.labelControl27.TabIndex = 2;
            this.labelControl27.Text = "Planned Pax";
            // 
            // spnPaxPlanned
            // 
            this.spnPaxPlanned.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnPaxPlanned.Location = new System.Drawing.Point(100, 24);
            this.spnPaxPlanned.Name = "spnPaxPlanned";
            this.spnPaxPlanned.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnPaxPlanned.Properties.ReadOnly = true;
            this.spnPaxPlanned.Size = new System.Drawing.Size(62, 20);
            this.spnPaxPlanned.TabIndex = 3;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(238, 27);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(51, 13);
            this.labelControl24.TabIndex = 2;
            this.labelControl24.Text = "Actual Pax";
            // 
            // txtPaxActual
            // 
            this.txtPaxActual.Location = new System.Drawing.Point(238, 50);
            this.txtPaxActual.Name = "txtPaxActual";
            this.txtPaxActual.Size = new System.Drawing.Size(226, 141);
            this.txtPaxActual.TabIndex = 15;
            // 
            // txtPaxPlanned
            // 
            this.txtPaxPlanned.Location = new System.Drawing.Point(8, 50);
            this.txtPaxPlanned.Name = "txtPaxPlanned";
            this.txtPaxPlanned.Properties.ReadOnly = true;
            this.txtPaxPlanned.Size = new System.Drawing.Size(223, 141);
            this.txtPaxPlanned.TabIndex = 5;
            // 
            // grpCargo
            // 
            this.grpCargo.Controls.Add(this.txtCargoActual);
            this.grpCargo.Controls.Add(this.txtCargoPlanned);
            this.grpCargo.Controls.Add(this.spnCargoActual);
            this.grpCargo.Controls.Add(this.labelControl21);
            this.grpCargo.Controls.Add(this.labelControl23);
            this.grpCargo.Controls.Add(this.labelControl20);
            this.grpCargo.Controls.Add(this.spnCargoPlanned);
            this.grpCargo.Controls.Add(this.labelControl22);
            this.grpCargo.Location = new System.Drawing.Point(486, 319);
            this.grpCargo.Name = "grpCargo";
            this.grpCargo.Size = new System.Drawing.Size(472, 198);
            this.grpCargo.TabIndex = 22;
            this.grpCargo.Text = "Cargo Details";
            // 
            // txtCargoActual
            // 
            this.txtCargoActual.Location = new System.Drawing.Point(238, 50);
            this.txtCargoActual.Name = "txtCargoActual";
            this.txtCargoActual.Size = new System.Drawing.Size(226, 141);
            this.txtCargoActual.TabIndex = 17;
            // 
            // spnCargoActual
            // 
            this.spnCargoActual.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnCargoActual.Location = new System.Drawing.Point(316, 24);
            this.spnCargoActual.Name = "spnCargoActual";
            this.spnCargoActual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnCargoActual.Size = new System.Drawing.Size(62, 20);
            this.spnCargoActual.TabIndex = 16;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(5, 27);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(70, 13);
            this.labelControl21.TabIndex = 2;
            this.labelControl21.Text = "Planned Cargo";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl23.Location = new System.Drawing.Point(384, 25);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(31, 17);
            this.labelControl23.TabIndex = 2;
            this.labelControl23.Text = "kg";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(151, 25);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(31, 17);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = "kg";
            // 
            // spnCargoPlanned
            // 
            this.spnCargoPlanned.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnCargoPlanned.Location = new System.Drawing.Point(83, 24);
            this.spnCargoPlanned.Name = "spnCargoPlanned";
            this.spnCargoPlanned.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnCargoPlanned.Properties.ReadOnly = true;
            this.spnCargoPlanned.Size = new System.Drawing.Size(62, 20);
            this.spnCargoPlanned.TabIndex = 3;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(238, 27);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(62, 13);
            this.labelControl22.TabIndex = 2;
            this.labelControl22.Text = "Actual Cargo";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(871, 35);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(26, 13);
            this.labelControl26.TabIndex = 5;
            this.labelControl26.Text = "Rules";
            // 
            // cmbFlightRules
            // 
            this.cmbFlightRules.EditValue = "VFR";
            this.cmbFlightRules.Location = new System.Drawing.Point(903, 32);
            this.cmbFlightRules.Name = "cmbFlightRules";
            this.cmbFlightRules.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFlightRules.Properties.Appearance.Options.UseFont = true;
            this.cmbFlightRules.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFlightRules.Properties.Items.AddRange(new object[] {
            "VFR",
            "IFR"});
            this.cmbFlightRules.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFlightRules.Size = new System.Drawing.Size(55, 20);
            this.cmbFlightRules.TabIndex = 0;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(569, 35);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(90, 13);
            this.labelControl28.TabIndex = 5;
            this.labelControl28.Text = "Planned Departure";
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(569, 61);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(72, 13);
            this.labelControl33.TabIndex = 5;
            this.labelControl33.Text = "Planned Arrival";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(9, 61);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(26, 13);
            this.labelControl34.TabIndex = 5;
            this.labelControl34.Text = "Cycle";
            // 
            // txtCycle
            // 
            this.txtCycle.EditValue = "1";
            this.txtCycle.Location = new System.Drawing.Point(62, 58);
            this.txtCycle.Name = "txtCycle";
            this.txtCycle.Properties.AllowFocused = false;
            this.txtCycle.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCycle.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCycle.Properties.Appearance.Options.UseBackColor = true;
            this.txtCycle.Properties.Appearance.Options.UseFont = true;
            this.txtCycle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCycle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCycle.Properties.ReadOnly = true;
            this.txtCycle.Size = new System.Drawing.Size(35, 20);
            this.txtCycle.TabIndex = 6;
            this.txtCycle.TabStop = false;
            // 
            // txtPlannedDeparture
            // 
            this.txtPlannedDeparture.EditValue = "";
            this.txtPlannedDeparture.Location = new System.Drawing.Point(665, 32);
            this.txtPlannedDeparture.Name = "txtPlannedDeparture";
            this.txtPlannedDeparture.Properties.AllowFocused = false;
            this.txtPlannedDeparture.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtPlannedDeparture.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlannedDeparture.Properties.Appearance.Options.UseBackColor = true;
            this.txtPlannedDeparture.Properties.Appearance.Options.UseFont = true;
            this.txtPlannedDeparture.Properties.ReadOnly = true;
            this.txtPlannedDeparture.Size = new System.Drawing.Size(186, 20);
            this.txtPlannedDeparture.TabIndex = 6;
            this.txtPlannedDeparture.TabStop = false;
            // 
            // txtPlannedArrival
            // 
            this.txtPlannedArrival.EditValue = "";
            this.txtPlannedArrival.Location = new System.Drawing.Point(665, 58);
            this.txtPlannedArrival.Name = "txtPlannedArrival";
            this.txtPlannedArrival.Properties.AllowFocused = false;
            this.txtPlannedArrival.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtPlannedArrival.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlannedArrival.Properties.Appearance.Options.UseBackColor = true;
            this.txtPlannedArrival.Properties.Appearance.Options.UseFont = true;
            this.txtPlannedArrival.Properties.ReadOnly = true;
            this.txtPlannedArrival.Size = new System.Drawing.Size(186, 20);
            this.txtPlannedArrival.TabIndex = 6;
            this.txtPlannedArrival.TabStop = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(103, 61);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(31, 13);
            this.labelControl9.TabIndex = 5;
            this.labelControl9.Text = "Status";
            // 
            // txtStatus
            // 
            this.txtStatus.EditValue = "Planned";
            this.txtStatus.Location = new System.Drawing.Point(139, 58);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Properties.AllowFocused = false;
            this.txtStatus.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtStatus.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatus.Properties.Appearance.Options.UseBackColor = true;
            this.txtStatus.Properties.Appearance.Options.UseFont = true;
            this.txtStatus.Properties.Appearance.Options.UseTextOptions = true;
            this.txtStatus.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtStatus.Properties.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(90, 20);
            this.txtStatus.TabIndex = 6;
            this.txtStatus.TabStop = false;
            // 
            // txtCabinCrew
            // 
            this.txtCabinCrew.Location = new System.Drawing.Point(537, 84);
            this.txtCabinCrew.Name = "txtCabinCrew";
            this.txtCabinCrew.Properties.AllowFocused = false;
            this.txtCabinCrew.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCabinCrew.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCabinCrew.Properties.Appearance.Options.UseBackColor = true;
            this.txtCabinCrew.Properties.Appearance.Options.UseFont = true;
            this.txtCabinCrew.Properties.MaxLength = 50;
            this.txtCabinCrew.Properties.ReadOnly = true;
            this.txtCabinCrew.Size = new System.Drawing.Size(421, 20);
            this.txtCabinCrew.TabIndex = 28;
            // 
            // txtFirstOfficer
            // 
            this.txtFirstOfficer.Location = new System.Drawing.Point(292, 84);
            this.txtFirstOfficer.Name = "txtFirstOfficer";
            this.txtFirstOfficer.Properties.AllowFocused = false;
            this.txtFirstOfficer.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtFirstOfficer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFirstOfficer.Properties.Appearance.Options.UseBackColor = true;
            this.txtFirstOfficer.Properties.Appearance.Options.UseFont = true;
            this.txtFirstOfficer.Properties.MaxLength = 50;
            this.txtFirstOfficer.Properties.ReadOnly = true;
            this.txtFirstOfficer.Size = new System.Drawing.Size(173, 20);
            this.txtFirstOfficer.TabIndex = 30;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(471, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 16);
            this.label8.TabIndex = 26;
            this.label8.Text = "Cabin Crew";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(227, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 27;
            this.label7.Text = "First Officer";
            // 
            // txtCaptain
            // 
            this.txtCaptain.Location = new System.Drawing.Point(62, 84);
            this.txtCaptain.Name = "txtCaptain";
            this.txtCaptain.Properties.AllowFocused = false;
            this.txtCaptain.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtCaptain.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCaptain.Properties.Appearance.Options.UseBackColor = true;
            this.txtCaptain.Properties.Appearance.Options.UseFont = true;
            this.txtCaptain.Properties.MaxLength = 50;
            this.txtCaptain.Properties.ReadOnly = true;
            this.txtCaptain.Size = new System.Drawing.Size(160, 20);
            this.txtCaptain.TabIndex = 29;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(6, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 16);
            this.label6.TabIndex = 25;
            this.label6.Text = "Captain";
            // 
            // chkCrewArrival
            // 
            this.chkCrewArrival.AutoSize = true;
            this.chkCrewArrival.BackColor = System.Drawing.Color.Transparent;
            this.chkCrewArrival.Location = new System.Drawing.Point(349, 28);
            this.chkCrewArrival.Name = "chkCrewArrival";
            this.chkCrewArrival.Size = new System.Drawing.Size(86, 17);
            this.chkCrewArrival.TabIndex = 11;
            this.chkCrewArrival.Text = "Arrival Times";
            this.chkCrewArrival.UseVisualStyleBackColor = false;
            this.chkCrewArrival.CheckedChanged += new System.EventHandler(this.chkCrewArrival_CheckedChanged);
            // 
            // chkCrewDeparture
            // 
            this.chkCrewDeparture.AutoSize = true;
            this.chkCrewDeparture.BackColor = System.Drawing.Color.Transparent;
            this.chkCrewDeparture.Location = new System.Drawing.Point(12, 28);
            this.chkCrewDeparture.Name = "chkCrewDeparture";
            this.chkCrewDeparture.Size = new System.Drawing.Size(104, 17);
            this.chkCrewDeparture.TabIndex = 8;
            this.chkCrewDeparture.Text = "Departure Times";
            this.chkCrewDeparture.UseVisualStyleBackColor = false;
            this.chkCrewDeparture.CheckedChanged += new System.EventHandler(this.chkCrewDeparture_CheckedChanged);
            // 
            // grpCrewDeparture
            // 
            this.grpCrewDeparture.Controls.Add(this.labelControl14);
            this.grpCrewDeparture.Controls.Add(this.tmManualTakeoff);
            this.grpCrewDeparture.Controls.Add(this.tmManualBlockStart);
            this.grpCrewDeparture.Controls.Add(this.cmbManualTZDeparture);
            this.grpCrewDeparture.Controls.Add(this.labelControl16);
            this.grpCrewDeparture.Controls.Add(this.labelControl7);
            this.grpCrewDeparture.Enabled = false;
            this.grpCrewDeparture.Location = new System.Drawing.Point(8, 28);
            this.grpCrewDeparture.Name = "grpCrewDeparture";
            this.grpCrewDeparture.Size = new System.Drawing.Size(327, 161);
            this.grpCrewDeparture.TabIndex = 34;
            this.grpCrewDeparture.TabStop = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(7, 84);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(45, 13);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Text = "Timezone";
            this.labelControl14.Visible = false;
            // 
            // tmManualTakeoff
            // 
            this.tmManualTakeoff.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
            this.tmManualTakeoff.Location = new System.Drawing.Point(69, 55);
            this.tmManualTakeoff.Name = "tmManualTakeoff";
            this.tmManualTakeoff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmManualTakeoff.Properties.DisplayFormat.FormatString = "HH:mm";
            this.tmManualTakeoff.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmManualTakeoff.Properties.EditFormat.FormatString = "HH:mm";
            this.tmManualTakeoff.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmManualTakeoff.Properties.Mask.EditMask = "HH:mm";
            this.tmManualTakeoff.Size = new System.Drawing.Size(52, 20);
            this.tmManualTakeoff.TabIndex = 10;
            // 
            // tmManualBlockStart
            // 
            this.tmManualBlockStart.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
            this.tmManualBlockStart.Location = new System.Drawing.Point(69, 29);
            this.tmManualBlockStart.Name = "tmManualBlockStart";
            this.tmManualBlockStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmManualBlockStart.Properties.DisplayFormat.FormatString = "HH:mm";
            this.tmManualBlockStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmManualBlockStart.Properties.EditFormat.FormatString = "HH:mm";
            this.tmManualBlockStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmManualBlockStart.Properties.Mask.EditMask = "HH:mm";
            this.tmManualBlockStart.Size = new System.Drawing.Size(52, 20);
            this.tmManualBlockStart.TabIndex = 9;
            // 
            // cmbManualTZDeparture
            // 
            this.cmbManualTZDeparture.Enabled = false;
            this.cmbManualTZDeparture.Location = new System.Drawing.Point(69, 81);
            this.cmbManualTZDeparture.Name = "cmbManualTZDeparture";
            this.cmbManualTZDeparture.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbManualTZDeparture.Properties.ReadOnly = true;
            this.cmbManualTZDeparture.Size = new System.Drawing.Size(249, 20);
            this.cmbManualTZDeparture.TabIndex = 3;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(7, 58);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(37, 13);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Text = "Takeoff";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 32);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(51, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Block Start";
            // 
            // grpCrewArrival
            // 
            this.grpCrewArrival.Controls.Add(this.tmManualBlockEnd);
            this.grpCrewArrival.Controls.Add(this.tmManualLanding);
            this.grpCrewArrival.Controls.Add(this.labelControl13);
            this.grpCrewArrival.Controls.Add(this.labelControl8);
            this.grpCrewArrival.Controls.Add(this.cmbManualTZArrival);
            this.grpCrewArrival.Controls.Add(this.lblScheduleTimezone);
            this.grpCrewArrival.Enabled = false;
            this.grpCrewArrival.Location = new System.Drawing.Point(342, 28);
            this.grpCrewArrival.Name = "grpCrewArrival";
            this.grpCrewArrival.Size = new System.Drawing.Size(331, 161);
            this.grpCrewArrival.TabIndex = 33;
            this.grpCrewArrival.TabStop = false;
            // 
            // tmManualBlockEnd
            // 
            this.tmManualBlockEnd.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
            this.tmManualBlockEnd.Location = new System.Drawing.Point(69, 55);
            this.tmManualBlockEnd.Name = "tmManualBlockEnd";
            this.tmManualBlockEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmManualBlockEnd.Properties.DisplayFormat.FormatString = "HH:mm";
            this.tmManualBlockEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmManualBlockEnd.Properties.EditFormat.FormatString = "HH:mm";
            this.tmManualBlockEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmManualBlockEnd.Properties.Mask.EditMask = "HH:mm";
            this.tmManualBlockEnd.Size = new System.Drawing.Size(52, 20);
            this.tmManualBlockEnd.TabIndex = 13;
            // 
            // tmManualLanding
            // 
            this.tmManualLanding.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
            this.tmManualLanding.Location = new System.Drawing.Point(69, 29);
            this.tmManualLanding.Name = "tmManualLanding";
            this.tmManualLanding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmManualLanding.Properties.DisplayFormat.FormatString = "HH:mm";
            this.tmManualLanding.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmManualLanding.Properties.EditFormat.FormatString = "HH:mm";
            this.tmManualLanding.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmManualLanding.Properties.Mask.EditMask = "HH:mm";
            this.tmManualLanding.Size = new System.Drawing.Size(52, 20);
            this.tmManualLanding.TabIndex = 12;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(7, 32);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(37, 13);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "Landing";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(7, 58);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(45, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Block End";
            // 
            // cmbManualTZArrival
            // 
            this.cmbManualTZArrival.Enabled = false;
            this.cmbManualTZArrival.Location = new System.Drawing.Point(69, 81);
            this.cmbManualTZArrival.Name = "cmbManualTZArrival";
            this.cmbManualTZArrival.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbManualTZArrival.Properties.ReadOnly = true;
            this.cmbManualTZArrival.Size = new System.Drawing.Size(249, 20);
            this.cmbManualTZArrival.TabIndex = 3;
            // 
            // lblScheduleTimezone
            // 
            this.lblScheduleTimezone.Location = new System.Drawing.Point(7, 84);
            this.lblScheduleTimezone.Name = "lblScheduleTimezone";
            this.lblScheduleTimezone.Size = new System.Drawing.Size(45, 13);
            this.lblScheduleTimezone.TabIndex = 2;
            this.lblScheduleTimezone.Text = "Timezone";
            this.lblScheduleTimezone.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkCrewArrival);
            this.groupControl1.Controls.Add(this.chkCrewDeparture);
            this.groupControl1.Controls.Add(this.grpCrewArrival);
            this.groupControl1.Controls.Add(this.grpCrewDeparture);
            this.groupControl1.Location = new System.Drawing.Point(276, 112);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(682, 198);
            this.groupControl1.TabIndex = 22;
            this.groupControl1.Text = "Crew Reported Times";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtDefectsReport);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.txtFlightReport);
            this.groupControl2.Enabled = false;
            this.groupControl2.Location = new System.Drawing.Point(4, 524);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(954, 200);
            this.groupControl2.TabIndex = 31;
            this.groupControl2.Text = "Reports";
            // 
            // txtDefectsReport
            // 
            this.txtDefectsReport.Location = new System.Drawing.Point(487, 42);
            this.txtDefectsReport.Name = "txtDefectsReport";
            this.txtDefectsReport.Size = new System.Drawing.Size(456, 147);
            this.txtDefectsReport.TabIndex = 19;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(487, 23);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Defects Report";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(8, 23);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Flight Report";
            // 
            // txtFlightReport
            // 
            this.txtFlightReport.Location = new System.Drawing.Point(8, 42);
            this.txtFlightReport.Name = "txtFlightReport";
            this.txtFlightReport.Size = new System.Drawing.Size(464, 147);
            this.txtFlightReport.TabIndex = 18;
            // 
            // frmPostFlight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.ClientSize = new System.Drawing.Size(967, 732);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.grpFuelLog);
            this.Controls.Add(this.cmbAUCode);
            this.Controls.Add(this.txtCabinCrew);
            this.Controls.Add(this.txtFirstOfficer);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtCaptain);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbFlightRules);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.grpCargo);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grpPax);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtPlannedArrival);
            this.Controls.Add(this.txtPlannedDeparture);
            this.Controls.Add(this.txtOrigin);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtCallsign);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.txtCycle);
            this.Controls.Add(this.txtAircraft);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPostFlight";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201472934";
            this.Text = "Flight Folio";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPostFlight_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAircraft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallsign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrigin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDestination.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCargoPlanned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFuelLog)).EndInit();
            this.grpFuelLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spnFuelEnding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFuelCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFuelUplift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFuelStarting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuelReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuelUpliftLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAUCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPax)).EndInit();
            this.grpPax.ResumeLayout(false);
            this.grpPax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnPaxActual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnPaxPlanned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaxActual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaxPlanned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCargo)).EndInit();
            this.grpCargo.ResumeLayout(false);
            this.grpCargo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCargoActual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCargoActual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCargoPlanned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFlightRules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCycle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlannedDeparture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlannedArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCabinCrew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstOfficer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaptain.Properties)).EndInit();
            this.grpCrewDeparture.ResumeLayout(false);
            this.grpCrewDeparture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmManualTakeoff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmManualBlockStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbManualTZDeparture.Properties)).EndInit();
            this.grpCrewArrival.ResumeLayout(false);
            this.grpCrewArrival.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmManualBlockEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmManualLanding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbManualTZArrival.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefectsReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFlightReport.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
