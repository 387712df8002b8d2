namespace DordaVia
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraTreeList;

    public partial class rfrmMain : RibbonForm
    {
        private void InitializeComponentPart2()
        {
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            GridLevelNode gridLevelNode2 = new GridLevelNode();
            
            
            
            
            this.repPopActualDeparture.Buttons.AddRange(
                new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repPopActualDeparture.Name = "repPopActualDeparture";
            this.repPopActualDeparture.PopupControl = this.popDepartureTime;
            this.repPopActualDeparture.PopupSizeable = false;
            this.repPopActualDeparture.ShowPopupCloseButton = false;
            this.repPopActualDeparture.Popup += this.repPopActualDeparture_Popup;
            this.repPopActualDeparture.QueryPopUp += this.repPopActualDeparture_QueryPopUp;
            this.repPopActualDeparture.CloseUp += this.repPopActualDeparture_CloseUp;
            
            this.popDepartureTime.Controls.Add(this.btnScheduleDepartureOK);
            this.popDepartureTime.Controls.Add(this.btnScheduleDepartureClear);
            this.popDepartureTime.Controls.Add(this.cmbScheduleDepartureTimezone);
            this.popDepartureTime.Controls.Add(this.lblScheduleDepartureTimezone);
            this.popDepartureTime.Controls.Add(this.lblScheduleDepartureActual);
            this.popDepartureTime.Controls.Add(this.labelControl22);
            this.popDepartureTime.Controls.Add(this.tmeScheduleDepartureTime);
            this.popDepartureTime.Location = new System.Drawing.Point(155, 108);
            this.popDepartureTime.Name = "popDepartureTime";
            this.popDepartureTime.Size = new System.Drawing.Size(415, 53);
            this.popDepartureTime.TabIndex = 11;
            this.popDepartureTime.Text = "popupContainerControl2";
            
            
            this.btnScheduleDepartureOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScheduleDepartureOK.Location = new System.Drawing.Point(302, 3);
            this.btnScheduleDepartureOK.Name = "btnScheduleDepartureOK";
            this.btnScheduleDepartureOK.Size = new System.Drawing.Size(50, 23);
            this.btnScheduleDepartureOK.TabIndex = 4;
            this.btnScheduleDepartureOK.Text = "OK";
            this.btnScheduleDepartureOK.Click += this.btnScheduleDepartureOK_Click;
            
            this.btnScheduleDepartureClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScheduleDepartureClear.Location = new System.Drawing.Point(354, 3);
            this.btnScheduleDepartureClear.Name = "btnScheduleDepartureClear";
            this.btnScheduleDepartureClear.Size = new System.Drawing.Size(58, 23);
            this.btnScheduleDepartureClear.TabIndex = 4;
            this.btnScheduleDepartureClear.Text = "Clear";
            this.btnScheduleDepartureClear.Click += this.btnScheduleDepartureClear_Click;
            
            this.cmbScheduleDepartureTimezone.Location = new System.Drawing.Point(43, 29);
            this.cmbScheduleDepartureTimezone.Name = "cmbScheduleDepartureTimezone";
            this.cmbScheduleDepartureTimezone.Properties.Buttons.AddRange(
                new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbScheduleDepartureTimezone.Properties.ReadOnly = true;
            this.cmbScheduleDepartureTimezone.Size = new System.Drawing.Size(369, 20);
            this.cmbScheduleDepartureTimezone.TabIndex = 3;
            this.cmbScheduleDepartureTimezone.Visible = false;
            
            this.lblScheduleDepartureTimezone.Location = new System.Drawing.Point(4, 32);
            this.lblScheduleDepartureTimezone.Name = "lblScheduleDepartureTimezone";
            this.lblScheduleDepartureTimezone.Size = new System.Drawing.Size(24, 13);
            this.lblScheduleDepartureTimezone.TabIndex = 2;
            this.lblScheduleDepartureTimezone.Text = "Zone";
            this.lblScheduleDepartureTimezone.Visible = false;
            
            this.lblScheduleDepartureActual.Location = new System.Drawing.Point(105, 5);
            this.lblScheduleDepartureActual.Name = "lblScheduleDepartureActual";
            this.lblScheduleDepartureActual.Size = new System.Drawing.Size(187, 13);
            this.lblScheduleDepartureActual.TabIndex = 2;
            this.lblScheduleDepartureActual.Text = "This time must be entered in Local Time";
            
            this.labelControl22.Location = new System.Drawing.Point(4, 5);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(22, 13);
            this.labelControl22.TabIndex = 2;
            this.labelControl22.Text = "Time";
            
            this.tmeScheduleDepartureTime.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
            this.tmeScheduleDepartureTime.Location = new System.Drawing.Point(43, 2);
            this.tmeScheduleDepartureTime.Name = "tmeScheduleDepartureTime";
            this.tmeScheduleDepartureTime.Properties.Buttons.AddRange(
                new EditorButton[] { new EditorButton()});
            this.tmeScheduleDepartureTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.tmeScheduleDepartureTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmeScheduleDepartureTime.Properties.EditFormat.FormatString = "HH:mm";
            this.tmeScheduleDepartureTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmeScheduleDepartureTime.Properties.Mask.EditMask = "HH:mm";
            this.tmeScheduleDepartureTime.Size = new System.Drawing.Size(52, 20);
            this.tmeScheduleDepartureTime.TabIndex = 0;
            
            
            
            
            
            this.gcPlannedArrival.Caption = "ETA";
            this.gcPlannedArrival.FieldName = "PlannedArrivalTimeStr";
            this.gcPlannedArrival.Name = "gcPlannedArrival";
            this.gcPlannedArrival.OptionsColumn.AllowEdit = false;
            this.gcPlannedArrival.OptionsColumn.AllowFocus = false;
            this.gcPlannedArrival.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gcPlannedArrival.OptionsColumn.AllowIncrementalSearch = false;
            this.gcPlannedArrival.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gcPlannedArrival.OptionsColumn.FixedWidth = true;
            this.gcPlannedArrival.OptionsColumn.ReadOnly = true;
            this.gcPlannedArrival.Visible = true;
            this.gcPlannedArrival.VisibleIndex = 9;
            
            
            
            this.gcActualArrival.AppearanceCell.BackColor = System.Drawing.Color.AliceBlue;
            this.gcActualArrival.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.gcActualArrival.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gcActualArrival.AppearanceCell.Options.UseBackColor = true;
            this.gcActualArrival.Caption = "ATA";
            this.gcActualArrival.ColumnEdit = this.repPopActualArrival;
            this.gcActualArrival.FieldName = "ActualArrivalTimeStr";
            this.gcActualArrival.Name = "gcActualArrival";
            this.gcActualArrival.OptionsColumn.AllowEdit = false;
            this.gcActualArrival.OptionsColumn.AllowFocus = false;
            this.gcActualArrival.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gcActualArrival.OptionsColumn.AllowIncrementalSearch = false;
            this.gcActualArrival.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gcActualArrival.OptionsColumn.FixedWidth = true;
            this.gcActualArrival.OptionsColumn.ReadOnly = true;
            this.gcActualArrival.Visible = true;
            this.gcActualArrival.VisibleIndex = 10;
            
            
            this.repPopActualArrival.AutoHeight = false;
            this.repPopActualArrival.Buttons.AddRange(
                new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repPopActualArrival.Name = "repPopActualArrival";
            this.repPopActualArrival.PopupControl = this.popArrivaltime;
            this.repPopActualArrival.PopupSizeable = false;
            this.repPopActualArrival.ShowPopupCloseButton = false;
            this.repPopActualArrival.Popup += this.repPopActualArrival_Popup;
            this.repPopActualArrival.QueryPopUp += this.repPopActualArrival_QueryPopUp;
            this.repPopActualArrival.CloseUp += this.repPopActualArrival_CloseUp;
            
            this.popArrivaltime.Controls.Add(this.btnScheduleArrivalOK);
            this.popArrivaltime.Controls.Add(this.btnScheduleArrivalClear);
            this.popArrivaltime.Controls.Add(this.cmbScheduleArrivalTimezone);
            this.popArrivaltime.Controls.Add(this.lblScheduleArrivalTimezone);
            this.popArrivaltime.Controls.Add(this.lblScheduleArrivalActual);
            this.popArrivaltime.Controls.Add(this.labelControl24);
            this.popArrivaltime.Controls.Add(this.tmeScheduleArrivalTime);
            this.popArrivaltime.Location = new System.Drawing.Point(155, 167);
            this.popArrivaltime.Name = "popArrivaltime";
            this.popArrivaltime.Size = new System.Drawing.Size(415, 53);
            this.popArrivaltime.TabIndex = 12;
            this.popArrivaltime.Text = "popupContainerControl2";
            
            
            this.btnScheduleArrivalOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScheduleArrivalOK.Location = new System.Drawing.Point(302, 3);
            this.btnScheduleArrivalOK.Name = "btnScheduleArrivalOK";
            this.btnScheduleArrivalOK.Size = new System.Drawing.Size(50, 23);
            this.btnScheduleArrivalOK.TabIndex = 4;
            this.btnScheduleArrivalOK.Text = "OK";
            this.btnScheduleArrivalOK.Click += this.btnScheduleArrivalOK_Click;
            
            this.btnScheduleArrivalClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScheduleArrivalClear.Location = new System.Drawing.Point(354, 3);
            this.btnScheduleArrivalClear.Name = "btnScheduleArrivalClear";
            this.btnScheduleArrivalClear.Size = new System.Drawing.Size(58, 23);
            this.btnScheduleArrivalClear.TabIndex = 4;
            this.btnScheduleArrivalClear.Text = "Clear";
            this.btnScheduleArrivalClear.Click += this.btnScheduleArrivalClear_Click;
            
            this.cmbScheduleArrivalTimezone.Location = new System.Drawing.Point(43, 29);
            this.cmbScheduleArrivalTimezone.Name = "cmbScheduleArrivalTimezone";
            this.cmbScheduleArrivalTimezone.Properties.Buttons.AddRange(
                new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbScheduleArrivalTimezone.Properties.ReadOnly = true;
            this.cmbScheduleArrivalTimezone.Size = new System.Drawing.Size(369, 20);
            this.cmbScheduleArrivalTimezone.TabIndex = 3;
            this.cmbScheduleArrivalTimezone.Visible = false;
            
            this.lblScheduleArrivalTimezone.Location = new System.Drawing.Point(4, 32);
            this.lblScheduleArrivalTimezone.Name = "lblScheduleArrivalTimezone";
            this.lblScheduleArrivalTimezone.Size = new System.Drawing.Size(24, 13);
            this.lblScheduleArrivalTimezone.TabIndex = 2;
            this.lblScheduleArrivalTimezone.Text = "Zone";
            this.lblScheduleArrivalTimezone.Visible = false;
            
            this.lblScheduleArrivalActual.Location = new System.Drawing.Point(105, 5);
            this.lblScheduleArrivalActual.Name = "lblScheduleArrivalActual";
            this.lblScheduleArrivalActual.Size = new System.Drawing.Size(187, 13);
            this.lblScheduleArrivalActual.TabIndex = 2;
            this.lblScheduleArrivalActual.Text = "This time must be entered in Local Time";
            
            this.labelControl24.Location = new System.Drawing.Point(4, 5);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(22, 13);
            this.labelControl24.TabIndex = 2;
            this.labelControl24.Text = "Time";
            
            this.tmeScheduleArrivalTime.EditValue = new System.DateTime(2011, 10, 5, 0, 0, 0, 0);
            this.tmeScheduleArrivalTime.Location = new System.Drawing.Point(43, 2);
            this.tmeScheduleArrivalTime.Name = "tmeScheduleArrivalTime";
            this.tmeScheduleArrivalTime.Properties.Buttons.AddRange(
                new EditorButton[] { new EditorButton()});
            this.tmeScheduleArrivalTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.tmeScheduleArrivalTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmeScheduleArrivalTime.Properties.EditFormat.FormatString = "HH:mm";
            this.tmeScheduleArrivalTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tmeScheduleArrivalTime.Properties.Mask.EditMask = "HH:mm";
            this.tmeScheduleArrivalTime.Size = new System.Drawing.Size(52, 20);
            this.tmeScheduleArrivalTime.TabIndex = 0;
            
            
            
            
            this.gcWarnings.Caption = "Warnings";
            this.gcWarnings.ColumnEdit = this.repTxtPaxManifest;
            this.gcWarnings.FieldName = "Warnings";
            this.gcWarnings.Name = "gcWarnings";
            this.gcWarnings.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gcWarnings.OptionsColumn.AllowIncrementalSearch = false;
            this.gcWarnings.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gcWarnings.OptionsColumn.ReadOnly = true;
            this.gcWarnings.Visible = true;
            this.gcWarnings.VisibleIndex = 15;
            this.gcWarnings.Width = 60;
            
            
            this.repTxtPaxManifest.AutoHeight = false;
            this.repTxtPaxManifest.Buttons.AddRange(
                new EditorButton[] { new EditorButton(ButtonPredefines.Close, "", -1, true, true, false, HorzAlignment.Center, DordaVia.Properties.Resources.Copy16)});
            this.repTxtPaxManifest.Name = "repTxtPaxManifest";
            this.repTxtPaxManifest.ShowIcon = false;
            
            
            this.gcPax.Caption = "Pax";
            this.gcPax.FieldName = "Pax";
            this.gcPax.Name = "gcPax";
            this.gcPax.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gcPax.OptionsColumn.AllowIncrementalSearch = false;
            this.gcPax.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gcPax.OptionsColumn.ReadOnly = true;
            this.gcPax.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcPax.Visible = true;
            this.gcPax.VisibleIndex = 11;
            this.gcPax.Width = 60;
            
            this.gcPaxManifest.Caption = "Passenger Manifest";
            this.gcPaxManifest.ColumnEdit = this.repTxtPaxManifest;
            this.gcPaxManifest.FieldName = "PaxManifest";
            this.gcPaxManifest.Name = "gcPaxManifest";
            this.gcPaxManifest.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gcPaxManifest.OptionsColumn.AllowIncrementalSearch = false;
            this.gcPaxManifest.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gcPaxManifest.OptionsColumn.ReadOnly = true;
            this.gcPaxManifest.Visible = true;
            this.gcPaxManifest.VisibleIndex = 12;
            this.gcPaxManifest.Width = 60;
            
            this.gcCargoManifest.Caption = "Cargo Manifest";
            this.gcCargoManifest.ColumnEdit = this.repTxtPaxManifest;
            this.gcCargoManifest.FieldName = "CargoManifest";
            this.gcCargoManifest.Name = "gcCargoManifest";
            this.gcCargoManifest.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gcCargoManifest.OptionsColumn.AllowIncrementalSearch = false;
            this.gcCargoManifest.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gcCargoManifest.OptionsColumn.ReadOnly = true;
            this.gcCargoManifest.Visible = true;
            this.gcCargoManifest.VisibleIndex = 13;
            this.gcCargoManifest.Width = 60;
            
            this.gcCargo.Caption = "Cargo";
            this.gcCargo.FieldName = "Cargo";
            this.gcCargo.Name = "gcCargo";
            this.gcCargo.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gcCargo.OptionsColumn.AllowIncrementalSearch = false;
            this.gcCargo.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gcCargo.OptionsColumn.ReadOnly = true;
            this.gcCargo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcCargo.Visible = true;
            this.gcCargo.VisibleIndex = 14;
            this.gcCargo.Width = 60;
            
            
            this.gcId.Caption = "ID";
            this.gcId.FieldName = "Id";
            this.gcId.Name = "gcId";
            this.gcId.OptionsColumn.AllowEdit = false;
            this.gcId.OptionsColumn.AllowFocus = false;
            this.gcId.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gcId.OptionsColumn.AllowIncrementalSearch = false;
            this.gcId.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gcId.OptionsColumn.AllowMove = false;
            this.gcId.OptionsColumn.AllowSize = false;
            this.gcId.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcId.OptionsColumn.ReadOnly = true;
            this.gcId.OptionsColumn.ShowCaption = false;
            this.gcId.OptionsColumn.ShowInCustomizationForm = false;
            this.gcId.OptionsFilter.AllowAutoFilter = false;
            this.gcId.OptionsFilter.AllowFilter = false;
            this.gcId.OptionsFilter.ImmediateUpdateAutoFilter = false;

            // 
            // grdSchedules
            // 
            this.grdSchedules.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdSchedules.EmbeddedNavigator
            // 
            this.grdSchedules.EmbeddedNavigator.Name = "";
            gridLevelNode1.LevelTemplate = this.gvSchedules;
            gridLevelNode1.RelationName = "Flight Legs";
            this.grdSchedules.LevelTree.Nodes.AddRange(
                new GridLevelNode[] { gridLevelNode1 });
            this.grdSchedules.Location = new System.Drawing.Point(0, 0);
            this.grdSchedules.MainView = this.gvAircraft;
            this.grdSchedules.Name = "grdSchedules";
            this.grdSchedules.RepositoryItems.AddRange(
                new RepositoryItem[] { this.repBtnActions, this.repPopActualDeparture, this.repPopActualArrival, this.repTxtPaxManifest });
            this.grdSchedules.Size = new System.Drawing.Size(1036, 364);
            this.grdSchedules.TabIndex = 10;
            this.grdSchedules.ViewCollection.AddRange(
                new BaseView[] { this.gvAircraft, this.gvSchedules });
            
            this.gvAircraft.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraft.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvAircraft.Appearance.Empty.Image = DordaVia.Properties.Resources.CarbonFibreLight;
            this.gvAircraft.Appearance.Empty.Options.UseBackColor = true;
            this.gvAircraft.Appearance.Empty.Options.UseImage = true;
            this.gvAircraft.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvAircraft.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvAircraft.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraft.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvAircraft.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvAircraft.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraft.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraft.Appearance.OddRow.Options.UseBackColor = true;
            this.gvAircraft.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvAircraft.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvAircraft.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraft.Appearance.Row.Options.UseBackColor = true;
            this.gvAircraft.Appearance.RowSeparator.BackColor = System.Drawing.Color.Gray;
            this.gvAircraft.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvAircraft.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraft.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvAircraft.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvAircraft.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvAircraft.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvAircraft.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvAircraft.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvAircraft.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvAircraft.Appearance.TopNewRow.Options.UseFont = true;
            this.gvAircraft.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvAircraft.ChildGridLevelName = "gvSchedules";
            this.gvAircraft.Columns.AddRange(
                new GridColumn[] { this.gcAction, this.gcClientGroup, this.gcPreFAircraft, this.gcCurrentStatus, this.gcSummary, this.gcDuration, this.gcWaypoints, this.gcCrewSummary, this.gcScheduleDescription });
            this.gvAircraft.GridControl = this.grdSchedules;
            this.gvAircraft.Name = "gvAircraft";
            this.gvAircraft.OptionsDetail.ShowDetailTabs = false;
            this.gvAircraft.OptionsView.ShowAutoFilterRow = true;
            this.gvAircraft.OptionsView.ShowFooter = true;
            this.gvAircraft.OptionsView.ShowGroupPanel = false;
            this.gvAircraft.RowSeparatorHeight = 15;
            this.gvAircraft.SortInfo.AddRange(
                new GridColumnSortInfo[] { new GridColumnSortInfo(this.gcPreFAircraft, DevExpress.Data.ColumnSortOrder.Ascending) });
            this.gvAircraft.FocusedRowChanged += this.gvAircraft_FocusedRowChanged;
            this.gvAircraft.DoubleClick += new System.EventHandler(this.gvAircraft_DoubleClick);
            
            this.gcAction.ColumnEdit = this.repBtnActions;
            this.gcAction.Name = "gcAction";
            this.gcAction.OptionsColumn.FixedWidth = true;
            this.gcAction.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcAction.Visible = true;
            this.gcAction.VisibleIndex = 0;
            this.gcAction.Width = 77;
            
            this.repBtnActions.AutoHeight = false;
            this.repBtnActions.Buttons.AddRange(
                new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "Actions", -1, true, true, false, HorzAlignment.Center, null)});
            this.repBtnActions.Name = "repBtnActions";
            this.repBtnActions.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.repBtnActions.ButtonClick += this.repBtnActions_ButtonClick;
            
            
            this.gcClientGroup.Caption = "Group";
            this.gcClientGroup.FieldName = "ClientGroup";
            this.gcClientGroup.Name = "gcClientGroup";
            this.gcClientGroup.OptionsColumn.AllowEdit = false;
            this.gcClientGroup.OptionsColumn.ReadOnly = true;
            this.gcClientGroup.Visible = true;
            this.gcClientGroup.VisibleIndex = 1;
            this.gcClientGroup.Width = 78;
            
            this.gcPreFAircraft.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcPreFAircraft.AppearanceCell.Options.UseFont = true;
            this.gcPreFAircraft.Caption = "Aircraft";
            this.gcPreFAircraft.FieldName = "DisplayRegistration";
            this.gcPreFAircraft.Name = "gcPreFAircraft";
            this.gcPreFAircraft.OptionsColumn.AllowEdit = false;
            this.gcPreFAircraft.OptionsColumn.ReadOnly = true;
            this.gcPreFAircraft.Visible = true;
            this.gcPreFAircraft.VisibleIndex = 2;
            this.gcPreFAircraft.Width = 66;
            
            this.gcCurrentStatus.Caption = "Current Status";
            this.gcCurrentStatus.FieldName = "CurrentStatus";
            this.gcCurrentStatus.Name = "gcCurrentStatus";
            this.gcCurrentStatus.OptionsColumn.AllowEdit = false;
            this.gcCurrentStatus.OptionsColumn.ReadOnly = true;
            this.gcCurrentStatus.Visible = true;
            this.gcCurrentStatus.VisibleIndex = 3;
            this.gcCurrentStatus.Width = 118;
            
            this.gcSummary.Caption = "Summary";
            this.gcSummary.FieldName = "Summary";
            this.gcSummary.Name = "gcSummary";
            this.gcSummary.OptionsColumn.AllowEdit = false;
            this.gcSummary.OptionsColumn.ReadOnly = true;
            this.gcSummary.Visible = true;
            this.gcSummary.VisibleIndex = 4;
            this.gcSummary.Width = 188;
            
            this.gcDuration.Caption = "Scheduled Hours";
            this.gcDuration.FieldName = "FlightHours";
            this.gcDuration.Name = "gcDuration";
            this.gcDuration.OptionsColumn.AllowEdit = false;
            this.gcDuration.OptionsColumn.AllowFocus = false;
            this.gcDuration.OptionsColumn.ReadOnly = true;
            this.gcDuration.Visible = true;
            this.gcDuration.VisibleIndex = 5;
            this.gcDuration.Width = 119;
            
            this.gcWaypoints.AppearanceCell.Options.UseTextOptions = true;
            this.gcWaypoints.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcWaypoints.AppearanceHeader.Options.UseTextOptions = true;
            this.gcWaypoints.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcWaypoints.Caption = "WP";
            this.gcWaypoints.FieldName = "WaypointCount";
            this.gcWaypoints.Name = "gcWaypoints";
            this.gcWaypoints.OptionsColumn.AllowEdit = false;
            this.gcWaypoints.OptionsColumn.AllowFocus = false;
            this.gcWaypoints.OptionsColumn.FixedWidth = true;
            this.gcWaypoints.OptionsColumn.ReadOnly = true;
            this.gcWaypoints.ToolTip = "Number of waypoints scheduled enroute.";
            this.gcWaypoints.Visible = true;
            this.gcWaypoints.VisibleIndex = 6;
            this.gcWaypoints.Width = 41;
            
            this.gcCrewSummary.Caption = "Crew";
            this.gcCrewSummary.FieldName = "Crew";
            this.gcCrewSummary.Name = "gcCrewSummary";
            this.gcCrewSummary.OptionsColumn.AllowEdit = false;
            this.gcCrewSummary.OptionsColumn.ReadOnly = true;
            this.gcCrewSummary.Visible = true;
            this.gcCrewSummary.VisibleIndex = 7;
            this.gcCrewSummary.Width = 73;
            
            this.gcScheduleDescription.Caption = "Comments";
            this.gcScheduleDescription.FieldName = "Comments";
            this.gcScheduleDescription.Name = "gcScheduleDescription";
            this.gcScheduleDescription.OptionsColumn.AllowEdit = false;
            this.gcScheduleDescription.OptionsColumn.ReadOnly = true;
            this.gcScheduleDescription.Visible = true;
            this.gcScheduleDescription.VisibleIndex = 8;
            this.gcScheduleDescription.Width = 255;
            
            
            this.gvHistorySchedules.Appearance.Row.BackColor = System.Drawing.Color.LightSteelBlue;
            this.gvHistorySchedules.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvHistorySchedules.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvHistorySchedules.Appearance.Row.Options.UseBackColor = true;
            this.gvHistorySchedules.Columns.AddRange(
                new GridColumn[] { this.gridColumn20, this.gridColumn21, this.gridColumn22, this.gridColumn23, this.gridColumn24, this.gridColumn25, this.gridColumn26, this.gridColumn27, this.gridColumn28, this.gridColumn29, this.gridColumn30, this.gridColumn42, this.bandedGridColumn9, this.gridColumn43, this.bandedGridColumn8, this.gridColumn32 });
            this.gvHistorySchedules.GridControl = this.grdHistorySchedules;
            this.gvHistorySchedules.GroupRowHeight = 30;
            this.gvHistorySchedules.Name = "gvHistorySchedules";
            this.gvHistorySchedules.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvHistorySchedules.OptionsDetail.ShowDetailTabs = false;
            this.gvHistorySchedules.OptionsView.ShowFooter = true;
            this.gvHistorySchedules.OptionsView.ShowGroupPanel = false;
            this.gvHistorySchedules.RowSeparatorHeight = 5;
            this.gvHistorySchedules.FocusedRowChanged += this.gvHistorySchedules_FocusedRowChanged;
            this.gvHistorySchedules.Click += new System.EventHandler(this.gvHistorySchedules_Click);
            
            this.gridColumn20.Caption = "Order";
            this.gridColumn20.FieldName = "CycleNumber";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.AllowFocus = false;
            this.gridColumn20.OptionsColumn.AllowSize = false;
            this.gridColumn20.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn20.OptionsColumn.FixedWidth = true;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            
            this.gridColumn21.Caption = "Status";
            this.gridColumn21.FieldName = "Status";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.OptionsColumn.AllowFocus = false;
            this.gridColumn21.OptionsColumn.AllowSize = false;
            this.gridColumn21.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gridColumn21.OptionsColumn.ReadOnly = true;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 1;
            
            this.gridColumn22.Caption = "Flight No";
            this.gridColumn22.FieldName = "FlightNumber";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.AllowFocus = false;
            this.gridColumn22.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn22.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn22.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn22.OptionsColumn.AllowSize = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 2;
            
            this.gridColumn23.Caption = "Origin";
            this.gridColumn23.FieldName = "Origin";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.AllowFocus = false;
            this.gridColumn23.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn23.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn23.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 3;
            
            this.gridColumn24.Caption = "Destination";
            this.gridColumn24.FieldName = "Destination";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.AllowFocus = false;
            this.gridColumn24.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn24.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn24.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 4;
            
            this.gridColumn25.Caption = "Description";
            this.gridColumn25.FieldName = "Description";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.OptionsColumn.AllowFocus = false;
            this.gridColumn25.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn25.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn25.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn25.OptionsColumn.ReadOnly = true;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 5;
            
            this.gridColumn26.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn26.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn26.Caption = "ETD";
            this.gridColumn26.FieldName = "PlannedDepartureTimeStr";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.OptionsColumn.AllowFocus = false;
            this.gridColumn26.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn26.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn26.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn26.OptionsColumn.ReadOnly = true;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 6;
            
            this.gridColumn27.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridColumn27.Caption = "ATD";
            this.gridColumn27.FieldName = "ActualDepartureTimeStr";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.AllowFocus = false;
            this.gridColumn27.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn27.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn27.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 7;
            
            this.gridColumn28.Caption = "ETA";
            this.gridColumn28.FieldName = "PlannedArrivalTimeStr";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.AllowFocus = false;
            this.gridColumn28.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn28.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn28.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 8;
            
            this.gridColumn29.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridColumn29.Caption = "ATA";
            this.gridColumn29.FieldName = "ActualArrivalTimeStr";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.AllowFocus = false;
            this.gridColumn29.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn29.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn29.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 9;
            
            this.gridColumn30.Caption = "Warnings";
            this.gridColumn30.ColumnEdit = this.repTxtHistoryDetails;
            this.gridColumn30.FieldName = "Warnings";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn30.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn30.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumn30.OptionsColumn.ReadOnly = true;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 14;
            
            
            this.repTxtHistoryDetails.AutoHeight = false;
            this.repTxtHistoryDetails.Buttons.AddRange(
                new EditorButton[] { new EditorButton()});
            this.repTxtHistoryDetails.Name = "repTxtHistoryDetails";
            this.repTxtHistoryDetails.ShowIcon = false;
            
            this.gridColumn42.Caption = "Pax";
            this.gridColumn42.FieldName = "Pax";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowFocus = false;
            this.gridColumn42.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn42.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn42.OptionsColumn.ReadOnly = true;
            this.gridColumn42.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 10;
            
            this.bandedGridColumn9.Caption = "Pax Manifest";
            this.bandedGridColumn9.ColumnEdit = this.repTxtHistoryDetails;
            this.bandedGridColumn9.FieldName = "PaxManifest";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.bandedGridColumn9.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn9.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.bandedGridColumn9.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn9.Visible = true;
            this.bandedGridColumn9.VisibleIndex = 11;
            
            this.gridColumn43.Caption = "Cargo";
            this.gridColumn43.FieldName = "Cargo";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowFocus = false;
            this.gridColumn43.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumn43.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn43.OptionsColumn.ReadOnly = true;
            this.gridColumn43.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 12;
            
            this.bandedGridColumn8.Caption = "Cargo Manifest";
            this.bandedGridColumn8.ColumnEdit = this.repTxtHistoryDetails;
            this.bandedGridColumn8.FieldName = "CargoManifest";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.bandedGridColumn8.OptionsColumn.AllowIncrementalSearch = false;
            this.bandedGridColumn8.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.bandedGridColumn8.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn8.Visible = true;
            this.bandedGridColumn8.VisibleIndex = 13;
            
            this.gridColumn32.Caption = "ID";
            this.gridColumn32.FieldName = "Id";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.OptionsColumn.AllowFocus = false;
            this.gridColumn32.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn32.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn32.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn32.OptionsColumn.AllowMove = false;
            this.gridColumn32.OptionsColumn.AllowSize = false;
            this.gridColumn32.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn32.OptionsColumn.ReadOnly = true;
            this.gridColumn32.OptionsColumn.ShowCaption = false;
            this.gridColumn32.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn32.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn32.OptionsFilter.AllowFilter = false;
            this.gridColumn32.OptionsFilter.ImmediateUpdateAutoFilter = false;

            // 
            // grdHistorySchedules
            // 
            this.grdHistorySchedules.Dock = DockStyle.Fill;
            // 
            // grdHistorySchedules.EmbeddedNavigator
            // 
            this.grdHistorySchedules.EmbeddedNavigator.Name = "";
            gridLevelNode2.LevelTemplate = this.gvHistorySchedules;
            gridLevelNode2.RelationName = "Flight Legs";
            this.grdHistorySchedules.LevelTree.Nodes.AddRange(
                new GridLevelNode[] { gridLevelNode2 });
            this.grdHistorySchedules.Location = new System.Drawing.Point(0, 36);
            this.grdHistorySchedules.MainView = this.gvHistoryAircraft;
            this.grdHistorySchedules.Name = "grdHistorySchedules";
            this.grdHistorySchedules.RepositoryItems.AddRange(
                new RepositoryItem[] { this.repBtnHistoryActions, this.repTxtHistoryDetails });
            this.grdHistorySchedules.Size = new System.Drawing.Size(1036, 328);
            this.grdHistorySchedules.TabIndex = 11;
            this.grdHistorySchedules.ViewCollection.AddRange(
                new BaseView[] { this.gvHistoryAircraft, this.gvHistorySchedules });
            
            this.gvHistoryAircraft.Appearance.Empty.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvHistoryAircraft.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvHistoryAircraft.Appearance.Empty.Options.UseBackColor = true;
            this.gvHistoryAircraft.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.gvHistoryAircraft.Appearance.EvenRow.BackColor2 = System.Drawing.Color.WhiteSmoke;
            this.gvHistoryAircraft.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvHistoryAircraft.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvHistoryAircraft.Appearance.OddRow.BackColor = System.Drawing.Color.AntiqueWhite;
            this.gvHistoryAircraft.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvHistoryAircraft.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvHistoryAircraft.Appearance.OddRow.Options.UseBackColor = true;
            this.gvHistoryAircraft.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gvHistoryAircraft.Appearance.Row.BackColor2 = System.Drawing.Color.Gainsboro;
            this.gvHistoryAircraft.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvHistoryAircraft.Appearance.Row.Options.UseBackColor = true;
            this.gvHistoryAircraft.Appearance.RowSeparator.BackColor = System.Drawing.Color.Gray;
            this.gvHistoryAircraft.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.Silver;
            this.gvHistoryAircraft.Appearance.RowSeparator.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvHistoryAircraft.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvHistoryAircraft.Appearance.TopNewRow.BackColor = System.Drawing.Color.Snow;
            this.gvHistoryAircraft.Appearance.TopNewRow.BackColor2 = System.Drawing.Color.White;
            this.gvHistoryAircraft.Appearance.TopNewRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gvHistoryAircraft.Appearance.TopNewRow.ForeColor = System.Drawing.Color.Black;
            this.gvHistoryAircraft.Appearance.TopNewRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gvHistoryAircraft.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvHistoryAircraft.Appearance.TopNewRow.Options.UseFont = true;
            this.gvHistoryAircraft.Appearance.TopNewRow.Options.UseForeColor = true;
            this.gvHistoryAircraft.Columns.AddRange(
                new GridColumn[] { this.gcHistoryActions, this.gridColumn33, this.gridColumn34, this.gridColumn35, this.gridColumn36, this.gridColumn37, this.gridColumn11, this.gridColumn38 });
            this.gvHistoryAircraft.GridControl = this.grdHistorySchedules;
            this.gvHistoryAircraft.Name = "gvHistoryAircraft";
            this.gvHistoryAircraft.OptionsView.ShowAutoFilterRow = true;
            this.gvHistoryAircraft.OptionsView.ShowFooter = true;
            this.gvHistoryAircraft.OptionsView.ShowGroupPanel = false;
            this.gvHistoryAircraft.RowSeparatorHeight = 15;
            this.gvHistoryAircraft.SortInfo.AddRange(
                new GridColumnSortInfo[] { new GridColumnSortInfo(this.gridColumn34, DevExpress.Data.ColumnSortOrder.Ascending) });
            this.gvHistoryAircraft.FocusedRowChanged += this.gvHistoryAircraft_FocusedRowChanged;
            this.gvHistoryAircraft.DoubleClick += new System.EventHandler(this.gvHistoryAircraft_DoubleClick);
            
            this.gcHistoryActions.ColumnEdit = this.repBtnHistoryActions;
            this.gcHistoryActions.Name = "gcHistoryActions";
            this.gcHistoryActions.OptionsColumn.FixedWidth = true;
            this.gcHistoryActions.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gcHistoryActions.Visible = true;
            this.gcHistoryActions.VisibleIndex = 0;
            this.gcHistoryActions.Width = 77;
            
            this.repBtnHistoryActions.AutoHeight = false;
            this.repBtnHistoryActions.Buttons.AddRange(
                new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "Actions", -1, true, true, false, HorzAlignment.Center, null) });
            this.repBtnHistoryActions.Name = "repBtnHistoryActions";
            this.repBtnHistoryActions.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.repBtnHistoryActions.ButtonClick += this.repBtnHistoryActions_ButtonClick;
            
            
            this.gridColumn33.Caption = "Group";
            this.gridColumn33.FieldName = "ClientGroup";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.OptionsColumn.ReadOnly = true;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 1;
            this.gridColumn33.Width = 89;
            
            this.gridColumn34.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn34.AppearanceCell.Options.UseFont = true;
            this.gridColumn34.Caption = "Registration";
            this.gridColumn34.FieldName = "Registration";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.OptionsColumn.ReadOnly = true;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 2;
            this.gridColumn34.Width = 62;
            
            this.gridColumn35.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn35.AppearanceCell.Options.UseFont = true;
            this.gridColumn35.Caption = "Callsign";
            this.gridColumn35.FieldName = "Callsign";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.OptionsColumn.ReadOnly = true;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 3;
            this.gridColumn35.Width = 60;
            
            this.gridColumn36.Caption = "Current Status";
            this.gridColumn36.FieldName = "CurrentStatus";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.OptionsColumn.ReadOnly = true;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 4;
            this.gridColumn36.Width = 136;
            
            this.gridColumn37.Caption = "Summary";
            this.gridColumn37.FieldName = "Summary";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.OptionsColumn.ReadOnly = true;
            this.gridColumn37.Visible = true;
        }
    }
}
