namespace DordaVia
{
    partial class frmClientAircrafts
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
            this.grdAircraft = new DevExpress.XtraGrid.GridControl();
            this.gvAircraft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCallSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAircraftType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClientGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHardware = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicense = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLicenseExpiry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraft)).BeginInit();
            this.SuspendLayout();
            this.grdAircraft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAircraft.MainView = this.gvAircraft;
            this.grdAircraft.Name = "grdAircraft";
            this.grdAircraft.TabIndex = 0;
            this.grdAircraft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAircraft});
            this.gvAircraft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcRegistration,
            this.gcCallSign,
            this.gcAircraftType,
            this.gcClientGroup,
            this.gcHardware,
            this.gcLicense,
            this.gcLicenseExpiry});
            this.gvAircraft.GridControl = this.grdAircraft;
            this.gvAircraft.Name = "gvAircraft";
            this.gvAircraft.OptionsBehavior.Editable = false;
            this.gvAircraft.OptionsView.ShowGroupPanel = false;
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
            this.gcAircraftType.Caption = "Aircraft Type";
            this.gcAircraftType.FieldName = "AircraftType";
            this.gcAircraftType.Name = "gcAircraftType";
            this.gcAircraftType.Visible = true;
            this.gcAircraftType.VisibleIndex = 2;
            this.gcClientGroup.Caption = "Group";
            this.gcClientGroup.FieldName = "ClientGroup";
            this.gcClientGroup.Name = "gcClientGroup";
            this.gcClientGroup.Visible = true;
            this.gcClientGroup.VisibleIndex = 3;
            this.gcHardware.Caption = "Hardware";
            this.gcHardware.FieldName = "HardwareModel";
            this.gcHardware.Name = "gcHardware";
            this.gcHardware.Visible = true;
            this.gcHardware.VisibleIndex = 4;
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
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(633, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmClientAircrafts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 400);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.Controls.Add(this.grdAircraft);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmClientAircrafts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aircraft Association";
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraft)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdAircraft;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAircraft;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn gcCallSign;
        private DevExpress.XtraGrid.Columns.GridColumn gcAircraftType;
        private DevExpress.XtraGrid.Columns.GridColumn gcClientGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gcHardware;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicense;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseExpiry;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
