namespace DordaVia
{
    partial class frmConfigureLegacy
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmware = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkTracking = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spnInterval = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spnTakeoff = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spnLanding = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spnBlockStart = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.spnBlockEnd = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spnLowVoltage = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.chkRedundant = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.chkPilotAudio = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.chkPilotDisable = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(130, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Firmware";
            // 
            // txtFirmware
            // 
            this.txtFirmware.Location = new System.Drawing.Point(160, 12);
            this.txtFirmware.Name = "txtFirmware";
            this.txtFirmware.Properties.ReadOnly = true;
            this.txtFirmware.Size = new System.Drawing.Size(180, 20);
            this.txtFirmware.TabStop = false;
            this.txtFirmware.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(130, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Tracking Enabled";
            // 
            // chkTracking
            // 
            this.chkTracking.Location = new System.Drawing.Point(160, 38);
            this.chkTracking.Name = "chkTracking";
            this.chkTracking.Properties.Caption = "";
            this.chkTracking.Size = new System.Drawing.Size(20, 19);
            this.chkTracking.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(130, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Tracking Interval (min)";
            // 
            // spnInterval
            // 
            this.spnInterval.Location = new System.Drawing.Point(160, 64);
            this.spnInterval.Name = "spnInterval";
            this.spnInterval.Properties.IsFloatValue = false;
            this.spnInterval.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.spnInterval.Size = new System.Drawing.Size(80, 20);
            this.spnInterval.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(130, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Takeoff Speed";
            // 
            // spnTakeoff
            // 
            this.spnTakeoff.Location = new System.Drawing.Point(160, 90);
            this.spnTakeoff.Name = "spnTakeoff";
            this.spnTakeoff.Properties.IsFloatValue = false;
            this.spnTakeoff.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spnTakeoff.Size = new System.Drawing.Size(80, 20);
            this.spnTakeoff.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 119);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(130, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Landing Speed";
            // 
            // spnLanding
            // 
            this.spnLanding.Location = new System.Drawing.Point(160, 116);
            this.spnLanding.Name = "spnLanding";
            this.spnLanding.Properties.IsFloatValue = false;
            this.spnLanding.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spnLanding.Size = new System.Drawing.Size(80, 20);
            this.spnLanding.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 145);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(130, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Block Start Speed";
            // 
            // spnBlockStart
            // 
            this.spnBlockStart.Location = new System.Drawing.Point(160, 142);
            this.spnBlockStart.Name = "spnBlockStart";
            this.spnBlockStart.Properties.IsFloatValue = false;
            this.spnBlockStart.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnBlockStart.Size = new System.Drawing.Size(80, 20);
            this.spnBlockStart.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 171);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(130, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Block End Speed";
            // 
            // spnBlockEnd
            // 
            this.spnBlockEnd.Location = new System.Drawing.Point(160, 168);
            this.spnBlockEnd.Name = "spnBlockEnd";
            this.spnBlockEnd.Properties.IsFloatValue = false;
            this.spnBlockEnd.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnBlockEnd.Size = new System.Drawing.Size(80, 20);
            this.spnBlockEnd.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 197);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(130, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Low Voltage Level";
            // 
            // spnLowVoltage
            // 
            this.spnLowVoltage.Location = new System.Drawing.Point(160, 194);
            this.spnLowVoltage.Name = "spnLowVoltage";
            this.spnLowVoltage.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spnLowVoltage.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spnLowVoltage.Size = new System.Drawing.Size(80, 20);
            this.spnLowVoltage.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 223);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(130, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Redundant Messaging";
            // 
            // chkRedundant
            // 
            this.chkRedundant.Location = new System.Drawing.Point(160, 220);
            this.chkRedundant.Name = "chkRedundant";
            this.chkRedundant.Properties.Caption = "";
            this.chkRedundant.Size = new System.Drawing.Size(20, 19);
            this.chkRedundant.TabIndex = 17;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 249);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(130, 13);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "Pilot Audio Alarm";
            // 
            // chkPilotAudio
            // 
            this.chkPilotAudio.Location = new System.Drawing.Point(160, 246);
            this.chkPilotAudio.Name = "chkPilotAudio";
            this.chkPilotAudio.Properties.Caption = "";
            this.chkPilotAudio.Size = new System.Drawing.Size(20, 19);
            this.chkPilotAudio.TabIndex = 19;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 275);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(130, 13);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "Pilot May Disable";
            // 
            // chkPilotDisable
            // 
            this.chkPilotDisable.Location = new System.Drawing.Point(160, 272);
            this.chkPilotDisable.Name = "chkPilotDisable";
            this.chkPilotDisable.Properties.Caption = "";
            this.chkPilotDisable.Size = new System.Drawing.Size(20, 19);
            this.chkPilotDisable.TabIndex = 21;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(184, 306);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(265, 306);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmConfigureLegacy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(352, 341);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtFirmware);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.chkTracking);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.spnInterval);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.spnTakeoff);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.spnLanding);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.spnBlockStart);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.spnBlockEnd);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.spnLowVoltage);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.chkRedundant);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.chkPilotAudio);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.chkPilotDisable);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigureLegacy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aircraft Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFirmware;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkTracking;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spnInterval;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spnTakeoff;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit spnLanding;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spnBlockStart;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit spnBlockEnd;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spnLowVoltage;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit chkRedundant;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit chkPilotAudio;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit chkPilotDisable;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
