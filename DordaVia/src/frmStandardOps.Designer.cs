namespace DordaVia
{
    partial class frmStandardOps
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
            this.grdStandardOps = new DevExpress.XtraGrid.GridControl();
            this.gvStandardOps = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcStandardOpsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdStandardOps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStandardOps)).BeginInit();
            this.SuspendLayout();
            this.grdStandardOps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStandardOps.MainView = this.gvStandardOps;
            this.grdStandardOps.Name = "grdStandardOps";
            this.grdStandardOps.TabIndex = 0;
            this.grdStandardOps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStandardOps});
            this.gvStandardOps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcStandardOpsId,
            this.gcState});
            this.gvStandardOps.GridControl = this.grdStandardOps;
            this.gvStandardOps.Name = "gvStandardOps";
            this.gvStandardOps.OptionsBehavior.Editable = false;
            this.gvStandardOps.OptionsView.ShowGroupPanel = false;
            this.gcStandardOpsId.Caption = "Standard Ops Id";
            this.gcStandardOpsId.FieldName = "StandardOpsId";
            this.gcStandardOpsId.Name = "gcStandardOpsId";
            this.gcStandardOpsId.Visible = true;
            this.gcStandardOpsId.VisibleIndex = 0;
            this.gcState.Caption = "State";
            this.gcState.FieldName = "State";
            this.gcState.Name = "gcState";
            this.gcState.Visible = true;
            this.gcState.VisibleIndex = 1;
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(520, 40);
            this.pnlButtons.TabIndex = 1;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Location = new System.Drawing.Point(352, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(433, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmStandardOps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 320);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.Controls.Add(this.grdStandardOps);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmStandardOps";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Standard Operating Procedures";
            this.Load += new System.EventHandler(this.frmStandardOps_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdStandardOps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStandardOps)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdStandardOps;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStandardOps;
        private DevExpress.XtraGrid.Columns.GridColumn gcStandardOpsId;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
