namespace DordaVia
{
    partial class frmFlightScheduleStart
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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtOrigin = new DevExpress.XtraEditors.TextEdit();
            this.txtDestination = new DevExpress.XtraEditors.TextEdit();
            this.dtDeparture = new DevExpress.XtraEditors.DateEdit();
            this.tmDeparture = new DevExpress.XtraEditors.TimeEdit();
            this.cmbDepartureTimezone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCaptain = new DevExpress.XtraEditors.TextEdit();
            this.txtFirstOfficer = new DevExpress.XtraEditors.TextEdit();
            this.spnPax = new DevExpress.XtraEditors.SpinEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Origin";
            // 
            // txtOrigin
            // 
            this.txtOrigin.Location = new System.Drawing.Point(110, 12);
            this.txtOrigin.Name = "txtOrigin";
            this.txtOrigin.Properties.ReadOnly = true;
            this.txtOrigin.Size = new System.Drawing.Size(290, 20);
            this.txtOrigin.TabIndex = 1;
            this.txtOrigin.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Destination";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(110, 38);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Properties.ReadOnly = true;
            this.txtDestination.Size = new System.Drawing.Size(290, 20);
            this.txtDestination.TabIndex = 3;
            this.txtDestination.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Actual Departure";
            // 
            // dtDeparture
            // 
            this.dtDeparture.Location = new System.Drawing.Point(110, 64);
            this.dtDeparture.Name = "dtDeparture";
            this.dtDeparture.Size = new System.Drawing.Size(100, 20);
            this.dtDeparture.TabIndex = 5;
            // 
            // tmDeparture
            // 
            this.tmDeparture.Location = new System.Drawing.Point(216, 64);
            this.tmDeparture.Name = "tmDeparture";
            this.tmDeparture.Properties.DisplayFormat.FormatString = "HH:mm";
            this.tmDeparture.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tmDeparture.Properties.EditFormat.FormatString = "HH:mm";
            this.tmDeparture.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.tmDeparture.Properties.Mask.EditMask = "HH:mm";
            this.tmDeparture.Size = new System.Drawing.Size(64, 20);
            this.tmDeparture.TabIndex = 6;
            // 
            // cmbDepartureTimezone
            // 
            this.cmbDepartureTimezone.Location = new System.Drawing.Point(110, 90);
            this.cmbDepartureTimezone.Name = "cmbDepartureTimezone";
            this.cmbDepartureTimezone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDepartureTimezone.Size = new System.Drawing.Size(290, 20);
            this.cmbDepartureTimezone.TabIndex = 7;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 119);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(39, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Captain";
            // 
            // txtCaptain
            // 
            this.txtCaptain.Location = new System.Drawing.Point(110, 116);
            this.txtCaptain.Name = "txtCaptain";
            this.txtCaptain.Size = new System.Drawing.Size(290, 20);
            this.txtCaptain.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 145);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "First Officer";
            // 
            // txtFirstOfficer
            // 
            this.txtFirstOfficer.Location = new System.Drawing.Point(110, 142);
            this.txtFirstOfficer.Name = "txtFirstOfficer";
            this.txtFirstOfficer.Size = new System.Drawing.Size(290, 20);
            this.txtFirstOfficer.TabIndex = 11;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 171);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Passengers";
            // 
            // spnPax
            // 
            this.spnPax.Location = new System.Drawing.Point(110, 168);
            this.spnPax.Name = "spnPax";
            this.spnPax.Properties.IsFloatValue = false;
            this.spnPax.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spnPax.Size = new System.Drawing.Size(64, 20);
            this.spnPax.TabIndex = 13;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(244, 202);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(325, 202);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmFlightScheduleStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(412, 237);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtOrigin);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dtDeparture);
            this.Controls.Add(this.tmDeparture);
            this.Controls.Add(this.cmbDepartureTimezone);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtCaptain);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtFirstOfficer);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.spnPax);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFlightScheduleStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Start Flight Schedule Leg";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtOrigin;
        private DevExpress.XtraEditors.TextEdit txtDestination;
        private DevExpress.XtraEditors.DateEdit dtDeparture;
        private DevExpress.XtraEditors.TimeEdit tmDeparture;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepartureTimezone;
        private DevExpress.XtraEditors.TextEdit txtCaptain;
        private DevExpress.XtraEditors.TextEdit txtFirstOfficer;
        private DevExpress.XtraEditors.SpinEdit spnPax;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
