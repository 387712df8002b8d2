namespace DordaVia
{
    partial class frmAcknowledgeAlert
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
            this.grdAlerts = new DevExpress.XtraGrid.GridControl();
            this.gvAlerts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAircraft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrigin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTriggered = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtComments = new DevExpress.XtraEditors.MemoEdit();
            this.btnAcknowledge = new DevExpress.XtraEditors.SimpleButton();
            this.btnAcknowledgeAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlerts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlerts)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAlerts
            // 
            this.grdAlerts.Location = new System.Drawing.Point(12, 12);
            this.grdAlerts.MainView = this.gvAlerts;
            this.grdAlerts.Name = "grdAlerts";
            this.grdAlerts.Size = new System.Drawing.Size(560, 220);
            this.grdAlerts.TabIndex = 0;
            this.grdAlerts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlerts});
            // 
            // gvAlerts
            // 
            this.gvAlerts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAircraft,
            this.gcOrigin,
            this.gcTriggered});
            this.gvAlerts.GridControl = this.grdAlerts;
            this.gvAlerts.Name = "gvAlerts";
            this.gvAlerts.OptionsBehavior.Editable = false;
            this.gvAlerts.OptionsView.ShowGroupPanel = false;
            // 
            // gcAircraft
            // 
            this.gcAircraft.Caption = "Aircraft";
            this.gcAircraft.FieldName = "Aircraft";
            this.gcAircraft.Name = "gcAircraft";
            this.gcAircraft.Visible = true;
            this.gcAircraft.VisibleIndex = 0;
            this.gcAircraft.Width = 120;
            // 
            // gcOrigin
            // 
            this.gcOrigin.Caption = "Alert";
            this.gcOrigin.FieldName = "Origin";
            this.gcOrigin.Name = "gcOrigin";
            this.gcOrigin.Visible = true;
            this.gcOrigin.VisibleIndex = 1;
            this.gcOrigin.Width = 280;
            // 
            // gcTriggered
            // 
            this.gcTriggered.Caption = "Triggered";
            this.gcTriggered.FieldName = "TriggeredDate";
            this.gcTriggered.Name = "gcTriggered";
            this.gcTriggered.Visible = true;
            this.gcTriggered.VisibleIndex = 2;
            this.gcTriggered.Width = 140;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 241);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Comments";
            // 
            // txtComments
            // 
            this.txtComments.Location = new System.Drawing.Point(80, 238);
            this.txtComments.Name = "txtComments";
            this.txtComments.Size = new System.Drawing.Size(492, 60);
            this.txtComments.TabIndex = 2;
            // 
            // btnAcknowledge
            // 
            this.btnAcknowledge.Location = new System.Drawing.Point(250, 308);
            this.btnAcknowledge.Name = "btnAcknowledge";
            this.btnAcknowledge.Size = new System.Drawing.Size(100, 23);
            this.btnAcknowledge.TabIndex = 3;
            this.btnAcknowledge.Text = "Acknowledge";
            this.btnAcknowledge.Click += new System.EventHandler(this.btnAcknowledge_Click);
            // 
            // btnAcknowledgeAll
            // 
            this.btnAcknowledgeAll.Location = new System.Drawing.Point(356, 308);
            this.btnAcknowledgeAll.Name = "btnAcknowledgeAll";
            this.btnAcknowledgeAll.Size = new System.Drawing.Size(110, 23);
            this.btnAcknowledgeAll.TabIndex = 4;
            this.btnAcknowledgeAll.Text = "Acknowledge All";
            this.btnAcknowledgeAll.Click += new System.EventHandler(this.btnAcknowledgeAll_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(472, 308);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAcknowledgeAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(584, 343);
            this.Controls.Add(this.grdAlerts);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.btnAcknowledge);
            this.Controls.Add(this.btnAcknowledgeAll);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcknowledgeAlert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Acknowledge Alerts";
            ((System.ComponentModel.ISupportInitialize)(this.grdAlerts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlerts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdAlerts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlerts;
        private DevExpress.XtraGrid.Columns.GridColumn gcAircraft;
        private DevExpress.XtraGrid.Columns.GridColumn gcOrigin;
        private DevExpress.XtraGrid.Columns.GridColumn gcTriggered;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtComments;
        private DevExpress.XtraEditors.SimpleButton btnAcknowledge;
        private DevExpress.XtraEditors.SimpleButton btnAcknowledgeAll;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
