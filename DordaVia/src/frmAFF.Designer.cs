namespace DordaVia
{
    partial class frmAFF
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
            this.grdAFF = new DevExpress.XtraGrid.GridControl();
            this.gvAFF = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCallSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHardware = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHardwareSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicense = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicenseExpiry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdAFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAFF)).BeginInit();
            this.SuspendLayout();
            this.grdAFF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAFF.MainView = this.gvAFF;
            this.grdAFF.Name = "grdAFF";
            this.grdAFF.TabIndex = 0;
            this.grdAFF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAFF});
            this.gvAFF.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRegistration,
            this.gcCallSign,
            this.gcUnitId,
            this.gcHardware,
            this.gcHardwareSerial,
            this.gcLicense,
            this.gcLicenseExpiry});
            this.gvAFF.GridControl = this.grdAFF;
            this.gvAFF.Name = "gvAFF";
            this.gvAFF.OptionsBehavior.Editable = false;
            this.gvAFF.OptionsView.ShowGroupPanel = false;
            this.gcRegistration.Caption = "Registration";
            this.gcRegistration.FieldName = "Registration";
            this.gcRegistration.Name = "gcRegistration";
            this.gcRegistration.Visible = true;
            this.gcRegistration.VisibleIndex = 0;
            this.gcCallSign.Caption = "Call Sign";
            this.gcCallSign.FieldName = "CallSign";
            this.gcCallSign.Name = "gcCallSign";
            this.gcCallSign.Visible = true;
            this.gcCallSign.VisibleIndex = 1;
            this.gcUnitId.Caption = "Unit ID";
            this.gcUnitId.FieldName = "UnitId";
            this.gcUnitId.Name = "gcUnitId";
            this.gcUnitId.Visible = true;
            this.gcUnitId.VisibleIndex = 2;
            this.gcHardware.Caption = "Hardware";
            this.gcHardware.FieldName = "HardwareModel";
            this.gcHardware.Name = "gcHardware";
            this.gcHardware.Visible = true;
            this.gcHardware.VisibleIndex = 3;
            this.gcHardwareSerial.Caption = "Hardware Serial";
            this.gcHardwareSerial.FieldName = "HardwareSerial";
            this.gcHardwareSerial.Name = "gcHardwareSerial";
            this.gcHardwareSerial.Visible = true;
            this.gcHardwareSerial.VisibleIndex = 4;
            this.gcLicense.Caption = "License";
            this.gcLicense.FieldName = "LicenseTypeStr";
            this.gcLicense.Name = "gcLicense";
            this.gcLicense.Visible = true;
            this.gcLicense.VisibleIndex = 5;
            this.gcLicenseExpiry.Caption = "License Expiry";
            this.gcLicenseExpiry.FieldName = "LicenseExpiryStr";
            this.gcLicenseExpiry.Name = "gcLicenseExpiry";
            this.gcLicenseExpiry.Visible = true;
            this.gcLicenseExpiry.VisibleIndex = 6;
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(720, 40);
            this.pnlButtons.TabIndex = 1;
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCopy.Location = new System.Drawing.Point(552, 8);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 23);
            this.btnCopy.TabIndex = 2;
            this.btnCopy.Text = "Copy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(633, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAFF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 380);
            this.pnlButtons.Controls.Add(this.btnCopy);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.Controls.Add(this.grdAFF);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmAFF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AFF Links";
            ((System.ComponentModel.ISupportInitialize)(this.grdAFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAFF)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdAFF;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAFF;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn gcCallSign;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnitId;
        private DevExpress.XtraGrid.Columns.GridColumn gcHardware;
        private DevExpress.XtraGrid.Columns.GridColumn gcHardwareSerial;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicense;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseExpiry;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
