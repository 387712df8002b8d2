namespace DordaVia
{
    partial class frmSounds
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
            this.chkAudioAlert = new DevExpress.XtraEditors.CheckEdit();
            this.lblAlertSound = new DevExpress.XtraEditors.LabelControl();
            this.txtAlertSound = new DevExpress.XtraEditors.TextEdit();
            this.btnAlertBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlertPlay = new DevExpress.XtraEditors.SimpleButton();
            this.lblActiveSound = new DevExpress.XtraEditors.LabelControl();
            this.txtActiveSound = new DevExpress.XtraEditors.TextEdit();
            this.btnActiveBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnActivePlay = new DevExpress.XtraEditors.SimpleButton();
            this.lblGeneralSound = new DevExpress.XtraEditors.LabelControl();
            this.txtGeneralSound = new DevExpress.XtraEditors.TextEdit();
            this.btnGeneralBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.btnGeneralPlay = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.chkAudioAlert.Location = new System.Drawing.Point(128, 12);
            this.chkAudioAlert.Name = "chkAudioAlert";
            this.chkAudioAlert.Size = new System.Drawing.Size(200, 19);
            this.chkAudioAlert.TabIndex = 0;
            this.chkAudioAlert.Text = "Play audio alerts";
            this.lblAlertSound.Location = new System.Drawing.Point(12, 43);
            this.lblAlertSound.Name = "lblAlertSound";
            this.lblAlertSound.Size = new System.Drawing.Size(112, 13);
            this.lblAlertSound.Text = "Alert Sound";
            this.txtAlertSound.Location = new System.Drawing.Point(130, 40);
            this.txtAlertSound.Name = "txtAlertSound";
            this.txtAlertSound.Size = new System.Drawing.Size(220, 20);
            this.txtAlertSound.TabIndex = 1;
            this.btnAlertBrowse.Location = new System.Drawing.Point(356, 39);
            this.btnAlertBrowse.Name = "btnAlertBrowse";
            this.btnAlertBrowse.Size = new System.Drawing.Size(26, 23);
            this.btnAlertBrowse.TabIndex = 2;
            this.btnAlertBrowse.Text = "...";
            this.btnAlertBrowse.Click += new System.EventHandler(this.btnAlertBrowse_Click);
            this.btnAlertPlay.Location = new System.Drawing.Point(386, 39);
            this.btnAlertPlay.Name = "btnAlertPlay";
            this.btnAlertPlay.Size = new System.Drawing.Size(40, 23);
            this.btnAlertPlay.TabIndex = 3;
            this.btnAlertPlay.Text = "Play";
            this.btnAlertPlay.Click += new System.EventHandler(this.btnAlertPlay_Click);
            this.lblActiveSound.Location = new System.Drawing.Point(12, 71);
            this.lblActiveSound.Name = "lblActiveSound";
            this.lblActiveSound.Size = new System.Drawing.Size(112, 13);
            this.lblActiveSound.Text = "Active Sound";
            this.txtActiveSound.Location = new System.Drawing.Point(130, 68);
            this.txtActiveSound.Name = "txtActiveSound";
            this.txtActiveSound.Size = new System.Drawing.Size(220, 20);
            this.txtActiveSound.TabIndex = 4;
            this.btnActiveBrowse.Location = new System.Drawing.Point(356, 67);
            this.btnActiveBrowse.Name = "btnActiveBrowse";
            this.btnActiveBrowse.Size = new System.Drawing.Size(26, 23);
            this.btnActiveBrowse.TabIndex = 5;
            this.btnActiveBrowse.Text = "...";
            this.btnActiveBrowse.Click += new System.EventHandler(this.btnActiveBrowse_Click);
            this.btnActivePlay.Location = new System.Drawing.Point(386, 67);
            this.btnActivePlay.Name = "btnActivePlay";
            this.btnActivePlay.Size = new System.Drawing.Size(40, 23);
            this.btnActivePlay.TabIndex = 6;
            this.btnActivePlay.Text = "Play";
            this.btnActivePlay.Click += new System.EventHandler(this.btnActivePlay_Click);
            this.lblGeneralSound.Location = new System.Drawing.Point(12, 99);
            this.lblGeneralSound.Name = "lblGeneralSound";
            this.lblGeneralSound.Size = new System.Drawing.Size(112, 13);
            this.lblGeneralSound.Text = "General Sound";
            this.txtGeneralSound.Location = new System.Drawing.Point(130, 96);
            this.txtGeneralSound.Name = "txtGeneralSound";
            this.txtGeneralSound.Size = new System.Drawing.Size(220, 20);
            this.txtGeneralSound.TabIndex = 7;
            this.btnGeneralBrowse.Location = new System.Drawing.Point(356, 95);
            this.btnGeneralBrowse.Name = "btnGeneralBrowse";
            this.btnGeneralBrowse.Size = new System.Drawing.Size(26, 23);
            this.btnGeneralBrowse.TabIndex = 8;
            this.btnGeneralBrowse.Text = "...";
            this.btnGeneralBrowse.Click += new System.EventHandler(this.btnGeneralBrowse_Click);
            this.btnGeneralPlay.Location = new System.Drawing.Point(386, 95);
            this.btnGeneralPlay.Name = "btnGeneralPlay";
            this.btnGeneralPlay.Size = new System.Drawing.Size(40, 23);
            this.btnGeneralPlay.TabIndex = 9;
            this.btnGeneralPlay.Text = "Play";
            this.btnGeneralPlay.Click += new System.EventHandler(this.btnGeneralPlay_Click);
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Location = new System.Drawing.Point(270, 130);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(351, 130);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSounds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 165);
            this.Controls.Add(this.chkAudioAlert);
            this.Controls.Add(this.lblAlertSound);
            this.Controls.Add(this.txtAlertSound);
            this.Controls.Add(this.btnAlertBrowse);
            this.Controls.Add(this.btnAlertPlay);
            this.Controls.Add(this.lblActiveSound);
            this.Controls.Add(this.txtActiveSound);
            this.Controls.Add(this.btnActiveBrowse);
            this.Controls.Add(this.btnActivePlay);
            this.Controls.Add(this.lblGeneralSound);
            this.Controls.Add(this.txtGeneralSound);
            this.Controls.Add(this.btnGeneralBrowse);
            this.Controls.Add(this.btnGeneralPlay);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSounds";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Sounds";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSounds_FormClosed);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit chkAudioAlert;
        private DevExpress.XtraEditors.LabelControl lblAlertSound;
        private DevExpress.XtraEditors.TextEdit txtAlertSound;
        private DevExpress.XtraEditors.SimpleButton btnAlertBrowse;
        private DevExpress.XtraEditors.SimpleButton btnAlertPlay;
        private DevExpress.XtraEditors.LabelControl lblActiveSound;
        private DevExpress.XtraEditors.TextEdit txtActiveSound;
        private DevExpress.XtraEditors.SimpleButton btnActiveBrowse;
        private DevExpress.XtraEditors.SimpleButton btnActivePlay;
        private DevExpress.XtraEditors.LabelControl lblGeneralSound;
        private DevExpress.XtraEditors.TextEdit txtGeneralSound;
        private DevExpress.XtraEditors.SimpleButton btnGeneralBrowse;
        private DevExpress.XtraEditors.SimpleButton btnGeneralPlay;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
