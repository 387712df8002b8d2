namespace DordaVia
{
    partial class frmReverse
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
            this.grdPurchases = new DevExpress.XtraGrid.GridControl();
            this.gvPurchases = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcTxnReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDeleteRequested = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRequestedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAirtime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFixedLicense = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAircraftLicense = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.lblReference = new DevExpress.XtraEditors.LabelControl();
            this.txtReference = new DevExpress.XtraEditors.TextEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.lblReason = new DevExpress.XtraEditors.LabelControl();
            this.txtReason = new DevExpress.XtraEditors.MemoEdit();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnRequest = new DevExpress.XtraEditors.SimpleButton();
            this.btnReverse = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchases)).BeginInit();
            this.SuspendLayout();
            this.grdPurchases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPurchases.MainView = this.gvPurchases;
            this.grdPurchases.Name = "grdPurchases";
            this.grdPurchases.TabIndex = 0;
            this.grdPurchases.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPurchases});
            this.gvPurchases.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcTxnReference,
            this.gcClient,
            this.gcDeleteRequested,
            this.gcRequestedBy,
            this.gcReason,
            this.gcAirtime,
            this.gcFixedLicense,
            this.gcAircraftLicense});
            this.gvPurchases.GridControl = this.grdPurchases;
            this.gvPurchases.Name = "gvPurchases";
            this.gvPurchases.OptionsBehavior.Editable = false;
            this.gvPurchases.OptionsView.ShowGroupPanel = false;
            this.gvPurchases.DoubleClick += new System.EventHandler(this.gvPurchases_DoubleClick);
            this.gcTxnReference.Caption = "Transaction Reference";
            this.gcTxnReference.FieldName = "TxnReference";
            this.gcTxnReference.Name = "gcTxnReference";
            this.gcTxnReference.Visible = true;
            this.gcTxnReference.VisibleIndex = 0;
            this.gcClient.Caption = "Client";
            this.gcClient.FieldName = "Client";
            this.gcClient.Name = "gcClient";
            this.gcClient.Visible = true;
            this.gcClient.VisibleIndex = 1;
            this.gcDeleteRequested.Caption = "Reversal Requested";
            this.gcDeleteRequested.FieldName = "DeleteRequested";
            this.gcDeleteRequested.Name = "gcDeleteRequested";
            this.gcDeleteRequested.Visible = true;
            this.gcDeleteRequested.VisibleIndex = 2;
            this.gcRequestedBy.Caption = "Requested By";
            this.gcRequestedBy.FieldName = "RequestedBy";
            this.gcRequestedBy.Name = "gcRequestedBy";
            this.gcRequestedBy.Visible = true;
            this.gcRequestedBy.VisibleIndex = 3;
            this.gcReason.Caption = "Reason";
            this.gcReason.FieldName = "Reason";
            this.gcReason.Name = "gcReason";
            this.gcReason.Visible = true;
            this.gcReason.VisibleIndex = 4;
            this.gcAirtime.Caption = "Airtime";
            this.gcAirtime.FieldName = "AirtimePurchase";
            this.gcAirtime.Name = "gcAirtime";
            this.gcAirtime.Visible = true;
            this.gcAirtime.VisibleIndex = 5;
            this.gcFixedLicense.Caption = "Fixed License";
            this.gcFixedLicense.FieldName = "FixedLicense";
            this.gcFixedLicense.Name = "gcFixedLicense";
            this.gcFixedLicense.Visible = true;
            this.gcFixedLicense.VisibleIndex = 6;
            this.gcAircraftLicense.Caption = "Aircraft License";
            this.gcAircraftLicense.FieldName = "AircraftLicense";
            this.gcAircraftLicense.Name = "gcAircraftLicense";
            this.gcAircraftLicense.Visible = true;
            this.gcAircraftLicense.VisibleIndex = 7;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(720, 104);
            this.pnlTop.TabIndex = 1;
            this.lblReference.Location = new System.Drawing.Point(12, 15);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(112, 13);
            this.lblReference.Text = "Transaction Reference";
            this.txtReference.Location = new System.Drawing.Point(130, 12);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(260, 20);
            this.txtReference.TabIndex = 2;
            this.btnFind.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left));
            this.btnFind.Location = new System.Drawing.Point(396, 11);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 3;
            this.btnFind.Text = "Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.lblReason.Location = new System.Drawing.Point(12, 43);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(112, 13);
            this.lblReason.Text = "Reason";
            this.txtReason.Location = new System.Drawing.Point(130, 40);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(341, 56);
            this.txtReason.TabIndex = 4;
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(720, 40);
            this.pnlButtons.TabIndex = 5;
            this.btnRequest.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnRequest.Location = new System.Drawing.Point(471, 8);
            this.btnRequest.Name = "btnRequest";
            this.btnRequest.Size = new System.Drawing.Size(75, 23);
            this.btnRequest.TabIndex = 6;
            this.btnRequest.Text = "Request";
            this.btnRequest.Click += new System.EventHandler(this.btnRequest_Click);
            this.btnReverse.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnReverse.Location = new System.Drawing.Point(552, 8);
            this.btnReverse.Name = "btnReverse";
            this.btnReverse.Size = new System.Drawing.Size(75, 23);
            this.btnReverse.TabIndex = 7;
            this.btnReverse.Text = "Reverse";
            this.btnReverse.Click += new System.EventHandler(this.btnReverse_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(633, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmReverse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.pnlTop.Controls.Add(this.lblReference);
            this.pnlTop.Controls.Add(this.txtReference);
            this.pnlTop.Controls.Add(this.btnFind);
            this.pnlTop.Controls.Add(this.lblReason);
            this.pnlTop.Controls.Add(this.txtReason);
            this.pnlButtons.Controls.Add(this.btnRequest);
            this.pnlButtons.Controls.Add(this.btnReverse);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.Controls.Add(this.grdPurchases);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmReverse";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reverse Transaction";
            this.Load += new System.EventHandler(this.frmReverse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPurchases)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdPurchases;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPurchases;
        private DevExpress.XtraGrid.Columns.GridColumn gcTxnReference;
        private DevExpress.XtraGrid.Columns.GridColumn gcClient;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteRequested;
        private DevExpress.XtraGrid.Columns.GridColumn gcRequestedBy;
        private DevExpress.XtraGrid.Columns.GridColumn gcReason;
        private DevExpress.XtraGrid.Columns.GridColumn gcAirtime;
        private DevExpress.XtraGrid.Columns.GridColumn gcFixedLicense;
        private DevExpress.XtraGrid.Columns.GridColumn gcAircraftLicense;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.LabelControl lblReference;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.LabelControl lblReason;
        private DevExpress.XtraEditors.MemoEdit txtReason;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnRequest;
        private DevExpress.XtraEditors.SimpleButton btnReverse;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
