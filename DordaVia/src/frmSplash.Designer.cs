namespace DordaVia
{
    partial class frmSplash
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
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblInternet = new DevExpress.XtraEditors.LabelControl();
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
            this.lblMaps = new DevExpress.XtraEditors.LabelControl();
            this.lblInternetResult = new DevExpress.XtraEditors.LabelControl();
            this.lblAccountResult = new DevExpress.XtraEditors.LabelControl();
            this.lblDatabaseResult = new DevExpress.XtraEditors.LabelControl();
            this.lblMapsResult = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnRetry = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(20, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(90, 23);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "DordaVia";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(22, 46);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(40, 13);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Version";
            // 
            // lblInternet
            // 
            this.lblInternet.Location = new System.Drawing.Point(22, 80);
            this.lblInternet.Name = "lblInternet";
            this.lblInternet.Size = new System.Drawing.Size(120, 13);
            this.lblInternet.TabIndex = 2;
            this.lblInternet.Text = "Internet connectivity";
            // 
            // lblAccount
            // 
            this.lblAccount.Location = new System.Drawing.Point(22, 104);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(120, 13);
            this.lblAccount.TabIndex = 3;
            this.lblAccount.Text = "Service account";
            // 
            // lblDatabase
            // 
            this.lblDatabase.Location = new System.Drawing.Point(22, 128);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(120, 13);
            this.lblDatabase.TabIndex = 4;
            this.lblDatabase.Text = "Database";
            // 
            // lblMaps
            // 
            this.lblMaps.Location = new System.Drawing.Point(22, 152);
            this.lblMaps.Name = "lblMaps";
            this.lblMaps.Size = new System.Drawing.Size(120, 13);
            this.lblMaps.TabIndex = 5;
            this.lblMaps.Text = "Maps";
            // 
            // lblInternetResult
            // 
            this.lblInternetResult.Location = new System.Drawing.Point(190, 80);
            this.lblInternetResult.Name = "lblInternetResult";
            this.lblInternetResult.Size = new System.Drawing.Size(100, 13);
            this.lblInternetResult.TabIndex = 6;
            // 
            // lblAccountResult
            // 
            this.lblAccountResult.Location = new System.Drawing.Point(190, 104);
            this.lblAccountResult.Name = "lblAccountResult";
            this.lblAccountResult.Size = new System.Drawing.Size(100, 13);
            this.lblAccountResult.TabIndex = 7;
            // 
            // lblDatabaseResult
            // 
            this.lblDatabaseResult.Location = new System.Drawing.Point(190, 128);
            this.lblDatabaseResult.Name = "lblDatabaseResult";
            this.lblDatabaseResult.Size = new System.Drawing.Size(100, 13);
            this.lblDatabaseResult.TabIndex = 8;
            // 
            // lblMapsResult
            // 
            this.lblMapsResult.Location = new System.Drawing.Point(190, 152);
            this.lblMapsResult.Name = "lblMapsResult";
            this.lblMapsResult.Size = new System.Drawing.Size(100, 13);
            this.lblMapsResult.TabIndex = 9;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = false;
            this.lblStatus.Location = new System.Drawing.Point(22, 186);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(376, 32);
            this.lblStatus.TabIndex = 10;
            this.lblStatus.Text = "Starting...";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(323, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRetry
            // 
            this.btnRetry.Location = new System.Drawing.Point(242, 228);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(75, 23);
            this.btnRetry.TabIndex = 11;
            this.btnRetry.Text = "Retry";
            this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
            // 
            // frmSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 266);
            this.ControlBox = false;
            this.Controls.Add(this.btnRetry);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblMapsResult);
            this.Controls.Add(this.lblDatabaseResult);
            this.Controls.Add(this.lblAccountResult);
            this.Controls.Add(this.lblInternetResult);
            this.Controls.Add(this.lblMaps);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.lblInternet);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DordaVia";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.LabelControl lblInternet;
        private DevExpress.XtraEditors.LabelControl lblAccount;
        private DevExpress.XtraEditors.LabelControl lblDatabase;
        private DevExpress.XtraEditors.LabelControl lblMaps;
        private DevExpress.XtraEditors.LabelControl lblInternetResult;
        private DevExpress.XtraEditors.LabelControl lblAccountResult;
        private DevExpress.XtraEditors.LabelControl lblDatabaseResult;
        private DevExpress.XtraEditors.LabelControl lblMapsResult;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnRetry;
    }
}
