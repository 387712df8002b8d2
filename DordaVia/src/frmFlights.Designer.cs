namespace DordaVia
{
    partial class frmFlights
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
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtFrom = new DevExpress.XtraEditors.DateEdit();
            this.dtTo = new DevExpress.XtraEditors.DateEdit();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.grdFlights = new DevExpress.XtraGrid.GridControl();
            this.gvFlights = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcFlightDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBlockStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTakeoff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLanding = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBlockEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFlightLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDistance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStartLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEndLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCaptain = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdFlights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFlights)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.labelControl1);
            this.pnlTop.Controls.Add(this.dtFrom);
            this.pnlTop.Controls.Add(this.labelControl2);
            this.pnlTop.Controls.Add(this.dtTo);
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
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "From";
            // 
            // dtFrom
            // 
            this.dtFrom.Location = new System.Drawing.Point(50, 10);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(100, 20);
            this.dtFrom.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(165, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "To";
            // 
            // dtTo
            // 
            this.dtTo.Location = new System.Drawing.Point(190, 10);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(100, 20);
            this.dtTo.TabIndex = 3;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(305, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(386, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grdFlights
            // 
            this.grdFlights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFlights.Location = new System.Drawing.Point(0, 40);
            this.grdFlights.MainView = this.gvFlights;
            this.grdFlights.Name = "grdFlights";
            this.grdFlights.Size = new System.Drawing.Size(880, 380);
            this.grdFlights.TabIndex = 1;
            this.grdFlights.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFlights});
            // 
            // gvFlights
            // 
            this.gvFlights.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcFlightDate,
            this.gcBlockStart,
            this.gcTakeoff,
            this.gcLanding,
            this.gcBlockEnd,
            this.gcFlightLength,
            this.gcDistance,
            this.gcStartLocation,
            this.gcEndLocation,
            this.gcCaptain});
            this.gvFlights.GridControl = this.grdFlights;
            this.gvFlights.Name = "gvFlights";
            this.gvFlights.OptionsBehavior.Editable = false;
            this.gvFlights.OptionsView.ShowGroupPanel = false;
            // 
            // gcFlightDate
            // 
            this.gcFlightDate.Caption = "Date";
            this.gcFlightDate.FieldName = "FlightDateStr";
            this.gcFlightDate.Name = "gcFlightDate";
            this.gcFlightDate.Visible = true;
            this.gcFlightDate.VisibleIndex = 0;
            this.gcFlightDate.Width = 80;
            // 
            // gcBlockStart
            // 
            this.gcBlockStart.Caption = "Block Start";
            this.gcBlockStart.FieldName = "BlockStart";
            this.gcBlockStart.Name = "gcBlockStart";
            this.gcBlockStart.Visible = true;
            this.gcBlockStart.VisibleIndex = 1;
            this.gcBlockStart.Width = 70;
            // 
            // gcTakeoff
            // 
            this.gcTakeoff.Caption = "Takeoff";
            this.gcTakeoff.FieldName = "Takeoff";
            this.gcTakeoff.Name = "gcTakeoff";
            this.gcTakeoff.Visible = true;
            this.gcTakeoff.VisibleIndex = 2;
            this.gcTakeoff.Width = 70;
            // 
            // gcLanding
            // 
            this.gcLanding.Caption = "Landing";
            this.gcLanding.FieldName = "Landing";
            this.gcLanding.Name = "gcLanding";
            this.gcLanding.Visible = true;
            this.gcLanding.VisibleIndex = 3;
            this.gcLanding.Width = 70;
            // 
            // gcBlockEnd
            // 
            this.gcBlockEnd.Caption = "Block End";
            this.gcBlockEnd.FieldName = "BlockEnd";
            this.gcBlockEnd.Name = "gcBlockEnd";
            this.gcBlockEnd.Visible = true;
            this.gcBlockEnd.VisibleIndex = 4;
            this.gcBlockEnd.Width = 70;
            // 
            // gcFlightLength
            // 
            this.gcFlightLength.Caption = "Flight Time";
            this.gcFlightLength.FieldName = "FlightLengthStr";
            this.gcFlightLength.Name = "gcFlightLength";
            this.gcFlightLength.Visible = true;
            this.gcFlightLength.VisibleIndex = 5;
            this.gcFlightLength.Width = 70;
            // 
            // gcDistance
            // 
            this.gcDistance.Caption = "Distance";
            this.gcDistance.FieldName = "DistanceStr";
            this.gcDistance.Name = "gcDistance";
            this.gcDistance.Visible = true;
            this.gcDistance.VisibleIndex = 6;
            this.gcDistance.Width = 70;
            // 
            // gcStartLocation
            // 
            this.gcStartLocation.Caption = "From";
            this.gcStartLocation.FieldName = "StartLocation";
            this.gcStartLocation.Name = "gcStartLocation";
            this.gcStartLocation.Visible = true;
            this.gcStartLocation.VisibleIndex = 7;
            this.gcStartLocation.Width = 120;
            // 
            // gcEndLocation
            // 
            this.gcEndLocation.Caption = "To";
            this.gcEndLocation.FieldName = "EndLocation";
            this.gcEndLocation.Name = "gcEndLocation";
            this.gcEndLocation.Visible = true;
            this.gcEndLocation.VisibleIndex = 8;
            this.gcEndLocation.Width = 120;
            // 
            // gcCaptain
            // 
            this.gcCaptain.Caption = "Captain";
            this.gcCaptain.FieldName = "Captain";
            this.gcCaptain.Name = "gcCaptain";
            this.gcCaptain.Visible = true;
            this.gcCaptain.VisibleIndex = 9;
            this.gcCaptain.Width = 100;
            // 
            // frmFlights
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 420);
            this.Controls.Add(this.grdFlights);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmFlights";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Flight History";
            this.Shown += new System.EventHandler(this.frmFlights_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdFlights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFlights)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtFrom;
        private DevExpress.XtraEditors.DateEdit dtTo;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl grdFlights;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFlights;
        private DevExpress.XtraGrid.Columns.GridColumn gcFlightDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcBlockStart;
        private DevExpress.XtraGrid.Columns.GridColumn gcTakeoff;
        private DevExpress.XtraGrid.Columns.GridColumn gcLanding;
        private DevExpress.XtraGrid.Columns.GridColumn gcBlockEnd;
        private DevExpress.XtraGrid.Columns.GridColumn gcFlightLength;
        private DevExpress.XtraGrid.Columns.GridColumn gcDistance;
        private DevExpress.XtraGrid.Columns.GridColumn gcStartLocation;
        private DevExpress.XtraGrid.Columns.GridColumn gcEndLocation;
        private DevExpress.XtraGrid.Columns.GridColumn gcCaptain;
    }
}
