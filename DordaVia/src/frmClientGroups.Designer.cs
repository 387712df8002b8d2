namespace DordaVia
{
    partial class frmClientGroups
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
            this.grdGroups = new DevExpress.XtraGrid.GridControl();
            this.gvGroups = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcScheduleHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcScheduleFooter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSignatory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSignatory2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSignatory3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSMSList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmailList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).BeginInit();
            this.SuspendLayout();
            this.grdGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGroups.MainView = this.gvGroups;
            this.grdGroups.Name = "grdGroups";
            this.grdGroups.TabIndex = 0;
            this.grdGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGroups});
            this.gvGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcName,
            this.gcDescription,
            this.gcScheduleHeader,
            this.gcScheduleFooter,
            this.gcSignatory1,
            this.gcSignatory2,
            this.gcSignatory3,
            this.gcSMSList,
            this.gcEmailList});
            this.gvGroups.GridControl = this.grdGroups;
            this.gvGroups.Name = "gvGroups";
            this.gvGroups.OptionsView.ShowGroupPanel = false;
            this.gcName.Caption = "Name";
            this.gcName.FieldName = "Name";
            this.gcName.Name = "gcName";
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 0;
            this.gcDescription.Caption = "Description";
            this.gcDescription.FieldName = "Description";
            this.gcDescription.Name = "gcDescription";
            this.gcDescription.Visible = true;
            this.gcDescription.VisibleIndex = 1;
            this.gcScheduleHeader.Caption = "Schedule Header";
            this.gcScheduleHeader.FieldName = "ScheduleHeader";
            this.gcScheduleHeader.Name = "gcScheduleHeader";
            this.gcScheduleHeader.Visible = true;
            this.gcScheduleHeader.VisibleIndex = 2;
            this.gcScheduleFooter.Caption = "Schedule Footer";
            this.gcScheduleFooter.FieldName = "ScheduleFooter";
            this.gcScheduleFooter.Name = "gcScheduleFooter";
            this.gcScheduleFooter.Visible = true;
            this.gcScheduleFooter.VisibleIndex = 3;
            this.gcSignatory1.Caption = "Signatory 1";
            this.gcSignatory1.FieldName = "Signatory1";
            this.gcSignatory1.Name = "gcSignatory1";
            this.gcSignatory1.Visible = true;
            this.gcSignatory1.VisibleIndex = 4;
            this.gcSignatory2.Caption = "Signatory 2";
            this.gcSignatory2.FieldName = "Signatory2";
            this.gcSignatory2.Name = "gcSignatory2";
            this.gcSignatory2.Visible = true;
            this.gcSignatory2.VisibleIndex = 5;
            this.gcSignatory3.Caption = "Signatory 3";
            this.gcSignatory3.FieldName = "Signatory3";
            this.gcSignatory3.Name = "gcSignatory3";
            this.gcSignatory3.Visible = true;
            this.gcSignatory3.VisibleIndex = 6;
            this.gcSMSList.Caption = "SMS List";
            this.gcSMSList.FieldName = "SMSList";
            this.gcSMSList.Name = "gcSMSList";
            this.gcSMSList.Visible = true;
            this.gcSMSList.VisibleIndex = 7;
            this.gcEmailList.Caption = "E-mail List";
            this.gcEmailList.FieldName = "EmailList";
            this.gcEmailList.Name = "gcEmailList";
            this.gcEmailList.Visible = true;
            this.gcEmailList.VisibleIndex = 8;
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(760, 40);
            this.pnlButtons.TabIndex = 1;
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnAdd.Location = new System.Drawing.Point(430, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnDelete.Location = new System.Drawing.Point(511, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Location = new System.Drawing.Point(592, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnClose.Location = new System.Drawing.Point(673, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmClientGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.pnlButtons.Controls.Add(this.btnAdd);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.Controls.Add(this.grdGroups);
            this.Controls.Add(this.pnlButtons);
            this.Name = "frmClientGroups";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Groups";
            this.Load += new System.EventHandler(this.frmClientGroups_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroups)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdGroups;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGroups;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcScheduleHeader;
        private DevExpress.XtraGrid.Columns.GridColumn gcScheduleFooter;
        private DevExpress.XtraGrid.Columns.GridColumn gcSignatory1;
        private DevExpress.XtraGrid.Columns.GridColumn gcSignatory2;
        private DevExpress.XtraGrid.Columns.GridColumn gcSignatory3;
        private DevExpress.XtraGrid.Columns.GridColumn gcSMSList;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmailList;
        private DevExpress.XtraEditors.PanelControl pnlButtons;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
