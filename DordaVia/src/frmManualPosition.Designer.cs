namespace DordaVia
{
    partial class frmManualPosition
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MemoEdit txtStatus;
        private DevExpress.XtraEditors.SpinEdit spnTrack;
        private DevExpress.XtraEditors.SpinEdit spnAltitude;
        private DevExpress.XtraEditors.SpinEdit spnSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.TimeEdit tmETA;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit txtEndurance;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl lblAltUnit;
        private DevExpress.XtraEditors.LabelControl lblSpeedUnit;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TimeEdit tmPositionTime;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTimezone;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl grpLongitude;
        private DevExpress.XtraEditors.TextEdit txtLongSec;
        private DevExpress.XtraEditors.TextEdit txtLongDeg;
        private DevExpress.XtraEditors.TextEdit txtLongMin;
        private DevExpress.XtraEditors.TextEdit txtLongDeg2;
        private DevExpress.XtraEditors.TextEdit txtLongitude;
        private DevExpress.XtraEditors.SimpleButton btnLongitude;
        private DevExpress.XtraEditors.TextEdit txtLongDec;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.GroupControl grpLatitude;
        private DevExpress.XtraEditors.TextEdit txtLatDeg2;
        private DevExpress.XtraEditors.TextEdit txtLatDeg;
        private DevExpress.XtraEditors.TextEdit txtLatDec;
        private DevExpress.XtraEditors.TextEdit txtLatMin;
        private DevExpress.XtraEditors.TextEdit txtLatSec;
        private DevExpress.XtraEditors.TextEdit txtLatitude;
        private System.Windows.Forms.Label label35;
        private DevExpress.XtraEditors.SimpleButton btnLatitude;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label36;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManualPosition));
            this.txtStatus = new DevExpress.XtraEditors.MemoEdit();
            this.spnTrack = new DevExpress.XtraEditors.SpinEdit();
            this.spnAltitude = new DevExpress.XtraEditors.SpinEdit();
            this.spnSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.tmETA = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtEndurance = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.lblAltUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblSpeedUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.tmPositionTime = new DevExpress.XtraEditors.TimeEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTimezone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpLongitude = new DevExpress.XtraEditors.GroupControl();
            this.txtLongSec = new DevExpress.XtraEditors.TextEdit();
            this.txtLongDeg = new DevExpress.XtraEditors.TextEdit();
            this.txtLongMin = new DevExpress.XtraEditors.TextEdit();
            this.txtLongDeg2 = new DevExpress.XtraEditors.TextEdit();
            this.txtLongitude = new DevExpress.XtraEditors.TextEdit();
            this.btnLongitude = new DevExpress.XtraEditors.SimpleButton();
            this.txtLongDec = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.grpLatitude = new DevExpress.XtraEditors.GroupControl();
            this.txtLatDeg2 = new DevExpress.XtraEditors.TextEdit();
            this.txtLatDeg = new DevExpress.XtraEditors.TextEdit();
            this.txtLatDec = new DevExpress.XtraEditors.TextEdit();
            this.txtLatMin = new DevExpress.XtraEditors.TextEdit();
            this.txtLatSec = new DevExpress.XtraEditors.TextEdit();
            this.txtLatitude = new DevExpress.XtraEditors.TextEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.btnLatitude = new DevExpress.XtraEditors.SimpleButton();
            this.label34 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTrack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAltitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmETA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndurance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmPositionTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLongitude)).BeginInit();
            this.grpLongitude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDeg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLatitude)).BeginInit();
            this.grpLatitude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDeg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDeg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(67, 303);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Properties.MaxLength = 1000;
            this.txtStatus.Size = new System.Drawing.Size(272, 100);
            this.txtStatus.TabIndex = 19;
            // 
            // spnTrack
            // 
            this.spnTrack.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnTrack.Location = new System.Drawing.Point(67, 251);
            this.spnTrack.Name = "spnTrack";
            this.spnTrack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnTrack.Properties.MaxValue = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.spnTrack.Size = new System.Drawing.Size(41, 20);
            this.spnTrack.TabIndex = 17;
            // 
            // spnAltitude
            // 
            this.spnAltitude.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnAltitude.Location = new System.Drawing.Point(67, 224);
            this.spnAltitude.Name = "spnAltitude";
            this.spnAltitude.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnAltitude.Size = new System.Drawing.Size(67, 20);
            this.spnAltitude.TabIndex = 16;
            // 
            // spnSpeed
            // 
            this.spnSpeed.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnSpeed.Location = new System.Drawing.Point(67, 197);
            this.spnSpeed.Name = "spnSpeed";
            this.spnSpeed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnSpeed.Size = new System.Drawing.Size(42, 20);
            this.spnSpeed.TabIndex = 15;
            // 
            // labelControl35
            // 
            this.labelControl35.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl35.Location = new System.Drawing.Point(10, 305);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(31, 13);
            this.labelControl35.TabIndex = 46;
            this.labelControl35.Text = "Status";
            // 
            // tmETA
            // 
            this.tmETA.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
            this.tmETA.Location = new System.Drawing.Point(212, 34);
            this.tmETA.Name = "tmETA";
            this.tmETA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmETA.Properties.DisplayFormat.FormatString = "HH:mm";
            this.tmETA.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmETA.Properties.EditFormat.FormatString = "HH:mm";
            this.tmETA.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmETA.Properties.Mask.EditMask = "HH:mm";
            this.tmETA.Size = new System.Drawing.Size(52, 20);
            this.tmETA.TabIndex = 1;
            // 
            // labelControl32
            // 
            this.labelControl32.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl32.Location = new System.Drawing.Point(187, 37);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(19, 13);
            this.labelControl32.TabIndex = 47;
            this.labelControl32.Text = "ETA";
            // 
            // labelControl31
            // 
            this.labelControl31.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl31.Location = new System.Drawing.Point(10, 281);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(51, 13);
            this.labelControl31.TabIndex = 45;
            this.labelControl31.Text = "Endurance";
            // 
            // labelControl30
            // 
            this.labelControl30.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl30.Location = new System.Drawing.Point(10, 254);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(36, 13);
            this.labelControl30.TabIndex = 38;
            this.labelControl30.Text = "Bearing";
            // 
            // txtEndurance
            // 
            this.txtEndurance.Location = new System.Drawing.Point(67, 277);
            this.txtEndurance.Name = "txtEndurance";
            this.txtEndurance.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEndurance.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndurance.Properties.Appearance.Options.UseBackColor = true;
            this.txtEndurance.Properties.Appearance.Options.UseFont = true;
            this.txtEndurance.Properties.MaxLength = 50;
            this.txtEndurance.Size = new System.Drawing.Size(272, 20);
            this.txtEndurance.TabIndex = 18;
            // 
            // labelControl29
            // 
            this.labelControl29.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl29.Location = new System.Drawing.Point(10, 227);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(37, 13);
            this.labelControl29.TabIndex = 39;
            this.labelControl29.Text = "Altitude";
            // 
            // lblAltUnit
            // 
            this.lblAltUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblAltUnit.Location = new System.Drawing.Point(140, 227);
            this.lblAltUnit.Name = "lblAltUnit";
            this.lblAltUnit.Size = new System.Drawing.Size(37, 13);
            this.lblAltUnit.TabIndex = 36;
            this.lblAltUnit.Text = "ft AMSL";
            this.lblAltUnit.ToolTipTitle = "feet Above Mean Sea Level";
            // 
            // lblSpeedUnit
            // 
            this.lblSpeedUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSpeedUnit.Location = new System.Drawing.Point(115, 200);
            this.lblSpeedUnit.Name = "lblSpeedUnit";
            this.lblSpeedUnit.Size = new System.Drawing.Size(23, 13);
            this.lblSpeedUnit.TabIndex = 37;
            this.lblSpeedUnit.Text = "KIAS";
            this.lblSpeedUnit.ToolTipTitle = "Knots Indicated Airspeed";
            // 
            // labelControl19
            // 
            this.labelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl19.Location = new System.Drawing.Point(10, 200);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(30, 13);
            this.labelControl19.TabIndex = 43;
            this.labelControl19.Text = "Speed";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(10, 37);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(22, 13);
            this.labelControl25.TabIndex = 40;
            this.labelControl25.Text = "Time";
            // 
            // tmPositionTime
            // 
            this.tmPositionTime.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
            this.tmPositionTime.Location = new System.Drawing.Point(67, 34);
            this.tmPositionTime.Name = "tmPositionTime";
            this.tmPositionTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.tmPositionTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.tmPositionTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmPositionTime.Properties.EditFormat.FormatString = "HH:mm";
            this.tmPositionTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmPositionTime.Properties.Mask.EditMask = "HH:mm";
            this.tmPositionTime.Size = new System.Drawing.Size(52, 20);
            this.tmPositionTime.TabIndex = 0;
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
            this.btnSave});
            this.barManager1.MaxItemId = 2;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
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
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Black";
            // 
            // labelControl1
            // 
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(110, 254);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(21, 13);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "° TN";
            this.labelControl1.ToolTipTitle = "Degrees from True North";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 64);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(45, 13);
            this.labelControl8.TabIndex = 40;
            this.labelControl8.Text = "Timezone";
            // 
            // cmbTimezone
            // 
            this.cmbTimezone.Location = new System.Drawing.Point(67, 61);
            this.cmbTimezone.Name = "cmbTimezone";
            this.cmbTimezone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimezone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbTimezone.Size = new System.Drawing.Size(197, 20);
            this.cmbTimezone.TabIndex = 2;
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
            this.grpLongitude.Controls.Add(this.label27);
            this.grpLongitude.Controls.Add(this.label28);
            this.grpLongitude.Controls.Add(this.label33);
            this.grpLongitude.Controls.Add(this.label29);
            this.grpLongitude.Controls.Add(this.label30);
            this.grpLongitude.Location = new System.Drawing.Point(179, 87);
            this.grpLongitude.Name = "grpLongitude";
            this.grpLongitude.Size = new System.Drawing.Size(160, 104);
            this.grpLongitude.TabIndex = 49;
            this.grpLongitude.Text = "Longitude";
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
            this.txtLongSec.TabIndex = 10;
            this.txtLongSec.Leave += new System.EventHandler(this.txtLongSec_Leave);
            this.txtLongSec.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLongSec_KeyUp);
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
            this.txtLongDeg.TabIndex = 8;
            this.txtLongDeg.Leave += new System.EventHandler(this.txtLongDeg_Leave);
            this.txtLongDeg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLongDeg_KeyUp);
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
            this.txtLongMin.TabIndex = 9;
            this.txtLongMin.Leave += new System.EventHandler(this.txtLongMin_Leave);
            this.txtLongMin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLongMin_KeyUp);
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
            this.txtLongDeg2.TabIndex = 13;
            this.txtLongDeg2.Leave += new System.EventHandler(this.txtLongDeg2_Leave);
            this.txtLongDeg2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLongDeg2_KeyUp);
            // 
            // txtLongitude
            // 
            this.txtLongitude.Location = new System.Drawing.Point(5, 26);
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.Size = new System.Drawing.Size(100, 20);
            this.txtLongitude.TabIndex = 4;
            this.txtLongitude.Leave += new System.EventHandler(this.txtLongitude_Leave);
            this.txtLongitude.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLongitude_KeyUp);
            // 
            // btnLongitude
            // 
            this.btnLongitude.Location = new System.Drawing.Point(113, 22);
            this.btnLongitude.Name = "btnLongitude";
            this.btnLongitude.Size = new System.Drawing.Size(42, 76);
            this.btnLongitude.TabIndex = 9;
            this.btnLongitude.TabStop = false;
            this.btnLongitude.Text = "E";
            this.btnLongitude.Click += new System.EventHandler(this.btnLongitude_Click);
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
            this.txtLongDec.TabIndex = 14;
            this.txtLongDec.Leave += new System.EventHandler(this.txtLongDec_Leave);
            this.txtLongDec.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLongDec_KeyUp);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(30, 55);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(11, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "°";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(59, 55);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(9, 13);
            this.label28.TabIndex = 3;
            this.label28.Text = "\'";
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
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Location = new System.Drawing.Point(103, 55);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(12, 13);
            this.label29.TabIndex = 3;
            this.label29.Text = "\"";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(104, 81);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(9, 13);
            this.label30.TabIndex = 3;
            this.label30.Text = "\'";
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
            this.grpLatitude.Controls.Add(this.label31);
            this.grpLatitude.Controls.Add(this.label32);
            this.grpLatitude.Controls.Add(this.label36);
            this.grpLatitude.Location = new System.Drawing.Point(7, 87);
            this.grpLatitude.Name = "grpLatitude";
            this.grpLatitude.Size = new System.Drawing.Size(166, 104);
            this.grpLatitude.TabIndex = 48;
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
            this.txtLatDeg2.TabIndex = 11;
            this.txtLatDeg2.Leave += new System.EventHandler(this.txtLatDeg2_Leave);
            this.txtLatDeg2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLatDeg2_KeyUp);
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
            this.txtLatDeg.TabIndex = 5;
            this.txtLatDeg.Leave += new System.EventHandler(this.txtLatDeg_Leave);
            this.txtLatDeg.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLatDeg_KeyUp);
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
            this.txtLatDec.TabIndex = 12;
            this.txtLatDec.Leave += new System.EventHandler(this.txtLatDec_Leave);
            this.txtLatDec.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLatDec_KeyUp);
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
            this.txtLatMin.TabIndex = 6;
            this.txtLatMin.Leave += new System.EventHandler(this.txtLatMin_Leave);
            this.txtLatMin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLatMin_KeyUp);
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
            this.txtLatSec.TabIndex = 7;
            this.txtLatSec.Leave += new System.EventHandler(this.txtLatSec_Leave);
            this.txtLatSec.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLatSec_KeyUp);
            // 
            // txtLatitude
            // 
            this.txtLatitude.Location = new System.Drawing.Point(5, 26);
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.Size = new System.Drawing.Size(100, 20);
            this.txtLatitude.TabIndex = 3;
            this.txtLatitude.Leave += new System.EventHandler(this.txtLatitude_Leave);
            this.txtLatitude.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLatitude_KeyUp);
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
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Location = new System.Drawing.Point(104, 81);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(9, 13);
            this.label34.TabIndex = 3;
            this.label34.Text = "\'";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Location = new System.Drawing.Point(26, 55);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(11, 13);
            this.label31.TabIndex = 3;
            this.label31.Text = "°";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(57, 55);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(9, 13);
            this.label32.TabIndex = 3;
            this.label32.Text = "\'";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Location = new System.Drawing.Point(103, 55);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(12, 13);
            this.label36.TabIndex = 3;
            this.label36.Text = "\"";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::DordaVia.Properties.Resources.RadioCall32;
            this.pictureEdit1.Location = new System.Drawing.Point(281, 32);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(52, 49);
            this.pictureEdit1.TabIndex = 50;
            // 
            // frmManualPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.ClientSize = new System.Drawing.Size(345, 410);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.grpLongitude);
            this.Controls.Add(this.grpLatitude);
            this.Controls.Add(this.cmbTimezone);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.tmPositionTime);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.labelControl32);
            this.Controls.Add(this.txtEndurance);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.tmETA);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.spnTrack);
            this.Controls.Add(this.labelControl35);
            this.Controls.Add(this.lblSpeedUnit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.spnAltitude);
            this.Controls.Add(this.spnSpeed);
            this.Controls.Add(this.lblAltUnit);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManualPosition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201471030";
            this.Text = "In-Flight Reported Position";
            this.Load += new System.EventHandler(this.frmManualPosition_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManualPosition_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTrack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAltitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmETA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndurance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmPositionTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLongitude)).EndInit();
            this.grpLongitude.ResumeLayout(false);
            this.grpLongitude.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDeg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongDec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpLatitude)).EndInit();
            this.grpLatitude.ResumeLayout(false);
            this.grpLatitude.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDeg2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDeg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatDec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
