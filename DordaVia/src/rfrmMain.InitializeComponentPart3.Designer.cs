namespace DordaVia
{
    partial class rfrmMain
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rfrmMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            this.gridColumn37.VisibleIndex = 5;
            this.gridColumn37.Width = 213;
            this.gridColumn11.Caption = "Crew";
            this.gridColumn11.FieldName = "Crew";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 6;
            this.gridColumn38.Caption = "Comments";
            this.gridColumn38.FieldName = "Comments";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.OptionsColumn.ReadOnly = true;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 7;
            this.gridColumn38.Width = 261;
            //
            // gvUpcomingSchedules
            //
            this.gvUpcomingSchedules.Appearance.Row.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gvUpcomingSchedules.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvUpcomingSchedules.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvUpcomingSchedules.Appearance.Row.Options.UseBackColor = true;
            this.gvUpcomingSchedules.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn12,
            this.gridColumn44,
            this.bandedGridColumn11,
            this.gridColumn45,
            this.bandedGridColumn10,
            this.gridColumn14,
            this.gridColumn16});
            this.gvUpcomingSchedules.GridControl = this.grdUpcomingSchedules;
            this.gvUpcomingSchedules.GroupRowHeight = 30;
            this.gvUpcomingSchedules.Name = "gvUpcomingSchedules";
            this.gvUpcomingSchedules.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvUpcomingSchedules.OptionsDetail.ShowDetailTabs = false;
            this.gvUpcomingSchedules.OptionsView.ShowFooter = true;
            this.gvUpcomingSchedules.OptionsView.ShowGroupPanel = false;
            this.gvUpcomingSchedules.RowSeparatorHeight = 5;
            this.gvUpcomingSchedules.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUpcomingSchedules_FocusedRowChanged);
            this.gvUpcomingSchedules.Click += new System.EventHandler(this.gvUpcomingSchedules_Click);
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Order";
            this.gridColumn4.FieldName = "CycleNumber";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.AllowSize = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Status";
            this.gridColumn5.FieldName = "Status";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.AllowSize = false;
            this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Flight No";
            this.gridColumn6.FieldName = "FlightNumber";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowSize = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Origin";
            this.gridColumn7.FieldName = "Origin";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Destination";
            this.gridColumn8.FieldName = "Destination";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 4;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Description";
            this.gridColumn9.FieldName = "Description";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.Caption = "ETD";
            this.gridColumn10.FieldName = "PlannedDepartureTimeStr";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "ETA";
            this.gridColumn12.FieldName = "PlannedArrivalTimeStr";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowFocus = false;
            this.gridColumn12.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn12.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 7;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "Pax";
            this.gridColumn44.FieldName = "Pax";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowFocus = false;
            this.gridColumn44.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn44.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn44.OptionsColumn.ReadOnly = true;
            this.gridColumn44.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 8;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.Caption = "Pax Manifest";
            this.bandedGridColumn11.ColumnEdit = this.repTxtUpcomingDetails;
            this.bandedGridColumn11.FieldName = "PaxManifest";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn11.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn11.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn11.Visible = true;
            this.bandedGridColumn11.VisibleIndex = 9;
            // 
            // repTxtUpcomingDetails
            // 
            this.repTxtUpcomingDetails.AutoHeight = false;
            this.repTxtUpcomingDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repTxtUpcomingDetails.Name = "repTxtUpcomingDetails";
            this.repTxtUpcomingDetails.ReadOnly = true;
            this.repTxtUpcomingDetails.ShowIcon = false;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "Cargo";
            this.gridColumn45.FieldName = "Cargo";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowFocus = false;
            this.gridColumn45.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn45.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn45.OptionsColumn.ReadOnly = true;
            this.gridColumn45.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 10;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.Caption = "Cargo Manifest";
            this.bandedGridColumn10.ColumnEdit = this.repTxtUpcomingDetails;
            this.bandedGridColumn10.FieldName = "CargoManifest";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn10.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn10.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn10.Visible = true;
            this.bandedGridColumn10.VisibleIndex = 11;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Warnings";
            this.gridColumn14.ColumnEdit = this.repTxtUpcomingDetails;
            this.gridColumn14.FieldName = "Warnings";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn14.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn14.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 12;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "ID";
            this.gridColumn16.FieldName = "Id";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.AllowFocus = false;
            this.gridColumn16.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn16.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.OptionsColumn.AllowMove = false;
            this.gridColumn16.OptionsColumn.AllowSize = false;
            this.gridColumn16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.OptionsColumn.ShowCaption = false;
            this.gridColumn16.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn16.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn16.OptionsFilter.AllowFilter = false;
            this.gridColumn16.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // grdUpcomingSchedules
            // 
            this.grdUpcomingSchedules.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdUpcomingSchedules.EmbeddedNavigator
            // 
            this.grdUpcomingSchedules.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.gvUpcomingSchedules;
            gridLevelNode1.RelationName = "Flight Legs";
            this.grdUpcomingSchedules.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdUpcomingSchedules.Location = new System.Drawing.Point(0, 36);
            this.grdUpcomingSchedules.MainView = this.gvUpcomingAircraft;
            this.grdUpcomingSchedules.Name = "grdUpcomingSchedules";
            this.grdUpcomingSchedules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnUpcomingAction,
            this.repTxtUpcomingDetails});
            this.grdUpcomingSchedules.Size = new System.Drawing.Size(1036, 328);
            this.grdUpcomingSchedules.TabIndex = 11;
            this.grdUpcomingSchedules.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUpcomingAircraft,
            this.gvUpcomingSchedules});
            // 
            // gvUpcomingAircraft
            // 
            this.gvUpcomingAircraft.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvUpcomingAircraft.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvUpcomingAircraft.Appearance.Empty.Options.UseBackColor = true;
            this.gvUpcomingAircraft.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvUpcomingAircraft.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvUpcomingAircraft.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvUpcomingAircraft.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvUpcomingAircraft.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvUpcomingAircraft.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvUpcomingAircraft.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvUpcomingAircraft.Appearance.OddRow.Options.UseBackColor = true;
            this.gvUpcomingAircraft.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvUpcomingAircraft.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvUpcomingAircraft.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvUpcomingAircraft.Appearance.Row.Options.UseBackColor = true;
            this.gvUpcomingAircraft.Appearance.RowSeparator.BackColor = System.Drawing.Color.Gray;
            this.gvUpcomingAircraft.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvUpcomingAircraft.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvUpcomingAircraft.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvUpcomingAircraft.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvUpcomingAircraft.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvUpcomingAircraft.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvUpcomingAircraft.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvUpcomingAircraft.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvUpcomingAircraft.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvUpcomingAircraft.Appearance.TopNewRow.Options.UseFont = true;
            this.gvUpcomingAircraft.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvUpcomingAircraft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn13,
            this.gridColumn41,
            this.gcUpcomingAction});
            this.gvUpcomingAircraft.GridControl = this.grdUpcomingSchedules;
            this.gvUpcomingAircraft.Name = "gvUpcomingAircraft";
            this.gvUpcomingAircraft.OptionsView.ShowAutoFilterRow = true;
            this.gvUpcomingAircraft.OptionsView.ShowFooter = true;
            this.gvUpcomingAircraft.OptionsView.ShowGroupPanel = false;
            this.gvUpcomingAircraft.RowSeparatorHeight = 15;
            this.gvUpcomingAircraft.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn17, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn19, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvUpcomingAircraft.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUpcomingAircraft_FocusedRowChanged);
            this.gvUpcomingAircraft.DoubleClick += new System.EventHandler(this.gvUpcomingAircraft_DoubleClick);
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Operation Date";
            this.gridColumn17.FieldName = "OperationDate";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.AllowFocus = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 91;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Group";
            this.gridColumn18.FieldName = "ClientGroup";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 2;
            this.gridColumn18.Width = 103;
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn19.AppearanceCell.Options.UseFont = true;
            this.gridColumn19.Caption = "Registration";
            this.gridColumn19.FieldName = "Registration";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 3;
            this.gridColumn19.Width = 57;
            // 
            // gridColumn39
            // 
            this.gridColumn39.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn39.AppearanceCell.Options.UseFont = true;
            this.gridColumn39.Caption = "Callsign";
            this.gridColumn39.FieldName = "Callsign";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.OptionsColumn.ReadOnly = true;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 4;
            this.gridColumn39.Width = 54;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Summary";
            this.gridColumn40.FieldName = "Summary";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            this.gridColumn40.OptionsColumn.ReadOnly = true;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 5;
            this.gridColumn40.Width = 261;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Crew";
            this.gridColumn13.FieldName = "Crew";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 6;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "Comments";
            this.gridColumn41.FieldName = "Comments";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.OptionsColumn.ReadOnly = true;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 7;
            this.gridColumn41.Width = 277;
            // 
            // gcUpcomingAction
            // 
            this.gcUpcomingAction.ColumnEdit = this.repBtnUpcomingAction;
            this.gcUpcomingAction.Name = "gcUpcomingAction";
            this.gcUpcomingAction.OptionsColumn.FixedWidth = true;
            this.gcUpcomingAction.Visible = true;
            this.gcUpcomingAction.VisibleIndex = 0;
            this.gcUpcomingAction.Width = 77;
            // 
            // repBtnUpcomingAction
            // 
            this.repBtnUpcomingAction.AutoHeight = false;
            this.repBtnUpcomingAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Actions", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repBtnUpcomingAction.Name = "repBtnUpcomingAction";
            this.repBtnUpcomingAction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repBtnUpcomingAction.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnUpcomingAction_ButtonClick);
            //
            // rbMain
            //
            this.rbMain.ApplicationButtonDropDownControl = this.mnuMain;
            this.rbMain.ApplicationButtonKeyTip = "AP";
            this.rbMain.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("rbMain.ApplicationIcon")));
            this.rbMain.BackgroundImage = global::DordaVia.Properties.Resources.CarbonFibre2;
            this.rbMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.btnPassword,
            this.btnPreferences,
            this.btnTrack,
            this.btnRecordedTrack,
            this.btnFlights,
            this.btnSchedule,
            this.btnInfo,
            this.btnMessages,
            this.btnPoll,
            this.btnConfigure,
            this.btnSlideshow,
            this.btnGoogleEarth,
            this.btnFilterAllAircraft,
            this.btnFilterActive,
            this.btnFilterInFlight,
            this.btnAlert,
            this.btnFilterScheduled,
            this.btnFilterInactive,
            this.btnClientMaintenance,
            this.btnAircraftMaintenance,
            this.btnSubscriptionMaintenance,
            this.btnNotifications,
            this.btnArchive,
            this.btnGeofence,
            this.btnLocations,
            this.btnShowService,
            this.btnRefresh,
            this.btnProcessIndigoOne,
            this.btnStandardOps,
            this.btnHidden,
            this.btnObservers,
            this.btnAirtime,
            this.btnLicenses,
            this.btnRptClientSummary,
            this.btnRptUnpaidAirtime,
            this.btnRptUnpaidLicenses,
            this.btnReportCenter,
            this.btnAircraftTypeMaintenance,
            this.btnMapMaintenance,
            this.btnSwapout,
            this.btnTransfer,
            this.btnHistory,
            this.statRegistration,
            this.statAircraftType,
            this.statCallsign,
            this.btnFilterCustom,
            this.btnSelectAll,
            this.btnSelectActive,
            this.btnSelectInFlight,
            this.btnOptimize,
            this.barMessages,
            this.barRows,
            this.barDate,
            this.barTime,
            this.btnMSFlightSim,
            this.btnReviewOps,
            this.btnChkDemo,
            this.btnHelp,
            this.btnInstallationWizard,
            this.btnCheckUpdates,
            this.btnAbout,
            this.btnSupport,
            this.rgbiSkins,
            this.btnPrint,
            this.barWarnings,
            this.btnAircraftSubscriptions,
            this.btnLegend,
            this.btnSQLWizard,
            this.btnWSWizard,
            this.btnMapWizard,
            this.btnFlightData,
            this.btnQuarantine,
            this.btnScheduledRoutes,
            this.btnPaymentRecon,
            this.btnVesselMaintenance,
            this.btnTrackShip,
            this.btnReverse,
            this.btnVesselFleet,
            this.btnAircraftWatch,
            this.btnSounds,
            this.btnManifest,
            this.btnClientGroup,
            this.btnContractStart,
            this.btnContractEnd,
            this.btnContracts,
            this.btnScheduleEdit,
            this.btnScheduleViewCurrentMap,
            this.btnScheduleSync,
            this.btnScheduleDelete,
            this.btnResetLayout,
            this.btnSaveLayout,
            this.btnProfiles,
            this.btnWhatsNew,
            this.btnDataExport,
            this.btnLoadBalance,
            this.btnShrink,
            this.btnScheduleDelay,
            this.barAirtime,
            this.barSecure,
            this.btnLogFile,
            this.barRefreshing,
            this.btnBandwidth,
            this.btnUserAccessCheck,
            this.btnTroubleshoot,
            this.btnAircraftDowntime,
            this.btnConfiguration,
            this.btnAFF,
            this.barSubscription,
            this.barServer,
            this.btnChangeUser});
            this.rbMain.Location = new System.Drawing.Point(0, 0);
            this.rbMain.MaxItemId = 140;
            this.rbMain.Name = "rbMain";
            this.rbMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpgAircraft,
            this.rpgShips,
            this.rpgFleet,
            this.rpgManage,
            this.rpgOptions,
            this.rpgAdmin,
            this.rpgHelp});
            this.rbMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repCmbGroup});
            this.rbMain.SelectedPage = this.rpgAircraft;
            this.rbMain.Size = new System.Drawing.Size(1075, 149);
            this.rbMain.Toolbar.ItemLinks.Add(this.btnTrack, "RA");
            this.rbMain.Toolbar.ItemLinks.Add(this.btnSlideshow, "SL");
            this.rbMain.Toolbar.ItemLinks.Add(this.btnSchedule, "SC");
            this.rbMain.Toolbar.ItemLinks.Add(this.btnAlert, "AC");
            this.rbMain.Toolbar.ItemLinks.Add(this.btnPrint, "Q");
            this.rbMain.Toolbar.ItemLinks.Add(this.btnReportCenter);
            this.rbMain.SelectedPageChanged += new System.EventHandler(this.rbMain_SelectedPageChanged);

            //
            // mnuMain
            //

            this.mnuMain.ItemLinks.Add(this.btnPreferences);
            this.mnuMain.ItemLinks.Add(this.btnPassword);
            this.mnuMain.ItemLinks.Add(this.btnChangeUser);
            this.mnuMain.ItemLinks.Add(this.btnChkDemo, true);
            this.mnuMain.ItemLinks.Add(this.btnShowService, true);
            this.mnuMain.ItemLinks.Add(this.btnRefresh);
            this.mnuMain.ItemLinks.Add(this.btnClose, true);
            this.mnuMain.MenuAppearance.Menu.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuMain.MenuAppearance.Menu.Options.UseFont = true;
            this.mnuMain.MenuAppearance.Menu.Options.UseTextOptions = true;
            this.mnuMain.MenuAppearance.Menu.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.mnuMain.MenuAppearance.MenuBar.Options.UseTextOptions = true;
            this.mnuMain.MenuAppearance.MenuBar.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Ribbon = this.rbMain;
            // 
            // btnPreferences
            // 
            this.btnPreferences.Caption = "Preferences";
            this.btnPreferences.Glyph = global::DordaVia.Properties.Resources.PreferencesNew32;
            this.btnPreferences.Id = 2;
            this.btnPreferences.LargeGlyph = global::DordaVia.Properties.Resources.PreferencesNew32;
            this.btnPreferences.Name = "btnPreferences";
            this.btnPreferences.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem1.Text = "User Preferences";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Configure IndigoTrack to your preferences, including options for Timezone, speed, altitude etc.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnPreferences.SuperTip = superToolTip1;
            this.btnPreferences.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPreferences_ItemClick);
            // 
            // btnPassword
            // 
            this.btnPassword.Caption = "Change Password";
            this.btnPassword.Glyph = global::DordaVia.Properties.Resources.Password;
            this.btnPassword.Id = 1;
            this.btnPassword.LargeGlyph = global::DordaVia.Properties.Resources.Password32;
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem2.Text = "Change Password";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Change your password for IndigoTrack.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnPassword.SuperTip = superToolTip2;
            this.btnPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPassword_ItemClick);
            // 
            // btnChangeUser
            // 
            this.btnChangeUser.Caption = "Change User";
            this.btnChangeUser.Glyph = global::DordaVia.Properties.Resources.ChangeUser16;
            this.btnChangeUser.Id = 139;
            this.btnChangeUser.LargeGlyph = global::DordaVia.Properties.Resources.ChangeUser32;
            this.btnChangeUser.Name = "btnChangeUser";
            this.btnChangeUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangeUser_ItemClick);
            // 
            // btnChkDemo
            // 
            this.btnChkDemo.Caption = "Demo Mode";
            this.btnChkDemo.Glyph = global::DordaVia.Properties.Resources.DemoMode;
            this.btnChkDemo.Id = 61;
            this.btnChkDemo.LargeGlyph = global::DordaVia.Properties.Resources.DemoMode32;
            this.btnChkDemo.Name = "btnChkDemo";
            this.btnChkDemo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem3.Text = "Demo Mode";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Put IndigoTrack into a demonstration mode, scrambling client and aircraft details.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnChkDemo.SuperTip = superToolTip3;
            this.btnChkDemo.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChkDemo_CheckedChanged);
            // 
            // btnShowService
            // 
            this.btnShowService.Caption = "Show Service";
            this.btnShowService.Glyph = global::DordaVia.Properties.Resources.ShowService;
            this.btnShowService.Id = 31;
            this.btnShowService.LargeGlyph = global::DordaVia.Properties.Resources.ShowService32;
            this.btnShowService.Name = "btnShowService";
            this.btnShowService.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem4.Text = "Show IndigoTrack Service";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Opens the IndigoTrack Data Service (only in Stand-Alone or Shared modes).";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnShowService.SuperTip = superToolTip4;
            this.btnShowService.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowService_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Refresh";
            this.btnRefresh.Glyph = global::DordaVia.Properties.Resources.Refresh2;
            this.btnRefresh.Id = 32;
            this.btnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnRefresh.LargeGlyph = global::DordaVia.Properties.Resources.Refresh32;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem5.Text = "Refresh";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Force a refresh of all data in the IndigoTrack system.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnRefresh.SuperTip = superToolTip5;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Close";
            this.btnClose.Glyph = global::DordaVia.Properties.Resources.Close;
            this.btnClose.Id = 0;
            this.btnClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt));
            this.btnClose.LargeGlyph = global::DordaVia.Properties.Resources.Close32;
            this.btnClose.Name = "btnClose";
            this.btnClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem6.Text = "Close";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Exit IndigoTrack.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnClose.SuperTip = superToolTip6;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnTrack
            // 
            this.btnTrack.Caption = "Real-Time";
            this.btnTrack.Glyph = global::DordaVia.Properties.Resources.Realtime32;
            this.btnTrack.Id = 3;
            this.btnTrack.LargeGlyph = global::DordaVia.Properties.Resources.Realtime32;
            this.btnTrack.Name = "btnTrack";
            toolTipTitleItem7.Text = "Tracking Maps";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Open a tracking map for your selected aircraft.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnTrack.SuperTip = superToolTip7;
            this.btnTrack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTrack_ItemClick);
            // 
            // btnRecordedTrack
            // 
            this.btnRecordedTrack.Caption = "Recorded";
            this.btnRecordedTrack.Glyph = global::DordaVia.Properties.Resources.Recorded32;
            this.btnRecordedTrack.Id = 4;
            this.btnRecordedTrack.LargeGlyph = global::DordaVia.Properties.Resources.Recorded32;
            this.btnRecordedTrack.Name = "btnRecordedTrack";
            toolTipTitleItem8.Text = "Recorded Flight";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "View recorded data from a Falcon on these maps.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.btnRecordedTrack.SuperTip = superToolTip8;
            this.btnRecordedTrack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRecordedTrack_ItemClick);
            // 
            // btnFlights
            // 
            this.btnFlights.Caption = "History";
            this.btnFlights.Glyph = global::DordaVia.Properties.Resources.FlightHistory;
            this.btnFlights.Id = 5;
            this.btnFlights.LargeGlyph = global::DordaVia.Properties.Resources.FlightHistory32;
            this.btnFlights.Name = "btnFlights";
            toolTipTitleItem9.Text = "Flight History";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Review the flight history of your aircraft.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.btnFlights.SuperTip = superToolTip9;
            this.btnFlights.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFlights_ItemClick);
            // 
            // btnSchedule
            // 
            this.btnSchedule.Caption = "Schedules";
            this.btnSchedule.Glyph = global::DordaVia.Properties.Resources.Schedule;
            this.btnSchedule.Id = 6;
            this.btnSchedule.LargeGlyph = global::DordaVia.Properties.Resources.Schedule32;
            this.btnSchedule.Name = "btnSchedule";
            toolTipTitleItem10.Text = "Flight Schedules";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Manage the flight schedules for your aircraft using these tools.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.btnSchedule.SuperTip = superToolTip10;
            this.btnSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSchedule_ItemClick);
            // 
            // btnInfo
            // 
            this.btnInfo.Caption = "Info";
            this.btnInfo.Glyph = global::DordaVia.Properties.Resources.info;
            this.btnInfo.Id = 8;
            this.btnInfo.LargeGlyph = global::DordaVia.Properties.Resources.Info32;
            this.btnInfo.Name = "btnInfo";
            toolTipTitleItem11.Text = "Aircraft Information";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "View all the details of the aircraft and tracking equipment installed";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.btnInfo.SuperTip = superToolTip11;
            this.btnInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInfo_ItemClick);
            // 
            // btnMessages
            // 
            this.btnMessages.Caption = "Messages";
            this.btnMessages.Glyph = global::DordaVia.Properties.Resources.Mail;
            this.btnMessages.Id = 11;
            this.btnMessages.LargeGlyph = global::DordaVia.Properties.Resources.Mail32;
            this.btnMessages.Name = "btnMessages";
            toolTipTitleItem12.Text = "Message Center";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Open the message center to review previous communication, or to send a message to" +
    " the crew in the aircraft (dependent on equipment capability).";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.btnMessages.SuperTip = superToolTip12;
            this.btnMessages.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMessages_ItemClick);
            // 
            // btnPoll
            // 
            this.btnPoll.Caption = "Poll Aircraft";
            this.btnPoll.Glyph = global::DordaVia.Properties.Resources.Poll;
            this.btnPoll.Id = 12;
            this.btnPoll.LargeGlyph = global::DordaVia.Properties.Resources.Poll32;
            this.btnPoll.Name = "btnPoll";
            toolTipTitleItem13.Text = "Poll Aircraft";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Request an immediate position report from the aircraft (dependent on equipment ca" +
    "pability).";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.btnPoll.SuperTip = superToolTip13;
            this.btnPoll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPoll_ItemClick);
            // 
            // btnConfigure
            // 
            this.btnConfigure.Caption = "Configure";
            this.btnConfigure.Glyph = global::DordaVia.Properties.Resources.ConfigureHardware;
            this.btnConfigure.Id = 13;
            this.btnConfigure.LargeGlyph = global::DordaVia.Properties.Resources.ConfigureHardware32;
            this.btnConfigure.Name = "btnConfigure";
            toolTipTitleItem14.Text = "Tracking Configuration";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Alter the tracking configuration of the aircraft (dependent on equipment capabili" +
    "ty).";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.btnConfigure.SuperTip = superToolTip14;
            this.btnConfigure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfigure_ItemClick);
            // 
            // btnSlideshow
            // 
            this.btnSlideshow.Caption = "Slideshow";
            this.btnSlideshow.Glyph = global::DordaVia.Properties.Resources.Slideshow;
            this.btnSlideshow.Id = 14;
            this.btnSlideshow.LargeGlyph = global::DordaVia.Properties.Resources.Slideshow32;
            this.btnSlideshow.Name = "btnSlideshow";
            toolTipTitleItem15.Text = "Slideshow";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Open the slideshow screen to display your fleet.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.btnSlideshow.SuperTip = superToolTip15;
            this.btnSlideshow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSlideshow_ItemClick);
            // 
            // btnGoogleEarth
            // 
            this.btnGoogleEarth.Caption = "Google Earth";
            this.btnGoogleEarth.Glyph = global::DordaVia.Properties.Resources.google_earth;
            this.btnGoogleEarth.Id = 15;
            this.btnGoogleEarth.LargeGlyph = global::DordaVia.Properties.Resources.google_earth32;
            this.btnGoogleEarth.Name = "btnGoogleEarth";
            toolTipTitleItem16.Text = "Google Earth";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Open the external Google Earth application and pass current tracking information" +
    ".";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.btnGoogleEarth.SuperTip = superToolTip16;
            this.btnGoogleEarth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGoogleEarth_ItemClick);
            // 
            // btnFilterAllAircraft
            // 
            this.btnFilterAllAircraft.Caption = "All Aircraft";
            this.btnFilterAllAircraft.Glyph = global::DordaVia.Properties.Resources.AllAircraft;
            this.btnFilterAllAircraft.Id = 18;
            this.btnFilterAllAircraft.Name = "btnFilterAllAircraft";
            toolTipTitleItem17.Text = "All Aircraft";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Remove any filtering on the aircraft list, and show the entire fleet.";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.btnFilterAllAircraft.SuperTip = superToolTip17;
            this.btnFilterAllAircraft.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterAllAircraft_CheckedChanged);
            // 
            // btnFilterActive
            // 
            this.btnFilterActive.Caption = "Active";
            this.btnFilterActive.Glyph = global::DordaVia.Properties.Resources.Active;
            this.btnFilterActive.Id = 19;
            this.btnFilterActive.Name = "btnFilterActive";
            toolTipTitleItem18.Text = "Active Filter";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Limit the fleet list to those aircraft currently reporting or in flight.";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.btnFilterActive.SuperTip = superToolTip18;
            this.btnFilterActive.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterActive_CheckedChanged);
            // 
            // btnFilterInFlight
            // 
            this.btnFilterInFlight.Caption = "In Flight";
            this.btnFilterInFlight.Glyph = global::DordaVia.Properties.Resources.InFlight;
            this.btnFilterInFlight.Id = 20;
            this.btnFilterInFlight.Name = "btnFilterInFlight";
            toolTipTitleItem19.Text = "In Flight Filter";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Limit the fleet list to those aircraft currently in flight.";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipItem19);
            this.btnFilterInFlight.SuperTip = superToolTip19;
            this.btnFilterInFlight.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterInFlight_CheckedChanged);
            // 
            // btnAlert
            // 
            this.btnAlert.AccessibleDescription = "";
            this.btnAlert.Caption = "Acknowledge Alert";
            this.btnAlert.Enabled = false;
            this.btnAlert.Glyph = global::DordaVia.Properties.Resources.AlertAcknowledge;
            this.btnAlert.Id = 21;
            this.btnAlert.LargeGlyph = global::DordaVia.Properties.Resources.AlertAcknowledge32;
            this.btnAlert.Name = "btnAlert";
            toolTipTitleItem20.Text = "Alert";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Acknowledge a current alert.";
            superToolTip20.Items.Add(toolTipTitleItem20);
            superToolTip20.Items.Add(toolTipItem20);
            this.btnAlert.SuperTip = superToolTip20;
            this.btnAlert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlert_ItemClick);
            // 
            // btnFilterScheduled
            // 
            this.btnFilterScheduled.Caption = "Scheduled";
            this.btnFilterScheduled.Glyph = global::DordaVia.Properties.Resources.Scheduled;
        }
    }
}
