namespace DordaVia
{
    partial class frmLogfile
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
            this.grdPositions = new DevExpress.XtraGrid.GridControl();
            this.gvPositions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcPositionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLatitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLongitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAltitude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblAircraft = new DevExpress.XtraEditors.LabelControl();
            this.cmbAircraft = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFiles = new DevExpress.XtraEditors.LabelControl();
            this.txtFiles = new DevExpress.XtraEditors.TextEdit();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPositions)).BeginInit();
            this.SuspendLayout();
            this.grdPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPositions.MainView = this.gvPositions;
            this.grdPositions.Name = "grdPositions";
            this.grdPositions.TabIndex = 0;
            this.grdPositions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPositions});
            this.gvPositions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPositionDate,
            this.gcLatitude,
            this.gcLongitude,
            this.gcSpeed,
            this.gcAltitude});
            this.gvPositions.GridControl = this.grdPositions;
            this.gvPositions.Name = "gvPositions";
            this.gvPositions.OptionsBehavior.Editable = false;
            this.gvPositions.OptionsView.ShowGroupPanel = false;
            this.gcPositionDate.Caption = "Position Date";
            this.gcPositionDate.FieldName = "PositionDate";
            this.gcPositionDate.Name = "gcPositionDate";
            this.gcPositionDate.Visible = true;
            this.gcPositionDate.VisibleIndex = 0;
            this.gcLatitude.Caption = "Latitude";
            this.gcLatitude.FieldName = "LatitudeStr";
            this.gcLatitude.Name = "gcLatitude";
            this.gcLatitude.Visible = true;
            this.gcLatitude.VisibleIndex = 1;
            this.gcLongitude.Caption = "Longitude";
            this.gcLongitude.FieldName = "LongitudeStr";
            this.gcLongitude.Name = "gcLongitude";
            this.gcLongitude.Visible = true;
            this.gcLongitude.VisibleIndex = 2;
            this.gcSpeed.Caption = "Speed";
            this.gcSpeed.FieldName = "SpeedStr";
            this.gcSpeed.Name = "gcSpeed";
            this.gcSpeed.Visible = true;
            this.gcSpeed.VisibleIndex = 3;
            this.gcAltitude.Caption = "Altitude";
            this.gcAltitude.FieldName = "AltitudeStr";
            this.gcAltitude.Name = "gcAltitude";
            this.gcAltitude.Visible = true;
            this.gcAltitude.VisibleIndex = 4;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(560, 68);
            this.pnlTop.TabIndex = 1;
            this.lblAircraft.Location = new System.Drawing.Point(12, 15);
            this.lblAircraft.Name = "lblAircraft";
            this.lblAircraft.Size = new System.Drawing.Size(112, 13);
            this.lblAircraft.Text = "Aircraft";
            this.cmbAircraft.Location = new System.Drawing.Point(130, 12);
            this.cmbAircraft.Name = "cmbAircraft";
            this.cmbAircraft.Size = new System.Drawing.Size(260, 20);
            this.cmbAircraft.TabIndex = 2;
            this.cmbAircraft.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lblFiles.Location = new System.Drawing.Point(12, 43);
            this.lblFiles.Name = "lblFiles";
            this.lblFiles.Size = new System.Drawing.Size(112, 13);
            this.lblFiles.Text = "Logfiles";
            this.txtFiles.Location = new System.Drawing.Point(130, 40);
            this.txtFiles.Name = "txtFiles";
            this.txtFiles.Size = new System.Drawing.Size(330, 20);
            this.txtFiles.TabIndex = 3;
            this.txtFiles.Properties.ReadOnly = true;
            this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btnOpen.Location = new System.Drawing.Point(466, 39);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 4;
            this.btnOpen.Text = "Open...";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(560, 40);
            this.pnlButtons.TabIndex = 5;
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnImport.Location = new System.Drawing.Point(392, 8);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 6;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(473, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmLogfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.pnlTop.Controls.Add(this.lblAircraft);
            this.pnlTop.Controls.Add(this.cmbAircraft);
            this.pnlTop.Controls.Add(this.lblFiles);
            this.pnlTop.Controls.Add(this.txtFiles);
            this.pnlTop.Controls.Add(this.btnOpen);
            this.pnlButtons.Controls.Add(this.btnImport);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.Controls.Add(this.grdPositions);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmLogfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Process Logfile";
            ((System.ComponentModel.ISupportInitialize)(this.grdPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPositions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdPositions;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPositions;
        private DevExpress.XtraGrid.Columns.GridColumn gcPositionDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcLatitude;
        private DevExpress.XtraGrid.Columns.GridColumn gcLongitude;
        private DevExpress.XtraGrid.Columns.GridColumn gcSpeed;
        private DevExpress.XtraGrid.Columns.GridColumn gcAltitude;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl lblAircraft;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAircraft;
        private DevExpress.XtraEditors.LabelControl lblFiles;
        private DevExpress.XtraEditors.TextEdit txtFiles;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
