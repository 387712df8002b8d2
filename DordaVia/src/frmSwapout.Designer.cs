namespace DordaVia
{
    partial class frmSwapout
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
            this.lblCurrent = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrent = new DevExpress.XtraEditors.TextEdit();
            this.lblNewUnit = new DevExpress.XtraEditors.LabelControl();
            this.cmbNewUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkTransferAirtime = new DevExpress.XtraEditors.CheckEdit();
            this.chkTransferLicense = new DevExpress.XtraEditors.CheckEdit();
            this.chkBackToStock = new DevExpress.XtraEditors.CheckEdit();
            this.chkMigrateHistory = new DevExpress.XtraEditors.CheckEdit();
            this.lblLicenseStart = new DevExpress.XtraEditors.LabelControl();
            this.dtLicenseStart = new DevExpress.XtraEditors.DateEdit();
            this.lblAirtimeStart = new DevExpress.XtraEditors.LabelControl();
            this.dtAirtimeStart = new DevExpress.XtraEditors.DateEdit();
            this.btnSwap = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblCurrent.Location = new System.Drawing.Point(12, 15);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(112, 13);
            this.lblCurrent.Text = "Current Unit";
            this.txtCurrent.Location = new System.Drawing.Point(130, 12);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.Size = new System.Drawing.Size(300, 20);
            this.txtCurrent.TabIndex = 0;
            this.txtCurrent.Properties.ReadOnly = true;
            this.lblNewUnit.Location = new System.Drawing.Point(12, 43);
            this.lblNewUnit.Name = "lblNewUnit";
            this.lblNewUnit.Size = new System.Drawing.Size(112, 13);
            this.lblNewUnit.Text = "Replacement Unit";
            this.cmbNewUnit.Location = new System.Drawing.Point(130, 40);
            this.cmbNewUnit.Name = "cmbNewUnit";
            this.cmbNewUnit.Size = new System.Drawing.Size(300, 20);
            this.cmbNewUnit.TabIndex = 1;
            this.cmbNewUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkTransferAirtime.Location = new System.Drawing.Point(128, 68);
            this.chkTransferAirtime.Name = "chkTransferAirtime";
            this.chkTransferAirtime.Size = new System.Drawing.Size(260, 19);
            this.chkTransferAirtime.TabIndex = 2;
            this.chkTransferAirtime.Text = "Transfer airtime";
            this.chkTransferAirtime.Checked = true;
            this.chkTransferLicense.Location = new System.Drawing.Point(128, 93);
            this.chkTransferLicense.Name = "chkTransferLicense";
            this.chkTransferLicense.Size = new System.Drawing.Size(260, 19);
            this.chkTransferLicense.TabIndex = 3;
            this.chkTransferLicense.Text = "Transfer license";
            this.chkTransferLicense.Checked = true;
            this.chkBackToStock.Location = new System.Drawing.Point(128, 118);
            this.chkBackToStock.Name = "chkBackToStock";
            this.chkBackToStock.Size = new System.Drawing.Size(260, 19);
            this.chkBackToStock.TabIndex = 4;
            this.chkBackToStock.Text = "Return old unit to stock";
            this.chkBackToStock.Checked = true;
            this.chkMigrateHistory.Location = new System.Drawing.Point(128, 143);
            this.chkMigrateHistory.Name = "chkMigrateHistory";
            this.chkMigrateHistory.Size = new System.Drawing.Size(260, 19);
            this.chkMigrateHistory.TabIndex = 5;
            this.chkMigrateHistory.Text = "Migrate flight history";
            this.chkMigrateHistory.Checked = true;
            this.lblLicenseStart.Location = new System.Drawing.Point(12, 175);
            this.lblLicenseStart.Name = "lblLicenseStart";
            this.lblLicenseStart.Size = new System.Drawing.Size(112, 13);
            this.lblLicenseStart.Text = "License Start";
            this.dtLicenseStart.Location = new System.Drawing.Point(130, 172);
            this.dtLicenseStart.Name = "dtLicenseStart";
            this.dtLicenseStart.Size = new System.Drawing.Size(150, 20);
            this.dtLicenseStart.TabIndex = 6;
            this.lblAirtimeStart.Location = new System.Drawing.Point(12, 203);
            this.lblAirtimeStart.Name = "lblAirtimeStart";
            this.lblAirtimeStart.Size = new System.Drawing.Size(112, 13);
            this.lblAirtimeStart.Text = "Airtime Start";
            this.dtAirtimeStart.Location = new System.Drawing.Point(130, 200);
            this.dtAirtimeStart.Name = "dtAirtimeStart";
            this.dtAirtimeStart.Size = new System.Drawing.Size(150, 20);
            this.dtAirtimeStart.TabIndex = 7;
            this.btnSwap.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSwap.Location = new System.Drawing.Point(274, 240);
            this.btnSwap.Name = "btnSwap";
            this.btnSwap.Size = new System.Drawing.Size(75, 23);
            this.btnSwap.TabIndex = 8;
            this.btnSwap.Text = "Swap Out";
            this.btnSwap.Click += new System.EventHandler(this.btnSwap_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(358, 240);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSwapout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 275);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.txtCurrent);
            this.Controls.Add(this.lblNewUnit);
            this.Controls.Add(this.cmbNewUnit);
            this.Controls.Add(this.chkTransferAirtime);
            this.Controls.Add(this.chkTransferLicense);
            this.Controls.Add(this.chkBackToStock);
            this.Controls.Add(this.chkMigrateHistory);
            this.Controls.Add(this.lblLicenseStart);
            this.Controls.Add(this.dtLicenseStart);
            this.Controls.Add(this.lblAirtimeStart);
            this.Controls.Add(this.dtAirtimeStart);
            this.Controls.Add(this.btnSwap);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSwapout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hardware Swapout";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCurrent;
        private DevExpress.XtraEditors.TextEdit txtCurrent;
        private DevExpress.XtraEditors.LabelControl lblNewUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNewUnit;
        private DevExpress.XtraEditors.CheckEdit chkTransferAirtime;
        private DevExpress.XtraEditors.CheckEdit chkTransferLicense;
        private DevExpress.XtraEditors.CheckEdit chkBackToStock;
        private DevExpress.XtraEditors.CheckEdit chkMigrateHistory;
        private DevExpress.XtraEditors.LabelControl lblLicenseStart;
        private DevExpress.XtraEditors.DateEdit dtLicenseStart;
        private DevExpress.XtraEditors.LabelControl lblAirtimeStart;
        private DevExpress.XtraEditors.DateEdit dtAirtimeStart;
        private DevExpress.XtraEditors.SimpleButton btnSwap;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
