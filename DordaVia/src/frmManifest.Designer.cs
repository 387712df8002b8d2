namespace DordaVia
{
    partial class frmManifest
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
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtOperation = new DevExpress.XtraEditors.DateEdit();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.grdManifest = new DevExpress.XtraGrid.GridControl();
            this.gvManifest = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCycle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFlightNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrigin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeparture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPaxManifest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCargoManifest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCrew = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdManifest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvManifest)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.labelControl1);
            this.pnlTop.Controls.Add(this.dtOperation);
            this.pnlTop.Controls.Add(this.btnShow);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(880, 40);
            this.pnlTop.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Operation Date";
            // 
            // dtOperation
            // 
            this.dtOperation.Location = new System.Drawing.Point(100, 10);
            this.dtOperation.Name = "dtOperation";
            this.dtOperation.Size = new System.Drawing.Size(100, 20);
            this.dtOperation.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(215, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(296, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grdManifest
            // 
            this.grdManifest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdManifest.Location = new System.Drawing.Point(0, 40);
            this.grdManifest.MainView = this.gvManifest;
            this.grdManifest.Name = "grdManifest";
            this.grdManifest.Size = new System.Drawing.Size(880, 340);
            this.grdManifest.TabIndex = 1;
            this.grdManifest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvManifest});
            // 
            // gvManifest
            // 
            this.gvManifest.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCycle,
            this.gcFlightNumber,
            this.gcOrigin,
            this.gcDestination,
            this.gcDeparture,
            this.gcPax,
            this.gcPaxManifest,
            this.gcCargo,
            this.gcCargoManifest,
            this.gcCrew});
            this.gvManifest.GridControl = this.grdManifest;
            this.gvManifest.Name = "gvManifest";
            this.gvManifest.OptionsBehavior.Editable = false;
            this.gvManifest.OptionsView.ShowGroupPanel = false;
            // 
            // gcCycle
            // 
            this.gcCycle.Caption = "Cycle";
            this.gcCycle.FieldName = "CycleNumber";
            this.gcCycle.Name = "gcCycle";
            this.gcCycle.Visible = true;
            this.gcCycle.VisibleIndex = 0;
            this.gcCycle.Width = 40;
            // 
            // gcFlightNumber
            // 
            this.gcFlightNumber.Caption = "Flight";
            this.gcFlightNumber.FieldName = "FlightNumber";
            this.gcFlightNumber.Name = "gcFlightNumber";
            this.gcFlightNumber.Visible = true;
            this.gcFlightNumber.VisibleIndex = 1;
            this.gcFlightNumber.Width = 60;
            // 
            // gcOrigin
            // 
            this.gcOrigin.Caption = "Origin";
            this.gcOrigin.FieldName = "Origin";
            this.gcOrigin.Name = "gcOrigin";
            this.gcOrigin.Visible = true;
            this.gcOrigin.VisibleIndex = 2;
            this.gcOrigin.Width = 100;
            // 
            // gcDestination
            // 
            this.gcDestination.Caption = "Destination";
            this.gcDestination.FieldName = "Destination";
            this.gcDestination.Name = "gcDestination";
            this.gcDestination.Visible = true;
            this.gcDestination.VisibleIndex = 3;
            this.gcDestination.Width = 100;
            // 
            // gcDeparture
            // 
            this.gcDeparture.Caption = "ETD";
            this.gcDeparture.FieldName = "PlannedDepartureTimeStr";
            this.gcDeparture.Name = "gcDeparture";
            this.gcDeparture.Visible = true;
            this.gcDeparture.VisibleIndex = 4;
            this.gcDeparture.Width = 70;
            // 
            // gcPax
            // 
            this.gcPax.Caption = "Pax";
            this.gcPax.FieldName = "Pax";
            this.gcPax.Name = "gcPax";
            this.gcPax.Visible = true;
            this.gcPax.VisibleIndex = 5;
            this.gcPax.Width = 40;
            // 
            // gcPaxManifest
            // 
            this.gcPaxManifest.Caption = "Passenger Manifest";
            this.gcPaxManifest.FieldName = "PaxManifest";
            this.gcPaxManifest.Name = "gcPaxManifest";
            this.gcPaxManifest.Visible = true;
            this.gcPaxManifest.VisibleIndex = 6;
            this.gcPaxManifest.Width = 160;
            // 
            // gcCargo
            // 
            this.gcCargo.Caption = "Cargo";
            this.gcCargo.FieldName = "Cargo";
            this.gcCargo.Name = "gcCargo";
            this.gcCargo.Visible = true;
            this.gcCargo.VisibleIndex = 7;
            this.gcCargo.Width = 50;
            // 
            // gcCargoManifest
            // 
            this.gcCargoManifest.Caption = "Cargo Manifest";
            this.gcCargoManifest.FieldName = "CargoManifest";
            this.gcCargoManifest.Name = "gcCargoManifest";
            this.gcCargoManifest.Visible = true;
            this.gcCargoManifest.VisibleIndex = 8;
            this.gcCargoManifest.Width = 140;
            // 
            // gcCrew
            // 
            this.gcCrew.Caption = "Crew";
            this.gcCrew.FieldName = "Crew";
            this.gcCrew.Name = "gcCrew";
            this.gcCrew.Visible = true;
            this.gcCrew.VisibleIndex = 9;
            this.gcCrew.Width = 100;
            // 
            // frmManifest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(880, 380);
            this.Controls.Add(this.grdManifest);
            this.Controls.Add(this.pnlTop);
            this.MinimizeBox = false;
            this.Name = "frmManifest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Flight Manifest";
            this.Shown += new System.EventHandler(this.frmManifest_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdManifest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvManifest)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtOperation;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grdManifest;
        private DevExpress.XtraGrid.Views.Grid.GridView gvManifest;
        private DevExpress.XtraGrid.Columns.GridColumn gcCycle;
        private DevExpress.XtraGrid.Columns.GridColumn gcFlightNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrigin;
        private DevExpress.XtraGrid.Columns.GridColumn gcDestination;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeparture;
        private DevExpress.XtraGrid.Columns.GridColumn gcPax;
        private DevExpress.XtraGrid.Columns.GridColumn gcPaxManifest;
        private DevExpress.XtraGrid.Columns.GridColumn gcCargo;
        private DevExpress.XtraGrid.Columns.GridColumn gcCargoManifest;
        private DevExpress.XtraGrid.Columns.GridColumn gcCrew;
    }
}
