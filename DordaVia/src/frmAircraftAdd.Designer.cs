namespace DordaVia
{
    partial class frmAircraftAdd
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAircraftAdd));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfigure = new DevExpress.XtraBars.BarButtonItem();
            this.btnUsers = new DevExpress.XtraBars.BarButtonItem();
            this.btnActivate = new DevExpress.XtraBars.BarButtonItem();
            this.btnAFF = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbHardwareVersion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkActivated = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chkDisabled = new DevExpress.XtraEditors.CheckEdit();
            this.chkExtendedWarranty = new DevExpress.XtraEditors.CheckEdit();
            this.chkSuspended = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSatelliteId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtHardwareId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtHardwareSerial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmbInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbModem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmbFirmware = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSalesChannel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbAirtimeChannel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbHardwareType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
            this.txtRegion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtSerial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtCallsign = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtRegistration = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.lblChecking = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.cmbClient = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbClientGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTimezone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbAircraftType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.txtExpiry = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtLicense = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.txtAirtime = new DevExpress.XtraEditors.TextEdit();
            this.chkPELRITO = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.chkMIDETOR = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.chkEVDALIX = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.txtInfo = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHardwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivated.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExtendedWarranty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuspended.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatelliteId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmware.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAirtimeChannel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHardwareType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallsign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClientGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAircraftType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpiry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicense.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAirtime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPELRITO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMIDETOR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEVDALIX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo.Properties)).BeginInit();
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
            this.btnConfigure,
            this.btnUsers,
            this.btnActivate,
            this.btnDelete,
            this.btnAFF});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 7;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfigure, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUsers),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnActivate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAFF),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true)});
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 3";
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Close";
            this.btnClose.Glyph = global::DordaVia.Properties.Resources.close16;
            this.btnClose.Id = 0;
            this.btnClose.LargeGlyph = global::DordaVia.Properties.Resources.Close32;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save Details";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 1;
            this.btnSave.LargeGlyph = global::DordaVia.Properties.Resources.Save32;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnConfigure
            // 
            this.btnConfigure.Caption = "Configure";
            this.btnConfigure.Glyph = global::DordaVia.Properties.Resources.ConfigureHardware216;
            this.btnConfigure.Id = 2;
            this.btnConfigure.LargeGlyph = global::DordaVia.Properties.Resources.ConfigureHardware32;
            this.btnConfigure.Name = "btnConfigure";
            this.btnConfigure.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnConfigure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigure_ItemClick);
            // 
            // btnUsers
            // 
            this.btnUsers.Caption = "Users";
            this.btnUsers.Glyph = global::DordaVia.Properties.Resources.Subscription16;
            this.btnUsers.Id = 3;
            this.btnUsers.LargeGlyph = global::DordaVia.Properties.Resources.Subscription32;
            this.btnUsers.Name = "btnUsers";
            this.btnUsers.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUsers_ItemClick);
            // 
            // btnActivate
            // 
            this.btnActivate.Caption = "Activate";
            this.btnActivate.Glyph = global::DordaVia.Properties.Resources.AllAircraft16;
            this.btnActivate.Id = 4;
            this.btnActivate.LargeGlyph = global::DordaVia.Properties.Resources.AllAircraft;
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnActivate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivate_ItemClick);
            // 
            // btnAFF
            // 
            this.btnAFF.Caption = "AFF Links";
            this.btnAFF.Glyph = global::DordaVia.Properties.Resources.AFF16;
            this.btnAFF.Id = 6;
            this.btnAFF.LargeGlyph = global::DordaVia.Properties.Resources.AFF32;
            this.btnAFF.Name = "btnAFF";
            this.btnAFF.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAFF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAFF_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete Record";
            this.btnDelete.Glyph = global::DordaVia.Properties.Resources.Deleted;
            this.btnDelete.Id = 5;
            this.btnDelete.LargeGlyph = global::DordaVia.Properties.Resources.Deleted;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbHardwareVersion);
            this.groupControl1.Controls.Add(this.labelControl31);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.chkActivated);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.chkDisabled);
            this.groupControl1.Controls.Add(this.chkExtendedWarranty);
            this.groupControl1.Controls.Add(this.chkSuspended);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtSatelliteId);
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtHardwareId);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtHardwareSerial);
            this.groupControl1.Controls.Add(this.labelControl27);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl26);
            this.groupControl1.Controls.Add(this.labelControl25);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.cmbInterval);
            this.groupControl1.Controls.Add(this.cmbModem);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.cmbFirmware);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.cmbSalesChannel);
            this.groupControl1.Controls.Add(this.cmbAirtimeChannel);
            this.groupControl1.Controls.Add(this.cmbHardwareType);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(386, 41);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(253, 402);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Hardware Details";
            // 
            // cmbHardwareVersion
            // 
            this.cmbHardwareVersion.Location = new System.Drawing.Point(112, 206);
            this.cmbHardwareVersion.Name = "cmbHardwareVersion";
            this.cmbHardwareVersion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHardwareVersion.Properties.Items.AddRange(new object[] {
            "01 FOAM BUTTONS/NAND BOOT/NO INTERNAL ANTENNA",
            "02 FOAM BUTTONS/SD CARD BOOT/NO INTERNAL ANTENNA ",
            "03 FLEX BUTTONS/SD CARD BOOT/NO INTERNAL ANTENNA",
            "04 FLEX BUTTONS/SD CARD BOOT/INTERNAL ANTENNA",
            "05 FLEX BUTTONS/SD CARD BOOT/NO INTERNAL ANTENNA/LE4.0 BLUETOOTH"});
            this.cmbHardwareVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHardwareVersion.Size = new System.Drawing.Size(131, 20);
            this.cmbHardwareVersion.TabIndex = 16;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(11, 209);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(85, 13);
            this.labelControl31.TabIndex = 23;
            this.labelControl31.Text = "Hardware Version";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 35);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Hardware Type";
            // 
            // chkActivated
            // 
            this.chkActivated.Enabled = false;
            this.chkActivated.Location = new System.Drawing.Point(228, 361);
            this.chkActivated.Name = "chkActivated";
            this.chkActivated.Properties.Caption = "";
            this.chkActivated.Size = new System.Drawing.Size(16, 19);
            this.chkActivated.TabIndex = 23;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 335);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(95, 13);
            this.labelControl8.TabIndex = 1;
            this.labelControl8.Text = "Extended Warranty";
            // 
            // chkDisabled
            // 
            this.chkDisabled.Location = new System.Drawing.Point(228, 333);
            this.chkDisabled.Name = "chkDisabled";
            this.chkDisabled.Properties.Caption = "";
            this.chkDisabled.Size = new System.Drawing.Size(16, 19);
            this.chkDisabled.TabIndex = 21;
            // 
            // chkExtendedWarranty
            // 
            this.chkExtendedWarranty.Location = new System.Drawing.Point(113, 333);
            this.chkExtendedWarranty.Name = "chkExtendedWarranty";
            this.chkExtendedWarranty.Properties.Caption = "";
            this.chkExtendedWarranty.Size = new System.Drawing.Size(16, 19);
            this.chkExtendedWarranty.TabIndex = 20;
            // 
            // chkSuspended
            // 
            this.chkSuspended.Location = new System.Drawing.Point(113, 361);
            this.chkSuspended.Name = "chkSuspended";
            this.chkSuspended.Properties.Caption = "";
            this.chkSuspended.Size = new System.Drawing.Size(16, 19);
            this.chkSuspended.TabIndex = 22;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 296);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(88, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Reporting Interval";
            // 
            // txtSatelliteId
            // 
            this.txtSatelliteId.Location = new System.Drawing.Point(113, 119);
            this.txtSatelliteId.Name = "txtSatelliteId";
            this.txtSatelliteId.Size = new System.Drawing.Size(130, 20);
            this.txtSatelliteId.TabIndex = 13;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(11, 93);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(67, 13);
            this.labelControl24.TabIndex = 1;
            this.labelControl24.Text = "Sales Channel";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 64);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(75, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Airtime Channel";
            // 
            // txtHardwareId
            // 
            this.txtHardwareId.Location = new System.Drawing.Point(113, 177);
            this.txtHardwareId.Name = "txtHardwareId";
            this.txtHardwareId.Size = new System.Drawing.Size(130, 20);
            this.txtHardwareId.TabIndex = 15;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 238);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "Unit Firmware";
            // 
            // txtHardwareSerial
            // 
            this.txtHardwareSerial.Location = new System.Drawing.Point(113, 148);
            this.txtHardwareSerial.Name = "txtHardwareSerial";
            this.txtHardwareSerial.Size = new System.Drawing.Size(88, 20);
            this.txtHardwareSerial.TabIndex = 14;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl27.Appearance.Options.UseForeColor = true;
            this.labelControl27.Location = new System.Drawing.Point(86, 35);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(6, 13);
            this.labelControl27.TabIndex = 1;
            this.labelControl27.Text = "*";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(88, 93);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(6, 13);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "*";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Location = new System.Drawing.Point(88, 64);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(6, 13);
            this.labelControl26.TabIndex = 1;
            this.labelControl26.Text = "*";
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Location = new System.Drawing.Point(64, 122);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(6, 13);
            this.labelControl25.TabIndex = 1;
            this.labelControl25.Text = "*";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 122);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Satellite ID";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 363);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(53, 13);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "Suspended";
            // 
            // cmbInterval
            // 
            this.cmbInterval.EditValue = "6 min";
            this.cmbInterval.Location = new System.Drawing.Point(113, 293);
            this.cmbInterval.Name = "cmbInterval";
            this.cmbInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInterval.Properties.Items.AddRange(new object[] {
            "10 sec",
            "20 sec",
            "30 sec",
            "1 min",
            "2 min",
            "3 min",
            "4 min",
            "5 min",
            "6 min",
            "10 min",
            "12 min",
            "15 min",
            "20 min",
            "30 min"});
            this.cmbInterval.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInterval.Size = new System.Drawing.Size(88, 20);
            this.cmbInterval.TabIndex = 19;
            // 
            // cmbModem
            // 
            this.cmbModem.Enabled = false;
            this.cmbModem.Location = new System.Drawing.Point(113, 264);
            this.cmbModem.Name = "cmbModem";
            this.cmbModem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbModem.Properties.Items.AddRange(new object[] {
            "",
            "1.4.2",
            "2.0.6",
            "2.0.8",
            "2.3.4"});
            this.cmbModem.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbModem.Size = new System.Drawing.Size(88, 20);
            this.cmbModem.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(176, 335);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(40, 13);
            this.labelControl10.TabIndex = 21;
            this.labelControl10.Text = "Disabled";
            // 
            // cmbFirmware
            // 
            this.cmbFirmware.Enabled = false;
            this.cmbFirmware.Location = new System.Drawing.Point(113, 235);
            this.cmbFirmware.Name = "cmbFirmware";
            this.cmbFirmware.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFirmware.Properties.Items.AddRange(new object[] {
            "",
            "1.0.2",
            "1.2.4",
            "1.2.5",
            "1.2.6",
            "1.2.7",
            "1.2.8",
            "1.2.9",
            "1.2.10",
            "1.3.0",
            "1.3.1",
            "M-01",
            "M-02",
            "M-03",
            "M-FW-02",
            "M-RW-02"});
            this.cmbFirmware.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFirmware.Size = new System.Drawing.Size(88, 20);
            this.cmbFirmware.TabIndex = 17;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(176, 363);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(46, 13);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "Activated";
            // 
            // cmbSalesChannel
            // 
            this.cmbSalesChannel.Enabled = false;
            this.cmbSalesChannel.Location = new System.Drawing.Point(113, 90);
            this.cmbSalesChannel.Name = "cmbSalesChannel";
            this.cmbSalesChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSalesChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSalesChannel.Size = new System.Drawing.Size(130, 20);
            this.cmbSalesChannel.TabIndex = 12;
            // 
            // cmbAirtimeChannel
            // 
            this.cmbAirtimeChannel.Enabled = false;
            this.cmbAirtimeChannel.Location = new System.Drawing.Point(113, 61);
            this.cmbAirtimeChannel.Name = "cmbAirtimeChannel";
            this.cmbAirtimeChannel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAirtimeChannel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAirtimeChannel.Size = new System.Drawing.Size(130, 20);
            this.cmbAirtimeChannel.TabIndex = 11;
            // 
            // cmbHardwareType
            // 
            this.cmbHardwareType.Location = new System.Drawing.Point(113, 32);
            this.cmbHardwareType.Name = "cmbHardwareType";
            this.cmbHardwareType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHardwareType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHardwareType.Size = new System.Drawing.Size(130, 20);
            this.cmbHardwareType.TabIndex = 10;
            this.cmbHardwareType.SelectedIndexChanged += new System.EventHandler(this.cmbHardwareType_SelectedIndexChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(11, 151);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(76, 13);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Text = "Hardware Serial";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(11, 267);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(81, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Modem Firmware";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 180);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Hardware ID";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtNotes);
            this.groupControl2.Controls.Add(this.txtRegion);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.txtSerial);
            this.groupControl2.Controls.Add(this.labelControl19);
            this.groupControl2.Controls.Add(this.labelControl23);
            this.groupControl2.Controls.Add(this.labelControl22);
            this.groupControl2.Controls.Add(this.labelControl21);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.txtCallsign);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.txtRegistration);
            this.groupControl2.Controls.Add(this.labelControl30);
            this.groupControl2.Controls.Add(this.labelControl29);
            this.groupControl2.Controls.Add(this.lblChecking);
            this.groupControl2.Controls.Add(this.labelControl28);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.cmbClient);
            this.groupControl2.Controls.Add(this.cmbOperator);
            this.groupControl2.Controls.Add(this.cmbClientGroup);
            this.groupControl2.Controls.Add(this.cmbTimezone);
            this.groupControl2.Controls.Add(this.cmbAircraftType);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Location = new System.Drawing.Point(12, 41);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(361, 402);
            this.groupControl2.TabIndex = 8;
            this.groupControl2.Text = "Aircraft Details";
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.Location = new System.Drawing.Point(111, 292);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(238, 102);
            this.txtNotes.TabIndex = 9;
            // 
            // txtRegion
            // 
            this.txtRegion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRegion.Location = new System.Drawing.Point(111, 206);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new System.Drawing.Size(238, 20);
            this.txtRegion.TabIndex = 6;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(8, 238);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(65, 13);
            this.labelControl20.TabIndex = 1;
            this.labelControl20.Text = "Aircraft Serial";
            // 
            // txtSerial
            // 
            this.txtSerial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerial.Location = new System.Drawing.Point(111, 235);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(238, 20);
            this.txtSerial.TabIndex = 7;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(8, 180);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(44, 13);
            this.labelControl19.TabIndex = 1;
            this.labelControl19.Text = "Operator";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 294);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(28, 13);
            this.labelControl23.TabIndex = 1;
            this.labelControl23.Text = "Notes";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(8, 266);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(67, 13);
            this.labelControl22.TabIndex = 1;
            this.labelControl22.Text = "Ops Timezone";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(8, 93);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(63, 13);
            this.labelControl21.TabIndex = 1;
            this.labelControl21.Text = "Aircraft Type";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(8, 122);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(27, 13);
            this.labelControl18.TabIndex = 1;
            this.labelControl18.Text = "Client";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 209);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(33, 13);
            this.labelControl16.TabIndex = 1;
            this.labelControl16.Text = "Region";
            // 
            // txtCallsign
            // 
            this.txtCallsign.Location = new System.Drawing.Point(111, 61);
            this.txtCallsign.Name = "txtCallsign";
            this.txtCallsign.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCallsign.Properties.MaxLength = 10;
            this.txtCallsign.Size = new System.Drawing.Size(100, 20);
            this.txtCallsign.TabIndex = 1;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 64);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(36, 13);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "Callsign";
            // 
            // txtRegistration
            // 
            this.txtRegistration.Location = new System.Drawing.Point(111, 32);
            this.txtRegistration.Name = "txtRegistration";
            this.txtRegistration.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRegistration.Properties.MaxLength = 10;
            this.txtRegistration.Size = new System.Drawing.Size(100, 20);
            this.txtRegistration.TabIndex = 0;
            this.txtRegistration.Leave += new System.EventHandler(this.txtRegistration_Leave);
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl30.Appearance.Options.UseForeColor = true;
            this.labelControl30.Location = new System.Drawing.Point(37, 122);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(6, 13);
            this.labelControl30.TabIndex = 1;
            this.labelControl30.Text = "*";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl29.Appearance.Options.UseForeColor = true;
            this.labelControl29.Location = new System.Drawing.Point(72, 93);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(6, 13);
            this.labelControl29.TabIndex = 1;
            this.labelControl29.Text = "*";
            // 
            // lblChecking
            // 
            this.lblChecking.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.lblChecking.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblChecking.Appearance.Options.UseFont = true;
            this.lblChecking.Appearance.Options.UseForeColor = true;
            this.lblChecking.Location = new System.Drawing.Point(217, 35);
            this.lblChecking.Name = "lblChecking";
            this.lblChecking.Size = new System.Drawing.Size(93, 13);
            this.lblChecking.TabIndex = 1;
            this.lblChecking.Text = "Checking aircraft...";
            this.lblChecking.Visible = false;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl28.Appearance.Options.UseForeColor = true;
            this.labelControl28.Location = new System.Drawing.Point(67, 35);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(6, 13);
            this.labelControl28.TabIndex = 1;
            this.labelControl28.Text = "*";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(8, 35);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(58, 13);
            this.labelControl14.TabIndex = 1;
            this.labelControl14.Text = "Registration";
            // 
            // cmbClient
            // 
            this.cmbClient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbClient.Location = new System.Drawing.Point(111, 119);
            this.cmbClient.Name = "cmbClient";
            this.cmbClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbClient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbClient.Size = new System.Drawing.Size(238, 20);
            this.cmbClient.TabIndex = 3;
            this.cmbClient.SelectedIndexChanged += new System.EventHandler(this.cmbClient_SelectedIndexChanged);
            // 
            // cmbOperator
            // 
            this.cmbOperator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOperator.Location = new System.Drawing.Point(111, 177);
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOperator.Size = new System.Drawing.Size(238, 20);
            this.cmbOperator.TabIndex = 5;
            // 
            // cmbClientGroup
            // 
            this.cmbClientGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbClientGroup.Location = new System.Drawing.Point(111, 148);
            this.cmbClientGroup.Name = "cmbClientGroup";
            this.cmbClientGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbClientGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbClientGroup.Size = new System.Drawing.Size(238, 20);
            this.cmbClientGroup.TabIndex = 4;
            // 
            // cmbTimezone
            // 
            this.cmbTimezone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTimezone.Location = new System.Drawing.Point(111, 263);
            this.cmbTimezone.Name = "cmbTimezone";
            this.cmbTimezone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimezone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTimezone.Size = new System.Drawing.Size(238, 20);
            this.cmbTimezone.TabIndex = 8;
            // 
            // cmbAircraftType
            // 
            this.cmbAircraftType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAircraftType.Location = new System.Drawing.Point(111, 90);
            this.cmbAircraftType.Name = "cmbAircraftType";
            this.cmbAircraftType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAircraftType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAircraftType.Size = new System.Drawing.Size(238, 20);
            this.cmbAircraftType.TabIndex = 2;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(8, 151);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(59, 13);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Text = "Client Group";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.txtInfo);
            this.groupControl3.Controls.Add(this.txtAirtime);
            this.groupControl3.Controls.Add(this.labelControl34);
            this.groupControl3.Controls.Add(this.txtExpiry);
            this.groupControl3.Controls.Add(this.labelControl33);
            this.groupControl3.Controls.Add(this.labelControl37);
            this.groupControl3.Controls.Add(this.labelControl36);
            this.groupControl3.Controls.Add(this.labelControl35);
            this.groupControl3.Controls.Add(this.chkEVDALIX);
            this.groupControl3.Controls.Add(this.txtLicense);
            this.groupControl3.Controls.Add(this.chkMIDETOR);
            this.groupControl3.Controls.Add(this.labelControl32);
            this.groupControl3.Controls.Add(this.chkPELRITO);
            this.groupControl3.Location = new System.Drawing.Point(652, 41);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(259, 402);
            this.groupControl3.TabIndex = 9;
            this.groupControl3.Text = "Commercial Details";
            // 
            // txtExpiry
            // 
            this.txtExpiry.Location = new System.Drawing.Point(115, 61);
            this.txtExpiry.Name = "txtExpiry";
            this.txtExpiry.Properties.Appearance.Options.UseTextOptions = true;
            this.txtExpiry.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtExpiry.Properties.ReadOnly = true;
            this.txtExpiry.Size = new System.Drawing.Size(130, 20);
            this.txtExpiry.TabIndex = 13;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(13, 64);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(68, 13);
            this.labelControl33.TabIndex = 1;
            this.labelControl33.Text = "License Expiry";
            // 
            // txtLicense
            // 
            this.txtLicense.Location = new System.Drawing.Point(115, 32);
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLicense.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtLicense.Properties.ReadOnly = true;
            this.txtLicense.Size = new System.Drawing.Size(130, 20);
            this.txtLicense.TabIndex = 13;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(13, 35);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(63, 13);
            this.labelControl32.TabIndex = 1;
            this.labelControl32.Text = "License Level";
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(13, 93);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(63, 13);
            this.labelControl34.TabIndex = 1;
            this.labelControl34.Text = "Remaining Airtime";
            // 
            // txtAirtime
            // 
            this.txtAirtime.Location = new System.Drawing.Point(115, 90);
            this.txtAirtime.Name = "txtAirtime";
            this.txtAirtime.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAirtime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtAirtime.Properties.ReadOnly = true;
            this.txtAirtime.Size = new System.Drawing.Size(130, 20);
            this.txtAirtime.TabIndex = 13;
            // 
            // chkPELRITO
            // 
            this.chkPELRITO.Location = new System.Drawing.Point(115, 178);
            this.chkPELRITO.Name = "chkPELRITO";
            this.chkPELRITO.Properties.Caption = "";
            this.chkPELRITO.Properties.ReadOnly = true;
            this.chkPELRITO.Size = new System.Drawing.Size(16, 19);
            this.chkPELRITO.TabIndex = 20;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(13, 180);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(67, 13);
            this.labelControl35.TabIndex = 1;
            this.labelControl35.Text = "PELRITO Link";
            // 
            // chkMIDETOR
            // 
            this.chkMIDETOR.Location = new System.Drawing.Point(115, 207);
            this.chkMIDETOR.Name = "chkMIDETOR";
            this.chkMIDETOR.Properties.Caption = "";
            this.chkMIDETOR.Properties.ReadOnly = true;
            this.chkMIDETOR.Size = new System.Drawing.Size(16, 19);
            this.chkMIDETOR.TabIndex = 20;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(13, 209);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(60, 13);
            this.labelControl36.TabIndex = 1;
            this.labelControl36.Text = "UN MIDETOR Link";
            // 
            // chkEVDALIX
            // 
            this.chkEVDALIX.Location = new System.Drawing.Point(115, 236);
            this.chkEVDALIX.Name = "chkEVDALIX";
            this.chkEVDALIX.Properties.Caption = "";
            this.chkEVDALIX.Properties.ReadOnly = true;
            this.chkEVDALIX.Size = new System.Drawing.Size(16, 19);
            this.chkEVDALIX.TabIndex = 20;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(13, 238);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(46, 13);
            this.labelControl37.TabIndex = 1;
            this.labelControl37.Text = "EVDALIX Link";
            // 
            // txtInfo
            // 
            this.txtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInfo.Location = new System.Drawing.Point(13, 292);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Properties.ReadOnly = true;
            this.txtInfo.Size = new System.Drawing.Size(232, 102);
            this.txtInfo.TabIndex = 9;
            // 
            // frmAircraftAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.ClientSize = new System.Drawing.Size(924, 455);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAircraftAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201472364";
            this.Text = "Aircraft Details";
            this.Load += new System.EventHandler(this.frmAircraftAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAircraftAdd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHardwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivated.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExtendedWarranty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuspended.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSatelliteId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmware.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAirtimeChannel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHardwareType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCallsign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClientGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAircraftType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpiry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicense.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAirtime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPELRITO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMIDETOR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEVDALIX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo.Properties)).EndInit();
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
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit chkDisabled;
        private DevExpress.XtraEditors.CheckEdit chkExtendedWarranty;
        private DevExpress.XtraEditors.CheckEdit chkSuspended;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSatelliteId;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtHardwareId;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtHardwareSerial;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbModem;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFirmware;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAirtimeChannel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHardwareType;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtSerial;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtCallsign;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtRegistration;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit cmbClient;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAircraftType;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtRegion;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTimezone;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ComboBoxEdit cmbClientGroup;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOperator;
        private DevExpress.XtraEditors.CheckEdit chkActivated;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInterval;
        private DevExpress.XtraEditors.LabelControl lblChecking;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSalesChannel;
        private DevExpress.XtraBars.BarButtonItem btnConfigure;
        private DevExpress.XtraBars.BarButtonItem btnUsers;
        private DevExpress.XtraBars.BarButtonItem btnActivate;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHardwareVersion;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraBars.BarButtonItem btnAFF;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.TextEdit txtExpiry;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit txtLicense;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.TextEdit txtAirtime;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.CheckEdit chkEVDALIX;
        private DevExpress.XtraEditors.CheckEdit chkMIDETOR;
        private DevExpress.XtraEditors.CheckEdit chkPELRITO;
        private DevExpress.XtraEditors.MemoEdit txtInfo;
    }
}
