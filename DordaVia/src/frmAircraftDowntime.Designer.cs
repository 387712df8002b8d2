namespace DordaVia
{
    partial class frmAircraftDowntime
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAircraftDowntime));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarCheckItem();
            this.btnAddNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnHidden = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.grdAircraftDowntime = new DevExpress.XtraGrid.GridControl();
            this.gvAircraftDowntime = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCallsign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClientGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContractEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDowntime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtComments = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gcReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReportedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReportedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraftDowntime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraftDowntime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtComments)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.btnSave,
            this.btnAddNew,
            this.btnRefresh,
            this.btnHidden});
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHidden)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Close";
            this.btnClose.Glyph = global::DordaVia.Properties.Resources.close16;
            this.btnClose.Id = 0;
            this.btnClose.LargeGlyph = global::DordaVia.Properties.Resources.Close32;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save Details";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 1;
            this.btnSave.LargeGlyph = global::DordaVia.Properties.Resources.Save32;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Glyph = global::DordaVia.Properties.Resources.refresh16;
            this.btnRefresh.Id = 3;
            this.btnRefresh.LargeGlyph = global::DordaVia.Properties.Resources.Refresh32;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRefresh.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_CheckedChanged);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Caption = "Add New";
            this.btnAddNew.Glyph = global::DordaVia.Properties.Resources.Add16;
            this.btnAddNew.Id = 2;
            this.btnAddNew.LargeGlyph = global::DordaVia.Properties.Resources.Add1;
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAddNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNew_ItemClick);
            // 
            // btnHidden
            // 
            this.btnHidden.Glyph = global::DordaVia.Properties.Resources.Alert16;
            this.btnHidden.Id = 4;
            this.btnHidden.Name = "btnHidden";
            this.btnHidden.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem1.Text = "License Level";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Some aircraft may be omitted from the list below as they do not have a Professional License, or an Enterprise License with Flight Ops.\r\n\r\nYou can upgrade an aircraft license at www.skyvendor.example.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnHidden.SuperTip = superToolTip1;
            this.btnHidden.TextAlignment = System.Drawing.StringAlignment.Near;
            this.btnHidden.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // grdAircraftDowntime
            // 
            this.grdAircraftDowntime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAircraftDowntime.EmbeddedNavigator.Name = "";
            this.grdAircraftDowntime.Location = new System.Drawing.Point(0, 27);
            this.grdAircraftDowntime.MainView = this.gvAircraftDowntime;
            this.grdAircraftDowntime.Name = "grdAircraftDowntime";
            this.grdAircraftDowntime.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTxtComments,
            this.repBtnAction});
            this.grdAircraftDowntime.Size = new System.Drawing.Size(938, 314);
            this.grdAircraftDowntime.TabIndex = 20;
            this.grdAircraftDowntime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAircraftDowntime});
            // 
            // gvAircraftDowntime
            // 
            this.gvAircraftDowntime.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftDowntime.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftDowntime.Appearance.Empty.Options.UseBackColor = true;
            this.gvAircraftDowntime.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvAircraftDowntime.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftDowntime.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftDowntime.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAircraftDowntime.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvAircraftDowntime.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftDowntime.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftDowntime.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAircraftDowntime.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftDowntime.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvAircraftDowntime.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftDowntime.Appearance.Row.Options.UseBackColor = true;
            this.gvAircraftDowntime.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraftDowntime.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvAircraftDowntime.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftDowntime.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAircraftDowntime.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvAircraftDowntime.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraftDowntime.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvAircraftDowntime.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvAircraftDowntime.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraftDowntime.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvAircraftDowntime.Appearance.TopNewRow.Options.UseFont = true;
            this.gvAircraftDowntime.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvAircraftDowntime.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAction,
            this.gcRegistration,
            this.gcCallsign,
            this.gcClientGroup,
            this.gcContractStart,
            this.gcContractEnd,
            this.gcDowntime,
            this.gcComments,
            this.gcReason,
            this.gcReportedBy,
            this.gcReportedDate});
            this.gvAircraftDowntime.GridControl = this.grdAircraftDowntime;
            this.gvAircraftDowntime.Name = "gvAircraftDowntime";
            this.gvAircraftDowntime.NewItemRowText = "Click here to add a new row";
            this.gvAircraftDowntime.OptionsView.ShowAutoFilterRow = true;
            this.gvAircraftDowntime.OptionsView.ShowGroupPanel = false;
            this.gvAircraftDowntime.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcDowntime, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcAction
            // 
            this.gcAction.ColumnEdit = this.repBtnAction;
            this.gcAction.Name = "gcAction";
            this.gcAction.OptionsColumn.FixedWidth = true;
            this.gcAction.OptionsColumn.ShowCaption = false;
            this.gcAction.Visible = true;
            this.gcAction.VisibleIndex = 0;
            this.gcAction.Width = 60;
            // 
            // repBtnAction
            // 
            this.repBtnAction.AutoHeight = false;
            this.repBtnAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Notes16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Edit this aircraft downtime record."),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, global::DordaVia.Properties.Resources.Deleted, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Delete this aircraft downtime record.")});
            this.repBtnAction.Name = "repBtnAction";
            this.repBtnAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnAction.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnAction_ButtonClick);
            // 
            // gcRegistration
            // 
            this.gcRegistration.Caption = "Registration";
            this.gcRegistration.FieldName = "Registration";
            this.gcRegistration.Name = "gcRegistration";
            this.gcRegistration.Visible = true;
            this.gcRegistration.VisibleIndex = 1;
            this.gcRegistration.Width = 52;
            // 
            // gcCallsign
            // 
            this.gcCallsign.Caption = "Callsign";
            this.gcCallsign.FieldName = "Callsign";
            this.gcCallsign.Name = "gcCallsign";
            this.gcCallsign.Visible = true;
            this.gcCallsign.VisibleIndex = 2;
            this.gcCallsign.Width = 57;
            // 
            // gcClientGroup
            // 
            this.gcClientGroup.Caption = "Group";
            this.gcClientGroup.FieldName = "ClientGroup";
            this.gcClientGroup.Name = "gcClientGroup";
            this.gcClientGroup.Visible = true;
            this.gcClientGroup.VisibleIndex = 3;
            this.gcClientGroup.Width = 51;
            // 
            // gcContractStart
            // 
            this.gcContractStart.Caption = "Contract Start";
            this.gcContractStart.FieldName = "ContractStart";
            this.gcContractStart.Name = "gcContractStart";
            this.gcContractStart.Visible = true;
            this.gcContractStart.VisibleIndex = 9;
            this.gcContractStart.Width = 51;
            // 
            // gcContractEnd
            // 
            this.gcContractEnd.Caption = "Contract End";
            this.gcContractEnd.FieldName = "ContractEnd";
            this.gcContractEnd.Name = "gcContractEnd";
            this.gcContractEnd.Visible = true;
            this.gcContractEnd.VisibleIndex = 10;
            this.gcContractEnd.Width = 58;
            // 
            // gcDowntime
            // 
            this.gcDowntime.Caption = "Downtime";
            this.gcDowntime.FieldName = "DowntimeStr";
            this.gcDowntime.Name = "gcDowntime";
            this.gcDowntime.OptionsColumn.AllowEdit = false;
            this.gcDowntime.OptionsColumn.AllowFocus = false;
            this.gcDowntime.OptionsColumn.ReadOnly = true;
            this.gcDowntime.Visible = true;
            this.gcDowntime.VisibleIndex = 4;
            this.gcDowntime.Width = 111;
            // 
            // gcComments
            // 
            this.gcComments.Caption = "Details";
            this.gcComments.ColumnEdit = this.repTxtComments;
            this.gcComments.FieldName = "Comments";
            this.gcComments.Name = "gcComments";
            this.gcComments.OptionsColumn.AllowEdit = false;
            this.gcComments.OptionsColumn.AllowFocus = false;
            this.gcComments.OptionsColumn.ReadOnly = true;
            this.gcComments.Visible = true;
            this.gcComments.VisibleIndex = 6;
            this.gcComments.Width = 226;
            // 
            // repTxtComments
            // 
            this.repTxtComments.MaxLength = 2000;
            this.repTxtComments.Name = "repTxtComments";
            // 
            // gcReason
            // 
            this.gcReason.Caption = "Downtime Reason";
            this.gcReason.FieldName = "Reason";
            this.gcReason.Name = "gcReason";
            this.gcReason.OptionsColumn.AllowEdit = false;
            this.gcReason.OptionsColumn.AllowFocus = false;
            this.gcReason.OptionsColumn.ReadOnly = true;
            this.gcReason.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcReason.Visible = true;
            this.gcReason.VisibleIndex = 5;
            this.gcReason.Width = 94;
            // 
            // gcReportedBy
            // 
            this.gcReportedBy.Caption = "Reported By";
            this.gcReportedBy.FieldName = "ReportedBy";
            this.gcReportedBy.Name = "gcReportedBy";
            this.gcReportedBy.OptionsColumn.AllowEdit = false;
            this.gcReportedBy.OptionsColumn.AllowFocus = false;
            this.gcReportedBy.OptionsColumn.ReadOnly = true;
            this.gcReportedBy.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcReportedBy.Visible = true;
            this.gcReportedBy.VisibleIndex = 7;
            this.gcReportedBy.Width = 83;
            // 
            // gcReportedDate
            // 
            this.gcReportedDate.Caption = "Reported Date";
            this.gcReportedDate.FieldName = "ReportedDate";
            this.gcReportedDate.Name = "gcReportedDate";
            this.gcReportedDate.OptionsColumn.AllowEdit = false;
            this.gcReportedDate.OptionsColumn.AllowFocus = false;
            this.gcReportedDate.OptionsColumn.ReadOnly = true;
            this.gcReportedDate.Visible = true;
            this.gcReportedDate.VisibleIndex = 8;
            this.gcReportedDate.Width = 74;
            // 
            // frmAircraftDowntime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibreLight;
            this.ClientSize = new System.Drawing.Size(938, 341);
            this.Controls.Add(this.grdAircraftDowntime);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAircraftDowntime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201470700";
            this.Text = "Aircraft Downtime Management";
            this.Load += new System.EventHandler(this.frmAircraftDowntime_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAircraftDowntime_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAircraftDowntime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAircraftDowntime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtComments)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl grdAircraftDowntime;
        public DevExpress.XtraGrid.Views.Grid.GridView gvAircraftDowntime;
        private DevExpress.XtraGrid.Columns.GridColumn gcDowntime;
        private DevExpress.XtraGrid.Columns.GridColumn gcReason;
        private DevExpress.XtraGrid.Columns.GridColumn gcReportedBy;
        private DevExpress.XtraGrid.Columns.GridColumn gcReportedDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcComments;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repTxtComments;
        private DevExpress.XtraGrid.Columns.GridColumn gcAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnAction;
        private DevExpress.XtraBars.BarButtonItem btnAddNew;
        private DevExpress.XtraGrid.Columns.GridColumn gcRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn gcCallsign;
        private DevExpress.XtraGrid.Columns.GridColumn gcClientGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractStart;
        private DevExpress.XtraGrid.Columns.GridColumn gcContractEnd;
        private DevExpress.XtraBars.BarCheckItem btnRefresh;
        private DevExpress.XtraBars.BarStaticItem btnHidden;
    }
}
