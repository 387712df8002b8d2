namespace DordaVia
{
    partial class frmConfigureIndigoMobile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ))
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigureIndigoMobile));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnSuspend = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.lblTracking1 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbDigital1State = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDigital1Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDigital2State = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDigital3State = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDigital3 = new System.Windows.Forms.Label();
            this.lblDigital2 = new System.Windows.Forms.Label();
            this.lblDigital1 = new System.Windows.Forms.Label();
            this.lblDigital3Desc = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbDigital3Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDigital2Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.picWires = new System.Windows.Forms.PictureBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.spnLanding = new DevExpress.XtraEditors.SpinEdit();
            this.chkTakeoff = new DevExpress.XtraEditors.CheckEdit();
            this.lblLanding2 = new System.Windows.Forms.Label();
            this.lblTakeoff1 = new System.Windows.Forms.Label();
            this.spnTakeoff = new DevExpress.XtraEditors.SpinEdit();
            this.lblTakeoff2 = new System.Windows.Forms.Label();
            this.lblLanding1 = new System.Windows.Forms.Label();
            this.txtScript = new DevExpress.XtraEditors.TextEdit();
            this.cmbInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigital1State.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigital1Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigital2State.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigital3State.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigital3Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigital2Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWires)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLanding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeoff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTakeoff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScript.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterval.Properties)).BeginInit();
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
            this.btnUpdate,
            this.btnSuspend});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 30;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUpdate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSuspend)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 2";
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Close";
            this.btnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClose.Glyph")));
            this.btnClose.Id = 3;
            this.btnClose.ImageIndex = 1;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save Details";
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 18;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "Update Via Satellite";
            this.btnUpdate.Glyph = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Glyph")));
            this.btnUpdate.Id = 28;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_ItemClick);
            // 
            // btnSuspend
            // 
            this.btnSuspend.Caption = "Suspend";
            this.btnSuspend.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSuspend.Glyph")));
            this.btnSuspend.Id = 29;
            this.btnSuspend.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSuspend.LargeGlyph")));
            this.btnSuspend.Name = "btnSuspend";
            this.btnSuspend.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSuspend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSuspend_ItemClick);
            // 
            // lblTracking1
            // 
            this.lblTracking1.AutoSize = true;
            this.lblTracking1.BackColor = System.Drawing.Color.Transparent;
            this.lblTracking1.Location = new System.Drawing.Point(8, 36);
            this.lblTracking1.Name = "lblTracking1";
            this.lblTracking1.Size = new System.Drawing.Size(91, 13);
            this.lblTracking1.TabIndex = 9;
            this.lblTracking1.Text = "Reporting Interval";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(7, 137);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(45, 13);
            this.label26.TabIndex = 36;
            this.label26.Text = "Digital 1";
            // 
            // cmbDigital1State
            // 
            this.cmbDigital1State.EditValue = "";
            this.cmbDigital1State.Location = new System.Drawing.Point(261, 134);
            this.cmbDigital1State.Name = "cmbDigital1State";
            this.cmbDigital1State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital1State.Properties.Items.AddRange(new object[] {
            "High",
            "Low"});
            this.cmbDigital1State.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital1State.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem1.Text = "Digital Input State";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Define the natural or resting state of this input.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cmbDigital1State.SuperTip = superToolTip1;
            this.cmbDigital1State.TabIndex = 48;
            this.cmbDigital1State.SelectedIndexChanged += new System.EventHandler(this.cmbDigital1State_SelectedIndexChanged);
            // 
            // cmbDigital1Type
            // 
            this.cmbDigital1Type.EditValue = "";
            this.cmbDigital1Type.Location = new System.Drawing.Point(122, 134);
            this.cmbDigital1Type.Name = "cmbDigital1Type";
            this.cmbDigital1Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital1Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital1Type.Size = new System.Drawing.Size(133, 20);
            toolTipTitleItem2.Text = "Digital Input";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Choose the type of input that this pin has been connected to.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.cmbDigital1Type.SuperTip = superToolTip2;
            this.cmbDigital1Type.TabIndex = 46;
            this.cmbDigital1Type.SelectedIndexChanged += new System.EventHandler(this.cmbDigital1Type_SelectedIndexChanged);
            // 
            // cmbDigital2State
            // 
            this.cmbDigital2State.EditValue = "";
            this.cmbDigital2State.Location = new System.Drawing.Point(261, 158);
            this.cmbDigital2State.Name = "cmbDigital2State";
            this.cmbDigital2State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital2State.Properties.Items.AddRange(new object[] {
            "High",
            "Low"});
            this.cmbDigital2State.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital2State.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem3.Text = "Digital Input State";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Define the natural or resting state of this input.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.cmbDigital2State.SuperTip = superToolTip3;
            this.cmbDigital2State.TabIndex = 51;
            this.cmbDigital2State.SelectedIndexChanged += new System.EventHandler(this.cmbDigital2State_SelectedIndexChanged);
            // 
            // cmbDigital3State
            // 
            this.cmbDigital3State.EditValue = "";
            this.cmbDigital3State.Location = new System.Drawing.Point(261, 182);
            this.cmbDigital3State.Name = "cmbDigital3State";
            this.cmbDigital3State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital3State.Properties.Items.AddRange(new object[] {
            "High",
            "Low"});
            this.cmbDigital3State.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital3State.Size = new System.Drawing.Size(92, 20);
            toolTipTitleItem4.Text = "Digital Input State";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Define the natural or resting state of this input.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.cmbDigital3State.SuperTip = superToolTip4;
            this.cmbDigital3State.TabIndex = 54;
            this.cmbDigital3State.SelectedIndexChanged += new System.EventHandler(this.cmbDigital3State_SelectedIndexChanged);
            // 
            // lblDigital3
            // 
            this.lblDigital3.AutoSize = true;
            this.lblDigital3.BackColor = System.Drawing.Color.Transparent;
            this.lblDigital3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigital3.ForeColor = System.Drawing.Color.Red;
            this.lblDigital3.Location = new System.Drawing.Point(359, 185);
            this.lblDigital3.Name = "lblDigital3";
            this.lblDigital3.Size = new System.Drawing.Size(51, 13);
            this.lblDigital3.TabIndex = 36;
            this.lblDigital3.Text = "ACTIVE";
            this.lblDigital3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDigital3.Visible = false;
            // 
            // lblDigital2
            // 
            this.lblDigital2.AutoSize = true;
            this.lblDigital2.BackColor = System.Drawing.Color.Transparent;
            this.lblDigital2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigital2.ForeColor = System.Drawing.Color.Red;
            this.lblDigital2.Location = new System.Drawing.Point(359, 161);
            this.lblDigital2.Name = "lblDigital2";
            this.lblDigital2.Size = new System.Drawing.Size(51, 13);
            this.lblDigital2.TabIndex = 36;
            this.lblDigital2.Text = "ACTIVE";
            this.lblDigital2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDigital2.Visible = false;
            // 
            // lblDigital1
            // 
            this.lblDigital1.AutoSize = true;
            this.lblDigital1.BackColor = System.Drawing.Color.Transparent;
            this.lblDigital1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigital1.ForeColor = System.Drawing.Color.Red;
            this.lblDigital1.Location = new System.Drawing.Point(359, 137);
            this.lblDigital1.Name = "lblDigital1";
            this.lblDigital1.Size = new System.Drawing.Size(51, 13);
            this.lblDigital1.TabIndex = 36;
            this.lblDigital1.Text = "ACTIVE";
            this.lblDigital1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDigital1.Visible = false;
            // 
            // lblDigital3Desc
            // 
            this.lblDigital3Desc.AutoSize = true;
            this.lblDigital3Desc.BackColor = System.Drawing.Color.Transparent;
            this.lblDigital3Desc.Location = new System.Drawing.Point(7, 185);
            this.lblDigital3Desc.Name = "lblDigital3Desc";
            this.lblDigital3Desc.Size = new System.Drawing.Size(45, 13);
            this.lblDigital3Desc.TabIndex = 36;
            this.lblDigital3Desc.Text = "Digital 3";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(7, 161);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(45, 13);
            this.label27.TabIndex = 36;
            this.label27.Text = "Digital 2";
            // 
            // cmbDigital3Type
            // 
            this.cmbDigital3Type.EditValue = "";
            this.cmbDigital3Type.Location = new System.Drawing.Point(122, 182);
            this.cmbDigital3Type.Name = "cmbDigital3Type";
            this.cmbDigital3Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital3Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital3Type.Size = new System.Drawing.Size(133, 20);
            toolTipTitleItem5.Text = "Digital Input";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Choose the type of input that this pin has been connected to.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.cmbDigital3Type.SuperTip = superToolTip5;
            this.cmbDigital3Type.TabIndex = 52;
            this.cmbDigital3Type.SelectedIndexChanged += new System.EventHandler(this.cmbDigital3Type_SelectedIndexChanged);
            // 
            // cmbDigital2Type
            // 
            this.cmbDigital2Type.EditValue = "";
            this.cmbDigital2Type.Location = new System.Drawing.Point(122, 158);
            this.cmbDigital2Type.Name = "cmbDigital2Type";
            this.cmbDigital2Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDigital2Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDigital2Type.Size = new System.Drawing.Size(133, 20);
            toolTipTitleItem6.Text = "Digital Input";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Choose the type of input that this pin has been connected to.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.cmbDigital2Type.SuperTip = superToolTip6;
            this.cmbDigital2Type.TabIndex = 49;
            this.cmbDigital2Type.SelectedIndexChanged += new System.EventHandler(this.cmbDigital2Type_SelectedIndexChanged);
            // 
            // picWires
            // 
            this.picWires.BackColor = System.Drawing.Color.Transparent;
            this.picWires.Image = ((System.Drawing.Image)(resources.GetObject("picWires.Image")));
            this.picWires.Location = new System.Drawing.Point(56, 138);
            this.picWires.Name = "picWires";
            this.picWires.Size = new System.Drawing.Size(59, 60);
            this.picWires.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWires.TabIndex = 59;
            this.picWires.TabStop = false;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(231, 59);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(165, 75);
            this.lblVersion.TabIndex = 9;
            this.lblVersion.Text = "Takeoff and Landing not available on this unit. A script change is required - " +
    "please contact technical@support.example for more information";
            this.lblVersion.Visible = false;
            // 
            // spnLanding
            // 
            this.spnLanding.EditValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.spnLanding.Location = new System.Drawing.Point(122, 108);
            this.spnLanding.Name = "spnLanding";
            this.spnLanding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnLanding.Properties.MaxValue = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.spnLanding.Size = new System.Drawing.Size(64, 20);
            this.spnLanding.TabIndex = 66;
            this.spnLanding.EditValueChanged += new System.EventHandler(this.spnLanding_EditValueChanged);
            // 
            // chkTakeoff
            // 
            this.chkTakeoff.EditValue = true;
            this.chkTakeoff.Location = new System.Drawing.Point(10, 57);
            this.chkTakeoff.Name = "chkTakeoff";
            this.chkTakeoff.Properties.Caption = "Takeoff/Landing";
            this.chkTakeoff.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.chkTakeoff.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkTakeoff.Size = new System.Drawing.Size(133, 22);
            this.chkTakeoff.TabIndex = 64;
            this.chkTakeoff.CheckedChanged += new System.EventHandler(this.chkTakeoff_CheckedChanged);
            // 
            // lblLanding2
            // 
            this.lblLanding2.AutoSize = true;
            this.lblLanding2.BackColor = System.Drawing.Color.Transparent;
            this.lblLanding2.Location = new System.Drawing.Point(192, 112);
            this.lblLanding2.Name = "lblLanding2";
            this.lblLanding2.Size = new System.Drawing.Size(33, 13);
            this.lblLanding2.TabIndex = 63;
            this.lblLanding2.Text = "knots";
            // 
            // lblTakeoff1
            // 
            this.lblTakeoff1.AutoSize = true;
            this.lblTakeoff1.BackColor = System.Drawing.Color.Transparent;
            this.lblTakeoff1.Location = new System.Drawing.Point(8, 85);
            this.lblTakeoff1.Name = "lblTakeoff1";
            this.lblTakeoff1.Size = new System.Drawing.Size(78, 13);
            this.lblTakeoff1.TabIndex = 61;
            this.lblTakeoff1.Text = "Takeoff Speed";
            // 
            // spnTakeoff
            // 
            this.spnTakeoff.EditValue = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.spnTakeoff.Location = new System.Drawing.Point(122, 82);
            this.spnTakeoff.Name = "spnTakeoff";
            this.spnTakeoff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnTakeoff.Properties.MaxValue = new decimal(new int[] {
            140,
            0,
            0,
            0});
            this.spnTakeoff.Size = new System.Drawing.Size(64, 20);
            this.spnTakeoff.TabIndex = 65;
            this.spnTakeoff.EditValueChanged += new System.EventHandler(this.spnTakeoff_EditValueChanged);
            // 
            // lblTakeoff2
            // 
            this.lblTakeoff2.AutoSize = true;
            this.lblTakeoff2.BackColor = System.Drawing.Color.Transparent;
            this.lblTakeoff2.Location = new System.Drawing.Point(192, 86);
            this.lblTakeoff2.Name = "lblTakeoff2";
            this.lblTakeoff2.Size = new System.Drawing.Size(33, 13);
            this.lblTakeoff2.TabIndex = 62;
            this.lblTakeoff2.Text = "knots";
            // 
            // lblLanding1
            // 
            this.lblLanding1.AutoSize = true;
            this.lblLanding1.BackColor = System.Drawing.Color.Transparent;
            this.lblLanding1.Location = new System.Drawing.Point(8, 111);
            this.lblLanding1.Name = "lblLanding1";
            this.lblLanding1.Size = new System.Drawing.Size(79, 13);
            this.lblLanding1.TabIndex = 60;
            this.lblLanding1.Text = "Landing Speed";
            // 
            // txtScript
            // 
            this.txtScript.EditValue = "SCRIPT: M-01";
            this.txtScript.Enabled = false;
            this.txtScript.Location = new System.Drawing.Point(241, 33);
            this.txtScript.Name = "txtScript";
            this.txtScript.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtScript.Properties.Appearance.Options.UseFont = true;
            this.txtScript.Properties.Appearance.Options.UseTextOptions = true;
            this.txtScript.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtScript.Size = new System.Drawing.Size(169, 20);
            this.txtScript.TabIndex = 67;
            // 
            // cmbInterval
            // 
            this.cmbInterval.EditValue = "6 min";
            this.cmbInterval.Location = new System.Drawing.Point(122, 33);
            this.cmbInterval.Name = "cmbInterval";
            this.cmbInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInterval.Size = new System.Drawing.Size(82, 20);
            this.cmbInterval.TabIndex = 68;
            this.cmbInterval.SelectedIndexChanged += new System.EventHandler(this.cmbInterval_SelectedIndexChanged);
            // 
            // frmConfigureIndigoMobile
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(445, 211);
            this.Controls.Add(this.cmbInterval);
            this.Controls.Add(this.txtScript);
            this.Controls.Add(this.spnLanding);
            this.Controls.Add(this.chkTakeoff);
            this.Controls.Add(this.lblLanding2);
            this.Controls.Add(this.lblTakeoff1);
            this.Controls.Add(this.spnTakeoff);
            this.Controls.Add(this.lblTakeoff2);
            this.Controls.Add(this.lblLanding1);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTracking1);
            this.Controls.Add(this.cmbDigital2Type);
            this.Controls.Add(this.cmbDigital3Type);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.cmbDigital1State);
            this.Controls.Add(this.lblDigital3Desc);
            this.Controls.Add(this.lblDigital1);
            this.Controls.Add(this.lblDigital2);
            this.Controls.Add(this.cmbDigital1Type);
            this.Controls.Add(this.lblDigital3);
            this.Controls.Add(this.cmbDigital2State);
            this.Controls.Add(this.cmbDigital3State);
            this.Controls.Add(this.picWires);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigureIndigoMobile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201470840";
            this.Text = "Aircraft Configuration - Indigo MOBILE System";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConfigureIndigoMobile_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigital1State.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigital1Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigital2State.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigital3State.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigital3Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDigital2Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWires)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLanding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakeoff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnTakeoff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtScript.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInterval.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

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
        private cAircraftMaint _aircraft;
        private System.Windows.Forms.Label lblTracking1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDigital1Type;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDigital2Type;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDigital3Type;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblDigital3Desc;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblDigital3;
        private System.Windows.Forms.Label lblDigital2;
        private System.Windows.Forms.Label lblDigital1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDigital1State;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDigital2State;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDigital3State;
        private System.Windows.Forms.PictureBox picWires;
        private int _startingInterval = 6;
        private System.Windows.Forms.Label lblVersion;
        private DevExpress.XtraEditors.SpinEdit spnLanding;
        private DevExpress.XtraEditors.CheckEdit chkTakeoff;
        private System.Windows.Forms.Label lblLanding2;
        private System.Windows.Forms.Label lblTakeoff1;
        private DevExpress.XtraEditors.SpinEdit spnTakeoff;
        private System.Windows.Forms.Label lblTakeoff2;
        private System.Windows.Forms.Label lblLanding1;
        private DevExpress.XtraEditors.TextEdit txtScript;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInterval;
        private int _takeoff = 1100;
        private int _landing = 1000;
        private DevExpress.XtraBars.BarButtonItem btnSuspend;
    }
}
