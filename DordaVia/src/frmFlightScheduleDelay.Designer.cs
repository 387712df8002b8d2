namespace DordaVia
{
    partial class frmFlightScheduleDelay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlightScheduleDelay));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtDate = new DevExpress.XtraEditors.TextEdit();
            this.txtAircraft = new DevExpress.XtraEditors.TextEdit();
            this.txtClientGroup = new DevExpress.XtraEditors.TextEdit();
            this.spnHours = new DevExpress.XtraEditors.SpinEdit();
            this.spnMinutes = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.chkSubsequent = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrentETD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtNewETD = new DevExpress.XtraEditors.TextEdit();
            this.cmbCycles = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnDelay = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cmbReasonClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.cmbReasonCode = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAircraft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubsequent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentETD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewETD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCycles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReasonClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReasonCode.Properties)).BeginInit();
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
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 98);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Operation Date";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Aircraft";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Client Group";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(168, 188);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(27, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "hours";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(253, 188);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(37, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "minutes";
            // 
            // txtDate
            // 
            this.txtDate.EditValue = "31 December 2012";
            this.txtDate.Location = new System.Drawing.Point(116, 95);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(115, 20);
            this.txtDate.TabIndex = 5;
            this.txtDate.TabStop = false;
            // 
            // txtAircraft
            // 
            this.txtAircraft.Location = new System.Drawing.Point(116, 35);
            this.txtAircraft.Name = "txtAircraft";
            this.txtAircraft.Properties.ReadOnly = true;
            this.txtAircraft.Size = new System.Drawing.Size(138, 20);
            this.txtAircraft.TabIndex = 5;
            this.txtAircraft.TabStop = false;
            // 
            // txtClientGroup
            // 
            this.txtClientGroup.Location = new System.Drawing.Point(116, 65);
            this.txtClientGroup.Name = "txtClientGroup";
            this.txtClientGroup.Properties.ReadOnly = true;
            this.txtClientGroup.Size = new System.Drawing.Size(174, 20);
            this.txtClientGroup.TabIndex = 5;
            this.txtClientGroup.TabStop = false;
            // 
            // spnHours
            // 
            this.spnHours.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnHours.Location = new System.Drawing.Point(116, 185);
            this.spnHours.Name = "spnHours";
            this.spnHours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnHours.Properties.MaxValue = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.spnHours.Size = new System.Drawing.Size(46, 20);
            this.spnHours.TabIndex = 1;
            this.spnHours.EditValueChanged += new System.EventHandler(this.spnHours_EditValueChanged);
            // 
            // spnMinutes
            // 
            this.spnMinutes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spnMinutes.Location = new System.Drawing.Point(201, 185);
            this.spnMinutes.Name = "spnMinutes";
            this.spnMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spnMinutes.Properties.MaxValue = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.spnMinutes.Size = new System.Drawing.Size(46, 20);
            this.spnMinutes.TabIndex = 2;
            this.spnMinutes.EditValueChanged += new System.EventHandler(this.spnMinutes_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(11, 128);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 13);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Cycle";
            // 
            // chkSubsequent
            // 
            this.chkSubsequent.Location = new System.Drawing.Point(114, 245);
            this.chkSubsequent.Name = "chkSubsequent";
            this.chkSubsequent.Properties.AllowFocused = false;
            this.chkSubsequent.Properties.Caption = "";
            this.chkSubsequent.Size = new System.Drawing.Size(16, 18);
            this.chkSubsequent.TabIndex = 3;
            this.chkSubsequent.ToolTip = "Delay all subsequent cycles for this daily operation by the same time period.";
            this.chkSubsequent.ToolTipTitle = "Delay Subsequent Cycles";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(11, 247);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(87, 13);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "Delay Subsequent";
            this.labelControl8.ToolTip = "Delay all subsequent cycles for this daily operation by the same time period.";
            // 
            // txtCurrentETD
            // 
            this.txtCurrentETD.Location = new System.Drawing.Point(116, 155);
            this.txtCurrentETD.Name = "txtCurrentETD";
            this.txtCurrentETD.Properties.ReadOnly = true;
            this.txtCurrentETD.Size = new System.Drawing.Size(239, 20);
            this.txtCurrentETD.TabIndex = 5;
            this.txtCurrentETD.TabStop = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(11, 158);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(59, 13);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "Current ETD";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(11, 218);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(43, 13);
            this.labelControl10.TabIndex = 4;
            this.labelControl10.Text = "New ETD";
            // 
            // txtNewETD
            // 
            this.txtNewETD.Location = new System.Drawing.Point(116, 215);
            this.txtNewETD.Name = "txtNewETD";
            this.txtNewETD.Properties.ReadOnly = true;
            this.txtNewETD.Size = new System.Drawing.Size(239, 20);
            this.txtNewETD.TabIndex = 5;
            this.txtNewETD.TabStop = false;
            // 
            // cmbCycles
            // 
            this.cmbCycles.Location = new System.Drawing.Point(116, 125);
            this.cmbCycles.Name = "cmbCycles";
            this.cmbCycles.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCycles.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCycles.Size = new System.Drawing.Size(282, 20);
            this.cmbCycles.TabIndex = 0;
            this.cmbCycles.SelectedIndexChanged += new System.EventHandler(this.cmbCycles_SelectedIndexChanged);
            // 
            // btnDelay
            // 
            this.btnDelay.Location = new System.Drawing.Point(8, 183);
            this.btnDelay.Name = "btnDelay";
            this.btnDelay.Size = new System.Drawing.Size(100, 23);
            this.btnDelay.TabIndex = 6;
            this.btnDelay.Text = "Delay By";
            this.btnDelay.Click += new System.EventHandler(this.btnDelay_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 332);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(93, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Reason for Change";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(116, 330);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(282, 66);
            this.txtReason.TabIndex = 5;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(11, 272);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(64, 13);
            this.labelControl11.TabIndex = 4;
            this.labelControl11.Text = "Reason Class";
            // 
            // cmbReasonClass
            // 
            this.cmbReasonClass.Location = new System.Drawing.Point(116, 269);
            this.cmbReasonClass.Name = "cmbReasonClass";
            this.cmbReasonClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReasonClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReasonClass.Size = new System.Drawing.Size(282, 20);
            this.cmbReasonClass.TabIndex = 3;
            this.cmbReasonClass.SelectedIndexChanged += new System.EventHandler(this.cmbReasonClass_SelectedIndexChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(11, 302);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(64, 13);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "Reason Code";
            // 
            // cmbReasonCode
            // 
            this.cmbReasonCode.Location = new System.Drawing.Point(116, 299);
            this.cmbReasonCode.Name = "cmbReasonCode";
            this.cmbReasonCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReasonCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReasonCode.Size = new System.Drawing.Size(282, 20);
            this.cmbReasonCode.TabIndex = 4;
            this.cmbReasonCode.SelectedIndexChanged += new System.EventHandler(this.cmbReasonCode_SelectedIndexChanged);
            // 
            // frmFlightScheduleDelay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.ClientSize = new System.Drawing.Size(410, 410);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnDelay);
            this.Controls.Add(this.cmbReasonCode);
            this.Controls.Add(this.cmbReasonClass);
            this.Controls.Add(this.cmbCycles);
            this.Controls.Add(this.chkSubsequent);
            this.Controls.Add(this.spnMinutes);
            this.Controls.Add(this.spnHours);
            this.Controls.Add(this.txtAircraft);
            this.Controls.Add(this.txtNewETD);
            this.Controls.Add(this.txtCurrentETD);
            this.Controls.Add(this.txtClientGroup);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFlightScheduleDelay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201472674";
            this.Text = "Delay Schedule";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFlightScheduleDelay_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAircraft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClientGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMinutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubsequent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentETD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewETD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCycles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReasonClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReasonCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraEditors.TextEdit txtDate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkSubsequent;
        private DevExpress.XtraEditors.SpinEdit spnMinutes;
        private DevExpress.XtraEditors.SpinEdit spnHours;
        private DevExpress.XtraEditors.TextEdit txtAircraft;
        private DevExpress.XtraEditors.TextEdit txtClientGroup;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtNewETD;
        private DevExpress.XtraEditors.TextEdit txtCurrentETD;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCycles;
        private DevExpress.XtraEditors.SimpleButton btnDelay;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReasonCode;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReasonClass;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
    }
}
