namespace DordaVia
{
    partial class frmAircraftSubscriptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAircraftSubscriptions));
            this.grdAvailable = new DevExpress.XtraGrid.GridControl();
            this.gvAvailable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcAvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAvLogon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAvClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAvAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnAvAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repJoinDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemove = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.grdLinked = new DevExpress.XtraGrid.GridControl();
            this.gvLinked = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcLnAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtnLnAction = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcLnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLnLogon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLnClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLnStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcLnEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAvAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repJoinDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnLnAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDate)).BeginInit();
            this.SuspendLayout();
            // 
            // grdAvailable
            // 
            this.grdAvailable.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // 
            // 
            this.grdAvailable.EmbeddedNavigator.Name = "";
            this.grdAvailable.Location = new System.Drawing.Point(0, 26);
            this.grdAvailable.MainView = this.gvAvailable;
            this.grdAvailable.Name = "grdAvailable";
            this.grdAvailable.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repJoinDate,
            this.repBtnAvAction});
            this.grdAvailable.Size = new System.Drawing.Size(462, 473);
            this.grdAvailable.TabIndex = 10;
            this.grdAvailable.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAvailable});
            // 
            // gvAvailable
            // 
            this.gvAvailable.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAvailable.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvAvailable.Appearance.Empty.Options.UseBackColor = true;
            this.gvAvailable.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvAvailable.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvAvailable.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAvailable.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAvailable.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvAvailable.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAvailable.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAvailable.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAvailable.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAvailable.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvAvailable.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAvailable.Appearance.Row.Options.UseBackColor = true;
            this.gvAvailable.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAvailable.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvAvailable.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAvailable.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAvailable.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvAvailable.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvAvailable.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvAvailable.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvAvailable.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAvailable.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvAvailable.Appearance.TopNewRow.Options.UseFont = true;
            this.gvAvailable.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvAvailable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcAvName,
            this.gcAvLogon,
            this.gcAvClient,
            this.gcAvAction});
            this.gvAvailable.GridControl = this.grdAvailable;
            this.gvAvailable.Name = "gvAvailable";
            this.gvAvailable.OptionsView.ShowAutoFilterRow = true;
            this.gvAvailable.OptionsView.ShowGroupPanel = false;
            this.gvAvailable.OptionsView.ShowIndicator = false;
            this.gvAvailable.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvAvailable.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcAvName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcAvName
            // 
            this.gcAvName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcAvName.AppearanceCell.Options.UseFont = true;
            this.gcAvName.Caption = "Name";
            this.gcAvName.FieldName = "Name";
            this.gcAvName.Name = "gcAvName";
            this.gcAvName.OptionsColumn.AllowEdit = false;
            this.gcAvName.OptionsColumn.AllowFocus = false;
            this.gcAvName.OptionsColumn.AllowMove = false;
            this.gcAvName.OptionsColumn.ReadOnly = true;
            this.gcAvName.Visible = true;
            this.gcAvName.VisibleIndex = 0;
            this.gcAvName.Width = 91;
            // 
            // gcAvLogon
            // 
            this.gcAvLogon.Caption = "Logon";
            this.gcAvLogon.FieldName = "Logon";
            this.gcAvLogon.Name = "gcAvLogon";
            this.gcAvLogon.OptionsColumn.AllowEdit = false;
            this.gcAvLogon.OptionsColumn.AllowFocus = false;
            this.gcAvLogon.OptionsColumn.AllowMove = false;
            this.gcAvLogon.OptionsColumn.ReadOnly = true;
            this.gcAvLogon.Visible = true;
            this.gcAvLogon.VisibleIndex = 1;
            // 
            // gcAvClient
            // 
            this.gcAvClient.Caption = "Client";
            this.gcAvClient.FieldName = "ClientFull";
            this.gcAvClient.Name = "gcAvClient";
            this.gcAvClient.OptionsColumn.AllowEdit = false;
            this.gcAvClient.OptionsColumn.AllowFocus = false;
            this.gcAvClient.OptionsColumn.AllowMove = false;
            this.gcAvClient.OptionsColumn.ReadOnly = true;
            this.gcAvClient.Visible = true;
            this.gcAvClient.VisibleIndex = 2;
            // 
            // gcAvAction
            // 
            this.gcAvAction.ColumnEdit = this.repBtnAvAction;
            this.gcAvAction.Name = "gcAvAction";
            this.gcAvAction.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcAvAction.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcAvAction.OptionsColumn.AllowMove = false;
            this.gcAvAction.OptionsColumn.AllowSize = false;
            this.gcAvAction.OptionsColumn.FixedWidth = true;
            this.gcAvAction.OptionsColumn.ShowCaption = false;
            this.gcAvAction.OptionsColumn.ShowInCustomizationForm = false;
            this.gcAvAction.OptionsFilter.AllowAutoFilter = false;
            this.gcAvAction.OptionsFilter.AllowFilter = false;
            this.gcAvAction.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcAvAction.Visible = true;
            this.gcAvAction.VisibleIndex = 3;
            this.gcAvAction.Width = 22;
            // 
            // repBtnAvAction
            // 
            this.repBtnAvAction.AutoHeight = false;
            this.repBtnAvAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Aircraft", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Assign Aircraft")});
            this.repBtnAvAction.Name = "repBtnAvAction";
            this.repBtnAvAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnAvAction.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnAvAction_ButtonPressed);
            // 
            // repJoinDate
            // 
            this.repJoinDate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repJoinDate.AutoHeight = false;
            this.repJoinDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repJoinDate.Buttons"))))});
            this.repJoinDate.Name = "repJoinDate";
            this.repJoinDate.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repJoinDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.btnSave,
            this.btnAdd,
            this.btnRemove});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 21;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRemove),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdd)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.RotateWhenVertical = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Custom 2";
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Close";
            this.btnClose.Glyph = global::DordaVia.Properties.Resources.close16;
            this.btnClose.Id = 3;
            this.btnClose.ImageIndex = 1;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save Association Details";
            this.btnSave.Glyph = global::DordaVia.Properties.Resources.Save16;
            this.btnSave.Id = 18;
            this.btnSave.Name = "btnSave";
            this.btnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnRemove
            // 
            this.btnRemove.Caption = "Remove All";
            this.btnRemove.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRemove.Glyph")));
            this.btnRemove.Id = 20;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemove_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Add All";
            this.btnAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAdd.Glyph")));
            this.btnAdd.Id = 19;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(304, 232);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(462, 26);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 473);
            this.splitterControl1.TabIndex = 12;
            this.splitterControl1.TabStop = false;
            // 
            // grdLinked
            // 
            this.grdLinked.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdLinked.EmbeddedNavigator.Name = "";
            this.grdLinked.Location = new System.Drawing.Point(468, 26);
            this.grdLinked.MainView = this.gvLinked;
            this.grdLinked.Name = "grdLinked";
            this.grdLinked.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnLnAction,
            this.repDate});
            this.grdLinked.Size = new System.Drawing.Size(590, 473);
            this.grdLinked.TabIndex = 13;
            this.grdLinked.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLinked});
            // 
            // gvLinked
            // 
            this.gvLinked.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gvLinked.Appearance.Empty.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvLinked.Appearance.Empty.Options.UseBackColor = true;
            this.gvLinked.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvLinked.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvLinked.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLinked.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvLinked.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvLinked.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvLinked.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLinked.Appearance.OddRow.Options.UseBackColor = true;
            this.gvLinked.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLinked.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvLinked.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLinked.Appearance.Row.Options.UseBackColor = true;
            this.gvLinked.Appearance.RowSeparator.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvLinked.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvLinked.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLinked.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvLinked.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvLinked.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvLinked.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvLinked.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvLinked.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvLinked.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvLinked.Appearance.TopNewRow.Options.UseFont = true;
            this.gvLinked.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvLinked.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcLnAction,
            this.gcLnName,
            this.gcLnLogon,
            this.gcLnClient,
            this.gcLnStartDate,
            this.gcLnEnd});
            this.gvLinked.GridControl = this.grdLinked;
            this.gvLinked.Name = "gvLinked";
            this.gvLinked.OptionsView.ShowGroupPanel = false;
            this.gvLinked.OptionsView.ShowIndicator = false;
            this.gvLinked.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gvLinked.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLnName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvLinked.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvLinked_RowStyle);
            // 
            // gcLnAction
            // 
            this.gcLnAction.ColumnEdit = this.repBtnLnAction;
            this.gcLnAction.Name = "gcLnAction";
            this.gcLnAction.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcLnAction.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcLnAction.OptionsColumn.AllowMove = false;
            this.gcLnAction.OptionsColumn.AllowSize = false;
            this.gcLnAction.OptionsColumn.FixedWidth = true;
            this.gcLnAction.OptionsColumn.ShowCaption = false;
            this.gcLnAction.OptionsColumn.ShowInCustomizationForm = false;
            this.gcLnAction.OptionsFilter.AllowAutoFilter = false;
            this.gcLnAction.OptionsFilter.AllowFilter = false;
            this.gcLnAction.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcLnAction.Visible = true;
            this.gcLnAction.VisibleIndex = 0;
            this.gcLnAction.Width = 22;
            // 
            // repBtnLnAction
            // 
            this.repBtnLnAction.AutoHeight = false;
            this.repBtnLnAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "Aircraft", -1, true, true, false, DevExpress.Utils.HorzAlignment.Far, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), "Assign Aircraft")});
            this.repBtnLnAction.Name = "repBtnLnAction";
            this.repBtnLnAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnLnAction.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnLnAction_ButtonPressed);
            // 
            // gcLnName
            // 
            this.gcLnName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcLnName.AppearanceCell.Options.UseFont = true;
            this.gcLnName.Caption = "Name";
            this.gcLnName.FieldName = "Name";
            this.gcLnName.Name = "gcLnName";
            this.gcLnName.OptionsColumn.AllowEdit = false;
            this.gcLnName.OptionsColumn.AllowFocus = false;
            this.gcLnName.OptionsColumn.AllowMove = false;
            this.gcLnName.OptionsColumn.ReadOnly = true;
            this.gcLnName.OptionsFilter.AllowAutoFilter = false;
            this.gcLnName.OptionsFilter.AllowFilter = false;
            this.gcLnName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcLnName.Visible = true;
            this.gcLnName.VisibleIndex = 1;
            // 
            // gcLnLogon
            // 
            this.gcLnLogon.Caption = "Logon";
            this.gcLnLogon.FieldName = "Logon";
            this.gcLnLogon.Name = "gcLnLogon";
            this.gcLnLogon.OptionsColumn.AllowEdit = false;
            this.gcLnLogon.OptionsColumn.AllowFocus = false;
            this.gcLnLogon.OptionsColumn.AllowMove = false;
            this.gcLnLogon.OptionsColumn.ReadOnly = true;
            this.gcLnLogon.Visible = true;
            this.gcLnLogon.VisibleIndex = 2;
            // 
            // gcLnClient
            // 
            this.gcLnClient.Caption = "Client";
            this.gcLnClient.FieldName = "Client";
            this.gcLnClient.Name = "gcLnClient";
            this.gcLnClient.OptionsColumn.AllowEdit = false;
            this.gcLnClient.OptionsColumn.AllowFocus = false;
            this.gcLnClient.OptionsColumn.AllowMove = false;
            this.gcLnClient.OptionsColumn.ReadOnly = true;
            this.gcLnClient.Visible = true;
            this.gcLnClient.VisibleIndex = 3;
            // 
            // gcLnStartDate
            // 
            this.gcLnStartDate.Caption = "Start";
            this.gcLnStartDate.ColumnEdit = this.repDate;
            this.gcLnStartDate.FieldName = "StartDate";
            this.gcLnStartDate.Name = "gcLnStartDate";
            this.gcLnStartDate.OptionsColumn.FixedWidth = true;
            this.gcLnStartDate.OptionsFilter.AllowAutoFilter = false;
            this.gcLnStartDate.OptionsFilter.AllowFilter = false;
            this.gcLnStartDate.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcLnStartDate.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcLnStartDate.Visible = true;
            this.gcLnStartDate.VisibleIndex = 4;
            this.gcLnStartDate.Width = 88;
            // 
            // repDate
            // 
            this.repDate.AutoHeight = false;
            this.repDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(resources.GetObject("repDate.Buttons"))))});
            this.repDate.Name = "repDate";
            this.repDate.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcLnEnd
            // 
            this.gcLnEnd.Caption = "End";
            this.gcLnEnd.ColumnEdit = this.repDate;
            this.gcLnEnd.FieldName = "EndDate";
            this.gcLnEnd.Name = "gcLnEnd";
            this.gcLnEnd.OptionsColumn.FixedWidth = true;
            this.gcLnEnd.OptionsFilter.AllowAutoFilter = false;
            this.gcLnEnd.OptionsFilter.AllowFilter = false;
            this.gcLnEnd.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gcLnEnd.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcLnEnd.Visible = true;
            this.gcLnEnd.VisibleIndex = 5;
            this.gcLnEnd.Width = 88;
            // 
            // frmAircraftSubscriptions
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1058, 499);
            this.Controls.Add(this.grdLinked);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.grdAvailable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmAircraftSubscriptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "201470750";
            this.Text = "Subscription Association";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAircraftSubscriptions_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnAvAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repJoinDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLinked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLinked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnLnAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.DialogResult _result = System.Windows.Forms.DialogResult.No;	// Indicates whether anything has changed on this form on save or not

        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repJoinDate;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl grdAvailable;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAvailable;
        private DevExpress.XtraGrid.Columns.GridColumn gcAvName;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcAvAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnAvAction;
        private DevExpress.XtraGrid.GridControl grdLinked;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLinked;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnName;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnLnAction;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnEnd;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnRemove;
        private cSubscriptions _available;
        private cAircraftSubscriptions _linked;
        private DevExpress.XtraGrid.Columns.GridColumn gcAvClient;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnClient;
        private DevExpress.XtraGrid.Columns.GridColumn gcAvLogon;
        private DevExpress.XtraGrid.Columns.GridColumn gcLnLogon;
        private int _clientId;
    }
}
